/*
 * Declares the codes, delegate types and fields that the rest of the uUCOM partial class works on.
 * The enums name the integer codes that judging and menu code compares against. The delegate types
 * fix the signatures that loaded library methods must match before they are stored in the five
 * delegate fields at the end. The class part holds only data: fixed sizes, units, folder and file
 * names, device headers and region strings, then settings and per-measurement state. These start
 * empty or at defaults until other parts of the class or its callers fill them.
 */
using System.Collections.Generic;
using System.Data;
using System.IO.Ports;
using System.Windows.Forms;
using ZENNENIX;
using CPLI_SECTION;

namespace TALVITEC
{
    // Codes used by the judging functions of uUCOM.WeightControl, .Exercise, .DivideData and .LimitValues.
    public enum enm_MeasureWanted { WEIGHT, LBM, SLM, TBW, PROTEIN, MINERAL, BODYFAT, PBFRATE, MBF, SLM_PART_ARM, SLM_PART_FOOT, SLM_PART_TRUNK,
                                    /// <summary>
                                    /// Members count from 0 in declaration order, so WEIGHT is 0,
                                    /// SLM_PART_TRUNK 11, BCM 15, ICW 17 and ECW 18. The
                                    /// cintMEASURE_* constants copy these positions, so inserting
                                    /// or reordering a member shifts them all.
                                    /// </summary>
                                    LBM_PART_ARM, LBM_PART_FOOT, LBM_PART_TRUNK, BCM, BONESLIM, ICW, ECW }
    public enum _enSC_ItemUse { Use = 1 }
    /// <summary>
    /// These enums number from 0, so an UNDER judgement is 0 and the last member is 2.
    /// </summary>
    public enum enm_StatusType { UNDER, IDEAL_WEIGHT, OVER }
    public enum enm_BMIJudgeType { UNDER, STANDARD, OVERWEIGHT }
    public enum enm_MBFGrade { BODY_SHORT, BODY_GOOD, BODY_TOO_MUCH }
    public enum enm_ProteinGrade { BODY_SHORT }
    /// <summary>
    /// Only MALE is named, so a comparison with MALE treats every other stored value, 0 or 2 alike,
    /// as not male.
    /// </summary>
    public enum enm_Gender { MALE = 1 }                            // "sex" 1 is male
    /// <summary>
    /// LBM is an alias with the same value 1 as UNIT_English, so 1 matches both names and ToString
    /// may return either one.
    /// </summary>
    public enum enm_UnitMode { KG, UNIT_English, LBM = UNIT_English } // gnu_SYS_UnitMode 0 metric, 1 British
    // control_guide_for_me (CheckControl_guide_for_me): 1 fat, 2 muscle, 3 diet.
    public enum enm_ControlGuideType { MBF = 1, Muscle, Diet }
    public enum enm_elementType { INTER_MBF_CONTROL_VALUE = 1, INTER_MUSCLE_CONTROL_VALUE, INTER_DIET_INFO_TABLE }
    // Get_Calculation_Food_Menu cases 1..6 (fat to gain, none, to lose; muscle kept or short).
    public enum Is_Food { LessThanNormal = 1, NaritalbolismObesity, Normal, Overweight, MildObesity, Obesity }

    // Loader delegates: bound to the methods of the DICOM library (EVVANIA.dll, type uDICOM) and of the export library.
    public delegate void fuCleartypeDicomInfo_del(uCOM m_TempCOM, ref Dicom_Info typeTempDicomInfo);
    /// <summary>
    /// The clear delegate takes Dicom_Info by ref and can replace the caller's variable; this
    /// delegate and the send delegate take it by value instead.
    /// </summary>
    public delegate void fuSetDatatypeDicomInfo_del(uCOM m_TempCOM, Dicom_Info typeTempDicomInfo, uint nWidth, uint nHeight);
    public delegate void fuSendDicomFile_del(uCOM m_TempCOM, Dicom_Info typeTempDicomInfo);
    public delegate void fuGridToTextFile_del(DataGridView dgvTemp, string sFileName);
    public delegate void fuGridToExcelFile_del(DataGridView dgvTemp, string sFileName);

    /// <summary>
    /// Members of uUCOM that the other files of the class and its callers use: constants, the system
    /// settings copied from the device (fuLoadFromDeviceLibrary) and the shared state of a measurement.
    /// </summary>
    public sealed partial class uUCOM : uCOM
    {
        #region 상수
        public const int CNU_ATOM_FORM_HEIGHT = 255;          // also the INI buffer size and a full colour component
        public const int CNU_NAVIGATOR_FORM_WIDTH = 100;
        public const int CNU_RESULT_PAGE_WIDTH = 794;         // A4 at 96 dpi, as sent to the DICOM image
        /// <summary>
        /// The numbers follow from 297 mm / 25.4 × 96 ≈ 1122.5, rounded to 1123; likewise 210 mm
        /// gives ≈ 793.7, rounded to 794.
        /// </summary>
        public const int CNU_RESULT_PAGE_HEIGHT = 1123;
        public const int CNU_RESULT_STUDY_WIDTH = 794;
        public const int CNU_RESULT_STUDY_HEIGHT = 1123;
        /// <summary>
        /// Centimetres per inch, exact by definition: 70 in × 2.54 = 177.8 cm, and dividing by it
        /// converts back.
        /// </summary>
        public const float CFU_INCH_TO_CM = 2.54f;
        /// <summary>
        /// Multiplying gives pounds, e.g. 70 kg × 2.2046 = 154.32 lb; dividing converts back.
        /// </summary>
        public const float CFU_KG_TO_LB = 2.2046f;          // pounds per kilogram
        public const float cFIFTEEN = 15.0f;

        // Measure item codes of Get_Measure_Data_Limit_Value (enm_MeasureWanted).
        public const int cintMEASURE_SLM_PART_TRUNK = (int)enm_MeasureWanted.SLM_PART_TRUNK;
        /// <summary>
        /// These values come straight from the enum order: 12, 13, 14 here, 11 above, BCM 15 and
        /// ICW 17. Being const, they are compiled into every assembly that uses them, so changing
        /// the enum needs those assemblies rebuilt.
        /// </summary>
        public const int cintMEASURE_LBM_PART_ARM = (int)enm_MeasureWanted.LBM_PART_ARM;
        public const int cintMEASURE_LBM_PART_FOOT = (int)enm_MeasureWanted.LBM_PART_FOOT;
        public const int cintMEASURE_LBM_PART_TRUNK = (int)enm_MeasureWanted.LBM_PART_TRUNK;
        public const int cintMEASURE_BCM = (int)enm_MeasureWanted.BCM;
        public const int cintMEASURE_ICW = (int)enm_MeasureWanted.ICW;

        // Segmental graph percents (also the blood pressure limits of uUCOM.WebBloodData).
        public const int csngGRAPH_SEGMENTAL_ANALYSIS_MAX_PERCENT = 180;
        /// <summary>
        /// The five marks rise from 60 through 90, 100 and 110 to 180. Keep that ascending order
        /// when changing any of them, since each is named for its place between minimum and
        /// maximum.
        /// </summary>
        public const int csngGRAPH_SEGMENTAL_ANALYSIS_TOP_PERCENT = 110;
        public const int csngGRAPH_SEGMENTAL_ANALYSIS_STD_PERCENT = 100;
        public const int csngGRAPH_SEGMENTAL_ANALYSIS_LOW_PERCENT = 90;
        public const int csngGRAPH_SEGMENTAL_ANALYSIS_MIN_PERCENT = 60;

        public const string CSU_PROGRAM_NAME = "ZenreLio";
        /// <summary>
        /// The INI name is the program name plus .ini. The program name also forms the system name,
        /// e.g. ZenreLio (CYLARIX_Healthcare).
        /// </summary>
        public const string CSU_INI_FILE = "ZenreLio.ini";
        /// <summary>
        /// Each folder part ends in a backslash, so a file name can be appended directly:
        /// CSU_DirIMG_ICON + CSU_CP_ICON_FILE_CYLARIX gives IMG\ICON\CYLARIX.ico.
        /// </summary>
        public const string CSU_DirIMG = "IMG\\";
        public const string CSU_DirIMG_BACKGROUND = "IMG\\BACKGROUND\\";
        public const string CSU_DirIMG_ICON = "IMG\\ICON\\";
        public const string CSU_DirIMG_PRINT = "IMG\\PRINT\\";
        public const string CSU_DirIMG_SECTION = "IMG\\SECTION\\";
        public const string CSU_DirUSER_DATA = "USER_DATA\\";
        public const string CSU_DirWAV = "WAV\\";
        public const string CSU_DirUPGRADE = "UPGRADE\\";
        public const string CSU_CP_ICON_FILE_CYLARIX = "CYLARIX.ico";
        public const string CSU_CP_ICON_FILE_GALBETRO = "GALBETRO.ico";
        public const string CSU_CP_QRCODE_FILE = "QRCODE.BMP";
        public const string CSU_SENDMEMBER_BMP_FILE = "SENDMEMBER.BMP";
        public const string CSU_SENDMEMBER_HEX_FILE = "SENDMEMBER.HEX";
        public const string CSU_LOGO_BMP24_FILE = "LOGO24.BMP";
        public const string CSU_LOGO_BMP1_FILE = "LOGO1.BMP";
        public const string CSU_REAL_PRINT_WMF_FILE = "print.wmf";
        /// <summary>
        /// The braces are part of the literal name. Passing this string to string.Format as a
        /// format throws FormatException, since (000) is not an argument index.
        /// </summary>
        public const string CSU_BCA_CSV_FILE = "BCA_{(000)}.csv";

        // machine_name headers sent by the devices (XC350 and BC310 families by body, upper and lower model).
        public const string CSU_HEADER_BC360 = "Mf";
        /// <summary>
        /// Several headers differ only by case (Mf/MF, Mw/MW, x4/X4, x5/X5, x6/X6), so matching
        /// must be ordinal and case-sensitive. A case-insensitive match would take a BC360 header
        /// for an XC356 one.
        /// </summary>
        public const string CSU_HEADER_BC720 = "Mw";
        public const string CSU_HEADER_XC356 = "MF";
        public const string CSU_HEADER_XC357S = "MB";
        public const string CSU_HEADER_XC357 = "MD";
        public const string CSU_HEADER_XSP950 = "MW";
        public const string CSU_HEADER_XC350_BODY = "x4";
        public const string CSU_HEADER_XC350_UPPER = "x5";
        public const string CSU_HEADER_XC350_LOWER = "x6";
        public const string CSU_HEADER_BC310_BODY = "X4";
        public const string CSU_HEADER_BC310_UPPER = "X5";
        public const string CSU_HEADER_BC310_LOWER = "X6";

        // Device library regions (ds_opt_region).
        public const string CSU_REGION_BC300_EN_1_0_00 = "BCA_BC300_EN_1_0_00";
        /// <summary>
        /// Most values are the constant's name with CSU_REGION_ replaced by BCA_, e.g.
        /// CSU_REGION_XC350_EN_1_0_00 holds BCA_XC350_EN_1_0_00. The GetCode_English_* methods
        /// return nine of them for comparison with gsu_SYS_Region.
        /// </summary>
        public const string CSU_REGION_BC300_EN_1_1_00 = "BCA_BC300_EN_1_1_00";
        public const string CSU_REGION_BC301_EN_1_0_00 = "BCA_BC301_EN_1_0_00";
        public const string CSU_REGION_BC310_EN_1_0_00 = "BCA_BC310_EN_1_0_00";
        public const string CSU_REGION_BC310_RL_1_0_00 = "BCA_BC310_RL_1_0_00";
        public const string CSU_REGION_BC360_AP_1_0_00 = "BCA_BC360_AP_1_0_00";
        public const string CSU_REGION_BC360_EN_1_0_00 = "BCA_BC360_EN_1_0_00";
        public const string CSU_REGION_BC360_EN_1_1_00 = "BCA_BC360_EN_1_1_00";
        public const string CSU_REGION_BC510_EN_1_0_00 = "BCA_BC510_EN_1_0_00";
        public const string CSU_REGION_BC510_EN_1_1_00 = "BCA_BC510_EN_1_1_00";
        public const string CSU_REGION_BC511_EN_1_0_00 = "BCA_BC511_EN_1_0_00";
        public const string CSU_REGION_BC560_EN_1_0_00 = "BCA_BC560_EN_1_0_00";
        public const string CSU_REGION_BC720_EN_1_0_00 = "BCA_BC720_EN_1_0_00";
        public const string CSU_REGION_BC720_EN_1_0_01 = "BCA_BC720_EN_1_0_01";
        public const string CSU_REGION_BC720_EN_1_0_02 = "BCA_BC720_EN_1_0_02";
        public const string CSU_REGION_BC720_EN_1_1_00 = "BCA_BC720_EN_1_1_00";
        public const string CSU_REGION_BC730_EN_1_0_00 = "BCA_BC730_EN_1_0_00";
        public const string CSU_REGION_XC350_CN_5_0_00 = "BCA_XC350_CN_5_0_00";
        public const string CSU_REGION_XC350_EN_1_0_00 = "BCA_XC350_EN_1_0_00";
        public const string CSU_REGION_XC350_EN_2_0_00 = "BCA_XC350_EN_2_0_00";
        public const string CSU_REGION_XC350_EN_3_0_00 = "BCA_XC350_EN_3_0_00";
        public const string CSU_REGION_XC350_RL_1_0_00 = "BCA_XC350_RL_1_0_00";
        public const string CSU_REGION_XC350_RL_1_1_00 = "BCA_XC350_RL_1_1_00";
        public const string CSU_REGION_XC350_RL_2_0_00 = "BCA_XC350_RL_2_0_00";
        public const string CSU_REGION_XSP2_EN_1_0_00 = "BCA_XSP2_EN_1_0_00";
        public const string CSU_REGION_BCA_QRCODE_EN_1_0_00 = "BCA_QRCODE_EN_1_0_00";
        #endregion

        #region 시스템 설정 (장치에서 복사)
        /// <summary>
        /// GetDatabaseName_English and GetCompanyFolderName_English switch on this field. Any value
        /// other than Cylarix or Galbetro falls to the EVDEREL names.
        /// </summary>
        public enum_Company_Type m_enmCompanyType = enum_Company_Type.Cylarix;
        public enm_MachineType gnu_SYS_MachineType = enm_MachineType.BCA;
        public string gsu_SYS_MachineName = string.Empty;
        public string gsu_IconFile = string.Empty;
        public string gsu_ImageBmpFullName = string.Empty;
        public string gsu_ImageHexFullName = string.Empty;
        public string gsu_ImageLogo24FullName = string.Empty;
        public string gsu_ImageLogo1FullName = string.Empty;

        /// <summary>
        /// As class fields these start at 0, so every minimum and maximum reads 0 until the device
        /// settings are copied in.
        /// </summary>
        public int gnu_SYS_Min_Age, gnu_SYS_Max_Age, gnu_SYS_Min_Height, gnu_SYS_Max_Height, gnu_SYS_Min_Weight, gnu_SYS_Max_Weight;
        public int gnu_SYS_Use_ID_Number, gnu_SYS_Use_NAME_Number, gnu_SYS_Interface, gnu_SYS_Char_ID_USED, gnu_SYS_USB_Mode;
        public int gnu_SYS_Kiko_Display, gnu_SYS_Kiko_WHR_VSR_Display, gnu_SYS_UseExcel, gnu_SYS_Result_Paper, gnu_SYS_Waist_Display;
        public int gnu_SYS_OptionPBF3, gnu_SYS_OptionPBF75, gnu_SYS_OptionBarcode, gnu_SYS_TargetPbfMode, gnu_SYS_WrestlerMode, gnu_SYS_KorAgeApply;
        public int gnu_SYS_UsedWeight, gnu_SYS_CalcWeight, gnu_SYS_CalcLBM, gnu_SYS_CalcSLM, gnu_SYS_CalcTBW, gnu_SYS_CalcPROTEIN, gnu_SYS_CalcMINERAL;
        public int gnu_SYS_CalcBODYFAT, gnu_SYS_CalcPBFRATE, gnu_SYS_CalcMBF, gnu_SYS_CalcSLM_PART, gnu_SYS_CalcLBM_PART, gnu_SYS_CalcBCM;
        public int gnu_SYS_CalcBONESLIM, gnu_SYS_CalcBMI, gnu_SYS_CalcPART_JUDGE;
        public enm_BMI gnu_SYS_Apply_BMI = enm_BMI.INTERNAL;
        /// <summary>
        /// Port 1's number is not in this list; it is declared further down as gnu_SYS_Com1_Port.
        /// </summary>
        public int gnu_SYS_Com1_Baudrate, gnu_SYS_Com1_Databit, gnu_SYS_Com2_Port, gnu_SYS_Com2_Baudrate, gnu_SYS_Com2_Databit;
        /// <summary>
        /// SerialPort rejects StopBits.None with ArgumentOutOfRangeException, so the stop-bit
        /// fields must hold One or more before they reach a port.
        /// </summary>
        public Parity gsu_SYS_Com1_Parity = Parity.None, gsu_SYS_Com2_Parity = Parity.None;
        public StopBits gnu_SYS_Com1_Stopbit = StopBits.One, gnu_SYS_Com2_Stopbit = StopBits.One;
        public int gnu_XM350_Print_Measure_Segmental, gnu_XM350_Print_Measure_ECWTBW, gnu_XM350_Print_Measure_WHR_Rate;

        // Interface file output (text, csv, jpg, dcm) and its file name parts.
        public string gsu_INTER_write_file_path = string.Empty;
        public string gsu_INTER_user_define_file_char = string.Empty;
        public string gsu_INTER_result_text_file_manual_sep = string.Empty;
        public int gnu_INTER_check_make_measure_text, gnu_INTER_check_make_measure_csv, gnu_INTER_check_make_measure_jpg, gnu_INTER_check_make_measure_dcm;
        public int gnu_INTER_make_whole_one_file, gnu_INTER_make_text_file_name_default, gnu_INTER_id_format;
        public int gnu_INTER_text_file_name_first_index, gnu_INTER_text_file_name_second_index, gnu_INTER_text_file_name_third_index;
        public int gnu_INTER_text_file_name_fourth_index, gnu_INTER_text_file_name_fifth_index;

        // DICOM server and tags.
        public string gsu_DICOM_server_ip = string.Empty, gsu_DICOM_server_aetitle = string.Empty, gsu_DICOM_server_call = string.Empty;
        public int gnu_DICOM_server_port, gnu_DICOM_check_server_file;
        public int gnu_DICOM_StudyDate, gnu_DICOM_StudyTime, gnu_DICOM_ContentDate, gnu_DICOM_ContentTime;
        public string gsu_DICOM_CharacterSet = string.Empty, gsu_DICOM_Modality = string.Empty, gsu_DICOM_AccessionNumber = string.Empty;
        public string gsu_DICOM_ConversionType = string.Empty, gsu_DICOM_Manufacturer = string.Empty, gsu_DICOM_StudyDescription = string.Empty;
        public string gsu_DICOM_ImplementationVersionName = string.Empty, gsu_DICOM_SourceApplicationEntityTitle = string.Empty;
        #endregion

        #region 호출부에서 쓰는 설정과 상태
        /// <summary>
        /// This map and INTERFACE_PROTOCOL_TOTAL below are separate, so filling one leaves the
        /// other empty. Keys compare ordinally and case-sensitively, Add with an existing key
        /// throws ArgumentException, and the indexer replaces the entry instead.
        /// </summary>
        public Dictionary<string, PROTOCOL_DATA> INTERFACE_PROTOCOL_TOTAL_V2 = new Dictionary<string, PROTOCOL_DATA>();
        public Dictionary<string, string> MACHINE_PROTOCOL = new Dictionary<string, string>();
        public enm_DBType gnu_SYS_DatabaseType = enm_DBType.MSSQL;
        public string gsu_DATABASE_INSTANCE_NAME = string.Empty, gsu_DATABASE_DATABASE_NAME = string.Empty, gsu_DATABASE_REMOTE_NAME = string.Empty;
        public string gsu_INTER_read_file_path = string.Empty, gsu_INTER_user_define_char = string.Empty;
        public string gsu_MessageValue = string.Empty;
        public int gnu_SYS_Com1_Port, gnu_SYS_Skin_Type, gnu_neis_school;
        public int gnu_XM350_GoalSetType, gnu_XM350_WrestlerType, gnu_XM350_SendMemberType, gnu_XM350_MeasureCount;
        public int gnu_result_left_right_margin, gnu_result_up_down_margin, gnu_result_width_margin, gnu_result_height_margin;
        /// <summary>
        /// Every flag here starts false, so endless measuring, Bluetooth mode and the rest stay off
        /// until set.
        /// </summary>
        public bool gbu_Admin_EndlessMeasure, gbu_Bluetooth_Mode, gbu_EnvChange, gbu_SYS_MBF_Judge_Check, gbu_kid_data_used, m_bCcomment_Changed;
        #endregion

        #region 측정 상태
        public Dictionary<string, PROTOCOL_DATA> INTERFACE_PROTOCOL_TOTAL = new Dictionary<string, PROTOCOL_DATA>();
        /// <summary>
        /// Empty arrays rather than null let loops over these run zero times before loading, with
        /// no null checks needed.
        /// </summary>
        public string[] INTERFACE_PROTOCOL_ADULT = new string[0];
        public string[] INTERFACE_PROTOCOL_KIDS = new string[0];
        public Column_Info[] GRID_TOTAL_COLUMN = new Column_Info[0];
        public Column_Info[] GRID_USER_COLUMN = new Column_Info[0];
        public Column_Info[] GRID_DETAIL_COLUMN = new Column_Info[0];
        public iSECTION[] m_AtomSection = new iSECTION[0];
        /// <summary>The section view's matrix tabs as sysinfo.mdb keeps them: [i,0] tab name, [i,1] layout (CAU_*_MATRIX_PANEL form).</summary>
        public string[,] gsu_Option_Matrix_Panel = new string[0, 2];

        public Member_Info typeMemberInfo;
        public Measure_Info typeMeasureInfo;
        public Measure_FA48_Info typeMeasureFA48Info;
        public Member_MVF_Info typeMVFMeasureInfo;
        /// <summary>
        /// The table starts with no columns and no rows, so Rows.Count is 0 until it is filled.
        /// </summary>
        public DataTable dtPrevData = new DataTable();

        public GRAPH_WIDTH_Info typeGRAPH_WIDTH_Info;
        public GRAPH_WHR_VFA_WIDTH_Info typeGRAPH_WHR_VFA_WIDTH_Info;
        public GRAPH_CONTROL_TARGET_Info typeGRAPH_CONTROL_TARGET_Info;
        public GRAPH_SEGMENTAL_ANALYSIS_Info typeGRAPH_SEGMENTAL_ANALYSIS_Info;
        public GRAPH_SEGMENTAL_ANALYSIS_MAX_PERCENT_Info typeGRAPH_SEGMENTAL_ANALYSIS_MAX_PERCENT_Info;
        public GRAPH_VFA_PRECICTION_Info typeGRAPH_VFA_PRECICTION_Info;

        // Origin added by every draw helper, and the last points of the kids height/weight curves.
        public float sngCurrentX, sngCurrentY;
        public float sngHeightXPosition1, sngHeightYPosition1, sngWeightXPosition1, sngWeightYPosition1;

        /// <summary>
        /// Private, so only uUCOM's own code opens or updates the wait window. Its constructor
        /// takes this uUCOM for the title font name gs_FontName.
        /// </summary>
        private frmDxMessage m_Message;

        /// <summary>
        /// Each delegate is null until bound to a loaded method, and invoking an unbound one throws
        /// NullReferenceException.
        /// </summary>
        public fuCleartypeDicomInfo_del fuCleartypeDicomInfo;
        public fuSetDatatypeDicomInfo_del fuSetDatatypeDicomInfo;
        public fuSendDicomFile_del fuSendDicomFile;
        public fuGridToTextFile_del fuGridToTextFile;
        public fuGridToExcelFile_del fuGridToExcelFile;
        #endregion
    }
}
