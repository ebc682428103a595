/*
 * Describes one device model to the host program through the iDEVICE members: fixed option values,
 * serial-line settings for two ports, print-form file names, and a template of result keys. Nearly
 * every property is expression-bodied and returns a constant on each read; only the two COM port
 * numbers can change, through setters that write private fields. The constructor stores a uUCOM
 * helper and a uLANG object, and asks the helper for a replacement language object when it reports
 * the given one as unassigned. fuGetMachineProtocol returns a new dictionary in which every key is
 * present with an empty-string value, ready for a caller to fill. The other protocol methods
 * return empty collections.
 */
using System;
using System.Collections.Generic;
using CPLI_DEVICE;
using System.IO.Ports;
using System.Drawing;
using ZENNENIX;
using TALVITEC;
using PRIRENOR;

namespace CPLU_BCA_X_SCAN_PLUS_950_EN_3_0_00
{
    public partial class uBCA_X_SCAN_PLUS_950_EN_3_0_00 : iDEVICE
    {
        // Machine Option - Property
        public string ds_opt_region => "BCA_XSP950_EN_3_0_00";
        public string ds_opt_machinename => "MW";
        /// <summary>
        /// The constructor passes this value to fuLoadFromDBSetLangLibrary when the supplied uLANG
        /// is reported unassigned, so changing it changes which language library that fallback
        /// loads.
        /// </summary>
        public enm_LANGuage de_opt_language => ZENNENIX.enm_LANGuage.ENG;
        public enm_BMI de_opt_Apply_BMI => ZENNENIX.enm_BMI.EXTERNAL;
        /// <summary>
        /// Age, height and weight bounds come as paired min/max constants: age 1 to 99, height 50
        /// to 220, weight 10 to 270. This file only publishes them and compares no input against
        /// them.
        /// </summary>
        public int dn_opt_min_age => 1;
        public int dn_opt_max_age => 99;
        public int dn_opt_min_height => 50;
        public int dn_opt_max_height => 220;
        public int dn_opt_min_weight => 10;
        public int dn_opt_max_weight => 270;

        public int dn_opt_Use_ID_Number => 20;
        public int dn_opt_Use_NAME_Number => 25;
        public int dn_opt_KorAgeApply => 1;
        public int dn_opt_Interface => 1;
        public int dn_opt_Char_ID_Used => 1;

        public int dn_opt_USB_Mode => 1;    //1: 실제통신 모드;  2: 고정값 사용모드,  3: 가상통신 모드(devPBF270.txt 파일 사용)
        public int dn_opt_Kiko_WHR_VSR_Display => 0;
        public int dn_opt_Kiko_Display => 0;
        public int dn_opt_UseExcel => 1;
        public int dn_opt_Result_Paper => 1;

        public int dn_opt_UnitMode => 0;    //1: kg / cm,  2: lb / inch

        public int dn_opt_OptionPBF3 => 1;
        public int dn_opt_OptionPBF75 => 1;
        public int dn_opt_OptionBarcode => 0;   //바코드 추가 설치 Type
        public int dn_opt_Waist_Display => 1;
        public int dn_opt_TargetPbfMode => 0;
        public int dn_opt_WrestlerMode => 0;
        /// <summary>
        /// This flag and all the dn_opt_calc and dn_opt_CALC properties after it return 0. Because
        /// they are get-only expression-bodied constants, they can be changed only by editing the
        /// code, not at run time.
        /// </summary>
        public int dn_opt_UsedWeight => 0;
        public int dn_opt_calcWeight => 0;
        public int dn_opt_calcLBM => 0;
        public int dn_opt_calcSLM => 0;
        public int dn_opt_calcTBW => 0;
        public int dn_opt_calcPROTEIN => 0;
        public int dn_opt_calcMINERAL => 0;
        public int dn_opt_calcBODYFAT => 0;
        public int dn_opt_calcPBFRATE => 0;
        public int dn_opt_calcSLM_PART => 0;
        public int dn_opt_calcLBM_PART => 0;
        public int dn_opt_calcBCM => 0;
        public int dn_opt_calcBONESLIM => 0;
        public int dn_opt_calcBMI => 0;
        public int dn_opt_CALCMBF => 0;
        public int dn_opt_CALCPART_JUDGE => 0;

        /// <summary>
        /// The getter returns the port written by the setter, held in _dn_opt_com1_port (1 until
        /// then).
        /// </summary>
        public int dn_opt_com1_port { get { return _dn_opt_com1_port; } set { _dn_opt_com1_port = value; } }
        /// <summary>
        /// At 38400 baud with 8 data bits, no parity and one stop bit, each character takes 10 bit
        /// times (start + 8 data + stop), so the line carries at most 3840 characters per second.
        /// All four line settings are constants; only the port number can be set.
        /// </summary>
        public int dn_opt_com1_baudrate => 38400;      // Baudrate (9600, 19200, 38400, 57600 ... )
        public int dn_opt_com1_databit => 8;            // 7 or 8
        public Parity de_opt_com1_parity => Parity.None;            // None, Odd, Even, Mark, Space
        public StopBits de_opt_com1_stopbit => StopBits.One;        // none(0), 1(1), 1.5(2), 2(3)
        /// <summary>
        /// The getter returns the assigned port, held in _dn_opt_com2_port (1 until then).
        /// </summary>
        public int dn_opt_com2_port { get { return _dn_opt_com2_port; } set { _dn_opt_com2_port = value; } }
        /// <summary>
        /// The second port differs from the first in every line setting. Each character takes 1
        /// start + 8 data + 1 parity + 2 stop = 12 bit times, so at 1200 baud the line carries at
        /// most 100 characters per second.
        /// </summary>
        public int dn_opt_com2_baudrate => 1200;     
        public int dn_opt_com2_databit => 8;          
        public Parity de_opt_com2_parity => Parity.Even;           
        public StopBits de_opt_com2_stopbit => StopBits.Two;       
        public enm_MachineType de_opt_machine_type => ZENNENIX.enm_MachineType.BCA;
        public int nMemberFileWidth => 224;
        public int nMemberFileHeight => 24;
        /// <summary>
        /// Computed as width × height / 8 in integer arithmetic: 296 × 70 = 20720, and 20720 / 8 =
        /// 2590 with no remainder, because 296 = 37 × 8. The expression repeats the literals 296
        /// and 70 rather than reading nLogoFileWidth and nLogoFileHeight, so any change to those
        /// two properties must be made here as well.
        /// </summary>
        public int nLogoFileSize => 296 * 70 / 8;
        public int nLogoFileWidth => 296;
        public int nLogoFileHeight => 70;
        public byte byteOnePixelValue => 1;
        public bool bPrintOpton_1 => true;
        public bool bPrintOpton_2 => true;
        public bool bPrintOpton_3 => false;
        public bool bPrintOpton_4 => false;
        public bool bPrintOpton_5 => false;
        public bool bStudyPanel_1 => false;
        public bool bStudyPanel_2 => false;
        public bool bStudyPanel_3 => false;
        /// <summary>
        /// Reads the private field, which starts as false. Nothing in this file assigns it after
        /// its initializer, and the property has no setter, so callers cannot change it through
        /// this member.
        /// </summary>
        public bool IsMachineCertification => _IsMachineCertification;

        /// <summary>
        /// Both references are assigned only in the constructor within this file. m_LANG may end up
        /// as a different object from the one the caller passed in, because the constructor can
        /// replace it.
        /// </summary>
        private uUCOM m_UCOM;
        private uLANG m_LANG;
        /// <summary>
        /// Each of the three pages (MAIN, SECOND, KID) has a colour form, a black form and a
        /// preview image. The names carry no directory, so the folder they resolve against is
        /// decided wherever they are opened.
        /// </summary>
        private string sPrintColorPage1 = "X SCAN 950 MAIN.wmf";       // 16 Color
        private string sPrintBlackPage1 = "X SCAN 950 MAIN BLACK.wmf";       // 16 Color
        private string sPrintPreviewPage1 = "X SCAN 950 MAIN.jpg";      // Preview Image
        private bool _IsMachineCertification = false;

        private string sPrintColorPage2 = "X SCAN 950 SECOND.wmf";       // 16 Color
        private string sPrintBlackPage2 = "X SCAN 950 SECOND BLACK.wmf";       // 16 Color
        private string sPrintPreviewPage2 = "X SCAN 950 SECOND.jpg";      // Preview Image

        private string sPrintColorPage3 = "X SCAN 950 KID.wmf";       // 16 Color
        private string sPrintBlackPage3 = "X SCAN 950 KID BLACK.wmf";       // 16 Color
        private string sPrintPreviewPage3 = "X SCAN 950 KID.jpg";      // Preview Image

        /// <summary>
        /// These backing fields hold the two port properties. Both start at 1, and the setters
        /// store any int unchanged, including zero or negative values, with no range check.
        /// </summary>
        private int _dn_opt_com1_port = 1;
        private int _dn_opt_com2_port = 1;
        // Instance
        public uBCA_X_SCAN_PLUS_950_EN_3_0_00(uUCOM m_TempCOM, uLANG m_TempLang)
        {
            // The helper must be stored first, because the language check below calls through
            // m_UCOM.
            m_UCOM = m_TempCOM;
            m_LANG = m_TempLang;

            // When fuIsAssigned reports the supplied language object as not assigned, it is
            // replaced by the one fuLoadFromDBSetLangLibrary returns for de_opt_language.
            // Otherwise the caller's instance is kept as given.
            if (!m_UCOM.fuIsAssigned(m_LANG))
                m_LANG = m_UCOM.fuLoadFromDBSetLangLibrary(de_opt_language);
        }

        public Dictionary<string, string> fuGetMachineProtocol()
        {
            // Each call builds a new dictionary, so a caller can write values into the result
            // without affecting later calls. Dictionary.Add throws ArgumentException for a key
            // that is already present, so a duplicate of any key below would make every call
            // throw. The default comparer is case-sensitive and ordinal, so readers must use each
            // key exactly as spelled here.
            Dictionary<string, string> returnDictionary = new Dictionary<string, string>();

            // The header keys come first, followed by the subject's sex, age, height and weight,
            // all as empty strings.
            returnDictionary.Add("protocol_command", string.Empty);
            returnDictionary.Add("received_date", string.Empty);

            returnDictionary.Add("id_number", string.Empty);
            returnDictionary.Add("sex", string.Empty);
            returnDictionary.Add("age", string.Empty);
            returnDictionary.Add("height", string.Empty);
            returnDictionary.Add("weight", string.Empty);

            // The weight band uses the suffixes min, low, std, top and max plus a control value.
            // Other groups below reuse parts of this suffix set, but not every group has every
            // suffix, so check a group before assuming a key exists.
            returnDictionary.Add("weight_min_limit", string.Empty);
            returnDictionary.Add("weight_low_limit", string.Empty);
            returnDictionary.Add("std_weight", string.Empty);
            returnDictionary.Add("weight_top_limit", string.Empty);
            returnDictionary.Add("weight_max_limit", string.Empty);
            returnDictionary.Add("weight_control_value", string.Empty);

            // The pbf group has min, low, top and max limits but no standard key, unlike the
            // weight and mbf groups.
            returnDictionary.Add("pbf_rate", string.Empty);
            returnDictionary.Add("pbf_min_limit", string.Empty);
            returnDictionary.Add("pbf_low_limit", string.Empty);
            returnDictionary.Add("pbf_top_limit", string.Empty);
            returnDictionary.Add("pbf_max_limit", string.Empty);

            // The mbf group pairs a full limit band and control value with one value for each
            // hand, each foot and the trunk, followed by a single grade key.
            returnDictionary.Add("mbf_quantity", string.Empty);
            returnDictionary.Add("mbf_min_limit", string.Empty);
            returnDictionary.Add("mbf_low_limit", string.Empty);
            returnDictionary.Add("mbf_standard", string.Empty);
            returnDictionary.Add("mbf_top_limit", string.Empty);
            returnDictionary.Add("mbf_max_limit", string.Empty);
            returnDictionary.Add("mbf_control_value", string.Empty);
            // This key is spelled left_hand_bmf, while its neighbours end in _mbf. A lookup must
            // use this spelling exactly as written, because Dictionary matches keys exactly.
            returnDictionary.Add("left_hand_bmf", string.Empty);
            returnDictionary.Add("right_hand_mbf", string.Empty);
            returnDictionary.Add("left_foot_mbf", string.Empty);
            returnDictionary.Add("right_foot_mbf", string.Empty);
            returnDictionary.Add("trunk_mbf", string.Empty);
            returnDictionary.Add("mbf_grade_i", string.Empty);

            // The lbm group has only low and top limits here. Its min and max limit keys are added
            // much later, after the per-segment lbm keys.
            returnDictionary.Add("lbm_quantity", string.Empty);
            returnDictionary.Add("lbm_low_limit", string.Empty);
            returnDictionary.Add("lbm_top_limit", string.Empty);
            returnDictionary.Add("lbm_control_value", string.Empty);

            // The tbw group has min, low, top and max limits but, unlike weight and mbf, no
            // control value.
            returnDictionary.Add("tbw_quantity", string.Empty);
            returnDictionary.Add("tbw_min_limit", string.Empty);
            returnDictionary.Add("tbw_low_limit", string.Empty);
            returnDictionary.Add("tbw_top_limit", string.Empty);
            returnDictionary.Add("tbw_max_limit", string.Empty);

            // The bmi value is followed by the same four-suffix limit set (min, low, top, max)
            // that pbf uses.
            returnDictionary.Add("bmi", string.Empty);

            returnDictionary.Add("bmi_min_limit", string.Empty);
            returnDictionary.Add("bmi_low_limit", string.Empty);
            returnDictionary.Add("bmi_top_limit", string.Empty);
            returnDictionary.Add("bmi_max_limit", string.Empty);

            returnDictionary.Add("fat", string.Empty);

            returnDictionary.Add("bmr", string.Empty);

            returnDictionary.Add("impedance", string.Empty);
            returnDictionary.Add("fat_type", string.Empty);
            returnDictionary.Add("fat_xy", string.Empty);

            // The protein and mineral groups share one shape: a quantity, low and top limits, and
            // a grade.
            returnDictionary.Add("protein_quantity", string.Empty);
            returnDictionary.Add("protein_low_limit", string.Empty);
            returnDictionary.Add("protein_top_limit", string.Empty);
            returnDictionary.Add("protein_grade", string.Empty);

            returnDictionary.Add("mineral_quantity", string.Empty);
            returnDictionary.Add("mineral_low_limit", string.Empty);
            returnDictionary.Add("mineral_top_limit", string.Empty);
            returnDictionary.Add("mineral_grade", string.Empty);

            // The muscle group mirrors the mbf layout, with a full band, a control value and five
            // segment values. It has two grade keys (i and ii) where mbf has one.
            returnDictionary.Add("muscle_quantity", string.Empty);
            returnDictionary.Add("muscle_min_limit", string.Empty);
            returnDictionary.Add("muscle_low_limit", string.Empty);
            returnDictionary.Add("muscle_standard", string.Empty);
            returnDictionary.Add("muscle_top_limit", string.Empty);
            returnDictionary.Add("muscle_max_limit", string.Empty);
            returnDictionary.Add("muscle_control_value", string.Empty);
            returnDictionary.Add("left_hand_muscle", string.Empty);
            returnDictionary.Add("right_hand_muscle", string.Empty);
            returnDictionary.Add("left_foot_muscle", string.Empty);
            returnDictionary.Add("right_foot_muscle", string.Empty);
            returnDictionary.Add("trunk_muscle", string.Empty);
            returnDictionary.Add("muscle_grade_i", string.Empty);
            returnDictionary.Add("muscle_grade_ii", string.Empty);

            returnDictionary.Add("icf", string.Empty);
            returnDictionary.Add("ecf", string.Empty);

            returnDictionary.Add("bcm", string.Empty);
            returnDictionary.Add("mvf_quantity", string.Empty);
            returnDictionary.Add("msf_quantity", string.Empty);

            // The whr limit keys drop the _limit suffix that bmi and pbf use, so the key is
            // whr_min, not whr_min_limit.
            returnDictionary.Add("whr_rate", string.Empty);

            returnDictionary.Add("whr_min", string.Empty);
            returnDictionary.Add("whr_low", string.Empty);
            returnDictionary.Add("whr_top", string.Empty);
            returnDictionary.Add("whr_max", string.Empty);

            returnDictionary.Add("whr_level", string.Empty);
            returnDictionary.Add("whr_type", string.Empty);
            returnDictionary.Add("body_age", string.Empty);
            returnDictionary.Add("calory", string.Empty);
            returnDictionary.Add("mbf_control_step", string.Empty);
            returnDictionary.Add("beauty_weight", string.Empty);

            returnDictionary.Add("edema", string.Empty);

            // This group adds only the top and low keys here. Its min and max keys are added near
            // the end of the method.
            returnDictionary.Add("bujong_judge", string.Empty);
            returnDictionary.Add("bujong_judge_top", string.Empty);
            returnDictionary.Add("bujong_judge_low", string.Empty);

            returnDictionary.Add("vfa", string.Empty);
            returnDictionary.Add("vsr", string.Empty);

            // vsr above is lowercase, while these limit keys begin with uppercase VSR. The default
            // comparer treats the two as unrelated strings, so readers must use each casing as
            // written.
            returnDictionary.Add("VSR_min_limit", string.Empty);
            returnDictionary.Add("VSR_low_limit", string.Empty);
            returnDictionary.Add("VSR_top_limit", string.Empty);
            returnDictionary.Add("VSR_max_limit", string.Empty);

            returnDictionary.Add("control_guide_for_me", string.Empty);
            returnDictionary.Add("week_time_for_calory", string.Empty);
            returnDictionary.Add("sys", string.Empty);
            returnDictionary.Add("mean", string.Empty);
            returnDictionary.Add("dias", string.Empty);
            returnDictionary.Add("pulse", string.Empty);
            returnDictionary.Add("prp", string.Empty);
            returnDictionary.Add("sys_se", string.Empty);
            returnDictionary.Add("mean_se", string.Empty);
            returnDictionary.Add("dias_se", string.Empty);
            returnDictionary.Add("waist_measurement", string.Empty);
            // The practical_ pairs use the suffixes under and top, not low and top.
            returnDictionary.Add("practical_tbw_under", string.Empty);
            returnDictionary.Add("practical_tbw_top", string.Empty);
            returnDictionary.Add("practical_protein_under", string.Empty);
            returnDictionary.Add("practical_protein_top", string.Empty);
            returnDictionary.Add("practical_mineral_under", string.Empty);
            returnDictionary.Add("practical_mineral_top", string.Empty);
            returnDictionary.Add("practical_bodyfat_under", string.Empty);
            returnDictionary.Add("practical_bodyfat_top", string.Empty);

            returnDictionary.Add("mode", string.Empty);

            // These edema keys end in _ecw. A parallel set ending in _ecf is added near the end,
            // and both sets exist as separate keys.
            returnDictionary.Add("right_hand_edema_ecw", string.Empty);
            returnDictionary.Add("left_hand_edema_ecw", string.Empty);
            returnDictionary.Add("right_foot_edema_ecw", string.Empty);
            returnDictionary.Add("left_foot_edema_ecw", string.Empty);
            returnDictionary.Add("trunk_ecw", string.Empty);
            returnDictionary.Add("icw_top", string.Empty);
            returnDictionary.Add("icw_low", string.Empty);
            returnDictionary.Add("ecw_top", string.Empty);
            returnDictionary.Add("ecw_low", string.Empty);
            // The per-segment lbm values come in hand, foot and trunk groups, each followed by its
            // own min, low, top and max keys. The two hands share one band, and so do the two
            // feet.
            returnDictionary.Add("right_hand_lbm", string.Empty);
            returnDictionary.Add("left_hand_lbm", string.Empty);
            returnDictionary.Add("lbm_hand_min", string.Empty);
            returnDictionary.Add("lbm_hand_low", string.Empty);
            returnDictionary.Add("lbm_hand_top", string.Empty);
            returnDictionary.Add("lbm_hand_max", string.Empty);
            returnDictionary.Add("right_foot_lbm", string.Empty);
            returnDictionary.Add("left_foot_lbm", string.Empty);
            returnDictionary.Add("lbm_foot_min", string.Empty);
            returnDictionary.Add("lbm_foot_low", string.Empty);
            returnDictionary.Add("lbm_foot_top", string.Empty);
            returnDictionary.Add("lbm_foot_max", string.Empty);
            returnDictionary.Add("trunk_lbm", string.Empty);
            returnDictionary.Add("lbm_trunk_min", string.Empty);
            returnDictionary.Add("lbm_trunk_low", string.Empty);
            returnDictionary.Add("lbm_trunk_top", string.Empty);
            returnDictionary.Add("lbm_trunk_max", string.Empty);
            returnDictionary.Add("lbm_min_limit", string.Empty);
            returnDictionary.Add("lbm_max_limit", string.Empty);
            // The impedance keys cover five segments (right hand, left hand, right foot, left
            // foot, trunk) at six suffixes (1k, 5k, 50k, 250k, 550k, 1m), giving 30 keys. They are
            // listed segment by segment within each suffix.
            returnDictionary.Add("right_hand_impedance_1k", string.Empty);
            returnDictionary.Add("left_hand_impedance_1k", string.Empty);
            returnDictionary.Add("right_foot_impedance_1k", string.Empty);
            returnDictionary.Add("left_foot_impedance_1k", string.Empty);
            returnDictionary.Add("trunk_impedance_1k", string.Empty);
            returnDictionary.Add("right_hand_impedance_5k", string.Empty);
            returnDictionary.Add("left_hand_impedance_5k", string.Empty);
            returnDictionary.Add("right_foot_impedance_5k", string.Empty);
            returnDictionary.Add("left_foot_impedance_5k", string.Empty);
            returnDictionary.Add("trunk_impedance_5k", string.Empty);
            returnDictionary.Add("right_hand_impedance_50k", string.Empty);
            returnDictionary.Add("left_hand_impedance_50k", string.Empty);
            returnDictionary.Add("right_foot_impedance_50k", string.Empty);
            returnDictionary.Add("left_foot_impedance_50k", string.Empty);
            returnDictionary.Add("trunk_impedance_50k", string.Empty);
            returnDictionary.Add("right_hand_impedance_250k", string.Empty);
            returnDictionary.Add("left_hand_impedance_250k", string.Empty);
            returnDictionary.Add("right_foot_impedance_250k", string.Empty);
            returnDictionary.Add("left_foot_impedance_250k", string.Empty);
            returnDictionary.Add("trunk_impedance_250k", string.Empty);
            returnDictionary.Add("right_hand_impedance_550k", string.Empty);
            returnDictionary.Add("left_hand_impedance_550k", string.Empty);
            returnDictionary.Add("right_foot_impedance_550k", string.Empty);
            returnDictionary.Add("left_foot_impedance_550k", string.Empty);
            returnDictionary.Add("trunk_impedance_550k", string.Empty);
            returnDictionary.Add("right_hand_impedance_1m", string.Empty);
            returnDictionary.Add("left_hand_impedance_1m", string.Empty);
            returnDictionary.Add("right_foot_impedance_1m", string.Empty);
            returnDictionary.Add("left_foot_impedance_1m", string.Empty);
            returnDictionary.Add("trunk_impedance_1m", string.Empty);
            // bone_slim follows the four-suffix limit pattern, with min, low, top and max and no
            // std.
            returnDictionary.Add("bone_slim", string.Empty);
            returnDictionary.Add("bone_slim_min", string.Empty);
            returnDictionary.Add("bone_slim_low", string.Empty);
            returnDictionary.Add("bone_slim_top", string.Empty);
            returnDictionary.Add("bone_slim_max", string.Empty);
            // The balance keys are listed in the order top, std, low, first for the upper body and
            // then for the lower body.
            returnDictionary.Add("upperbody_balance_top", string.Empty);
            returnDictionary.Add("upperbody_balance_std", string.Empty);
            returnDictionary.Add("upperbody_balance_low", string.Empty);
            returnDictionary.Add("lowerbody_balance_top", string.Empty);
            returnDictionary.Add("lowerbody_balance_std", string.Empty);
            returnDictionary.Add("lowerbody_balance_low", string.Empty);
            // The part muscle keys get only top and low here. Their max and min counterparts are
            // added near the end of the method.
            returnDictionary.Add("part_hand_muscle_top", string.Empty);
            returnDictionary.Add("part_hand_muscle_low", string.Empty);
            returnDictionary.Add("part_foot_muscle_top", string.Empty);
            returnDictionary.Add("part_foot_muscle_low", string.Empty);
            returnDictionary.Add("part_trunk_muscle_top", string.Empty);
            returnDictionary.Add("part_trunk_muscle_low", string.Empty);
            returnDictionary.Add("part_right_hand_mbf_top", string.Empty);
            returnDictionary.Add("part_right_hand_mbf_low", string.Empty);
            returnDictionary.Add("part_right_foot_mbf_top", string.Empty);
            returnDictionary.Add("part_right_foot_mbf_low", string.Empty);
            returnDictionary.Add("part_trunk_mbf_top", string.Empty);
            returnDictionary.Add("part_trunk_mbf_low", string.Empty);
            returnDictionary.Add("bcm_top", string.Empty);
            returnDictionary.Add("bcm_low", string.Empty);
            returnDictionary.Add("slm_graph_percent", string.Empty);
            // vfa gets min, low, top and max limits here. Its year-suffixed keys come later, next
            // to the matching bmr keys.
            returnDictionary.Add("vfa_min", string.Empty);
            returnDictionary.Add("vfa_low", string.Empty);
            returnDictionary.Add("vfa_top", string.Empty);
            returnDictionary.Add("vfa_max", string.Empty);
            // There is one mbf percent key for each of the five segments, in the same segment
            // order as the impedance keys.
            returnDictionary.Add("part_right_hand_mbf_percent", string.Empty);
            returnDictionary.Add("part_left_hand_mbf_percent", string.Empty);
            returnDictionary.Add("part_right_foot_mbf_percent", string.Empty);
            returnDictionary.Add("part_left_foot_mbf_percent", string.Empty);
            returnDictionary.Add("part_trunk_mbf_percent", string.Empty);
            // The xc keys follow the impedance layout: the same five segments, the same six
            // suffixes and 30 keys, in the same order.
            returnDictionary.Add("right_hand_xc_1k", string.Empty);
            returnDictionary.Add("left_hand_xc_1k", string.Empty);
            returnDictionary.Add("right_foot_xc_1k", string.Empty);
            returnDictionary.Add("left_foot_xc_1k", string.Empty);
            returnDictionary.Add("trunk_xc_1k", string.Empty);
            returnDictionary.Add("right_hand_xc_5k", string.Empty);
            returnDictionary.Add("left_hand_xc_5k", string.Empty);
            returnDictionary.Add("right_foot_xc_5k", string.Empty);
            returnDictionary.Add("left_foot_xc_5k", string.Empty);
            returnDictionary.Add("trunk_xc_5k", string.Empty);
            returnDictionary.Add("right_hand_xc_50k", string.Empty);
            returnDictionary.Add("left_hand_xc_50k", string.Empty);
            returnDictionary.Add("right_foot_xc_50k", string.Empty);
            returnDictionary.Add("left_foot_xc_50k", string.Empty);
            returnDictionary.Add("trunk_xc_50k", string.Empty);
            returnDictionary.Add("right_hand_xc_250k", string.Empty);
            returnDictionary.Add("left_hand_xc_250k", string.Empty);
            returnDictionary.Add("right_foot_xc_250k", string.Empty);
            returnDictionary.Add("left_foot_xc_250k", string.Empty);
            returnDictionary.Add("trunk_xc_250k", string.Empty);
            returnDictionary.Add("right_hand_xc_550k", string.Empty);
            returnDictionary.Add("left_hand_xc_550k", string.Empty);
            returnDictionary.Add("right_foot_xc_550k", string.Empty);
            returnDictionary.Add("left_foot_xc_550k", string.Empty);
            returnDictionary.Add("trunk_xc_550k", string.Empty);
            returnDictionary.Add("right_hand_xc_1m", string.Empty);
            returnDictionary.Add("left_hand_xc_1m", string.Empty);
            returnDictionary.Add("right_foot_xc_1m", string.Empty);
            returnDictionary.Add("left_foot_xc_1m", string.Empty);
            returnDictionary.Add("trunk_xc_1m", string.Empty);
            // The pa keys cover four segment pairs at three suffixes (5k, 50k, 250k), giving 12
            // keys grouped by pair.
            returnDictionary.Add("right_hand_left_hand_pa_5k", string.Empty);
            returnDictionary.Add("right_hand_left_hand_pa_50k", string.Empty);
            returnDictionary.Add("right_hand_left_hand_pa_250k", string.Empty);
            returnDictionary.Add("right_hand_right_foot_pa_5k", string.Empty);
            returnDictionary.Add("right_hand_right_foot_pa_50k", string.Empty);
            returnDictionary.Add("right_hand_right_foot_pa_250k", string.Empty);
            returnDictionary.Add("left_hand_left_foot_pa_5k", string.Empty);
            returnDictionary.Add("left_hand_left_foot_pa_50k", string.Empty);
            returnDictionary.Add("left_hand_left_foot_pa_250k", string.Empty);
            returnDictionary.Add("right_foot_left_foot_pa_5k", string.Empty);
            returnDictionary.Add("right_foot_left_foot_pa_50k", string.Empty);
            returnDictionary.Add("right_foot_left_foot_pa_250k", string.Empty);
            // There is one part icw key and then one part ecw key for each segment, in the usual
            // segment order.
            returnDictionary.Add("part_right_hand_icw", string.Empty);
            returnDictionary.Add("part_left_hand_icw", string.Empty);
            returnDictionary.Add("part_right_foot_icw", string.Empty);
            returnDictionary.Add("part_left_foot_icw", string.Empty);
            returnDictionary.Add("part_trunk_icw", string.Empty);
            returnDictionary.Add("part_right_hand_ecw", string.Empty);
            returnDictionary.Add("part_left_hand_ecw", string.Empty);
            returnDictionary.Add("part_right_foot_ecw", string.Empty);
            returnDictionary.Add("part_left_foot_ecw", string.Empty);
            returnDictionary.Add("part_trunk_ecw", string.Empty);
            // For each segment the band is listed low, top, std, min, max, which differs from the
            // weight band's order. The same five suffixes repeat for the ecw band and later for
            // the tbw band.
            returnDictionary.Add("part_right_hand_icw_low", string.Empty);
            returnDictionary.Add("part_right_hand_icw_top", string.Empty);
            returnDictionary.Add("part_right_hand_icw_std", string.Empty);
            returnDictionary.Add("part_right_hand_icw_min", string.Empty);
            returnDictionary.Add("part_right_hand_icw_max", string.Empty);
            returnDictionary.Add("part_left_hand_icw_low", string.Empty);
            returnDictionary.Add("part_left_hand_icw_top", string.Empty);
            returnDictionary.Add("part_left_hand_icw_std", string.Empty);
            returnDictionary.Add("part_left_hand_icw_min", string.Empty);
            returnDictionary.Add("part_left_hand_icw_max", string.Empty);
            returnDictionary.Add("part_right_foot_icw_low", string.Empty);
            returnDictionary.Add("part_right_foot_icw_top", string.Empty);
            returnDictionary.Add("part_right_foot_icw_std", string.Empty);
            returnDictionary.Add("part_right_foot_icw_min", string.Empty);
            returnDictionary.Add("part_right_foot_icw_max", string.Empty);
            returnDictionary.Add("part_left_foot_icw_low", string.Empty);
            returnDictionary.Add("part_left_foot_icw_top", string.Empty);
            returnDictionary.Add("part_left_foot_icw_std", string.Empty);
            returnDictionary.Add("part_left_foot_icw_min", string.Empty);
            returnDictionary.Add("part_left_foot_icw_max", string.Empty);
            returnDictionary.Add("part_trunk_icw_low", string.Empty);
            returnDictionary.Add("part_trunk_icw_top", string.Empty);
            returnDictionary.Add("part_trunk_icw_std", string.Empty);
            returnDictionary.Add("part_trunk_icw_min", string.Empty);
            returnDictionary.Add("part_trunk_icw_max", string.Empty);
            returnDictionary.Add("part_right_hand_ecw_low", string.Empty);
            returnDictionary.Add("part_right_hand_ecw_top", string.Empty);
            returnDictionary.Add("part_right_hand_ecw_std", string.Empty);
            returnDictionary.Add("part_right_hand_ecw_min", string.Empty);
            returnDictionary.Add("part_right_hand_ecw_max", string.Empty);
            returnDictionary.Add("part_left_hand_ecw_low", string.Empty);
            returnDictionary.Add("part_left_hand_ecw_top", string.Empty);
            returnDictionary.Add("part_left_hand_ecw_std", string.Empty);
            returnDictionary.Add("part_left_hand_ecw_min", string.Empty);
            returnDictionary.Add("part_left_hand_ecw_max", string.Empty);
            returnDictionary.Add("part_right_foot_ecw_low", string.Empty);
            returnDictionary.Add("part_right_foot_ecw_top", string.Empty);
            returnDictionary.Add("part_right_foot_ecw_std", string.Empty);
            returnDictionary.Add("part_right_foot_ecw_min", string.Empty);
            returnDictionary.Add("part_right_foot_ecw_max", string.Empty);
            returnDictionary.Add("part_left_foot_ecw_low", string.Empty);
            returnDictionary.Add("part_left_foot_ecw_top", string.Empty);
            returnDictionary.Add("part_left_foot_ecw_std", string.Empty);
            returnDictionary.Add("part_left_foot_ecw_min", string.Empty);
            returnDictionary.Add("part_left_foot_ecw_max", string.Empty);
            returnDictionary.Add("part_trunk_ecw_low", string.Empty);
            returnDictionary.Add("part_trunk_ecw_top", string.Empty);
            returnDictionary.Add("part_trunk_ecw_std", string.Empty);
            returnDictionary.Add("part_trunk_ecw_min", string.Empty);
            returnDictionary.Add("part_trunk_ecw_max", string.Empty);
            // This key is spelled rigth_hand_water, while the other four water keys spell their
            // segments normally. Lookups must match this spelling exactly.
            returnDictionary.Add("rigth_hand_water", string.Empty);
            returnDictionary.Add("left_hand_water", string.Empty);
            returnDictionary.Add("right_foot_water", string.Empty);
            returnDictionary.Add("left_foot_water", string.Empty);
            returnDictionary.Add("trunk_water", string.Empty);
            returnDictionary.Add("part_right_hand_tbw_low", string.Empty);
            returnDictionary.Add("part_right_hand_tbw_top", string.Empty);
            returnDictionary.Add("part_right_hand_tbw_std", string.Empty);
            returnDictionary.Add("part_right_hand_tbw_min", string.Empty);
            returnDictionary.Add("part_right_hand_tbw_max", string.Empty);
            returnDictionary.Add("part_left_hand_tbw_low", string.Empty);
            returnDictionary.Add("part_left_hand_tbw_top", string.Empty);
            returnDictionary.Add("part_left_hand_tbw_std", string.Empty);
            returnDictionary.Add("part_left_hand_tbw_min", string.Empty);
            returnDictionary.Add("part_left_hand_tbw_max", string.Empty);
            returnDictionary.Add("part_right_foot_tbw_low", string.Empty);
            returnDictionary.Add("part_right_foot_tbw_top", string.Empty);
            returnDictionary.Add("part_right_foot_tbw_std", string.Empty);
            returnDictionary.Add("part_right_foot_tbw_min", string.Empty);
            returnDictionary.Add("part_right_foot_tbw_max", string.Empty);
            returnDictionary.Add("part_left_foot_tbw_low", string.Empty);
            returnDictionary.Add("part_left_foot_tbw_top", string.Empty);
            returnDictionary.Add("part_left_foot_tbw_std", string.Empty);
            returnDictionary.Add("part_left_foot_tbw_min", string.Empty);
            returnDictionary.Add("part_left_foot_tbw_max", string.Empty);
            returnDictionary.Add("part_trunk_tbw_low", string.Empty);
            returnDictionary.Add("part_trunk_tbw_top", string.Empty);
            returnDictionary.Add("part_trunk_tbw_std", string.Empty);
            returnDictionary.Add("part_trunk_tbw_min", string.Empty);
            returnDictionary.Add("part_trunk_tbw_max", string.Empty);
            returnDictionary.Add("sfm_top", string.Empty);
            returnDictionary.Add("bcm_in_water", string.Empty);
            returnDictionary.Add("bcm_out_water", string.Empty);
            // The year suffixes are zero-padded (05, 10, 15, 20), so a lookup for vfa_5_year finds
            // nothing.
            returnDictionary.Add("vfa_05_year", string.Empty);
            returnDictionary.Add("vfa_10_year", string.Empty);
            returnDictionary.Add("vfa_15_year", string.Empty);
            returnDictionary.Add("vfa_20_year", string.Empty);
            returnDictionary.Add("bmr_05_year", string.Empty);
            returnDictionary.Add("bmr_10_year", string.Empty);
            returnDictionary.Add("bmr_15_year", string.Empty);
            returnDictionary.Add("bmr_20_year", string.Empty);
            returnDictionary.Add("pa_quantity", string.Empty);
            returnDictionary.Add("right_hand_edema_ecf", string.Empty);
            returnDictionary.Add("left_hand_edema_ecf", string.Empty);
            returnDictionary.Add("right_foot_edema_ecf", string.Empty);
            returnDictionary.Add("left_foot_edema_ecf", string.Empty);
            returnDictionary.Add("trunk_ecf", string.Empty);
            // These keys complete the min and max pairs for bujong_judge and the part muscle
            // groups that were started earlier with top and low.
            returnDictionary.Add("bujong_judge_min", string.Empty);
            returnDictionary.Add("bujong_judge_max", string.Empty);
            returnDictionary.Add("part_hand_muscle_max", string.Empty);
            returnDictionary.Add("part_hand_muscle_min", string.Empty);
            returnDictionary.Add("part_foot_muscle_max", string.Empty);
            returnDictionary.Add("part_foot_muscle_min", string.Empty);
            returnDictionary.Add("part_trunk_muscle_max", string.Empty);
            returnDictionary.Add("part_trunk_muscle_min", string.Empty);
            // There is one slm percent key for each of the five segments, in the same order as the
            // mbf percent keys.
            returnDictionary.Add("part_right_hand_slm_percent", string.Empty);
            returnDictionary.Add("part_left_hand_slm_percent", string.Empty);
            returnDictionary.Add("part_right_foot_slm_percent", string.Empty);
            returnDictionary.Add("part_left_foot_slm_percent", string.Empty);
            returnDictionary.Add("part_trunk_slm_percent", string.Empty);
            returnDictionary.Add("bca_main_set", string.Empty);

            // The closing keys stand alone, with no limit companions. IsKgLb and Kiko_fatXY_ext
            // use mixed case, which lookups must match exactly.
            returnDictionary.Add("total_score", string.Empty);
            returnDictionary.Add("kiko_kids_state_ext", string.Empty);
            returnDictionary.Add("Kiko_fatXY_ext", string.Empty);
            returnDictionary.Add("weight_for_kiko", string.Empty);
            returnDictionary.Add("height_for_kiko", string.Empty);
            returnDictionary.Add("dex_mode", string.Empty);
            returnDictionary.Add("bmr_mode", string.Empty);
            returnDictionary.Add("IsKgLb", string.Empty);

            // Every value is still string.Empty when the dictionary is returned. Any filled value
            // comes from whoever writes into this instance.
            return returnDictionary;
        }

        /// <summary>
        /// Each call returns a new dictionary with no keys. Enumerating it yields nothing, and
        /// indexing any key throws KeyNotFoundException.
        /// </summary>
        public Dictionary<string, string> fuGetMachineProtocol_Second()
        {
            Dictionary<string, string> returnDictionary = new Dictionary<string, string>();

            return returnDictionary;
        }

        /// <summary>
        /// Like fuGetMachineProtocol_Second, this returns a fresh dictionary with no keys on each
        /// call.
        /// </summary>
        public Dictionary<string, string> fuGetMachineProtocol_Third()
        {
            Dictionary<string, string> returnDictionary = new Dictionary<string, string>();

            return returnDictionary;
        }

        /// <summary>
        /// Like the second and third methods, this returns a fresh dictionary with no keys on each
        /// call.
        /// </summary>
        public Dictionary<string, string> fuGetMachineProtocol_Fourth()
        {
            Dictionary<string, string> returnDictionary = new Dictionary<string, string>();

            return returnDictionary;
        }

        /// <summary>
        /// Each call returns a new zero-length string array. A loop over it does nothing, and
        /// reading element 0 throws IndexOutOfRangeException.
        /// </summary>
        public string[] fuGetInterfaceProtocol_kids()
        {
            string[] returnDictionary = new string[] {};

            return returnDictionary;
        }
    }
}
