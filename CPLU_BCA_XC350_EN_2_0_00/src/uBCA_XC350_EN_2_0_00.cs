/*
 * Describes one measuring device to the host through iDEVICE. It holds fixed options and serial
 * settings, names the result fields the device reports, builds serial command frames, reads
 * replies, and draws the first printed result page. Most command frames are a command string
 * turned into bytes and wrapped by m_UCOM.fuGetCheckSendData. fuReceive_Data_Analyze maps replies
 * to an enm_Serial_Status and stores the sub version that fuGetInterfaceProtocol_adult checks, so
 * a version reply must come first for the longer field list. GetPrintInterfaceData_Page1 reads
 * values through m_UCOM.GetInterData, stores graph geometry on m_UCOM before drawing, and moves
 * the shared offsets m_UCOM.sngCurrentX and sngCurrentY between its blocks.
 */
#region

using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.IO.Ports;
using System.Windows.Forms;
using ZENNENIX;
using PRIRENOR;
using CPLI_DEVICE;
using TALVITEC;


#endregion

namespace CPLU_BCA_XC350_EN_2_0_00
{
    /// <summary>
    /// Apart from the two COM port numbers, every option, size and flag property returns a constant
    /// written in its getter. Changing a device limit, a serial speed or a print size therefore
    /// means editing that getter; there is no table or file behind these values.
    /// </summary>
    public class uBCA_XC350_EN_2_0_00 : iDEVICE
    {

        #region 전역변수선언-상수선언,변수선언,구조체,클래스

        /// <summary>
        /// Supplied by the caller and never replaced. Nearly every method reads input values,
        /// draws, logs and frames bytes through it. The printing and reply code also leave state on
        /// it: graph geometry structs, the drawing offsets sngCurrentX and sngCurrentY, and the sub
        /// version and device counters. Because that state is shared, a later call sees whatever an
        /// earlier one left there.
        /// </summary>
        private uUCOM m_UCOM;
        /// <summary>
        /// Message library used for the gender text, the model detail caption, the QR help line and
        /// the impedance note on the printed page. After construction it is either the library the
        /// caller gave or one loaded for de_opt_language.
        /// </summary>
        private uLANG m_LANG;

        /// <summary>
        /// Starts false, and no member of this class assigns it, so IsMachineCertification reports
        /// false for this device.
        /// </summary>
        private bool _IsMachineCertification = false;

        #region Other_장비설정

        /// <summary>
        /// 장비지역에 대한 정의
        /// </summary>
        public string ds_opt_region
        {
            // Fixed region identifier returned to the host; it matches the class name character
            // for character.
            get { return "BCA_XC350_EN_2_0_00"; }
        }

        /// <summary>
        /// 업로드파일에서 사용하는 장비지역명 정의
        /// </summary>
        public string ds_opt_machinename
        {
            // This device supplies no machine name for upload files, so an empty string is
            // returned.
            get
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Default language of the device. The constructor passes it to fuLoadFromDBSetLangLibrary
        /// when no usable language library is given.
        /// </summary>
        public enm_LANGuage de_opt_language
        {
            get { return enm_LANGuage.ENG; }
        }

        /// <summary>
        /// Reports that BMI is applied in INTERNAL mode. The print page draws the bmi value it
        /// receives and does not compute one itself.
        /// </summary>
        public enm_BMI de_opt_Apply_BMI
        {
            get { return enm_BMI.INTERNAL; }
        }

        /// <summary>
        /// Input limits offered to the host: age 1 to 99, height 50 to 220, weight 10 to 270.
        /// Whether a bound is inclusive, and in which unit it applies, is decided where these
        /// values are read.
        /// </summary>
        public int dn_opt_min_age
        {
            get { return 1; }
        }

        public int dn_opt_max_age
        {
            get { return 99; }
        }

        public int dn_opt_min_height
        {
            get { return 50; }
        }

        public int dn_opt_max_height
        {
            get { return 220; }
        }

        public int dn_opt_min_weight
        {
            get { return 10; }
        }

        public int dn_opt_max_weight
        {
            get { return 270; }
        }

        /// <summary>
        /// Returns 9. fuGetSendMember pads the ID to m_UCOM.gnu_SYS_Use_ID_Number, not to this
        /// property, so the frame width follows the helper's value.
        /// </summary>
        public int dn_opt_Use_ID_Number
        {
            get { return 9; }
        }

        public int dn_opt_Use_NAME_Number
        {
            get { return 25; }
        }

        /// <summary>
        /// Fixed switches reported to the host. KorAgeApply, Interface, USB_Mode, UseExcel,
        /// Result_Paper, both PBF options, Waist_Display and TargetPbfMode return 1. Char_ID_Used,
        /// both Kiko displays, OptionBarcode, WrestlerMode and UsedWeight return 0. UnitMode alone
        /// returns 2.
        /// </summary>
        public int dn_opt_KorAgeApply
        {
            get { return 1; }
        }

        public int dn_opt_Interface
        {
            get { return 1; }
        }

        public int dn_opt_Char_ID_Used
        {
            get { return 0; }
        }

        public int dn_opt_USB_Mode
        {
            get { return 1; }
        }

        public int dn_opt_Kiko_WHR_VSR_Display
        {
            get { return 0; }
        }

        public int dn_opt_Kiko_Display
        {
            get { return 0; }
        }

        public int dn_opt_UseExcel
        {
            get { return 1; }
        }

        public int dn_opt_Result_Paper
        {
            get { return 1; }
        }

        /// <summary>
        /// Returns 2, but the drawing code and the member frame branch on m_UCOM.gnu_SYS_UnitMode
        /// instead, where 0 selects centimetres. This value therefore does not steer those
        /// branches.
        /// </summary>
        public int dn_opt_UnitMode
        {
            get { return 2; }
        }

        public int dn_opt_OptionPBF3
        {
            get { return 1; }
        }

        public int dn_opt_OptionPBF75
        {
            get { return 1; }
        }

        public int dn_opt_OptionBarcode
        {
            get { return 0; }
        }

        public int dn_opt_Waist_Display
        {
            get { return 1; }
        }

        public int dn_opt_TargetPbfMode
        {
            get { return 1; }
        }

        public int dn_opt_WrestlerMode
        {
            get { return 0; }
        }

        public int dn_opt_UsedWeight
        {
            get { return 0; }
        }

        /// <summary>
        /// Of the fifteen calc flags from calcWeight down to CALCPART_JUDGE, only calcSLM_PART and
        /// calcLBM_PART return 1; every other one returns 0.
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

        public int dn_opt_calcBODYFAT
        {
            get { return 0; }
        }

        public int dn_opt_calcPBFRATE
        {
            get { return 0; }
        }

        public int dn_opt_calcSLM_PART
        {
            get { return 1; }
        }

        public int dn_opt_calcLBM_PART
        {
            get { return 1; }
        }

        public int dn_opt_calcBCM
        {
            get { return 0; }
        }

        public int dn_opt_calcBONESLIM
        {
            get { return 0; }
        }

        public int dn_opt_calcBMI
        {
            get { return 0; }
        }

        public int dn_opt_CALCMBF
        {
            get { return 0; }
        }

        public int dn_opt_CALCPART_JUDGE
        {
            get { return 0; }
        }
        #endregion 장비설정

        #region ComPort설정
        /// <summary>
        /// The first port number is the only setting of the first link that the host may change,
        /// and it starts at 1. The rest of that link is fixed at 230400 baud, 8 data bits, no
        /// parity and one stop bit.
        /// </summary>
        public int dn_opt_com1_port
        {
            get { return _dn_opt_com1_port; }
            set { _dn_opt_com1_port = value; }
        }
        /// <summary>
        /// Backing store for the first port number. No check limits the value assigned through the
        /// setter, so a zero or negative port is stored as given.
        /// </summary>
        private int _dn_opt_com1_port = 1;
        public int dn_opt_com1_baudrate
        {
            get { return 230400; }
        }

        public int dn_opt_com1_databit
        {
            get { return 8; }
        }

        public Parity de_opt_com1_parity
        {
            get { return Parity.None; }
        }

        public StopBits de_opt_com1_stopbit
        {
            get { return StopBits.One; }
        }

        /// <summary>
        /// Second link: the port number is settable and starts at 1. The rest is fixed at 1200
        /// baud, 8 data bits, even parity and two stop bits, which is a different framing from the
        /// first link.
        /// </summary>
        public int dn_opt_com2_port
        {
            get { return _dn_opt_com2_port; }
            set { _dn_opt_com2_port = value; }
        }
        /// <summary>
        /// Backing store for the second port number; the setter assigns it without any range check.
        /// </summary>
        private int _dn_opt_com2_port = 1;
        public int dn_opt_com2_baudrate
        {
            get { return 1200; }
        }

        public int dn_opt_com2_databit
        {
            get { return 8; }
        }

        public Parity de_opt_com2_parity
        {
            get { return Parity.Even; }
        }

        public StopBits de_opt_com2_stopbit
        {
            get { return StopBits.Two; }
        }
        #endregion ComPort설정

        #region 출력관련설정

        /// <summary>
        /// 기기타입 설정
        /// </summary>
        public enm_MachineType de_opt_machine_type
        {
            // Reports the machine type as BCA to the host.
            get { return enm_MachineType.BCA; }
        }

        /// <summary>
        /// Member image size: width 224 and height 24. fuGetSendMember formats the width with four
        /// digits and the height with three, giving "0224" and "024".
        /// </summary>
        public int nMemberFileWidth
        {
            get { return 224; }
        }

        public int nMemberFileHeight
        {
            get { return 24; }
        }

        /// <summary>
        /// The logo size matches one bit per pixel: 384 × 120 = 46080 pixels, and 46080 / 8 = 5760
        /// bytes. fuGetSendLogoImg passes this size with the width and height each reduced by one,
        /// so the converter receives 383 and 119.
        /// </summary>
        public int nLogoFileSize
        {
            get { return 5760; }
        }

        public int nLogoFileWidth
        {
            get { return 384; }
        }

        public int nLogoFileHeight
        {
            get { return 120; }
        }

        /// <summary>
        /// Pixel value handed to the logo converter together with the three logo sizes above.
        /// </summary>
        public byte byteOnePixelValue
        {
            get { return 1; }
        }
        /// <summary>
        /// Of the five print options only option 1 is on; the other four return false.
        /// </summary>
        public bool bPrintOpton_1
        {
            get { return true; }
        }
        public bool bPrintOpton_2
        {
            get { return false; }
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
        /// All three study panels are off for this device.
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

        /// <summary>
        /// 기기MD인증여부
        /// </summary>
        public bool IsMachineCertification
        {
            // Read-only view of _IsMachineCertification.
            get { return _IsMachineCertification; }
        }

        #endregion 출력관련설정

        #region 출력-배경명 설정
        /// <summary>
        /// Background files for page one: a colour metafile, a black-and-white metafile and a
        /// preview image. They are passed in that order to m_UCOM.GetPrintInterfaceBackground
        /// together with bIsReal, which decides which one is used.
        /// </summary>
        private String sPrintColorPage1 = "XC350 NEW MAIN.wmf";
        private String sPrintBlackPage1 = "XC350 NEW MAIN BLACK.wmf";
        private String sPrintPreviewPage1 = "XC350 NEW MAIN.jpg";

        /// <summary>
        /// The page two names are empty, and GetPrintInterfaceData_Page2 draws nothing, so no
        /// second background is ever requested.
        /// </summary>
        private String sPrintColorPage2 = string.Empty;
        private String sPrintBlackPage2 = string.Empty;
        private String sPrintPreviewPage2 = string.Empty;
        #endregion 출력-배경명 설정

        #endregion 전역변수선언-상수선언,변수선언,구조체,클래스

        #region Init

        /// <summary>
        /// Stores the two collaborators and builds no other state. Geometry, protocol tables and
        /// frames are produced on demand by the methods below.
        /// </summary>
        public uBCA_XC350_EN_2_0_00(uUCOM m_TempCOM, uLANG m_TempLang)
        {
            m_UCOM = m_TempCOM;

            m_LANG = m_TempLang;

            // When the passed library is not assigned, a library for de_opt_language is loaded.
            // This ensures the later m_LANG calls in the print code always have a library to read
            // from.
            if (!m_UCOM.fuIsAssigned(m_LANG))
            {
                m_LANG = m_UCOM.fuLoadFromDBSetLangLibrary(de_opt_language);
            }
        }

        #endregion Init
        #region Get_Function

        #region Get_GetMachineProtocol
        /// <summary>
        /// Builds a fresh dictionary on each call, holding every result field the device can report
        /// mapped to an empty string, for the caller to fill. Add throws ArgumentException on a
        /// repeated key. Any new key must therefore differ from all existing ones, and with the
        /// default comparer the difference may be only in letter case.
        /// </summary>
        public Dictionary<string, string> fuGetMachineProtocol()
        {
            Dictionary<string, string> dicDTResult = new Dictionary<string, string>();

            // The command field comes first, then the reception date and ID, then the subject's
            // height, weight, sex and age, then the measured quantities.
            dicDTResult.Add("protocol_command", string.Empty);

            dicDTResult.Add("received_date", string.Empty);
            dicDTResult.Add("id_number", string.Empty);

            dicDTResult.Add("height", string.Empty);
            dicDTResult.Add("weight", string.Empty);
            dicDTResult.Add("sex", string.Empty);
            dicDTResult.Add("age", string.Empty);

            dicDTResult.Add("pbf_rate", string.Empty);
            dicDTResult.Add("mbf_quantity", string.Empty);
            dicDTResult.Add("lbm_quantity", string.Empty);
            dicDTResult.Add("tbw_quantity", string.Empty);

            // The two null_data keys stay in the table as named placeholders between the real
            // fields, so removing them changes the set of keys a caller fills.
            dicDTResult.Add("null_data_1", string.Empty);
            dicDTResult.Add("std_weight", string.Empty);
            dicDTResult.Add("null_data_2", string.Empty);
            dicDTResult.Add("bmr", string.Empty);
            dicDTResult.Add("impedance", string.Empty);
            dicDTResult.Add("fat_type", string.Empty);
            dicDTResult.Add("fat_xy", string.Empty);
            dicDTResult.Add("protein_quantity", string.Empty);
            dicDTResult.Add("muscle_quantity", string.Empty);
            dicDTResult.Add("mineral_quantity", string.Empty);
            dicDTResult.Add("bcm_in_water", string.Empty);
            dicDTResult.Add("bcm_out_water", string.Empty);
            dicDTResult.Add("bcm", string.Empty);
            dicDTResult.Add("muscle_standard", string.Empty);
            dicDTResult.Add("muscle_control_value", string.Empty);

            // Lean mass limits appear here as a top and low pair; lbm_min_limit and lbm_max_limit
            // are added much later in the table.
            dicDTResult.Add("lbm_top_limit", string.Empty);
            dicDTResult.Add("lbm_low_limit", string.Empty);

            dicDTResult.Add("reserved", string.Empty);
            dicDTResult.Add("right_hand_muscle", string.Empty);
            dicDTResult.Add("left_hand_muscle", string.Empty);
            dicDTResult.Add("right_foot_muscle", string.Empty);
            dicDTResult.Add("left_foot_muscle", string.Empty);
            dicDTResult.Add("trunk_muscle", string.Empty);
            dicDTResult.Add("mvf_quantity", string.Empty);
            dicDTResult.Add("msf_quantity", string.Empty);
            dicDTResult.Add("whr_rate", string.Empty);
            dicDTResult.Add("whr_level", string.Empty);
            dicDTResult.Add("whr_type", string.Empty);
            dicDTResult.Add("body_age", string.Empty);

            dicDTResult.Add("weight_control_value", string.Empty);
            dicDTResult.Add("mbf_control_value", string.Empty);
            dicDTResult.Add("lbm_control_value", string.Empty);

            dicDTResult.Add("calory", string.Empty);
            dicDTResult.Add("mbf_standard_under", string.Empty);
            dicDTResult.Add("mbf_standard", string.Empty);
            dicDTResult.Add("mbf_standard_over", string.Empty);
            dicDTResult.Add("mbf_control_step", string.Empty);
            dicDTResult.Add("standard_beauty_weight", string.Empty);
            dicDTResult.Add("edema", string.Empty);
            dicDTResult.Add("vfa", string.Empty);

            dicDTResult.Add("right_hand_mbf", string.Empty);
            dicDTResult.Add("left_hand_bmf", string.Empty);
            dicDTResult.Add("right_foot_mbf", string.Empty);
            dicDTResult.Add("left_foot_mbf", string.Empty);
            dicDTResult.Add("trunk_mbf", string.Empty);

            dicDTResult.Add("muscle_grade_i", string.Empty);
            dicDTResult.Add("muscle_grade_ii", string.Empty);
            dicDTResult.Add("mbf_grade_i", string.Empty);
            dicDTResult.Add("mbf_grade_ii", string.Empty);
            dicDTResult.Add("protein_top_limit", string.Empty);
            dicDTResult.Add("protein_low_limit", string.Empty);
            dicDTResult.Add("mineral_top_limit", string.Empty);
            dicDTResult.Add("mineral_low_limit", string.Empty);

            // Four-limit groups follow for weight, bmi, pbf, muscle, tbw, mbf and VSR, each in
            // min, low, top, max order. The print page reads the same weight, bmi, pbf and mbf
            // names through GetInterData when it draws band marks.
            dicDTResult.Add("weight_min_limit", string.Empty);
            dicDTResult.Add("weight_low_limit", string.Empty);
            dicDTResult.Add("weight_top_limit", string.Empty);
            dicDTResult.Add("weight_max_limit", string.Empty);

            dicDTResult.Add("bmi_min_limit", string.Empty);
            dicDTResult.Add("bmi_low_limit", string.Empty);
            dicDTResult.Add("bmi_top_limit", string.Empty);
            dicDTResult.Add("bmi_max_limit", string.Empty);

            dicDTResult.Add("pbf_min_limit", string.Empty);
            dicDTResult.Add("pbf_low_limit", string.Empty);
            dicDTResult.Add("pbf_top_limit", string.Empty);
            dicDTResult.Add("pbf_max_limit", string.Empty);

            dicDTResult.Add("muscle_min_limit", string.Empty);
            dicDTResult.Add("muscle_low_limit", string.Empty);
            dicDTResult.Add("muscle_top_limit", string.Empty);
            dicDTResult.Add("muscle_max_limit", string.Empty);

            dicDTResult.Add("tbw_min_limit", string.Empty);
            dicDTResult.Add("tbw_low_limit", string.Empty);
            dicDTResult.Add("tbw_top_limit", string.Empty);
            dicDTResult.Add("tbw_max_limit", string.Empty);

            dicDTResult.Add("mbf_min_limit", string.Empty);
            dicDTResult.Add("mbf_low_limit", string.Empty);
            dicDTResult.Add("mbf_top_limit", string.Empty);
            dicDTResult.Add("mbf_max_limit", string.Empty);

            // The VSR limit keys are written in upper case while vsr below is lower case. With the
            // default case-sensitive comparer, vsr_min_limit would not find VSR_min_limit.
            dicDTResult.Add("VSR_min_limit", string.Empty);
            dicDTResult.Add("VSR_low_limit", string.Empty);
            dicDTResult.Add("VSR_top_limit", string.Empty);
            dicDTResult.Add("VSR_max_limit", string.Empty);

            dicDTResult.Add("vsr", string.Empty);
            dicDTResult.Add("protein_grade", string.Empty);
            dicDTResult.Add("mineral_grade", string.Empty);
            dicDTResult.Add("lbm_grade", string.Empty);
            dicDTResult.Add("beauty_weight", string.Empty);
            dicDTResult.Add("sys", string.Empty);
            dicDTResult.Add("mean", string.Empty);
            dicDTResult.Add("dias", string.Empty);
            dicDTResult.Add("pulse", string.Empty);
            dicDTResult.Add("prp", string.Empty);

            dicDTResult.Add("waist_measurement", string.Empty);		//허리둘레
            dicDTResult.Add("right_hand_edema_ecf", string.Empty);
            dicDTResult.Add("right_hand_edema_ecw", string.Empty);
            dicDTResult.Add("left_hand_edema_ecf", string.Empty);
            dicDTResult.Add("left_hand_edema_ecw", string.Empty);
            dicDTResult.Add("right_foot_edema_ecf", string.Empty);
            dicDTResult.Add("right_foot_edema_ecw", string.Empty);
            dicDTResult.Add("left_foot_edema_ecf", string.Empty);
            dicDTResult.Add("left_foot_edema_ecw", string.Empty);
            dicDTResult.Add("trunk_ecf", string.Empty);
            dicDTResult.Add("trunk_ecw", string.Empty);

            dicDTResult.Add("bujong_judge", string.Empty);
            dicDTResult.Add("bujong_judge_top", string.Empty);
            dicDTResult.Add("bujong_judge_low", string.Empty);

            dicDTResult.Add("right_hand_lbm", string.Empty);
            dicDTResult.Add("left_hand_lbm", string.Empty);
            dicDTResult.Add("right_foot_lbm", string.Empty);
            dicDTResult.Add("left_foot_lbm", string.Empty);
            dicDTResult.Add("trunk_lbm", string.Empty);

            dicDTResult.Add("ecw_top", string.Empty);
            dicDTResult.Add("ecw_low", string.Empty);
            dicDTResult.Add("icw_top", string.Empty);
            dicDTResult.Add("icw_low", string.Empty);

            dicDTResult.Add("lbm_min_limit", string.Empty);
            dicDTResult.Add("lbm_max_limit", string.Empty);

            dicDTResult.Add("kiko_height", string.Empty);
            dicDTResult.Add("kiko_height_x", string.Empty);
            dicDTResult.Add("kiko_height_y", string.Empty);
            dicDTResult.Add("bmi", string.Empty);
            dicDTResult.Add("fat", string.Empty);
            dicDTResult.Add("goal_target_pbf", string.Empty);
            dicDTResult.Add("goal_predicted_weight", string.Empty);
            dicDTResult.Add("goal_predicted_fat_mass", string.Empty);
            dicDTResult.Add("goal_control", string.Empty);

            dicDTResult.Add("wrestler_target_pbf", string.Empty);
            dicDTResult.Add("wrestler_min_weight", string.Empty);
            dicDTResult.Add("wrestler_fat_mass", string.Empty);

            // The last three keys share names with values the print code reads through
            // GetInterData. dex_mode and bmr_mode feed fuDrawDEXAndBMRComment at the bottom of
            // page one.
            dicDTResult.Add("IsKgLb", string.Empty);
            dicDTResult.Add("dex_mode", string.Empty);
            dicDTResult.Add("bmr_mode", string.Empty);

            return dicDTResult;
        }
        /// <summary>
        /// The second to tenth protocol tables are empty for this device, so a caller iterating
        /// them gets no keys; each call returns a new, empty dictionary.
        /// </summary>
        public Dictionary<string, string> fuGetMachineProtocol_Second()
        {
            Dictionary<string, string> dicDTResult = new Dictionary<string, string>();
            return dicDTResult;
        }
        public Dictionary<string, string> fuGetMachineProtocol_Third()
        {
            Dictionary<string, string> dicDTResult = new Dictionary<string, string>();
            return dicDTResult;
        }
        public Dictionary<string, string> fuGetMachineProtocol_Fourth()
        {
            Dictionary<string, string> dicDTResult = new Dictionary<string, string>();
            return dicDTResult;
        }

        public Dictionary<string, string> fuGetMachineProtocol_5th()
        {
            return new Dictionary<string, string>();
        }
        public Dictionary<string, string> fuGetMachineProtocol_6th()
        {
            return new Dictionary<string, string>();
        }
        public Dictionary<string, string> fuGetMachineProtocol_7th()
        {
            return new Dictionary<string, string>();
        }
        public Dictionary<string, string> fuGetMachineProtocol_8th()
        {
            return new Dictionary<string, string>();
        }
        public Dictionary<string, string> fuGetMachineProtocol_9th()
        {
            return new Dictionary<string, string>();
        }
        public Dictionary<string, string> fuGetMachineProtocol_10th()
        {
            return new Dictionary<string, string>();
        }
        #endregion GetMachineProtocol

        #region Get_GetInterfaceProtocol

        /// <summary>
        /// No child field list exists for this device; the array is empty.
        /// </summary>
        public string[] fuGetInterfaceProtocol_kids()
        {
            return new string[] { };
        }

        /// <summary>
        /// Returns the ordered field names for an adult record. The list is chosen by
        /// m_UCOM.gsu_SYS_SubMain_Version, which fuReceive_Data_Analyze sets from a V reply. Before
        /// such a reply the version holds whatever value the helper started with.
        /// </summary>
        public string[] fuGetInterfaceProtocol_adult()
        {
            string[] strResult;

            int n = 0;

            // Ordinal, case-sensitive comparison with "X4". The longer list adds 13 names right
            // after inter_GraphLBMPercent: the five segment lean values with their five
            // percentages, bujong_judge, edema and inter_bodycomment.
            if (m_UCOM.gsu_SYS_SubMain_Version.Equals("X4"))
            {
                // Each array is sized to its exact count, 57 here and 44 below. Adding a name
                // without growing the size makes the n++ assignment throw
                // IndexOutOfRangeException.
                strResult = new string[57];
                strResult[n++] = "id_number";
                strResult[n++] = "mname";
                strResult[n++] = "received_date";
                strResult[n++] = "received_time";
                strResult[n++] = "height";
                strResult[n++] = "weight";
                strResult[n++] = "age";
                strResult[n++] = "sex";
                strResult[n++] = "weight_low_limit";
                strResult[n++] = "weight_top_limit";
                strResult[n++] = "std_weight";
                strResult[n++] = "lbm_quantity";
                strResult[n++] = "lbm_low_limit";
                strResult[n++] = "lbm_top_limit";
                strResult[n++] = "mbf_quantity";
                strResult[n++] = "mbf_low_limit";
                strResult[n++] = "mbf_top_limit";
                strResult[n++] = "tbw_quantity";
                strResult[n++] = "tbw_low_limit";
                strResult[n++] = "tbw_top_limit";
                strResult[n++] = "bcm_in_water";
                strResult[n++] = "icw_low";
                strResult[n++] = "icw_top";
                strResult[n++] = "bcm_out_water";
                strResult[n++] = "ecw_low";
                strResult[n++] = "ecw_top";
                // Names starting with inter_ do not appear in fuGetMachineProtocol. The graph
                // percentages among them are the same keys the print page reads for bar lengths.
                strResult[n++] = "inter_GraphWeightPercent";
                strResult[n++] = "inter_GraphBMIPercent";
                strResult[n++] = "inter_GraphPBFPercent";
                strResult[n++] = "inter_GraphLBMPercent";
                strResult[n++] = "left_hand_lbm";
                strResult[n++] = "inter_left_hand_lbm_percent";
                strResult[n++] = "right_hand_lbm";
                strResult[n++] = "inter_right_hand_lbm_percent";
                strResult[n++] = "left_foot_lbm";
                strResult[n++] = "inter_left_foot_lbm_percent";
                strResult[n++] = "right_foot_lbm";
                strResult[n++] = "inter_right_foot_lbm_percent";
                strResult[n++] = "trunk_lbm";
                strResult[n++] = "inter_trunk_lbm_percent";
                strResult[n++] = "bujong_judge";
                strResult[n++] = "edema";
                strResult[n++] = "inter_bodycomment";
                strResult[n++] = "bmr";
                strResult[n++] = "impedance";
                strResult[n++] = "goal_target_pbf";
                strResult[n++] = "goal_predicted_weight";
                strResult[n++] = "goal_predicted_fat_mass";
                strResult[n++] = "goal_control";
                strResult[n++] = "sys";
                strResult[n++] = "dias";
                strResult[n++] = "pulse";
                strResult[n++] = "pbf_rate";
                strResult[n++] = "region_machine_model_name";
                strResult[n++] = "bmi";
                strResult[n++] = "bmi_low_limit";
                strResult[n++] = "bmi_top_limit";
            }
            else
            {
                // Same order as the longer list with the segment and edema block removed, so every
                // position after inter_GraphLBMPercent shifts by 13. For example, bmr is index 30
                // here and index 43 in the longer list.
                strResult = new string[44];
                strResult[n++] = "id_number";
                strResult[n++] = "mname";
                strResult[n++] = "received_date";
                strResult[n++] = "received_time";
                strResult[n++] = "height";
                strResult[n++] = "weight";
                strResult[n++] = "age";
                strResult[n++] = "sex";
                strResult[n++] = "weight_low_limit";
                strResult[n++] = "weight_top_limit";
                strResult[n++] = "std_weight";
                strResult[n++] = "lbm_quantity";
                strResult[n++] = "lbm_low_limit";
                strResult[n++] = "lbm_top_limit";
                strResult[n++] = "mbf_quantity";
                strResult[n++] = "mbf_low_limit";
                strResult[n++] = "mbf_top_limit";
                strResult[n++] = "tbw_quantity";
                strResult[n++] = "tbw_low_limit";
                strResult[n++] = "tbw_top_limit";
                strResult[n++] = "bcm_in_water";
                strResult[n++] = "icw_low";
                strResult[n++] = "icw_top";
                strResult[n++] = "bcm_out_water";
                strResult[n++] = "ecw_low";
                strResult[n++] = "ecw_top";
                strResult[n++] = "inter_GraphWeightPercent";
                strResult[n++] = "inter_GraphBMIPercent";
                strResult[n++] = "inter_GraphPBFPercent";
                strResult[n++] = "inter_GraphLBMPercent";
                strResult[n++] = "bmr";
                strResult[n++] = "impedance";
                strResult[n++] = "goal_target_pbf";
                strResult[n++] = "goal_predicted_weight";
                strResult[n++] = "goal_predicted_fat_mass";
                strResult[n++] = "goal_control";
                strResult[n++] = "sys";
                strResult[n++] = "dias";
                strResult[n++] = "pulse";
                strResult[n++] = "pbf_rate";
                strResult[n++] = "region_machine_model_name";
                strResult[n++] = "bmi";
                strResult[n++] = "bmi_low_limit";
                strResult[n++] = "bmi_top_limit";
            }

            return strResult;
        }

        #endregion GetInterfaceProtocol

        #region Get_GetPrintInterfaceData

        /// <summary>
        /// 결과지 출력데이터조합
        /// </summary>
        /// <param name="bIsReal">True-실제프린트, False-프리뷰프린트</param>
        /// <param name="nStudy">스터디(가족,상담)여부</param>
        /// <param name="imgMain"></param>
        /// <param name="strTempQRFilePath"></param>
        /// <returns></returns>
        public bool GetPrintInterfaceData_Page1(bool bIsReal, int nStudy, ref Image imgMain, string strTempQRFilePath)
        {
            // Starts false and becomes true only when the try body finishes; the catch sets it
            // back to false. Callers therefore get false for any exception, including a failed
            // background load.
            bool bReturn = false;

            string sTempCopyRight = string.Empty;
            PointF pointFTemp = new PointF(0, 0);

            string strTemp = string.Empty;
            float fTemp;

            // These are filled by GetPrintInterfaceBackground through ref, and drawText is the
            // surface every later call draws on. They stay null if the method fails before that
            // call assigns them, which is why the finally block checks each one before disposing.
            Graphics drawGraph = null;
            Graphics drawText = null;
            Metafile drawMeta = null;
            IntPtr drawHDC = new IntPtr();
            PictureBox pictureBox = new PictureBox();

            // All text uses the helper's font family in these five sizes. Bold 9 carries the
            // measured values; the smaller regular fonts carry units, ranges and notes.
            Font fontBold9 = new Font(m_UCOM.gs_FontName, 9, FontStyle.Bold);
            Font fontRegular9 = new Font(m_UCOM.gs_FontName, 9);
            Font fontRegular8 = new Font(m_UCOM.gs_FontName, 8);
            Font fontRegular7 = new Font(m_UCOM.gs_FontName, 7);
            Font fontRegular6 = new Font(m_UCOM.gs_FontName, 6);

            // Gray brush passed to every fuDrawDevideLine call for the band marks; the bars and
            // text use the black brush created later.
            SolidBrush solidBrushGray = new SolidBrush(Color.DarkGray);

            string sTempUnit = string.Empty;
            // Unit text from the helper, trimmed. Later an exact "lb" selects the "lbs" suffix,
            // and any other text selects "kg".
            string sTemp_WeightUnit = m_UCOM.fuGetUnitType().Trim();

            // Height gets a "cm" suffix only in unit mode 0; other modes append nothing. In both
            // cases the height text itself comes from fuGetUnitForInchToFtIn.
            if (m_UCOM.gnu_SYS_UnitMode == 0)
            {
                sTempUnit = "cm";
            }
            else
            {
                sTempUnit = string.Empty;
            }

            // Vertical shift for the impedance figure and the mark row, set further down: 2 for
            // Japanese and 0 otherwise.
            float sngTemp = 0.0F;
            try
            {
                // The shared offsets are cleared first, so nothing left from an earlier print
                // shifts the header.
                m_UCOM.sngCurrentX = 0.0F;
                m_UCOM.sngCurrentY = 0.0F;

                // The kids flag comes from a protocol state string converted to a Boolean. When it
                // is true the whole drawing block is skipped: no background is loaded, nothing is
                // drawn, and the method still returns true.
                string sKikoFlag = m_UCOM.GetProtocolKikoBodyResultSheetState(m_UCOM.GetInterData("kiko_kids_state_ext"));
                Boolean bKiko_Kids_State = m_UCOM.CBool(sKikoFlag);

                // Must run before any graph call, because every bar, band mark and graduation
                // below reads the geometry structs this call stores on m_UCOM.
                GetGraphDivideData(bKiko_Kids_State);

                //////////////////////////////////////////////////////////////////////////////////////////////////
                //- 배경이미지로드
                if (!bKiko_Kids_State)
                {
                    // Loads the background selected by bIsReal and hands back the drawing surfaces
                    // through ref.
                    bReturn = m_UCOM.GetPrintInterfaceBackground(bIsReal, sPrintColorPage1, sPrintBlackPage1, sPrintPreviewPage1, ref drawHDC, ref drawGraph, ref drawText, ref drawMeta, ref imgMain);

                    if (bReturn == false)
                    {
                        // A false result becomes an ArgumentException so control jumps to the
                        // catch, which logs it and returns false. The finally block still runs,
                        // including the print.wmf reload for a real print.
                        throw new System.ArgumentException("background image load error");
                    }

                    // A 1×1 bitmap is created first so the finally block always has an object to
                    // dispose. When the logo file exists, the variable is pointed at the loaded
                    // image instead; otherwise the 1×1 bitmap itself is stretched into the logo
                    // box.
                    Bitmap bitMap = new Bitmap(1, 1);
                    try
                    {
                        bitMap.SetResolution(m_UCOM.gn_BitXResol, m_UCOM.gn_BitYResol);

                        if (File.Exists(m_UCOM.gsu_ImageLogo24FullName))
                        {
                            bitMap = new Bitmap(m_UCOM.gsu_ImageLogo24FullName);
                        }

                        // The PictureBox only holds the image. DrawImage places it at (146, 20.5),
                        // scaled to 51 × 12 in the page units the background set up, and the using
                        // block disposes the box afterwards.
                        using (PictureBox pictureBoxTemp = new PictureBox())
                        {
                            int nTempSizeX = 51;
                            int nTempSizeY = 12;

                            pictureBoxTemp.SizeMode = PictureBoxSizeMode.StretchImage;
                            pictureBoxTemp.Size = new Size(nTempSizeX, nTempSizeY);
                            pictureBoxTemp.Image = bitMap;

                            drawText.DrawImage(pictureBoxTemp.Image, 146, 20.5F, nTempSizeX, nTempSizeY);
                        }
                    }
                    finally
                    {
                        bitMap.Dispose();
                    }

                    SolidBrush drawBrush = new SolidBrush(Color.Black);
                    Pen drawPen = new Pen(drawBrush, 0.01F);

                    m_UCOM.sngCurrentX = 0;
                    m_UCOM.sngCurrentY = 0;

                    // Header rows: the date, height, weight, age and gender run along y 15.4,
                    // while the ID, name and model text run along y 9.7.
                    m_UCOM.fuDrawTxtData(drawText, new PointF(27.8F, 15.4F), fontBold9, drawBrush, m_UCOM.GetInterData("received_date"), enm_Align.LEFT, enm_Align.MID);

                    // Spanish starts the ID at x 25; every other language starts it at x 19.
                    if (m_UCOM.gnu_SYS_Language == enm_LANGuage.SPA)
                    {
                        m_UCOM.fuDrawTxtData(drawText, new PointF(25, 9.7F), fontBold9, drawBrush, m_UCOM.GetInterData("id_number"), enm_Align.LEFT, enm_Align.MID);
                    }
                    else
                    {
                        m_UCOM.fuDrawTxtData(drawText, new PointF(19, 9.7F), fontBold9, drawBrush, m_UCOM.GetInterData("id_number"), enm_Align.LEFT, enm_Align.MID);
                    }
                    m_UCOM.fuDrawTxtData(drawText, new PointF(90, 9.7F), fontBold9, drawBrush, m_UCOM.GetInterData("mname"), enm_Align.LEFT, enm_Align.MID);

                    // Right-aligned at x 96.5, so the height and its unit suffix end at a fixed
                    // edge whatever their length.
                    m_UCOM.fuDrawTxtData(drawText, new PointF(96.5F, 15.4F), fontBold9, drawBrush, m_UCOM.fuGetUnitForInchToFtIn(m_UCOM.GetInterData("height")) + " " + sTempUnit, enm_Align.RIGHT, enm_Align.MID);

                    // Japanese moves age and weight to the right: age from 157.1 to 162.1, and
                    // weight from 129.6 to 135.6.
                    if (m_UCOM.gnu_SYS_Language == enm_LANGuage.JPN)
                    {
                        m_UCOM.fuDrawTxtData(drawText, new PointF(162.1F, 15.4F), fontBold9, drawBrush, m_UCOM.GetInterData("age"), enm_Align.RIGHT, enm_Align.MID);
                        m_UCOM.fuDrawTxtData(drawText, new PointF(135.6F, 15.4F), fontBold9, drawBrush, m_UCOM.GetInterData("weight") + " " + sTemp_WeightUnit, enm_Align.RIGHT, enm_Align.MID);
                    }
                    else
                    {
                        m_UCOM.fuDrawTxtData(drawText, new PointF(157.1F, 15.4F), fontBold9, drawBrush, m_UCOM.GetInterData("age"), enm_Align.RIGHT, enm_Align.MID);
                        m_UCOM.fuDrawTxtData(drawText, new PointF(129.6F, 15.4F), fontBold9, drawBrush, m_UCOM.GetInterData("weight") + " " + sTemp_WeightUnit, enm_Align.RIGHT, enm_Align.MID);
                    }

                    // Russian places the gender text at x 188.5 instead of 184. The text comes
                    // from GetMemberGender with the sex value converted by CInt.
                    if (m_UCOM.gnu_SYS_Language == enm_LANGuage.RUS)
                    {
                        m_UCOM.fuDrawTxtData(drawText, new PointF(188.5F, 15.4F), fontBold9, drawBrush, m_UCOM.GetMemberGender(m_LANG, m_UCOM.CInt(m_UCOM.GetInterData("sex"))), enm_Align.LEFT, enm_Align.MID);
                    }
                    else
                    {
                        m_UCOM.fuDrawTxtData(drawText, new PointF(184F, 15.4F), fontBold9, drawBrush, m_UCOM.GetMemberGender(m_LANG, m_UCOM.CInt(m_UCOM.GetInterData("sex"))), enm_Align.LEFT, enm_Align.MID);
                    }

                    // The program name is printed at the top left unless it equals "CONTACT"
                    // exactly; the comparison is case-sensitive.
                    if (!m_UCOM.GetInterData("used_program").Equals("CONTACT"))
                    {
                        m_UCOM.fuDrawTxtData(drawText, new PointF(11, 3), fontBold9, drawBrush, m_UCOM.GetInterData("used_program"), enm_Align.LEFT, enm_Align.MID);
                    }

                    // The detail model caption is looked up in the message library with the
                    // machine name as key, then written at (150, 9.7).
                    strTemp = m_LANG.GetMsgValue("INI_XC350_DETAIL_MODEL", m_UCOM.GetInterData("machine_name"));
                    m_UCOM.fuDrawTxtData(drawText, new PointF(150, 9.7f), fontBold9, drawBrush, strTemp, enm_Align.LEFT, enm_Align.MID);

                    m_UCOM.sngCurrentX = 0.0F;
                    m_UCOM.sngCurrentY = 0.0F;

                    // Composition table grid: two columns 58 apart and four rows 7.5 apart,
                    // measured from the anchor (43, 53.5). A cell sits at anchor + column × 58
                    // across and anchor + row × 7.5 down, so fat mass in column 1, row 1 is at
                    // (101, 61).
                    float sngX_CM = 58.0F;    //간격
                    float sngY_CM = 7.5F; 
                    //////////////////////////////////////////////
                    //// ' 가로출력부
                    float sngX_CM_Unit = 43.0F;  //기준치
                    float sngY_CM_Unit = 53.5F;  //기준치
                    // Column header with the weight unit in brackets, centred at x 125.9 and
                    // bottom-aligned at y 49.2.
                    m_UCOM.fuDrawTxtData(drawText, new PointF(125.9F, 49.2F), fontRegular9, drawBrush, "[" + sTemp_WeightUnit + "]", enm_Align.CENTER, enm_Align.BOTTOM);

                    //체중
                    if (m_UCOM.CSng(m_UCOM.GetInterData("weight")) > 0)
                    {
                        m_UCOM.fuDrawTxtData(drawText, new PointF(sngX_CM_Unit + (sngX_CM * 0) + m_UCOM.sngCurrentX, sngY_CM_Unit + (sngY_CM * 0) + m_UCOM.sngCurrentY), fontBold9, drawBrush, m_UCOM.GetInterData("weight"), enm_Align.CENTER, enm_Align.MID);
                        // The weight range uses "~" without spaces; the other cells use " ~ ".
                        m_UCOM.fuDrawTxtData(drawText, new PointF(sngX_CM_Unit + (sngX_CM * 0) + 2 + m_UCOM.sngCurrentX, sngY_CM_Unit + (sngY_CM * 0) + m_UCOM.sngCurrentY), fontRegular9, drawBrush, "[" + m_UCOM.GetInterData("weight_low_limit") + "~" + m_UCOM.GetInterData("weight_top_limit") + "]", enm_Align.LEFT, enm_Align.MID);
                        // Unit labels sit in their own column at x 28.5 + column × 58 and y 56 +
                        // row × 7.5. They do not add the helper offsets that the value coordinates
                        // include.
                        m_UCOM.fuDrawTxtData(drawText, new PointF(28.5F + (sngX_CM * 0), 56 + (sngY_CM * 0)), fontRegular6, drawBrush, sTemp_WeightUnit, enm_Align.LEFT, enm_Align.MID);
                    }

                    //표준체중
                    if (m_UCOM.CSng(m_UCOM.GetInterData("std_weight")) > 0)
                    {
                        m_UCOM.fuDrawTxtData(drawText, new PointF(sngX_CM_Unit + (sngX_CM * 1) + m_UCOM.sngCurrentX, sngY_CM_Unit + (sngY_CM * 0) + m_UCOM.sngCurrentY), fontBold9, drawBrush, m_UCOM.GetInterData("std_weight"), enm_Align.CENTER, enm_Align.MID);
                        m_UCOM.fuDrawTxtData(drawText, new PointF(28.5F + (sngX_CM * 1), 56 + (sngY_CM * 0)), fontRegular6, drawBrush, sTemp_WeightUnit, enm_Align.LEFT, enm_Align.MID);
                    }

                    //제지방량
                    if (m_UCOM.CSng(m_UCOM.GetInterData("lbm_quantity")) > 0)
                    {
                        // Column 0 holds weight, lean mass, body water and intracellular water in
                        // rows 0 to 3. Column 1 holds standard weight, fat mass, muscle and
                        // extracellular water.
                        m_UCOM.fuDrawTxtData(drawText, new PointF(sngX_CM_Unit + (sngX_CM * 0) + m_UCOM.sngCurrentX, sngY_CM_Unit + (sngY_CM * 1) + m_UCOM.sngCurrentY), fontBold9, drawBrush, m_UCOM.GetInterData("lbm_quantity"), enm_Align.CENTER, enm_Align.MID);
                        m_UCOM.fuDrawTxtData(drawText, new PointF(sngX_CM_Unit + (sngX_CM * 0) + 2 + m_UCOM.sngCurrentX, sngY_CM_Unit + (sngY_CM * 1) + m_UCOM.sngCurrentY), fontRegular9, drawBrush, "[" + m_UCOM.GetInterData("lbm_low_limit") + " ~ " + m_UCOM.GetInterData("lbm_top_limit") + "]", enm_Align.LEFT, enm_Align.MID);
                        m_UCOM.fuDrawTxtData(drawText, new PointF(28.5F + (sngX_CM * 0), 56 + (sngY_CM * 1)), fontRegular6, drawBrush, sTemp_WeightUnit, enm_Align.LEFT, enm_Align.MID);
                    }

                    //체수분량
                    if (m_UCOM.CSng(m_UCOM.GetInterData("tbw_quantity")) > 0)
                    {
                        m_UCOM.fuDrawTxtData(drawText, new PointF(sngX_CM_Unit + (sngX_CM * 0) + m_UCOM.sngCurrentX, sngY_CM_Unit + (sngY_CM * 2) + m_UCOM.sngCurrentY), fontBold9, drawBrush, m_UCOM.GetInterData("tbw_quantity"), enm_Align.CENTER, enm_Align.MID);
                        m_UCOM.fuDrawTxtData(drawText, new PointF(sngX_CM_Unit + (sngX_CM * 0) + 2 + m_UCOM.sngCurrentX, sngY_CM_Unit + (sngY_CM * 2) + m_UCOM.sngCurrentY), fontRegular9, drawBrush, "[" + m_UCOM.GetInterData("tbw_low_limit") + " ~ " + m_UCOM.GetInterData("tbw_top_limit") + "]", enm_Align.LEFT, enm_Align.MID);
                        m_UCOM.fuDrawTxtData(drawText, new PointF(28.5F + (sngX_CM * 0), 56 + (sngY_CM * 2)), fontRegular6, drawBrush, sTemp_WeightUnit, enm_Align.LEFT, enm_Align.MID);
                    }

                    //ICW
                    if (m_UCOM.CSng(m_UCOM.GetInterData("bcm_in_water")) > 0)
                    {
                        m_UCOM.fuDrawTxtData(drawText, new PointF(sngX_CM_Unit + (sngX_CM * 0) + m_UCOM.sngCurrentX, sngY_CM_Unit + (sngY_CM * 3) + m_UCOM.sngCurrentY), fontBold9, drawBrush, m_UCOM.GetInterData("bcm_in_water"), enm_Align.CENTER, enm_Align.MID);
                        m_UCOM.fuDrawTxtData(drawText, new PointF(sngX_CM_Unit + (sngX_CM * 0) + 2 + m_UCOM.sngCurrentX, sngY_CM_Unit + (sngY_CM * 3) + m_UCOM.sngCurrentY), fontRegular9, drawBrush, "[" + m_UCOM.GetInterData("icw_low") + " ~ " + m_UCOM.GetInterData("icw_top") + "]", enm_Align.LEFT, enm_Align.MID);
                        m_UCOM.fuDrawTxtData(drawText, new PointF(28.5F + (sngX_CM * 0), 56 + (sngY_CM * 3)), fontRegular6, drawBrush, sTemp_WeightUnit, enm_Align.LEFT, enm_Align.MID);
                    }
                    
                    //체지방량
                    if (m_UCOM.CSng(m_UCOM.GetInterData("mbf_quantity")) > 0)
                    {
                        m_UCOM.fuDrawTxtData(drawText, new PointF(sngX_CM_Unit + (sngX_CM * 1) + m_UCOM.sngCurrentX, sngY_CM_Unit + (sngY_CM * 1) + m_UCOM.sngCurrentY), fontBold9, drawBrush, m_UCOM.GetInterData("mbf_quantity"), enm_Align.CENTER, enm_Align.MID);
                        m_UCOM.fuDrawTxtData(drawText, new PointF(sngX_CM_Unit + (sngX_CM * 1) + 2 + m_UCOM.sngCurrentX, sngY_CM_Unit + (sngY_CM * 1) + m_UCOM.sngCurrentY), fontRegular9, drawBrush, "[" + m_UCOM.GetInterData("mbf_low_limit") + " ~ " + m_UCOM.GetInterData("mbf_top_limit") + "]", enm_Align.LEFT, enm_Align.MID);
                        m_UCOM.fuDrawTxtData(drawText, new PointF(28.5F + (sngX_CM * 1), 56 + (sngY_CM * 1)), fontRegular6, drawBrush, sTemp_WeightUnit, enm_Align.LEFT, enm_Align.MID);
                    }

                    //근육량
                    if (m_UCOM.CSng(m_UCOM.GetInterData("lbm_quantity")) > 0)
                    {
                        // The muscle cell is derived here rather than read: lbm_quantity minus
                        // tbw_quantity. Its range runs from lbm_low_limit minus tbw_low_limit to
                        // lbm_top_limit minus tbw_top_limit. For lbm 50.0 and tbw 36.5 the
                        // difference is 13.5. The guard tests lbm_quantity, not the difference.
                        m_UCOM.fuDrawTxtData(drawText, new PointF(sngX_CM_Unit + (sngX_CM * 1) + m_UCOM.sngCurrentX, sngY_CM_Unit + (sngY_CM * 2) + m_UCOM.sngCurrentY), fontBold9, drawBrush, m_UCOM.CStr(m_UCOM.CSng(m_UCOM.GetInterData("lbm_quantity")) - m_UCOM.CSng(m_UCOM.GetInterData("tbw_quantity"))), enm_Align.CENTER, enm_Align.MID);
                        m_UCOM.fuDrawTxtData(drawText, new PointF(sngX_CM_Unit + (sngX_CM * 1) + 2 + m_UCOM.sngCurrentX, sngY_CM_Unit + (sngY_CM * 2) + m_UCOM.sngCurrentY), fontRegular9, drawBrush, "[" + m_UCOM.CStr(m_UCOM.CSng(m_UCOM.GetInterData("lbm_low_limit")) - m_UCOM.CSng(m_UCOM.GetInterData("tbw_low_limit"))) + " ~ " + m_UCOM.CStr(m_UCOM.CSng(m_UCOM.GetInterData("lbm_top_limit")) - m_UCOM.CSng(m_UCOM.GetInterData("tbw_top_limit"))) + "]", enm_Align.LEFT, enm_Align.MID);
                        m_UCOM.fuDrawTxtData(drawText, new PointF(28.5F + (sngX_CM * 1), 56 + (sngY_CM * 2)), fontRegular6, drawBrush, sTemp_WeightUnit, enm_Align.LEFT, enm_Align.MID);
                    }

                    //ECW
                    if (m_UCOM.CSng(m_UCOM.GetInterData("bcm_out_water")) > 0)
                    {
                        m_UCOM.fuDrawTxtData(drawText, new PointF(sngX_CM_Unit + (sngX_CM * 1) + m_UCOM.sngCurrentX, sngY_CM_Unit + (sngY_CM * 3) + m_UCOM.sngCurrentY), fontBold9, drawBrush, m_UCOM.GetInterData("bcm_out_water"), enm_Align.CENTER, enm_Align.MID);
                        m_UCOM.fuDrawTxtData(drawText, new PointF(sngX_CM_Unit + (sngX_CM * 1) + 2 + m_UCOM.sngCurrentX, sngY_CM_Unit + (sngY_CM * 3) + m_UCOM.sngCurrentY), fontRegular9, drawBrush, "[" + m_UCOM.GetInterData("ecw_low") + " ~ " + m_UCOM.GetInterData("ecw_top") + "]", enm_Align.LEFT, enm_Align.MID);
                        m_UCOM.fuDrawTxtData(drawText, new PointF(28.5F + (sngX_CM * 1), 56 + (sngY_CM * 3)), fontRegular6, drawBrush, sTemp_WeightUnit, enm_Align.LEFT, enm_Align.MID);
                        
                    }
                    ///////////////////////////////////////////////////

                    ////' 성인용 비만도 그래프구간
                    m_UCOM.sngCurrentX = 0.0F;
                    // The graph block runs with a vertical offset of −3.6 left on the helper; the
                    // next blocks reset it.
                    m_UCOM.sngCurrentY = 0f - 3.6f;

                    // Named X but used as the vertical base. Bar rows fall at 102.8 + 7.2 × row:
                    // weight 102.8, BMI 110.0, body fat rate 117.2 and the whr row 124.4.
                    // sngIndex_Graph, 1.5, is passed to every bar and band call.
                    float sngX_Graph = 102.8F;
                    float sngY_Graph = 7.2F;
                    float sngIndex_Graph = 1.5F;

                    if (m_UCOM.CSng(m_UCOM.GetInterData("weight")) > 0)
                    {
                        // fuDrawLineData draws a bar from START_POINT to TOTAL_WIDTH using the
                        // stored percentage, labelled with the raw value. fuDrawDevideLine then
                        // marks the band edges from the min, low, middle, top and max limits.
                        // Weight uses std_weight as its middle.
                        m_UCOM.fuDrawLineData(drawText, fontBold9, drawBrush, new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, sngX_Graph + (sngY_Graph * 0)), new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH, sngX_Graph + (sngY_Graph * 0)), sngIndex_Graph, m_UCOM.CSng(m_UCOM.GetInterData("inter_GraphWeightPercent")), m_UCOM.GetInterData("weight"));
                        m_UCOM.fuDrawDevideLine(drawText, fontBold9, solidBrushGray, (sngX_Graph + (sngY_Graph * 0)), m_UCOM.CSng(m_UCOM.GetInterData("weight")), m_UCOM.CSng(m_UCOM.GetInterData("weight_min_limit")), m_UCOM.CSng(m_UCOM.GetInterData("weight_low_limit")), m_UCOM.CSng(m_UCOM.GetInterData("std_weight")), m_UCOM.CSng(m_UCOM.GetInterData("weight_top_limit")), m_UCOM.CSng(m_UCOM.GetInterData("weight_max_limit")), m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH, sngIndex_Graph, 1);
                        // The "(%)" caption is placed 6 to the right of the bar end and 3.5 above
                        // its row. The unit label at (28.5, 103) belongs to the weight row only.
                        m_UCOM.fuDrawTxtData(drawText, new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH + 6, sngX_Graph - 3.5f + (sngY_Graph * 0)), fontRegular6, drawBrush, "(%)", enm_Align.LEFT, enm_Align.MID);

                        m_UCOM.fuDrawTxtData(drawText, new PointF(28.5F, 103), fontRegular6, drawBrush, sTemp_WeightUnit, enm_Align.LEFT, enm_Align.MID);
                    }

                    if (m_UCOM.CSng(m_UCOM.GetInterData("bmi")) > 0)
                    {
                        m_UCOM.fuDrawLineData(drawText, fontBold9, drawBrush, new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, sngX_Graph + (sngY_Graph * 1)), new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH, sngX_Graph + (sngY_Graph * 1)), sngIndex_Graph, m_UCOM.CSng(m_UCOM.GetInterData("inter_GraphBMIPercent")), m_UCOM.GetInterData("bmi"));
                        // BMI has no stored middle, so the mean of its low and top limits is
                        // passed through GetDivide with arguments 0 and 2. For limits 18.5 and
                        // 25.0, the mean before GetDivide is 21.75.
                        m_UCOM.fuDrawDevideLine(drawText, fontBold9, solidBrushGray, (sngX_Graph + (sngY_Graph * 1)), m_UCOM.CSng(m_UCOM.GetInterData("bmi")), m_UCOM.CSng(m_UCOM.GetInterData("bmi_min_limit")), m_UCOM.CSng(m_UCOM.GetInterData("bmi_low_limit")), m_UCOM.CSng(m_UCOM.GetDivide((m_UCOM.CSng(m_UCOM.GetInterData("bmi_low_limit")) + m_UCOM.CSng(m_UCOM.GetInterData("bmi_top_limit"))) / 2, 0, 2)), m_UCOM.CSng(m_UCOM.GetInterData("bmi_top_limit")), m_UCOM.CSng(m_UCOM.GetInterData("bmi_max_limit")), m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH, sngIndex_Graph, 1);
                        m_UCOM.fuDrawTxtData(drawText, new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH + 6, sngX_Graph - 3.5f + (sngY_Graph * 1)), fontRegular6, drawBrush, "(kg/m²)", enm_Align.LEFT, enm_Align.MID);
                    }

                    if (m_UCOM.CSng(m_UCOM.GetInterData("pbf_rate")) > 0)
                    {
                        m_UCOM.fuDrawLineData(drawText, fontBold9, drawBrush, new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, sngX_Graph + (sngY_Graph * 2)), new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH, sngX_Graph + (sngY_Graph * 2)), sngIndex_Graph, m_UCOM.CSng(m_UCOM.GetInterData("inter_GraphPBFPercent")), m_UCOM.GetInterData("pbf_rate"));
                        // Body fat rate uses the same mean-of-limits middle as BMI, with its own
                        // pbf limit names.
                        m_UCOM.fuDrawDevideLine(drawText, fontBold9, solidBrushGray, (sngX_Graph + (sngY_Graph * 2)), m_UCOM.CSng(m_UCOM.GetInterData("pbf_rate")), m_UCOM.CSng(m_UCOM.GetInterData("pbf_min_limit")), m_UCOM.CSng(m_UCOM.GetInterData("pbf_low_limit")), m_UCOM.CSng(m_UCOM.GetDivide((m_UCOM.CSng(m_UCOM.GetInterData("pbf_low_limit")) + m_UCOM.CSng(m_UCOM.GetInterData("pbf_top_limit"))) / 2, 0, 2)), m_UCOM.CSng(m_UCOM.GetInterData("pbf_top_limit")), m_UCOM.CSng(m_UCOM.GetInterData("pbf_max_limit")), m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH, sngIndex_Graph, 1);
                        m_UCOM.fuDrawTxtData(drawText, new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH + 6, sngX_Graph - 3.5f + (sngY_Graph * 2)), fontRegular6, drawBrush, "(%)", enm_Align.LEFT, enm_Align.MID);
                    }
                    // The whr row needs the helper's whr print setting to equal 1 and a positive
                    // whr_rate. Unlike the rows above, its bar percentage is computed here with
                    // GetGraphPercent on the main geometry, instead of being read as a stored
                    // inter_ value.
                    if (m_UCOM.gnu_XM350_Print_Measure_WHR_Rate == 1 && m_UCOM.CSng(m_UCOM.GetInterData("whr_rate")) > 0)                         //허리엉덩이비율
                    {
                        string sngGraphPercent = m_UCOM.GetGraphPercent(m_UCOM.GetInterData("whr_rate"), m_UCOM.CSng(m_UCOM.GetInterData("whr_min")), m_UCOM.CSng(m_UCOM.GetInterData("whr_low")), (m_UCOM.CSng(m_UCOM.GetInterData("whr_low")) + m_UCOM.CSng(m_UCOM.GetInterData("whr_top"))) / 2, m_UCOM.CSng(m_UCOM.GetInterData("whr_top")), m_UCOM.CSng(m_UCOM.GetInterData("whr_max")), m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH);

                        // The whr bar label uses the regular 8 font, where the other bars use bold
                        // 9.
                        m_UCOM.fuDrawLineData(drawText, fontRegular8, drawBrush, new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, sngX_Graph + (sngY_Graph * 3)), new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH, sngX_Graph + (sngY_Graph * 3)), sngIndex_Graph, m_UCOM.CSng(sngGraphPercent), m_UCOM.GetInterData("whr_rate"));
                        m_UCOM.fuDrawDevideLine(drawText, fontBold9, solidBrushGray, (sngX_Graph + (sngY_Graph * 3)), m_UCOM.CSng(m_UCOM.GetInterData("whr_rate")), m_UCOM.CSng(m_UCOM.GetInterData("whr_min")), m_UCOM.CSng(m_UCOM.GetInterData("whr_low")), m_UCOM.CSng(m_UCOM.GetDivide((m_UCOM.CSng(m_UCOM.GetInterData("whr_low")) + m_UCOM.CSng(m_UCOM.GetInterData("whr_top"))) / 2, 0, 2)), m_UCOM.CSng(m_UCOM.GetInterData("whr_top")), m_UCOM.CSng(m_UCOM.GetInterData("whr_max")), m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH, sngIndex_Graph, 1);
                    }

                    // Graduation marks start at the main graph start point, 31.4 from
                    // GetGRAPH_WIDTH_Info. Their rows fall at 99.2 + 7.2 × row: 99.2, 106.4 and
                    // 113.6, with 120.8 for the whr row.
                    sngX_Graph = m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT;
                    sngY_Graph = 7.2F;
                    sngIndex_Graph = 1.5F;
                    float sngY_Graph_Graduation = 99.2F;

                    if (m_UCOM.CSng(m_UCOM.GetInterData("weight")) > 0)
                    {
                        // The values 70, 0 and 10 are passed for the WEIGHT, BMI and PBF_RATE
                        // graduations. The final argument is false here and true for the segment
                        // marks. Each row is drawn only when its value is positive, matching the
                        // bars above.
                        m_UCOM.Graph_Graduation_Mark_Adult(drawText, fontRegular6, drawBrush, new PointF(sngX_Graph, sngY_Graph_Graduation + (sngY_Graph * 0)), 70, enm_Graduation.WEIGHT, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH, m_UCOM.CInt(m_UCOM.GetInterData("sex")), m_UCOM.CInt(m_UCOM.GetInterData("age")), false);
                    }

                    if (m_UCOM.CSng(m_UCOM.GetInterData("bmi")) > 0)
                    {
                        m_UCOM.Graph_Graduation_Mark_Adult(drawText, fontRegular6, drawBrush, new PointF(sngX_Graph, sngY_Graph_Graduation + (sngY_Graph * 1)), 0, enm_Graduation.BMI, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH, m_UCOM.CInt(m_UCOM.GetInterData("sex")), m_UCOM.CInt(m_UCOM.GetInterData("age")), false);
                    }

                    if (m_UCOM.CSng(m_UCOM.GetInterData("pbf_rate")) > 0)
                    {
                        m_UCOM.Graph_Graduation_Mark_Adult(drawText, fontRegular6, drawBrush, new PointF(sngX_Graph, sngY_Graph_Graduation + (sngY_Graph * 2)), 10, enm_Graduation.PBF_RATE, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH, m_UCOM.CInt(m_UCOM.GetInterData("sex")), m_UCOM.CInt(m_UCOM.GetInterData("age")), false);
                    }

                    // The whr row gets no graduation call. Only its low and top limits are
                    // written, right-aligned at the LOW and TOP band points, x 60.4 and 79.2.
                    if (m_UCOM.gnu_XM350_Print_Measure_WHR_Rate == 1 && m_UCOM.CSng(m_UCOM.GetInterData("whr_rate")) > 0)
                    {
                        m_UCOM.fuDrawTxtData(drawText, new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH, sngY_Graph_Graduation + (sngY_Graph * 3) + 0.5F), fontRegular6, drawBrush, m_UCOM.GetInterData("whr_low"), enm_Align.RIGHT, enm_Align.MID);
                        m_UCOM.fuDrawTxtData(drawText, new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH, sngY_Graph_Graduation + (sngY_Graph * 3) + 0.5F), fontRegular6, drawBrush, m_UCOM.GetInterData("whr_top"), enm_Align.RIGHT, enm_Align.MID);
                    }

                    // The segment section is printed only when the helper's segmental print
                    // setting is 1. Unlike the rows above, its bars have no positive-value guard.
                    if (m_UCOM.gnu_XM350_Print_Measure_Segmental == 1)
                    {
                        ///////////////////////////////////////////////
                        //' 근육 분석부
                        m_UCOM.sngCurrentX = 0.0F;
                        m_UCOM.sngCurrentY = 0.0F;

                        //////////////////////////////////////////////
                        ////' 가로출력부
                        sngX_CM_Unit = 125.9F;  //기준치
                        sngY_CM_Unit = 130.9F;  //기준치
                        // Segment column header, centred at x 125.9 and bottom-aligned at y 130.9.
                        m_UCOM.fuDrawTxtData(drawText, new PointF(sngX_CM_Unit, sngY_CM_Unit), fontRegular9, drawBrush, "[" + sTemp_WeightUnit + "]", enm_Align.CENTER, enm_Align.BOTTOM);

                        // Five bars at 143 + 7.2 × row, all on the segment geometry: left hand
                        // 143, right hand 150.2, left foot 157.4, right foot 164.6 and trunk
                        // 171.8. The "(%)" caption appears on rows 0, 2 and 4 only.
                        sngX_Graph = 143.0F;
                        sngY_Graph = 7.2F;
                        sngIndex_Graph = 1.5F;

                        m_UCOM.fuDrawLineData(drawText, fontBold9, drawBrush, new PointF(m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_START_POINT, sngX_Graph + (sngY_Graph * 0)), new PointF(m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_TOTAL_WIDTH, sngX_Graph + (sngY_Graph * 0)), sngIndex_Graph, m_UCOM.CSng(m_UCOM.GetInterData("inter_left_hand_lbm_percent")), m_UCOM.GetInterData("left_hand_lbm"));
                        // Both hand rows share the lbm_hand_* limits and both foot rows the
                        // lbm_foot_* limits. The middle is the plain mean of low and top, without
                        // GetDivide. The final argument is 2, where the upper graphs pass 1.
                        m_UCOM.fuDrawDevideLine(drawText, fontBold9, solidBrushGray, (sngX_Graph + (sngY_Graph * 0)), m_UCOM.CSng(m_UCOM.GetInterData("left_hand_lbm")), m_UCOM.CSng(m_UCOM.GetInterData("lbm_hand_min")), m_UCOM.CSng(m_UCOM.GetInterData("lbm_hand_low")), (m_UCOM.CSng(m_UCOM.GetInterData("lbm_hand_low")) + m_UCOM.CSng(m_UCOM.GetInterData("lbm_hand_top"))) / 2, m_UCOM.CSng(m_UCOM.GetInterData("lbm_hand_top")), m_UCOM.CSng(m_UCOM.GetInterData("lbm_hand_max")), m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_START_POINT, m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_MIN_WIDTH, m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_LOW_WIDTH, m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_STD_WIDTH, m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_TOP_WIDTH, m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_TOTAL_WIDTH, sngIndex_Graph, 2);
                        m_UCOM.fuDrawTxtData(drawText, new PointF(m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_TOTAL_WIDTH + 6, (sngX_Graph - 3.5f) + (sngY_Graph * 0)), fontRegular6, drawBrush, "(%)", enm_Align.LEFT, enm_Align.MID);
                        m_UCOM.fuDrawLineData(drawText, fontBold9, drawBrush, new PointF(m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_START_POINT, sngX_Graph + (sngY_Graph * 1)), new PointF(m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_TOTAL_WIDTH, sngX_Graph + (sngY_Graph * 1)), sngIndex_Graph, m_UCOM.CSng(m_UCOM.GetInterData("inter_right_hand_lbm_percent")), m_UCOM.GetInterData("right_hand_lbm"));
                        m_UCOM.fuDrawDevideLine(drawText, fontBold9, solidBrushGray, (sngX_Graph + (sngY_Graph * 1)), m_UCOM.CSng(m_UCOM.GetInterData("right_hand_lbm")), m_UCOM.CSng(m_UCOM.GetInterData("lbm_hand_min")), m_UCOM.CSng(m_UCOM.GetInterData("lbm_hand_low")), (m_UCOM.CSng(m_UCOM.GetInterData("lbm_hand_low")) + m_UCOM.CSng(m_UCOM.GetInterData("lbm_hand_top"))) / 2, m_UCOM.CSng(m_UCOM.GetInterData("lbm_hand_top")), m_UCOM.CSng(m_UCOM.GetInterData("lbm_hand_max")), m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_START_POINT, m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_MIN_WIDTH, m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_LOW_WIDTH, m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_STD_WIDTH, m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_TOP_WIDTH, m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_TOTAL_WIDTH, sngIndex_Graph, 2);
                        m_UCOM.fuDrawLineData(drawText, fontBold9, drawBrush, new PointF(m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_START_POINT, sngX_Graph + (sngY_Graph * 2)), new PointF(m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_TOTAL_WIDTH, sngX_Graph + (sngY_Graph * 2)), sngIndex_Graph, m_UCOM.CSng(m_UCOM.GetInterData("inter_left_foot_lbm_percent")), m_UCOM.GetInterData("left_foot_lbm"));
                        m_UCOM.fuDrawDevideLine(drawText, fontBold9, solidBrushGray, (sngX_Graph + (sngY_Graph * 2)), m_UCOM.CSng(m_UCOM.GetInterData("left_foot_lbm")), m_UCOM.CSng(m_UCOM.GetInterData("lbm_foot_min")), m_UCOM.CSng(m_UCOM.GetInterData("lbm_foot_low")), (m_UCOM.CSng(m_UCOM.GetInterData("lbm_foot_low")) + m_UCOM.CSng(m_UCOM.GetInterData("lbm_foot_top"))) / 2, m_UCOM.CSng(m_UCOM.GetInterData("lbm_foot_top")), m_UCOM.CSng(m_UCOM.GetInterData("lbm_foot_max")), m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_START_POINT, m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_MIN_WIDTH, m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_LOW_WIDTH, m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_STD_WIDTH, m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_TOP_WIDTH, m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_TOTAL_WIDTH, sngIndex_Graph, 2);
                        m_UCOM.fuDrawTxtData(drawText, new PointF(m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_TOTAL_WIDTH + 6, (sngX_Graph - 3.5f) + (sngY_Graph * 2)), fontRegular6, drawBrush, "(%)", enm_Align.LEFT, enm_Align.MID);
                        m_UCOM.fuDrawLineData(drawText, fontBold9, drawBrush, new PointF(m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_START_POINT, sngX_Graph + (sngY_Graph * 3)), new PointF(m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_TOTAL_WIDTH, sngX_Graph + (sngY_Graph * 3)), sngIndex_Graph, m_UCOM.CSng(m_UCOM.GetInterData("inter_right_foot_lbm_percent")), m_UCOM.GetInterData("right_foot_lbm"));
                        m_UCOM.fuDrawDevideLine(drawText, fontBold9, solidBrushGray, (sngX_Graph + (sngY_Graph * 3)), m_UCOM.CSng(m_UCOM.GetInterData("right_foot_lbm")), m_UCOM.CSng(m_UCOM.GetInterData("lbm_foot_min")), m_UCOM.CSng(m_UCOM.GetInterData("lbm_foot_low")), (m_UCOM.CSng(m_UCOM.GetInterData("lbm_foot_low")) + m_UCOM.CSng(m_UCOM.GetInterData("lbm_foot_top"))) / 2, m_UCOM.CSng(m_UCOM.GetInterData("lbm_foot_top")), m_UCOM.CSng(m_UCOM.GetInterData("lbm_foot_max")), m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_START_POINT, m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_MIN_WIDTH, m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_LOW_WIDTH, m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_STD_WIDTH, m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_TOP_WIDTH, m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_TOTAL_WIDTH, sngIndex_Graph, 2);
                        m_UCOM.fuDrawLineData(drawText, fontBold9, drawBrush, new PointF(m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_START_POINT, sngX_Graph + (sngY_Graph * 4)), new PointF(m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_TOTAL_WIDTH, sngX_Graph + (sngY_Graph * 4)), sngIndex_Graph, m_UCOM.CSng(m_UCOM.GetInterData("inter_trunk_lbm_percent")), m_UCOM.GetInterData("trunk_lbm"));
                        m_UCOM.fuDrawDevideLine(drawText, fontBold9, solidBrushGray, (sngX_Graph + (sngY_Graph * 4)), m_UCOM.CSng(m_UCOM.GetInterData("trunk_lbm")), m_UCOM.CSng(m_UCOM.GetInterData("lbm_trunk_min")), m_UCOM.CSng(m_UCOM.GetInterData("lbm_trunk_low")), (m_UCOM.CSng(m_UCOM.GetInterData("lbm_trunk_low")) + m_UCOM.CSng(m_UCOM.GetInterData("lbm_trunk_top"))) / 2, m_UCOM.CSng(m_UCOM.GetInterData("lbm_trunk_top")), m_UCOM.CSng(m_UCOM.GetInterData("lbm_trunk_max")), m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_START_POINT, m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_MIN_WIDTH, m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_LOW_WIDTH, m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_STD_WIDTH, m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_TOP_WIDTH, m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_TOTAL_WIDTH, sngIndex_Graph, 2);
                        m_UCOM.fuDrawTxtData(drawText, new PointF(m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_TOTAL_WIDTH + 6, (sngX_Graph - 3.5f) + (sngY_Graph * 4)), fontRegular6, drawBrush, "(%)", enm_Align.LEFT, enm_Align.MID);

                        ///////////////////////////////////////////////////
                        sngX_Graph = m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_START_POINT;
                        // Three graduation rows at 138.6, 152.9 and 167.4, each drawn with value
                        // 70, SEGMENTAL_ANALYSIS and true as the last argument. Each reassigns
                        // drawBrush to a new black brush first.
                        sngY_Graph_Graduation = 138.6F;

                        drawBrush = new SolidBrush(Color.Black);
                        m_UCOM.Graph_Graduation_Mark_Adult(drawText, fontRegular6, drawBrush, new PointF(sngX_Graph, sngY_Graph_Graduation + (sngY_Graph * 0)), 70, enm_Graduation.SEGMENTAL_ANALYSIS, m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_START_POINT, m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_MIN_WIDTH, m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_LOW_WIDTH, m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_STD_WIDTH, m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_TOP_WIDTH, m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_TOTAL_WIDTH, m_UCOM.CInt(m_UCOM.GetInterData("sex")), m_UCOM.CInt(m_UCOM.GetInterData("age")), true);

                        sngX_Graph = m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_START_POINT;
                        sngY_Graph_Graduation = 152.9F;
                        drawBrush = new SolidBrush(Color.Black);
                        m_UCOM.Graph_Graduation_Mark_Adult(drawText, fontRegular6, drawBrush, new PointF(sngX_Graph, sngY_Graph_Graduation + (sngY_Graph * 0)), 70, enm_Graduation.SEGMENTAL_ANALYSIS, m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_START_POINT, m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_MIN_WIDTH, m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_LOW_WIDTH, m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_STD_WIDTH, m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_TOP_WIDTH, m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_TOTAL_WIDTH, m_UCOM.CInt(m_UCOM.GetInterData("sex")), m_UCOM.CInt(m_UCOM.GetInterData("age")), true);

                        sngX_Graph = m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_START_POINT;
                        sngY_Graph_Graduation = 167.4F;

                        drawBrush = new SolidBrush(Color.Black);
                        m_UCOM.Graph_Graduation_Mark_Adult(drawText, fontRegular6, drawBrush, new PointF(sngX_Graph, sngY_Graph_Graduation + (sngY_Graph * 0)), 70, enm_Graduation.SEGMENTAL_ANALYSIS, m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_START_POINT, m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_MIN_WIDTH, m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_LOW_WIDTH, m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_STD_WIDTH, m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_TOP_WIDTH, m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_TOTAL_WIDTH, m_UCOM.CInt(m_UCOM.GetInterData("sex")), m_UCOM.CInt(m_UCOM.GetInterData("age")), true);
                    }

                    ///////////////////////////////////////////////
                    //' 부분체지방 Control 데이터부
                    m_UCOM.sngCurrentX = 0.0F;
                    // Control section: the offset is set to (0, −29) on the helper, while the
                    // coordinates below are written as page positions.
                    m_UCOM.sngCurrentY = -29F;

                    // The left column at x 42 gives fat mass, lean mass and weight on rows 223,
                    // 230.4 and 237.8, 7.4 apart.
                    m_UCOM.fuDrawTxtData(drawText, new PointF(42, 223), fontBold9, drawBrush, m_UCOM.GetInterData("mbf_quantity"), enm_Align.RIGHT, enm_Align.MID);
                    m_UCOM.fuDrawTxtData(drawText, new PointF(42, 230.4F), fontBold9, drawBrush, m_UCOM.GetInterData("lbm_quantity"), enm_Align.RIGHT, enm_Align.MID);
                    m_UCOM.fuDrawTxtData(drawText, new PointF(42, 237.8F), fontBold9, drawBrush, m_UCOM.GetInterData("weight"), enm_Align.RIGHT, enm_Align.MID);

                    // Control column at x 116.5. The fat and weight controls come from stored
                    // inter_ values; the lean control is lbm_control_value passed through
                    // GetDivide with 10, 1 and true.
                    m_UCOM.fuDrawTxtData(drawText, new PointF(116.5F, 223), fontBold9, drawBrush, m_UCOM.GetInterData("inter_mbf_control_value_1"), enm_Align.RIGHT, enm_Align.MID);
                    m_UCOM.fuDrawTxtData(drawText, new PointF(116.5F, 230.4F), fontBold9, drawBrush, m_UCOM.GetDivide(m_UCOM.GetInterData("lbm_control_value"), 10, 1, true), enm_Align.RIGHT, enm_Align.MID);
                    m_UCOM.fuDrawTxtData(drawText, new PointF(116.5F, 237.8F), fontBold9, drawBrush, m_UCOM.GetInterData("inter_weight_control_value_1"), enm_Align.RIGHT, enm_Align.MID);

                    sngIndex_Graph = 1.5F;
                    // Each control bar's percentage is computed locally with GetGraphPercent on
                    // the control geometry, which starts at 49.2 and ends at 106.7. The bars sit
                    // at 224.8, 231.8 and 238.8, with their low and top labels 3 higher at x 68.5
                    // and 87. Fat uses mbf_standard as its middle.
                    fTemp = m_UCOM.CSng(m_UCOM.GetGraphPercent(m_UCOM.GetInterData("mbf_quantity"), m_UCOM.CSng(m_UCOM.GetInterData("mbf_min_limit")), m_UCOM.CSng(m_UCOM.GetInterData("mbf_low_limit")), m_UCOM.CSng(m_UCOM.GetInterData("mbf_standard")), m_UCOM.CSng(m_UCOM.GetInterData("mbf_top_limit")), m_UCOM.CSng(m_UCOM.GetInterData("mbf_max_limit")), m_UCOM.typeGRAPH_CONTROL_TARGET_Info.sngGRAPH_CONTROL_TARGET_START_POINT, m_UCOM.typeGRAPH_CONTROL_TARGET_Info.sngGRAPH_CONTROL_TARGET_MIN_WIDTH, m_UCOM.typeGRAPH_CONTROL_TARGET_Info.sngGRAPH_CONTROL_TARGET_LOW_WIDTH, m_UCOM.typeGRAPH_CONTROL_TARGET_Info.sngGRAPH_CONTROL_TARGET_STD_WIDTH, m_UCOM.typeGRAPH_CONTROL_TARGET_Info.sngGRAPH_CONTROL_TARGET_TOP_WIDTH, m_UCOM.typeGRAPH_CONTROL_TARGET_Info.sngGRAPH_CONTROL_TARGET_TOTAL_WIDTH));

                    m_UCOM.fuDrawLineData(drawText, fontBold9, drawBrush, new PointF(m_UCOM.typeGRAPH_CONTROL_TARGET_Info.sngGRAPH_CONTROL_TARGET_START_POINT, 224.8F), new PointF(m_UCOM.typeGRAPH_CONTROL_TARGET_Info.sngGRAPH_CONTROL_TARGET_TOTAL_WIDTH, 224.8F), sngIndex_Graph, fTemp, string.Empty);
                    m_UCOM.fuDrawDevideLine(drawText, fontBold9, solidBrushGray, 224.8F, m_UCOM.CSng(m_UCOM.GetInterData("mbf_quantity")), m_UCOM.CSng(m_UCOM.GetInterData("mbf_min_limit")), m_UCOM.CSng(m_UCOM.GetInterData("mbf_low_limit")), m_UCOM.CSng(m_UCOM.GetInterData("mbf_standard")), m_UCOM.CSng(m_UCOM.GetInterData("mbf_top_limit")), m_UCOM.CSng(m_UCOM.GetInterData("mbf_max_limit")), m_UCOM.typeGRAPH_CONTROL_TARGET_Info.sngGRAPH_CONTROL_TARGET_START_POINT, m_UCOM.typeGRAPH_CONTROL_TARGET_Info.sngGRAPH_CONTROL_TARGET_MIN_WIDTH, m_UCOM.typeGRAPH_CONTROL_TARGET_Info.sngGRAPH_CONTROL_TARGET_LOW_WIDTH, m_UCOM.typeGRAPH_CONTROL_TARGET_Info.sngGRAPH_CONTROL_TARGET_STD_WIDTH, m_UCOM.typeGRAPH_CONTROL_TARGET_Info.sngGRAPH_CONTROL_TARGET_TOP_WIDTH, m_UCOM.typeGRAPH_CONTROL_TARGET_Info.sngGRAPH_CONTROL_TARGET_TOTAL_WIDTH, sngIndex_Graph, 2);
                    m_UCOM.fuDrawTxtData(drawText, new PointF(m_UCOM.typeGRAPH_CONTROL_TARGET_Info.sngGRAPH_CONTROL_TARGET_LOW_WIDTH, 221.8F), fontRegular6, drawBrush, m_UCOM.GetInterData("mbf_low_limit"), enm_Align.RIGHT, enm_Align.MID);
                    m_UCOM.fuDrawTxtData(drawText, new PointF(m_UCOM.typeGRAPH_CONTROL_TARGET_Info.sngGRAPH_CONTROL_TARGET_TOP_WIDTH, 221.8F), fontRegular6, drawBrush, m_UCOM.GetInterData("mbf_top_limit"), enm_Align.RIGHT, enm_Align.MID);

                    sngIndex_Graph = 1.5F;
                    // The lean bar's length comes from lbm values, with the mean of lbm_low_limit
                    // and lbm_top_limit as middle. The band marks drawn next for the same row come
                    // from muscle_quantity and the muscle_* limits.
                    fTemp = m_UCOM.CSng(m_UCOM.GetGraphPercent(m_UCOM.GetInterData("lbm_quantity"), m_UCOM.CSng(m_UCOM.GetInterData("lbm_min_limit")), m_UCOM.CSng(m_UCOM.GetInterData("lbm_low_limit")), (m_UCOM.CSng(m_UCOM.GetInterData("lbm_low_limit")) + m_UCOM.CSng(m_UCOM.GetInterData("lbm_top_limit"))) / 2, m_UCOM.CSng(m_UCOM.GetInterData("lbm_top_limit")), m_UCOM.CSng(m_UCOM.GetInterData("lbm_max_limit")), m_UCOM.typeGRAPH_CONTROL_TARGET_Info.sngGRAPH_CONTROL_TARGET_START_POINT, m_UCOM.typeGRAPH_CONTROL_TARGET_Info.sngGRAPH_CONTROL_TARGET_MIN_WIDTH, m_UCOM.typeGRAPH_CONTROL_TARGET_Info.sngGRAPH_CONTROL_TARGET_LOW_WIDTH, m_UCOM.typeGRAPH_CONTROL_TARGET_Info.sngGRAPH_CONTROL_TARGET_STD_WIDTH, m_UCOM.typeGRAPH_CONTROL_TARGET_Info.sngGRAPH_CONTROL_TARGET_TOP_WIDTH, m_UCOM.typeGRAPH_CONTROL_TARGET_Info.sngGRAPH_CONTROL_TARGET_TOTAL_WIDTH));

                    m_UCOM.fuDrawLineData(drawText, fontBold9, drawBrush, new PointF(m_UCOM.typeGRAPH_CONTROL_TARGET_Info.sngGRAPH_CONTROL_TARGET_START_POINT, 231.8F), new PointF(m_UCOM.typeGRAPH_CONTROL_TARGET_Info.sngGRAPH_CONTROL_TARGET_TOTAL_WIDTH, 231.8F), sngIndex_Graph, fTemp, string.Empty);
                    m_UCOM.fuDrawDevideLine(drawText, fontBold9, solidBrushGray, 231.8F, m_UCOM.CSng(m_UCOM.GetInterData("muscle_quantity")), m_UCOM.CSng(m_UCOM.GetInterData("muscle_min_limit")), m_UCOM.CSng(m_UCOM.GetInterData("muscle_low_limit")), m_UCOM.CSng(m_UCOM.GetInterData("muscle_standard")), m_UCOM.CSng(m_UCOM.GetInterData("muscle_top_limit")), m_UCOM.CSng(m_UCOM.GetInterData("muscle_max_limit")), m_UCOM.typeGRAPH_CONTROL_TARGET_Info.sngGRAPH_CONTROL_TARGET_START_POINT, m_UCOM.typeGRAPH_CONTROL_TARGET_Info.sngGRAPH_CONTROL_TARGET_MIN_WIDTH, m_UCOM.typeGRAPH_CONTROL_TARGET_Info.sngGRAPH_CONTROL_TARGET_LOW_WIDTH, m_UCOM.typeGRAPH_CONTROL_TARGET_Info.sngGRAPH_CONTROL_TARGET_STD_WIDTH, m_UCOM.typeGRAPH_CONTROL_TARGET_Info.sngGRAPH_CONTROL_TARGET_TOP_WIDTH, m_UCOM.typeGRAPH_CONTROL_TARGET_Info.sngGRAPH_CONTROL_TARGET_TOTAL_WIDTH, sngIndex_Graph, 2);
                    m_UCOM.fuDrawTxtData(drawText, new PointF(m_UCOM.typeGRAPH_CONTROL_TARGET_Info.sngGRAPH_CONTROL_TARGET_LOW_WIDTH, 228.8F), fontRegular6, drawBrush, m_UCOM.GetInterData("lbm_low_limit"), enm_Align.RIGHT, enm_Align.MID);
                    m_UCOM.fuDrawTxtData(drawText, new PointF(m_UCOM.typeGRAPH_CONTROL_TARGET_Info.sngGRAPH_CONTROL_TARGET_TOP_WIDTH, 228.8F), fontRegular6, drawBrush, m_UCOM.GetInterData("lbm_top_limit"), enm_Align.RIGHT, enm_Align.MID);

                    sngIndex_Graph = 1.5F;
                    // The weight bar uses std_weight as its middle, the same as the upper weight
                    // graph.
                    fTemp = m_UCOM.CSng(m_UCOM.GetGraphPercent(m_UCOM.GetInterData("weight"), m_UCOM.CSng(m_UCOM.GetInterData("weight_min_limit")), m_UCOM.CSng(m_UCOM.GetInterData("weight_low_limit")), m_UCOM.CSng(m_UCOM.GetInterData("std_weight")), m_UCOM.CSng(m_UCOM.GetInterData("weight_top_limit")), m_UCOM.CSng(m_UCOM.GetInterData("weight_max_limit")), m_UCOM.typeGRAPH_CONTROL_TARGET_Info.sngGRAPH_CONTROL_TARGET_START_POINT, m_UCOM.typeGRAPH_CONTROL_TARGET_Info.sngGRAPH_CONTROL_TARGET_MIN_WIDTH, m_UCOM.typeGRAPH_CONTROL_TARGET_Info.sngGRAPH_CONTROL_TARGET_LOW_WIDTH, m_UCOM.typeGRAPH_CONTROL_TARGET_Info.sngGRAPH_CONTROL_TARGET_STD_WIDTH, m_UCOM.typeGRAPH_CONTROL_TARGET_Info.sngGRAPH_CONTROL_TARGET_TOP_WIDTH, m_UCOM.typeGRAPH_CONTROL_TARGET_Info.sngGRAPH_CONTROL_TARGET_TOTAL_WIDTH));

                    m_UCOM.fuDrawLineData(drawText, fontBold9, drawBrush, new PointF(m_UCOM.typeGRAPH_CONTROL_TARGET_Info.sngGRAPH_CONTROL_TARGET_START_POINT, 238.8F), new PointF(m_UCOM.typeGRAPH_CONTROL_TARGET_Info.sngGRAPH_CONTROL_TARGET_TOTAL_WIDTH, 238.8F), sngIndex_Graph, fTemp, string.Empty);
                    m_UCOM.fuDrawDevideLine(drawText, fontBold9, solidBrushGray, 238.8F, m_UCOM.CSng(m_UCOM.GetInterData("weight")), m_UCOM.CSng(m_UCOM.GetInterData("weight_min_limit")), m_UCOM.CSng(m_UCOM.GetInterData("weight_low_limit")), m_UCOM.CSng(m_UCOM.GetInterData("std_weight")), m_UCOM.CSng(m_UCOM.GetInterData("weight_top_limit")), m_UCOM.CSng(m_UCOM.GetInterData("weight_max_limit")), m_UCOM.typeGRAPH_CONTROL_TARGET_Info.sngGRAPH_CONTROL_TARGET_START_POINT, m_UCOM.typeGRAPH_CONTROL_TARGET_Info.sngGRAPH_CONTROL_TARGET_MIN_WIDTH, m_UCOM.typeGRAPH_CONTROL_TARGET_Info.sngGRAPH_CONTROL_TARGET_LOW_WIDTH, m_UCOM.typeGRAPH_CONTROL_TARGET_Info.sngGRAPH_CONTROL_TARGET_STD_WIDTH, m_UCOM.typeGRAPH_CONTROL_TARGET_Info.sngGRAPH_CONTROL_TARGET_TOP_WIDTH, m_UCOM.typeGRAPH_CONTROL_TARGET_Info.sngGRAPH_CONTROL_TARGET_TOTAL_WIDTH, sngIndex_Graph, 2);
                    m_UCOM.fuDrawTxtData(drawText, new PointF(m_UCOM.typeGRAPH_CONTROL_TARGET_Info.sngGRAPH_CONTROL_TARGET_LOW_WIDTH, 235.8F), fontRegular6, drawBrush, m_UCOM.GetInterData("weight_low_limit"), enm_Align.RIGHT, enm_Align.MID);
                    m_UCOM.fuDrawTxtData(drawText, new PointF(m_UCOM.typeGRAPH_CONTROL_TARGET_Info.sngGRAPH_CONTROL_TARGET_TOP_WIDTH, 235.8F), fontRegular6, drawBrush, m_UCOM.GetInterData("weight_top_limit"), enm_Align.RIGHT, enm_Align.MID);

                    // Unit labels for the three control rows, centred at x 32.5 just below each
                    // value row.
                    m_UCOM.fuDrawTxtData(drawText, new PointF(32.5f, 226.20f), fontRegular7, drawBrush, sTemp_WeightUnit, enm_Align.CENTER, enm_Align.BOTTOM); //'체지방
                    m_UCOM.fuDrawTxtData(drawText, new PointF(32.5f, 233.40f), fontRegular7, drawBrush, sTemp_WeightUnit, enm_Align.CENTER, enm_Align.BOTTOM);
                    m_UCOM.fuDrawTxtData(drawText, new PointF(32.5f, 240.30f), fontRegular7, drawBrush, sTemp_WeightUnit, enm_Align.CENTER, enm_Align.BOTTOM);

                    //'// 체형 및 비만도

                    m_UCOM.sngCurrentX = 0f;
                    m_UCOM.sngCurrentY = 0f;
                    // Body type block. The judge table turns fat_xy into the top-left corner of a
                    // table cell, and the comment is drawn 1.2 right and 3.5 below that corner in
                    // a 30-wide area.
                    float sngtopMarginForBodyTypeComment = 1.2f;
                    float sngTopMarginAdjustment = 3.5f;
                    float sngBodyTypeImageX = 0.0f;
                    float sngBodyTypeImageY = 0.0f;
                    // Only the first of the two slots is filled. The table loop returns at the
                    // first entry it finds unassigned or empty, so the second slot ends it.
                    string[] arsData = new string[2];
                    arsData[0] = m_UCOM.GetInterData("fat_xy");

                    // On return, X and Y hold the cell for fat_xy. If fat_xy is empty they stay 0
                    // and the comment lands at (1.2, 3.5).
                    Print_Measure_Body_Type_Judge_Table(drawText, drawBrush, arsData, m_UCOM.CInt(m_UCOM.GetInterData("bujong_judge")), ref sngBodyTypeImageX, ref sngBodyTypeImageY);

                    string sTemp = string.Empty;

                    // sTemp receives a second text by ref and is reused below for bca_main_set.
                    strTemp = m_UCOM.fuGetBodyTypeComment_XC350(m_LANG, m_UCOM.GetInterData("fat_xy"), m_UCOM.GetInterData("bujong_judge"), true, ref sTemp);
                    m_UCOM.fuDrawTxtData_Area(drawText, new PointF(sngtopMarginForBodyTypeComment + sngBodyTypeImageX, sngTopMarginAdjustment + sngBodyTypeImageY), fontBold9, drawBrush, strTemp, 30, enm_Align.RIGHT, enm_Align.BOTTOM);

                    //'BMI
                    m_UCOM.fuDrawTxtData(drawText, new PointF(45.2F, 279.0F), fontRegular7, drawBrush, m_UCOM.GetInterData("bmi"), enm_Align.CENTER, enm_Align.MID);
                    m_UCOM.fuDrawTxtData(drawText, new PointF(45.2F, 279.0F), fontRegular7, drawBrush, "[kg/m  ]", enm_Align.LEFT, enm_Align.MID);
                    m_UCOM.fuDrawTxtData(drawText, new PointF(51.7F, 278.0F), fontRegular6, drawBrush, "2", enm_Align.LEFT, enm_Align.MID);
                    
                    // Russian raises the body fat rate text from y 262.4 to 259.4.
                    if (m_UCOM.gnu_SYS_Language == enm_LANGuage.RUS)
                    {
                        m_UCOM.fuDrawTxtData(drawText, new PointF(16.4f, 259.40f), fontRegular7, drawBrush, m_UCOM.GetInterData("pbf_rate") + "%", enm_Align.CENTER, enm_Align.BOTTOM);
                    }
                    else
                    {
                        m_UCOM.fuDrawTxtData(drawText, new PointF(16.4f, 262.40f), fontRegular7, drawBrush, m_UCOM.GetInterData("pbf_rate") + "%", enm_Align.CENTER, enm_Align.BOTTOM);
                    }

                    //'////////////////////////
                    //'ECW TBW
                    if (m_UCOM.gnu_XM350_Print_Measure_ECWTBW == 1)
                    {
                        m_UCOM.sngCurrentX = 0f;  //' 기준 X,Y값
                        m_UCOM.sngCurrentY = 0f;

                        if (m_UCOM.CSng(m_UCOM.GetInterData("edema")) > 0)
                        {
                            strTemp = m_UCOM.GetDivide(m_UCOM.GetInterData("edema"), 0, 3);

                            // bujong_judge chooses the box: 1 gives x 29.9, 2 gives x 68.5, and
                            // any other value gives x 107.1.
                            if (m_UCOM.CInt(m_UCOM.GetInterData("bujong_judge")) == 1)
                            {
                                m_UCOM.fuDrawTxtData(drawText, new PointF(29.90f, 233.50f), fontBold9, drawBrush, strTemp, enm_Align.RIGHT, enm_Align.BOTTOM);
                            }
                            else if (m_UCOM.CInt(m_UCOM.GetInterData("bujong_judge")) == 2)
                            {
                                m_UCOM.fuDrawTxtData(drawText, new PointF(68.50f, 233.50f), fontBold9, drawBrush, strTemp, enm_Align.RIGHT, enm_Align.BOTTOM);
                            }
                            else
                            {
                                m_UCOM.fuDrawTxtData(drawText, new PointF(107.10f, 233.50f), fontBold9, drawBrush, strTemp, enm_Align.RIGHT, enm_Align.BOTTOM);
                            }
                        }
                    }

                    //'///////////////////////////////////////////////////
                    //' 하단데이터
                    //'///////////////////////////////////////////////////
                    m_UCOM.sngCurrentX = 0.0F;
                    m_UCOM.sngCurrentY = 0.0F;

                    // Bottom figures: bmr at (115, 246.5), and impedance one 6.2 row lower plus
                    // sngTemp, which gives y 252.7, or 254.7 for Japanese.
                    sngX_CM = 115.0F;
                    sngY_CM_Unit = 246.5F;
                    sngY_CM = 6.2F;    //간격

                    if (m_UCOM.gnu_SYS_Language == enm_LANGuage.JPN)
                    {
                        sngTemp = 2;
                    }
                    else
                    {
                        sngTemp = 0;
                    }

                    //'기초대사량
                    m_UCOM.fuDrawTxtData(drawText, new PointF(sngX_CM, sngY_CM_Unit + (sngY_CM * 0)), fontBold9, drawBrush, m_UCOM.GetInterData("bmr"), enm_Align.CENTER, enm_Align.MID);
                    //'인체임피던스
                    m_UCOM.fuDrawTxtData(drawText, new PointF(sngX_CM, sngY_CM_Unit + (sngY_CM * 1) + sngTemp), fontBold9, drawBrush, m_UCOM.GetInterData("impedance"), enm_Align.CENTER, enm_Align.MID);

                    //'//////////////////////////////////////
                    string strMark = "*";
                    sTemp = m_UCOM.GetInterData("bca_main_set");
                    if (sTemp.Length > 4)
                    {
                        sTemp = sTemp.Substring(3, 1);
                        // CInt is applied to a single character, so only the values 1, 2 and 3
                        // produce a mark.
                        if (m_UCOM.CInt(sTemp) > 0 && m_UCOM.CInt(sTemp) <= 3)
                        {
                            strMark = m_UCOM.fuFormatSetLengthChar(strMark, m_UCOM.CInt(sTemp), '*', enm_Direction.FRONT);
                        }
                        else
                        {
                            strMark = string.Empty;
                        }
                    }
                    else
                    {
                        strMark = string.Empty;
                    }

                    // The mark row is drawn at (79.5, 258.5 + sngTemp), so it moves with the
                    // Japanese shift.
                    m_UCOM.fuDrawTxtData(drawText, new PointF(79.5f, (258.5F + sngTemp)), fontRegular9, drawBrush, strMark, enm_Align.LEFT, enm_Align.MID);

                    //'///////////////////////////////////////////////////
                   
                    //'페이지 하단부 숫자 표현
                    m_UCOM.sngCurrentX = 0.0F;
                    m_UCOM.sngCurrentY = 0.0F;
                    string sWeightText = string.Empty;

                    // Only an exact "lb" selects "lbs"; "kg" is used otherwise.
                    if (sTemp_WeightUnit.Equals("lb"))
                    {
                        sWeightText = "lbs";
                    }
                    else
                    {
                        sWeightText = "kg";
                    }

                    // Figure block around x 140 to 200 and y 53 to 82, laid out per language; each
                    // value is centred on a point and its unit starts at that point. Japanese uses
                    // font 8, Russian 7, the others 9. The Japanese, Russian and default layouts
                    // also draw lbm_quantity minus tbw_quantity; English and Spanish do not.
                    // Russian omits weight and fat mass.
                    if (m_UCOM.gnu_SYS_Language == enm_LANGuage.JPN)
                    {
                        //'체수분량
                        m_UCOM.fuDrawTxtData(drawText, new PointF(148F, 56.8F), fontRegular8, drawBrush, m_UCOM.GetInterData("tbw_quantity"), enm_Align.CENTER, enm_Align.BOTTOM);
                        m_UCOM.fuDrawTxtData(drawText, new PointF(148F, 56.8F), fontRegular8, drawBrush, sWeightText, enm_Align.LEFT, enm_Align.BOTTOM);
                        m_UCOM.fuDrawTxtData(drawText, new PointF(147F, 60.3F), fontRegular8, drawBrush, m_UCOM.GetInterData("bcm_in_water"), enm_Align.CENTER, enm_Align.BOTTOM);
                        m_UCOM.fuDrawTxtData(drawText, new PointF(147F, 60.3F), fontRegular8, drawBrush, sWeightText, enm_Align.LEFT, enm_Align.BOTTOM);
                        m_UCOM.fuDrawTxtData(drawText, new PointF(189.3F, 60.3F), fontRegular8, drawBrush, m_UCOM.GetInterData("bcm_out_water"), enm_Align.CENTER, enm_Align.BOTTOM);
                        m_UCOM.fuDrawTxtData(drawText, new PointF(189.3F, 60.3F), fontRegular8, drawBrush, sWeightText, enm_Align.LEFT, enm_Align.BOTTOM);
                        m_UCOM.fuDrawTxtData(drawText, new PointF(177.4F, 63.9F), fontRegular8, drawBrush, m_UCOM.GetInterData("lbm_quantity"), enm_Align.CENTER, enm_Align.BOTTOM);
                        m_UCOM.fuDrawTxtData(drawText, new PointF(177.4F, 63.9F), fontRegular8, drawBrush, sWeightText, enm_Align.LEFT, enm_Align.BOTTOM);
                        m_UCOM.fuDrawTxtData(drawText, new PointF(178.2F, 67.5F), fontRegular8, drawBrush, m_UCOM.CStr(m_UCOM.CSng(m_UCOM.GetInterData("lbm_quantity")) - m_UCOM.CSng(m_UCOM.GetInterData("tbw_quantity"))), enm_Align.CENTER, enm_Align.BOTTOM);
                        m_UCOM.fuDrawTxtData(drawText, new PointF(178.2F, 67.5F), fontRegular8, drawBrush, sWeightText, enm_Align.LEFT, enm_Align.BOTTOM);
                        m_UCOM.fuDrawTxtData(drawText, new PointF(148.5F, 71.1F), fontRegular8, drawBrush, m_UCOM.GetInterData("tbw_quantity"), enm_Align.CENTER, enm_Align.BOTTOM);
                        m_UCOM.fuDrawTxtData(drawText, new PointF(148.5F, 71.1F), fontRegular8, drawBrush, sWeightText, enm_Align.LEFT, enm_Align.BOTTOM);
                        //'체지방량
                        m_UCOM.fuDrawTxtData(drawText, new PointF(180F, 74.3F), fontRegular8, drawBrush, m_UCOM.GetInterData("mbf_quantity"), enm_Align.CENTER, enm_Align.BOTTOM);
                        m_UCOM.fuDrawTxtData(drawText, new PointF(180F, 74.3F), fontRegular8, drawBrush, sWeightText, enm_Align.LEFT, enm_Align.BOTTOM);
                        //'제지방량
                        m_UCOM.fuDrawTxtData(drawText, new PointF(152.6F, 78.3F), fontRegular8, drawBrush, m_UCOM.GetInterData("lbm_quantity"), enm_Align.CENTER, enm_Align.BOTTOM);
                        m_UCOM.fuDrawTxtData(drawText, new PointF(152.6F, 78.3F), fontRegular8, drawBrush, sWeightText, enm_Align.LEFT, enm_Align.BOTTOM);
                        //'체중
                        m_UCOM.fuDrawTxtData(drawText, new PointF(198.8F, 78.3F), fontRegular8, drawBrush, m_UCOM.GetInterData("weight"), enm_Align.CENTER, enm_Align.BOTTOM);
                        m_UCOM.fuDrawTxtData(drawText, new PointF(198.8F, 78.3F), fontRegular8, drawBrush, sWeightText, enm_Align.LEFT, enm_Align.BOTTOM);
                    }
                    else if (m_UCOM.gnu_SYS_Language == enm_LANGuage.ENG)
                    {
                        ////'체수분량
                        m_UCOM.fuDrawTxtData(drawText, new PointF(166.1F, 56.5F), fontRegular9, drawBrush, m_UCOM.GetInterData("tbw_quantity"), enm_Align.CENTER, enm_Align.BOTTOM);
                        m_UCOM.fuDrawTxtData(drawText, new PointF(166.1F, 56.5F), fontRegular9, drawBrush, sWeightText, enm_Align.LEFT, enm_Align.BOTTOM);
                        m_UCOM.fuDrawTxtData(drawText, new PointF(154.7F, 60.3F), fontRegular9, drawBrush, m_UCOM.GetInterData("bcm_in_water"), enm_Align.CENTER, enm_Align.BOTTOM);
                        m_UCOM.fuDrawTxtData(drawText, new PointF(154.7F, 60.3F), fontRegular9, drawBrush, sWeightText, enm_Align.LEFT, enm_Align.BOTTOM);
                        m_UCOM.fuDrawTxtData(drawText, new PointF(142.8F, 64.2F), fontRegular9, drawBrush, m_UCOM.GetInterData("bcm_out_water"), enm_Align.CENTER, enm_Align.BOTTOM);
                        m_UCOM.fuDrawTxtData(drawText, new PointF(142.8F, 64.2F), fontRegular9, drawBrush, sWeightText, enm_Align.LEFT, enm_Align.BOTTOM);
                        m_UCOM.fuDrawTxtData(drawText, new PointF(185.7F, 64F), fontRegular9, drawBrush, m_UCOM.GetInterData("lbm_quantity"), enm_Align.CENTER, enm_Align.BOTTOM);
                        m_UCOM.fuDrawTxtData(drawText, new PointF(185.7F, 64F), fontRegular9, drawBrush, sWeightText, enm_Align.LEFT, enm_Align.BOTTOM);

                        // English clears the shared offsets halfway through its block; both are
                        // already 0 at this point.
                        m_UCOM.sngCurrentX = 0.0f;  //' 기준 X,Y값
                        m_UCOM.sngCurrentY = 0.0f;
                        m_UCOM.fuDrawTxtData(drawText, new PointF(176.9F, 68F), fontRegular9, drawBrush, m_UCOM.GetInterData("tbw_quantity"), enm_Align.CENTER, enm_Align.BOTTOM);
                        m_UCOM.fuDrawTxtData(drawText, new PointF(176.9F, 68F), fontRegular9, drawBrush, sWeightText, enm_Align.LEFT, enm_Align.BOTTOM);
                        //'체지방량
                        m_UCOM.fuDrawTxtData(drawText, new PointF(152.6F, 72.2F), fontRegular9, drawBrush, m_UCOM.GetInterData("mbf_quantity"), enm_Align.CENTER, enm_Align.BOTTOM);
                        m_UCOM.fuDrawTxtData(drawText, new PointF(152.6F, 72.2F), fontRegular9, drawBrush, sWeightText, enm_Align.LEFT, enm_Align.BOTTOM);
                        m_UCOM.fuDrawTxtData(drawText, new PointF(181.2F, 72F), fontRegular9, drawBrush, m_UCOM.GetInterData("lbm_quantity"), enm_Align.CENTER, enm_Align.BOTTOM);
                        m_UCOM.fuDrawTxtData(drawText, new PointF(181.2F, 72F), fontRegular9, drawBrush, sWeightText, enm_Align.LEFT, enm_Align.BOTTOM);
                        m_UCOM.fuDrawTxtData(drawText, new PointF(143.1F, 76.2F), fontRegular9, drawBrush, m_UCOM.GetInterData("weight"), enm_Align.CENTER, enm_Align.BOTTOM);
                        m_UCOM.fuDrawTxtData(drawText, new PointF(143.1F, 76.2F), fontRegular9, drawBrush, sWeightText, enm_Align.LEFT, enm_Align.BOTTOM);
                    }
                    else if (m_UCOM.gnu_SYS_Language == enm_LANGuage.RUS)
                    {
                        ////'체수분량
                        m_UCOM.fuDrawTxtData(drawText, new PointF(198.800003F, 53.8F), fontRegular7, drawBrush, m_UCOM.GetInterData("tbw_quantity"), enm_Align.CENTER, enm_Align.BOTTOM);
                        m_UCOM.fuDrawTxtData(drawText, new PointF(198.800003F, 53.8F), fontRegular7, drawBrush, sWeightText, enm_Align.LEFT, enm_Align.BOTTOM);
                        m_UCOM.fuDrawTxtData(drawText, new PointF(179f, 57.3F), fontRegular7, drawBrush, m_UCOM.GetInterData("bcm_in_water"), enm_Align.CENTER, enm_Align.BOTTOM);
                        m_UCOM.fuDrawTxtData(drawText, new PointF(179f, 57.3F), fontRegular7, drawBrush, sWeightText, enm_Align.LEFT, enm_Align.BOTTOM);
                        m_UCOM.fuDrawTxtData(drawText, new PointF(146.5F, 60.8F), fontRegular7, drawBrush, m_UCOM.GetInterData("bcm_out_water"), enm_Align.CENTER, enm_Align.BOTTOM);
                        m_UCOM.fuDrawTxtData(drawText, new PointF(146.5F, 60.8F), fontRegular7, drawBrush, sWeightText, enm_Align.LEFT, enm_Align.BOTTOM);
                        m_UCOM.fuDrawTxtData(drawText, new PointF(185.6F, 67.9F), fontRegular7, drawBrush, m_UCOM.GetInterData("lbm_quantity"), enm_Align.CENTER, enm_Align.BOTTOM);
                        m_UCOM.fuDrawTxtData(drawText, new PointF(185.6F, 67.9F), fontRegular7, drawBrush, sWeightText, enm_Align.LEFT, enm_Align.BOTTOM);

                        m_UCOM.fuDrawTxtData(drawText, new PointF(177.199997F, 71.1F), fontRegular7, drawBrush, m_UCOM.CStr(m_UCOM.CSng(m_UCOM.GetInterData("lbm_quantity")) - m_UCOM.CSng(m_UCOM.GetInterData("tbw_quantity"))), enm_Align.CENTER, enm_Align.BOTTOM);
                        m_UCOM.fuDrawTxtData(drawText, new PointF(177.199997F, 71.1F), fontRegular7, drawBrush, sWeightText, enm_Align.LEFT, enm_Align.BOTTOM);

                        //'체수분량
                        m_UCOM.fuDrawTxtData(drawText, new PointF(147.8F, 74.8F), fontRegular7, drawBrush, m_UCOM.GetInterData("tbw_quantity"), enm_Align.CENTER, enm_Align.BOTTOM);
                        m_UCOM.fuDrawTxtData(drawText, new PointF(147.8F, 74.8F), fontRegular7, drawBrush, sWeightText, enm_Align.LEFT, enm_Align.BOTTOM);
                    }
                    else if (m_UCOM.gnu_SYS_Language == enm_LANGuage.SPA)
                    {
                        ////'체수분량
                        m_UCOM.fuDrawTxtData(drawText, new PointF(167f, 55.3F), fontRegular9, drawBrush, m_UCOM.GetInterData("tbw_quantity"), enm_Align.CENTER, enm_Align.BOTTOM);
                        // Spanish draws each unit 0.5 to the left of its value point, unlike the
                        // other layouts, which use the same point.
                        m_UCOM.fuDrawTxtData(drawText, new PointF(166.5f, 55.3F), fontRegular9, drawBrush, sWeightText, enm_Align.LEFT, enm_Align.BOTTOM);
                        m_UCOM.fuDrawTxtData(drawText, new PointF(154f, 59.5F), fontRegular9, drawBrush, m_UCOM.GetInterData("bcm_in_water"), enm_Align.CENTER, enm_Align.BOTTOM);
                        m_UCOM.fuDrawTxtData(drawText, new PointF(153.5f, 59.5F), fontRegular9, drawBrush, sWeightText, enm_Align.LEFT, enm_Align.BOTTOM);
                        m_UCOM.fuDrawTxtData(drawText, new PointF(140.9F, 63.5F), fontRegular9, drawBrush, m_UCOM.GetInterData("bcm_out_water"), enm_Align.CENTER, enm_Align.BOTTOM);
                        m_UCOM.fuDrawTxtData(drawText, new PointF(140.4F, 63.5F), fontRegular9, drawBrush, sWeightText, enm_Align.LEFT, enm_Align.BOTTOM);
                        m_UCOM.fuDrawTxtData(drawText, new PointF(181.7F, 63.5F), fontRegular9, drawBrush, m_UCOM.GetInterData("lbm_quantity"), enm_Align.CENTER, enm_Align.BOTTOM);
                        m_UCOM.fuDrawTxtData(drawText, new PointF(181.2F, 63.5F), fontRegular9, drawBrush, sWeightText, enm_Align.LEFT, enm_Align.BOTTOM);
                        m_UCOM.fuDrawTxtData(drawText, new PointF(181.9F, 67.9F), fontRegular9, drawBrush, m_UCOM.GetInterData("tbw_quantity"), enm_Align.CENTER, enm_Align.BOTTOM);
                        m_UCOM.fuDrawTxtData(drawText, new PointF(181.4F, 67.9F), fontRegular9, drawBrush, sWeightText, enm_Align.LEFT, enm_Align.BOTTOM);
                        m_UCOM.sngCurrentX = 0.0F;  //' 기준 X,Y값
                        m_UCOM.sngCurrentY = 0.0F;

                        m_UCOM.fuDrawTxtData(drawText, new PointF(147f, 72.2F), fontRegular9, drawBrush, m_UCOM.GetInterData("weight"), enm_Align.CENTER, enm_Align.BOTTOM);
                        m_UCOM.fuDrawTxtData(drawText, new PointF(146.5F, 72.2F), fontRegular9, drawBrush, sWeightText, enm_Align.LEFT, enm_Align.BOTTOM);
                        m_UCOM.fuDrawTxtData(drawText, new PointF(173f, 72.2F), fontRegular9, drawBrush, m_UCOM.GetInterData("mbf_quantity"), enm_Align.CENTER, enm_Align.BOTTOM);
                        m_UCOM.fuDrawTxtData(drawText, new PointF(172.5F, 72.2F), fontRegular9, drawBrush, sWeightText, enm_Align.LEFT, enm_Align.BOTTOM);
                        m_UCOM.fuDrawTxtData(drawText, new PointF(141f, 76.3F), fontRegular9, drawBrush, m_UCOM.GetInterData("lbm_quantity"), enm_Align.CENTER, enm_Align.BOTTOM);
                        m_UCOM.fuDrawTxtData(drawText, new PointF(140.5F, 76.3F), fontRegular9, drawBrush, sWeightText, enm_Align.LEFT, enm_Align.BOTTOM);
                    }
                    else
                    {
                        // Default layout, used for any language not matched above.
                        m_UCOM.fuDrawTxtData(drawText, new PointF(184.9F, 54.2F), fontRegular9, drawBrush, m_UCOM.GetInterData("tbw_quantity"), enm_Align.CENTER, enm_Align.BOTTOM);
                        m_UCOM.fuDrawTxtData(drawText, new PointF(184.9F, 54.2F), fontRegular9, drawBrush, sWeightText, enm_Align.LEFT, enm_Align.BOTTOM);
                        m_UCOM.fuDrawTxtData(drawText, new PointF(168.5F, 58.1F), fontRegular9, drawBrush, m_UCOM.GetInterData("bcm_in_water"), enm_Align.CENTER, enm_Align.BOTTOM);
                        m_UCOM.fuDrawTxtData(drawText, new PointF(168.5F, 58.1F), fontRegular9, drawBrush, sWeightText, enm_Align.LEFT, enm_Align.BOTTOM);
                        m_UCOM.fuDrawTxtData(drawText, new PointF(141.7F, 61.9F), fontRegular9, drawBrush, m_UCOM.GetInterData("bcm_out_water"), enm_Align.CENTER, enm_Align.BOTTOM);
                        m_UCOM.fuDrawTxtData(drawText, new PointF(141.7F, 61.9F), fontRegular9, drawBrush, sWeightText, enm_Align.LEFT, enm_Align.BOTTOM);
                        m_UCOM.fuDrawTxtData(drawText, new PointF(179.3F, 69.9F), fontRegular9, drawBrush, m_UCOM.GetInterData("lbm_quantity"), enm_Align.CENTER, enm_Align.BOTTOM);
                        m_UCOM.fuDrawTxtData(drawText, new PointF(179.3F, 69.9F), fontRegular9, drawBrush, sWeightText, enm_Align.LEFT, enm_Align.BOTTOM);
                        //'제지구량
                        m_UCOM.fuDrawTxtData(drawText, new PointF(170f, 73.5F), fontRegular9, drawBrush, m_UCOM.CStr(m_UCOM.CSng(m_UCOM.GetInterData("lbm_quantity")) - m_UCOM.CSng(m_UCOM.GetInterData("tbw_quantity"))), enm_Align.CENTER, enm_Align.BOTTOM);
                        m_UCOM.fuDrawTxtData(drawText, new PointF(170f, 73.5F), fontRegular9, drawBrush, sWeightText, enm_Align.LEFT, enm_Align.BOTTOM);
                        //'체수분량
                        m_UCOM.fuDrawTxtData(drawText, new PointF(142.5f, 77.5F), fontRegular9, drawBrush, m_UCOM.GetInterData("tbw_quantity"), enm_Align.CENTER, enm_Align.BOTTOM);
                        m_UCOM.fuDrawTxtData(drawText, new PointF(142.5f, 77.5F), fontRegular9, drawBrush, sWeightText, enm_Align.LEFT, enm_Align.BOTTOM);
                        //'체지방량
                        m_UCOM.fuDrawTxtData(drawText, new PointF(185.7f, 77.5F), fontRegular9, drawBrush, m_UCOM.GetInterData("mbf_quantity"), enm_Align.CENTER, enm_Align.BOTTOM);
                        m_UCOM.fuDrawTxtData(drawText, new PointF(185.7f, 77.5F), fontRegular9, drawBrush, sWeightText, enm_Align.LEFT, enm_Align.BOTTOM);
                        //'제지방량
                        m_UCOM.fuDrawTxtData(drawText, new PointF(156.3F, 81.8F), fontRegular9, drawBrush, m_UCOM.GetInterData("lbm_quantity"), enm_Align.CENTER, enm_Align.BOTTOM);
                        m_UCOM.fuDrawTxtData(drawText, new PointF(156.3F, 81.8F), fontRegular9, drawBrush, sWeightText, enm_Align.LEFT, enm_Align.BOTTOM);
                        //'체중
                        m_UCOM.fuDrawTxtData(drawText, new PointF(183.8F, 81.8F), fontRegular9, drawBrush, m_UCOM.GetInterData("weight"), enm_Align.CENTER, enm_Align.BOTTOM);
                        m_UCOM.fuDrawTxtData(drawText, new PointF(183.8F, 81.8F), fontRegular9, drawBrush, sWeightText, enm_Align.LEFT, enm_Align.BOTTOM);
                    }

                    //' QR
                    m_UCOM.sngCurrentX = 0.0F;
                    // QR block: the vertical offset 4 is set here and added explicitly when the
                    // image is drawn.
                    m_UCOM.sngCurrentY = 4f;

                    // Writes the QR image file at strTempQRFilePath from the machine name. The
                    // drawing below happens only if that file exists afterwards.
                    m_UCOM.Picture_Print_Measure_QRCODE_Create_XC350(m_UCOM.GetInterData("machine_name"), "X", strTempQRFilePath);

                    // Same placeholder pattern as the logo: a 1×1 bitmap is created so the finally
                    // block can always dispose something.
                    Bitmap bitMap2 = new Bitmap(1, 1);
                    try
                    {
                        bitMap2.SetResolution(m_UCOM.gn_BitXResol, m_UCOM.gn_BitYResol);

                        if (File.Exists(strTempQRFilePath))
                        {
                            bitMap2 = new Bitmap(strTempQRFilePath);
                            using (PictureBox pictureBoxTemp = new PictureBox())
                            {
                                int nTempSizeX = 27;
                                int nTempSizeY = 27;

                                pictureBoxTemp.SizeMode = PictureBoxSizeMode.StretchImage;
                                pictureBoxTemp.Size = new Size(nTempSizeX, nTempSizeY);
                                pictureBoxTemp.Image = bitMap2;

                                // Drawn 27 × 27 at (136, 256 + 4), which is (136, 260). The help
                                // text from the MSGBOX section goes to its right, at (166, 262) in
                                // a 38-wide area. Both are skipped when the QR file is missing.
                                drawText.DrawImage(pictureBoxTemp.Image, 136f + m_UCOM.sngCurrentX, 256f + m_UCOM.sngCurrentY, nTempSizeX, nTempSizeY);
                                
                                strTemp = m_LANG.GetMsgValue("MSGBOX", "qrcode_help");
                                m_UCOM.fuDrawTxtData_Area(drawText, new PointF(166f, 262f), fontRegular8, drawBrush, strTemp, 38f);
                            }
                        }
                    }
                    finally
                    {
                        bitMap2.Dispose();
                    }

                    m_UCOM.sngCurrentX = 0.0F;
                    m_UCOM.sngCurrentY = 0.0F;

                    //'대사량 신규
                    string sTemp_BMR = m_UCOM.fuDrawDEXAndBMRComment(m_UCOM.GetInterData("dex_mode"), m_UCOM.GetInterData("bmr_mode"));
                    strTemp = m_LANG.GetMsgValue("MSGBOX", "impedance_comment_xc357s");
                    m_UCOM.fuDrawTxtData_Area(drawText, new PointF(11.0F, 290f), fontRegular7, drawBrush, strTemp, 120);

                    if (m_UCOM.gnu_SYS_Language == enm_LANGuage.SPA)
                    {

                        m_UCOM.fuDrawTxtData(drawText, new PointF(187.0F, 289.299988F), fontRegular7, drawBrush, sTemp_BMR, enm_Align.LEFT, enm_Align.MID);
                    }
                    else
                    {
                        m_UCOM.fuDrawTxtData(drawText, new PointF(187.0F, 290f), fontRegular7, drawBrush, sTemp_BMR, enm_Align.LEFT, enm_Align.MID);
                    }
                }

                // Reached both after a full drawing and when the kids flag skipped the drawing.
                bReturn = true;
            }
            catch (Exception ex)
            {
                // Any exception, including a failed background load, is logged under
                // GetPrintInterfaceData and becomes a false result.
                m_UCOM.fuSaveLog("GetPrintInterfaceData", ex);

                bReturn = false;
            }
            finally
            {
                #region 자원 Dispose처리

                // Each surface is disposed only when assigned, because a failed background load
                // can leave it null.
                if (m_UCOM.fuIsAssigned(drawGraph))
                {
                    drawGraph.Dispose();
                }

                if (m_UCOM.fuIsAssigned(drawText))
                {
                    drawText.Dispose();
                }

                if (m_UCOM.fuIsAssigned(drawMeta))
                {
                    drawMeta.Dispose();
                }

                if (m_UCOM.fuIsAssigned(pictureBox))
                {
                    pictureBox.Dispose();
                }

                #endregion 자원 Dispose처리
                // For a real print, imgMain is replaced by print.wmf from the application folder
                // whatever bReturn holds. Image.FromFile throws if that file is missing; because
                // this runs in finally, the exception leaves the method instead of the return
                // value.
                if (bIsReal)
                {
                    imgMain = Image.FromFile(m_UCOM.gsu_App_Path + "print.wmf");
                }
            }

            return bReturn;
        }

        /// <summary>
        /// 결과지 출력데이터조합2
        /// </summary>
        /// <param name="bIsReal"></param>
        /// <param name="imgMain"></param>
        /// <param name="strTempQRFilePath"></param>
        /// <returns></returns>
        public bool GetPrintInterfaceData_Page2(bool bIsReal, ref Image imgMain, string strTempQRFilePath)
        {
            // Pages two to four draw nothing, leave imgMain untouched and report success.
            bool bReturn = true;

            return bReturn;
        }
        public bool GetPrintInterfaceData_Page3(bool bIsReal, ref Image imgMain, string strTempQRFilePath)
        {
            bool bReturn = true;

            return bReturn;
        }
        public bool GetPrintInterfaceData_Page4(bool bIsReal, ref Image imgMain, string strTempQRFilePath)
        {
            bool bReturn = true;

            return bReturn;
        }

        #region xEnum_GRAPH_POINT

        /// <summary>
        /// Band points of the main bars along x: start 31.4, min 32.4, low 60.4, middle 69.8, top
        /// 79.2 and end 117.7. The normal band is split evenly, 9.4 from low to middle and 9.4 from
        /// middle to top.
        /// </summary>
        public GRAPH_WIDTH_Info GetGRAPH_WIDTH_Info()
        {
            // A struct filled field by field and returned by value, so each caller gets its own
            // copy.
            GRAPH_WIDTH_Info typeGRAPH_WIDTH_Info;

            // 100% 그래프
            typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH = 117.7f;
            typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH = 79.2f;
            typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH = 69.8f;
            typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH = 60.4f;
            typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH = 32.4f;
            typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT = 31.4f;

            return typeGRAPH_WIDTH_Info;
        }

        /// <summary>
        /// Band points for whr and VFA bars: start 24.3, min 25.3, low 34.9, middle 43.4, top 51.9
        /// and end 72.8, with 8.5 on either side of the middle. Page one draws its whr row on the
        /// main geometry instead.
        /// </summary>
        public GRAPH_WHR_VFA_WIDTH_Info GetGRAPH_WHR_VFA_WIDTH_Info()
        {
            GRAPH_WHR_VFA_WIDTH_Info typeGRAPH_WHR_VFA_WIDTH_Info;

            // 0.01 단위그래프
            typeGRAPH_WHR_VFA_WIDTH_Info.sngGRAPH_WHR_VFA_TOTAL_WIDTH = 72.8f;
            typeGRAPH_WHR_VFA_WIDTH_Info.sngGRAPH_WHR_VFA_TOP_WIDTH = 51.9f;
            typeGRAPH_WHR_VFA_WIDTH_Info.sngGRAPH_WHR_VFA_STD_WIDTH = 43.4f;
            typeGRAPH_WHR_VFA_WIDTH_Info.sngGRAPH_WHR_VFA_LOW_WIDTH = 34.9f;
            typeGRAPH_WHR_VFA_WIDTH_Info.sngGRAPH_WHR_VFA_MIN_WIDTH = 25.3f;
            typeGRAPH_WHR_VFA_WIDTH_Info.sngGRAPH_WHR_VFA_START_POINT = 24.3f;

            return typeGRAPH_WHR_VFA_WIDTH_Info;
        }

        /// <summary>
        /// Control bars: start 49.2, min 50.2, low 68.5, middle 77.75, top 87 and end 106.7. The
        /// middle is exactly halfway: (68.5 + 87) / 2 = 77.75.
        /// </summary>
        public GRAPH_CONTROL_TARGET_Info GetGRAPH_CONTROL_TARGET_Info()
        {
            GRAPH_CONTROL_TARGET_Info typeGRAPH_CONTROL_TARGET_Info;

            // Control Target 그래프
            typeGRAPH_CONTROL_TARGET_Info.sngGRAPH_CONTROL_TARGET_TOTAL_WIDTH = 106.7f;
            typeGRAPH_CONTROL_TARGET_Info.sngGRAPH_CONTROL_TARGET_TOP_WIDTH = 87f;
            typeGRAPH_CONTROL_TARGET_Info.sngGRAPH_CONTROL_TARGET_STD_WIDTH = 77.75f;
            typeGRAPH_CONTROL_TARGET_Info.sngGRAPH_CONTROL_TARGET_LOW_WIDTH = 68.5f;
            typeGRAPH_CONTROL_TARGET_Info.sngGRAPH_CONTROL_TARGET_MIN_WIDTH = 50.2f;
            typeGRAPH_CONTROL_TARGET_Info.sngGRAPH_CONTROL_TARGET_START_POINT = 49.2f;

            return typeGRAPH_CONTROL_TARGET_Info;
        }

        /// <summary>
        /// Child geometry. Its values run downward from START_POINT 148.2 to TOTAL_WIDTH 110, the
        /// reverse of the adult sets. GetGraphDivideData does not store it on the helper.
        /// </summary>
        public GRAPH_WIDTH_Info GetKideGRAPH_WIDTH_Info()
        {
            GRAPH_WIDTH_Info typeGRAPH_WIDTH_Info;

            //// 100% 그래프
            typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH = 110f;
		    typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH = 122.8f;
		    typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH = 129.1f;
		    typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH = 135.5f;
		    typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH = 145.2f;
		    typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT = 148.2f;

            return typeGRAPH_WIDTH_Info;
        }

        /// <summary>
        /// Segment bars: start 31.5, min 32.5, low 63.7, middle 79.2, top 94.7 and end 117.7. That
        /// is 15.5 on either side of the middle, a wider normal band than the main bars' 9.4.
        /// </summary>
        public GRAPH_SEGMENTAL_ANALYSIS_Info GetGRAPH_SEGMENTAL_ANALYSIS_Info()
        {
            GRAPH_SEGMENTAL_ANALYSIS_Info typeGRAPH_SEGMENTAL_ANALYSIS_Info;

            // 100% 그래프
            typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_TOTAL_WIDTH = 117.7f;
            typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_TOP_WIDTH = 94.7f;
            typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_STD_WIDTH = 79.2f;
            typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_LOW_WIDTH = 63.7f;
            typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_MIN_WIDTH = 32.5f;
            typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_START_POINT = 31.5f;

            return typeGRAPH_SEGMENTAL_ANALYSIS_Info;
        }

        /// <summary>
        /// Percent scale for the segment bars: 60, 90, 100, 110 and 150 for min, low, standard, top
        /// and max.
        /// </summary>
        public GRAPH_SEGMENTAL_ANALYSIS_MAX_PERCENT_Info GetGRAPH_SEGMENTAL_ANALYSIS_MAX_PERCENT_Info()
        {
            GRAPH_SEGMENTAL_ANALYSIS_MAX_PERCENT_Info typeGRAPH_SEGMENTAL_ANALYSIS_MAX_PERCENT_Info;

            // MAX 100% 그래프
            typeGRAPH_SEGMENTAL_ANALYSIS_MAX_PERCENT_Info.sngSEGMENTAL_ANALYSIS_MAX_PERCENT_GRAPH_MAX_WIDTH = 150f;
            typeGRAPH_SEGMENTAL_ANALYSIS_MAX_PERCENT_Info.sngSEGMENTAL_ANALYSIS_MAX_PERCENT_GRAPH_TOP_WIDTH = 110f;
            typeGRAPH_SEGMENTAL_ANALYSIS_MAX_PERCENT_Info.sngSEGMENTAL_ANALYSIS_MAX_PERCENT_GRAPH_STD_WIDTH = 100f;
            typeGRAPH_SEGMENTAL_ANALYSIS_MAX_PERCENT_Info.sngSEGMENTAL_ANALYSIS_MAX_PERCENT_GRAPH_LOW_WIDTH = 90f;
            typeGRAPH_SEGMENTAL_ANALYSIS_MAX_PERCENT_Info.sngSEGMENTAL_ANALYSIS_MAX_PERCENT_GRAPH_MIN_WIDTH = 60f;

            return typeGRAPH_SEGMENTAL_ANALYSIS_MAX_PERCENT_Info;
        }

        /// <summary>
        /// Values for the VFA prediction graph, from min to max: 82, 89.5, 99.4, 109.5 and 115.
        /// Page one does not draw this graph.
        /// </summary>
        public GRAPH_VFA_PRECICTION_Info GetGRAPH_VFA_PRECICTION_Info()
        {
            GRAPH_VFA_PRECICTION_Info typeGRAPH_VFA_PRECICTION_Info;

            // VFA 예측 그래프
            typeGRAPH_VFA_PRECICTION_Info.sngGRAPH_VFA_PRECICTION_MAX = 115f;
            typeGRAPH_VFA_PRECICTION_Info.sngGRAPH_VFA_PRECICTION_TOP = 109.5f;
            typeGRAPH_VFA_PRECICTION_Info.sngGRAPH_VFA_PRECICTION_STD = 99.4f;
            typeGRAPH_VFA_PRECICTION_Info.sngGRAPH_VFA_PRECICTION_LOW = 89.5f;
            typeGRAPH_VFA_PRECICTION_Info.sngGRAPH_VFA_PRECICTION_MIN = 82f;

            return typeGRAPH_VFA_PRECICTION_Info;
        }

        /// <summary>
        /// Copies six geometries into m_UCOM. Because the structs are copied by value, editing a
        /// Get*Info method changes printing only after this runs again; page one calls it at the
        /// start of every call.
        /// </summary>
        public void GetGraphDivideData(bool bTempKiko_Kids_State)
        {

            m_UCOM.typeGRAPH_WIDTH_Info = GetGRAPH_WIDTH_Info();
            m_UCOM.typeGRAPH_WHR_VFA_WIDTH_Info = GetGRAPH_WHR_VFA_WIDTH_Info();
            m_UCOM.typeGRAPH_CONTROL_TARGET_Info = GetGRAPH_CONTROL_TARGET_Info();
            m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info = GetGRAPH_SEGMENTAL_ANALYSIS_Info();
            m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_MAX_PERCENT_Info = GetGRAPH_SEGMENTAL_ANALYSIS_MAX_PERCENT_Info();
            m_UCOM.typeGRAPH_VFA_PRECICTION_Info = GetGRAPH_VFA_PRECICTION_Info();
        }

        #endregion xEnum_GRAPH_POINT

        #region 결과지 데이터 GET

        /// <summary>
        /// Turns a leading yyMMdd into the helper's date format: the first six characters become
        /// "20yy-MM-dd" and are parsed with the invariant culture. A string shorter than six
        /// characters, or an impossible date, makes Substring or Parse throw, and the method
        /// returns "" instead.
        /// </summary>
        public string GetMeasureDate(string sValue)
        {
            DateTime dttemp;
            string strTemp = string.Empty;
            try
            {
                // The fixed "20" prefix maps every two-digit year into 2000 to 2099.
                strTemp = "20" + sValue.Substring(0, 2) + "-" + sValue.Substring(2, 2) + "-" + sValue.Substring(4, 2);
                dttemp = DateTime.Parse(strTemp, System.Globalization.CultureInfo.InvariantCulture);
                // The helper's format is spliced inside "{0:...}". A format containing braces
                // makes string.Format throw, which also ends in the catch and returns "".
                strTemp = string.Format("{0:" + m_UCOM.gs_DATETIME_DATE_FORMAT + "}", dttemp);
            }
            catch (Exception)
            {
                strTemp = "";
            }

            return strTemp;
        }

        /// <summary>
        /// The time comes from sDateValue, not sTimeValue. With at least twelve characters,
        /// positions 6 to 11 give hh:mm:ss; with fewer, positions 6 to 9 give hh:mm and the seconds
        /// are "00". A value "xxxxxx1430" gives "14:30:00", and a value under ten characters throws
        /// inside and returns "".
        /// </summary>
        public string GetMeasureTime(string sDateValue, string sTimeValue)
        {
            string strTemp = string.Empty;

            try
            {
                if (sDateValue.Length >= 12)
                {
                    strTemp = sDateValue.Substring(6, 2) + ":" + sDateValue.Substring(8, 2) + ":" + sDateValue.Substring(10, 2);
                }
                else
                {
                    strTemp = sDateValue.Substring(6, 2) + ":" + sDateValue.Substring(8, 2) + ":00";
                }
            }
            catch (Exception)
            {
                strTemp = "";
            }

            return strTemp;
        }

        /// <summary>
        /// Reads the second character. Only a value CInt turns into 1 gives "1"; any other value
        /// gives "0", and a string shorter than two characters also gives "0" through the catch.
        /// </summary>
        public string GetMode(string sValue)
        {
            string strTemp = string.Empty;

            try
            {
                strTemp = sValue.Substring(1, 1);

                if (m_UCOM.CInt(strTemp) == 1)
                {
                    strTemp = "1";//남자
                }
                else
                {
                    strTemp = "0";//여자
                }
            }
            catch (Exception)
            {
                strTemp = "0";//여자
            }

            return strTemp;
        }

        /// <summary>
        /// Multiplies the integer level by five and returns it as text, so level 7 gives "35".
        /// </summary>
        private string GetAbdominalLevelPercent(string sValue)
        {
            string strTemp = string.Empty;

            try
            {
                strTemp = m_UCOM.CStr(m_UCOM.CInt(sValue) * 5);
            }
            catch (Exception)
            {
                strTemp = "";
            }

            return strTemp;
        }

        /// <summary>
        /// 체성분결과 표의 체형판단 표 영역의 x,y 좌표 구함
        /// </summary>
        /// <param name="drawGraph"></param>
        /// <param name="drawBrush"></param>
        /// <param name="arsData"></param>
        /// <param name="nBujong_judge"></param>
        /// <param name="sngBodyTypeImageX"></param>
        /// <param name="sngBodyTypeImageY"></param>
        private void Print_Measure_Body_Type_Judge_Table(Graphics drawGraph, Brush drawBrush, string[] arsData, int nBujong_judge, ref float sngBodyTypeImageX, ref float sngBodyTypeImageY)
        {
            string sData;
            float fTblLeftX, fTblTopY;
            int abdominalLevel;
            int nFatUnit;

            for (int nLoop1 = 0; nLoop1 < arsData.Length; nLoop1++)
            {
                sData = arsData[nLoop1];

                // The loop returns at the first entry that fuIsAssigned rejects or that is empty,
                // leaving X and Y as they were before that entry.
                if (!m_UCOM.fuIsAssigned(sData) || sData.Equals(string.Empty)) return;

                if (sData.Substring(0, 1).Equals(":") || sData.Substring(0, 1).Equals(";"))
                {
                    abdominalLevel = 10;
                }
                else
                {
                    abdominalLevel = m_UCOM.CInt(sData.Substring(0, 1));
                }

                // The last character is read even for one-character data, in which case it is the
                // same character that set the level.
                nFatUnit = m_UCOM.CInt(sData.Substring(sData.Length - 1, 1));

                switch (abdominalLevel)
                {
                    case 0:
                    case 1:
                    case 2:
                        fTblLeftX = 26.1F;
                        break;
                    case 3:
                    case 4:
                    case 5:
                    case 6:
                    case 7:
                        fTblLeftX = 45.5F;
                        break;
                    case 8:
                    case 9:
                    case 10:
                        fTblLeftX = 64.8F;
                        break;
                    default:
                        fTblLeftX = 26.1F;
                        break;
                }

                switch (nFatUnit)
                {
                    case 0:
                    case 1:
                        fTblTopY = 271.9F;
                        break;
                    case 2:
                    case 3:
                        fTblTopY = 261.1F;
                        break;
                    case 4:
                    case 5:
                    case 6:
                    case 7:
                    case 8:
                    case 9:
                        fTblTopY = 250.3F;
                        break;
                    default:
                        fTblTopY = 271.9F;
                        break;
                }

                sngBodyTypeImageX = fTblLeftX;
                sngBodyTypeImageY = fTblTopY;
            }
        }

        #endregion 결과지 데이터 GET

        #endregion Get_GetPrintInterfaceData

        #region Get_xx

        #region xTYPECOMMENT

        /// <summary>
        /// Connection check frame: "VI00" turned into bytes and wrapped by fuGetCheckSendData with
        /// true. fuReceive_Data_Analyze also calls this method, only to compare reply length with
        /// this frame's length.
        /// </summary>
        public byte[] fuGetSerialSendCheck()
        {
            byte[] returnbyteArr = new byte[] { };
            byte[] byteArr1 = new byte[] { };

            byteArr1 = m_UCOM.fuCharArrToByteArr(("VI00").ToCharArray());
            returnbyteArr = m_UCOM.fuGetCheckSendData(byteArr1, true);
            return returnbyteArr;
        }

        /// <summary>
        /// The encrypted license is decrypted with DESDecrypt using a key argument, then split on
        /// '-'. The part before the first dash, prefixed with "Q", is framed. Split always returns
        /// at least one element, so the test that matters is whether that first part is non-empty;
        /// if it is empty, an empty array is returned.
        /// </summary>
        public byte[] fuGetKeyCheck(string sEncLicense)
        {
            byte[] returnbyteArr = new byte[] { };
            string strTempData = string.Empty;
            byte[] byteArr1 = new byte[] { };
            string[] arrLicenseStr = new string[2];

            arrLicenseStr = m_UCOM.DESDecrypt(sEncLicense, "<DESKEY>").Split(new char[] { '-' });
            if (arrLicenseStr.Length > 0 && !arrLicenseStr[0].Equals(string.Empty))
            {
                strTempData = "Q" + arrLicenseStr[0];
                byteArr1 = m_UCOM.fuCharArrToByteArr(strTempData.ToCharArray());
                returnbyteArr = m_UCOM.fuGetCheckSendData(byteArr1, true);
            }

            return returnbyteArr;
        }

        /// <summary>
        /// This device has no loop status command, so an empty array is returned; the status call
        /// below is empty as well.
        /// </summary>
        public byte[] fuGetLoopStatusCheck()
        {
            return new byte[] { };
        }

        public byte[] fuGetStatusCall()
        {
            return new byte[] { };
        }

        /// <summary>
        /// Data request frame, the single letter "M". fuReceive_Data_Analyze moves DATA_REQUEST to
        /// DATA_RECEIVE when a D reply with S at byte 2 arrives.
        /// </summary>
        public byte[] fuGetReceiveDataCall()
        {
            byte[] returnbyteArr = new byte[] { };
            byte[] byteArr1 = new byte[] { };

            byteArr1 = m_UCOM.fuCharArrToByteArr(("M").ToCharArray());
            returnbyteArr = m_UCOM.fuGetCheckSendData(byteArr1, true);
            return returnbyteArr;
        }

        /// <summary>
        /// Acknowledgement frame: "D" followed by \x06, the ASCII ACK control character, framed
        /// like the other commands.
        /// </summary>
        public byte[] fuGetReceiveOK()
        {
            byte[] returnbyteArr = new byte[] { };
            byte[] byteArr1 = new byte[] { };

            byteArr1 = m_UCOM.fuCharArrToByteArr(("D\x06").ToCharArray());
            returnbyteArr = m_UCOM.fuGetCheckSendData(byteArr1, true);
            return returnbyteArr;
        }

        /// <summary>
        /// CMD전송포맷데이터조합
        /// </summary>
        /// <param name="MemberID"></param>
        /// <param name="MemberName"></param>
        /// <param name="MemberGender"></param>
        /// <param name="MemberAge"></param>
        /// <param name="nMemberManAge"></param>
        /// <param name="nMemberBirthYear"></param>
        /// <param name="MemberHeight"></param>
        /// <param name="MemberWeight"></param>
        /// <returns></returns>
        public byte[] fuGetSendMember(string MemberID, string MemberName, int MemberGender, int MemberAge, int nMemberManAge, int nMemberBirthYear, float MemberHeight, float MemberWeight)
        {
            byte[] returnbyteArr = new byte[] { };
            byte[] byteArr1 = new byte[] { };

            string strMemberID = m_UCOM.fuFormatSetLengthChar(MemberID, m_UCOM.gnu_SYS_Use_ID_Number, ' ', enm_Direction.FRONT);
            string strMemberName = MemberName.Trim();
            string strMemberGender = string.Format("{0:0}", MemberGender);
            string strMemberAge = string.Format("{0:0000}", MemberAge);
            string strMemberHeight = "0000";
            string strHeightSub = string.Empty;
            // Metric height is sent in tenths, so 170.5 × 10 gives "1705". In other unit modes the
            // height is taken in inches and sent as one feet digit plus three digits of tenths of
            // an inch: 72 inches gives 6 feet and 0 inches, "6000".
            if (m_UCOM.gnu_SYS_UnitMode == 0)
            {
                strMemberHeight = string.Format("{0:0000}", MemberHeight * 10);
            }
            else
            {
                int nFeet = m_UCOM.CInt(MemberHeight / 12);
                float sngInch = MemberHeight - (nFeet * 12);
                // Ten feet or more, or a remainder of 100 tenths or more, widens this field beyond
                // four characters and shifts every later field.
                strMemberHeight = string.Format("{0:0}", nFeet) + string.Format("{0:000}", sngInch * 10);
            }
            string strMemberWeight = string.Format("{0:0000}", 0);

            #region 기타용정보들
            /////////////////////////////////////////////////////////
            string strMemberSTDWeight = string.Format("{0:000000}", 0);
            string strMemberLBM = string.Format("{0:0000}", 0);
            string strMemberTBW = string.Format("{0:0000}", 0);
            string strMemberPBF = string.Format("{0:0000}", 0);
            string strMemberEDEMA = string.Format("{0:0000}", 0);
            string strMemberSex = string.Format("{0:00}", 0);
            /////////////////////////////////////////////////////////
            #endregion 기타용정보들

            string strMemberImageWidth = string.Format("{0:0000}", nMemberFileWidth);
            string strMemberImageHeight = string.Format("{0:000}", nMemberFileHeight);
            // The reserved slot carries the helper's unit mode as one digit.
            string strreserved = string.Format("{0:0}", m_UCOM.gnu_SYS_UnitMode);
            string strTargetPBF = string.Format("{0:00}", m_UCOM.CInt(m_UCOM.typeMemberInfo.target_pbf));
            string strWrestlerMode = string.Format("{0:0}", m_UCOM.CInt(m_UCOM.typeMemberInfo.Wrestler_Mode));
            // Gender is formatted from the int first, so 1 stays "1" and every other value, such
            // as 0 or 2, becomes "0".
            if (strMemberGender.Equals("1"))//남자
            {
                strMemberGender = "1";
            }
            else
            {
                strMemberGender = "0";//여자
            }
            //
            if (strTargetPBF == string.Empty || m_UCOM.CInt(strTargetPBF) == 0)
            {
                strTargetPBF = "99";
            }
            if (strWrestlerMode == string.Empty)
            {
                strWrestlerMode = "0";
            }

            // No separators are inserted between fields, so each field's width fixes the position
            // of every field after it.
            string strTempData = strMemberID + strMemberGender + strMemberAge + strMemberHeight + strMemberWeight + strreserved + strTargetPBF + strWrestlerMode;
            byte[] byteArr = m_UCOM.fuCharArrToByteArr(("FI").ToCharArray());
            byte[] byteArr2 = m_UCOM.fuCharArrToByteArr(strTempData.ToCharArray());
            // The "FI" command bytes are placed in front of the data bytes before framing.
            byteArr1 = m_UCOM.fuByteArrAddByteArr(byteArr, byteArr2);

            returnbyteArr = m_UCOM.fuGetCheckSendData(byteArr1, true);
            return returnbyteArr;
        }

        public byte[] GetSendMember_SendPreData(DataTable dtPreData)
        {
            return new byte[] { };
        }

        public byte[] GetSendMember_SendPreData_kid(DataTable dtPreData)
        {
            return new byte[] { };
        }

        /// <summary>
        /// Logo start frame, "TP00"; the image bytes themselves come from fuGetSendLogoImg.
        /// </summary>
        public byte[] fuGetSendLogo()
        {
            byte[] returnbyteArr = new byte[] { };
            string strTempData = string.Empty;
            byte[] byteArr = new byte[] { };
            byte[] byteArr1 = new byte[] { };
            strTempData = "TP00";
            byteArr1 = m_UCOM.fuCharArrToByteArr(strTempData.ToCharArray());
            returnbyteArr = m_UCOM.fuGetCheckSendData(byteArr1, true);
            return returnbyteArr;
        }

        /// <summary>
        /// Converts the logo file to device bytes with size 5760, 383 × 119 and pixel value 1, then
        /// frames them with false, where the command frames pass true.
        /// </summary>
        public byte[] fuGetSendLogoImg()
        {
            byte[] returnbyteArr = m_UCOM.Get_HEX_LogoBMP_File_Send_To_Machine(m_UCOM.gsu_ImageLogo1FullName, nLogoFileSize, nLogoFileWidth - 1, nLogoFileHeight - 1, byteOnePixelValue, true);

            returnbyteArr = m_UCOM.fuGetCheckSendData(returnbyteArr, false);
            return returnbyteArr;
        }

        public byte[] fuGetSendLogoOk()
        {
            return new byte[] { };
        }

        public byte[] fuGetVersion()
        {
            return new byte[] { };
        }

        public byte[] fuGetDeviceInit()
        {
            return new byte[] { };
        }

        public byte[] fuGetDeviceSystemSet()
        {
            return new byte[] { };
        }

        public byte[] fuGetDeviceDeleteData()
        {
            return new byte[] { };
        }

        /// <summary>
        /// 장비 수신데이터 분석
        /// </summary>
        /// <param name="byteRecData"></param>
        /// <returns></returns>
        public enm_Serial_Status fuReceive_Data_Analyze(byte[] byteRecData)
        {
            enm_Serial_Status eStatus = m_UCOM.gn_SerialStatus;

            if (byteRecData.Length == 0)
            {
                return eStatus;
            }

            try
            {
                // The command letter is byte 1, so a one-byte reply throws here, is logged, and
                // returns the starting status.
                string sCommand = ((char)byteRecData[1]).ToString();

                if (sCommand.Equals("I"))
                {
                    if (byteRecData.Length > fuGetSerialSendCheck().Length)
                    {
                        eStatus = enm_Serial_Status.CONNECT_OK;
                    }
                }
                else if (sCommand.Equals("V"))
                {
                    // For V with I, the status becomes CONNECT_OK before bytes 20 and 21 are read.
                    // A reply shorter than 22 bytes therefore still returns CONNECT_OK, while the
                    // version keeps its old value.
                    if (((char)byteRecData[2]).ToString().Equals("I"))
                    {
                        eStatus = enm_Serial_Status.CONNECT_OK;
                        // The two characters stored here are what fuGetInterfaceProtocol_adult
                        // compares with "X4".
                        m_UCOM.gsu_SYS_SubMain_Version = ((char)byteRecData[20]).ToString() + ((char)byteRecData[21]).ToString();
                    }
                }
                else if (sCommand.Equals("S"))
                {
                    eStatus = enm_Serial_Status.DEVICE_STATUS;

                    if (((char)byteRecData[2]).ToString().Equals("I"))
                    {
                        int nDeviceState = m_UCOM.CInt(((char)byteRecData[3]).ToString() + ((char)byteRecData[4]).ToString());
                        m_UCOM.gnu_XM350_SendMemberType = m_UCOM.CInt(((char)byteRecData[5]).ToString());
                        // The measure count is stored as the raw byte value, not as a digit
                        // character.
                        m_UCOM.gnu_XM350_MeasureCount = byteRecData[6];

                        // Characters '0','3' give 3, STATUS_MEASURE_END, and '2','1' give 21,
                        // STATUS_MEMORY. States not listed, such as 5, leave the status at
                        // DEVICE_STATUS.
                        switch (nDeviceState)
                        {
                            case 0:
                                eStatus = enm_Serial_Status.STATUS_READY;
                                break;
                            case 1:
                                eStatus = enm_Serial_Status.STATUS_MEMBER_WAIT;
                                break;
                            case 2:
                                eStatus = enm_Serial_Status.STATUS_MEASURING;
                                break;
                            case 3:
                                eStatus = enm_Serial_Status.STATUS_MEASURE_END;
                                break;
                            case 4:
                                eStatus = enm_Serial_Status.STATUS_PRINTING;
                                break;
                            case 7:
                                eStatus = enm_Serial_Status.STATUS_SETTING;
                                break;
                            case 10:
                                eStatus = enm_Serial_Status.STATUS_ERROR;
                                break;
                            case 21:
                            case 22:
                                eStatus = enm_Serial_Status.STATUS_MEMORY;
                                break;
                            default:
                                break;
                        }
                    }
                }
                else if (sCommand.Equals("F"))
                {
                    if (((char)byteRecData[2]).ToString().Equals("I"))
                    {
                        if (m_UCOM.gn_SerialStatus == enm_Serial_Status.MEMBER_SEND)
                        {
                            eStatus = enm_Serial_Status.MEMBER_SEND_OK;
                        }
                    }
                }
                else if (sCommand.Equals("D"))
                {
                    // D with S advances DATA_REQUEST to DATA_RECEIVE and DATA_REQUEST_RETRY to
                    // DATA_RECEIVE_RETRY; from any other status it changes nothing.
                    if (((char)byteRecData[2]).ToString().Equals("S"))
                    {
                        if (eStatus == enm_Serial_Status.DATA_REQUEST)
                        {
                            eStatus = enm_Serial_Status.DATA_RECEIVE;
                        }
                        else if (eStatus == enm_Serial_Status.DATA_REQUEST_RETRY)
                        {
                            eStatus = enm_Serial_Status.DATA_RECEIVE_RETRY;
                        }
                    }
                }
                else if (sCommand.Equals("X"))
                {
                    // X sets DEVICE_ERROR whatever the following bytes hold.
                    eStatus = enm_Serial_Status.DEVICE_ERROR;
                }
            }
            catch (Exception ex)
            {
                // Logged under Receive_Data_Analyze; the method still returns a status instead of
                // throwing.
                m_UCOM.fuSaveLog("Receive_Data_Analyze", ex);
            }

            return eStatus;
        }

        #endregion xTYPECOMMENT

        #endregion Get_xx

        #endregion Get_Function
    }
}
