/*
 * Supplies one fixed device profile through CPLI_DEVICE.iDEVICE, and almost every property returns
 * a literal. Callers read option flags, input limits, two sets of serial-line settings, bitmap
 * sizes and print switches from it, and none of these values changes during the object's life. The
 * constructor keeps the TALVITEC.uUCOM and PRIRENOR.uLANG objects it is given. If uUCOM reports
 * the language object as unassigned, the constructor replaces it with one loaded for this
 * profile's language. fuGetMachineProtocol builds a new table each time, mapping every field name
 * to an empty string for the caller to fill and read by exact key; the numbered variants and the
 * kids array come back empty. The only state that can change is the two COM port numbers, which
 * have setters.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace CPLU_BCA_BC510_EN_1_0_00
{
	public sealed partial class uBCA_BC510_EN_1_0_00 : CPLI_DEVICE.iDEVICE
	{
        //초기 설정
        private TALVITEC.uUCOM m_UCOM = null;
        /// <summary>
        /// May be replaced in the constructor by a library loaded for de_opt_language, so after
        /// construction it can be a different object from the one the caller passed in; m_UCOM
        /// above is kept exactly as given.
        /// </summary>
        private PRIRENOR.uLANG m_LANG = null;
        //기능 인증
        private bool _IsMachineCertification = false;

        # region [DEVICE]

        /// <summary>
        /// The region text equals the suffix of the namespace and class name. Like nearly every
        /// getter in this region, it returns a literal, so every instance and every call report the
        /// same profile.
        /// </summary>
        public string ds_opt_region
        {
            get { return "BCA_BC510_EN_1_0_00"; }
        }

        /// <summary>
        /// Returns "Mb" unchanged on every call; nothing in this class builds or checks the value.
        /// </summary>
        public string ds_opt_machinename
        {
            get { return "Mb";}
        }

        /// <summary>
        /// The constructor also passes this value to fuLoadFromDBSetLangLibrary, so changing it
        /// changes which language library is loaded when the caller's language object is reported
        /// unassigned.
        /// </summary>
        public ZENNENIX.enm_LANGuage de_opt_language
        {
            get { return ZENNENIX.enm_LANGuage.ENG; }
        }

        /// <summary>
        /// Returns enm_BMI.INTERNAL as a fixed value. Nothing here ties it to dn_opt_calcBMI, which
        /// is a separate literal further down.
        /// </summary>
        public ZENNENIX.enm_BMI de_opt_Apply_BMI
        {
            get { return ZENNENIX.enm_BMI.INTERNAL; }
        }

        /// <summary>
        /// Pairs with dn_opt_max_age to give 1 and 99. If a caller treats both ends as allowed,
        /// that is 99 whole ages. The properties only report the bounds and never check any input
        /// themselves.
        /// </summary>
        public int dn_opt_min_age
        {
            get { return 1; }
        }

        /// <summary>
        /// Upper age bound. Keep it at or above dn_opt_min_age (1) so the pair still describes a
        /// range.
        /// </summary>
        public int dn_opt_max_age
        {
            get { return 99; }
        }

        /// <summary>
        /// Pairs with dn_opt_max_height to give 50 and 220, a span of 170 units. As with age, the
        /// check belongs to whoever reads the pair.
        /// </summary>
        public int dn_opt_min_height
        {
            get { return 50; }
        }

        /// <summary>
        /// Upper height bound, read together with dn_opt_min_height (50).
        /// </summary>
        public int dn_opt_max_height
        {
            get { return 220; }
        }

        /// <summary>
        /// Pairs with dn_opt_max_weight to give 10 and 270, a span of 260 units. No rounding or
        /// conversion happens here; the raw integers are what callers get.
        /// </summary>
        public int dn_opt_min_weight
        {
            get { return 10; }
        }

        /// <summary>
        /// Upper weight bound, read together with dn_opt_min_weight (10).
        /// </summary>
        public int dn_opt_max_weight
        {
            get { return 270; }
        }

        /// <summary>
        /// The fixed counts 20 here and 25 for the name below are only reported; this class never
        /// measures any text against them.
        /// </summary>
        public int dn_opt_Use_ID_Number
        {
            get { return 20; }
        }

        public int dn_opt_Use_NAME_Number
        {
            get { return 25; }
        }

        /// <summary>
        /// Returns 1 as a constant; no code in this class reads it.
        /// </summary>
        public int dn_opt_KorAgeApply
        {
            get { return 1; }
        }

        /// <summary>
        /// By the code list beside it, 1 selects RS rather than 2 for USB. The serial-line settings
        /// further down are the values that belong to an RS line.
        /// </summary>
        public int dn_opt_Interface
        {
            get { return 1;} //0,1:RS,2:USB 
        }

        public int dn_opt_Char_ID_Used
        {
            get { return 1; }    //1: 영문, 2: 숫자 
        }

        /// <summary>
        /// Returns 1 regardless of dn_opt_Interface; the two options are independent literals.
        /// </summary>
        public int dn_opt_USB_Mode
        {
            get { return 1; }
        }

        /// <summary>
        /// Both display flags here and below return 0. Each is a separate literal, so changing one
        /// does not change the other.
        /// </summary>
        public int dn_opt_Kiko_WHR_VSR_Display
        {
            get { return 0; }
        }

        public int dn_opt_Kiko_Display
        {
            get { return 0; }
        }

        /// <summary>
        /// Returns 1 as a constant. Like dn_opt_Result_Paper below, it is a 0/1 switch that only
        /// changes by editing the literal.
        /// </summary>
        public int dn_opt_UseExcel
        {
            get { return 1; }
        }

        public int dn_opt_Result_Paper
        {
            get { return 1; }
        }

        /// <summary>
        /// Returns 0 as a constant; no code in this class converts any value by unit.
        /// </summary>
        public int dn_opt_UnitMode
        {
            get { return 0; }
        }

        /// <summary>
        /// This flag and dn_opt_OptionPBF75 below both return 1, so both options are reported on
        /// together.
        /// </summary>
        public int dn_opt_OptionPBF3
        {
            get { return 1; }
        }

        public int dn_opt_OptionPBF75
        {
            get { return 1; }
        }

        /// <summary>
        /// Returns 0. Each call to fuGetMachineProtocol still creates the "received_date" key,
        /// whatever this flag is.
        /// </summary>
        public int dn_opt_OptionBarcode
        {
            get { return 0; }
        }

        /// <summary>
        /// Returns 1. The table from fuGetMachineProtocol includes a "waist_measurement" key, but
        /// nothing here links the two.
        /// </summary>
        public int dn_opt_Waist_Display
        {
            get { return 1; }
        }

        /// <summary>
        /// This flag and dn_opt_WrestlerMode below both return 0.
        /// </summary>
        public int dn_opt_TargetPbfMode
        {
            get { return 0; }
        }

        public int dn_opt_WrestlerMode
        {
            get { return 0; }
        }

        /// <summary>
        /// Returns 0, as do all the calc flags that follow.
        /// </summary>
        public int dn_opt_UsedWeight
        {
            get { return 0; }
        }

        /// <summary>
        /// From dn_opt_calcWeight through dn_opt_CALCPART_JUDGE, all fifteen calc flags return 0.
        /// None reads any state, so turning one on means editing its own literal, and the others
        /// keep reporting 0.
        /// </summary>
        public int dn_opt_calcWeight
        {
            get { return 0; }
        }

        public int dn_opt_calcLBM
        {
            get { return 0; }
        }

        public int dn_opt_calcSLM
        {
            get { return 0; }
        }

        public int dn_opt_calcTBW
        {
            get { return 0; }
        }

        public int dn_opt_calcPROTEIN
        {
            get { return 0; }
        }

        public int dn_opt_calcMINERAL
        {
            get { return 0; }
        }

        /// <summary>
        /// Body-fat and PBF-rate calc flags both stay 0, even though dn_opt_OptionPBF3 and
        /// dn_opt_OptionPBF75 above return 1; the two groups are separate literals.
        /// </summary>
        public int dn_opt_calcBODYFAT
        {
            get { return 0; }
        }

        public int dn_opt_calcPBFRATE
        {
            get { return 0; }
        }

        /// <summary>
        /// The two part calc flags (SLM and LBM) return 0 like the whole-body ones above them.
        /// </summary>
        public int dn_opt_calcSLM_PART
        {
            get { return 0; }
        }

        public int dn_opt_calcLBM_PART
        {
            get { return 0; }
        }

        public int dn_opt_calcBCM
        {
            get { return 0; }
        }

        public int dn_opt_calcBONESLIM
        {
            get { return 0; }
        }

        /// <summary>
        /// Returns 0 even though de_opt_Apply_BMI reports INTERNAL; each value is fixed on its own.
        /// </summary>
        public int dn_opt_calcBMI
        {
            get { return 0; }
        }

        public int dn_opt_CALCMBF
        {
            get { return 0; }
        }

        /// <summary>
        /// Last of the fifteen calc flags that return 0.
        /// </summary>
        public int dn_opt_CALCPART_JUDGE
        {
            get { return 0; }
        }

        //라인 포트 1 (1:COM1 2:COM2)
        private int _dn_opt_com1_port = 1;
        /// <summary>
        /// Unlike the fixed settings around it, this port number is backed by a field. The field
        /// starts at 1, and the setter stores any int it is given, including 0 or negative values,
        /// because it makes no range check.
        /// </summary>
        public int dn_opt_com1_port
        {
            get { return _dn_opt_com1_port; }
            set { _dn_opt_com1_port = value; }
        }

        public int dn_opt_com1_baudrate
        {
            get { return 38400; }
        }

        public int dn_opt_com1_databit       
        {
            get { return 8; }
        }

        /// <summary>
        /// No parity bit is added, which is why the frame count above has only start, data and stop
        /// bits.
        /// </summary>
        public System.IO.Ports.Parity de_opt_com1_parity
        {
            get { return System.IO.Ports.Parity.None; }
        }

        public System.IO.Ports.StopBits de_opt_com1_stopbit
        {
            get { return System.IO.Ports.StopBits.One; }
        }

        //라인 포트 2 (1:COM1 2:COM2)
        private int _dn_opt_com2_port = 1;
        /// <summary>
        /// Also starts at 1, so both lines report port 1 until a caller sets one or both. The
        /// setter stores any int without checking it.
        /// </summary>
        public int dn_opt_com2_port
        {
            get { return _dn_opt_com2_port; }
            set { _dn_opt_com2_port = value; }
        }

        public int dn_opt_com2_baudrate
        {
            get { return 1200; }
        }

        public int dn_opt_com2_databit
        {
            get { return 8; }
        }

        public System.IO.Ports.Parity de_opt_com2_parity
        {
            get { return System.IO.Ports.Parity.Even; }
        }
        public System.IO.Ports.StopBits de_opt_com2_stopbit
        {
            get { return System.IO.Ports.StopBits.Two; }
        }


        /// <summary>
        /// Returns enm_MachineType.BCA for every instance.
        /// </summary>
        public ZENNENIX.enm_MachineType de_opt_machine_type
        {
            get { return ZENNENIX.enm_MachineType.BCA; }
        }

        /// <summary>
        /// 224 by 24 pixels gives 5376 pixels. Unlike the logo below, no byte count is stated for
        /// this image.
        /// </summary>
        public int nMemberFileWidth
        {
            get { return 224; }
        }

        public int nMemberFileHeight
        {
            get { return 24; }
        }

        //LCD 사진 저장
        public int nLogoFileSize
        {
            // The size matches one bit per pixel with no row padding: 296 × 70 = 20720 pixels, and
            // 20720 / 8 = 2590 bytes. Because 296 is a multiple of 8, each row fills exactly 37
            // bytes, and 37 × 70 = 2590. If the width or height changes, this size must be
            // recomputed the same way.
            get { return 2590; }
        }

        public int nLogoFileWidth
        {
            get { return 296; }
        }

        public int nLogoFileHeight
        {
            get { return 70;}
        }

        /// <summary>
        /// With the one-bit packing that nLogoFileSize implies, each pixel is a single bit. This is
        /// the bit value that the comment beside it assigns to black.
        /// </summary>
        public byte byteOnePixelValue
        {
            get { return 1; } //검정색 1
        }

        //인쇄 옵션
        public bool bPrintOpton_1
        {
            // The first two print options return true; options 3 to 5 below return false.
            get { return true; }
        }

        public bool bPrintOpton_2
        {
            get { return true; }
        }

        public bool bPrintOpton_3
        {
            get { return false; }
        }

        public bool bPrintOpton_4
        {
            get { return false; }
        }

        public bool bPrintOpton_5
        {
            get { return false; }
        }

        /// <summary>
        /// All three study-panel flags return false.
        /// </summary>
        public bool bStudyPanel_1
        {
            get { return false; }
        }

        public bool bStudyPanel_2
        {
            get { return false; }
        }

        public bool bStudyPanel_3
        {
            get { return false; }
        }

        public bool IsMachineCertification
        {
            // Read-only view of the flag, which starts false. This class offers no setter, so
            // outside code sees false unless code inside the class assigns the field.
            get { return _IsMachineCertification; }
        }

        # endregion [DEVICE]

        //인쇄 용지
        string sPrintColorPage1 = String.Empty;
        /// <summary>
        /// The nine print-page texts cover three pages, each with a colour, a black and a preview
        /// entry. All start as String.Empty, and nothing in this file assigns them.
        /// </summary>
        string sPrintBlackPage1 = String.Empty;
        string sPrintPreviewPage1 = String.Empty;
        
        string sPrintColorPage2 = String.Empty;
        string sPrintBlackPage2 = String.Empty;
        string sPrintPreviewPage2 = String.Empty;

        string sPrintColorPage3 = String.Empty;
        string sPrintBlackPage3 = String.Empty;
        string sPrintPreviewPage3 = String.Empty;


        //'110-세분분석 그래프 범위 (최댓값,최소값 세팅)
        private const int csngGRAPH_SEGMENTAL_ANALYSIS_MAX_PERCENT = 180;
        /// <summary>
        /// Together with the MAX constant above, the five values rise as 60 &lt; 90 &lt; 100 &lt;
        /// 110 &lt; 180. The LOW–TOP band sits 10 points either side of STD (100). The outer range
        /// reaches 40 below STD and 80 above it, a total span of 120 points.
        /// </summary>
        private const int csngGRAPH_SEGMENTAL_ANALYSIS_TOP_PERCENT = 110;
        private const int csngGRAPH_SEGMENTAL_ANALYSIS_STD_PERCENT = 100;
        private const int csngGRAPH_SEGMENTAL_ANALYSIS_LOW_PERCENT = 90;
        private const int csngGRAPH_SEGMENTAL_ANALYSIS_MIN_PERCENT = 60;

        /// <summary>
        /// m_TempCOM must not be null, because the constructor calls fuIsAssigned on it right away
        /// and a null reference would throw NullReferenceException. m_TempLang can be anything that
        /// fuIsAssigned accepts or rejects.
        /// </summary>
        public uBCA_BC510_EN_1_0_00(TALVITEC.uUCOM m_TempCOM, PRIRENOR.uLANG m_TempLang)
		{
            // Stored first because the check below calls through m_UCOM.
            m_UCOM = m_TempCOM;
            m_LANG = m_TempLang;

            // If fuIsAssigned returns true, the caller's language object is kept unchanged; only a
            // false result triggers the reload.
            if (m_UCOM.fuIsAssigned(m_LANG) == false)
            {
                // Loads the library for de_opt_language (ENG) and overwrites m_LANG with whatever
                // the call returns, without checking it again.
                m_LANG = m_UCOM.fuLoadFromDBSetLangLibrary(de_opt_language); 
            }

        }

        /// <summary>
        /// Builds a new dictionary on every call, with every value set to String.Empty, so callers
        /// own the result and filling one table does not change another. The collection initializer
        /// adds keys one by one, so a repeated key would throw ArgumentException each time the
        /// method runs. The default string comparer is ordinal and case-sensitive, so keys must be
        /// used exactly as written here, for example "VSR_min_limit" with capitals,
        /// "rigth_hand_water" or "left_hand_bmf".
        /// </summary>
        public Dictionary<string, string> fuGetMachineProtocol()  //필수 폼 출력 S10 **
        {
            Dictionary<string, string> dicPrintValue = new System.Collections.Generic.Dictionary<string, string>()
            {
                {"protocol_command"     ,string.Empty}, 	
                {"ap_version"           ,string.Empty},	
                {"received_date"        ,string.Empty}, //Brcd++	
                {"id_number"            ,string.Empty}, 	
                {"sex"                  ,string.Empty}, 	
                {"age"                  ,string.Empty}, 
                {"height"               ,string.Empty}, 	
                {"weight"               ,string.Empty}, 	
                {"weight_min_limit"     ,string.Empty}, 
                {"weight_low_limit"     ,string.Empty}, 
                {"std_weight"           ,string.Empty},	
                {"weight_top_limit"     ,string.Empty},	
                {"weight_max_limit"     ,string.Empty},	
                {"weight_recommend"     ,string.Empty}, 
                {"lbm_quantity"         ,string.Empty},	
                {"lbm_min_limit"        ,string.Empty},	
                {"lbm_low_limit"        ,string.Empty},	
                {"lbm_top_limit"        ,string.Empty},	
                {"lbm_max_limit"        ,string.Empty},	
                {"muscle_quantity"      ,string.Empty},	
                {"muscle_min_limit"     ,string.Empty},	
                {"muscle_low_limit"     ,string.Empty},	
                {"muscle_standard"      ,string.Empty},	
                {"muscle_top_limit"     ,string.Empty},	
                {"muscle_max_limit"     ,string.Empty},	
                {"tbw_quantity"         ,string.Empty}, 	
                {"tbw_min_limit"        ,string.Empty},	
                {"tbw_low_limit"        ,string.Empty},	
                {"tbw_top_limit"        ,string.Empty},	
                {"tbw_max_limit"        ,string.Empty},	
                {"protein_quantity"     ,string.Empty},	
                {"protein_low_limit"    ,string.Empty},	
                {"protein_top_limit"    ,string.Empty},	
                {"mineral_quantity"     ,string.Empty},	
                {"mineral_low_limit"    ,string.Empty},	
                {"mineral_top_limit"    ,string.Empty},	
                {"mbf_quantity"         ,string.Empty},	
                {"mbf_min_limit"        ,string.Empty},	
                {"mbf_low_limit"        ,string.Empty},	
                {"mbf_standard"         ,string.Empty},	
                {"mbf_top_limit"        ,string.Empty},	
                {"mbf_max_limit"        ,string.Empty},	
                {"bone_slim"            ,string.Empty},	
                {"bone_slim_min"        ,string.Empty},	
                {"bone_slim_low"        ,string.Empty},
                {"bone_slim_top"        ,string.Empty},	
                {"bone_slim_max"        ,string.Empty},	
                {"bmi"                  ,string.Empty},	
                {"bmi_min_limit"        ,string.Empty},	
                {"bmi_low_limit"        ,string.Empty},	
                {"bmi_top_limit"        ,string.Empty},	
                {"bmi_topmax_limit"     ,string.Empty},	
                {"bmi_max_limit"        ,string.Empty},	
                {"rohrer_quantity"      ,string.Empty},	
                {"rohrer_min"           ,string.Empty},	
                {"rohrer_low"           ,string.Empty},	
                {"rohrer_std"           ,string.Empty},	
                {"rohrer_top"           ,string.Empty},	
                {"rohrer_topmax"        ,string.Empty},	
                {"rohrer_max"           ,string.Empty},	
                {"pbf_rate"             ,string.Empty},	
                {"pbf_min_limit"        ,string.Empty},	
                {"pbf_low_limit"        ,string.Empty},	
                {"pbf_top_limit"        ,string.Empty},	
                {"pbf_topmax_limit"     ,string.Empty},	
                {"pbf_max_limit"        ,string.Empty},	
                {"whr_rate"             ,string.Empty},	
                {"whr_min"              ,string.Empty},	
                {"whr_low"              ,string.Empty},	
                {"whr_top"              ,string.Empty},	
                {"whr_max"              ,string.Empty},	
                {"vsr"                  ,string.Empty},	
                {"VSR_min_limit"        ,string.Empty},	
                {"VSR_low_limit"        ,string.Empty},	
                {"VSR_top_limit"        ,string.Empty},	
                {"VSR_max_limit"        ,string.Empty},	
                {"whr_type"             ,string.Empty},	
                {"whr_level"            ,string.Empty},	
                {"vfa"                  ,string.Empty},	
                {"vfa_min"              ,string.Empty},	
                {"vfa_low"              ,string.Empty},	
                {"vfa_top"              ,string.Empty},	
                {"vfa_max"              ,string.Empty},	
                {"mvf_quantity"         ,string.Empty},	
                {"msf_quantity"         ,string.Empty},	
                {"sfm_top"               ,string.Empty}, 
                {"bcm_in_water"         ,string.Empty},	
                {"icw_min"              ,string.Empty},	
                {"icw_low"              ,string.Empty},	
                {"icw_top"              ,string.Empty},	
                {"icw_max"              ,string.Empty},	
                {"bcm_out_water"        ,string.Empty},	
                {"ecw_min"              ,string.Empty},	
                {"ecw_low"              ,string.Empty},	
                {"ecw_top"              ,string.Empty},	
                {"ecw_max"              ,string.Empty},	
                {"edema"                ,string.Empty},	
                {"bujong_judge_min"     ,string.Empty},	
                {"bujong_judge_low"     ,string.Empty},	
                {"bujong_judge_top"     ,string.Empty},	
                {"bujong_judge_max"     ,string.Empty},	
                {"bujong_judge_opt_low" ,string.Empty},	
                {"bujong_judge_opt_top" ,string.Empty},	
                
                {"tbw_lbm"              ,string.Empty}, 	
                {"tbw_lbm_low"          ,string.Empty},	
                {"tbw_lbm_top"          ,string.Empty},	
                {"fat_type"             ,string.Empty}, 	
                {"fat_xy"               ,string.Empty}, 	
                {"body_age"             ,string.Empty}, 	
                {"bmr"                  ,string.Empty}, 	                 
                {"calory"               ,string.Empty}, 
                {"mbf_control_step"     ,string.Empty}, 
                {"bcm"                  ,string.Empty}, 
                {"bcm_low"              ,string.Empty}, 
                {"bcm_top"              ,string.Empty},  

                {"upperbody_balance_top"       ,string.Empty},  
                {"upperbody_balance_std"       ,string.Empty},  
                {"upperbody_balance_low"       ,string.Empty},  
                {"lowerbody_balance_top"       ,string.Empty},  
                {"lowerbody_balance_std"       ,string.Empty},  
                {"lowerbody_balance_low"       ,string.Empty},    

                {"weight_control_value" ,string.Empty },     //몸무게 조절량       
                {"muscle_control_value" ,string.Empty },    //골격근 조절량       
                {"mbf_control_value"    ,string.Empty },    //체지방 조절량       
                {"lbm_control_value"    ,string.Empty },    //제지방 조절량       
                {"target_to_control"    ,string.Empty },    //설정값을 기초로 제어량   "0: 몸무게, 1: 골격근, 2:체지방, 3: 제지방"      
                
                {"control_guide_for_me" ,string.Empty },    //추천)
                {"week_time_for_calory" ,string.Empty },    //칼로리 계산을 위한 주별 기간   
                {"fat"                  ,string.Empty },    //지방률
                {"fat_low"              ,string.Empty },    //지방률 기준치 최소
                {"fat_top"              ,string.Empty },    //지방률 기준치 최대

                {"waist_measurement"    ,string.Empty },  //허리둘레
    
                {"vfa_05_year"          ,string.Empty },
                {"vfa_10_year"	        ,string.Empty },
                {"vfa_15_year"	        ,string.Empty },
                {"vfa_20_year"	        ,string.Empty },
                {"bmr_05_year"	        ,string.Empty },
                {"bmr_10_year"	        ,string.Empty },
                {"bmr_15_year"	        ,string.Empty },
                {"bmr_20_year"	        ,string.Empty },

                {"impedance"                   ,string.Empty},
                {"left_hand_impedance_1k"      ,string.Empty},                                         
                {"right_hand_impedance_1k"     ,string.Empty},                                                                                          
                {"left_foot_impedance_1k"      ,string.Empty},                                         
                {"right_foot_impedance_1k"     ,string.Empty},                                         
                {"trunk_impedance_1k"          ,string.Empty},
                {"left_hand_impedance_5k"      ,string.Empty},
                {"right_hand_impedance_5k"     ,string.Empty},
                {"left_foot_impedance_5k"      ,string.Empty},
                {"right_foot_impedance_5k"     ,string.Empty},
                {"trunk_impedance_5k"          ,string.Empty},
                {"left_hand_impedance_50k"     ,string.Empty},                                         
                {"right_hand_impedance_50k"    ,string.Empty},                                         
                {"left_foot_impedance_50k"     ,string.Empty},                                         
                {"right_foot_impedance_50k"    ,string.Empty},                                         
                {"trunk_impedance_50k"         ,string.Empty},
                {"left_hand_impedance_250k"    ,string.Empty},                                         
                {"right_hand_impedance_250k"   ,string.Empty},                                         
                {"left_foot_impedance_250k"    ,string.Empty},                                         
                {"right_foot_impedance_250k"   ,string.Empty},                                         
                {"trunk_impedance_250k"        ,string.Empty},
                {"left_hand_impedance_550k"    ,string.Empty},                                         
                {"right_hand_impedance_550k"   ,string.Empty},                                         
                {"left_foot_impedance_550k"    ,string.Empty},                                         
                {"right_foot_impedance_550k"   ,string.Empty},                                         
                {"trunk_impedance_550k"        ,string.Empty},
                {"left_hand_impedance_1m"      ,string.Empty},                                         
                {"right_hand_impedance_1m"     ,string.Empty},                                         
                {"left_foot_impedance_1m"      ,string.Empty},                                         
                {"right_foot_impedance_1m"     ,string.Empty},                                         
                {"trunk_impedance_1m"          ,string.Empty},

                {"left_hand_xc_1k"      ,string.Empty},                                               
                {"right_hand_xc_1k"     ,string.Empty},                                                  
                {"left_foot_xc_1k"      ,string.Empty},                                               
                {"right_foot_xc_1k"     ,string.Empty},                                               
                {"trunk_xc_1k"          ,string.Empty},
                {"left_hand_xc_5k"      ,string.Empty},
                {"right_hand_xc_5k"     ,string.Empty},
                {"left_foot_xc_5k"      ,string.Empty},
                {"right_foot_xc_5k"     ,string.Empty},
                {"trunk_xc_5k"          ,string.Empty},
                {"left_hand_xc_50k"     ,string.Empty},                                               
                {"right_hand_xc_50k"    ,string.Empty},                                               
                {"left_foot_xc_50k"     ,string.Empty},                                               
                {"right_foot_xc_50k"    ,string.Empty},                                               
                {"trunk_xc_50k"         ,string.Empty},
                {"left_hand_xc_250k"    ,string.Empty},                                               
                {"right_hand_xc_250k"   ,string.Empty},                                               
                {"left_foot_xc_250k"    ,string.Empty},                                               
                {"right_foot_xc_250k"   ,string.Empty},                                               
                {"trunk_xc_250k"        ,string.Empty},
                {"left_hand_xc_550k"    ,string.Empty},                                               
                {"right_hand_xc_550k"   ,string.Empty},                                               
                {"left_foot_xc_550k"    ,string.Empty},                                               
                {"right_foot_xc_550k"   ,string.Empty},                                               
                {"trunk_xc_550k"        ,string.Empty},
                {"left_hand_xc_1m"      ,string.Empty},                                               
                {"right_hand_xc_1m"     ,string.Empty},                                               
                {"left_foot_xc_1m"      ,string.Empty},                                               
                {"right_foot_xc_1m"     ,string.Empty},                                               
                {"trunk_xc_1m"          ,string.Empty},
                {"right_hand_left_hand_pa_5k"  ,string.Empty},
                {"right_hand_left_hand_pa_50k" ,string.Empty},
                {"right_hand_left_hand_pa_250k",string.Empty},
                {"right_hand_right_foot_pa_5k" ,string.Empty},
                {"right_hand_right_foot_pa_50k",string.Empty},
                {"right_hand_right_foot_pa_250k",string.Empty},
                {"left_hand_left_foot_pa_5k"   ,string.Empty},
                {"left_hand_left_foot_pa_50k"  ,string.Empty},
                {"left_hand_left_foot_pa_250k" , string.Empty},
                {"right_foot_left_foot_pa_5k"  ,string.Empty},
                {"right_foot_left_foot_pa_50k" ,string.Empty},
                {"right_foot_left_foot_pa_250k",string.Empty},                      

                {"icf"                  ,string.Empty},        
                {"ecf"                  ,string.Empty},
                {"beauty_weight"        ,string.Empty},
                {"total_score"          ,string.Empty},

                {"pa_quantity"          ,string.Empty},

                {"left_hand_muscle"     ,string.Empty},                       
                {"right_hand_muscle"    ,string.Empty},                       
                {"left_foot_muscle"     ,string.Empty},                       
                {"right_foot_muscle"    ,string.Empty},                       
                {"trunk_muscle"         ,string.Empty}, 
                {"part_hand_muscle_min" ,string.Empty}, 
                {"part_hand_muscle_low" ,string.Empty}, 
                {"part_hand_muscle_top" ,string.Empty}, 
                {"part_hand_muscle_max" ,string.Empty}, 
                {"part_foot_muscle_min" ,string.Empty}, 
                {"part_foot_muscle_low" ,string.Empty}, 
                {"part_foot_muscle_top" ,string.Empty}, 
                {"part_foot_muscle_max" ,string.Empty}, 
                {"part_trunk_muscle_min",string.Empty}, 
                {"part_trunk_muscle_low",string.Empty}, 
                {"part_trunk_muscle_top",string.Empty}, 
                {"part_trunk_muscle_max",string.Empty}, 
                {"slm_graph_percent"         ,string.Empty}, 

                {"part_left_hand_slm_percent" ,string.Empty},                   
                {"part_right_hand_slm_percent",string.Empty},                   
                {"part_left_foot_slm_percent" ,string.Empty},                   
                {"part_right_foot_slm_percent",string.Empty},                   
                {"part_trunk_slm_percent"     ,string.Empty},     
                {"left_hand_edema_ecw"  ,string.Empty},                         
                {"right_hand_edema_ecw" ,string.Empty},                         
                {"left_foot_edema_ecw"  ,string.Empty},                         
                {"right_foot_edema_ecw" ,string.Empty},                                            
                {"trunk_ecw"            ,string.Empty},
                {"left_hand_edema_ecf"  ,string.Empty},                         
                {"right_hand_edema_ecf" ,string.Empty},                         
                {"left_foot_edema_ecf"  ,string.Empty},                         
                {"right_foot_edema_ecf" ,string.Empty},                                                            
                {"trunk_ecf"            ,string.Empty},                           
                {"left_hand_bmf"        ,string.Empty},                                 
                {"right_hand_mbf"       ,string.Empty},
                {"left_foot_mbf"        ,string.Empty},                                 
                {"right_foot_mbf"       ,string.Empty},                                 
                {"trunk_mbf"            ,string.Empty},                                   
                {"part_right_hand_mbf_min"  ,string.Empty},                     
                {"part_right_hand_mbf_low"  ,string.Empty},                     
                {"part_right_hand_mbf_top"  ,string.Empty},                    
                {"part_right_hand_mbf_max"  ,string.Empty},                    
                {"part_right_foot_mbf_min"  ,string.Empty},                     
                {"part_right_foot_mbf_low"  ,string.Empty},                     
                {"part_right_foot_mbf_top"  ,string.Empty},                      
                {"part_right_foot_mbf_max"  ,string.Empty},                      
                {"part_trunk_mbf_min"       ,string.Empty},                                           
                {"part_trunk_mbf_low"       ,string.Empty},                                           
                {"part_trunk_mbf_top"       ,string.Empty},                                           
                {"part_trunk_mbf_max"       ,string.Empty},                                           
                {"part_left_hand_mbf_percent" ,string.Empty},                     
                {"part_right_hand_mbf_percent",string.Empty},                     
                {"part_left_foot_mbf_percent" ,string.Empty},                     
                {"part_right_foot_mbf_percent",string.Empty},                     
                {"part_trunk_mbf_percent"     ,string.Empty},                                           
                {"left_hand_water"            ,string.Empty},                             
                {"rigth_hand_water"   ,string.Empty},                             
                {"left_foot_water"            ,string.Empty},                             
                {"right_foot_water"           ,string.Empty},                             
                {"trunk_water"        ,string.Empty},                               
                {"part_left_hand_tbw_min" ,string.Empty},                         
                {"part_left_hand_tbw_low" ,string.Empty},                         
                {"part_left_hand_tbw_std" ,string.Empty},                         
                {"part_left_hand_tbw_top" , string.Empty},                         
                {"part_left_hand_tbw_max" , string.Empty},                         
                {"part_right_hand_tbw_min",string.Empty},                         
                {"part_right_hand_tbw_low",string.Empty},                         
                {"part_right_hand_tbw_std",string.Empty},                         
                {"part_right_hand_tbw_top" , string.Empty},                         
                {"part_right_hand_tbw_max" , string.Empty},                         
                {"part_left_foot_tbw_min",string.Empty},                         
                {"part_left_foot_tbw_low",string.Empty},                         
                {"part_left_foot_tbw_std",string.Empty},                         
                {"part_left_foot_tbw_top"  , string.Empty},                         
                {"part_left_foot_tbw_max"    , string.Empty},
                {"part_right_foot_tbw_min",string.Empty},                         
                {"part_right_foot_tbw_low",string.Empty},                         
                {"part_right_foot_tbw_std",string.Empty},                         
                {"part_right_foot_tbw_top"   , string.Empty},                         
                {"part_right_foot_tbw_max"   , string.Empty},                                                                  
                {"part_trunk_tbw_min"     ,string.Empty},                         
                {"part_trunk_tbw_low"     ,string.Empty},                         
                {"part_trunk_tbw_std"     ,string.Empty},                         
                {"part_trunk_tbw_top"  , string.Empty},                         
                {"part_trunk_tbw_max"   , string.Empty},                         
                {"part_left_hand_icw"        ,	    string.Empty},                              
                {"part_right_hand_icw"       ,	    string.Empty},                              
                {"part_left_foot_icw"        ,	    string.Empty},                              
                {"part_right_foot_icw"       ,	    string.Empty},                              
                {"part_trunk_icw"            ,	    string.Empty},                              
                {"part_left_hand_icw_min"    , 	    string.Empty},                              
                {"part_left_hand_icw_low"    ,	    string.Empty},                              
                {"part_left_hand_icw_std"    ,	    string.Empty},                              
                {"part_left_hand_icw_top"    ,	    string.Empty},                              
                {"part_left_hand_icw_max"    ,	    string.Empty},                              
                {"part_right_hand_icw_min"   ,	    string.Empty},                              
                {"part_right_hand_icw_low"   ,	    string.Empty},                              
                {"part_right_hand_icw_std"   ,	    string.Empty},                              
                {"part_right_hand_icw_top"   ,	    string.Empty},                              
                {"part_right_hand_icw_max"   ,	    string.Empty},                              
                {"part_left_foot_icw_min"    ,	    string.Empty},                              
                {"part_left_foot_icw_low"    ,	    string.Empty},                              
                {"part_left_foot_icw_std"    ,	    string.Empty},                              
                {"part_left_foot_icw_top"    ,	    string.Empty},                              
                {"part_left_foot_icw_max"    ,	    string.Empty},                              
                {"part_right_foot_icw_min"   ,	    string.Empty},                              
                {"part_right_foot_icw_low"   ,	    string.Empty},                              
                {"part_right_foot_icw_std"   ,	    string.Empty},                              
                {"part_right_foot_icw_top"   ,	    string.Empty},                              
                {"part_right_foot_icw_max"   ,	    string.Empty},                              
                {"part_trunk_icw_min"        ,	    string.Empty},                              
                {"part_trunk_icw_low"        ,	    string.Empty},                              
                {"part_trunk_icw_std"        ,	    string.Empty},                              
                {"part_trunk_icw_top"        ,	    string.Empty},                              
                {"part_trunk_icw_max"        ,	    string.Empty},                              
                {"part_left_hand_ecw"        ,	    string.Empty},                              
                {"part_right_hand_ecw"       ,	    string.Empty},                              
                {"part_left_foot_ecw"        ,	    string.Empty},                              
                {"part_right_foot_ecw"       ,	    string.Empty},                              
                {"part_trunk_ecw"            ,	    string.Empty},                              
                {"part_left_hand_ecw_min"    ,	    string.Empty},                              
                {"part_left_hand_ecw_low"    ,	    string.Empty},                              
                {"part_left_hand_ecw_std"    ,	    string.Empty},                              
                {"part_left_hand_ecw_top"    ,	    string.Empty},                              
                {"part_left_hand_ecw_max"    ,	    string.Empty},                              
                {"part_right_hand_ecw_min"   ,	    string.Empty},                              
                {"part_right_hand_ecw_low"   ,	    string.Empty},                              
                {"part_right_hand_ecw_std"   ,	    string.Empty},                              
                {"part_right_hand_ecw_top"   ,	    string.Empty},                              
                {"part_right_hand_ecw_max"   ,	    string.Empty},                              
                {"part_left_foot_ecw_min"    ,	    string.Empty},                              
                {"part_left_foot_ecw_low"    ,	    string.Empty},                              
                {"part_left_foot_ecw_std"    ,	    string.Empty},                              
                {"part_left_foot_ecw_top"    ,	    string.Empty},                              
                {"part_left_foot_ecw_max"    ,	    string.Empty},                              
                {"part_right_foot_ecw_min"   ,	    string.Empty},                              
                {"part_right_foot_ecw_low"   ,	    string.Empty},                              
                {"part_right_foot_ecw_std"   ,	    string.Empty},                              
                {"part_right_foot_ecw_top"   ,	    string.Empty},                              
                {"part_right_foot_ecw_max"   ,	    string.Empty},                              
                {"part_trunk_ecw_min"        ,	    string.Empty},                              
                {"part_trunk_ecw_low"        ,	    string.Empty},                              
                {"part_trunk_ecw_std"        ,	    string.Empty},                              
                {"part_trunk_ecw_top"        ,	    string.Empty},                              
                {"part_trunk_ecw_max"        ,	    string.Empty},                                                    
                {"left_hand_lbm"     ,string.Empty},                                        
                {"right_hand_lbm"    ,string.Empty},                                             
                {"left_foot_lbm"     ,string.Empty},                                        
                {"right_foot_lbm"    ,string.Empty},                                         
                {"trunk_lbm"         ,string.Empty}, 
                {"lbm_hand_min"      ,string.Empty}, 
                {"lbm_hand_low"      ,string.Empty}, 
                {"lbm_hand_top"      ,string.Empty}, 
                {"lbm_hand_max"      ,string.Empty}, 
                {"lbm_foot_min"      ,string.Empty}, 
                {"lbm_foot_low"      ,string.Empty}, 
                {"lbm_foot_top"      ,string.Empty}, 
                {"lbm_foot_max"      ,string.Empty}, 
                {"lbm_trunk_min"     ,string.Empty}, 
                {"lbm_trunk_low"     ,string.Empty}, 
                {"lbm_trunk_top"     ,string.Empty}, 
                {"lbm_trunk_max"     ,string.Empty},
                {"mode"           ,string.Empty},
                {"protein_grade"  ,string.Empty},
                {"mineral_grade"  ,string.Empty},
                {"lbm_grade"      ,string.Empty},
                {"bujong_judge"   ,string.Empty},
                {"muscle_grade_i" ,string.Empty},
                {"mbf_grade_i"    ,string.Empty},

                {"practical_tbw_under",string.Empty},
                {"practical_tbw_top"  ,string.Empty},
                {"practical_protein_under",string.Empty},
                {"practical_protein_top"  , string.Empty},
                {"practical_mineral_under",string.Empty},
                {"practical_mineral_top"  , string.Empty},
                {"practical_bodyfat_under", string.Empty},
                {"practical_bodyfat_top"  , string.Empty},                
                {"kiko_kids_state_ext"    ,string.Empty},
                {"Kiko_fatXY_ext" ,string.Empty},
                {"weight_for_kiko",string.Empty},
                {"height_for_kiko",string.Empty},      
                {"sys" ,string.Empty},
                {"mean",string.Empty},
                {"dias",string.Empty},
                {"pulse",string.Empty},
                {"prp",string.Empty},
                {"sys_se",string.Empty},
                {"mean_se",string.Empty},
                {"dias_se",string.Empty},
                /* 710 머신 추가항목 */
                {"bca_main_set", string.Empty},
                {"dex_mode", string.Empty},
                {"bmr_mode", string.Empty},
                {"IsKgLb", string.Empty},
                {"IsQRCode",string.Empty},
                {"IsPA", string.Empty},
                {"IsTotalScore", string.Empty},
                {"jnc7_who",string.Empty},   
                /* 2014/04/17 추가항목 */                                                         
                {"IsSecondPage",string.Empty}   
            };
            // Hands over the only reference to the new table; this class keeps no copy of it.
            return dicPrintValue;
        }
        /// <summary>
        /// Returns a new, empty dictionary. Count is 0, TryGetValue finds nothing, and reading any
        /// key through the indexer throws KeyNotFoundException.
        /// </summary>
        public Dictionary<string, string> fuGetMachineProtocol_Second()
        {

            Dictionary<string, string> dicPrintValueSecond = new System.Collections.Generic.Dictionary<string, string>();

            return dicPrintValueSecond;
        }

        /// <summary>
        /// Same pattern as the second table: a new empty dictionary on each call, so anything a
        /// caller adds stays within that caller's instance.
        /// </summary>
        public Dictionary<string, string> fuGetMachineProtocol_Third()
        {
            Dictionary<string, string> dicPrintValue = new System.Collections.Generic.Dictionary<string, string>();

            return dicPrintValue;
        }

        /// <summary>
        /// Returns a new dictionary with no entries, never null, so callers can enumerate it
        /// without a null check.
        /// </summary>
        public Dictionary<string, string> fuGetMachineProtocol_Fourth()
        {
            Dictionary<string, string> dicPrintValue = new System.Collections.Generic.Dictionary<string, string>();

            return dicPrintValue;
        }
        /// <summary>
        /// Empty like the other numbered tables; a new instance is created on every call.
        /// </summary>
        public Dictionary<string, string> fuGetMachineProtocol_5th() 
        {
            Dictionary<string, string> dicPrintValue = new System.Collections.Generic.Dictionary<string, string>();

            return dicPrintValue;
        }
        /// <summary>
        /// Returns an empty dictionary, so code that copies its entries into another table adds
        /// nothing.
        /// </summary>
        public Dictionary<string, string> fuGetMachineProtocol_6th() 
        {
            Dictionary<string, string> dicPrintValue = new System.Collections.Generic.Dictionary<string, string>();

            return dicPrintValue;
        }
        /// <summary>
        /// New and empty on each call; adding keys to the result does not affect later calls.
        /// </summary>
        public Dictionary<string, string> fuGetMachineProtocol_7th() 
        {
            Dictionary<string, string> dicPrintValue = new System.Collections.Generic.Dictionary<string, string>();
           
            return dicPrintValue;
        }
        /// <summary>
        /// Returns a new dictionary whose Count is 0.
        /// </summary>
        public Dictionary<string, string> fuGetMachineProtocol_8th() 
        {
            Dictionary<string, string> dicPrintValue = new System.Collections.Generic.Dictionary<string, string>();
           
            return dicPrintValue;
        }
        /// <summary>
        /// Same empty result as the other numbered tables, created fresh each time.
        /// </summary>
        public Dictionary<string, string> fuGetMachineProtocol_9th() 
        {
            Dictionary<string, string> dicPrintValue = new System.Collections.Generic.Dictionary<string, string>();
           
            return dicPrintValue;
        }
        /// <summary>
        /// Last numbered table; it also returns a new empty dictionary rather than null.
        /// </summary>
        public Dictionary<string, string> fuGetMachineProtocol_10th() 
        {
            Dictionary<string, string> dicPrintValue = new System.Collections.Generic.Dictionary<string, string>();
           
            return dicPrintValue;
        }
        
        /// <summary>
        /// Returns a zero-length string array, not null, so a foreach runs no iterations and Length
        /// is 0.
        /// </summary>
        public string[] fuGetInterfaceProtocol_kids()
        {
            
           // The empty initializer creates a new zero-length array each time the method is called.
           string[] arrProtocol = new string[]
            {
            };

            return arrProtocol;
        }
	}
}
