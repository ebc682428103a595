/*
 * Supplies the fixed settings of one device to callers through the iDEVICE members: value ranges,
 * option flags, two serial-port setups, print and image sizes, report file names and a template of
 * protocol fields. The constructor keeps the caller's uUCOM and uLANG, and loads a language
 * library through uUCOM for the ENG language when fuIsAssigned rejects the given one. Nearly every
 * member is a getter over a literal; only the two port numbers can be set. fuGetMachineProtocol
 * builds a new dictionary of empty-valued keys on each call, while the numbered variants and the
 * kids method return empty collections.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;
using ZENNENIX;
using TALVITEC;

namespace CPLU_BCA_X_SCAN_PLUS_950_EN_3_1_00
{
    public partial class uBCA_X_SCAN_PLUS_950_EN_3_1_00 : CPLI_DEVICE.iDEVICE
    {
        /// <summary>
        /// Helper passed in by the caller; the constructor calls through it both to test the
        /// language object and to load a replacement, so it must be non-null before that test runs.
        /// </summary>
        private TALVITEC.uUCOM m_UCOM;
        /// <summary>
        /// Language library in use: either the one the caller passed, or the one loaded in the
        /// constructor when fuIsAssigned reports the passed one as not assigned.
        /// </summary>
        private PRIRENOR.uLANG m_LANG;

        /// <summary>
        /// Takes both collaborators from the caller; a null m_TempCOM makes the fuIsAssigned call
        /// throw NullReferenceException, because that call goes through m_UCOM.
        /// </summary>
        public uBCA_X_SCAN_PLUS_950_EN_3_1_00(TALVITEC.uUCOM m_TempCOM, PRIRENOR.uLANG m_TempLang)
        {
            // Stored first because the language check that follows calls methods on m_UCOM.
            this.m_UCOM = m_TempCOM;
            // The check below reads this field, which now holds m_TempLang, so it tests exactly
            // the object the caller supplied.
            this.m_LANG = m_TempLang;

            //로컬 언어 파일이 선언이 되어 있지 않으면 언어를 불러오는 모듈을 선언함.
            if (!m_UCOM.fuIsAssigned(m_LANG))
            {
                // de_opt_language only returns a literal, so reading it here during construction
                // is fine; the loaded library replaces whatever was passed in, so later members
                // see the loaded one.
                m_LANG = m_UCOM.fuLoadFromDBSetLangLibrary(this.de_opt_language);
            }
        }

        #region Definition Variables ----------------------------------------------
        /// <summary>
        /// Backing field for IsMachineCertification; it starts false and none of the members here
        /// write it, so the property keeps returning false.
        /// </summary>
        private bool _IsMachineCertification = false;

        // Machine Implement Manage  
        public string ds_opt_region { get { return "BCA_XSP950_EN_3_1_00"; } }
        /// <summary>
        /// Another literal identifier, returned unchanged on every read.
        /// </summary>
        public string ds_opt_machinename { get { return "MW"; } }
        /// <summary>
        /// ENG is the language the constructor passes to fuLoadFromDBSetLangLibrary, so changing
        /// this literal also changes which library gets loaded when the caller's one is not
        /// assigned.
        /// </summary>
        public ZENNENIX.enm_LANGuage de_opt_language { get { return ZENNENIX.enm_LANGuage.ENG; } }
        /// <summary>
        /// Returns the INTERNAL member of enm_BMI; the getter has no logic, so the value never
        /// depends on input.
        /// </summary>
        public ZENNENIX.enm_BMI de_opt_Apply_BMI { get { return ZENNENIX.enm_BMI.INTERNAL; } } // 적용 BMI 방식
        /// <summary>
        /// Lower bound of the age range; paired with dn_opt_max_age, which gives an allowed span of
        /// 1 to 99.
        /// </summary>
        public int dn_opt_min_age { get { return 1; } }
        /// <summary>
        /// Upper bound of the age range; the code here does not say whether callers treat the bound
        /// as inclusive.
        /// </summary>
        public int dn_opt_max_age { get { return 99; } }
        /// <summary>
        /// Lower bound of the height range, which spans 50 to 220 with dn_opt_max_height; no unit
        /// is given here.
        /// </summary>
        public int dn_opt_min_height { get { return 50; } }
        /// <summary>
        /// Upper bound of the height range; keep it above dn_opt_min_height, since nothing here
        /// checks that the pair is ordered.
        /// </summary>
        public int dn_opt_max_height { get { return 220; } }
        /// <summary>
        /// Lower bound of the weight range, which spans 10 to 270 with dn_opt_max_weight.
        /// </summary>
        public int dn_opt_min_weight { get { return 10; } }
        /// <summary>
        /// Upper bound of the weight range; as with the other pairs, minimum and maximum are
        /// separate literals, and each must be edited on its own.
        /// </summary>
        public int dn_opt_max_weight { get { return 270; } }
        /// <summary>
        /// Fixed integer option read by callers; the getter returns a literal, so the value never
        /// varies at run time.
        /// </summary>
        public int dn_opt_Use_ID_Number { get { return 20; } }
        /// <summary>
        /// Same pattern as dn_opt_Use_ID_Number: a constant integer with no setter.
        /// </summary>
        public int dn_opt_Use_NAME_Number { get { return 25; } }
        /// <summary>
        /// This block of option getters returns 0 or 1 literals, except where noted; callers read
        /// them as fixed settings, and none of them can be changed without editing the source.
        /// </summary>
        public int dn_opt_KorAgeApply { get { return 1; } }
        public int dn_opt_Interface { get { return 1; } }
        public int dn_opt_Char_ID_Used { get { return 1; } }
        public int dn_opt_USB_Mode { get { return 1; } }
        /// <summary>
        /// Both display options from here down to dn_opt_Kiko_Display return 0.
        /// </summary>
        public int dn_opt_Kiko_WHR_VSR_Display { get { return 0; } }
        public int dn_opt_Kiko_Display { get { return 0; } }
        /// <summary>
        /// Returns 1; the surrounding options mix 0 and 1, so check each literal on its own rather
        /// than assuming a shared default.
        /// </summary>
        public int dn_opt_UseExcel { get { return 1; } }
        public int dn_opt_Result_Paper { get { return 1; } }
        public int dn_opt_UnitMode { get { return 0; } } // KGLB Mode
        /// <summary>
        /// The two PBF options both return 1, while the barcode option below returns 0.
        /// </summary>
        public int dn_opt_OptionPBF3 { get { return 1; } }
        public int dn_opt_OptionPBF75 { get { return 1; } }
        public int dn_opt_OptionBarcode { get { return 0; } }
        public int dn_opt_Waist_Display { get { return 1; } }
        /// <summary>
        /// The target and wrestler mode options both return 0.
        /// </summary>
        public int dn_opt_TargetPbfMode { get { return 0; } }
        public int dn_opt_WrestlerMode { get { return 0; } }
        // Machine Calculate Manage
        public int dn_opt_UsedWeight { get { return 0; } }
        /// <summary>
        /// Constant 0, like every calc option in this group.
        /// </summary>
        public int dn_opt_calcWeight { get { return 0; } }
        public int dn_opt_calcLBM { get { return 0; } }
        public int dn_opt_calcSLM { get { return 0; } }
        public int dn_opt_calcTBW { get { return 0; } }
        public int dn_opt_calcPROTEIN { get { return 0; } }
        public int dn_opt_calcMINERAL { get { return 0; } }
        public int dn_opt_calcBODYFAT { get { return 0; } }
        public int dn_opt_calcPBFRATE { get { return 0; } }
        public int dn_opt_calcSLM_PART { get { return 0; } }
        public int dn_opt_calcLBM_PART { get { return 0; } }
        /// <summary>
        /// Still part of the all-zero calc group; the naming mixes cases (calc and CALC below), so
        /// a caller that looks members up by name must use the exact spelling.
        /// </summary>
        public int dn_opt_calcBCM { get { return 0; } }
        public int dn_opt_calcBONESLIM { get { return 0; } }
        public int dn_opt_calcBMI { get { return 0; } }
        public int dn_opt_CALCMBF { get { return 0; } }
        public int dn_opt_CALCPART_JUDGE { get { return 0; } }

        // COMM Port
        private int _dn_opt_com1_port = 1;
        /// <summary>
        /// Port 1 reports its stored port number from its getter, which starts at 1.
        /// </summary>
        public int dn_opt_com1_port { get { return this._dn_opt_com1_port; } set { this._dn_opt_com1_port = value; } }
        /// <summary>
        /// Port 1 line settings are fixed at 38400 baud, 8 data bits, no parity and one stop bit
        /// (8-N-1); only the port number can be changed.
        /// </summary>
        public int dn_opt_com1_baudrate { get { return 38400; } }
        public int dn_opt_com1_databit { get { return 8; } }
        /// <summary>
        /// These values are System.IO.Ports enums, so callers can assign them directly to
        /// SerialPort.Parity and SerialPort.StopBits.
        /// </summary>
        public System.IO.Ports.Parity de_opt_com1_parity { get { return System.IO.Ports.Parity.None; } }
        public System.IO.Ports.StopBits de_opt_com1_stopbit { get { return System.IO.Ports.StopBits.One; } }

        /// <summary>
        /// Mutable backing field for the second port number; like port 1 it starts at 1, so both
        /// ports report the same number until a caller sets one of them.
        /// </summary>
        private int _dn_opt_com2_port = 1;
        /// <summary>
        /// Port 2 also reports its stored port number from its getter, which starts at 1.
        /// </summary>
        public int dn_opt_com2_port { get { return this._dn_opt_com2_port; } set { this._dn_opt_com2_port = value; } }
        /// <summary>
        /// Port 2 uses very different framing from port 1: 1200 baud, 8 data bits, even parity and
        /// two stop bits (8-E-2), so the two setups cannot be swapped.
        /// </summary>
        public int dn_opt_com2_baudrate { get { return 1200; } }
        public int dn_opt_com2_databit { get { return 8; } }
        /// <summary>
        /// Even parity and two stop bits are set separately from port 1's None and One; keep the
        /// two ports' getters apart when editing.
        /// </summary>
        public System.IO.Ports.Parity de_opt_com2_parity { get { return System.IO.Ports.Parity.Even; } }
        public System.IO.Ports.StopBits de_opt_com2_stopbit { get { return System.IO.Ports.StopBits.Two; } }

        //Machine 종류 선언 변수
        public ZENNENIX.enm_MachineType de_opt_machine_type { get { return ZENNENIX.enm_MachineType.BCA; } }

        // 출력부 관련 정의 변수
        //-- Member 표준 사이즈
        public int nMemberFileWidth { get { return 224; } }
        /// <summary>
        /// Member image size is 224 by 24, returned as two separate literals.
        /// </summary>
        public int nMemberFileHeight { get { return 24; } }
        //-- Logo 파일 크기
        public int nLogoFileSize { get { return 2590; } }
        //-- Logo 파일 가로, 세로 길이
        public int nLogoFileWidth { get { return (Int32)(296); } }
        /// <summary>
        /// Both casts are to Int32: 296 is already an int, and 70.0F converts exactly to 70, so the
        /// getters return 296 and 70.
        /// </summary>
        public int nLogoFileHeight { get { return (Int32)(70.0F); } }
        //-- 1 Pixel당 색상값
        public byte byteOnePixelValue { get { return 0x01; } }

        //-- 2008-08-07 교정으로 인해 디폴트 정의함.
        public bool bPrintOpton_1 { get { return true; } }
        /// <summary>
        /// Print options 1 and 2 return true and options 3 to 5 return false; each is a fixed
        /// getter, so callers cannot switch them at run time.
        /// </summary>
        public bool bPrintOpton_2 { get { return true; } }
        /// <summary>
        /// Options 3, 4 and 5 are all false.
        /// </summary>
        public bool bPrintOpton_3 { get { return false; } }
        public bool bPrintOpton_4 { get { return false; } }
        public bool bPrintOpton_5 { get { return false; } }

        //--오픈테스트 설문지
        public bool bStudyPanel_1 { get { return false; } }
        /// <summary>
        /// All three study panel flags return false.
        /// </summary>
        public bool bStudyPanel_2 { get { return false; } }
        public bool bStudyPanel_3 { get { return false; } }

        /// <summary>
        /// Read-only view of _IsMachineCertification; with no setter, this member offers no way to
        /// change the value.
        /// </summary>
        public bool IsMachineCertification { get { return this._IsMachineCertification; } }

        //--------------------------------------------------------------------------
        #region --- [인쇄 관련] ------------------------------------------------
        // 칼라 리포팅
        private string sPrintColorPage1 = "X SCAN 950 MAIN.wmf";
        /// <summary>
        /// Each report page has three file names: a colour .wmf, a black .wmf and a .jpg preview,
        /// and they share the page's base name.
        /// </summary>
        private string sPrintBlackPage1 = "X SCAN 950 MAIN BLACK.wmf";
        /// <summary>
        /// The preview uses the same base name as the colour page but with a .jpg extension.
        /// </summary>
        private string sPrintPreviewPage1 = "X SCAN 950 MAIN.jpg";

        /// <summary>
        /// The second page follows the same three-name pattern with the base name "X SCAN 950
        /// SECOND".
        /// </summary>
        private string sPrintColorPage2 = "X SCAN 950 SECOND.wmf";
        /// <summary>
        /// Black version of the second page.
        /// </summary>
        private string sPrintBlackPage2 = "X SCAN 950 SECOND BLACK.wmf";
        private string sPrintPreviewPage2 = "X SCAN 950 SECOND.jpg";

        /// <summary>
        /// The third page uses the "KID" base name; the names carry no folder, so whatever opens
        /// them decides where they are looked up.
        /// </summary>
        private string sPrintColorPage3 = "X SCAN 950 KID.wmf";
        /// <summary>
        /// Black version of the third page.
        /// </summary>
        private string sPrintBlackPage3 = "X SCAN 950 KID BLACK.wmf";
        private string sPrintPreviewPage3 = "X SCAN 950 KID.jpg";
        #endregion
        #endregion

        #region Implement Method --------------------------------------------------
        /// <summary>
        /// 장비 고유의 Protocol의 Collection를 Return 하는 함수
        /// </summary>
        public System.Collections.Generic.Dictionary<string, string> fuGetMachineProtocol()
        {
            //---> 프로토콜을 생성하여 리턴한다.
            return new System.Collections.Generic.Dictionary<string, string>()
            {
                { "protocol_command" , string.Empty}
                , { "received_date" , string.Empty}
                , { "id_number" , string.Empty}
                , { "sex" , string.Empty}
                , { "age" , string.Empty}
                , { "height" , string.Empty}
                , { "weight" , string.Empty}
                , { "weight_min_limit" , string.Empty}
                , { "weight_low_limit" , string.Empty}
                , { "std_weight" , string.Empty}
                , { "weight_top_limit" , string.Empty}
                , { "weight_max_limit" , string.Empty}
                , { "weight_control_value" , string.Empty}
                , { "pbf_rate" , string.Empty}
                , { "pbf_min_limit" , string.Empty}
                , { "pbf_low_limit" , string.Empty}
                , { "pbf_top_limit" , string.Empty}
                , { "pbf_max_limit" , string.Empty}
                , { "mbf_quantity" , string.Empty}
                , { "mbf_min_limit" , string.Empty}
                , { "mbf_low_limit" , string.Empty}
                , { "mbf_standard" , string.Empty}
                , { "mbf_top_limit" , string.Empty}
                , { "mbf_max_limit" , string.Empty}
                , { "mbf_control_value" , string.Empty}
                , { "left_hand_bmf" , string.Empty}
                , { "right_hand_mbf" , string.Empty}
                , { "left_foot_mbf" , string.Empty}
                , { "right_foot_mbf" , string.Empty}
                , { "trunk_mbf" , string.Empty}
                , { "mbf_grade_i" , string.Empty}
                , { "lbm_quantity" , string.Empty}
                , { "lbm_low_limit" , string.Empty}
                , { "lbm_top_limit" , string.Empty}
                , { "lbm_control_value" , string.Empty}
                , { "tbw_quantity" , string.Empty}
                , { "tbw_min_limit" , string.Empty}
                , { "tbw_low_limit" , string.Empty}
                , { "tbw_top_limit" , string.Empty}
                , { "tbw_max_limit" , string.Empty}
                , { "bmi" , string.Empty}
                , { "bmi_min_limit" , string.Empty}
                , { "bmi_low_limit" , string.Empty}
                , { "bmi_top_limit" , string.Empty}
                , { "bmi_max_limit" , string.Empty}
                , { "fat" , string.Empty}
                , { "bmr" , string.Empty}
                , { "impedance" , string.Empty}
                , { "fat_type" , string.Empty}
                , { "fat_xy" , string.Empty}
                , { "protein_quantity" , string.Empty}
                , { "protein_low_limit" , string.Empty}
                , { "protein_top_limit" , string.Empty}
                , { "protein_grade" , string.Empty}
                , { "mineral_quantity" , string.Empty}
                , { "mineral_low_limit" , string.Empty}
                , { "mineral_top_limit" , string.Empty}
                , { "mineral_grade" , string.Empty}
                , { "muscle_quantity" , string.Empty}
                , { "muscle_min_limit" , string.Empty}
                , { "muscle_low_limit" , string.Empty}
                , { "muscle_standard" , string.Empty}
                , { "muscle_top_limit" , string.Empty}
                , { "muscle_max_limit" , string.Empty}
                , { "muscle_control_value" , string.Empty}
                , { "left_hand_muscle" , string.Empty}
                , { "right_hand_muscle" , string.Empty}
                , { "left_foot_muscle" , string.Empty}
                , { "right_foot_muscle" , string.Empty}
                , { "trunk_muscle" , string.Empty}
                , { "muscle_grade_i" , string.Empty}
                , { "muscle_grade_ii" , string.Empty}
                , { "icf" , string.Empty}
                , { "ecf" , string.Empty}
                , { "bcm" , string.Empty}
                , { "mvf_quantity" , string.Empty}
                , { "msf_quantity" , string.Empty}
                , { "whr_rate" , string.Empty}
                , { "whr_min" , string.Empty}
                , { "whr_low" , string.Empty}
                , { "whr_top" , string.Empty}
                , { "whr_max" , string.Empty}
                , { "whr_level" , string.Empty}
                , { "whr_type" , string.Empty}
                , { "body_age" , string.Empty}
                , { "calory" , string.Empty}
                , { "mbf_control_step" , string.Empty}
                , { "beauty_weight" , string.Empty}
                , { "edema" , string.Empty}
                , { "bujong_judge" , string.Empty}
                , { "bujong_judge_top" , string.Empty}
                , { "bujong_judge_low" , string.Empty}
                , { "vfa" , string.Empty}
                , { "vsr" , string.Empty}
                , { "VSR_min_limit" , string.Empty}
                , { "VSR_low_limit" , string.Empty}
                , { "VSR_top_limit" , string.Empty}
                , { "VSR_max_limit" , string.Empty}
                , { "control_guide_for_me" , string.Empty}
                , { "week_time_for_calory" , string.Empty}
                , { "sys" , string.Empty}
                , { "mean" , string.Empty}
                , { "dias" , string.Empty}
                , { "pulse" , string.Empty}
                , { "prp" , string.Empty}
                , { "sys_se" , string.Empty}
                , { "mean_se" , string.Empty}
                , { "dias_se" , string.Empty}
                , { "waist_measurement" , string.Empty}
                , { "practical_tbw_under" , string.Empty}
                , { "practical_tbw_top" , string.Empty}
                , { "practical_protein_under" , string.Empty}
                , { "practical_protein_top" , string.Empty}
                , { "practical_mineral_under" , string.Empty}
                , { "practical_mineral_top" , string.Empty}
                , { "practical_bodyfat_under" , string.Empty}
                , { "practical_bodyfat_top" , string.Empty}
                , { "mode" , string.Empty}
                , { "right_hand_edema_ecw" , string.Empty}
                , { "left_hand_edema_ecw" , string.Empty}
                , { "right_foot_edema_ecw" , string.Empty}
                , { "left_foot_edema_ecw" , string.Empty}
                , { "trunk_ecw" , string.Empty}
                , { "icw_top" , string.Empty}
                , { "icw_low" , string.Empty}
                , { "ecw_top" , string.Empty}
                , { "ecw_low" , string.Empty}
                , { "right_hand_lbm" , string.Empty}
                , { "left_hand_lbm" , string.Empty}
                , { "lbm_hand_min" , string.Empty}
                , { "lbm_hand_low" , string.Empty}
                , { "lbm_hand_top" , string.Empty}
                , { "lbm_hand_max" , string.Empty}
                , { "right_foot_lbm" , string.Empty}
                , { "left_foot_lbm" , string.Empty}
                , { "lbm_foot_min" , string.Empty}
                , { "lbm_foot_low" , string.Empty}
                , { "lbm_foot_top" , string.Empty}
                , { "lbm_foot_max" , string.Empty}
                , { "trunk_lbm" , string.Empty}
                , { "lbm_trunk_min" , string.Empty}
                , { "lbm_trunk_low" , string.Empty}
                , { "lbm_trunk_top" , string.Empty}
                , { "lbm_trunk_max" , string.Empty}
                , { "lbm_min_limit" , string.Empty}
                , { "lbm_max_limit" , string.Empty}
                , { "right_hand_impedance_1k" , string.Empty}
                , { "left_hand_impedance_1k" , string.Empty}
                , { "right_foot_impedance_1k" , string.Empty}
                , { "left_foot_impedance_1k" , string.Empty}
                , { "trunk_impedance_1k" , string.Empty}
                , { "right_hand_impedance_5k" , string.Empty}
                , { "left_hand_impedance_5k" , string.Empty}
                , { "right_foot_impedance_5k" , string.Empty}
                , { "left_foot_impedance_5k" , string.Empty}
                , { "trunk_impedance_5k" , string.Empty}
                , { "right_hand_impedance_50k" , string.Empty}
                , { "left_hand_impedance_50k" , string.Empty}
                , { "right_foot_impedance_50k" , string.Empty}
                , { "left_foot_impedance_50k" , string.Empty}
                , { "trunk_impedance_50k" , string.Empty}
                , { "right_hand_impedance_250k" , string.Empty}
                , { "left_hand_impedance_250k" , string.Empty}
                , { "right_foot_impedance_250k" , string.Empty}
                , { "left_foot_impedance_250k" , string.Empty}
                , { "trunk_impedance_250k" , string.Empty}
                , { "right_hand_impedance_550k" , string.Empty}
                , { "left_hand_impedance_550k" , string.Empty}
                , { "right_foot_impedance_550k" , string.Empty}
                , { "left_foot_impedance_550k" , string.Empty}
                , { "trunk_impedance_550k" , string.Empty}
                , { "right_hand_impedance_1m" , string.Empty}
                , { "left_hand_impedance_1m" , string.Empty}
                , { "right_foot_impedance_1m" , string.Empty}
                , { "left_foot_impedance_1m" , string.Empty}
                , { "trunk_impedance_1m" , string.Empty}
                , { "bone_slim" , string.Empty}
                , { "bone_slim_min" , string.Empty}
                , { "bone_slim_low" , string.Empty}
                , { "bone_slim_top" , string.Empty}
                , { "bone_slim_max" , string.Empty}
                , { "upperbody_balance_top" , string.Empty}
                , { "upperbody_balance_std" , string.Empty}
                , { "upperbody_balance_low" , string.Empty}
                , { "lowerbody_balance_top" , string.Empty}
                , { "lowerbody_balance_std" , string.Empty}
                , { "lowerbody_balance_low" , string.Empty}
                , { "part_hand_muscle_top" , string.Empty}
                , { "part_hand_muscle_low" , string.Empty}
                , { "part_foot_muscle_top" , string.Empty}
                , { "part_foot_muscle_low" , string.Empty}
                , { "part_trunk_muscle_top" , string.Empty}
                , { "part_trunk_muscle_low" , string.Empty}
                , { "part_right_hand_mbf_top" , string.Empty}
                , { "part_right_hand_mbf_low" , string.Empty}
                , { "part_right_foot_mbf_top" , string.Empty}
                , { "part_right_foot_mbf_low" , string.Empty}
                , { "part_trunk_mbf_top" , string.Empty}
                , { "part_trunk_mbf_low" , string.Empty}
                , { "bcm_top" , string.Empty}
                , { "bcm_low" , string.Empty}
                , { "slm_graph_percent" , string.Empty}
                , { "vfa_min" , string.Empty}
                , { "vfa_low" , string.Empty}
                , { "vfa_top" , string.Empty}
                , { "vfa_max" , string.Empty}
                , { "part_right_hand_mbf_percent" , string.Empty}
                , { "part_left_hand_mbf_percent" , string.Empty}
                , { "part_right_foot_mbf_percent" , string.Empty}
                , { "part_left_foot_mbf_percent" , string.Empty}
                , { "part_trunk_mbf_percent" , string.Empty}
                , { "right_hand_xc_1k" , string.Empty}
                , { "left_hand_xc_1k" , string.Empty}
                , { "right_foot_xc_1k" , string.Empty}
                , { "left_foot_xc_1k" , string.Empty}
                , { "trunk_xc_1k" , string.Empty}
                , { "right_hand_xc_5k" , string.Empty}
                , { "left_hand_xc_5k" , string.Empty}
                , { "right_foot_xc_5k" , string.Empty}
                , { "left_foot_xc_5k" , string.Empty}
                , { "trunk_xc_5k" , string.Empty}
                , { "right_hand_xc_50k" , string.Empty}
                , { "left_hand_xc_50k" , string.Empty}
                , { "right_foot_xc_50k" , string.Empty}
                , { "left_foot_xc_50k" , string.Empty}
                , { "trunk_xc_50k" , string.Empty}
                , { "right_hand_xc_250k" , string.Empty}
                , { "left_hand_xc_250k" , string.Empty}
                , { "right_foot_xc_250k" , string.Empty}
                , { "left_foot_xc_250k" , string.Empty}
                , { "trunk_xc_250k" , string.Empty}
                , { "right_hand_xc_550k" , string.Empty}
                , { "left_hand_xc_550k" , string.Empty}
                , { "right_foot_xc_550k" , string.Empty}
                , { "left_foot_xc_550k" , string.Empty}
                , { "trunk_xc_550k" , string.Empty}
                , { "right_hand_xc_1m" , string.Empty}
                , { "left_hand_xc_1m" , string.Empty}
                , { "right_foot_xc_1m" , string.Empty}
                , { "left_foot_xc_1m" , string.Empty}
                , { "trunk_xc_1m" , string.Empty}
                , { "right_hand_left_hand_pa_5k" , string.Empty}
                , { "right_hand_left_hand_pa_50k" , string.Empty}
                , { "right_hand_left_hand_pa_250k" , string.Empty}
                , { "right_hand_right_foot_pa_5k" , string.Empty}
                , { "right_hand_right_foot_pa_50k" , string.Empty}
                , { "right_hand_right_foot_pa_250k" , string.Empty}
                , { "left_hand_left_foot_pa_5k" , string.Empty}
                , { "left_hand_left_foot_pa_50k" , string.Empty}
                , { "left_hand_left_foot_pa_250k" , string.Empty}
                , { "right_foot_left_foot_pa_5k" , string.Empty}
                , { "right_foot_left_foot_pa_50k" , string.Empty}
                , { "right_foot_left_foot_pa_250k" , string.Empty}
                , { "part_right_hand_icw" , string.Empty}
                , { "part_left_hand_icw" , string.Empty}
                , { "part_right_foot_icw" , string.Empty}
                , { "part_left_foot_icw" , string.Empty}
                , { "part_trunk_icw" , string.Empty}
                , { "part_right_hand_ecw" , string.Empty}
                , { "part_left_hand_ecw" , string.Empty}
                , { "part_right_foot_ecw" , string.Empty}
                , { "part_left_foot_ecw" , string.Empty}
                , { "part_trunk_ecw" , string.Empty}
                , { "part_right_hand_icw_low" , string.Empty}
                , { "part_right_hand_icw_top" , string.Empty}
                , { "part_right_hand_icw_std" , string.Empty}
                , { "part_right_hand_icw_min" , string.Empty}
                , { "part_right_hand_icw_max" , string.Empty}
                , { "part_left_hand_icw_low" , string.Empty}
                , { "part_left_hand_icw_top" , string.Empty}
                , { "part_left_hand_icw_std" , string.Empty}
                , { "part_left_hand_icw_min" , string.Empty}
                , { "part_left_hand_icw_max" , string.Empty}
                , { "part_right_foot_icw_low" , string.Empty}
                , { "part_right_foot_icw_top" , string.Empty}
                , { "part_right_foot_icw_std" , string.Empty}
                , { "part_right_foot_icw_min" , string.Empty}
                , { "part_right_foot_icw_max" , string.Empty}
                , { "part_left_foot_icw_low" , string.Empty}
                , { "part_left_foot_icw_top" , string.Empty}
                , { "part_left_foot_icw_std" , string.Empty}
                , { "part_left_foot_icw_min" , string.Empty}
                , { "part_left_foot_icw_max" , string.Empty}
                , { "part_trunk_icw_low" , string.Empty}
                , { "part_trunk_icw_top" , string.Empty}
                , { "part_trunk_icw_std" , string.Empty}
                , { "part_trunk_icw_min" , string.Empty}
                , { "part_trunk_icw_max" , string.Empty}
                , { "part_right_hand_ecw_low" , string.Empty}
                , { "part_right_hand_ecw_top" , string.Empty}
                , { "part_right_hand_ecw_std" , string.Empty}
                , { "part_right_hand_ecw_min" , string.Empty}
                , { "part_right_hand_ecw_max" , string.Empty}
                , { "part_left_hand_ecw_low" , string.Empty}
                , { "part_left_hand_ecw_top" , string.Empty}
                , { "part_left_hand_ecw_std" , string.Empty}
                , { "part_left_hand_ecw_min" , string.Empty}
                , { "part_left_hand_ecw_max" , string.Empty}
                , { "part_right_foot_ecw_low" , string.Empty}
                , { "part_right_foot_ecw_top" , string.Empty}
                , { "part_right_foot_ecw_std" , string.Empty}
                , { "part_right_foot_ecw_min" , string.Empty}
                , { "part_right_foot_ecw_max" , string.Empty}
                , { "part_left_foot_ecw_low" , string.Empty}
                , { "part_left_foot_ecw_top" , string.Empty}
                , { "part_left_foot_ecw_std" , string.Empty}
                , { "part_left_foot_ecw_min" , string.Empty}
                , { "part_left_foot_ecw_max" , string.Empty}
                , { "part_trunk_ecw_low" , string.Empty}
                , { "part_trunk_ecw_top" , string.Empty}
                , { "part_trunk_ecw_std" , string.Empty}
                , { "part_trunk_ecw_min" , string.Empty}
                , { "part_trunk_ecw_max" , string.Empty}
                , { "rigth_hand_water" , string.Empty}
                , { "left_hand_water" , string.Empty}
                , { "right_foot_water" , string.Empty}
                , { "left_foot_water" , string.Empty}
                , { "trunk_water" , string.Empty}
                , { "part_right_hand_tbw_low" , string.Empty}
                , { "part_right_hand_tbw_top" , string.Empty}
                , { "part_right_hand_tbw_std" , string.Empty}
                , { "part_right_hand_tbw_min" , string.Empty}
                , { "part_right_hand_tbw_max" , string.Empty}
                , { "part_left_hand_tbw_low" , string.Empty}
                , { "part_left_hand_tbw_top" , string.Empty}
                , { "part_left_hand_tbw_std" , string.Empty}
                , { "part_left_hand_tbw_min" , string.Empty}
                , { "part_left_hand_tbw_max" , string.Empty}
                , { "part_right_foot_tbw_low" , string.Empty}
                , { "part_right_foot_tbw_top" , string.Empty}
                , { "part_right_foot_tbw_std" , string.Empty}
                , { "part_right_foot_tbw_min" , string.Empty}
                , { "part_right_foot_tbw_max" , string.Empty}
                , { "part_left_foot_tbw_low" , string.Empty}
                , { "part_left_foot_tbw_top" , string.Empty}
                , { "part_left_foot_tbw_std" , string.Empty}
                , { "part_left_foot_tbw_min" , string.Empty}
                , { "part_left_foot_tbw_max" , string.Empty}
                , { "part_trunk_tbw_low" , string.Empty}
                , { "part_trunk_tbw_top" , string.Empty}
                , { "part_trunk_tbw_std" , string.Empty}
                , { "part_trunk_tbw_min" , string.Empty}
                , { "part_trunk_tbw_max" , string.Empty}
                , { "sfm_top" , string.Empty}
                , { "bcm_in_water" , string.Empty}
                , { "bcm_out_water" , string.Empty}
                , { "vfa_05_year" , string.Empty}
                , { "vfa_10_year" , string.Empty}
                , { "vfa_15_year" , string.Empty}
                , { "vfa_20_year" , string.Empty}
                , { "bmr_05_year" , string.Empty}
                , { "bmr_10_year" , string.Empty}
                , { "bmr_15_year" , string.Empty}
                , { "bmr_20_year" , string.Empty}
                , { "pa_quantity" , string.Empty}
                , { "right_hand_edema_ecf" , string.Empty}
                , { "left_hand_edema_ecf" , string.Empty}
                , { "right_foot_edema_ecf" , string.Empty}
                , { "left_foot_edema_ecf" , string.Empty}
                , { "trunk_ecf" , string.Empty}
                , { "bujong_judge_min" , string.Empty}
                , { "bujong_judge_max" , string.Empty}
                , { "part_hand_muscle_max" , string.Empty}
                , { "part_hand_muscle_min" , string.Empty}
                , { "part_foot_muscle_max" , string.Empty}
                , { "part_foot_muscle_min" , string.Empty}
                , { "part_trunk_muscle_max" , string.Empty}
                , { "part_trunk_muscle_min" , string.Empty}
                , { "part_right_hand_slm_percent" , string.Empty}
                , { "part_left_hand_slm_percent" , string.Empty}
                , { "part_right_foot_slm_percent" , string.Empty}
                , { "part_left_foot_slm_percent" , string.Empty}
                , { "part_trunk_slm_percent" , string.Empty}
                // -- 칼로리 리포트 지원용 필드 추가
                , { "bca_main_set" , string.Empty}
                , { "total_score" , string.Empty}
                , { "kiko_kids_state_ext" , string.Empty}
                , { "Kiko_fatXY_ext" , string.Empty}
                , { "weight_for_kiko" , string.Empty}
                , { "height_for_kiko" , string.Empty}
                , { "dex_mode" , string.Empty}
                , { "bmr_mode" , string.Empty}
                , { "IsKgLb" , string.Empty}

            };
        }
        /// <summary>
        /// Each of the numbered protocol methods returns a new empty dictionary, so a caller can
        /// add to it without touching any shared state; looking up a key in it with the indexer
        /// throws KeyNotFoundException, while TryGetValue returns false. The main
        /// fuGetMachineProtocol uses a collection initializer, which calls Add, so a repeated key
        /// there would throw ArgumentException on every call. Its keys use the default
        /// case-sensitive comparer, so "VSR_min_limit" and "vsr" have to be looked up with their
        /// exact casing.
        /// </summary>
        public System.Collections.Generic.Dictionary<string, string> fuGetMachineProtocol_Second()
        {
            // Count is 0, so a loop over the result runs no times.
            return new System.Collections.Generic.Dictionary<string, string>();
        }
        /// <summary>
        /// The third protocol set is likewise a new, empty dictionary.
        /// </summary>
        public System.Collections.Generic.Dictionary<string, string> fuGetMachineProtocol_Third()
        {
            return new System.Collections.Generic.Dictionary<string, string>();
        }
        /// <summary>
        /// The fourth variant also returns a new, empty dictionary.
        /// </summary>
        public System.Collections.Generic.Dictionary<string, string> fuGetMachineProtocol_Fourth()
        {
            return new System.Collections.Generic.Dictionary<string, string>();
        }
        /// <summary>
        /// Here the naming changes from words to ordinals (5th onwards), so callers have to use
        /// these exact method names.
        /// </summary>
        public System.Collections.Generic.Dictionary<string, string> fuGetMachineProtocol_5th()
        {
            return new System.Collections.Generic.Dictionary<string, string>();
        }
        /// <summary>
        /// Empty result; a new instance on every call.
        /// </summary>
        public System.Collections.Generic.Dictionary<string, string> fuGetMachineProtocol_6th()
        {
            return new System.Collections.Generic.Dictionary<string, string>();
        }
        /// <summary>
        /// Empty result, the same as the other numbered variants.
        /// </summary>
        public System.Collections.Generic.Dictionary<string, string> fuGetMachineProtocol_7th()
        {
            return new System.Collections.Generic.Dictionary<string, string>();
        }
        /// <summary>
        /// Empty result; a caller can add entries without touching the other variants.
        /// </summary>
        public System.Collections.Generic.Dictionary<string, string> fuGetMachineProtocol_8th()
        {
            return new System.Collections.Generic.Dictionary<string, string>();
        }
        /// <summary>
        /// Empty result on every call.
        /// </summary>
        public System.Collections.Generic.Dictionary<string, string> fuGetMachineProtocol_9th()
        {
            return new System.Collections.Generic.Dictionary<string, string>();
        }
        /// <summary>
        /// The last numbered variant; it also returns an empty dictionary.
        /// </summary>
        public System.Collections.Generic.Dictionary<string, string> fuGetMachineProtocol_10th()
        {
            return new System.Collections.Generic.Dictionary<string, string>();
        }
        /// <summary>
        /// Returns a new zero-length array rather than null, so callers can read Length or loop
        /// over it without a null check.
        /// </summary>
        public string[] fuGetInterfaceProtocol_kids()
        {
            return new string[0];
        }
        #endregion
    }
}
