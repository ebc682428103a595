/*
 * Describes one body-composition analyser setup to the host program through the iDEVICE members.
 * Region, language, age, height and weight ranges, serial settings, option flags and print and
 * panel switches are all returned as constants. The two COM port numbers are the only values a
 * caller can change. The constructor keeps a communication object and a language object, and asks
 * the first whether the second is assigned; if it is not, the communication object loads a Kor
 * library to replace it. Each protocol method builds a new collection per call: the first holds
 * every measurement field name mapped to an empty string for a caller to fill, while the second to
 * tenth protocol dictionaries and the kids interface array are empty.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;

using System.IO.Ports;


using ZENNENIX;
using PRIRENOR;
using CPLI_DEVICE;
using TALVITEC;

namespace CPLU_BCA_BC360_AP_1_0_00
{
    public partial class uBCA_BC360_AP_1_0_00 : iDEVICE
    {

        /// <summary>
        /// Communication object taken from the constructor. The constructor calls it to check the
        /// language object and, when needed, to load a replacement, so it has to be stored before
        /// that check runs.
        /// </summary>
        private uUCOM m_UCOM;
        /// <summary>
        /// Language object for this device. It keeps the constructor argument when m_UCOM reports
        /// that argument as assigned. Otherwise it holds the library m_UCOM returns for
        /// de_opt_language, which is always Kor.
        /// </summary>
        private uLANG m_LANG;

        #region iDEVICE Property
        // 対象地域
        public string ds_opt_region { get { return "BCA_BC360_AP_1_0_00"; } }
        // 特殊機器の名前
        public string ds_opt_machinename { get { return "Mf"; } }
        // 印刷言語
        public enm_LANGuage de_opt_language { get { return enm_LANGuage.Kor; } }
        // BMI 判定方式 (ISO : 25 under & 30 over)
        public enm_BMI de_opt_Apply_BMI { get { return enm_BMI.KSSO; } }
        // 最少年齢
        public int dn_opt_min_age { get { return 1; } }
        // 最大年齢
        public int dn_opt_max_age { get { return 99; } }
        // 身長の最少値
        public int dn_opt_min_height { get { return 50; } }
        // 身長の最大値
        public int dn_opt_max_height { get { return 220; } }
        // 体重の最少値
        public int dn_opt_min_weight { get { return 10; } }
        // 体重の最大値
        public int dn_opt_max_weight { get { return 270; } }
        // IDの桁数
        public int dn_opt_Use_ID_Number { get { return 20; } }
        // 이름의 문자수
        public int dn_opt_Use_NAME_Number { get { return 25; } }
        // 短い年齢設定による年齢の計算方式（Ageに合わせた性向のログィクで計算）
        public int dn_opt_KorAgeApply { get { return 1; } }

        // インターフェース選択 0:8Kiko 1:Kiko + 8Kiko 2:Kiko
        public int dn_opt_Interface { get { return 1; } }
        // IDで有効に使う文字列の個数 -> 0:漢字8文字, 1~4:数字していた文字の区間例1なら1+3の4文字(固定) 5:数字4文字
        public int dn_opt_Char_ID_Used { get { return 1; } }
        // 国家別USBモード管理 0:全て, 1:Kiko用, 2:8Kiko用
        public int dn_opt_USB_Mode { get { return 1; } }
        // Disease risk Display HIP / SHD
        public int dn_opt_Kiko_WHR_VSR_Display { get { return 0; } }
        // Disease risk Display Kiko
        public int dn_opt_Kiko_Display { get { return 0; } }
        // Use Excel => 0 : False, 1: True
        public int dn_opt_UseExcel { get { return 1; } }
        // 画面出力して印刷も可 0:no, 1:yes
        public int dn_opt_Result_Paper { get { return 1; } }
        // 製品仕様により、kg,cm以外の単位の使用と、印刷時使ったサイズを変更する
        // 0 : kg, cm
        // 1 : kg, inch
        // 2 : lb, cm
        // 3 : lb, inch
        // Default : kg, cm 
        public int dn_opt_UnitMode { get { return 0; } }
        // 4 : BMR Display
        public int dn_opt_OptionPBF3 { get { return 1; } }
        // 7 : PBF 30% Under -> PBF 75% Under, PBF 30% Over -> PBF 75% Over
        public int dn_opt_OptionPBF75 { get { return 1; } }
        // 8 : Barcode Check
        public int dn_opt_OptionBarcode { get { return 0; } }
        // 9 : Waist
        public int dn_opt_Waist_Display { get { return 1; } }
        // 13 : Target Pbf Auto Mode
        public int dn_opt_TargetPbfMode { get { return 0; } }
        // 14 : Wrestler Mode Use
        public int dn_opt_WrestlerMode { get { return 0; } }
        // 15 : 내 몸무게 사용
        public int dn_opt_UsedWeight { get { return 0; } }
        // 23 : 근육량, 체지방 부위별 kg 단위 계산 안함
        public int dn_opt_calcWeight { get { return 0; } }
        // 24 : 제지방량 부위별 단백질 + 미네랄 합 계산 안함
        public int dn_opt_calcLBM { get { return 0; } }
        // 25 : 제지방량 계산식 변경
        public int dn_opt_calcSLM { get { return 0; } }
        // 26 : 체수분량 계산식 변경
        public int dn_opt_calcTBW { get { return 0; } }
        // 27 : 단백질 계산식 변경
        public int dn_opt_calcPROTEIN { get { return 0; } }
        // 28 : 미네랄 계산식 변경
        public int dn_opt_calcMINERAL { get { return 0; } }
        // 29 : 체지방량 계산식 변경
        public int dn_opt_calcBODYFAT { get { return 0; } }
        // 30 : PBF 계산식 변경
        public int dn_opt_calcPBFRATE { get { return 0; } }
        // 31 : 제지방의 근육량 계산식 변경
        public int dn_opt_calcSLM_PART { get { return 0; } }
        // 32 : 근육량 계산식 변경
        public int dn_opt_calcLBM_PART { get { return 0; } }
        // 33 : 세포내수분량 계산식 변경
        public int dn_opt_calcBCM { get { return 0; } }
        // 34 : 무기질 계산식 변경
        public int dn_opt_calcBONESLIM { get { return 0; } }
        // 43 : BMI 계산식 변경
        public int dn_opt_calcBMI { get { return 0; } }
        // 44 : MBF 계산식 변경
        public int dn_opt_CALCMBF { get { return 0; } }
        // 46 : 부조화 판정 기준 변경   
        public int dn_opt_CALCPART_JUDGE { get { return 0; } }

       
        // COM1 PORT
        private int _dn_opt_com1_port = 1;
        /// <summary>
        /// The getter returns the port last written through the setter, 1 until then.
        /// </summary>
        public int dn_opt_com1_port { get { return _dn_opt_com1_port; } set { _dn_opt_com1_port = value; } }
        // COM1 BAUDRATE
        public int dn_opt_com1_baudrate { get { return 38400; } }
        // COM1 DATABIT
        public int dn_opt_com1_databit { get { return 8; } }
        // COM1 PARITY
        public Parity de_opt_com1_parity { get { return Parity.None; } }
        // COM1 STOPBIT
        public StopBits de_opt_com1_stopbit { get { return StopBits.One; } }

        // COM2 PORT
        private int _dn_opt_com2_port = 1;
        /// <summary>
        /// As with COM1, the getter returns the port last assigned, 1 until then. COM2 runs at 1200
        /// baud, 8 data bits, even parity and two stop bits, unlike COM1, which runs at 38400 baud
        /// with 8N1.
        /// </summary>
        public int dn_opt_com2_port { get { return _dn_opt_com2_port; } set { _dn_opt_com2_port = value; } }

        // COM2 BAUDRATE
        public int dn_opt_com2_baudrate { get { return 1200; } }
        // COM2 DATABIT
        public int dn_opt_com2_databit { get { return 8; } }
        // COM2 PARITY
        public Parity de_opt_com2_parity { get { return Parity.Even; } }
        // COM2 STOPBIT
        public StopBits de_opt_com2_stopbit { get { return StopBits.Two; } }

        // Machine Type
        public enm_MachineType de_opt_machine_type { get { return enm_MachineType.WBA; } }

        // BMP Save Parameter
        public int nMemberFileWidth { get { return 224; } }
        /// <summary>
        /// Height that goes with nMemberFileWidth, so the member BMP parameters are fixed at 224 by
        /// 24. Like every getter in this region, it takes no input and returns the same value on
        /// each call.
        /// </summary>
        public int nMemberFileHeight { get { return 24; } }

        // 제조사 Logo 원본 크기
        public int nLogoFileSize { get { return 2590; } }
        /// <summary>
        /// Logo width, read together with nLogoFileHeight and nLogoFileSize. All three are
        /// constants, so they do not follow the size of any image that is actually loaded.
        /// </summary>
        public int nLogoFileWidth { get { return 296; } }
        /// <summary>
        /// Logo height, fixed at 70. It pairs with the width of 296 above.
        /// </summary>
        public int nLogoFileHeight { get { return 70; } }

        // BMP 1픽셀 값 
        public byte byteOnePixelValue { get { return 1; } }

        // ============================================================================
        // 프린트 옵션 사용 여부 --- S
        // ============================================================================
        public bool bPrintOpton_1 { get { return true; } }
        /// <summary>
        /// Of the five print option flags, only bPrintOpton_1 returns true. This flag and options 3
        /// to 5 return false, so a caller that tests each flag finds just one enabled.
        /// </summary>
        public bool bPrintOpton_2 { get { return false; } }
        /// <summary>
        /// Off, like options 2, 4 and 5.
        /// </summary>
        public bool bPrintOpton_3 { get { return false; } }
        /// <summary>
        /// Off.
        /// </summary>
        public bool bPrintOpton_4 { get { return false; } }
        /// <summary>
        /// Last print option flag, also off.
        /// </summary>
        public bool bPrintOpton_5 { get { return false; } }
        // ============================================================================
        // 프린트 옵션 사용 여부 --- E
        // ============================================================================


        // ============================================================================
        // 성장기 패널 사용 여부 --- S
        // ============================================================================
        public bool bStudyPanel_1 { get { return false; } }
        /// <summary>
        /// The growth-period panel flags 1, 2 and 3 all return false, so none of these panels is
        /// turned on for this device.
        /// </summary>
        public bool bStudyPanel_2 { get { return false; } }
        /// <summary>
        /// Off, like panels 1 and 2.
        /// </summary>
        public bool bStudyPanel_3 { get { return false; } }
        // ============================================================================
        // 성장기 패널 사용 여부 --- E
        // ============================================================================

        private bool _IsMachineCertification;
        /// <summary>
        /// Read-only view of _IsMachineCertification. The field is a bool with no initializer, so
        /// it reads false until something assigns it. Callers cannot set it through this property.
        /// </summary>
        public bool IsMachineCertification { get { return _IsMachineCertification; } }


        // 프린트
        string sPrintColorPage1 = string.Empty; string sPrintBlackPage1 = string.Empty; string sPrintPreviewPage1 = string.Empty;
        /// <summary>
        /// Page-two print names for colour, black and preview output. Each starts as string.Empty,
        /// like the page-one trio above, and no property in this class returns them.
        /// </summary>
        string sPrintColorPage2 = string.Empty; string sPrintBlackPage2 = string.Empty; string sPrintPreviewPage2 = string.Empty;
        /// <summary>
        /// Page-three counterparts of the same three names, also starting as string.Empty.
        /// </summary>
        string sPrintColorPage3 = string.Empty; string sPrintBlackPage3 = string.Empty; string sPrintPreviewPage3 = string.Empty;

        #endregion

        #region Constructor

        /// <summary>
        /// Takes the communication and language objects the device will use. m_TempCOM must not be
        /// null, because the constructor calls through it. m_TempLang may be one that m_UCOM
        /// reports as unassigned, and in that case it is replaced. For example, when fuIsAssigned
        /// returns false for the object passed in, m_LANG ends up as the result of
        /// fuLoadFromDBSetLangLibrary(enm_LANGuage.Kor).
        /// </summary>
        public uBCA_BC360_AP_1_0_00(uUCOM m_TempCOM, uLANG m_TempLang)
        {
            // Has to come before the check below, which calls methods on m_UCOM. If m_TempCOM is
            // null, that call throws NullReferenceException.
            m_UCOM = m_TempCOM;
            // The caller's object is stored first, so a language object that passes the check is
            // kept as it is and never reloaded.
            m_LANG = m_TempLang;

            // Only a false result from fuIsAssigned leads to loading. On a true result, m_LANG
            // stays as the constructor argument.
            if (!m_UCOM.fuIsAssigned(m_LANG))
            {
                // de_opt_language is a constant Kor, so the replacement is requested for Kor
                // whatever object the caller passed. The returned object overwrites m_LANG.
                m_LANG = m_UCOM.fuLoadFromDBSetLangLibrary(this.de_opt_language);
            }
        }

        #endregion


        #region Protocol

        #region 1st Protocol

        /// <summary>
        /// Template for the first measurement record. Every key maps to string.Empty, and a new
        /// dictionary is built on each call. A caller can therefore write values into the result
        /// without changing what later calls return. Values are strings, so any numeric field has
        /// to be formatted by whoever fills it.
        /// </summary>
        public Dictionary<string, string> fuGetMachineProtocol()
        {
            // The collection initializer calls Add for each pair, so a key listed twice throws
            // ArgumentException when this method runs, not when it compiles. The default string
            // comparer is case-sensitive and ordinal, so "vsr" and "VSR_min_limit" are separate
            // keys. A lookup must match the spelling and case of the key exactly as written here,
            // or the indexer throws KeyNotFoundException. To add a field, add one more pair with
            // an empty value.
            return new Dictionary<string, string>
            {
                { "protocol_command", string.Empty },
                { "ap_version", string.Empty },
                { "received_date", string.Empty },
                { "id_number", string.Empty },
                { "sex", string.Empty },
                { "age", string.Empty },
                { "height", string.Empty },
                { "weight", string.Empty },
                { "weight_min_limit", string.Empty },
                { "weight_low_limit", string.Empty },
                { "std_weight", string.Empty },
                { "weight_top_limit", string.Empty },
                { "weight_max_limit", string.Empty },
                { "weight_recommend", string.Empty },
                { "lbm_quantity", string.Empty },
                { "lbm_min_limit", string.Empty },
                { "lbm_low_limit", string.Empty },
                { "lbm_top_limit", string.Empty },
                { "lbm_max_limit", string.Empty },
                { "muscle_quantity", string.Empty },
                { "muscle_min_limit", string.Empty },
                { "muscle_low_limit", string.Empty },
                { "muscle_standard", string.Empty },
                { "muscle_top_limit", string.Empty },
                { "muscle_max_limit", string.Empty },
                { "tbw_quantity", string.Empty },
                { "tbw_min_limit", string.Empty },
                { "tbw_low_limit", string.Empty },
                { "tbw_top_limit", string.Empty },
                { "tbw_max_limit", string.Empty },
                { "protein_quantity", string.Empty },
                { "protein_low_limit", string.Empty },
                { "protein_top_limit", string.Empty },
                { "mineral_quantity", string.Empty },
                { "mineral_low_limit", string.Empty },
                { "mineral_top_limit", string.Empty },
                { "mbf_quantity", string.Empty },
                { "mbf_min_limit", string.Empty },
                { "mbf_low_limit", string.Empty },
                { "mbf_standard", string.Empty },
                { "mbf_top_limit", string.Empty },
                { "mbf_max_limit", string.Empty },
                { "bone_slim", string.Empty },
                { "bone_slim_min", string.Empty },
                { "bone_slim_low", string.Empty },
                { "bone_slim_top", string.Empty },
                { "bone_slim_max", string.Empty },
                { "bmi", string.Empty },
                { "bmi_min_limit", string.Empty },
                { "bmi_low_limit", string.Empty },
                { "bmi_top_limit", string.Empty },
                { "bmi_topmax_limit", string.Empty },
                { "bmi_max_limit", string.Empty },
                { "rohrer_quantity", string.Empty },
                { "rohrer_min", string.Empty },
                { "rohrer_low", string.Empty },
                { "rohrer_std", string.Empty },
                { "rohrer_top", string.Empty },
                { "rohrer_topmax", string.Empty },
                { "rohrer_max", string.Empty },
                { "pbf_rate", string.Empty },
                { "pbf_min_limit", string.Empty },
                { "pbf_low_limit", string.Empty },
                { "pbf_top_limit", string.Empty },
                { "pbf_topmax_limit", string.Empty },
                { "pbf_max_limit", string.Empty },
                { "whr_rate", string.Empty },
                { "whr_min", string.Empty },
                { "whr_low", string.Empty },
                { "whr_top", string.Empty },
                { "whr_max", string.Empty },
                { "vsr", string.Empty },
                { "VSR_min_limit", string.Empty },
                { "VSR_low_limit", string.Empty },
                { "VSR_top_limit", string.Empty },
                { "VSR_max_limit", string.Empty },
                { "whr_type", string.Empty },
                { "whr_level", string.Empty },
                { "vfa", string.Empty },
                { "vfa_min", string.Empty },
                { "vfa_low", string.Empty },
                { "vfa_top", string.Empty },
                { "vfa_max", string.Empty },
                { "mvf_quantity", string.Empty },
                { "msf_quantity", string.Empty },
                { "sfm_top", string.Empty },
                { "bcm_in_water", string.Empty },
                { "icw_min", string.Empty },
                { "icw_low", string.Empty },
                { "icw_top", string.Empty },
                { "icw_max", string.Empty },
                { "bcm_out_water", string.Empty },
                { "ecw_min", string.Empty },
                { "ecw_low", string.Empty },
                { "ecw_top", string.Empty },
                { "ecw_max", string.Empty },
                { "edema", string.Empty }, // 부종(ECW/TBW)
                { "bujong_judge_min", string.Empty }, // 미만(대칭성 = ECW/TBW)
                { "bujong_judge_low", string.Empty }, // 부족(대칭성 = ECW/TBW)
                { "bujong_judge_top", string.Empty }, // 초과(대칭성 = ECW/TBW)
                { "bujong_judge_max", string.Empty }, // 이상(대칭성 = ECW/TBW)
                { "bujong_judge_opt_low", string.Empty }, 
                { "bujong_judge_opt_top", string.Empty },
                { "tbw_lbm", string.Empty },
                { "tbw_lbm_low", string.Empty },
                { "tbw_lbm_top", string.Empty },
                { "fat_type", string.Empty }, 
                { "fat_xy", string.Empty },
                { "body_age", string.Empty },
                { "bmr", string.Empty },
                { "calory", string.Empty },
                { "mbf_control_step", string.Empty },
                { "bcm", string.Empty },
                { "bcm_low", string.Empty },
                { "bcm_top", string.Empty },
                { "upperbody_balance_top", string.Empty },
                { "upperbody_balance_std", string.Empty },
                { "upperbody_balance_low", string.Empty },
                { "lowerbody_balance_top", string.Empty },
                { "lowerbody_balance_std", string.Empty },
                { "lowerbody_balance_low", string.Empty },
                { "weight_control_value", string.Empty },
                { "muscle_control_value", string.Empty },
                { "mbf_control_value", string.Empty },
                { "lbm_control_value", string.Empty },
                { "target_to_control", string.Empty },
                { "control_guide_for_me", string.Empty },
                { "week_time_for_calory", string.Empty },
                { "fat", string.Empty }, // 지방
                { "fat_low", string.Empty }, // 적정이하
                { "fat_top", string.Empty }, // 적정이상
                { "waist_measurement", string.Empty }, // Waist
                { "vfa_05_year", string.Empty }, // 내장비만도 (05년 후 예측치) 
                { "vfa_10_year", string.Empty }, // 내장비만도 (10년 후 예측치)
                { "vfa_15_year", string.Empty }, // 내장비만도 (15년 후 예측치) 
                { "vfa_20_year", string.Empty }, // 내장비만도 (20년 후 예측치) 
                { "bmr_05_year", string.Empty }, // 기초대사량 (05년 후 예측치) 
                { "bmr_10_year", string.Empty }, // 기초대사량 (10년 후 예측치) 
                { "bmr_15_year", string.Empty }, // 기초대사량 (15년 후 예측치) 
                { "bmr_20_year", string.Empty }, // 기초대사량 (20년 후 예측치)                
                { "impedance", string.Empty }, 
                // 임피던스 1K
                { "left_hand_impedance_1k", string.Empty },
                { "right_hand_impedance_1k", string.Empty },
                { "left_foot_impedance_1k", string.Empty },
                { "right_foot_impedance_1k", string.Empty },
                { "trunk_impedance_1k", string.Empty },

                // 임피던스 5K
                { "left_hand_impedance_5k", string.Empty },
                { "right_hand_impedance_5k", string.Empty },
                { "left_foot_impedance_5k", string.Empty },
                { "right_foot_impedance_5k", string.Empty },
                { "trunk_impedance_5k", string.Empty },

                // 임피던스 50K
                { "left_hand_impedance_50k", string.Empty },
                { "right_hand_impedance_50k", string.Empty },
                { "left_foot_impedance_50k", string.Empty },
                { "right_foot_impedance_50k", string.Empty },
                { "trunk_impedance_50k", string.Empty },

                // 임피던스 250K
                { "left_hand_impedance_250k", string.Empty },
                { "right_hand_impedance_250k", string.Empty },
                { "left_foot_impedance_250k", string.Empty },
                { "right_foot_impedance_250k", string.Empty },
                { "trunk_impedance_250k", string.Empty },

                // 임피던스 550K
                { "left_hand_impedance_550k", string.Empty },
                { "right_hand_impedance_550k", string.Empty },
                { "left_foot_impedance_550k", string.Empty },
                { "right_foot_impedance_550k", string.Empty },
                { "trunk_impedance_550k", string.Empty },

                // 임피던스 1000K
                { "left_hand_impedance_1m", string.Empty },
                { "right_hand_impedance_1m", string.Empty },
                { "left_foot_impedance_1m", string.Empty },
                { "right_foot_impedance_1m", string.Empty },
                { "trunk_impedance_1m", string.Empty },

                // 리액턴스 1K
                { "left_hand_xc_1k", string.Empty },
                { "right_hand_xc_1k", string.Empty },
                { "left_foot_xc_1k", string.Empty },
                { "right_foot_xc_1k", string.Empty },
                { "trunk_xc_1k", string.Empty },

                // 리액턴스 5K
                { "left_hand_xc_5k", string.Empty },
                { "right_hand_xc_5k", string.Empty },
                { "left_foot_xc_5k", string.Empty },
                { "right_foot_xc_5k", string.Empty },
                { "trunk_xc_5k", string.Empty },

                // 리액턴스 50K
                { "left_hand_xc_50k", string.Empty },
                { "right_hand_xc_50k", string.Empty },
                { "left_foot_xc_50k", string.Empty },
                { "right_foot_xc_50k", string.Empty },
                { "trunk_xc_50k", string.Empty },

                // 리액턴스 250K
                { "left_hand_xc_250k", string.Empty },
                { "right_hand_xc_250k", string.Empty },
                { "left_foot_xc_250k", string.Empty },
                { "right_foot_xc_250k", string.Empty },
                { "trunk_xc_250k", string.Empty },

                // 리액턴스 550K
                { "left_hand_xc_550k", string.Empty },
                { "right_hand_xc_550k", string.Empty },
                { "left_foot_xc_550k", string.Empty },
                { "right_foot_xc_550k", string.Empty },
                { "trunk_xc_550k", string.Empty },

                // 리액턴스 1000K
                { "left_hand_xc_1m", string.Empty },
                { "right_hand_xc_1m", string.Empty },
                { "left_foot_xc_1m", string.Empty },
                { "right_foot_xc_1m", string.Empty },
                { "trunk_xc_1m", string.Empty },

                // 위상각
                { "right_hand_left_hand_pa_5k", string.Empty },
                { "right_hand_left_hand_pa_50k", string.Empty },
                { "right_hand_left_hand_pa_250k", string.Empty },
                { "right_hand_right_foot_pa_5k", string.Empty },
                { "right_hand_right_foot_pa_50k", string.Empty },
                { "right_hand_right_foot_pa_250k", string.Empty },
                { "left_hand_left_foot_pa_5k", string.Empty },
                { "left_hand_left_foot_pa_50k", string.Empty },
                { "left_hand_left_foot_pa_250k", string.Empty },
                { "right_foot_left_foot_pa_5k", string.Empty },
                { "right_foot_left_foot_pa_50k", string.Empty },
                { "right_foot_left_foot_pa_250k", string.Empty },
               
                // 기타
                { "icf", string.Empty },
                { "ecf", string.Empty },
                { "beauty_weight", string.Empty },
                { "total_score", string.Empty },
                { "pa_quantity", string.Empty },

                // 부위별 근육량
                { "left_hand_muscle", string.Empty },
                { "right_hand_muscle", string.Empty },
                { "left_foot_muscle", string.Empty },
                { "right_foot_muscle", string.Empty },
                { "trunk_muscle", string.Empty },

                { "part_hand_muscle_min", string.Empty },
                { "part_hand_muscle_low", string.Empty },
                { "part_hand_muscle_top", string.Empty },
                { "part_hand_muscle_max", string.Empty },

                { "part_foot_muscle_min", string.Empty },
                { "part_foot_muscle_low", string.Empty },
                { "part_foot_muscle_top", string.Empty },
                { "part_foot_muscle_max", string.Empty },

                { "part_trunk_muscle_min", string.Empty },
                { "part_trunk_muscle_low", string.Empty },
                { "part_trunk_muscle_top", string.Empty },
                { "part_trunk_muscle_max", string.Empty },

                { "slm_graph_percent", string.Empty },

                //     - 부위별 제지방량 비율
                { "part_left_hand_slm_percent", string.Empty },
                { "part_right_hand_slm_percent", string.Empty },
                { "part_left_foot_slm_percent", string.Empty },
                { "part_right_foot_slm_percent", string.Empty },
                { "part_trunk_slm_percent", string.Empty },

                // 부위별 부종
                { "left_hand_edema_ecw", string.Empty },
                { "right_hand_edema_ecw", string.Empty },
                { "left_foot_edema_ecw", string.Empty },
                { "right_foot_edema_ecw", string.Empty },
                { "trunk_ecw", string.Empty },

                // - 부위별 부종 ECF
                { "left_hand_edema_ecf", string.Empty },
                { "right_hand_edema_ecf", string.Empty },
                { "left_foot_edema_ecf", string.Empty },
                { "right_foot_edema_ecf", string.Empty },
                { "trunk_ecf", string.Empty },

                // 부위별 체지방량
                { "left_hand_bmf", string.Empty },
                { "right_hand_mbf", string.Empty },
                { "left_foot_mbf", string.Empty },
                { "right_foot_mbf", string.Empty },
                { "trunk_mbf", string.Empty },

                { "part_right_hand_mbf_min", string.Empty },
                { "part_right_hand_mbf_low", string.Empty },
                { "part_right_hand_mbf_top", string.Empty },
                { "part_right_hand_mbf_max", string.Empty },

                { "part_right_foot_mbf_min", string.Empty },
                { "part_right_foot_mbf_low", string.Empty },
                { "part_right_foot_mbf_top", string.Empty },
                { "part_right_foot_mbf_max", string.Empty },

                { "part_trunk_mbf_min", string.Empty },
                { "part_trunk_mbf_low", string.Empty },
                { "part_trunk_mbf_top", string.Empty },
                { "part_trunk_mbf_max", string.Empty },

                //     - 부위별 체지방량 비율
                { "part_left_hand_mbf_percent", string.Empty },
                { "part_right_hand_mbf_percent", string.Empty },
                { "part_left_foot_mbf_percent", string.Empty },
                { "part_right_foot_mbf_percent", string.Empty },
                { "part_trunk_mbf_percent", string.Empty },

                // 부위별 체수분량
                { "left_hand_water", string.Empty },
                { "rigth_hand_water", string.Empty },
                { "left_foot_water", string.Empty },
                { "right_foot_water", string.Empty },
                { "trunk_water", string.Empty },

                { "part_left_hand_tbw_min", string.Empty },
                { "part_left_hand_tbw_low", string.Empty },
                { "part_left_hand_tbw_std", string.Empty },
                { "part_left_hand_tbw_top", string.Empty },
                { "part_left_hand_tbw_max", string.Empty },

                { "part_right_hand_tbw_min", string.Empty },
                { "part_right_hand_tbw_low", string.Empty },
                { "part_right_hand_tbw_std", string.Empty },
                { "part_right_hand_tbw_top", string.Empty },
                { "part_right_hand_tbw_max", string.Empty },

                { "part_left_foot_tbw_min", string.Empty },
                { "part_left_foot_tbw_low", string.Empty },
                { "part_left_foot_tbw_std", string.Empty },
                { "part_left_foot_tbw_top", string.Empty },
                { "part_left_foot_tbw_max", string.Empty },

                { "part_right_foot_tbw_min", string.Empty },
                { "part_right_foot_tbw_low", string.Empty },
                { "part_right_foot_tbw_std", string.Empty },
                { "part_right_foot_tbw_top", string.Empty },
                { "part_right_foot_tbw_max", string.Empty },

                { "part_trunk_tbw_min", string.Empty },
                { "part_trunk_tbw_low", string.Empty },
                { "part_trunk_tbw_std", string.Empty },
                { "part_trunk_tbw_top", string.Empty },
                { "part_trunk_tbw_max", string.Empty },

                // - 부위별 세포내 수분량
                { "part_left_hand_icw", string.Empty },
                { "part_right_hand_icw", string.Empty },
                { "part_left_foot_icw", string.Empty },
                { "part_right_foot_icw", string.Empty },
                { "part_trunk_icw", string.Empty },

                { "part_left_hand_icw_min", string.Empty },
                { "part_left_hand_icw_low", string.Empty },
                { "part_left_hand_icw_std", string.Empty },
                { "part_left_hand_icw_top", string.Empty },
                { "part_left_hand_icw_max", string.Empty },

                { "part_right_hand_icw_min", string.Empty },
                { "part_right_hand_icw_low", string.Empty },
                { "part_right_hand_icw_std", string.Empty },
                { "part_right_hand_icw_top", string.Empty },
                { "part_right_hand_icw_max", string.Empty },

                { "part_left_foot_icw_min", string.Empty },
                { "part_left_foot_icw_low", string.Empty },
                { "part_left_foot_icw_std", string.Empty },
                { "part_left_foot_icw_top", string.Empty },
                { "part_left_foot_icw_max", string.Empty },

                { "part_right_foot_icw_min", string.Empty },
                { "part_right_foot_icw_low", string.Empty },
                { "part_right_foot_icw_std", string.Empty },
                { "part_right_foot_icw_top", string.Empty },
                { "part_right_foot_icw_max", string.Empty },

                { "part_trunk_icw_min", string.Empty },
                { "part_trunk_icw_low", string.Empty },
                { "part_trunk_icw_std", string.Empty },
                { "part_trunk_icw_top", string.Empty },
                { "part_trunk_icw_max", string.Empty },

                // - 부위별 세포외 수분량
                { "part_left_hand_ecw", string.Empty },
                { "part_right_hand_ecw", string.Empty },
                { "part_left_foot_ecw", string.Empty },
                { "part_right_foot_ecw", string.Empty },
                { "part_trunk_ecw", string.Empty },

                { "part_left_hand_ecw_min", string.Empty },
                { "part_left_hand_ecw_low", string.Empty },
                { "part_left_hand_ecw_std", string.Empty },
                { "part_left_hand_ecw_top", string.Empty },
                { "part_left_hand_ecw_max", string.Empty },

                { "part_right_hand_ecw_min", string.Empty },
                { "part_right_hand_ecw_low", string.Empty },
                { "part_right_hand_ecw_std", string.Empty },
                { "part_right_hand_ecw_top", string.Empty },
                { "part_right_hand_ecw_max", string.Empty },

                { "part_left_foot_ecw_min", string.Empty },
                { "part_left_foot_ecw_low", string.Empty },
                { "part_left_foot_ecw_std", string.Empty },
                { "part_left_foot_ecw_top", string.Empty },
                { "part_left_foot_ecw_max", string.Empty },

                { "part_right_foot_ecw_min", string.Empty },
                { "part_right_foot_ecw_low", string.Empty },
                { "part_right_foot_ecw_std", string.Empty },
                { "part_right_foot_ecw_top", string.Empty },
                { "part_right_foot_ecw_max", string.Empty },

                { "part_trunk_ecw_min", string.Empty },
                { "part_trunk_ecw_low", string.Empty },
                { "part_trunk_ecw_std", string.Empty },
                { "part_trunk_ecw_top", string.Empty },
                { "part_trunk_ecw_max", string.Empty },

                // 부위별 제지방량
                { "left_hand_lbm", string.Empty },
                { "right_hand_lbm", string.Empty },
                { "left_foot_lbm", string.Empty },
                { "right_foot_lbm", string.Empty },
                { "trunk_lbm", string.Empty },

                { "lbm_hand_min", string.Empty },
                { "lbm_hand_low", string.Empty },
                { "lbm_hand_top", string.Empty },
                { "lbm_hand_max", string.Empty },

                { "lbm_foot_min", string.Empty },
                { "lbm_foot_low", string.Empty },
                { "lbm_foot_top", string.Empty },
                { "lbm_foot_max", string.Empty },

                { "lbm_trunk_min", string.Empty },
                { "lbm_trunk_low", string.Empty },
                { "lbm_trunk_top", string.Empty },
                { "lbm_trunk_max", string.Empty },

                { "mode", string.Empty },
                { "protein_grade", string.Empty },
                { "mineral_grade", string.Empty },
                { "lbm_grade", string.Empty },
                { "bujong_judge", string.Empty },
                { "muscle_grade_i", string.Empty },
                { "mbf_grade_i", string.Empty },
                { "practical_tbw_under", string.Empty },
                { "practical_tbw_top", string.Empty },
                { "practical_protein_under", string.Empty },
                { "practical_protein_top", string.Empty },
                { "practical_mineral_under", string.Empty },
                { "practical_mineral_top", string.Empty },
                { "practical_bodyfat_under", string.Empty },
                { "practical_bodyfat_top", string.Empty },

                { "kiko_kids_state_ext", string.Empty },
                { "Kiko_fatXY_ext", string.Empty },
                { "weight_for_kiko", string.Empty }, // 체중(Kiko input parameter)
                { "height_for_kiko", string.Empty }, // 신장(Kiko input parameter)

                { "sys", string.Empty },
                { "mean", string.Empty },
                { "dias", string.Empty },
                { "pulse", string.Empty },
                { "prp", string.Empty },
                { "sys_se", string.Empty },
                { "mean_se", string.Empty },
                { "dias_se", string.Empty },
                { "bca_main_set", string.Empty },
                
                { "dex_mode", string.Empty },
                { "bmr_mode", string.Empty },
                
                { "IsKgLb", string.Empty },
                { "IsQRCode", string.Empty },
                
                { "IsPA", string.Empty },
                { "IsTotalScore", string.Empty },
                
                { "jnc7_who", string.Empty },

                { "IsSecondPage", string.Empty },
                
                { "bmr_min", string.Empty },
                { "bmr_low", string.Empty },
                { "bmr_top", string.Empty },
                { "bmr_max", string.Empty },

                { "upperlower_top", string.Empty },
                { "upperlower_std", string.Empty },
                { "upperlower_low", string.Empty },

                { "beauty_weight_control_value", string.Empty },

                { "left_hand_round", string.Empty },
                { "right_hand_round", string.Empty },
                { "left_foot_round", string.Empty },
                { "right_foot_round", string.Empty },
                { "hip_round", string.Empty },

                { "curr_weight_hand_muscle_min", string.Empty },
                { "curr_weight_hand_muscle_low", string.Empty },
                { "curr_weight_hand_muscle_top", string.Empty },
                { "curr_weight_hand_muscle_max", string.Empty },

                { "curr_weight_foot_muscle_min", string.Empty },
                { "curr_weight_foot_muscle_low", string.Empty },
                { "curr_weight_foot_muscle_top", string.Empty },
                { "curr_weight_foot_muscle_max", string.Empty },

                { "curr_weight_trunk_muscle_min", string.Empty },
                { "curr_weight_trunk_muscle_low", string.Empty },
                { "curr_weight_trunk_muscle_top", string.Empty },
                { "curr_weight_trunk_muscle_max", string.Empty },

                { "curr_weight_total_muscle_min", string.Empty },
                { "curr_weight_total_muscle_low", string.Empty },
                { "curr_weight_total_muscle_top", string.Empty },
                { "curr_weight_total_muscle_max", string.Empty },

                { "cloth_weight", string.Empty },

                { "protein_min_limit", string.Empty },
                { "protein_max_limit", string.Empty },
                { "mineral_min_limit", string.Empty },
                { "mineral_max_limit", string.Empty },
                { "waist_measurement_limit", string.Empty },
                
                { "region_code", string.Empty }
            };
        }

        #endregion

        #region 2nd, 3th, 4th, 5th, 6th, 7th, 8th, 9th Protocol

        /// <summary>
        /// Second protocol template. It holds no fields and returns a new empty dictionary on each
        /// call. A loop over it runs zero times, TryGetValue returns false for any key, and the
        /// indexer throws KeyNotFoundException.
        /// </summary>
        public Dictionary<string, string> fuGetMachineProtocol_Second()
        {
            // Count is 0. Adding pairs here follows the same rule as the first template: each key
            // may appear only once, or the initializer throws.
            return new Dictionary<string, string>
            {
            };
           
        }

        /// <summary>
        /// Third protocol template, also empty. Each call returns a separate instance, so entries a
        /// caller adds to one result do not appear in later calls.
        /// </summary>
        public Dictionary<string, string> fuGetMachineProtocol_Third()
        {
            // Empty initializer, so Count is 0.
            return new Dictionary<string, string>
            {
            };
        }

        /// <summary>
        /// Fourth protocol template. It returns a new dictionary with no keys, so a lookup by any
        /// field name finds nothing.
        /// </summary>
        public Dictionary<string, string> fuGetMachineProtocol_Fourth()
        {
            // No pairs are listed, so the result is empty.
            return new Dictionary<string, string>
            {
            };
        }

        /// <summary>
        /// Fifth protocol template. It returns a fresh empty dictionary, just as the second through
        /// fourth do.
        /// </summary>
        public Dictionary<string, string> fuGetMachineProtocol_5th()
        {
            // Count is 0, and nothing is shared with other calls.
            return new Dictionary<string, string>
            {
            };
        }

        /// <summary>
        /// Sixth protocol template. It returns a new dictionary with no entries, so a caller
        /// checking ContainsKey gets false for every name.
        /// </summary>
        public Dictionary<string, string> fuGetMachineProtocol_6th()
        {
            // Empty initializer.
            return new Dictionary<string, string>
            {
            };
        }

        /// <summary>
        /// Seventh protocol template. It returns a new empty dictionary, and any values a caller
        /// adds stay in that one instance.
        /// </summary>
        public Dictionary<string, string> fuGetMachineProtocol_7th()
        {
            // No fields are defined.
            return new Dictionary<string, string>
            {
            };
        }

        /// <summary>
        /// Eighth protocol template. It returns an empty dictionary built on each call.
        /// </summary>
        public Dictionary<string, string> fuGetMachineProtocol_8th()
        {
            // Count is 0.
            return new Dictionary<string, string>
            {
            };
        }

        /// <summary>
        /// Ninth protocol template, also a fresh empty dictionary. Of all the protocol methods in
        /// this class, only the first returns any keys.
        /// </summary>
        public Dictionary<string, string> fuGetMachineProtocol_9th()
        {
            // Empty initializer, so enumerating the result yields nothing.
            return new Dictionary<string, string>
            {
            };
        }

        #endregion

        #region 10th Protocol

        /// <summary>
        /// Tenth protocol template, returning a new empty dictionary like the second through ninth.
        /// Lookups by key fail, and Count is 0.
        /// </summary>
        public Dictionary<string, string> fuGetMachineProtocol_10th()
        {
            // No pairs are listed.
            return new Dictionary<string, string>
            {
            };
        }
        #endregion

        #endregion

        #region Interface Protocol

        #region Kids Interface

        /// <summary>
        /// Kids interface field list. It returns a new zero-length string array on each call. A
        /// loop over it does nothing, and reading element 0 throws IndexOutOfRangeException.
        /// </summary>
        public string[] fuGetInterfaceProtocol_kids()
        {
            // Empty array initializer, so Length is 0. Adding names here makes each call return
            // them in the order listed.
            return new string[]
            {
            };
        }

        #endregion

        #endregion

    }
}
