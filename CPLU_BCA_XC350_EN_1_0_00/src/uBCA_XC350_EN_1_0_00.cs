/*
 * Describes one body composition device to the host program through the iDEVICE members: constant
 * option values, serial port settings, protocol field names, serial command frames, parsing of
 * device replies, and drawing of the first page of the result sheet. Nearly all work goes through
 * the shared m_UCOM helper. It supplies measurement values through GetInterData and also holds
 * state this class writes, such as print offsets, graph geometry and the device version.
 * fuReceive_Data_Analyze stores the version taken from a VI reply, and
 * fuGetInterfaceProtocol_adult reads it to choose between a 49-name and a 43-name field list.
 * GetPrintInterfaceData_Page1 installs this profile's graph geometry through GetGraphDivideData
 * before drawing any graph, because the drawing code reads that geometry back from m_UCOM.
 */
using System;
using System.Drawing;
using System.Data;
using System.IO;
using System.Globalization;
using System.IO.Ports;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing.Imaging;
using ZENNENIX;
using PRIRENOR;
using TALVITEC;
using CPLI_DEVICE;

// 1. 네임 스페이스
namespace CPLU_BCA_XC350_EN_1_0_00
{
    /// <summary>
    /// Each option property returns a constant, with three exceptions. The two serial port numbers
    /// are settable and backed by fields. The certification flag reads a field that starts false
    /// and is never assigned in this class. The constructor must receive a non-null helper, because
    /// every other member calls through m_UCOM.
    /// </summary>
    public class uBCA_XC350_EN_1_0_00 : iDEVICE
    {
        /// <summary>
        /// Shared helper set by the constructor. Conversions (CInt, CSng, CStr), drawing, serial
        /// framing, logging and access to the current measurement all go through it. This class
        /// also writes into its public state: print offsets, graph geometry, the sub-main version
        /// string, and the member type and measure count taken from SI replies.
        /// </summary>
        uUCOM m_UCOM = null;
        /// <summary>
        /// Message library used for localized text: the model label, gender text, and the QR help
        /// and impedance comments. It is replaced by an English library loaded through m_UCOM when
        /// the caller passes one that m_UCOM reports as unassigned.
        /// </summary>
        private uLANG m_LANG = null;
        
        #region " Class 여부 설정 부분 "
       
        #region " 지역 설정 "         //미국/지역
        /// <summary>
        /// Region identifier reported to the host; the text matches the namespace and class name of
        /// this profile.
        /// </summary>
        public string ds_opt_region { get { return "BCA_XC350_EN_1_0_00"; } }
        #endregion
        #region " 모델 설정 "         //7D / DSM-075 = XC350 / DTI-001
        /// <summary>
        /// An empty machine name is reported; the model label printed on the sheet is built from
        /// the machine_name interface value instead.
        /// </summary>
        public string ds_opt_machinename { get { return string.Empty; } }
        #endregion
        #region " 언어 "            //언어
        /// <summary>
        /// Fixed to English. The constructor passes this value when it must load a message library
        /// itself, but the print layout branches on m_UCOM.gnu_SYS_Language, not on this property.
        /// </summary>
        public enm_LANGuage de_opt_language { get { return enm_LANGuage.ENG; } }
        #endregion
        #region " BMI 적용 클래스 여부 설정 "   // BMI 적용/미적용
        /// <summary>
        /// BMI handling is reported as EXTERNAL. In line with that, the result page prints the bmi
        /// interface value as received and never computes BMI from height and weight here.
        /// </summary>
        public enm_BMI de_opt_Apply_BMI { get { return enm_BMI.EXTERNAL; } }
        #endregion
        #region " 적용 나이 최소범위 "
        /// <summary>
        /// Lower age limit reported to the host. fuGetSendMember does not check it and formats
        /// whatever age it is given as four digits, so 1 is sent as "0001".
        /// </summary>
        public int dn_opt_min_age { get { return 1; } }
        #endregion
        #region " 적용 나이 최대범위 "
        /// <summary>
        /// Upper age limit; the largest allowed age, 99, is sent as "0099" in the four-digit age
        /// field of the member frame.
        /// </summary>
        public int dn_opt_max_age { get { return 99; } }
        #endregion
        #region " 최소신장 설정 "
        /// <summary>
        /// Lower height limit in centimetres. In metric unit mode, fuGetSendMember sends height
        /// times ten in four digits, so 50 cm becomes "0500".
        /// </summary>
        public int dn_opt_min_height { get { return 50; } }
        #endregion
        #region " 최대신장 설정 "
        /// <summary>
        /// Upper height limit; 220 cm becomes "2200" in the metric member frame, which still fits
        /// the four-digit field.
        /// </summary>
        public int dn_opt_max_height { get { return 220; } }
        #endregion
        #region " 최소체중 설정 "
        /// <summary>
        /// Lower weight limit reported to the host; no code in this class checks a weight against
        /// it.
        /// </summary>
        public int dn_opt_min_weight { get { return 10; } }
        #endregion
        #region " 최대체중 설정 "
        /// <summary>
        /// Upper weight limit reported to the host, paired with the 10 above as the accepted range.
        /// </summary>
        public int dn_opt_max_weight { get { return 270; } }
        #endregion
        #region " ID자리수 "
        /// <summary>
        /// ID length reported to the host. fuGetSendMember pads the ID to
        /// m_UCOM.gnu_SYS_Use_ID_Number with spaces rather than reading this property, so the frame
        /// layout follows whatever that helper value holds.
        /// </summary>
        public int dn_opt_Use_ID_Number { get { return 9; } }
        #endregion
        #region " NAME자리수 "
        /// <summary>
        /// Name length reported to the host; the member frame built by fuGetSendMember carries no
        /// name, so this limit matters only to callers.
        /// </summary>
        public int dn_opt_Use_NAME_Number { get { return 25; } }
        #endregion
        #region " ADULT KOR_AGE "
        /// <summary>
        /// From here on, the integer options are constants read by the host; all are 0 or 1 except
        /// dn_opt_UnitMode, which returns 2.
        /// </summary>
        public int dn_opt_KorAgeApply { get { return 1; } }
        #endregion
        #region " INTERFACE "
        public int dn_opt_Interface { get { return 1; } }
        #endregion
        #region " CHAR_ID_USED "
        public int dn_opt_Char_ID_Used { get { return 0; } }
        #endregion
        #region " USB_MODE "
        public int dn_opt_USB_Mode { get { return 1; } }
        #endregion
        #region " Kiko Display "
        public int dn_opt_Kiko_WHR_VSR_Display { get { return 0; } }
        #endregion
        #region " Kiko Display (키코데일) "
        public int dn_opt_Kiko_Display { get { return 0; } }
        #endregion
        #region " Excel Use (엑셀 옵션) "
        public int dn_opt_UseExcel { get { return 1; } }
        #endregion
        #region " Paper Select (프린트 출력지 크기 설정) "
        public int dn_opt_Result_Paper { get { return 1; } }
        #endregion
        #region " enm_Aim_Age_List Age Mode "
        /// <summary>
        /// Reported as 2. The drawing and the member frame do not read this property. They branch
        /// on m_UCOM.gnu_SYS_UnitMode, where 0 selects centimetres and any other value selects the
        /// feet-and-inches height format.
        /// </summary>
        public int dn_opt_UnitMode { get { return 2; } }
        #endregion
        #region " OPTION_PBF3 Mode "
        /// <summary>
        /// Both body fat target options, PBF3 here and PBF75 below, report 1.
        /// </summary>
        public int dn_opt_OptionPBF3 { get { return 1; } }
        #endregion
        #region " OPTION_PBF7.5 Mode "
        public int dn_opt_OptionPBF75 { get { return 1; } }
        #endregion
        #region " OPTION_BARCODE Mode "
        /// <summary>
        /// Barcode option reported as 0.
        /// </summary>
        public int dn_opt_OptionBarcode { get { return 0; } }
        #endregion
        #region " Waist Measure "
        /// <summary>
        /// Waist option reported as 1. The WHR bar on the printed page is controlled separately, by
        /// m_UCOM.gnu_XM350_Print_Measure_WHR_Rate.
        /// </summary>
        public int dn_opt_Waist_Display { get { return 1; } }
        #endregion
        #region " TargetPbfMode "
        /// <summary>
        /// Target body fat option reported as 1. The two-digit target in the member frame comes
        /// from m_UCOM.typeMemberInfo.target_pbf.
        /// </summary>
        public int dn_opt_TargetPbfMode { get { return 1; } }
        #endregion
        #region " enm_Bca_WrestlerMode "
        /// <summary>
        /// Reported as 0; the wrestler digit in the member frame comes from
        /// m_UCOM.typeMemberInfo.Wrestler_Mode instead.
        /// </summary>
        public int dn_opt_WrestlerMode { get { return 0; } }
        #endregion
        #region " UsedWeight "
        public int dn_opt_UsedWeight { get { return 0; } }
        #endregion       
        #region " calcWeight "
        /// <summary>
        /// Among the calc options, only dn_opt_calcSLM_PART and dn_opt_calcLBM_PART return 1; every
        /// other one, down to dn_opt_CALCPART_JUDGE, returns 0.
        /// </summary>
        public int dn_opt_calcWeight { get { return 0; } }
        #endregion
        #region " calcLBM "
        public int dn_opt_calcLBM { get { return 0; } }
        #endregion
        #region " calcSLM "
        public int dn_opt_calcSLM { get { return 0; } }
        #endregion
        #region " calcTBW "
        public int dn_opt_calcTBW { get { return 0; } }
        #endregion
        #region " calcPROTEIN "
        public int dn_opt_calcPROTEIN { get { return 0; } }
        #endregion
        #region " calcMINERAL "
        public int dn_opt_calcMINERAL { get { return 0; } }
        #endregion
        #region " calcBODYFAT "
        public int dn_opt_calcBODYFAT { get { return 0; } }
        #endregion
        #region " calcPBFRATE "
        public int dn_opt_calcPBFRATE { get { return 0; } }
        #endregion
        #region " calcSLM_PART "
        /// <summary>
        /// One of the two calc options that return 1. The segmental lean mass bars on page one are
        /// drawn from values already present in the interface data.
        /// </summary>
        public int dn_opt_calcSLM_PART { get { return 1; } }
        #endregion
        #region " calcLBM_PART "
        public int dn_opt_calcLBM_PART { get { return 1; } }
        #endregion
        #region " calcBCM "
        public int dn_opt_calcBCM { get { return 0; } }
        #endregion
        #region " calcBONESLIM "
        public int dn_opt_calcBONESLIM { get { return 0; } }
        #endregion
        #region " calcBMI "
        public int dn_opt_calcBMI { get { return 0; } }
        #endregion
        #region " CALCMBF "
        public int dn_opt_CALCMBF { get { return 0; } }
        #endregion
        #region " CALCPART_JUDGE "
        /// <summary>
        /// Last of the calc options; like most of them it reports 0.
        /// </summary>
        public int dn_opt_CALCPART_JUDGE { get { return 0; } }
        #endregion
        #endregion       
       
        #region " 연결설정 "         //시리얼/USB/버팔로/펜타/사우나 등의 시리얼
        #region " 인터페이스 포트 "      //시리얼포트
        //시리얼포트

        private int _dn_opt_com1_port = 1;

        /// <summary>
        /// Port number for the main serial line. Unlike the other serial settings it is settable.
        /// The backing field starts at 1, and the setter stores any value, including zero or
        /// negative numbers, without checking it.
        /// </summary>
        public int dn_opt_com1_port { 
            get
            {
                return _dn_opt_com1_port;
            }
            set
            {
                _dn_opt_com1_port = value;
            }
        }
        #endregion
        #region " 인터페이스 전송 속도 "     //시리얼전송속도
        /// <summary>
        /// The main line runs at 38400 baud; with the next three properties it forms 8 data bits,
        /// no parity and one stop bit.
        /// </summary>
        public int dn_opt_com1_baudrate { get { return 38400; } }
        #endregion
        #region " 인터페이스 데이타 비트 "    //시리얼데이타비트
        public int dn_opt_com1_databit { get { return 8; } }
        #endregion
        #region " 인터페이스 패리티 비트 "    //시리얼패리티비트
        public Parity de_opt_com1_parity { get { return Parity.None; } }
        #endregion
        #region " 인터페이스 정지 비트 "     //시리얼 정지 비트
        /// <summary>
        /// One stop bit completes the main line's settings. These values are fixed; only the port
        /// number above can change.
        /// </summary>
        public StopBits de_opt_com1_stopbit { get { return StopBits.One; } }        
        #endregion
        #region " 2번 인터페이스 포트 "      //시리얼포트 2
        //시리얼포트 2        

        private int _dn_opt_com2_port = 1;

        /// <summary>
        /// Second port number, also settable and starting at 1; the setter does no range check.
        /// </summary>
        public int dn_opt_com2_port
        {
            get
            {
                return _dn_opt_com2_port;
            }
            set
            {
                _dn_opt_com2_port = value;
            }
        }
        #endregion
        #region " 2번 인터페이스 전송 속도 "   //시리얼전송속도 2
        /// <summary>
        /// The second line uses 1200 baud with 8 data bits, even parity and two stop bits, a
        /// different framing from the main line.
        /// </summary>
        public int dn_opt_com2_baudrate { get { return 1200; } }
        #endregion
        #region " 2번 인터페이스 데이타 비트 "  //시리얼데이타비트 2
        public int dn_opt_com2_databit { get { return 8; } }
        #endregion
        #region " 2번 인터페이스 패리티 비트 "  //시리얼패리티비트 2
        public Parity de_opt_com2_parity { get { return Parity.Even; } }
        #endregion
        #region " 2번 인터페이스 정지 비트 "   //시리얼 정지 비트 2
        /// <summary>
        /// Two stop bits for the second line; as with the main line, only the port number is
        /// settable.
        /// </summary>
        public StopBits de_opt_com2_stopbit { get { return StopBits.Two; } }
        #endregion
        #endregion

        #region " 해당 지역별 지원 모델 "
        /// <summary>
        /// Machine type reported to the host: the BCA member of enm_MachineType.
        /// </summary>
        public enm_MachineType de_opt_machine_type { get { return enm_MachineType.BCA; } }
        #endregion

        #region " 회원 Image 처리 필요 정보 기초 값 "
        /// <summary>
        /// Member image size reported to the host: 224 wide and 24 high.
        /// </summary>
        public int nMemberFileWidth { get { return 224; } }
        public int nMemberFileHeight { get { return 24; } }
        #endregion

        #region " Logo Image 옵션 정보 기초 값 "
        /// <summary>
        /// Logo data size in bytes. 5760 equals 384 × 120 / 8, the pixel count of the logo
        /// dimensions below divided by eight. fuGetSendLogoImg passes it together with the width
        /// and height each reduced by one.
        /// </summary>
        public int nLogoFileSize { get { return 5760; } }
        /// <summary>
        /// Logo width and height; fuGetSendLogoImg passes them as 383 and 119.
        /// </summary>
        public int nLogoFileWidth { get { return 384; } }
        public int nLogoFileHeight { get { return 120; } }
        /// <summary>
        /// Pixel value passed unchanged to Get_HEX_LogoBMP_File_Send_To_Machine during the logo
        /// conversion.
        /// </summary>
        public byte byteOnePixelValue { get { return 1; } }
        #endregion

        #region " 프린트 옵션 정보 "
        /// <summary>
        /// Of the five print options, only the first is true.
        /// </summary>
        public bool bPrintOpton_1 { get { return true; } }
        public bool bPrintOpton_2 { get { return false; } }
        public bool bPrintOpton_3 { get { return false; } }
        public bool bPrintOpton_4 { get { return false; } }
        public bool bPrintOpton_5 { get { return false; } }
        #endregion

        #region " Study Panel 정보 "
        /// <summary>
        /// All three study panel flags are false.
        /// </summary>
        public bool bStudyPanel_1 { get { return false; } }
        public bool bStudyPanel_2 { get { return false; } }
        public bool bStudyPanel_3 { get { return false; } }
        #endregion

        #region " 장비 인증 관련 옵션 "
        /// <summary>
        /// Reads the private field below, which starts false. No member of this class assigns it,
        /// so this profile always reports itself as not certified.
        /// </summary>
        public bool IsMachineCertification { get { return _IsMachineCertification; } }
        private bool _IsMachineCertification = false;

       
        #endregion

        /// <summary>
        /// Template names for page one: colour and black-and-white metafiles for printing and a
        /// JPEG for preview, all passed to GetPrintInterfaceBackground.
        /// </summary>
        private string sPrintColorPage1 = "XC350 NEW MAIN.wmf";
        private string sPrintBlackPage1 = "XC350 NEW MAIN BLACK.wmf";
        private string sPrintPreviewPage1 = "XC350 NEW MAIN.jpg";
        /// <summary>
        /// Page-two names stay empty, matching GetPrintInterfaceData_Page2, which returns true
        /// without drawing.
        /// </summary>
        private string sPrintColorPage2 = string.Empty;
        private string sPrintBlackPage2 = string.Empty;
        private string sPrintPreviewPage2 = string.Empty;
        //********************************************************************
        /// <summary>
        /// 초기값
        /// </summary>
        /// <history>
        /// [Administrator]	2017/05/26	Created
        /// </history>
        //********************************************************************
        public uBCA_XC350_EN_1_0_00(uUCOM m_TempCOM, uLANG m_TempLang)
        {
            // m_TempCOM must not be null, because the check below calls through it.
            m_UCOM = m_TempCOM;
            m_LANG = m_TempLang;

            // When m_UCOM reports the passed language object as unassigned, an English library is
            // loaded from the database through m_UCOM. This gives the later GetMsgValue calls in
            // the print code a library to use.
            if (!m_UCOM.fuIsAssigned(m_LANG))
            {
                m_LANG = m_UCOM.fuLoadFromDBSetLangLibrary(de_opt_language);
            }
        }

        #region "DLL 특정 부분 "
        //********************************************************************
        /// <summary>
        /// 1.장비 Protocol : Data Parse 
        /// </summary>
        /// <returns></returns>
        /// <history>
        /// [Administrator]	
        /// </history>
        //********************************************************************        
        public Dictionary<string, string> fuGetMachineProtocol()
        {
           
            // Each call builds a new dictionary listing every result field name this device's data
            // can fill, all set to empty strings for a parser to overwrite. Dictionary.Add throws
            // ArgumentException on a repeated key, so any name added here must be new to the list.
            Dictionary<string, string> indata = new Dictionary<string, string>();

            // Keys are lowercase names such as height and pbf_rate. The page code reads values
            // through enm_Interface_Columns members of the same names, for example weight, bmi and
            // fat_xy.
            indata.Add("protocol_command", string.Empty);
            ///자동전송/수신시 날짜 일시
            indata.Add("received_date", string.Empty);
            ///회원 고유번호
            indata.Add("id_number", string.Empty);
            ///회원 신장 (cm만 되나 체크 필요)
            indata.Add("height", string.Empty);
            ///회원 체중
            indata.Add("weight", string.Empty);
            ///female=0 male=1
            indata.Add("sex", string.Empty);
            ///회원 나이
            indata.Add("age", string.Empty);
            ///체지방률
            indata.Add("pbf_rate", string.Empty);
            ///체지방량
            indata.Add("mbf_quantity", string.Empty);
            ///제지방량
            indata.Add("lbm_quantity", string.Empty);
            ///총수분량
            indata.Add("tbw_quantity", string.Empty);
            ///제지방량
            indata.Add("null_data_1", string.Empty);
            ///표준체중
            indata.Add("std_weight", string.Empty);
            ///제지방 LWT or SLM
            indata.Add("null_data_2", string.Empty);
            ///기초대사량
            indata.Add("bmr", string.Empty);
            ///임피던스
            indata.Add("impedance", string.Empty);
            ///비만형 (district)
            indata.Add("fat_type", string.Empty);
            ///체형판정 그래프 (district)
            indata.Add("fat_xy", string.Empty);
            ///단백질
            indata.Add("protein_quantity", string.Empty);
            ///근육량
            indata.Add("muscle_quantity", string.Empty);
            ///무기질량
            indata.Add("mineral_quantity", string.Empty);
            ///세포내수분
            indata.Add("bcm_in_water", string.Empty);
            ///세포외수분
            indata.Add("bcm_out_water", string.Empty);
            ///체세포량
            indata.Add("bcm", string.Empty);
            ///골격근량(근육량과같은값전송됨)
            indata.Add("muscle_standard", string.Empty);
            ///근육량조절치 (체중조절치와 일치함 별문제없이 넘어가면 사용가능성 보류)
            indata.Add("muscle_control_value", string.Empty);
            ///제지방량 부종,수분상한
            indata.Add("lbm_top_limit", string.Empty);
            ///제지방량 하한
            indata.Add("lbm_low_limit", string.Empty);
            ///예비
            indata.Add("reserved", string.Empty);
            ///오른팔근육
            indata.Add("right_hand_muscle", string.Empty);
            ///왼팔근육
            indata.Add("left_hand_muscle", string.Empty);
            ///오른다리근육
            indata.Add("right_foot_muscle", string.Empty);
            ///왼다리근육
            indata.Add("left_foot_muscle", string.Empty);
            ///체간근육
            indata.Add("trunk_muscle", string.Empty);
            ///피하지방량 = 체지방량 (보류)
            indata.Add("mvf_quantity", string.Empty);
            ///내장지방량
            indata.Add("msf_quantity", string.Empty);
            ///허리엉덩이비율
            indata.Add("whr_rate", string.Empty);
            ///허리둘래 판단기준
            indata.Add("whr_level", string.Empty);
            ///허리둘래 적정판단 0 = 적당 /1 = 과잉 /2 = 부족
            indata.Add("whr_type", string.Empty);
            ///신체나이
            indata.Add("body_age", string.Empty);
            ///체중조절치
            indata.Add("weight_control_value", string.Empty);
            ///체지방량 조절치
            indata.Add("mbf_control_value", string.Empty);
            ///제지방량 조절치수
            indata.Add("lbm_control_value", string.Empty);
            ///에너지소비량 (칼로리)
            indata.Add("calory", string.Empty);
            ///상체지방권장량 그래프 미만
            indata.Add("mbf_standard_under", string.Empty);
            ///상체지방권장량 그래프 정상
            indata.Add("mbf_standard", string.Empty);
            ///상체지방권장량 그래프 이상
            indata.Add("mbf_standard_over", string.Empty);
            ///상체지방권장량 그래프 감량스탭
            indata.Add("mbf_control_step", string.Empty);
            ///표준미용체중(픽스 75)
            indata.Add("standard_beauty_weight", string.Empty);
            ///부종
            indata.Add("edema", string.Empty);
            ///내장근지방
            indata.Add("vfa", string.Empty);
            ///오른팔상하체 근육발란스 위험도 기준
            indata.Add("right_hand_mbf", string.Empty);
            ///왼팔상하체 근육발란스 위험도 기준
            indata.Add("left_hand_bmf", string.Empty);
            ///오른다리상하체 근육발란스 위험도 기준
            indata.Add("right_foot_mbf", string.Empty);
            ///왼다리상하체 근육발란스 위험도 기준
            indata.Add("left_foot_mbf", string.Empty);
            ///몸통상하체 근육발란스 위험도 기준
            indata.Add("trunk_mbf", string.Empty);
            ///골격근지질 기준
            indata.Add("muscle_grade_i", string.Empty);
            ///골격근지질 기준
            indata.Add("muscle_grade_ii", string.Empty);
            ///상체지방 기준
            indata.Add("mbf_grade_i", string.Empty);
            ///상체지방 기준
            indata.Add("mbf_grade_ii", string.Empty);
            ///단백질 상 한
            indata.Add("protein_top_limit", string.Empty);
            ///단백질 하 한
            indata.Add("protein_low_limit", string.Empty);
            ///무기질 상 한
            indata.Add("mineral_top_limit", string.Empty);
            ///무기질 하 한
            indata.Add("mineral_low_limit", string.Empty);
            ///체중 측정, 최소=부종용
            indata.Add("weight_min_limit", string.Empty);
            ///체중 측정, 하한
            indata.Add("weight_low_limit", string.Empty);
            ///체중 측정, 상한
            indata.Add("weight_top_limit", string.Empty);
            ///체중 측정, 최대
            indata.Add("weight_max_limit", string.Empty);
            ///BMI 체질량지수 측정 최소
            indata.Add("bmi_min_limit", string.Empty);
            ///BMI 체질량지수 측정 하한
            indata.Add("bmi_low_limit", string.Empty);
            ///BMI 체질량지수 측정 상한
            indata.Add("bmi_top_limit", string.Empty);
            ///BMI 체질량지수 측정 최대
            indata.Add("bmi_max_limit", string.Empty);
            ///체지방률 측정 최소
            indata.Add("pbf_min_limit", string.Empty);
            ///체지방률 측정 하한
            indata.Add("pbf_low_limit", string.Empty);
            ///체지방률 측정 상한
            indata.Add("pbf_top_limit", string.Empty);
            ///체지방률 측정 최대
            indata.Add("pbf_max_limit", string.Empty);
            ///근육량 측정 최소
            indata.Add("muscle_min_limit", string.Empty);
            ///근육량 측정 하한
            indata.Add("muscle_low_limit", string.Empty);
            ///근육량 측정 상한
            indata.Add("muscle_top_limit", string.Empty);
            ///근육량  측정 최대
            indata.Add("muscle_max_limit", string.Empty);
            ///총 수분량 측정 최소
            indata.Add("tbw_min_limit", string.Empty);
            ///총 수분량 측정 하한
            indata.Add("tbw_low_limit", string.Empty);
            ///총 수분량 측정 상한
            indata.Add("tbw_top_limit", string.Empty);
            ///총 수분량 측정 최대
            indata.Add("tbw_max_limit", string.Empty);
            ///상체지방량 측성 최소
            indata.Add("mbf_min_limit", string.Empty);
            ///상체지방량 측정 하한
            indata.Add("mbf_low_limit", string.Empty);
            ///상체지방량 측정 상한
            indata.Add("mbf_top_limit", string.Empty);
            ///상체지방량 측정 최대
            indata.Add("mbf_max_limit", string.Empty);
            ///사우나 입장기준 VSR 측정 최소
            indata.Add("VSR_min_limit", string.Empty);
            ///사우나 입장기준 VSR 측정 하한
            indata.Add("VSR_low_limit", string.Empty);
            ///사우나 입장기준 VSR 측정 상한
            indata.Add("VSR_top_limit", string.Empty);
            ///사우나 입장기준 VSR 측정 최대
            indata.Add("VSR_max_limit", string.Empty);
            ///사우나 입장기준 VSR
            indata.Add("vsr", string.Empty);
            ///단백질 기준
            indata.Add("protein_grade", string.Empty);
            ///무기질 기준
            indata.Add("mineral_grade", string.Empty);
            ///제지방량 기준
            indata.Add("lbm_grade", string.Empty);
            ///미용체중
            indata.Add("beauty_weight", string.Empty);
            ///SYS
            indata.Add("sys", string.Empty);
            ///MEAN
            indata.Add("mean", string.Empty);
            ///DIAS
            indata.Add("dias", string.Empty);
            ///맥박
            indata.Add("pulse", string.Empty);
            ///PRP
            indata.Add("prp", string.Empty);
            ///허리둘레
            indata.Add("waist_measurement", string.Empty);
            ///오른팔부종 ECF RATERIO
            indata.Add("right_hand_edema_ecf", string.Empty);
            ///오른팔부종 ECW RATIO
            indata.Add("right_hand_edema_ecw", string.Empty);
            ///왼팔부종 ECF RATERIO
            indata.Add("left_hand_edema_ecf", string.Empty);
            ///왼팔부종 ECW RATIO
            indata.Add("left_hand_edema_ecw", string.Empty);
            ///오른다리부종 ECF 
            indata.Add("right_foot_edema_ecf", string.Empty);
            ///오른다리부종 ECW 
            indata.Add("right_foot_edema_ecw", string.Empty);
            ///왼다리부종 ECF RATIO 
            indata.Add("left_foot_edema_ecf", string.Empty);
            ///왼다리부종 ECW RATIO 
            indata.Add("left_foot_edema_ecw", string.Empty);
            ///몸통부종 ECF RATIO 
            indata.Add("trunk_ecf", string.Empty);
            ///몸통부종 ECW RATIO 
            indata.Add("trunk_ecw", string.Empty);
            ///부종 판단 (district)
            indata.Add("bujong_judge", string.Empty);
            ///부종 상 한 TOP
            indata.Add("bujong_judge_top", string.Empty);
            ///부종 하 한 LOW
            indata.Add("bujong_judge_low", string.Empty);
            ///오른팔 제지방 (제지방량 :보류)
            indata.Add("right_hand_lbm", string.Empty);
            ///왼팔 제지방 
            indata.Add("left_hand_lbm", string.Empty);
            ///오른다리 제지방 
            indata.Add("right_foot_lbm", string.Empty);
            ///왼다리 제지방 
            indata.Add("left_foot_lbm", string.Empty);
            ///몸통 제지방 
            indata.Add("trunk_lbm", string.Empty);
            ///세포외수분 상 THETA Z UPPER
            indata.Add("ecw_top", string.Empty);
            ///세포외수분 하 THETA Z LOWER
            indata.Add("ecw_low", string.Empty);
            ///세포내수분 상 한
            indata.Add("icw_top", string.Empty);
            ///세포내수분 하 한
            indata.Add("icw_low", string.Empty);
            ///제지방량 최소 LIMIT
            indata.Add("lbm_min_limit", string.Empty);
            ///제지방량 최대 LIMIT
            indata.Add("lbm_max_limit", string.Empty);
            ///성장 신장
            indata.Add("kiko_height", string.Empty);
            ///성장 신장
            indata.Add("kiko_height_x", string.Empty);
            ///성장 신장
            indata.Add("kiko_height_y", string.Empty);
            ///BMI(소숫점1자리로 포멧 변경하여 출력)
            indata.Add("bmi", string.Empty);
            ///체지방률(소숫점1자리로 포멧 변경하여 출력)
            indata.Add("fat", string.Empty);
            #region " only PAR450 also 비만 산출 기준 Acticvity Factor(고도비만/우량/적정/미달) "
            // Goal and wrestler keys. The four goal_ names also appear in both adult interface
            // lists, while the three wrestler_ names and IsKgLb appear only here.
            indata.Add("goal_target_pbf", string.Empty);
            indata.Add("goal_predicted_weight", string.Empty);
            indata.Add("goal_predicted_fat_mass", string.Empty);
            indata.Add("goal_control", string.Empty);
            indata.Add("wrestler_target_pbf", string.Empty);
            indata.Add("wrestler_min_weight", string.Empty);
            indata.Add("wrestler_fat_mass", string.Empty);
            indata.Add("IsKgLb", string.Empty);
            #endregion
            // dex_mode and bmr_mode share their names with the enm_Interface_Columns members that
            // the page passes to fuDrawDEXAndBMRComment for the bottom-right note.
            indata.Add("dex_mode", string.Empty);
           
            indata.Add("bmr_mode", string.Empty);

            // The caller receives its own instance, so filling one result never touches another.
            return indata;
        }

        /// <summary>
        /// This device has one result layout. The second, third and fourth protocol dictionaries
        /// are each returned new and empty, never null, so callers can enumerate them without a
        /// check.
        /// </summary>
        public Dictionary<string, string> fuGetMachineProtocol_Second()
        {
            Dictionary<string, string> indata = new Dictionary<string, string>(); 

            return indata;
        }

        /// <summary>
        /// Empty, like the second layout.
        /// </summary>
        public Dictionary<string, string> fuGetMachineProtocol_Third()
        {
            Dictionary<string, string> indata = new Dictionary<string, string>();

            return indata;
        }

        /// <summary>
        /// Empty, like the second layout.
        /// </summary>
        public Dictionary<string, string> fuGetMachineProtocol_Fourth()
        {
            Dictionary<string, string> indata = new Dictionary<string, string>();

            return indata;
        }

        //********************************************************************
        /// <summary>
        /// 2. 인터페이스 Protocol
        /// </summary>
        /// <returns></returns>
        /// <remarks>
        /// 1. 키코 필수 PROTOCOL Parse 
        /// 2. Adult 필수 PROTOCOL Parse 
        /// 3. Adult/Kids 공통 PROTOCOL Parse 
        /// </remarks>
        /// <history>
        /// [Administrator]	
        /// </history>
        //********************************************************************
        public string[] fuGetInterfaceProtocol_kids()
        {
            // This profile has no kids interface layout; a zero-length array is returned rather
            // than null.
            string[] indata = new string[0];

            return indata;
        }

        /// <summary>
        /// Returns the ordered field names of one adult interface record. The length depends on
        /// m_UCOM.gsu_SYS_SubMain_Version, which fuReceive_Data_Analyze fills from bytes 20 and 21
        /// of a VI reply. The exact text "X4" gives 49 names; anything else gives 43.
        /// </summary>
        public string[] fuGetInterfaceProtocol_adult()
        {
            // n counts the names written. Each array size must equal the number of assignments in
            // its branch, 49 and 43. One extra assignment throws IndexOutOfRangeException; one too
            // few leaves a null in the last slot.
            int n = 0;
            string[] indata;

            // string.Equals is ordinal and case-sensitive here, so "x4" or " X4" select the
            // shorter list. A null version string throws NullReferenceException, which this method
            // does not catch.
            if (m_UCOM.gsu_SYS_SubMain_Version.Equals("X4"))
            {
                // Both lists share their first 32 names, from mname to inter_GraphLBMPercent, in
                // the same order.
                indata = new string[49];
                indata[n++] = "mname";
                indata[n++] = "id_number";
                indata[n++] = "received_date";
                indata[n++] = "received_time";
                indata[n++] = "height";
                indata[n++] = "weight";
                indata[n++] = "age";
                indata[n++] = "sex";
                indata[n++] = "weight_low_limit";
                indata[n++] = "weight_top_limit";
                indata[n++] = "std_weight";
                indata[n++] = "lbm_quantity";
                indata[n++] = "lbm_low_limit";
                indata[n++] = "lbm_top_limit";
                indata[n++] = "mbf_quantity";
                indata[n++] = "mbf_low_limit";
                indata[n++] = "mbf_top_limit";
                indata[n++] = "tbw_quantity";
                indata[n++] = "tbw_low_limit";
                indata[n++] = "tbw_top_limit";
                // tbw_lbm, tbw_lbm_low and tbw_lbm_top appear in this list but not in the
                // dictionary from fuGetMachineProtocol. The same is true of mname, received_time,
                // the inter_ graph names and region_machine_model_name.
                indata[n++] = "tbw_lbm";
                indata[n++] = "tbw_lbm_low";
                indata[n++] = "tbw_lbm_top";
                indata[n++] = "icw_low";
                indata[n++] = "icw_top";
                indata[n++] = "bcm_out_water";
                indata[n++] = "ecw_low";
                indata[n++] = "ecw_top";
                indata[n++] = "inter_GraphWeightPercent";
                indata[n++] = "inter_GraphBMIPercent";
                indata[n++] = "inter_GraphPBFPercent";
                indata[n++] = "inter_GraphLBMPercent";
                // These six names are found only in the X4 list: the five segmental lean mass
                // values and edema. They sit between inter_GraphLBMPercent and bmr, so every later
                // name is six places further on than in the other list; bmr is at index 38 here
                // and 32 there.
                indata[n++] = "left_hand_lbm";
                indata[n++] = "right_hand_lbm";
                indata[n++] = "left_foot_lbm";
                indata[n++] = "right_foot_lbm";
                indata[n++] = "trunk_lbm";
                indata[n++] = "edema";
                indata[n++] = "bmr";
                indata[n++] = "impedance";
                indata[n++] = "goal_target_pbf";
                indata[n++] = "goal_predicted_weight";
                indata[n++] = "goal_predicted_fat_mass";
                indata[n++] = "goal_control";
                indata[n++] = "sys";
                indata[n++] = "dias";
                indata[n++] = "pulse";
                indata[n++] = "pbf_rate";
                // region_machine_model_name is the last entry in both lists: index 48 here and 42
                // in the shorter one.
                indata[n++] = "region_machine_model_name";
            }
            else
            {
                indata = new string[43];
                indata[n++] = "mname";
                indata[n++] = "id_number";
                indata[n++] = "received_date";
                indata[n++] = "received_time";
                indata[n++] = "height";
                indata[n++] = "weight";
                indata[n++] = "age";
                indata[n++] = "sex";
                indata[n++] = "weight_low_limit";
                indata[n++] = "weight_top_limit";
                indata[n++] = "std_weight";
                indata[n++] = "lbm_quantity";
                indata[n++] = "lbm_low_limit";
                indata[n++] = "lbm_top_limit";
                indata[n++] = "mbf_quantity";
                indata[n++] = "mbf_low_limit";
                indata[n++] = "mbf_top_limit";
                indata[n++] = "tbw_quantity";
                indata[n++] = "tbw_low_limit";
                indata[n++] = "tbw_top_limit";
                indata[n++] = "tbw_lbm";
                indata[n++] = "tbw_lbm_low";
                indata[n++] = "tbw_lbm_top";
                indata[n++] = "icw_low";
                indata[n++] = "icw_top";
                indata[n++] = "bcm_out_water";
                indata[n++] = "ecw_low";
                indata[n++] = "ecw_top";
                indata[n++] = "inter_GraphWeightPercent";
                indata[n++] = "inter_GraphBMIPercent";
                indata[n++] = "inter_GraphPBFPercent";
                indata[n++] = "inter_GraphLBMPercent";                
                // Without the X4-only entries, bmr follows inter_GraphLBMPercent directly, at
                // index 32.
                indata[n++] = "bmr";
                indata[n++] = "impedance";
                indata[n++] = "goal_target_pbf";
                indata[n++] = "goal_predicted_weight";
                indata[n++] = "goal_predicted_fat_mass";
                indata[n++] = "goal_control";
                indata[n++] = "sys";
                indata[n++] = "dias";
                indata[n++] = "pulse";
                indata[n++] = "pbf_rate";
                indata[n++] = "region_machine_model_name";
            }          

                      
            // The array is built fresh on each call, so callers may keep or change the result.
            return indata;
        }

        #endregion

        #region " 6. Print Interface "

        //********************************************************************
        /// <summary>
        /// 6.PRINT 인터페이스 출력 데이타 
        /// </summary>
        /// <param name="bIsReal">인쇄여부 : true, 미리보기:false</param>
        /// <param name="nStudy">Study 번호</param>
        /// <param name="imgMain">인쇄 이미지</param>
        /// <param name="strTempQRFilePath">QR코드 임시 파일 경로</param>
        /// <returns></returns>
        /// <history>
        /// [Administrator]	
        /// </history>
        //********************************************************************

        public bool GetPrintInterfaceData_Page1(bool bIsReal, int nStudy, ref Image imgMain, string strTempQRFilePath)
        {
            // x, y, sngWidth and sngHeight are scratch layout values. Each section below assigns
            // them as its base point, column or row step, and bar thickness before use, and their
            // roles change from section to section.
            float x, y, sngWidth, sngHeight;
            
            // bResult becomes true only when the whole try body finishes. Any exception, including
            // the one thrown for a failed background load, leaves it false.
            bool bResult = false;
            bool bTemp = false;
            string s = string.Empty;

            PointF tempPointf = new PointF(0, 0);

            string sbtemp;
            float result;

            // The graphics objects start empty and are filled by GetPrintInterfaceBackground
            // through ref. drawGraph1 is the surface every later draw call uses; the finally block
            // disposes whichever of them m_UCOM reports as assigned.
            Graphics drawGraph = null;
            Graphics drawGraph1 = null;
            Metafile drawMeta = null;
            IntPtr metaHdc = new IntPtr();

            PictureBox pbLogo = new PictureBox();
            // Font sizes by role: 9 bold for main values; 9 regular for range text and headers; 8
            // for the WHR bar, the Russian summary table and the QR help; 7 for small labels; 6
            // for unit marks and graduation text.
            Font PrintFont = new Font(m_UCOM.gs_FontName, 9, FontStyle.Bold);
            Font PrintFont2 = new Font(m_UCOM.gs_FontName, 9);
            Font PrintFont3 = new Font(m_UCOM.gs_FontName, 8);

            Font PrintFont4 = new Font(m_UCOM.gs_FontName, 7);
            Font PrintFont5 = new Font(m_UCOM.gs_FontName, 6);

            string tempSting = string.Empty;
            // Unit text from m_UCOM, trimmed. It is printed inside brackets and after weights, and
            // near the end it is compared with "lb" to choose the summary table suffix.
            string sunit = m_UCOM.fuGetUnitType().Trim();

            //cm, m, decimation
            if (m_UCOM.gnu_SYS_UnitMode == 0)
            {
                // Only unit mode 0 adds " cm" after the height. In other modes, the height
                // converted by fuGetUnitForInchToFtIn is printed with a trailing space and no
                // suffix.
                tempSting = "cm";
            }
            else
            {
                tempSting = string.Empty;
            }

            // Extra vertical offset for the Russian layout, 2.0 units, added to the impedance
            // value and error mark rows; zero for every other language.
            float rejisterLeft = 0;

            try
            {
                //'인쇄 좌표 초기화 한다.
                m_UCOM.sngCurrentX = 0;
                // These offsets are public state in m_UCOM, and several coordinates below add them
                // directly. Each section resets them so that a shift set for one section does not
                // move the next.
                m_UCOM.sngCurrentY = 0;
                //
                //' 키코 상태변수 작업 부분 
                //
                string strKorStatement = m_UCOM.GetProtocolKikoBodyResultSheetState(m_UCOM.GetInterData(enm_Interface_Columns.kiko_kids_state_ext));
                // When bTemp is true, the whole adult page is skipped: nothing is drawn, no
                // background is loaded, and the method still returns true. GetGraphDivideData runs
                // next in either case and installs the same geometry whatever the flag is.
                bTemp = m_UCOM.CBool(strKorStatement);
                //
                GetGraphDivideData(bTemp);
                //
                // 해당지역에 대한 인쇄물에 대한 초기화 실행
                //
                if (false == bTemp)
                {
                    #region "배경 용지 출력 칼라/블랙&화이트를 출력하는 함수"
                    // Passes the page-one colour, black and preview names and receives the
                    // graphics handles and imgMain by ref. Every draw below depends on drawGraph1
                    // from this call, so a false return is turned into an exception at once.
                    bResult = m_UCOM.GetPrintInterfaceBackground(bIsReal, sPrintColorPage1, sPrintBlackPage1, sPrintPreviewPage1, ref metaHdc, ref drawGraph, ref drawGraph1, ref drawMeta, ref imgMain);

                    // The throw sends control to the catch, which logs it and returns false; the
                    // finally still disposes whatever the background call had assigned.
                    if (false == bResult) throw new ArgumentException("background image load error");
                    #endregion
                    #region "로고 출력"
                    // A 1×1 bitmap keeps tempImage non-null. If the 24-bit logo file exists, the
                    // image loaded from it replaces the placeholder; with no file, the blank
                    // placeholder is what gets stretched into the logo box.
                    Bitmap tempImage = new Bitmap(1, 1);
                    try
                    {
                        // The resolution is set on the placeholder; an image loaded from the file
                        // keeps the file's own resolution.
                        tempImage.SetResolution(m_UCOM.gn_BitXResol, m_UCOM.gn_BitYResol);

                        if (File.Exists(m_UCOM.gsu_ImageLogo24FullName))
                        {
                            tempImage = new Bitmap(m_UCOM.gsu_ImageLogo24FullName);
                        }

                        // DrawImage scales the image itself into a 51 by 12 box at (146, 20.5).
                        // The PictureBox size mode plays no part in that scaling, and the using
                        // block disposes the PictureBox.
                        using (PictureBox resultImage = new PictureBox())
                        {
                            int imgWidth = 51;
                            int imgHeight = 12;

                            resultImage.SizeMode = PictureBoxSizeMode.StretchImage;
                            resultImage.Size = new System.Drawing.Size(imgWidth, imgHeight);
                            resultImage.Image = tempImage;
                            drawGraph1.DrawImage(resultImage.Image, 146F, 20.5F, imgWidth, imgHeight);
                        }
                    }
                    finally
                    {
                        // Disposes whichever bitmap tempImage refers to at this point, the loaded
                        // logo or the placeholder, once drawing has finished.
                        tempImage.Dispose();
                    }
                    #endregion
                    #region "인쇄색상"
                    // 기본 인쇄 색상 검은색 
                    SolidBrush printBrush = new SolidBrush(Color.Black);
                    #endregion

                    #region "인쇄 펜"
                    Pen printPen = new Pen(printBrush, 0.01F);
                    #endregion

                    #region "기초 초기화 부분"
                    //'인쇄 좌표 초기화 한다.
                    m_UCOM.sngCurrentX = 0;
                    m_UCOM.sngCurrentY = 0;
                    #endregion

                    #region "고유 정보 파트"

                    #region "고유번호(측정일시)"
                    // Header fields sit on two rows: ID at x 19, name at 90 and model label at 150
                    // on row 9.7; date, height, weight, age and gender on row 15.4.
                    m_UCOM.fuDrawTxtData(drawGraph1, new PointF(27.8F, 15.4F), PrintFont, printBrush,
                                                  m_UCOM.GetInterData(enm_Interface_Columns.received_date),
                    enm_Align.LEFT_Align, enm_Align.VCenter_Align);

                    tempPointf.X = 0;
                    tempPointf.Y = 0;
                    #endregion
                    #region "고유번호(고유번호)"
                    m_UCOM.fuDrawTxtData(drawGraph1, new PointF(19.0F, 9.7F), PrintFont, printBrush,
                                                  m_UCOM.GetInterData(enm_Interface_Columns.id_number),
                                                  enm_Align.LEFT_Align, enm_Align.VCenter_Align);
                    tempPointf.X = 0;
                    tempPointf.Y = 0;
                    #endregion
                    #region "고유번호(성명)"
                    m_UCOM.fuDrawTxtData(drawGraph1, new PointF(90F, 9.7F), PrintFont, printBrush,
                                      m_UCOM.GetInterData(enm_Interface_Columns.mname),
                                      enm_Align.LEFT_Align, enm_Align.VCenter_Align);
                    tempPointf.X = 0;
                    tempPointf.Y = 0;
                    #endregion

                    #region "회원정보(신장)"
                    // The height is converted by fuGetUnitForInchToFtIn and right-aligned to end
                    // at x 96.5, followed by a space and the suffix chosen earlier.
                    m_UCOM.fuDrawTxtData(drawGraph1, new PointF(96.5F, 15.4F), PrintFont, printBrush,
                                        m_UCOM.fuGetUnitForInchToFtIn(m_UCOM.GetInterData(enm_Interface_Columns.height)) + " " + tempSting,
                    enm_Align.Right_Align, enm_Align.VCenter_Align);
                    #endregion

                    #region "회원정보(연령/체중/성별)"

                    // The Russian template shifts age and weight to the right: age ends at 162.1
                    // instead of 157.1, and weight at 135.6 instead of 129.6. Every other language
                    // uses the second pair.
                    if (m_UCOM.gnu_SYS_Language == enm_LANGuage.RUS)
                    {
                        //회원 나이
                        m_UCOM.fuDrawTxtData(drawGraph1, new PointF(162.1F, 15.4F), PrintFont, printBrush,
                                                          m_UCOM.GetInterData(enm_Interface_Columns.age),
                                                          enm_Align.Right_Align, enm_Align.VCenter_Align);

                        //체중
                        m_UCOM.fuDrawTxtData(drawGraph1, new PointF(135.6F, 15.4F), PrintFont, printBrush,
                                          m_UCOM.GetInterData(enm_Interface_Columns.weight) + " " + sunit,
                                          enm_Align.Right_Align, enm_Align.VCenter_Align);
                    }
                    else
                    {
                        //'회원 나이 TOP 
                        m_UCOM.fuDrawTxtData(drawGraph1, new PointF(157.1F, 15.4F), PrintFont, printBrush,
                                                                             m_UCOM.GetInterData(enm_Interface_Columns.age),
                                                                             enm_Align.Right_Align, enm_Align.VCenter_Align);
                        //체중
                        m_UCOM.fuDrawTxtData(drawGraph1, new PointF(129.6F, 15.4F), PrintFont, printBrush,
                                                                             m_UCOM.GetInterData(enm_Interface_Columns.weight) + " " + sunit,
                                                                             enm_Align.Right_Align, enm_Align.VCenter_Align);
                    }

                    //성별
                    tempSting = m_UCOM.GetMemberGender(m_LANG, m_UCOM.CInt(m_UCOM.GetInterData(enm_Interface_Columns.sex)));
                    // Gender text is looked up through GetMemberGender with the sex value as an
                    // integer and drawn left-aligned from x 184. tempSting is reused here,
                    // overwriting the height suffix, which is no longer needed.
                    m_UCOM.fuDrawTxtData(drawGraph1, new PointF(184F, 15.4F), PrintFont, printBrush,
                                                                         tempSting,
                                                                         enm_Align.LEFT_Align, enm_Align.VCenter_Align);

                    #endregion

                    #region "기계명 (센터명)"
                    // The model label is the INI_XC350_DETAIL_MODEL message chosen with the
                    // machine_name value, drawn on the top row at x 150.
                    tempSting = m_LANG.GetMsgValue(enm_Msg.INI_XC350_DETAIL_MODEL,
                                                          m_UCOM.GetInterData(enm_Interface_Columns.machine_name));

                    m_UCOM.fuDrawTxtData(drawGraph1, new PointF(150F, 9.7F), PrintFont, printBrush,
                                                              tempSting,
                                                              enm_Align.LEFT_Align, enm_Align.VCenter_Align);
                    #endregion
                    #endregion

                    // Reset before the composition table, so that table coordinates which add
                    // these offsets start from the template positions.
                    m_UCOM.sngCurrentX = 0;
                    m_UCOM.sngCurrentY = 0;
                    #region "체형판정 그래프"

                    // Composition table grid: two columns 58 units apart starting at x 43, and
                    // four rows 7.5 units apart starting at y 53.5. A value is centred on its cell
                    // point, its range starts 2 units to the right, and its unit mark sits at x
                    // 28.5 + 58·column, y 56 + 7.5·row. For example, standard weight (column 1,
                    // row 0) is centred at (101, 53.5), with its unit at (86.5, 56).
                    sngWidth = 58F;
                    sngHeight = 7.5F;
                    x = 43F;
                    y = 53.5F;
                    // Unit header in brackets above the table, for example "[kg]", centred at x
                    // 125.9.
                    m_UCOM.fuDrawTxtData(drawGraph1, new PointF(125.9F, 49.2F), PrintFont2, printBrush,
                                                "[" + sunit + "]",
                                                enm_Align.Center_Align, enm_Align.Bottom_Align);

                    //체중
                    if (m_UCOM.CSng(m_UCOM.GetInterData(enm_Interface_Columns.weight)) > 0)
                    {
                        // Each cell is drawn only when CSng of its value is above zero; otherwise
                        // its value, range and unit mark are all left off. Weight is in column 0,
                        // row 0, with the weight_low_limit to weight_top_limit range.
                        m_UCOM.fuDrawTxtData(drawGraph1, new PointF(x + sngWidth * 0 + m_UCOM.sngCurrentX, y + sngHeight * 0 + m_UCOM.sngCurrentY),
                                                                                             PrintFont,
                                                                                             printBrush,
                                                                                             m_UCOM.GetInterData(enm_Interface_Columns.weight),
                                                                                             enm_Align.Center_Align,
                                                                                             enm_Align.VCenter_Align);

                        m_UCOM.fuDrawTxtData(drawGraph1, new PointF(x + sngWidth * 0 + 2 + m_UCOM.sngCurrentX, y + sngHeight * 0 + m_UCOM.sngCurrentY),
                                                                                              PrintFont2,
                                                                                              printBrush,
                                                                                              "[" + m_UCOM.GetInterData(enm_Interface_Columns.weight_low_limit) + "~" + m_UCOM.GetInterData(enm_Interface_Columns.weight_top_limit) + "]",
                                                                                              enm_Align.LEFT_Align,
                                                                                              enm_Align.VCenter_Align);

                        m_UCOM.fuDrawTxtData(drawGraph1, new PointF(28.5F + sngWidth * 0, 56F + sngHeight * 0),
                                                                                             PrintFont5,
                                                                                             printBrush,
                                                                                             sunit,
                                                                                             enm_Align.LEFT_Align,
                                                                                             enm_Align.VCenter_Align);
                    }

                    //'표준체중 
                    if (m_UCOM.CSng(m_UCOM.GetInterData(enm_Interface_Columns.std_weight)) > 0)
                    {
                        // Standard weight (column 1, row 0) is printed with no range text, only
                        // the value and its unit.
                        m_UCOM.fuDrawTxtData(drawGraph1, new PointF(x + sngWidth * 1 + m_UCOM.sngCurrentX, y + sngHeight * 0 + m_UCOM.sngCurrentY),
                                                                                            PrintFont,
                                                                                             printBrush,
                                                                                             m_UCOM.GetInterData(enm_Interface_Columns.std_weight),
                                                                                             enm_Align.Center_Align,
                                                                                             enm_Align.VCenter_Align);
                        m_UCOM.fuDrawTxtData(drawGraph1, new PointF(28.5F + sngWidth * 1, 56F + sngHeight * 0),
                                                                                PrintFont5,
                                                                                printBrush,
                                                                                sunit,
                                                                                enm_Align.LEFT_Align,
                                                                                enm_Align.VCenter_Align);
                    }
                    //
                    //제지방량
                    if (m_UCOM.CSng(m_UCOM.GetInterData(enm_Interface_Columns.lbm_quantity)) > 0)
                    {
                        // Lean mass (column 0, row 1), with the lbm_low_limit to lbm_top_limit
                        // range.
                        m_UCOM.fuDrawTxtData(drawGraph1, new PointF(x + sngWidth * 0 + m_UCOM.sngCurrentX, y + sngHeight * 1 + m_UCOM.sngCurrentY),
                                                                                            PrintFont,
                                                                                             printBrush,
                                                                                             m_UCOM.GetInterData(enm_Interface_Columns.lbm_quantity),
                                                                                             enm_Align.Center_Align,
                                                                                             enm_Align.VCenter_Align);
                        m_UCOM.fuDrawTxtData(drawGraph1, new PointF(x + sngWidth * 0 + 2 + m_UCOM.sngCurrentX, y + sngHeight * 1 + m_UCOM.sngCurrentY),
                                                                                              PrintFont2,
                                                                                             printBrush,
                                                                                             "[" + m_UCOM.GetInterData(enm_Interface_Columns.lbm_low_limit) + " ~ " + m_UCOM.GetInterData(enm_Interface_Columns.lbm_top_limit) + "]",
                                                                                             enm_Align.LEFT_Align,
                                                                                             enm_Align.VCenter_Align);

                        m_UCOM.fuDrawTxtData(drawGraph1, new PointF(28.5F + sngWidth * 0, 56F + sngHeight * 1),
                                                                                             PrintFont5,
                                                                                             printBrush,
                                                                                             sunit,
                                                                                             enm_Align.LEFT_Align,
                                                                                             enm_Align.VCenter_Align);

                    }
                    //
                    //총수분량
                    if (m_UCOM.CSng(m_UCOM.GetInterData(enm_Interface_Columns.tbw_quantity)) > 0)
                    {
                        // Total water (column 0, row 2), with the tbw_low_limit to tbw_top_limit
                        // range.
                        m_UCOM.fuDrawTxtData(drawGraph1, new PointF(x + sngWidth * 0 + m_UCOM.sngCurrentX, y + sngHeight * 2 + m_UCOM.sngCurrentY),
                                                                                              PrintFont,
                                                                                             printBrush,
                                                                                             m_UCOM.GetInterData(enm_Interface_Columns.tbw_quantity),
                                                                                             enm_Align.Center_Align,
                                                                                             enm_Align.VCenter_Align);

                        m_UCOM.fuDrawTxtData(drawGraph1, new PointF(x + sngWidth * 0 + 2 + m_UCOM.sngCurrentX, y + sngHeight * 2 + m_UCOM.sngCurrentY),
                                                                                              PrintFont2,
                                                                                              printBrush,
                                                                                              "[" + m_UCOM.GetInterData(enm_Interface_Columns.tbw_low_limit) + " ~ " + m_UCOM.GetInterData(enm_Interface_Columns.tbw_top_limit) + "]",
                                                                                              enm_Align.LEFT_Align,
                                                                                              enm_Align.VCenter_Align);

                        m_UCOM.fuDrawTxtData(drawGraph1, new PointF(28.5F + sngWidth * 0, 56F + sngHeight * 2),
                                                                                             PrintFont5,
                                                                                             printBrush,
                                                                                             sunit,
                                                                                             enm_Align.LEFT_Align,
                                                                                             enm_Align.VCenter_Align);
                    }
                    //세포내수분
                    if (m_UCOM.CSng(m_UCOM.GetInterData(enm_Interface_Columns.bcm_in_water)) > 0)
                    {
                        // Intracellular water (column 0, row 3) comes from bcm_in_water, but its
                        // range uses icw_low and icw_top.
                        m_UCOM.fuDrawTxtData(drawGraph1, new PointF(x + sngWidth * 0 + m_UCOM.sngCurrentX, y + sngHeight * 3 + m_UCOM.sngCurrentY),
                                                                                             PrintFont,
                                                                                             printBrush,
                                                                                             m_UCOM.GetInterData(enm_Interface_Columns.bcm_in_water),
                                                                                             enm_Align.Center_Align,
                                                                                             enm_Align.VCenter_Align);
                        m_UCOM.fuDrawTxtData(drawGraph1, new PointF(x + sngWidth * 0 + 2 + m_UCOM.sngCurrentX, y + sngHeight * 3 + m_UCOM.sngCurrentY),
                                                                                              PrintFont2,
                                                                                              printBrush,
                                                                                              "[" + m_UCOM.GetInterData(enm_Interface_Columns.icw_low) + " ~ " + m_UCOM.GetInterData(enm_Interface_Columns.icw_top) + "]",
                                                                                              enm_Align.LEFT_Align,
                                                                                              enm_Align.VCenter_Align);

                        m_UCOM.fuDrawTxtData(drawGraph1, new PointF(28.5F + sngWidth * 0, 56F + sngHeight * 3),
                                                                                             PrintFont5,
                                                                                             printBrush,
                                                                                             sunit,
                                                                                             enm_Align.LEFT_Align,
                                                                                             enm_Align.VCenter_Align);
                    }

                    //체지방량
                    if (m_UCOM.CSng(m_UCOM.GetInterData(enm_Interface_Columns.mbf_quantity)) > 0)
                    {
                        // Fat mass (column 1, row 1), with the mbf_low_limit to mbf_top_limit
                        // range.
                        m_UCOM.fuDrawTxtData(drawGraph1, new PointF(x + sngWidth * 1 + m_UCOM.sngCurrentX, y + sngHeight * 1 + m_UCOM.sngCurrentY),
                                                                                            PrintFont,
                                                                                             printBrush,
                                                                                             m_UCOM.GetInterData(enm_Interface_Columns.mbf_quantity),
                                                                                             enm_Align.Center_Align,
                                                                                             enm_Align.VCenter_Align);
                        m_UCOM.fuDrawTxtData(drawGraph1, new PointF(x + sngWidth * 1 + 2 + m_UCOM.sngCurrentX, y + sngHeight * 1 + m_UCOM.sngCurrentY),
                                                                                             PrintFont2,
                                                                                             printBrush,
                                                                                             "[" + m_UCOM.GetInterData(enm_Interface_Columns.mbf_low_limit) + " ~ " + m_UCOM.GetInterData(enm_Interface_Columns.mbf_top_limit) + "]",
                                                                                             enm_Align.LEFT_Align,
                                                                                             enm_Align.VCenter_Align);
                        m_UCOM.fuDrawTxtData(drawGraph1, new PointF(28.5F + sngWidth * 1, 56F + sngHeight * 1),
                                                                                             PrintFont5,
                                                                                             printBrush,
                                                                                             sunit,
                                                                                             enm_Align.LEFT_Align,
                                                                                             enm_Align.VCenter_Align);
                    }

                    //제지방량 - 총수분량
                    if (m_UCOM.CSng(m_UCOM.GetInterData(enm_Interface_Columns.lbm_quantity)) > 0)
                    {
                        // Column 1, row 2 holds a derived value: lean mass minus total water, with
                        // its range computed the same way from the limits. For lbm 50.0 and tbw
                        // 36.5 it prints 13.5, and the range is [lbm_low − tbw_low ~ lbm_top −
                        // tbw_top]. The condition tests lean mass only, so a zero tbw prints the
                        // full lean mass. Number formatting is left to m_UCOM.CStr.
                        m_UCOM.fuDrawTxtData(drawGraph1, new PointF(x + sngWidth * 1 + m_UCOM.sngCurrentX, y + sngHeight * 2 + m_UCOM.sngCurrentY),
                                                                                                PrintFont,
                                                                                                printBrush,
                                                                                                m_UCOM.CStr(m_UCOM.CSng(m_UCOM.GetInterData(enm_Interface_Columns.lbm_quantity)) - m_UCOM.CSng(m_UCOM.GetInterData(enm_Interface_Columns.tbw_quantity))),
                                                                                                enm_Align.Center_Align,
                                                                                                enm_Align.VCenter_Align);
                        m_UCOM.fuDrawTxtData(drawGraph1, new PointF(x + sngWidth * 1 + 2 + m_UCOM.sngCurrentX, y + sngHeight * 2 + m_UCOM.sngCurrentY),
                                                                                                 PrintFont2,
                                                                                                 printBrush,
                                                                                                 "[" + m_UCOM.CStr(m_UCOM.CSng(m_UCOM.GetInterData(enm_Interface_Columns.lbm_low_limit)) - m_UCOM.CSng(m_UCOM.GetInterData(enm_Interface_Columns.tbw_low_limit))) + " ~ " + m_UCOM.CStr(m_UCOM.CSng(m_UCOM.GetInterData(enm_Interface_Columns.lbm_top_limit)) - m_UCOM.CSng(m_UCOM.GetInterData(enm_Interface_Columns.tbw_top_limit))) + "]",
                                                                                                 enm_Align.LEFT_Align,
                                                                                                 enm_Align.VCenter_Align);

                        m_UCOM.fuDrawTxtData(drawGraph1, new PointF(28.5F + sngWidth * 1, 56F + sngHeight * 2),
                                                                                                 PrintFont5,
                                                                                                printBrush,
                                                                                                sunit,
                                                                                                enm_Align.LEFT_Align,
                                                                                                enm_Align.VCenter_Align);
                    }

                    //세포외수분
                    if (m_UCOM.CSng(m_UCOM.GetInterData(enm_Interface_Columns.bcm_out_water)) > 0)
                    {
                        // Extracellular water (column 1, row 3) comes from bcm_out_water, with the
                        // ecw_low to ecw_top range.
                        m_UCOM.fuDrawTxtData(drawGraph1, new PointF(x + sngWidth * 1 + m_UCOM.sngCurrentX, y + sngHeight * 3 + m_UCOM.sngCurrentY),
                                                                                              PrintFont,
                                                                                              printBrush,
                                                                                              m_UCOM.GetInterData(enm_Interface_Columns.bcm_out_water),
                                                                                              enm_Align.Center_Align,
                                                                                              enm_Align.VCenter_Align);
                        m_UCOM.fuDrawTxtData(drawGraph1, new PointF(x + sngWidth * 1 + 2 + m_UCOM.sngCurrentX, y + sngHeight * 3 + m_UCOM.sngCurrentY),
                                                                                              PrintFont2,
                                                                                              printBrush,
                                                                                              "[" + m_UCOM.GetInterData(enm_Interface_Columns.ecw_low) + " ~ " + m_UCOM.GetInterData(enm_Interface_Columns.ecw_top) + "]",
                                                                                              enm_Align.LEFT_Align,
                                                                                              enm_Align.VCenter_Align);

                        m_UCOM.fuDrawTxtData(drawGraph1, new PointF(28.5F + sngWidth * 1, 56F + sngHeight * 3),
                                                                                             PrintFont5,
                                                                                             printBrush,
                                                                                             sunit,
                                                                                             enm_Align.LEFT_Align,
                                                                                             enm_Align.VCenter_Align);
                    }
                    #endregion

                    #region "체형판정 그래프 = (체중/ BMI/ 체지방률/ WHR)"

                    // Bar section: rows at y 102.8 + 7.2·k, giving weight 102.8, BMI 110.0, body
                    // fat 117.2 and WHR 124.4. Each bar runs from sngGRAPH_START_POINT to
                    // sngGRAPH_TOTAL_WIDTH (31.4 to 117.7, as set by GetGRAPH_WIDTH_Info) with a
                    // thickness of 1.5. sngCurrentY holds −3.6 for this section.
                    m_UCOM.sngCurrentX = 0F;
                    m_UCOM.sngCurrentY = -3.6F;
                    y = 102.8F;
                    sngHeight = 7.2F;
                    sngWidth = 1.5F;

                    #region "회원정보(체중)"

                    // 그래프 수평 체중
                    if (m_UCOM.CSng(m_UCOM.GetInterData(enm_Interface_Columns.weight)) > 0)
                    {
                        // The bar length comes from the precomputed inter_GraphWeightPercent
                        // value; the weight text itself is passed as the label.
                        m_UCOM.fuDrawLineData(drawGraph1, PrintFont, printBrush,
                                                                    new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, (y + (sngHeight * 0))),
                                                                    new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH, (y + (sngHeight * 0))),
                                                                    sngWidth,
                                                                    m_UCOM.CSng(m_UCOM.GetInterData(enm_Interface_Columns.inter_GraphWeightPercent)),
                                                                    m_UCOM.GetInterData(enm_Interface_Columns.weight));
                        // The "(%)" note sits 6 units past the bar end and 3.5 units above the
                        // row, at (123.7, 99.3) for this row.
                        m_UCOM.fuDrawTxtData(drawGraph1, new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH + 6,
                                                                    (y - 3.5F) + (sngHeight * 0)),
                                                                     PrintFont5,
                                                                     printBrush,
                                                                     "(%)",
                                                                     enm_Align.LEFT_Align,
                                                                     enm_Align.VCenter_Align);
                        // Unit mark for the weight bar, at a fixed position left of the bar start.
                        m_UCOM.fuDrawTxtData(drawGraph1, new PointF(28.5F, 103.0F),
                                                                     PrintFont5,
                                                                     printBrush,
                                                                     sunit,
                                                                     enm_Align.LEFT_Align,
                                                                     enm_Align.VCenter_Align);
                    }
                    #endregion
                    #region "회원정보(BMI/ 체지방률)"

                    // 그래프 수평 BMI
                    if (m_UCOM.CSng(m_UCOM.GetInterData(enm_Interface_Columns.bmi)) > 0)
                    {
                        // BMI bar on the second row, sized from inter_GraphBMIPercent, with a
                        // "(kg/m²)" note instead of "(%)".
                        m_UCOM.fuDrawLineData(drawGraph1, PrintFont, printBrush,
                                                                   new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, (y + (sngHeight * 1))),
                                                                   new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH, (y + (sngHeight * 1))),
                                                                   sngWidth,
                                                                   m_UCOM.CSng(m_UCOM.GetInterData(enm_Interface_Columns.inter_GraphBMIPercent)),
                                                                   m_UCOM.GetInterData(enm_Interface_Columns.bmi));
                        m_UCOM.fuDrawTxtData(drawGraph1, new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH + 6,
                                                                    (y - 3.5F) + (sngHeight * 1)),
                                                                     PrintFont5,
                                                                     printBrush,
                                                                     "(kg/m²)",
                                                                     enm_Align.LEFT_Align,
                                                                     enm_Align.VCenter_Align);
                    }

                    // 그래프 수평 체지방률
                    if (m_UCOM.CSng(m_UCOM.GetInterData(enm_Interface_Columns.pbf_rate)) > 0)
                    {
                        // Body fat bar on the third row, sized from inter_GraphPBFPercent.
                        m_UCOM.fuDrawLineData(drawGraph1, PrintFont, printBrush,
                                                                    new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, (y + (sngHeight * 2))),
                                                                    new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH, (y + (sngHeight * 2))),
                                                                    sngWidth,
                                                                    m_UCOM.CSng(m_UCOM.GetInterData(enm_Interface_Columns.inter_GraphPBFPercent)),
                                                                    m_UCOM.GetInterData(enm_Interface_Columns.pbf_rate));
                        m_UCOM.fuDrawTxtData(drawGraph1, new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH + 6,
                                                                    (y - 3.5F) + (sngHeight * 2)),
                                                                     PrintFont5,
                                                                     printBrush,
                                                                     "(%)",
                                                                     enm_Align.LEFT_Align,
                                                                     enm_Align.VCenter_Align);
                    }
                    #endregion
                    #region "회원정보(WHR)"

                    // WHR (허리둘레사용여부)
                    if ((m_UCOM.gnu_XM350_Print_Measure_WHR_Rate == 1)
                        && m_UCOM.CSng(m_UCOM.GetInterData(enm_Interface_Columns.whr_rate)) > 0)
                    {
                        // Unlike the other three rows, WHR has no precomputed percent.
                        // GetGraphPercent maps whr_rate through whr_min, whr_low, the midpoint of
                        // whr_low and whr_top, whr_top and whr_max onto the graph's start, min,
                        // low, std, top and total positions. With whr_low 0.80 and whr_top 0.90,
                        // the standard passed is 0.85. The row is drawn only when the WHR print
                        // option is 1 and whr_rate is above zero.
                        sbtemp = m_UCOM.GetGraphPercent(m_UCOM.GetInterData(enm_Interface_Columns.whr_rate),
                                                       m_UCOM.CSng(m_UCOM.GetInterData(enm_Interface_Columns.whr_min)),
                                                       m_UCOM.CSng(m_UCOM.GetInterData(enm_Interface_Columns.whr_low)),
                                                       (m_UCOM.CSng(m_UCOM.GetInterData(enm_Interface_Columns.whr_low)) + m_UCOM.CSng(m_UCOM.GetInterData(enm_Interface_Columns.whr_top))) / 2F,
                                                       m_UCOM.CSng(m_UCOM.GetInterData(enm_Interface_Columns.whr_top)),
                                                       m_UCOM.CSng(m_UCOM.GetInterData(enm_Interface_Columns.whr_max)),
                                                       m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT,
                                                       m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH,
                                                       m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH,
                                                       m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH,
                                                       m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH,
                                                       m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH);

                        // The WHR bar uses the 8-point font for its label, and takes its length
                        // from the percent string converted back with CSng.
                        m_UCOM.fuDrawLineData(drawGraph1, PrintFont3, printBrush,
                                                                   new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, (y + (sngHeight * 3))),
                                                                   new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH, (y + (sngHeight * 3))),
                                                                   sngWidth,
                                                                   m_UCOM.CSng(sbtemp),
                                                                   m_UCOM.GetInterData(enm_Interface_Columns.whr_rate));
                    }
                    #endregion

                    // 그래프 구간선(체중, BMI, 체지방률)
                    x = m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT;
                    // Graduation rows start 3.6 units above each bar row, at 99.2 + 7.2·k, with x
                    // at the graph start.
                    y = 99.2F;
                    sngHeight = 7.2F;
                    sngWidth = 1.5F;
                    #region "구간선(체중)"
                    if (m_UCOM.CSng(m_UCOM.GetInterData(enm_Interface_Columns.weight)) > 0)
                    {
                        // Each graduation call passes the row point, a per-row number (70 for
                        // weight, 0 for BMI, 10 for body fat), a mark kind, the six graph
                        // positions, sex and age as integers, and false. The arguments go through
                        // unchanged, and each row is drawn only when its value is above zero.
                        m_UCOM.Graph_Graduation_Mark_Adult(drawGraph1, PrintFont5, printBrush,
                                                          new PointF(x, (y + (sngHeight * 0))), 70,
                                                          enm_Graduation.ADULT_AGE_mark_1,
                                                          m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT,
                                                          m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH,
                                                          m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH,
                                                          m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH,
                                                          m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH,
                                                          m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH,
                                    m_UCOM.CInt(m_UCOM.GetInterData(enm_Interface_Columns.sex)),
                                    m_UCOM.CInt(m_UCOM.GetInterData(enm_Interface_Columns.age)),
                                    false);

                    }

                    #endregion
                    #region "구간선(BMI/ 체지방률)"

                    // BMI graduation on the second row, mark kind ADULT_AGE_mark_2.
                    if (m_UCOM.CSng(m_UCOM.GetInterData(enm_Interface_Columns.bmi)) > 0)
                    {
                        m_UCOM.Graph_Graduation_Mark_Adult(drawGraph1, PrintFont5, printBrush,
                                                          new PointF(x, (y + (sngHeight * 1))), 0,
                                                          enm_Graduation.ADULT_AGE_mark_2,
                                                          m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT,
                                                          m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH,
                                                          m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH,
                                                          m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH,
                                                          m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH,
                                                          m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH,
                                    m_UCOM.CInt(m_UCOM.GetInterData(enm_Interface_Columns.sex)),
                                    m_UCOM.CInt(m_UCOM.GetInterData(enm_Interface_Columns.age)),
                                    false);
                    }

                    // Body fat graduation on the third row, mark kind ADULT_AGE_mark_3.
                    if (m_UCOM.CSng(m_UCOM.GetInterData(enm_Interface_Columns.pbf_rate)) > 0)
                    {
                        m_UCOM.Graph_Graduation_Mark_Adult(drawGraph1, PrintFont5, printBrush,
                                                          new PointF(x, (y + (sngHeight * 2))), 10,
                                                          enm_Graduation.ADULT_AGE_mark_3,
                                                          m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT,
                                                          m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH,
                                                          m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH,
                                                          m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH,
                                                          m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH,
                                                          m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH,
                                    m_UCOM.CInt(m_UCOM.GetInterData(enm_Interface_Columns.sex)),
                                    m_UCOM.CInt(m_UCOM.GetInterData(enm_Interface_Columns.age)),
                                    false);


                    }
                    #endregion

                    #region "구간값(WHR)"
                    // WHR gets no graduation scale. Instead, whr_low and whr_top are printed
                    // right-aligned at the LOW and TOP positions, x 60.4 and 79.2, at y 121.3
                    // (99.2 + 21.6 + 0.5), under the same condition as the WHR bar.
                    if ((m_UCOM.gnu_XM350_Print_Measure_WHR_Rate == 1)
                         && m_UCOM.CSng(m_UCOM.GetInterData(enm_Interface_Columns.whr_rate)) > 0)
                    {
                        m_UCOM.fuDrawTxtData(drawGraph1, new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH,
                                                                (y + (sngHeight * 3)) + 0.5F),
                                                                 PrintFont5,
                                                                 printBrush,
                                                                 m_UCOM.GetInterData(enm_Interface_Columns.whr_low),
                                                                 enm_Align.Right_Align,
                                                                  enm_Align.VCenter_Align);

                        m_UCOM.fuDrawTxtData(drawGraph1, new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH,
                                                                 (y + (sngHeight * 3)) + 0.5F),
                                                                  PrintFont5,
                                                                  printBrush,
                                                                  m_UCOM.GetInterData(enm_Interface_Columns.whr_top),
                                                                  enm_Align.Right_Align,
                                                                  enm_Align.VCenter_Align);

                    }
                    #endregion
                    #endregion

                    #region "상세분석 그래프"

                    // The segmental section is drawn only when its print option is 1. Unlike the
                    // bars above, the five segment bars are drawn without checking that their
                    // values are above zero.
                    if (m_UCOM.gnu_XM350_Print_Measure_Segmental == 1)
                    {
                        m_UCOM.sngCurrentX = 0.0f;
                        m_UCOM.sngCurrentY = 0.0f;

                        // Unit header for the segment section, at (125.9, 130.9).
                        m_UCOM.fuDrawTxtData(drawGraph1, new PointF(125.9F, 130.9F), PrintFont2, printBrush,
                                                     "[" + sunit + "]",
                                                     enm_Align.Center_Align, enm_Align.Bottom_Align);
                        // Segment rows at y 143 + 7.2·k: left arm 143, right arm 150.2, left leg
                        // 157.4, right leg 164.6, trunk 171.8, all using the segmental geometry
                        // from 31.5 to 117.7.
                        y = 143F;
                        sngHeight = 7.2f;
                        sngWidth = 1.5f;

                        #region " 왼팔 제지방(%) "
                        // Length comes from inter_left_hand_lbm_percent and the label from
                        // left_hand_lbm; the next four rows follow the same pattern with their own
                        // columns.
                        m_UCOM.fuDrawLineData(drawGraph1, PrintFont, printBrush,
                                    new PointF(m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_START_POINT, (y + (sngHeight * 0))),
                                    new PointF(m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_TOTAL_WIDTH, (y + (sngHeight * 0))),
                                    sngWidth,
                                    m_UCOM.CSng(m_UCOM.GetInterData(enm_Interface_Columns.inter_left_hand_lbm_percent)),
                                    m_UCOM.GetInterData(enm_Interface_Columns.left_hand_lbm));
                        // The "(%)" note is drawn only for rows 0, 2 and 4: left arm, left leg and
                        // trunk.
                        m_UCOM.fuDrawTxtData(drawGraph1, new PointF(m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_TOTAL_WIDTH + 6,
                                                                    (y - 3.5F) + (sngHeight * 0)),
                                                                     PrintFont5,
                                                                     printBrush,
                                                                     "(%)",
                                                                     enm_Align.LEFT_Align,
                                                                     enm_Align.VCenter_Align);
                        #endregion " 왼팔 제지방(%) "
                        #region " 오른팔 제지방(%) "
                        // 오른팔 제지방(%)
                        m_UCOM.fuDrawLineData(drawGraph1, PrintFont, printBrush,
                                    new PointF(m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_START_POINT, (y + (sngHeight * 1))),
                                    new PointF(m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_TOTAL_WIDTH, (y + (sngHeight * 1))),
                                    sngWidth,
                                    m_UCOM.CSng(m_UCOM.GetInterData(enm_Interface_Columns.inter_right_hand_lbm_percent)),
                                    m_UCOM.GetInterData(enm_Interface_Columns.right_hand_lbm));
                        #endregion
                        #region " 왼다리 제지방(%) "
                        // 왼다리 제지방(%)
                        m_UCOM.fuDrawLineData(drawGraph1, PrintFont, printBrush,
                                    new PointF(m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_START_POINT, (y + (sngHeight * 2))),
                                    new PointF(m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_TOTAL_WIDTH, (y + (sngHeight * 2))),
                                    sngWidth,
                                    m_UCOM.CSng(m_UCOM.GetInterData(enm_Interface_Columns.inter_left_foot_lbm_percent)),
                                    m_UCOM.GetInterData(enm_Interface_Columns.left_foot_lbm));
                        m_UCOM.fuDrawTxtData(drawGraph1, new PointF(m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_TOTAL_WIDTH + 6,
                                                                    (y - 3.5F) + (sngHeight * 2)),
                                                                     PrintFont5,
                                                                     printBrush,
                                                                     "(%)",
                                                                     enm_Align.LEFT_Align,
                                                                     enm_Align.VCenter_Align);
                        #endregion
                        #region " 오른다리 제지방(%) "
                        // 오른다리 제지방(%)
                        m_UCOM.fuDrawLineData(drawGraph1, PrintFont, printBrush,
                                    new PointF(m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_START_POINT, (y + (sngHeight * 3))),
                                    new PointF(m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_TOTAL_WIDTH, (y + (sngHeight * 3))),
                                    sngWidth,
                                    m_UCOM.CSng(m_UCOM.GetInterData(enm_Interface_Columns.inter_right_foot_lbm_percent)),
                                    m_UCOM.GetInterData(enm_Interface_Columns.right_foot_lbm));
                        #endregion
                        #region " 몸통 제지방(%) "
                        // 몸통 제지방(%)
                        m_UCOM.fuDrawLineData(drawGraph1, PrintFont, printBrush,
                                    new PointF(m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_START_POINT, (y + (sngHeight * 4))),
                                    new PointF(m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_TOTAL_WIDTH, (y + (sngHeight * 4))),
                                    sngWidth,
                                    m_UCOM.CSng(m_UCOM.GetInterData(enm_Interface_Columns.inter_trunk_lbm_percent)),
                                    m_UCOM.GetInterData(enm_Interface_Columns.trunk_lbm));
                        m_UCOM.fuDrawTxtData(drawGraph1, new PointF(m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_TOTAL_WIDTH + 6,
                                                                    (y - 3.5F) + (sngHeight * 4)),
                                                                     PrintFont5,
                                                                     printBrush,
                                                                     "(%)",
                                                                     enm_Align.LEFT_Align,
                                                                     enm_Align.VCenter_Align);
                        #endregion

                        #region " 구간선(왼팔, 오른팔, 왼다리) "
                        // Only three graduation scales are drawn for the segments, at explicit y
                        // values 138.6, 152.9 and 167.4 rather than on the 7.2 step. Each passes
                        // 70, ADULT_AGE_mark_4, the segmental geometry and true as the last
                        // argument.
                        x = m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_START_POINT;
                        y = 138.6F;

                        // 왼팔 제지방(%)
                        m_UCOM.Graph_Graduation_Mark_Adult(drawGraph1, PrintFont5,
                                         printBrush,
                                         new PointF(x, (y + (sngHeight * 0))),
                                         70,
                                         enm_Graduation.ADULT_AGE_mark_4,
                                         m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_START_POINT,
                                         m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_MIN_WIDTH,
                                         m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_LOW_WIDTH,
                                         m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_STD_WIDTH,
                                         m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_TOP_WIDTH,
                                         m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_TOTAL_WIDTH,
                                         m_UCOM.CInt(m_UCOM.GetInterData(enm_Interface_Columns.sex)),
                                         m_UCOM.CInt(m_UCOM.GetInterData(enm_Interface_Columns.age)), true);

                        // Second scale, 14.3 units below the first.
                        x = m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_START_POINT;
                        y = 152.9F;
                        // 오른팔 제지방(%)
                        m_UCOM.Graph_Graduation_Mark_Adult(drawGraph1, PrintFont5,
                                         printBrush,
                                         new PointF(x, (y + (sngHeight * 0))),
                                         70,
                                         enm_Graduation.ADULT_AGE_mark_4,
                                         m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_START_POINT,
                                         m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_MIN_WIDTH,
                                         m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_LOW_WIDTH,
                                         m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_STD_WIDTH,
                                         m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_TOP_WIDTH,
                                         m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_TOTAL_WIDTH,
                                         m_UCOM.CInt(m_UCOM.GetInterData(enm_Interface_Columns.sex)),
                                         m_UCOM.CInt(m_UCOM.GetInterData(enm_Interface_Columns.age)), true);

                        // 왼다리 제지방(%)
                        x = m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_START_POINT;
                        // Third scale, 14.5 units below the second.
                        y = 167.4F;
                        m_UCOM.Graph_Graduation_Mark_Adult(drawGraph1, PrintFont5,
                                         printBrush,
                                         new PointF(x, (y + (sngHeight * 0))),
                                         70,
                                         enm_Graduation.ADULT_AGE_mark_4,
                                         m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_START_POINT,
                                         m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_MIN_WIDTH,
                                         m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_LOW_WIDTH,
                                         m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_STD_WIDTH,
                                         m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_TOP_WIDTH,
                                         m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_TOTAL_WIDTH,
                                         m_UCOM.CInt(m_UCOM.GetInterData(enm_Interface_Columns.sex)),
                                         m_UCOM.CInt(m_UCOM.GetInterData(enm_Interface_Columns.age)), true);
                        #endregion
                    }
                    #endregion

                    #region "조절 목표 그래프"

                    // layout 레이아웃 체지방량/제지방량/체중 및 조절치
                    m_UCOM.sngCurrentX = 0F;
                    // Control section: three rows at y 223, 230.4 and 237.8 for fat mass, lean
                    // mass and weight. Current values end at x 42 and control values at x 116.5,
                    // both right-aligned. The fat and weight control values come from precomputed
                    // inter_ columns; the lean mass value passes lbm_control_value through
                    // GetDivide with 10, 1 and true. sngCurrentY holds −29 here.
                    m_UCOM.sngCurrentY = -29;

                    //체지방량
                    m_UCOM.fuDrawTxtData(drawGraph1, new PointF(42F,
                                         223F),
                                         PrintFont,
                                         printBrush,
                                         m_UCOM.GetInterData(enm_Interface_Columns.mbf_quantity),
                                         enm_Align.Right_Align,
                                         enm_Align.VCenter_Align);

                    //제지방
                    m_UCOM.fuDrawTxtData(drawGraph1, new PointF(42F,
                                         230.4F),
                                         PrintFont,
                                         printBrush,
                                         m_UCOM.GetInterData(enm_Interface_Columns.lbm_quantity),
                                         enm_Align.Right_Align,
                                         enm_Align.VCenter_Align);

                    //체중
                    m_UCOM.fuDrawTxtData(drawGraph1, new PointF(42F,
                                         237.8F),
                                         PrintFont,
                                         printBrush,
                                         m_UCOM.GetInterData(enm_Interface_Columns.weight),
                                         enm_Align.Right_Align,
                                         enm_Align.VCenter_Align);

                    //체지방량 조절치
                    m_UCOM.fuDrawTxtData(drawGraph1, new PointF(116.5F,
                                         223F),
                                         PrintFont,
                                         printBrush,
                                         m_UCOM.GetInterData(enm_Interface_Columns.inter_mbf_control_value_1),
                                         enm_Align.Right_Align,
                                         enm_Align.VCenter_Align);

                    //제지방량 조절치
                    m_UCOM.fuDrawTxtData(drawGraph1, new PointF(116.5F,
                                         230.4F),
                                         PrintFont,
                                         printBrush,
                                         m_UCOM.GetDivide(m_UCOM.GetInterData(enm_Interface_Columns.lbm_control_value), 10, 1, true),
                                         enm_Align.Right_Align,
                                         enm_Align.VCenter_Align);

                    //체중 조절치
                    m_UCOM.fuDrawTxtData(drawGraph1, new PointF(116.5F,
                                         237.8F),
                                         PrintFont,
                                         printBrush,
                                         m_UCOM.GetInterData(enm_Interface_Columns.inter_weight_control_value_1),
                                         enm_Align.Right_Align,
                                         enm_Align.VCenter_Align);

                    #region "체지방량"
                    //체지방량

                    sngHeight = 1.5F;
                    // Fat mass bar length: GetGraphPercent maps mbf_quantity through
                    // mbf_min_limit, mbf_low_limit, mbf_standard, mbf_top_limit and mbf_max_limit
                    // onto the control geometry, 49.2 to 106.7. The fat row takes its standard
                    // from its own column; the lean row below uses the midpoint of its limits, and
                    // the weight row uses std_weight.
                    sngWidth = m_UCOM.CSng(m_UCOM.GetGraphPercent(m_UCOM.GetInterData(enm_Interface_Columns.mbf_quantity),
                                                                 m_UCOM.CSng(m_UCOM.GetInterData(enm_Interface_Columns.mbf_min_limit)),
                                                                 m_UCOM.CSng(m_UCOM.GetInterData(enm_Interface_Columns.mbf_low_limit)),
                                                                 m_UCOM.CSng(m_UCOM.GetInterData(enm_Interface_Columns.mbf_standard)),
                                                                 m_UCOM.CSng(m_UCOM.GetInterData(enm_Interface_Columns.mbf_top_limit)),
                                                                 m_UCOM.CSng(m_UCOM.GetInterData(enm_Interface_Columns.mbf_max_limit)),
                                                                 m_UCOM.typeGRAPH_CONTROL_TARGET_Info.sngGRAPH_CONTROL_TARGET_START_POINT,
                                                                 m_UCOM.typeGRAPH_CONTROL_TARGET_Info.sngGRAPH_CONTROL_TARGET_MIN_WIDTH,
                                                                 m_UCOM.typeGRAPH_CONTROL_TARGET_Info.sngGRAPH_CONTROL_TARGET_LOW_WIDTH,
                                                                 m_UCOM.typeGRAPH_CONTROL_TARGET_Info.sngGRAPH_CONTROL_TARGET_STD_WIDTH,
                                                                 m_UCOM.typeGRAPH_CONTROL_TARGET_Info.sngGRAPH_CONTROL_TARGET_TOP_WIDTH,
                                                                 m_UCOM.typeGRAPH_CONTROL_TARGET_Info.sngGRAPH_CONTROL_TARGET_TOTAL_WIDTH));

                    // Argument positions matter here: sngHeight (1.5) is the bar thickness and
                    // sngWidth is the computed percent, the reverse of how those names were used
                    // in the bars above. The empty label leaves the bar unlabelled, since the
                    // value is already printed at x 42.
                    m_UCOM.fuDrawLineData(drawGraph1, PrintFont, printBrush,
                                                                new PointF(m_UCOM.typeGRAPH_CONTROL_TARGET_Info.sngGRAPH_CONTROL_TARGET_START_POINT, 224.8F),
                                                                new PointF(m_UCOM.typeGRAPH_CONTROL_TARGET_Info.sngGRAPH_CONTROL_TARGET_TOTAL_WIDTH, 224.8F),
                                                                sngHeight, sngWidth, "");
                    // The low and top limits label the bar 3 units above it, right-aligned at the
                    // LOW and TOP positions, 68.5 and 87.0.
                    m_UCOM.fuDrawTxtData(drawGraph1, new PointF(m_UCOM.typeGRAPH_CONTROL_TARGET_Info.sngGRAPH_CONTROL_TARGET_LOW_WIDTH, 221.8F),
                                                                                        PrintFont5,
                                                                                        printBrush,
                                                                                        m_UCOM.GetInterData(enm_Interface_Columns.mbf_low_limit),
                                                                                        enm_Align.Right_Align,
                                                                                        enm_Align.VCenter_Align);
                    m_UCOM.fuDrawTxtData(drawGraph1, new PointF(m_UCOM.typeGRAPH_CONTROL_TARGET_Info.sngGRAPH_CONTROL_TARGET_TOP_WIDTH, 221.8F),
                                                                                        PrintFont5,
                                                                                        printBrush,
                                                                                        m_UCOM.GetInterData(enm_Interface_Columns.mbf_top_limit),
                                                                                        enm_Align.Right_Align,
                                                                                        enm_Align.VCenter_Align);
                    #endregion
                    #region "제지방량"
                    //제지방량
                    sngWidth = m_UCOM.CSng(m_UCOM.GetGraphPercent(m_UCOM.GetInterData(enm_Interface_Columns.lbm_quantity),
                                                              m_UCOM.CSng(m_UCOM.GetInterData(enm_Interface_Columns.lbm_min_limit)),
                                                              m_UCOM.CSng(m_UCOM.GetInterData(enm_Interface_Columns.lbm_low_limit)),
                                                              (m_UCOM.CSng(m_UCOM.GetInterData(enm_Interface_Columns.lbm_low_limit))
                                                               + m_UCOM.CSng(m_UCOM.GetInterData(enm_Interface_Columns.lbm_top_limit))) / 2F,
                                                              m_UCOM.CSng(m_UCOM.GetInterData(enm_Interface_Columns.lbm_top_limit)),
                                                              m_UCOM.CSng(m_UCOM.GetInterData(enm_Interface_Columns.lbm_max_limit)),
                                                              m_UCOM.typeGRAPH_CONTROL_TARGET_Info.sngGRAPH_CONTROL_TARGET_START_POINT,
                                                              m_UCOM.typeGRAPH_CONTROL_TARGET_Info.sngGRAPH_CONTROL_TARGET_MIN_WIDTH,
                                                              m_UCOM.typeGRAPH_CONTROL_TARGET_Info.sngGRAPH_CONTROL_TARGET_LOW_WIDTH,
                                                              m_UCOM.typeGRAPH_CONTROL_TARGET_Info.sngGRAPH_CONTROL_TARGET_STD_WIDTH,
                                                              m_UCOM.typeGRAPH_CONTROL_TARGET_Info.sngGRAPH_CONTROL_TARGET_TOP_WIDTH,
                                                              m_UCOM.typeGRAPH_CONTROL_TARGET_Info.sngGRAPH_CONTROL_TARGET_TOTAL_WIDTH));
                    // Lean mass bar at y 231.8. Its standard is the midpoint of its limits, so
                    // lbm_low_limit 40 and lbm_top_limit 50 pass 45.
                    m_UCOM.fuDrawLineData(drawGraph1, PrintFont, printBrush,
                                                               new PointF(m_UCOM.typeGRAPH_CONTROL_TARGET_Info.sngGRAPH_CONTROL_TARGET_START_POINT, 231.8F),
                                                                new PointF(m_UCOM.typeGRAPH_CONTROL_TARGET_Info.sngGRAPH_CONTROL_TARGET_TOTAL_WIDTH, 231.8F),
                                                                sngHeight, sngWidth, "");
                    m_UCOM.fuDrawTxtData(drawGraph1, new PointF(m_UCOM.typeGRAPH_CONTROL_TARGET_Info.sngGRAPH_CONTROL_TARGET_LOW_WIDTH, 228.8F),
                                                                                        PrintFont5,
                                                                                        printBrush,
                                                                                        m_UCOM.GetInterData(enm_Interface_Columns.lbm_low_limit),
                                                                                        enm_Align.Right_Align,
                                                                                        enm_Align.VCenter_Align);
                    m_UCOM.fuDrawTxtData(drawGraph1, new PointF(m_UCOM.typeGRAPH_CONTROL_TARGET_Info.sngGRAPH_CONTROL_TARGET_TOP_WIDTH, 228.8F),
                                                                                        PrintFont5,
                                                                                        printBrush,
                                                                                        m_UCOM.GetInterData(enm_Interface_Columns.lbm_top_limit),
                                                                                        enm_Align.Right_Align,
                                                                                        enm_Align.VCenter_Align);
                    #endregion
                    #region "체중"
                    //체중
                    sngWidth = m_UCOM.CSng(m_UCOM.GetGraphPercent(m_UCOM.GetInterData(enm_Interface_Columns.weight),
                                                                 m_UCOM.CSng(m_UCOM.GetInterData(enm_Interface_Columns.weight_min_limit)),
                                                                 m_UCOM.CSng(m_UCOM.GetInterData(enm_Interface_Columns.weight_low_limit)),
                                                                 m_UCOM.CSng(m_UCOM.GetInterData(enm_Interface_Columns.std_weight)),
                                                                 m_UCOM.CSng(m_UCOM.GetInterData(enm_Interface_Columns.weight_top_limit)),
                                                                 m_UCOM.CSng(m_UCOM.GetInterData(enm_Interface_Columns.weight_max_limit)),
                                                                 m_UCOM.typeGRAPH_CONTROL_TARGET_Info.sngGRAPH_CONTROL_TARGET_START_POINT,
                                                                 m_UCOM.typeGRAPH_CONTROL_TARGET_Info.sngGRAPH_CONTROL_TARGET_MIN_WIDTH,
                                                                 m_UCOM.typeGRAPH_CONTROL_TARGET_Info.sngGRAPH_CONTROL_TARGET_LOW_WIDTH,
                                                                 m_UCOM.typeGRAPH_CONTROL_TARGET_Info.sngGRAPH_CONTROL_TARGET_STD_WIDTH,
                                                                 m_UCOM.typeGRAPH_CONTROL_TARGET_Info.sngGRAPH_CONTROL_TARGET_TOP_WIDTH,
                                                                 m_UCOM.typeGRAPH_CONTROL_TARGET_Info.sngGRAPH_CONTROL_TARGET_TOTAL_WIDTH));

                    // Weight bar at y 238.8, with weight_min_limit and weight_max_limit as the
                    // outer ends of the mapping.
                    m_UCOM.fuDrawLineData(drawGraph1, PrintFont, printBrush,
                                                               new PointF(m_UCOM.typeGRAPH_CONTROL_TARGET_Info.sngGRAPH_CONTROL_TARGET_START_POINT, 238.8F),
                                                                new PointF(m_UCOM.typeGRAPH_CONTROL_TARGET_Info.sngGRAPH_CONTROL_TARGET_TOTAL_WIDTH, 238.8F),
                                                                sngHeight, sngWidth, "");
                    m_UCOM.fuDrawTxtData(drawGraph1, new PointF(m_UCOM.typeGRAPH_CONTROL_TARGET_Info.sngGRAPH_CONTROL_TARGET_LOW_WIDTH, 235.8F),
                                                                                        PrintFont5,
                                                                                        printBrush,
                                                                                        m_UCOM.GetInterData(enm_Interface_Columns.weight_low_limit),
                                                                                        enm_Align.Right_Align,
                                                                                        enm_Align.VCenter_Align);
                    m_UCOM.fuDrawTxtData(drawGraph1, new PointF(m_UCOM.typeGRAPH_CONTROL_TARGET_Info.sngGRAPH_CONTROL_TARGET_TOP_WIDTH, 235.8F),
                                                                                        PrintFont5,
                                                                                        printBrush,
                                                                                        m_UCOM.GetInterData(enm_Interface_Columns.weight_top_limit),
                                                                                        enm_Align.Right_Align,
                                                                                        enm_Align.VCenter_Align);


                    // Unit marks for the three control rows: 7-point, centred at x 32.5 and
                    // bottom-aligned just below each row's text.
                    m_UCOM.fuDrawTxtData(drawGraph1, new PointF(32.5F, 226.2F),
                                                 PrintFont4,
                                                 printBrush,
                                                 sunit,
                                                 enm_Align.Center_Align,
                                                 enm_Align.Bottom_Align);
                    m_UCOM.fuDrawTxtData(drawGraph1, new PointF(32.5F, 233.4F),
                                                 PrintFont4,
                                                 printBrush,
                                                 sunit,
                                                 enm_Align.Center_Align,
                                                 enm_Align.Bottom_Align);
                    m_UCOM.fuDrawTxtData(drawGraph1, new PointF(32.5F, 240.3F),
                                                 PrintFont4,
                                                 printBrush,
                                                 sunit,
                                                 enm_Align.Center_Align,
                                                 enm_Align.Bottom_Align);
                    #endregion
                    #endregion

                    #region " 특수 문자열 출력 부분 1, 2 "

                    // Body type section: x and y start at 0 and receive the chosen cell position
                    // from the judge table by ref. sngWidth 1.2 and sngHeight 3.5 are then used as
                    // offsets added to that position.
                    m_UCOM.sngCurrentX = 0F;
                    m_UCOM.sngCurrentY = 0F;

                    //체형 글귀 출력
                    sngWidth = 1.2F;
                    sngHeight = 3.5F;
                    x = 0;
                    y = 0;
                    #region  " 체형 글귀 출력 "
                    // The judge table takes an array, but only the fat_xy value is passed, so its
                    // loop runs once.
                    string[] tempData = { m_UCOM.GetInterData(enm_Interface_Columns.fat_xy) };
                    // If fat_xy is null or empty, the table returns without touching x and y, and
                    // the comment is drawn at (1.2, 3.5).
                    Print_Measure_Body_Type_Judge_Table(drawGraph1,
                                                       printBrush, tempData,
                                                       m_UCOM.CInt(m_UCOM.GetInterData(enm_Interface_Columns.bujong_judge)),
                                                       ref x, ref y);

                    tempSting = string.Empty;
                    // The comment text comes from fuGetBodyTypeComment_XC350 using the fat_xy and
                    // bujong_judge values. tempSting is cleared first and passed by ref for the
                    // helper to fill.
                    s = m_UCOM.fuGetBodyTypeComment_XC350(m_LANG,
                                                          m_UCOM.GetInterData(enm_Interface_Columns.fat_xy),
                                                          m_UCOM.GetInterData(enm_Interface_Columns.bujong_judge), true, ref tempSting);

                    // Drawn right- and bottom-aligned at the cell plus the offsets, with 30 passed
                    // as the area size. For fat_xy "55" the table gives (45.5, 250.3), so the
                    // point is (46.7, 253.8).
                    m_UCOM.fuDrawTxtData_Area(drawGraph1, new PointF(sngWidth + x, sngHeight + y),
                                                PrintFont,
                                                 printBrush,
                                                 s,
                                                 30,
                                                enm_Align.Right_Align,
                                                enm_Align.Bottom_Align);
                    #endregion
                    #region " BMI "

                    // BMI value centred at (45.2, 279); the unit bracket starts at the same point.
                    m_UCOM.fuDrawTxtData(drawGraph1, new PointF(45.2F, 279.0F),
                                                 PrintFont4,
                                                 printBrush,
                                                 m_UCOM.GetInterData(enm_Interface_Columns.bmi),
                                                 enm_Align.Center_Align,
                                                 enm_Align.VCenter_Align);

                    // The two spaces inside the bracket leave room for the exponent, which is
                    // drawn separately below.
                    m_UCOM.fuDrawTxtData(drawGraph1, new PointF(45.2F, 279.0F),
                                                 PrintFont4,
                                                 printBrush,
                                                 "[kg/m  ]",
                                                 enm_Align.LEFT_Align,
                                                 enm_Align.VCenter_Align);

                    // The "2" of m² is drawn in the 6-point font one unit higher and 6.5 units to
                    // the right, so it appears raised inside the bracket.
                    m_UCOM.fuDrawTxtData(drawGraph1, new PointF(51.7F, 278.0F),
                                                 PrintFont5,
                                                 printBrush,
                                                 "2",
                                                 enm_Align.LEFT_Align,
                                                 enm_Align.VCenter_Align);
                    #endregion

                    #region " 체지방률 "
                    // Body fat percentage with "%" appended, bottom-aligned at (16.4, 262.4).
                    m_UCOM.fuDrawTxtData(drawGraph1, new PointF(16.4F, 262.4F),
                                                 PrintFont4,
                                                 printBrush,
                                                 m_UCOM.GetInterData(enm_Interface_Columns.pbf_rate) + "%",
                                                 enm_Align.Center_Align,
                                                 enm_Align.Bottom_Align);
                    #endregion

                    #region " 신체부종 특이 사항 "
                    // Edema note, drawn only when its print option is 1 and edema is above zero.
                    if (m_UCOM.gnu_XM350_Print_Measure_ECWTBW == 1) // 신체부종 특이 사항 
                    {
                        m_UCOM.sngCurrentX = 0f;
                        m_UCOM.sngCurrentY = 0f;

                        if (m_UCOM.CSng(m_UCOM.GetInterData(enm_Interface_Columns.edema)) > 0)
                        {
                            // The edema text is formatted by GetDivide with 0 and 3 before
                            // placement.
                            s = m_UCOM.GetDivide(m_UCOM.GetInterData(enm_Interface_Columns.edema), 0, 3);

                            // bujong_judge chooses the column on row y 233.5: 1 puts the value at
                            // x 29.9, 2 at 68.5, and any other CInt result, including 0, at 107.1.
                            if (m_UCOM.CInt(m_UCOM.GetInterData(enm_Interface_Columns.bujong_judge)) == 1)
                            {
                                m_UCOM.fuDrawTxtData(drawGraph1, new PointF(29.9f, 233.5f),
                                                                   PrintFont,
                                                                   printBrush,
                                                                   s,
                                                                   enm_Align.Right_Align,
                                                                   enm_Align.Bottom_Align);
                            }
                            else if (m_UCOM.CInt(m_UCOM.GetInterData(enm_Interface_Columns.bujong_judge)) == 2)
                            {

                                m_UCOM.fuDrawTxtData(drawGraph1, new PointF(68.5f, 233.5f),
                                                                    PrintFont,
                                                                    printBrush,
                                                                    s,
                                                                    enm_Align.Right_Align,
                                                                    enm_Align.Bottom_Align);
                            }
                            else
                            {
                                m_UCOM.fuDrawTxtData(drawGraph1, new PointF(107.1f, 233.5f),
                                                                  PrintFont,
                                                                  printBrush,
                                                                  s,
                                                                  enm_Align.Right_Align,
                                                                  enm_Align.Bottom_Align);


                            }
                        }
                    }

                    #endregion

                    #region  " 임피던스 정상범위 "
                    m_UCOM.sngCurrentX = 0F;
                    m_UCOM.sngCurrentY = 0F;
                    // BMR and impedance are both centred at x 115: BMR at y 246.5, and impedance
                    // 6.2 lower at 252.7, or at 254.7 in the Russian layout.
                    x = 115F;
                    y = 246.5F;

                    sngHeight = 6.2F;
                    if (m_UCOM.gnu_SYS_Language == enm_LANGuage.RUS)
                    {
                        rejisterLeft = 2.0F;
                    }
                    else
                    {
                        rejisterLeft = 0;
                    }
                    m_UCOM.fuDrawTxtData(drawGraph1, new PointF(x, y + (sngHeight * 0)),
                                                                PrintFont,
                                                                printBrush,
                                                                m_UCOM.GetInterData(enm_Interface_Columns.bmr),
                                                                enm_Align.Center_Align,
                                                                enm_Align.VCenter_Align);

                    m_UCOM.fuDrawTxtData(drawGraph1, new PointF(x, (y + (sngHeight * 1)) + rejisterLeft),
                                                                PrintFont,
                                                                printBrush,
                                                                m_UCOM.GetInterData(enm_Interface_Columns.impedance),
                                                                enm_Align.Center_Align,
                                                                enm_Align.VCenter_Align);
                    #endregion
                    #region  " 측정오류 부분 "
                    // Error mark: when bca_main_set is longer than four characters, its fourth
                    // character (index 3) is read as a number. A value from 1 to 3 passes "*" to
                    // fuFormatSetLengthChar with that number as the length and '*' as the filler.
                    // Any other value, or a string of four characters or fewer, gives no mark. For
                    // "00020" the digit is 2; for "00050" it is 5, so the mark is empty.
                    string sErrorMark = "*";
                    sbtemp = m_UCOM.GetInterData(enm_Interface_Columns.bca_main_set);
                    if (sbtemp.Length > 4)
                    {
                        sbtemp = sbtemp.Substring(3, 1);
                        if ((m_UCOM.CInt(sbtemp) > 0) && (m_UCOM.CInt(sbtemp) <= 3))
                        {
                            sErrorMark = m_UCOM.fuFormatSetLengthChar(sErrorMark, m_UCOM.CInt(sbtemp), '*', enm_Direction.BACKWARD);
                        }
                        else
                        {
                            sErrorMark = string.Empty;
                        }
                    }
                    else
                    {
                        sErrorMark = string.Empty;
                    }
                    // The mark is drawn left-aligned at x 79.5, on a row that also takes the
                    // Russian offset.
                    m_UCOM.fuDrawTxtData(drawGraph1, new PointF(79.5F, (258.5F + rejisterLeft)),
                                                                PrintFont2,
                                                                printBrush,
                                                                sErrorMark,
                                                                enm_Align.LEFT_Align,
                                                                enm_Align.VCenter_Align);
                    #endregion
                    #region  " 포맷 변경 "
                    m_UCOM.sngCurrentX = 0F;
                    m_UCOM.sngCurrentY = 0F;

                    tempSting = string.Empty;
                    // Summary table suffix: "lbs" when the unit is exactly "lb", and "kg" for
                    // anything else, including an empty unit.
                    if (sunit.Equals("lb"))
                    {
                        tempSting = "lbs";
                    }
                    else
                    {
                        tempSting = "kg";
                    }
                    #endregion
                    #region  " 성분 분석 표 출력 "
                    // The summary table has three layouts, chosen by m_UCOM.gnu_SYS_Language. Each
                    // entry draws the value centred at a point and the suffix left-aligned from
                    // the same point. Russian uses the 8-point font with nine entries; English
                    // uses the 9-point font with eight entries and no lean-minus-water value; all
                    // other languages use the 9-point font with nine entries.
                    if (enm_LANGuage.RUS == m_UCOM.gnu_SYS_Language)
                    {
                        // TBW
                        m_UCOM.fuDrawTxtData(drawGraph1, new PointF(148.0F, 56.8F),
                                                                    PrintFont3,
                                                                    printBrush,
                                                                    m_UCOM.GetInterData(enm_Interface_Columns.tbw_quantity),
                                                                    enm_Align.Center_Align,
                                                                    enm_Align.Bottom_Align);
                        m_UCOM.fuDrawTxtData(drawGraph1, new PointF(148.0F, 56.8F),
                                                                    PrintFont3,
                                                                    printBrush,
                                                                    tempSting,
                                                                    enm_Align.LEFT_Align,
                                                                    enm_Align.Bottom_Align);

                        // BCM ICW
                        m_UCOM.fuDrawTxtData(drawGraph1, new PointF(147.0F, 60.3F),
                                                                    PrintFont3,
                                                                    printBrush,
                                                                    m_UCOM.GetInterData(enm_Interface_Columns.bcm_in_water),
                                                                    enm_Align.Center_Align,
                                                                    enm_Align.Bottom_Align);
                        m_UCOM.fuDrawTxtData(drawGraph1, new PointF(147.0F, 60.3F),
                                                                    PrintFont3,
                                                                    printBrush,
                                                                    tempSting,
                                                                    enm_Align.LEFT_Align,
                                                                    enm_Align.Bottom_Align);


                        // BCM ECW
                        m_UCOM.fuDrawTxtData(drawGraph1, new PointF(189.3F, 60.3F),
                                                                    PrintFont3,
                                                                    printBrush,
                                                                    m_UCOM.GetInterData(enm_Interface_Columns.bcm_out_water),
                                                                    enm_Align.Center_Align,
                                                                    enm_Align.Bottom_Align);
                        m_UCOM.fuDrawTxtData(drawGraph1, new PointF(189.3F, 60.3F),
                                                                    PrintFont3,
                                                                    printBrush,
                                                                    tempSting,
                                                                    enm_Align.LEFT_Align,
                                                                    enm_Align.Bottom_Align);

                        // BCM LBM
                        m_UCOM.fuDrawTxtData(drawGraph1, new PointF(177.4F, 63.9F),
                                                                    PrintFont3,
                                                                    printBrush,
                                                                    m_UCOM.GetInterData(enm_Interface_Columns.lbm_quantity),
                                                                    enm_Align.Center_Align,
                                                                    enm_Align.Bottom_Align);
                        m_UCOM.fuDrawTxtData(drawGraph1, new PointF(177.4F, 63.9F),
                                                                    PrintFont3,
                                                                    printBrush,
                                                                    tempSting,
                                                                    enm_Align.LEFT_Align,
                                                                    enm_Align.Bottom_Align);

                        // 제지방량 - 총수분량
                        m_UCOM.fuDrawTxtData(drawGraph1, new PointF(178.2F, 67.5F),
                                                                    PrintFont3,
                                                                    printBrush,
                                                                    m_UCOM.CStr(m_UCOM.CSng(m_UCOM.GetInterData(enm_Interface_Columns.lbm_quantity)) - m_UCOM.CSng(m_UCOM.GetInterData(enm_Interface_Columns.tbw_quantity))),
                                                                    enm_Align.Center_Align,
                                                                    enm_Align.Bottom_Align);
                        // Derived entry, as in the composition table: lean mass minus total water,
                        // for example 50.0 − 36.5 = 13.5.
                        m_UCOM.fuDrawTxtData(drawGraph1, new PointF(178.2F, 67.5F),
                                                                    PrintFont3,
                                                                    printBrush,
                                                                    tempSting,
                                                                    enm_Align.LEFT_Align,
                                                                    enm_Align.Bottom_Align);



                        // BCM TBW
                        m_UCOM.fuDrawTxtData(drawGraph1, new PointF(148.5F, 71.1F),
                                                                    PrintFont3,
                                                                    printBrush,
                                                                    m_UCOM.GetInterData(enm_Interface_Columns.tbw_quantity),
                                                                    enm_Align.Center_Align,
                                                                    enm_Align.Bottom_Align);
                        m_UCOM.fuDrawTxtData(drawGraph1, new PointF(148.5F, 71.1F),
                                                                    PrintFont3,
                                                                    printBrush,
                                                                    tempSting,
                                                                    enm_Align.LEFT_Align,
                                                                    enm_Align.Bottom_Align);



                        // V-BMI MBF
                        m_UCOM.fuDrawTxtData(drawGraph1, new PointF(180F, 74.3F),
                                                                    PrintFont3,
                                                                    printBrush,
                                                                    m_UCOM.GetInterData(enm_Interface_Columns.mbf_quantity),
                                                                    enm_Align.Center_Align,
                                                                    enm_Align.Bottom_Align);
                        m_UCOM.fuDrawTxtData(drawGraph1, new PointF(180F, 74.3F),
                                                                    PrintFont3,
                                                                    printBrush,
                                                                    tempSting,
                                                                    enm_Align.LEFT_Align,
                                                                    enm_Align.Bottom_Align);



                        // BCM LBM
                        m_UCOM.fuDrawTxtData(drawGraph1, new PointF(152.6F, 78.3F),
                                                                    PrintFont3,
                                                                    printBrush,
                                                                    m_UCOM.GetInterData(enm_Interface_Columns.lbm_quantity),
                                                                    enm_Align.Center_Align,
                                                                    enm_Align.Bottom_Align);
                        m_UCOM.fuDrawTxtData(drawGraph1, new PointF(152.6F, 78.3F),
                                                                    PrintFont3,
                                                                    printBrush,
                                                                    tempSting,
                                                                    enm_Align.LEFT_Align,
                                                                    enm_Align.Bottom_Align);


                        // BCM 체중
                        m_UCOM.fuDrawTxtData(drawGraph1, new PointF(198.8F, 78.3F),
                                                                    PrintFont3,
                                                                    printBrush,
                                                                    m_UCOM.GetInterData(enm_Interface_Columns.weight),
                                                                    enm_Align.Center_Align,
                                                                    enm_Align.Bottom_Align);

                        m_UCOM.fuDrawTxtData(drawGraph1, new PointF(198.8F, 78.3F),
                                                                    PrintFont3,
                                                                    printBrush,
                                                                    tempSting,
                                                                    enm_Align.LEFT_Align,
                                                                    enm_Align.Bottom_Align);

                    }

                    else if (enm_LANGuage.ENG == m_UCOM.gnu_SYS_Language)
                    {
                        // TBW
                        m_UCOM.fuDrawTxtData(drawGraph1, new PointF(166.1F, 56.5F),
                                                                    PrintFont2,
                                                                    printBrush,
                                                                    m_UCOM.GetInterData(enm_Interface_Columns.tbw_quantity),
                                                                    enm_Align.Center_Align,
                                                                    enm_Align.Bottom_Align);
                        // English layout. Total water appears twice, here and at (176.9, 68), and
                        // lean mass also appears twice.
                        m_UCOM.fuDrawTxtData(drawGraph1, new PointF(166.1F, 56.5F),
                                                                    PrintFont2,
                                                                    printBrush,
                                                                    tempSting,
                                                                    enm_Align.LEFT_Align,
                                                                    enm_Align.Bottom_Align);

                        // BCM ICW
                        m_UCOM.fuDrawTxtData(drawGraph1, new PointF(154.7F, 60.3F),
                                                                    PrintFont2,
                                                                    printBrush,
                                                                    m_UCOM.GetInterData(enm_Interface_Columns.bcm_in_water),
                                                                    enm_Align.Center_Align,
                                                                    enm_Align.Bottom_Align);

                        m_UCOM.fuDrawTxtData(drawGraph1, new PointF(154.7F, 60.3F),
                                                                    PrintFont2,
                                                                    printBrush,
                                                                    tempSting,
                                                                    enm_Align.LEFT_Align,
                                                                    enm_Align.Bottom_Align);

                        // BCM ECW
                        m_UCOM.fuDrawTxtData(drawGraph1, new PointF(142.8F, 64.2F),
                                                                    PrintFont2,
                                                                    printBrush,
                                                                    m_UCOM.GetInterData(enm_Interface_Columns.bcm_out_water),
                                                                    enm_Align.Center_Align,
                                                                    enm_Align.Bottom_Align);

                        m_UCOM.fuDrawTxtData(drawGraph1, new PointF(142.8F, 64.2F),
                                                                    PrintFont2,
                                                                    printBrush,
                                                                    tempSting,
                                                                    enm_Align.LEFT_Align,
                                                                    enm_Align.Bottom_Align);

                        // BCM LBM
                        m_UCOM.fuDrawTxtData(drawGraph1, new PointF(185.7F, 64.0F),
                                                                    PrintFont2,
                                                                    printBrush,
                                                                    m_UCOM.GetInterData(enm_Interface_Columns.lbm_quantity),
                                                                    enm_Align.Center_Align,
                                                                    enm_Align.Bottom_Align);

                        m_UCOM.fuDrawTxtData(drawGraph1, new PointF(185.7F, 64.0F),
                                                                    PrintFont2,
                                                                    printBrush,
                                                                    tempSting,
                                                                    enm_Align.LEFT_Align,
                                                                    enm_Align.Bottom_Align);

                        // TBW
                        m_UCOM.fuDrawTxtData(drawGraph1, new PointF(176.9F, 68.0F),
                                                                    PrintFont2,
                                                                    printBrush,
                                                                    m_UCOM.GetInterData(enm_Interface_Columns.tbw_quantity),
                                                                    enm_Align.Center_Align,
                                                                    enm_Align.Bottom_Align);
                        m_UCOM.fuDrawTxtData(drawGraph1, new PointF(176.9F, 68.0F),
                                                                    PrintFont2,
                                                                    printBrush,
                                                                    tempSting,
                                                                    enm_Align.LEFT_Align,
                                                                    enm_Align.Bottom_Align);


                        // MBF
                        m_UCOM.fuDrawTxtData(drawGraph1, new PointF(152.6F, 72.2F),
                                                                    PrintFont2,
                                                                    printBrush,
                                                                    m_UCOM.GetInterData(enm_Interface_Columns.mbf_quantity),
                                                                    enm_Align.Center_Align,
                                                                    enm_Align.Bottom_Align);
                        m_UCOM.fuDrawTxtData(drawGraph1, new PointF(152.6F, 72.2F),
                                                                    PrintFont2,
                                                                    printBrush,
                                                                    tempSting,
                                                                    enm_Align.LEFT_Align,
                                                                    enm_Align.Bottom_Align);


                        // LBM
                        m_UCOM.fuDrawTxtData(drawGraph1, new PointF(181.2F, 72F),
                                                                    PrintFont2,
                                                                    printBrush,
                                                                    m_UCOM.GetInterData(enm_Interface_Columns.lbm_quantity),
                                                                    enm_Align.Center_Align,
                                                                    enm_Align.Bottom_Align);
                        m_UCOM.fuDrawTxtData(drawGraph1, new PointF(181.2F, 72F),
                                                                    PrintFont2,
                                                                    printBrush,
                                                                    tempSting,
                                                                    enm_Align.LEFT_Align,
                                                                    enm_Align.Bottom_Align);


                        // 체중
                        m_UCOM.fuDrawTxtData(drawGraph1, new PointF(143.1F, 76.2F),
                                                                    PrintFont2,
                                                                    printBrush,
                                                                    m_UCOM.GetInterData(enm_Interface_Columns.weight),
                                                                    enm_Align.Center_Align,
                                                                    enm_Align.Bottom_Align);

                        m_UCOM.fuDrawTxtData(drawGraph1, new PointF(143.1F, 76.2F),
                                                                    PrintFont2,
                                                                    printBrush,
                                                                    tempSting,
                                                                    enm_Align.LEFT_Align,
                                                                    enm_Align.Bottom_Align);


                    } //영어
                    else
                    {
                        // TBW
                        m_UCOM.fuDrawTxtData(drawGraph1, new PointF(184.9F, 54.2F),
                                                                    PrintFont2,
                                                                    printBrush,
                                                                    m_UCOM.GetInterData(enm_Interface_Columns.tbw_quantity),
                                                                    enm_Align.Center_Align,
                                                                    enm_Align.Bottom_Align);
                        // Layout for every language other than Russian and English; its derived
                        // lean-minus-water entry sits at (170, 73.5).
                        m_UCOM.fuDrawTxtData(drawGraph1, new PointF(184.9F, 54.2F),
                                                                    PrintFont2,
                                                                    printBrush,
                                                                    tempSting,
                                                                    enm_Align.LEFT_Align,
                                                                    enm_Align.Bottom_Align);

                        // BCM ICW
                        m_UCOM.fuDrawTxtData(drawGraph1, new PointF(168.5F, 58.1F),
                                                                    PrintFont2,
                                                                    printBrush,
                                                                    m_UCOM.GetInterData(enm_Interface_Columns.bcm_in_water),
                                                                    enm_Align.Center_Align,
                                                                    enm_Align.Bottom_Align);

                        m_UCOM.fuDrawTxtData(drawGraph1, new PointF(168.5F, 58.1F),
                                                                    PrintFont2,
                                                                    printBrush,
                                                                    tempSting,
                                                                    enm_Align.LEFT_Align,
                                                                    enm_Align.Bottom_Align);

                        // BCM ECW
                        m_UCOM.fuDrawTxtData(drawGraph1, new PointF(141.7F, 61.9F),
                                                                    PrintFont2,
                                                                    printBrush,
                                                                    m_UCOM.GetInterData(enm_Interface_Columns.bcm_out_water),
                                                                    enm_Align.Center_Align,
                                                                    enm_Align.Bottom_Align);
                        m_UCOM.fuDrawTxtData(drawGraph1, new PointF(141.7F, 61.9F),
                                                                    PrintFont2,
                                                                    printBrush,
                                                                    tempSting,
                                                                    enm_Align.LEFT_Align,
                                                                    enm_Align.Bottom_Align);

                        // BCM LBM
                        m_UCOM.fuDrawTxtData(drawGraph1, new PointF(179.3F, 69.9F),
                                                                    PrintFont2,
                                                                    printBrush,
                                                                    m_UCOM.GetInterData(enm_Interface_Columns.lbm_quantity),
                                                                    enm_Align.Center_Align,
                                                                    enm_Align.Bottom_Align);

                        m_UCOM.fuDrawTxtData(drawGraph1, new PointF(179.3F, 69.9F),
                                                                    PrintFont2,
                                                                    printBrush,
                                                                    tempSting,
                                                                    enm_Align.LEFT_Align,
                                                                    enm_Align.Bottom_Align);

                        // 제지방량 - 총수분량
                        m_UCOM.fuDrawTxtData(drawGraph1, new PointF(170.0F, 73.5F),
                                                                    PrintFont2,
                                                                    printBrush,
                                                                    m_UCOM.CStr(m_UCOM.CSng(m_UCOM.GetInterData(enm_Interface_Columns.lbm_quantity)) - m_UCOM.CSng(m_UCOM.GetInterData(enm_Interface_Columns.tbw_quantity))),
                                                                    enm_Align.Center_Align,
                                                                    enm_Align.Bottom_Align);

                        m_UCOM.fuDrawTxtData(drawGraph1, new PointF(170.0F, 73.5F),
                                                                    PrintFont2,
                                                                    printBrush,
                                                                    tempSting,
                                                                    enm_Align.LEFT_Align,
                                                                    enm_Align.Bottom_Align);


                        // BCM TBW
                        m_UCOM.fuDrawTxtData(drawGraph1, new PointF(142.5F, 77.5F),
                                                                    PrintFont2,
                                                                    printBrush,
                                                                    m_UCOM.GetInterData(enm_Interface_Columns.tbw_quantity),
                                                                    enm_Align.Center_Align,
                                                                    enm_Align.Bottom_Align);
                        m_UCOM.fuDrawTxtData(drawGraph1, new PointF(142.5F, 77.5F),
                                                                    PrintFont2,
                                                                    printBrush,
                                                                    tempSting,
                                                                    enm_Align.LEFT_Align,
                                                                    enm_Align.Bottom_Align);

                        // V-BMI MBF
                        m_UCOM.fuDrawTxtData(drawGraph1, new PointF(185.7F, 77.5F),
                                                                    PrintFont2,
                                                                    printBrush,
                                                                    m_UCOM.GetInterData(enm_Interface_Columns.mbf_quantity),
                                                                    enm_Align.Center_Align,
                                                                    enm_Align.Bottom_Align);
                        m_UCOM.fuDrawTxtData(drawGraph1, new PointF(185.7F, 77.5F),
                                                                    PrintFont2,
                                                                    printBrush,
                                                                    tempSting,
                                                                    enm_Align.LEFT_Align,
                                                                    enm_Align.Bottom_Align);

                        // BCM LBM
                        m_UCOM.fuDrawTxtData(drawGraph1, new PointF(156.3F, 81.8F),
                                                                    PrintFont2,
                                                                    printBrush,
                                                                    m_UCOM.GetInterData(enm_Interface_Columns.lbm_quantity),
                                                                    enm_Align.Center_Align,
                                                                    enm_Align.Bottom_Align);
                        m_UCOM.fuDrawTxtData(drawGraph1, new PointF(156.3F, 81.8F),
                                                                    PrintFont2,
                                                                    printBrush,
                                                                    tempSting,
                                                                    enm_Align.LEFT_Align,
                                                                    enm_Align.Bottom_Align);


                        // BCM 체중
                        m_UCOM.fuDrawTxtData(drawGraph1, new PointF(183.8F, 81.8F),
                                                                    PrintFont2,
                                                                    printBrush,
                                                                    m_UCOM.GetInterData(enm_Interface_Columns.weight),
                                                                    enm_Align.Center_Align,
                                                                    enm_Align.Bottom_Align);
                        m_UCOM.fuDrawTxtData(drawGraph1, new PointF(183.8F, 81.8F),
                                                                    PrintFont2,
                                                                    printBrush,
                                                                    tempSting,
                                                                    enm_Align.LEFT_Align,
                                                                    enm_Align.Bottom_Align);
                    } //끝
                    #endregion
                    #region  " QR코드 출력 "
                    // QR section: sngCurrentY is 4 and is added to the QR image's y. The QR image
                    // for the machine_name value is written to strTempQRFilePath, with "X" as the
                    // second argument, before being read back.
                    m_UCOM.sngCurrentX = 0F;
                    m_UCOM.sngCurrentY = 4;
                    m_UCOM.Picture_Print_Measure_QRCODE_Create_XC350(m_UCOM.GetInterData(enm_Interface_Columns.machine_name), "X", strTempQRFilePath);

                    // A 1×1 placeholder keeps bitmap non-null. It is replaced only when the QR
                    // file exists; when the file is missing, neither the code image nor its help
                    // text is drawn.
                    Bitmap bitmap = new Bitmap(1, 1);
                    try
                    {
                        bitmap.SetResolution(m_UCOM.gn_BitXResol, m_UCOM.gn_BitYResol);

                        if (File.Exists(strTempQRFilePath))
                        {
                            bitmap = new Bitmap(strTempQRFilePath);
                            // The PictureBox holds the bitmap and is disposed in the inner
                            // finally; DrawImage does the scaling to 27 by 27.
                            PictureBox pbChart1 = new PictureBox();
                            try
                            {
                                int resImgWidth = 27;
                                int resImgHeight = 27;

                                pbChart1.SizeMode = PictureBoxSizeMode.StretchImage;
                                pbChart1.Size = new System.Drawing.Size(resImgWidth, resImgHeight);
                                pbChart1.Image = bitmap;

                                // Drawn at (136, 260): the fixed 256 plus the offset of 4.
                                drawGraph1.DrawImage(pbChart1.Image, 136F + m_UCOM.sngCurrentX, 256F + m_UCOM.sngCurrentY, resImgWidth, resImgHeight);

                                // Help text from the qrcode_help message, drawn from (166, 262)
                                // with 38 passed as the area size.
                                tempSting = m_LANG.GetMsgValue(enm_Msg.MSGBOX, "qrcode_help");
                                m_UCOM.fuDrawTxtData_Area(drawGraph1, new PointF(166F,
                                                                                 262F),
                                                                                   PrintFont3,
                                                                                   printBrush,
                                                                                   tempSting,
                                                                                   38F);
                            }
                            finally
                            {
                                pbChart1.Dispose();
                            }
                        }
                    }
                    finally
                    {
                        // Disposes whichever bitmap is current at this point, the loaded QR image
                        // or the placeholder.
                        bitmap.Dispose();
                    }
                    #endregion
                    #region  " 임피던스 코멘트 "
                    m_UCOM.sngCurrentX = 0F;
                    m_UCOM.sngCurrentY = 0F;

                    // fuDrawDEXAndBMRComment combines dex_mode and bmr_mode into the bottom note,
                    // drawn at (187, 290). That is to the right of the impedance comment, which
                    // starts at (11, 290) with 120 as its area size.
                    string dexAndBmr = m_UCOM.fuDrawDEXAndBMRComment(m_UCOM.GetInterData(enm_Interface_Columns.dex_mode), m_UCOM.GetInterData(enm_Interface_Columns.bmr_mode));
                    // The impedance comment text is the impedance_comment_xc357s message.
                    tempSting = m_LANG.GetMsgValue(enm_Msg.MSGBOX, "impedance_comment_xc357s");
                    m_UCOM.fuDrawTxtData_Area(drawGraph1,
                                              new PointF(11f, 290f),
                                              PrintFont4,
                                              printBrush,
                                              tempSting, 120);

                    m_UCOM.fuDrawTxtData(drawGraph1, new PointF(187f, 290f), PrintFont4,
                        printBrush, dexAndBmr, enm_Align.LEFT_Align, enm_Align.VCenter_Align);
                    #endregion

                    #endregion
                }

                // Reached after a full page, or directly after the kids check when that page is
                // skipped.
                bResult = true;
            }
            catch (Exception ex)
            {
                // Logged under the name GetPrintInterfaceData. The exception is not rethrown, so
                // callers see only the false result.
                m_UCOM.fuSaveLog("GetPrintInterfaceData", ex);
                bResult = false;
            }
            finally
            {
                // Each handle is disposed only when m_UCOM reports it as assigned, which covers a
                // failure that happens before the background call filled them.
                if (m_UCOM.fuIsAssigned(drawGraph))
                {
                    drawGraph.Dispose();
                }

                if (m_UCOM.fuIsAssigned(drawGraph1))
                {
                    drawGraph1.Dispose();
                }

                if (m_UCOM.fuIsAssigned(drawMeta))
                {
                    drawMeta.Dispose();
                }

                if (m_UCOM.fuIsAssigned(pbLogo))
                {
                    pbLogo.Dispose();
                }

                // This runs in the finally, so for real prints imgMain is reloaded from print.wmf
                // under gsu_App_Path after both success and failure. An exception from
                // Image.FromFile here propagates to the caller in place of the false result.
                if (bIsReal)
                {
                    imgMain = System.Drawing.Image.FromFile(m_UCOM.gsu_App_Path + "print.wmf");
                }
            }

            return bResult;
        }

        /// <summary>
        /// Pages two to four have no content for this device. Each returns true without drawing and
        /// leaves imgMain as it was.
        /// </summary>
        public bool GetPrintInterfaceData_Page2(bool bIsReal, ref Image imgMain, string strTempQRFilePath)
        {

            return true;
           
        }

        public bool GetPrintInterfaceData_Page3(bool bIsReal, ref Image imgMain, string strTempQRFilePath)
        {
            return true;
        }

        public bool GetPrintInterfaceData_Page4(bool bIsReal, ref Image imgMain, string strTempQRFilePath)
        {
            return true;
        }

        #endregion

        #region " 7. GET PROGRAM INFOMATION "
        //********************************************************************
        /// <summary>
        /// 7.인터페이스 프로램 처리 정보 
        /// </summary>
        /// <returns>GRAPH WIDTH INFOMATION</returns>
        /// <remarks>
        /// 1. GRAPH WIDTH INFOMATION (.WMF 상의 값)
        /// 2. GRAPH WHR_VFA WIDTH INFOMATION  (.WMF 상의 값)
        /// 3. GRAPH CONTROL TARGET INFOMATION  (.WMF 상의 값)
        /// 4. YOUTH GRAPH WIDTH INFOMATION  (.WMF 상의 값)
        /// 5. GRAPH SEGMENTAL ANALYSIS INFOMATION  (.WMF 상의 값)
        /// 6. GRAPH SEGMENTAL ANALYSIS MAX PERCENT INFOMATION (.WMF 상의 값)
        /// 7. VFA PRECICTION INFOMATION (.WMF 상의 값)
        /// </remarks>
        /// <history>
        /// [Administrator]	
        /// </history>
        //********************************************************************
        public GRAPH_WIDTH_Info GetGRAPH_WIDTH_Info()
        {
            // Geometry for the body composition bars, in template units. The values ascend: start
            // 31.4, min 32.4, low 60.4, std 69.8, top 79.2, total 117.7. std is the midpoint of
            // low and top: (60.4 + 79.2) / 2 = 69.8. Moving a band in the template means changing
            // these values together.
            return new GRAPH_WIDTH_Info
            {
                //: GRAPH WIDTH INFOMATION  (.WMF 상의 값)
                sngGRAPH_TOTAL_WIDTH = 117.7F,
                sngGRAPH_TOP_WIDTH = 79.2F,
                sngGRAPH_STD_WIDTH = 69.8F,
                sngGRAPH_LOW_WIDTH = 60.4F,
                sngGRAPH_MIN_WIDTH = 32.4F,
                sngGRAPH_START_POINT = 31.4F,
            };
        }

        public GRAPH_WHR_VFA_WIDTH_Info GetGRAPH_WHR_VFA_WIDTH_Info()
        {
            // WHR and VFA bar geometry, ascending from 24.3 to 72.8; std 43.4 is the midpoint of
            // low 34.9 and top 51.9.
            return new GRAPH_WHR_VFA_WIDTH_Info
            {
                //: GRAPH WHR_VFA WIDTH INFOMATION  (.WMF 상의 값)
                sngGRAPH_WHR_VFA_TOTAL_WIDTH = 72.8F,
                sngGRAPH_WHR_VFA_TOP_WIDTH = 51.9F,
                sngGRAPH_WHR_VFA_STD_WIDTH = 43.4F,
                sngGRAPH_WHR_VFA_LOW_WIDTH = 34.9F,
                sngGRAPH_WHR_VFA_MIN_WIDTH = 25.3F,
                sngGRAPH_WHR_VFA_START_POINT = 24.3F,
            };
        }

        public GRAPH_CONTROL_TARGET_Info GetGRAPH_CONTROL_TARGET_Info()
        {
            // Control bar geometry for the lower section of page one, from 49.2 to 106.7; std
            // 77.75 is the midpoint of low 68.5 and top 87.0.
            return new GRAPH_CONTROL_TARGET_Info
            {
                //: GRAPH CONTROL TARGET INFOMATION  (.WMF 상의 값)
                sngGRAPH_CONTROL_TARGET_TOTAL_WIDTH = 106.7F,
                sngGRAPH_CONTROL_TARGET_TOP_WIDTH = 87.0F,
                sngGRAPH_CONTROL_TARGET_STD_WIDTH = 77.75F,
                sngGRAPH_CONTROL_TARGET_LOW_WIDTH = 68.5F,
                sngGRAPH_CONTROL_TARGET_MIN_WIDTH = 50.2F,
                sngGRAPH_CONTROL_TARGET_START_POINT = 49.2F,
            };
        }

        public GRAPH_WIDTH_Info GetKideGRAPH_WIDTH_Info()
        {
            // Youth geometry, using the same type but with values descending from start 148.2 to
            // total 110. GetGraphDivideData does not install it, so page one never uses it.
            return new GRAPH_WIDTH_Info
            {
                //: YOUTH GRAPH WIDTH INFOMATION  (.WMF 상의 값)
                sngGRAPH_TOTAL_WIDTH = 110F,
                sngGRAPH_TOP_WIDTH = 122.8F,
                sngGRAPH_STD_WIDTH = 129.1F,
                sngGRAPH_LOW_WIDTH = 135.5F,
                sngGRAPH_MIN_WIDTH = 145.2F,
                sngGRAPH_START_POINT = 148.2F,
            };
        }

        public GRAPH_SEGMENTAL_ANALYSIS_Info GetGRAPH_SEGMENTAL_ANALYSIS_Info()
        {
            // Segment bar geometry from 31.5 to 117.7; std 79.2 is the midpoint of low 63.7 and
            // top 94.7.
            return new GRAPH_SEGMENTAL_ANALYSIS_Info
            {
                //: GRAPH SEGMENTAL ANALYSIS INFOMATION  (.WMF 상의 값)
                sngSEGMENTAL_ANALYSIS_GRAPH_TOTAL_WIDTH = 117.7F,
                sngSEGMENTAL_ANALYSIS_GRAPH_TOP_WIDTH = 94.7F,
                sngSEGMENTAL_ANALYSIS_GRAPH_STD_WIDTH = 79.2F,
                sngSEGMENTAL_ANALYSIS_GRAPH_LOW_WIDTH = 63.7F,
                sngSEGMENTAL_ANALYSIS_GRAPH_MIN_WIDTH = 32.5F,
                sngSEGMENTAL_ANALYSIS_GRAPH_START_POINT = 31.5F,
            };
        }

        public GRAPH_SEGMENTAL_ANALYSIS_MAX_PERCENT_Info GetGRAPH_SEGMENTAL_ANALYSIS_MAX_PERCENT_Info()
        {
            // Percent marks for the segment bars rather than positions: min 60, low 90, std 100,
            // top 110, max 150; std is the midpoint of low and top.
            return new GRAPH_SEGMENTAL_ANALYSIS_MAX_PERCENT_Info
            {
                //: GRAPH SEGMENTAL ANALYSIS MAX PERCENT INFOMATION (.WMF 상의 값)
                sngSEGMENTAL_ANALYSIS_MAX_PERCENT_GRAPH_MAX_WIDTH = 150,
                sngSEGMENTAL_ANALYSIS_MAX_PERCENT_GRAPH_TOP_WIDTH = 110,
                sngSEGMENTAL_ANALYSIS_MAX_PERCENT_GRAPH_STD_WIDTH = 100,
                sngSEGMENTAL_ANALYSIS_MAX_PERCENT_GRAPH_LOW_WIDTH = 90,
                sngSEGMENTAL_ANALYSIS_MAX_PERCENT_GRAPH_MIN_WIDTH = 60,
            };
        }

        public GRAPH_VFA_PRECICTION_Info GetGRAPH_VFA_PRECICTION_Info()
        {
            // VFA prediction marks, ascending from min 82 to max 115. This set is installed in
            // m_UCOM, but page one draws no VFA graph.
            return new GRAPH_VFA_PRECICTION_Info
            {
                //: VFA PRECICTION INFOMATION (.WMF 상의 값)
                sngGRAPH_VFA_PRECICTION_MAX = 115,
                sngGRAPH_VFA_PRECICTION_TOP = 109.5F,
                sngGRAPH_VFA_PRECICTION_STD = 99.4F,
                sngGRAPH_VFA_PRECICTION_LOW = 89.5F,
                sngGRAPH_VFA_PRECICTION_MIN = 82,
            };
        }

        /// <summary>
        /// Installs six of the geometry sets into m_UCOM, where the drawing code reads them back,
        /// so this must run before any graph on page one. The flag argument does not change what is
        /// installed, and the youth set is not among them.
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

        #endregion

        #region " 컨버팅관련 "

        /// <summary>
        /// Takes the first six characters as two-digit year, month and day, puts "20" before the
        /// year, parses the result with the invariant culture, and formats it with
        /// m_UCOM.gs_DATETIME_DATE_FORMAT. Years therefore fall between 2000 and 2099. A string
        /// shorter than six characters, null, or an invalid month or day gives an empty string
        /// through the catch.
        /// </summary>
        public string GetMeasureDate(string sValue)
        {
            string ReturnValue = string.Empty;

            try
            {
                DateTime testDate;

                ReturnValue = "20" + sValue.Substring(0, 2) + "-" + sValue.Substring(2, 2) + "-" + sValue.Substring(4, 2);
                testDate = DateTime.Parse(ReturnValue, CultureInfo.InvariantCulture);
                ReturnValue = string.Format("{0:" + m_UCOM.gs_DATETIME_DATE_FORMAT + "}", testDate);
            }
            catch
            {
                ReturnValue = "";
            }

            return ReturnValue;
        }

        /// <summary>
        /// All parts come from sDateValue. With at least twelve characters, characters 6 to 11
        /// become hh:mm:ss; otherwise characters 6 to 9 are used, with ":00" for the seconds. For
        /// "0000001234" the result is "12:34:00". Fewer than ten characters, or null, gives an
        /// empty string.
        /// </summary>
        public string GetMeasureTime(string sDateValue, string sTimeValue)
        {
            string ReturnValue = string.Empty;

            try
            {
                if (sDateValue.Length >= 12)
                {
                    ReturnValue = sDateValue.Substring(6, 2) + ":" + sDateValue.Substring(8, 2) + ":" + sDateValue.Substring(10, 2);
                }
                else
                    ReturnValue = sDateValue.Substring(6, 2) + ":" + sDateValue.Substring(8, 2) + ":00";

            }
            catch
            {
                ReturnValue = "";
            }

            return ReturnValue;
        }

        /// <summary>
        /// Reads the second character as a number. "1" gives "1"; any other digit or text gives
        /// "0"; a string shorter than two characters, or null, gives "0" through the catch. For
        /// "A1" the result is "1".
        /// </summary>
        public string GetMode(string sValue)
        {
            string ReturnValue = string.Empty;

            try
            {
                ReturnValue = sValue.Substring(1, 1);

                if (m_UCOM.CInt(ReturnValue) == 1)
                    ReturnValue = "1";
                else
                    ReturnValue = "0";

            }
            catch
            {
                ReturnValue = "0";
            }

            return ReturnValue;
        }

        /// <summary>
        /// Multiplies the integer value by five and returns it as text, so "7" gives "35". Anything
        /// that makes the conversion throw gives an empty string.
        /// </summary>
        private string GetAbdominalLevelPercent(string sValue)
        {
            string ReturnValue = string.Empty;

            try
            {
                ReturnValue = m_UCOM.CStr(m_UCOM.CInt(sValue) * 5);
            }
            catch
            {
                ReturnValue = "";
            }

            return ReturnValue;
        }

        /// <summary>
        /// Chooses the body type cell from a code whose first character is the column (":" or ";"
        /// count as 10) and whose last character is the row. Columns 0–2 give x 26.1, 3–7 give 45.5
        /// and 8–10 give 64.8. Rows 0–1 give y 271.9, 2–3 give 261.1 and 4–9 give 250.3. Anything
        /// else falls back to 26.1 and 271.9. For "82" the result is (64.8, 261.1).
        /// </summary>
        private void Print_Measure_Body_Type_Judge_Table(Graphics drawGraph,
                                                           System.Drawing.Brush drawBrush, string[] arsData,
                                                           int nBujong_judge, ref float sngBodyTypeImageX, ref float sngBodyTypeImageY)
        {
            string sTempString = string.Empty;
            string tempData = string.Empty;
            float tempWidth;
            float tempHeight;
            int tempBodyTypeLoadX;
            int tempBodyTypeLoadY;

            // With several strings, the last one processed wins. A null or empty entry ends the
            // method at once, leaving the ref values as the previous entry set them.
            for (int i = 0; i < arsData.Length; i++)
            {
                tempData = arsData[i];

                if (!m_UCOM.fuIsAssigned(tempData) || tempData.Equals(string.Empty))
                {
                    return;
                }

                // ":" and ";" are checked before CInt, so they map to column 10 instead of
                // reaching the integer conversion.
                if (tempData.Substring(0, 1).Equals(":") || tempData.Substring(0, 1).Equals(";"))
                {
                    tempBodyTypeLoadX = 10;
                }
                else
                {
                    tempBodyTypeLoadX = m_UCOM.CInt(tempData.Substring(0, 1));
                }

                // The row is the last character, so for a one-character code such as "5" the same
                // digit gives both column and row, here (45.5, 250.3).
                tempBodyTypeLoadY = m_UCOM.CInt(tempData.Substring(tempData.Length - 1, 1));

                switch (tempBodyTypeLoadX)
                {
                    case 0:
                    case 1:
                    case 2:
                        tempWidth = 26.1F;
                        break;
                    case 3:
                    case 4:
                    case 5:
                    case 6:
                    case 7:
                        tempWidth = 45.5F;
                        break;
                    case 8:
                    case 9:
                    case 10:
                        tempWidth = 64.8F;
                        break;
                    default:
                        tempWidth = 26.1F;
                        break;
                }

                switch (tempBodyTypeLoadY)
                {
                    case 0:
                    case 1:
                        tempHeight = 271.9F;
                        break;
                    case 2:
                    case 3:
                        tempHeight = 261.1F;
                        break;
                    case 4:
                    case 5:
                    case 6:
                    case 7:
                    case 8:
                    case 9:
                        tempHeight = 250.3F;
                        break;
                    default:
                        tempHeight = 271.9F;
                        break;
                }

                // The ref outputs are assigned on every iteration that gets this far.
                sngBodyTypeImageX = tempWidth;
                sngBodyTypeImageY = tempHeight;
            }
        }
        #endregion

        #region " 8 Device Procotol "
        //+--------------------+
        //+ Device Protocol
        //+--------------------+
        public byte[] fuGetSerialSendCheck()
        {
            //— 시스템 정보(버젼정보) 요청
            //— ASCII CODE 전송 
            byte[] bRetData = new byte[0];
            byte[] byteSendData = m_UCOM.fuCharArrToByteArr(enm_Serial_String_Info.VI00.ToCharArray());
            bRetData = m_UCOM.fuGetCheckSendData(byteSendData, true);
            return bRetData;
        }

        //1.1.7 암호화되어 있는 장비의 라이센스 코드 전송 이다.                        
        public byte[] fuGetKeyCheck(string sEncLicense)
        {
            // License command: decrypts sEncLicense with m_UCOM.DESDecrypt and the DES_KEY
            // constant, takes the text before the first hyphen, and sends it with "Q" in front.
            // Split always returns at least one element, so only an empty first part yields an
            // empty array, for example when the decrypted text begins with a hyphen.
            byte[] bRetData = new byte[0];

            string s = string.Empty, sLic = string.Empty;
            sLic = m_UCOM.DESDecrypt(sEncLicense, enm_Constants.DES_KEY);
            {
                string[] sKeys = sLic.Split('-');
                if (sKeys.Length > 0 && !(sKeys[0].Equals(string.Empty)))
                {
                    s = "Q" + sKeys[0];
                    byte[] byteSendLicenseData = m_UCOM.fuCharArrToByteArr(s.ToCharArray());
                    bRetData = m_UCOM.fuGetCheckSendData(byteSendLicenseData, true);
                }
            }
            return bRetData;
        }

        //
        //'+--------------------+
        //'+ 디바이스 상태를 3회 Call  
        //'+--------------------+
        public byte[] fuGetLoopStatusCheck()
        {
            // This device needs no repeated status poll; a zero-length array is returned, not
            // null.
            byte[] bRetData = new byte[0];

            return bRetData;
        }
        //
        /// <summary>
        ///  디바이스 상태를 1회 call한다.
        /// </summary>
        /// <returns></returns>
        //********************************************************************

        public byte[] fuGetStatusCall()
        {
            // The single status call is likewise empty for this device.
            byte[] bRetData = new byte[0];

            return bRetData;
        }
        //
        //'+--------------------+
        //'+ 데이타 6.1 데이타 전송을 시작한다. 
        //'+--------------------+
        public byte[] fuGetReceiveDataCall()
        {
            // Starts the result transfer with the M command, framed with true like the other
            // command frames.
            byte[] bRetData = new byte[0];
            byte[] byteSendData = m_UCOM.fuCharArrToByteArr(enm_Serial_String_Info.M.ToCharArray());
            bRetData = m_UCOM.fuGetCheckSendData(byteSendData, true);
            return bRetData;
        }
        //
        //'+--------------------+
        //'+ 데이타 수신 성공을 알림 
        //'+--------------------+
        public byte[] fuGetReceiveOK()
        {
            // Receive acknowledgement: the D command text followed by the control character with
            // code 6 (ACK), framed with true.
            byte[] bRetData = new byte[0];
            byte[] byteSendData = m_UCOM.fuCharArrToByteArr((enm_Serial_String_Info.D + Convert.ToChar(6)).ToCharArray());
            bRetData = m_UCOM.fuGetCheckSendData(byteSendData, true);
            return bRetData;
        }
        //
        public byte[] fuGetSendMember(string MemberID, string MemberName,
                                      int MemberGender, int MemberAge, int nMemberManAge, int nMemberBirthYear,
                                      float MemberHeight, float MemberWeight)
        {
            // Builds the FI member frame. After the ID, padded with spaces to
            // m_UCOM.gnu_SYS_Use_ID_Number, the payload holds gender (1 digit), age (4), height
            // (4), a fixed "0000", unit mode (1), target body fat (2) and wrestler mode (1).
            byte[] bRetData = new byte[0];
            byte[] byteCommand = new byte[0];
            string sMemberID = m_UCOM.fuFormatSetLengthChar(MemberID, m_UCOM.gnu_SYS_Use_ID_Number, ' ', enm_Direction.BACKWARD);
            string sName = MemberName.Trim();

            string sGender = string.Format("{0:0}", MemberGender);
            // Age is zero-padded to at least four digits, so 35 gives "0035".
            string sAge = string.Format("{0:0000}", MemberAge);

            string sHeight;
            // In metric mode, height is centimetres times ten in four digits, rounded by the
            // format: 170.5 gives "1705" and 220 gives "2200". In other modes, the height is split
            // into whole feet through m_UCOM.CInt(height / 12) and the inches left over, sent as
            // one feet digit followed by three digits of inches times ten.
            if (m_UCOM.gnu_SYS_UnitMode == 0)
            {
                sHeight = string.Format("{0:0000}", MemberHeight * 10);
            }
            else
            {
                int iFeet = m_UCOM.CInt(MemberHeight / 12);
                // The inch remainder is computed from the feet value CInt returns, so both parts
                // follow its rounding.
                float sinch = (MemberHeight - (iFeet * 12));
                sHeight = string.Format("{0:0}", iFeet) + string.Format("{0:000}", sinch * 10);
            }


            // A fixed "0000" field, placed between height and unit mode in the frame.
            string sTemphigh_pressure = string.Format("{0:0000}", 0);
            string sTempPointMaxPressure = string.Format("{0:000000}", 0);
            string sTempAbdominalLevelPercent = string.Format("{0:0000}", 0);
            string sTempPointAbdomina = string.Format("{0:0000}", 0);
            string sTempPointFitnessLevelPercent = string.Format("{0:0000}", 0);
            string sTempPointCooperLevelPercent = string.Format("{0:00}", 0);

            string sLogoWidth = string.Format("{0:0000}", nMemberFileWidth);
            string sLogoHeight = string.Format("{0:000}", nMemberFileHeight);

            // Unit mode as one digit, from the same m_UCOM.gnu_SYS_UnitMode value the height
            // branch used.
            string sOptionLbDataAll = string.Format("{0:0}", m_UCOM.gnu_SYS_UnitMode);

            // sWHRpercent carries target_pbf from m_UCOM.typeMemberInfo as at least two digits: 25
            // gives "25", and 0 is replaced by "99" below. The format sets only a minimum width,
            // so a value of 100 or more produces three digits and shifts the wrestler digit.
            string sWHRpercent = string.Format("{0:00}", m_UCOM.CInt(m_UCOM.typeMemberInfo.target_pbf));
            string sWrestlerMode = string.Format("{0:0}", m_UCOM.CInt(m_UCOM.typeMemberInfo.Wrestler_Mode));
            // Gender is normalized: 1 stays "1", and every other value, including 2 or a negative
            // number, becomes "0".
            if (sGender.Equals("1"))
            {
                sGender = "1";
            }
            else
            {
                sGender = "0";
            }
            // A zero target is sent as "99".
            if (sWHRpercent == string.Empty || m_UCOM.CInt(sWHRpercent) == 0)
            {
                sWHRpercent = "99";
            }
            if (sWrestlerMode == string.Empty)
            {
                sWrestlerMode = "0";
            }
            // Field order fixes the frame layout. With gender 1, age 35, metric height 170.5, unit
            // mode 0, target 0 and wrestler 0, the part after the ID reads "10035170500000990",
            // which is 17 characters.
            string sRETURN = sMemberID + sGender + sAge + sHeight + sTemphigh_pressure + sOptionLbDataAll + sWHRpercent + sWrestlerMode;


            // The FI command text comes first, then the payload; the combined bytes are framed
            // with true.
            byte[] byteCommand1 = m_UCOM.fuCharArrToByteArr(enm_Serial_String_Info.FI.ToCharArray());
            byte[] bytesRETURN = m_UCOM.fuCharArrToByteArr(sRETURN.ToCharArray());

            byteCommand = m_UCOM.fuByteArrAddByteArr(byteCommand1, bytesRETURN);
            bRetData = m_UCOM.fuGetCheckSendData(byteCommand, true);
            return bRetData;
        }

        //회원 자동 전송
        public byte[] GetSendMember_SendPreData(DataTable dtPreData)
        {
            // Sending stored member data in advance is not supported here; the table is not read
            // and a zero-length array is returned.
            byte[] bRetData = new byte[0];

            return bRetData;
        }



        //회원 자동 전송
        public byte[] GetSendMember_SendPreData_kid(DataTable dtPreData)
        {
            // Same as above for the kids variant.
            byte[] bRetData = new byte[0];

            return bRetData;
        }

        public byte[] fuGetSendLogo()
        {
            byte[] bRetData = new byte[0];
            string sCommand = string.Empty;

            // Logo start command TP00, framed with true like the text commands.
            sCommand = "TP00";
            //+----------------------------------+
            //+ Send to Logo Create Information +
            //+----------------------------------+

            byte[] byteSendData = m_UCOM.fuCharArrToByteArr(sCommand.ToCharArray());
            bRetData = m_UCOM.fuGetCheckSendData(byteSendData, true);

            return bRetData;
        }

        public byte[] fuGetSendLogoImg()
        {
            // Converts the 24-bit logo file through Get_HEX_LogoBMP_File_Send_To_Machine with the
            // 5760-byte size, width 383, height 119, pixel value 1 and true. The result is then
            // framed with false, unlike the command frames, which pass true.
            byte[] bRetData = m_UCOM.Get_HEX_LogoBMP_File_Send_To_Machine(m_UCOM.gsu_ImageLogo24FullName, nLogoFileSize, nLogoFileWidth - 1, nLogoFileHeight - 1, byteOnePixelValue, true);
            bRetData = m_UCOM.fuGetCheckSendData(bRetData, false);
            return bRetData;
        }

        /// <summary>
        /// This device has no logo confirmation, version, initialise, system set or delete
        /// commands; each of these methods returns a zero-length array.
        /// </summary>
        public byte[] fuGetSendLogoOk()
        {
            return new byte[0];
        }

        public byte[] fuGetVersion()
        {
            return new byte[0];
        }

        //' DATA 초기화 요청은 없다.
        public byte[] fuGetDeviceInit()
        {
            return new byte[0];
        }
         public byte[] fuGetDeviceSystemSet()
        {
            return new byte[0];
        }
        //' DATA 초기화 요청은 없다.
        public byte[] fuGetDeviceDeleteData()
        {
            return new byte[0];
        }

        #endregion
        //*********************************************************************
        /// <summary>
        /// 장비 데이타 처리 분석하다.
        /// </summary>
        /// <param name="byteRecData"></param>
        /// <returns></returns>
        /// <remarks>
        /// 장비 시리얼 통신 처리과정에서 사용된다.
        /// </remarks>
        /// <history>
        /// [Administrator]	2014/07/09
        /// </history>
        //*********************************************************************    

        public enm_Serial_Status fuReceive_Data_Analyze(byte[] byteRecData)
        {
            // Returns the next serial state for one received frame, starting from
            // m_UCOM.gn_SerialStatus; it does not store the result itself. An empty frame returns
            // the current state unchanged. The header letter is read from byte 1. Any exception,
            // such as a frame too short for the bytes a branch reads, is logged and leaves
            // whatever state was chosen before the failing read.
            enm_Serial_Status enumNextStepSerialStatus = m_UCOM.gn_SerialStatus;

            if (byteRecData.Length == 0)
            {
                // 수신 데이타없음
                return enumNextStepSerialStatus;
            }

            // Serial Status Setting
            try
            {
                // A one-byte frame throws here, so the exception is logged and the current state
                // is returned.
                string sTempHeader = ((char)byteRecData[1]).ToString();

                if (sTempHeader.Equals("I"))
                {
                    // 연결 확인 명령보다 긴 응답이면 연결된 것으로 본다.
                    if (byteRecData.Length > fuGetSerialSendCheck().Length)
                    {
                        enumNextStepSerialStatus = enm_Serial_Status.SERIAL_CONNECT_OK;
                    }
                }
                /// 'VI' : Version
                else if (sTempHeader.Equals("V"))
                {
                    // VI reply: the state becomes connected first, and then bytes 20 and 21 become
                    // the sub-main version that fuGetInterfaceProtocol_adult compares with "X4". A
                    // reply shorter than 22 bytes keeps the connected state, logs the exception
                    // and leaves the old version in place.
                    sTempHeader = ((char)byteRecData[2]).ToString();

                    if (sTempHeader.Equals("I"))
                    {
                        enumNextStepSerialStatus = enm_Serial_Status.SERIAL_CONNECT_OK;

                        m_UCOM.gsu_SYS_SubMain_Version = (((char)byteRecData[20]).ToString() + ((char)byteRecData[21]).ToString());
                    }
                }

                // SI XX CS : Info
                else if (sTempHeader.Equals("S"))
                {

                    // S header: the state becomes SERIAL_SEND before any further read, so a short
                    // frame or a non-SI frame still returns SERIAL_SEND.
                    enumNextStepSerialStatus = enm_Serial_Status.SERIAL_SEND;
                    string tempMsg = ((char)byteRecData[2]).ToString();
                    if (tempMsg.Equals("I"))
                    {
                        // SI reply: bytes 3 and 4 hold the result code as two ASCII digits, byte 5
                        // holds the member type as one digit, and byte 6 holds the measure count
                        // as a raw byte value rather than a digit. For bytes '1','0' the code is
                        // 10, and the state becomes SERIAL_SEND_CANCEL.
                        int iResultOfSendData = m_UCOM.CInt((((char)byteRecData[3]).ToString()) + (((char)byteRecData[4]).ToString()));

                        m_UCOM.gnu_XM350_SendMemberType = m_UCOM.CInt(((char)byteRecData[5]).ToString());
                        m_UCOM.gnu_XM350_MeasureCount = byteRecData[6];

                        // Codes 0, 1, 2, 3, 4, 7, 10, 21 and 22 map to states; any other code
                        // keeps SERIAL_SEND.
                        switch (iResultOfSendData)
                        {
                            case 0:
                                enumNextStepSerialStatus = enm_Serial_Status.SERIAL_SEND_STATUS_OK;
                                break;
                            case 1:
                                enumNextStepSerialStatus = enm_Serial_Status.SERIAL_SEND_NEXT;
                                break;
                            case 2:
                                enumNextStepSerialStatus = enm_Serial_Status.SERIAL_SEND_BUSY;
                                break;
                            case 3:
                                enumNextStepSerialStatus = enm_Serial_Status.SERIAL_SEND_NO_MEMBER_DATA;
                                break;
                            case 4:
                                enumNextStepSerialStatus = enm_Serial_Status.SERIAL_SEND_MEM_INIT;
                                break;
                            case 7:
                                enumNextStepSerialStatus = enm_Serial_Status.SERIAL_SEND_ERROR;
                                break;
                            case 10:
                                enumNextStepSerialStatus = enm_Serial_Status.SERIAL_SEND_CANCEL;
                                break;
                            case 21:
                            case 22:
                                enumNextStepSerialStatus = enm_Serial_Status.SERIAL_SEND_VALUE_WEAKHARD;
                                break;
                        }
                    }
                }
                //' FI : F 로 시작하면 ...............
                else if (sTempHeader.Equals("F"))
                {

                    // FI echo: acknowledged only while the current state is SERIAL_DATA_SEND; in
                    // any other state it changes nothing.
                    string tempKind = ((char)byteRecData[2]).ToString();
                    if (tempKind.Equals("I"))
                    {
                        if (m_UCOM.gn_SerialStatus == enm_Serial_Status.SERIAL_DATA_SEND)
                        {                           
                            enumNextStepSerialStatus = enm_Serial_Status.SERIAL_DATA_SEND_ACK;
                        }
                    }
                }

                //' DS : D 로 시작하면 ...............
                else if (sTempHeader.Equals("D"))
                {
                    // DS reply: moves from SERIAL_DATA_CALL to SERIAL_DATA_RECEIVE, or from
                    // SERIAL_DATA_RESEND_REQUEST to SERIAL_DATA_RESEND; in any other state it is
                    // ignored.
                    string sSubHeader = ((char)byteRecData[2]).ToString();

                    if (sSubHeader.Equals("S"))
                    {
                        if (enumNextStepSerialStatus == enm_Serial_Status.SERIAL_DATA_CALL)
                        {
                            enumNextStepSerialStatus = enm_Serial_Status.SERIAL_DATA_RECEIVE;
                        }
                        else if (enumNextStepSerialStatus == enm_Serial_Status.SERIAL_DATA_RESEND_REQUEST)
                        {
                            enumNextStepSerialStatus = enm_Serial_Status.SERIAL_DATA_RESEND;
                        }
                    }
                }
                else if (sTempHeader.Equals("X"))
                {
                    // Any frame with header X finishes the transfer, whatever the current state.
                    enumNextStepSerialStatus = enm_Serial_Status.SERIAL_DATA_FINISH_X_DATA;
                }
            }

            catch (Exception ex)
            {
                // Logged under Receive_Data_Analyze; the method still returns normally with the
                // state chosen so far.
                m_UCOM.fuSaveLog("Receive_Data_Analyze", ex);
            }

            return enumNextStepSerialStatus;
        }
    }
}
