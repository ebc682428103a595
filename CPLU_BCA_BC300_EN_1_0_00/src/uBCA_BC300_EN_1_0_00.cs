/*
 * Describes one device configuration through the iDEVICE interface: nearly every member is a
 * getter returning a fixed literal, such as identity strings, input bounds, 0-or-1 option
 * switches, serial settings for two ports, image sizes, and print and panel switches. The two port
 * numbers are the only members here with setters. The constructor stores the passed communication
 * and language objects. When fuIsAssigned on the communication object reports the language object
 * as not assigned, the constructor replaces it with one loaded for de_opt_language.
 * fuGetMachineProtocol builds a new dictionary of named keys, all holding empty strings for a
 * caller to fill, and the numbered variants and the kids method return new empty collections.
 */
using ZENNENIX;
using PRIRENOR;
using CPLI_DEVICE;
using TALVITEC;
using System.Collections.Generic;
using System.Drawing.Printing;

namespace CPLU_BCA_BC300_EN_1_0_00
{
    public partial class uBCA_BC300_EN_1_0_00 : iDEVICE
    {
        /// <summary>
        /// Set once by the constructor and used there before anything else, to test and, if needed,
        /// load the language object. A null argument makes the first call on it throw
        /// NullReferenceException.
        /// </summary>
        private uUCOM m_UCOM;

        /// <summary>
        /// Ends up holding either the language object the caller passed or the one
        /// fuLoadFromDBSetLangLibrary returned. The second case happens when fuIsAssigned reported
        /// the passed object as not assigned.
        /// </summary>
        private uLANG m_LANG;

        /// <summary>
        /// Starts false, and the constructor does not change it, so IsMachineCertification reads
        /// false unless something else assigns this field.
        /// </summary>
        private bool _IsMachineCertification = false;

        private string sPrintColorPage1;

        private string sPrintBlackPage1;

        private string sPrintPreviewPage1;

        private string sPrintColorPage2;

        private string sPrintBlackPage2;

        private string sPrintPreviewPage2;

        private string sPrintColorPage3;

        private string sPrintBlackPage3;

        private string sPrintPreviewPage3;

        /// <summary>
        /// Returns a literal identical to the namespace and class-name suffix. Renaming the type
        /// without editing the string, or the reverse, makes the two stop matching.
        /// </summary>
        public string ds_opt_region
        {
            get
            {
                return "BCA_BC300_EN_1_0_00";
            }
        }

        /// <summary>
        /// Same two-character literal on every call; it is not derived from the ports, the language
        /// object or any other state here.
        /// </summary>
        public string ds_opt_machinename
        {
            get
            {
                return "Ma";
            }
        }

        /// <summary>
        /// The constructor also reads this getter as the language to load when the passed language
        /// object is not assigned. Changing the value changes both what callers see and what the
        /// constructor loads.
        /// </summary>
        public enm_LANGuage de_opt_language
        {
            get
            {
                return enm_LANGuage.KOR;
            }
        }

        /// <summary>
        /// Exposes the INTERNAL member of enm_BMI as a fixed choice. No BMI arithmetic happens in
        /// this class; the value only tells a caller which option applies.
        /// </summary>
        public enm_BMI de_opt_Apply_BMI
        {
            get
            {
                return enm_BMI.INTERNAL;
            }
        }

        /// <summary>
        /// Lower age bound. Paired with dn_opt_max_age it gives the range 1 to 99. Nothing here
        /// checks an input against it, so whether the end values themselves are accepted depends on
        /// the comparison the caller writes.
        /// </summary>
        public int dn_opt_min_age
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Upper age bound of 99, read together with dn_opt_min_age. Both are plain literals, so
        /// widening the range means editing both getters.
        /// </summary>
        public int dn_opt_max_age
        {
            get
            {
                return 99;
            }
        }

        /// <summary>
        /// Lower height bound of 50, paired with the 220 returned by dn_opt_max_height. As with
        /// age, the class enforces neither end.
        /// </summary>
        public int dn_opt_min_height
        {
            get
            {
                return 50;
            }
        }

        /// <summary>
        /// Upper height bound of 220, the partner of dn_opt_min_height.
        /// </summary>
        public int dn_opt_max_height
        {
            get
            {
                return 220;
            }
        }

        /// <summary>
        /// Lower weight bound of 10, paired with the 280 from dn_opt_max_weight. A caller
        /// validating a weight compares against these two numbers itself.
        /// </summary>
        public int dn_opt_min_weight
        {
            get
            {
                return 10;
            }
        }

        /// <summary>
        /// Upper weight bound of 280, the partner of dn_opt_min_weight.
        /// </summary>
        public int dn_opt_max_weight
        {
            get
            {
                return 280;
            }
        }

        /// <summary>
        /// Returns 20 on every call. Neither this value nor dn_opt_Use_NAME_Number (25) is used
        /// anywhere else in this class.
        /// </summary>
        public int dn_opt_Use_ID_Number
        {
            get
            {
                return 20;
            }
        }

        public int dn_opt_Use_NAME_Number
        {
            get
            {
                return 25;
            }
        }

        /// <summary>
        /// From here through dn_opt_CALCPART_JUDGE, each option is an int returning either 0 or 1
        /// as a literal. A caller tests them as numbers, not as bools, and nothing here stops them
        /// from being read as any other int.
        /// </summary>
        public int dn_opt_KorAgeApply
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Returns 1. Like its neighbours, it is a constant, so a caller cannot switch it at run
        /// time through this class.
        /// </summary>
        public int dn_opt_Interface
        {
            get
            {
                return 1;
            }
        }

        public int dn_opt_Char_ID_Used
        {
            get
            {
                return 1;
            }
        }

        public int dn_opt_USB_Mode
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Both Kiko display options, this one and dn_opt_Kiko_Display, return 0.
        /// </summary>
        public int dn_opt_Kiko_WHR_VSR_Display
        {
            get
            {
                return 0;
            }
        }

        public int dn_opt_Kiko_Display
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Returns 1, as does dn_opt_Result_Paper below it.
        /// </summary>
        public int dn_opt_UseExcel
        {
            get
            {
                return 1;
            }
        }

        public int dn_opt_Result_Paper
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Returns 0, unlike the 1 values around it. Changing it is a one-literal edit with no
        /// other member here depending on it.
        /// </summary>
        public int dn_opt_UnitMode
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// dn_opt_OptionPBF3 and dn_opt_OptionPBF75 both return 1, while dn_opt_OptionBarcode after
        /// them returns 0.
        /// </summary>
        public int dn_opt_OptionPBF3
        {
            get
            {
                return 1;
            }
        }

        public int dn_opt_OptionPBF75
        {
            get
            {
                return 1;
            }
        }

        public int dn_opt_OptionBarcode
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Returns 1. dn_opt_TargetPbfMode and dn_opt_WrestlerMode that follow both return 0.
        /// </summary>
        public int dn_opt_Waist_Display
        {
            get
            {
                return 1;
            }
        }

        public int dn_opt_TargetPbfMode
        {
            get
            {
                return 0;
            }
        }

        public int dn_opt_WrestlerMode
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// This option and every dn_opt_calc member after it, through dn_opt_CALCMBF, return 0.
        /// Only dn_opt_CALCPART_JUDGE, the last of the group, returns 1.
        /// </summary>
        public int dn_opt_UsedWeight
        {
            get
            {
                return 0;
            }
        }

        public int dn_opt_calcWeight
        {
            get
            {
                return 0;
            }
        }

        public int dn_opt_calcLBM
        {
            get
            {
                return 0;
            }
        }

        public int dn_opt_calcSLM
        {
            get
            {
                return 0;
            }
        }

        public int dn_opt_calcTBW
        {
            get
            {
                return 0;
            }
        }

        public int dn_opt_calcPROTEIN
        {
            get
            {
                return 0;
            }
        }

        public int dn_opt_calcMINERAL
        {
            get
            {
                return 0;
            }
        }

        public int dn_opt_calcBODYFAT
        {
            get
            {
                return 0;
            }
        }

        public int dn_opt_calcPBFRATE
        {
            get
            {
                return 0;
            }
        }

        public int dn_opt_calcSLM_PART
        {
            get
            {
                return 0;
            }
        }

        public int dn_opt_calcLBM_PART
        {
            get
            {
                return 0;
            }
        }

        public int dn_opt_calcBCM
        {
            get
            {
                return 0;
            }
        }

        public int dn_opt_calcBONESLIM
        {
            get
            {
                return 0;
            }
        }

        public int dn_opt_calcBMI
        {
            get
            {
                return 0;
            }
        }

        public int dn_opt_CALCMBF
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// The one calculation-group option returning 1, closing the block of 0-or-1 switches
        /// before the serial-port settings.
        /// </summary>
        public int dn_opt_CALCPART_JUDGE
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// The setter stores into this field and the getter returns it, so an assigned port
        /// number is read back through dn_opt_com1_port.
        /// </summary>
        private int _dn_opt_com1_port = 1;

        /// <summary>
        /// Reports the port last assigned, port 1 until then.
        /// </summary>
        public int dn_opt_com1_port
        {
            get
            {
                return _dn_opt_com1_port;
            }
            // Accepts any int with no range check, so 0 or a negative number is stored and
            // returned unchanged by the getter.
            set
            {
                _dn_opt_com1_port = value;
            }
        }

        /// <summary>
        /// Port 1 speed. With 8 data bits, no parity and one stop bit plus the start bit, each
        /// character takes 10 bit times, so 38400 baud carries at most 3840 characters per second.
        /// </summary>
        public int dn_opt_com1_baudrate
        {
            get
            {
                return 38400;
            }
        }

        /// <summary>
        /// Together with the parity and stop-bit getters below, this gives port 1 the frame 8 data
        /// bits, no parity, one stop bit.
        /// </summary>
        public int dn_opt_com1_databit
        {
            get
            {
                return 8;
            }
        }

        /// <summary>
        /// Parity.None adds no parity bit to the frame, which is why a port-1 character is 10 bits
        /// long.
        /// </summary>
        public System.IO.Ports.Parity de_opt_com1_parity
        {
            get
            {
                return System.IO.Ports.Parity.None;
            }
        }

        /// <summary>
        /// StopBits.One ends each port-1 character with a single stop bit.
        /// </summary>
        public System.IO.Ports.StopBits de_opt_com1_stopbit
        {
            get
            {
                return System.IO.Ports.StopBits.One;
            }
        }

        /// <summary>
        /// Same pattern as com1: the stored value is what the getter returns.
        /// </summary>
        private int _dn_opt_com2_port = 1;

        public int dn_opt_com2_port
        {
            // Reports the port last assigned, port 1 until then.
            get
            {
                return _dn_opt_com2_port;
            }
            // Like the port-1 setter, it stores any int unchecked. The getter returns whatever was
            // last assigned.
            set
            {
                _dn_opt_com2_port = value;
            }
        }

        /// <summary>
        /// Port 2 is much slower than port 1. With 8 data bits, even parity and two stop bits, each
        /// character is 1 + 8 + 1 + 2 = 12 bit times, so 1200 baud carries 100 characters per
        /// second, against 3840 on port 1.
        /// </summary>
        public int dn_opt_com2_baudrate
        {
            get
            {
                return 1200;
            }
        }

        /// <summary>
        /// Port 2 also uses 8 data bits; the two ports differ only in speed, parity and stop bits.
        /// </summary>
        public int dn_opt_com2_databit
        {
            get
            {
                return 8;
            }
        }

        /// <summary>
        /// Even parity sets the extra bit so that the count of 1 bits in the data plus parity is
        /// even. The other end must use the same setting, or characters are flagged as parity
        /// errors.
        /// </summary>
        public System.IO.Ports.Parity de_opt_com2_parity
        {
            get
            {
                return System.IO.Ports.Parity.Even;
            }
        }

        /// <summary>
        /// Two stop bits lengthen each port-2 character to 12 bit times, as traced at
        /// dn_opt_com2_baudrate.
        /// </summary>
        public System.IO.Ports.StopBits de_opt_com2_stopbit
        {
            get
            {
                return System.IO.Ports.StopBits.Two;
            }
        }

        /// <summary>
        /// Fixed machine type, read by callers the same way as the other enum getters.
        /// </summary>
        public enm_MachineType de_opt_machine_type
        {
            get
            {
                return enm_MachineType.BCA;
            }
        }

        /// <summary>
        /// Width 224 and, below, height 24 for the member file. Unlike the logo, no size value is
        /// given for this file here.
        /// </summary>
        public int nMemberFileWidth
        {
            get
            {
                return 224;
            }
        }

        public int nMemberFileHeight
        {
            get
            {
                return 24;
            }
        }

        /// <summary>
        /// 2590 is exactly 296 × 70 / 8 (20720 / 8), the logo width and height below. Changing
        /// either dimension without this value breaks that equality.
        /// </summary>
        public int nLogoFileSize
        {
            get
            {
                return 2590;
            }
        }

        /// <summary>
        /// 296 is a multiple of 8 (37 × 8), which is what lets 296 × 70 / 8 come out as the whole
        /// number 2590.
        /// </summary>
        public int nLogoFileWidth
        {
            get
            {
                return 296;
            }
        }

        public int nLogoFileHeight
        {
            get
            {
                return 70;
            }
        }

        /// <summary>
        /// Typed as byte and returning 1. A caller compares against the number 1, not a bool, and
        /// this class reads no image data with it.
        /// </summary>
        public byte byteOnePixelValue
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Only the first of the five print options returns true. bPrintOpton_2 through
        /// bPrintOpton_5 all return false.
        /// </summary>
        public bool bPrintOpton_1
        {
            get
            {
                return true;
            }
        }

        public bool bPrintOpton_2
        {
            get
            {
                return false;
            }
        }

        public bool bPrintOpton_3
        {
            get
            {
                return false;
            }
        }

        public bool bPrintOpton_4
        {
            get
            {
                return false;
            }
        }

        public bool bPrintOpton_5
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// All three study-panel switches return false.
        /// </summary>
        public bool bStudyPanel_1
        {
            get
            {
                return false;
            }
        }

        public bool bStudyPanel_2
        {
            get
            {
                return false;
            }
        }

        public bool bStudyPanel_3
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Read-only: there is no setter, so a caller cannot change the value through this
        /// property.
        /// </summary>
        public bool IsMachineCertification
        {
            get
            {
                return _IsMachineCertification;
            }
        }

        /// <summary>
        /// Both fields are assigned before the check because fuIsAssigned is given m_LANG.
        /// de_opt_language is a constant getter, so it can be read here before any other setup.
        /// </summary>
        public uBCA_BC300_EN_1_0_00(uUCOM m_TempCOM, uLANG m_TempLang)
        {
            m_UCOM = m_TempCOM;
            m_LANG = m_TempLang;

            // The caller's language object is kept only when fuIsAssigned reports it as assigned.
            // Otherwise the field is overwritten, and the object the caller passed is not the one
            // used afterwards.
            if (!m_UCOM.fuIsAssigned(m_LANG))
            {
                // Loads for de_opt_language, KOR here, and stores the result as returned without a
                // further check.
                m_LANG = m_UCOM.fuLoadFromDBSetLangLibrary(de_opt_language);
            }
        }

        /// <summary>
        /// Builds a new dictionary on every call, so a caller can fill in values without affecting
        /// what the next call returns. Keys use the default comparer, which is case-sensitive.
        /// "VSR_min_limit" is stored with capitals while "vsr" is not, so looking up
        /// "vsr_min_limit" fails and ContainsKey returns false.
        /// </summary>
        public Dictionary<string, string> fuGetMachineProtocol()
        {
            // The collection initializer calls Add once per entry. A key repeated anywhere in this
            // list would throw ArgumentException every time the method runs, so a new key must not
            // duplicate an existing one, including ones spelled unusually such as
            // "rigth_hand_water" and "left_hand_bmf".
            Dictionary<string, string> userData = new Dictionary<string, string>()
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
                { "edema", string.Empty },
                { "bujong_judge_min", string.Empty },
                { "bujong_judge_low", string.Empty },
                { "bujong_judge_top", string.Empty },
                { "bujong_judge_max", string.Empty },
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
                { "fat", string.Empty },
                { "fat_low", string.Empty },
                { "fat_top", string.Empty },
                { "waist_measurement", string.Empty },
                { "vfa_05_year", string.Empty },
                { "vfa_10_year", string.Empty },
                { "vfa_15_year", string.Empty },
                { "vfa_20_year", string.Empty },
                { "bmr_05_year", string.Empty },
                { "bmr_10_year", string.Empty },
                { "bmr_15_year", string.Empty },
                { "bmr_20_year", string.Empty },
                { "impedance", string.Empty },
                { "left_hand_impedance_1k", string.Empty },
                { "right_hand_impedance_1k", string.Empty },
                { "left_foot_impedance_1k", string.Empty },
                { "right_foot_impedance_1k", string.Empty },
                { "trunk_impedance_1k", string.Empty },
                { "left_hand_impedance_5k", string.Empty },
                { "right_hand_impedance_5k", string.Empty },
                { "left_foot_impedance_5k", string.Empty },
                { "right_foot_impedance_5k", string.Empty },
                { "trunk_impedance_5k", string.Empty },
                { "left_hand_impedance_50k", string.Empty },
                { "right_hand_impedance_50k", string.Empty },
                { "left_foot_impedance_50k", string.Empty },
                { "right_foot_impedance_50k", string.Empty },
                { "trunk_impedance_50k", string.Empty },
                { "left_hand_impedance_250k", string.Empty },
                { "right_hand_impedance_250k", string.Empty },
                { "left_foot_impedance_250k", string.Empty },
                { "right_foot_impedance_250k", string.Empty },
                { "trunk_impedance_250k", string.Empty },
                { "left_hand_impedance_550k", string.Empty },
                { "right_hand_impedance_550k", string.Empty },
                { "left_foot_impedance_550k", string.Empty },
                { "right_foot_impedance_550k", string.Empty },
                { "trunk_impedance_550k", string.Empty },
                { "left_hand_impedance_1m", string.Empty },
                { "right_hand_impedance_1m", string.Empty },
                { "left_foot_impedance_1m", string.Empty },
                { "right_foot_impedance_1m", string.Empty },
                { "trunk_impedance_1m", string.Empty },
                { "left_hand_xc_1k", string.Empty },
                { "right_hand_xc_1k", string.Empty },
                { "left_foot_xc_1k", string.Empty },
                { "right_foot_xc_1k", string.Empty },
                { "trunk_xc_1k", string.Empty },
                { "left_hand_xc_5k", string.Empty },
                { "right_hand_xc_5k", string.Empty },
                { "left_foot_xc_5k", string.Empty },
                { "right_foot_xc_5k", string.Empty },
                { "trunk_xc_5k", string.Empty },
                { "left_hand_xc_50k", string.Empty },
                { "right_hand_xc_50k", string.Empty },
                { "left_foot_xc_50k", string.Empty },
                { "right_foot_xc_50k", string.Empty },
                { "trunk_xc_50k", string.Empty },
                { "left_hand_xc_250k", string.Empty },
                { "right_hand_xc_250k", string.Empty },
                { "left_foot_xc_250k", string.Empty },
                { "right_foot_xc_250k", string.Empty },
                { "trunk_xc_250k", string.Empty },
                { "left_hand_xc_550k", string.Empty },
                { "right_hand_xc_550k", string.Empty },
                { "left_foot_xc_550k", string.Empty },
                { "right_foot_xc_550k", string.Empty },
                { "trunk_xc_550k", string.Empty },
                { "left_hand_xc_1m", string.Empty },
                { "right_hand_xc_1m", string.Empty },
                { "left_foot_xc_1m", string.Empty },
                { "right_foot_xc_1m", string.Empty },
                { "trunk_xc_1m", string.Empty },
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
                { "icf", string.Empty },
                { "ecf", string.Empty },
                { "beauty_weight", string.Empty },
                { "total_score", string.Empty },
                { "pa_quantity", string.Empty },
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
                { "part_left_hand_slm_percent", string.Empty },
                { "part_right_hand_slm_percent", string.Empty },
                { "part_left_foot_slm_percent", string.Empty },
                { "part_right_foot_slm_percent", string.Empty },
                { "part_trunk_slm_percent", string.Empty },
                { "left_hand_edema_ecw", string.Empty },
                { "right_hand_edema_ecw", string.Empty },
                { "left_foot_edema_ecw", string.Empty },
                { "right_foot_edema_ecw", string.Empty },
                { "trunk_ecw", string.Empty },
                { "left_hand_edema_ecf", string.Empty },
                { "right_hand_edema_ecf", string.Empty },
                { "left_foot_edema_ecf", string.Empty },
                { "right_foot_edema_ecf", string.Empty },
                { "trunk_ecf", string.Empty },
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
                { "part_left_hand_mbf_percent", string.Empty },
                { "part_right_hand_mbf_percent", string.Empty },
                { "part_left_foot_mbf_percent", string.Empty },
                { "part_right_foot_mbf_percent", string.Empty },
                { "part_trunk_mbf_percent", string.Empty },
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
                { "weight_for_kiko", string.Empty },
                { "height_for_kiko", string.Empty },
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
                { "IsSecondPage", string.Empty }
            };
            // Returned with every value still string.Empty. Writing through the indexer to a
            // listed key replaces its value, while writing to a key not in the list adds a new
            // entry instead of failing.
            return userData;
        }

        /// <summary>
        /// This method and the eight after it, _Third through _10th, each build a new dictionary
        /// with no entries. Enumerating one does nothing, reading a key through the indexer throws
        /// KeyNotFoundException, and TryGetValue returns false.
        /// </summary>
        public Dictionary<string, string> fuGetMachineProtocol_Second()
        {
            Dictionary<string, string> userData = new Dictionary<string, string>()
            {

            };
            // Count is 0 here. A caller that loops over the keys of this result reads no fields.
            return userData;
        }

        /// <summary>
        /// Same empty result as _Second, and a new instance each call. Keys added to one returned
        /// dictionary do not appear in the next.
        /// </summary>
        public Dictionary<string, string> fuGetMachineProtocol_Third()
        {
            Dictionary<string, string> userData = new Dictionary<string, string>()
            {

            };
            return userData;
        }

        /// <summary>
        /// Empty like the others. Adding entries to this initializer would make this call return
        /// them with no change needed elsewhere in the class.
        /// </summary>
        public Dictionary<string, string> fuGetMachineProtocol_Fourth()
        {
            Dictionary<string, string> userData = new Dictionary<string, string>()
            {

            };
            return userData;
        }

        /// <summary>
        /// Empty dictionary again. The same duplicate-key rule as in fuGetMachineProtocol applies
        /// if entries are ever listed here.
        /// </summary>
        public Dictionary<string, string> fuGetMachineProtocol_5th()
        {
            Dictionary<string, string> userData = new Dictionary<string, string>()
            {

            };
            return userData;
        }
        /// <summary>
        /// Returns a new, empty dictionary; ContainsKey is false for every key.
        /// </summary>
        public Dictionary<string, string> fuGetMachineProtocol_6th()
        {
            Dictionary<string, string> userData = new Dictionary<string, string>()
            {

            };
            return userData;
        }
        /// <summary>
        /// Empty dictionary, built fresh on each call like its neighbours.
        /// </summary>
        public Dictionary<string, string> fuGetMachineProtocol_7th()
        {
            Dictionary<string, string> userData = new Dictionary<string, string>()
            {

            };
            return userData;
        }
        /// <summary>
        /// Empty dictionary; reading any key through the indexer throws KeyNotFoundException.
        /// </summary>
        public Dictionary<string, string> fuGetMachineProtocol_8th()
        {
            Dictionary<string, string> userData = new Dictionary<string, string>()
            {

            };
            return userData;
        }

        /// <summary>
        /// Empty dictionary, identical in behaviour to _Second.
        /// </summary>
        public Dictionary<string, string> fuGetMachineProtocol_9th()
        {
            Dictionary<string, string> userData = new Dictionary<string, string>()
            {

            };
            return userData;
        }

        /// <summary>
        /// The last numbered variant, also returning a new dictionary with no entries.
        /// </summary>
        public Dictionary<string, string> fuGetMachineProtocol_10th()
        {
            Dictionary<string, string> userData = new Dictionary<string, string>()
            {

            };
            return userData;
        }

        /// <summary>
        /// Returns a new string array of length 0. A foreach over it runs no iterations, and
        /// reading index 0 throws IndexOutOfRangeException.
        /// </summary>
        public string[] fuGetInterfaceProtocol_kids()
        {
            string[] m_returnValue =
            {

            };
            // Length is 0, so a caller that checks Length before indexing gets no elements back.
            return m_returnValue;
        }
    }
}
