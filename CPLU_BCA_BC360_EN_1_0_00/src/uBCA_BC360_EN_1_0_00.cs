using System.Collections.Generic;
using System.IO.Ports;
 
namespace CPLU_BCA_BC360_EN_1_0_00
{
	/// <summary>
	/// Fixed profile for one analyzer model. Most option properties return literals, so a setting
	/// changes only by editing this file.
	/// </summary>
	public partial class uBCA_BC360_EN_1_0_00 : CPLI_DEVICE.iDEVICE
{
	/// <summary>
	/// Both references are set only in the constructor, and m_LANG may be swapped there for a
	/// library loaded from the database.
	/// </summary>
	private TALVITEC.uUCOM m_UCOM;
	private PRIRENOR.uLANG m_LANG;

	/// <summary>
	/// 기기 지역을 설정한다.
	/// </summary>
	public string ds_opt_region
	{
		// This is the class name without its leading u. Keep the two in step if either is renamed.
		get { return "BCA_BC360_EN_1_0_00"; }
	}

	/// <summary>
	/// 기기명을 설정한다.
	/// </summary>
	public string ds_opt_machinename
	{
		get { return "Mf"; }
	}

	/// <summary>
	/// 언어 설정하는 함수.
	/// </summary>
	public ZENNENIX.enm_LANGuage de_opt_language
	{
		// The constructor also passes this value when it has to load a language library itself, so
		// changing it changes both the reported language and the library that gets loaded.
		get { return ZENNENIX.enm_LANGuage.ENG; }
	}

	/// <summary>
	/// BMI 적용을 설정하는 함수
	/// </summary>
	public ZENNENIX.enm_BMI de_opt_Apply_BMI
	{
		get { return ZENNENIX.enm_BMI.INTERNAL; }
	}

	public int dn_opt_min_age
	{
		get { return 1; }
	}

	public int dn_opt_max_age
	{
		get { return 99; }
	}

	/// <summary>
	/// 기기 최소 신장을 선언
	/// </summary>
	public int dn_opt_min_height
	{
		// While dn_opt_UnitMode is 0 (kg, cm per its own comment), these bounds read as 50 to 220
		// cm and the weight bounds as 10 to 270 kg. None of these constants change when the unit
		// mode changes.
		get { return 50; }
	}

	/// <summary>
	/// 기기 최대 신장을 선언
	/// </summary>
	public int dn_opt_max_height
	{
		get { return 220; }
	}

	/// <summary>
	/// 기기 최소 체중을 선언
	/// </summary>
	public int dn_opt_min_weight
	{
		get { return 10; }
	}

	/// <summary>
	/// 기기 최대 체중을 선언
	/// </summary>
	public int dn_opt_max_weight
	{
		get { return 270; }
	}

	/// <summary>
	///  회원번호 고유값
	/// </summary>
	public int dn_opt_Use_ID_Number
	{
		get { return 20; }
	}

	/// <summary>
	///  성명 고유값
	/// </summary>
	public int dn_opt_Use_NAME_Number
	{
		get { return 25; }
	}

	/// <summary>
	///  나이 적용값(한국나이적용)
	///  한국식 나이를 넣으면 3 아니면 1로 준다.
	/// </summary>
	public int dn_opt_KorAgeApply
	{
		get { return 1; }
	}

	/// <summary>
	///  인터페이스 사용 -0(사용), 1(미사용)
	///  RS-232C와 USB를 같이 사용하면
	///  송수신 간에 오류가 발생하므로
	///  둘 중 하나만 사용. 기본-   USB사용
	/// </summary>
	public int dn_opt_Interface
	{
		get { return 1; }
	}

	/// <summary>
	///  회원번호 미기입 시 캐릭터 사용여부 -0(사용), 1(미사용)
	///  DK1500MDL에서만 사용 - 기본 사용
	/// </summary>
	public int dn_opt_Char_ID_Used
	{
		get { return 1; }
	}

	/// <summary>
	///  USB  연결방식 - 0(HID), 1(COM PORT)
	///  DK1500MDL에서만 사용 - 기본 COM PORT
	/// </summary>
	public int dn_opt_USB_Mode
	{
		get { return 1; }
	}

	/// <summary>
	///  기기패널 키코식 비율 표시 -   0(미사용), 1(WHR), 2(1.3VSR)
	/// </summary>
	public int dn_opt_Kiko_WHR_VSR_Display
	{
		get { return 0; }
	}

	/// <summary>
	///  기기패널 키코식 비율 표시 -   0(미사용), 1(WHR), 2(1.3VSR)
	/// </summary>
	public int dn_opt_Kiko_Display
	{
		get { return 0; }
	}

	/// <summary>
	///  엑셀 사용 여부 -0(미사용), 1(사용)
	/// </summary>
	public int dn_opt_UseExcel
	{
		get { return 1; }
	}

	/// <summary>
	///  결과지 사용 여부 -0(미사용), 1(사용)
	/// </summary>
	public int dn_opt_Result_Paper
	{
		get { return 1; }
	}

	/// <summary>
	///  Unit Mode -   0( kg,cm), 1( lb, inch)
	/// </summary>
	public int dn_opt_UnitMode
	{
		// The height and weight bounds above are plain numbers with no unit attached, so they are
		// only read as cm and kg while this stays 0.
		get { return 0; }
	}

	/// <summary>
	///  옵션 PBF3 미사용 여부 -0(사용), 1(미사용)
	/// </summary>
	public int dn_opt_OptionPBF3
	{
		get { return 1; }
	}

	/// <summary>
	///  옵션 PBF75 미사용 여부 -0(사용), 1(사용)
	/// </summary>
	public int dn_opt_OptionPBF75
	{
		get { return 1; }
	}

	/// <summary>
	/// 옵션 Bacode 미사용 여부 -0(미사용), 1(사용)
	/// 더 이상 사용하지 않는 기능이므로 항상 사용하지 않음.
	/// 코드만 지원.
	/// </summary>
	public int dn_opt_OptionBarcode
	{
		get { return 0; }
	}

	/// <summary>
	///  둘레치 사용 여부 -0(미사용), 1(사용)
	/// </summary>
	public int dn_opt_Waist_Display
	{
		get { return 1; }
	}

	/// <summary>
	///  목표치 보정 사용 여부  -2(사용안함), 1(미사용), 2(사용)
	/// </summary>
	public int dn_opt_TargetPbfMode
	{
		get { return 0; }
	}

	/// <summary>
	/// 스프츠 모드 여부
	/// </summary>
	public int dn_opt_WrestlerMode
	{
		get { return 0; }
	}

	/// <summary>
	///  계측치 미사용
	///  0 : save current value (weigh, smm, tbw, prot, min, pbf)
	///  1 : save weight, pbf
	/// 기기에서 성별이 선택되기전에는 dn_opt_UsedWeight를 0으로 하고 체중, 신장 ,나이를 기다립니다
	/// 기기에서 성별이 선택 된 후에 dn_opt_UsedWeight를 1로 하고 체중, 신장, 나이, 성별파라메터로 다시 전송합니다
	/// 성 별이 선택된 후에 다시 체중을 올리면 체지방율외에 다른 수치를 0으로 하고 보냅니다
	/// </summary>
	public int dn_opt_UsedWeight
	{
		get { return 0; }
	}

	/// <summary>
	/// weigh 계산식 미사용
	/// </summary> /////////////////////////////////////////////////////////
	public int dn_opt_calcWeight
	{
		get { return 0; }
	}

	/// <summary>
	/// LBM 계산식 미사용
	/// </summary>
	public int dn_opt_calcLBM
	{
		get { return 0; }
	}

	/// <summary>
	/// SLM 계산식 미사용
	/// </summary>
	public int dn_opt_calcSLM
	{
		get { return 0; }
	}

	/// <summary>
	/// TBW 계산식 미사용
	/// </summary>
	public int dn_opt_calcTBW
	{
		get { return 0; }
	}

	/// <summary>
	/// PROTEIN 계산식 미사용
	/// </summary>
	public int dn_opt_calcPROTEIN
	{
		get { return 0; }
	}

	/// <summary>
	/// MINERAL 계산식 미사용
	/// </summary>
	public int dn_opt_calcMINERAL
	{
		get { return 0; }
	}

	/// <summary>
	/// BODYFAT 계산식 미사용
	/// </summary>
	public int dn_opt_calcBODYFAT
	{
		get { return 0; }
	}

	/// <summary>
	/// PBFRATE 계산식 사용
	/// </summary>
	public int dn_opt_calcPBFRATE
	{
		get { return 0; }
	}

	/// <summary>
	/// SLM_PART 계산식 미사용
	/// </summary>
	public int dn_opt_calcSLM_PART
	{
		get { return 0; }
	}

	/// <summary>
	/// LBM_PART 계산식 미사용
	/// </summary>
	public int dn_opt_calcLBM_PART
	{
		get { return 0; }
	}

	/// <summary>
	/// BCM 계산식 미사용
	/// </summary>
	public int dn_opt_calcBCM
	{
		get { return 0; }
	}

	/// <summary>
	/// BONESLIM 계산식 사용
	/// </summary>
	public int dn_opt_calcBONESLIM
	{
		get { return 0; }
	}

	/// <summary>
	/// BMI 계산식 사용
	/// </summary>
	public int dn_opt_calcBMI
	{
		get { return 0; }
	}

	/// <summary>
	/// MBF 계산식 사용
	/// </summary>
	public int dn_opt_CALCMBF
	{
		get { return 0; }
	}

	/// <summary>
	/// PART_JUDGE 계산식 사용
	/// </summary>
	public int dn_opt_CALCPART_JUDGE
	{
		get { return 0; }
	}

	/// <summary>
	/// 첫번째 COM 포트 설정
	/// 장비에 할당된 COM 포트 번호
	/// </summary>
	private int _dn_opt_com1_port = 1;
	public int dn_opt_com1_port
	{
		get { return _dn_opt_com1_port; }
		set { _dn_opt_com1_port = value; }
	}


	/// <summary>
	/// 첫번째 COM 포트 통신속도 설정
	/// </summary>
	public int dn_opt_com1_baudrate
	{
		// With 8 data bits, no parity and one stop bit, each byte takes 1 start + 8 + 1 = 10 bit
		// times. At 38400 baud that is about 3840 bytes per second.
		get { return 38400; }
	}

	/// <summary>
	/// 첫번째 COM 포트 데이터비트 설정
	/// </summary>
	public int dn_opt_com1_databit
	{
		// System.IO.Ports.SerialPort accepts only 5 to 8 data bits and throws
		// ArgumentOutOfRangeException outside that range. The same holds for the second port.
		get { return 8; }
	}

	/// <summary>
	/// 첫번째 COM 포트 패리티비트 설정
	/// </summary>
	public Parity de_opt_com1_parity
	{
		// These use the System.IO.Ports enum types so they can be assigned straight to
		// SerialPort.Parity and SerialPort.StopBits without conversion.
		get { return Parity.None; }
	}

	/// <summary>
	/// 첫번째 COM 포트 스탑비트 설정
	/// </summary>
	public StopBits de_opt_com1_stopbit
	{
		// SerialPort rejects StopBits.None with ArgumentOutOfRangeException, so One, OnePointFive
		// or Two are the usable values for either port.
		get { return StopBits.One; }
	}


	/// <summary>
	/// 두번째 COM 포트 설정
	/// 장비에 할당된 COM 포트 번호
	/// </summary>
	private int _dn_opt_com2_port = 1;
	public int dn_opt_com2_port
	{
		get { return _dn_opt_com2_port; }
		set { _dn_opt_com2_port = value; }
	}

	/// <summary>
	/// 두번째 COM 포트 통신속도 설정
	/// </summary>
	public int dn_opt_com2_baudrate
	{
		// The second port uses 8 data bits, even parity and two stop bits, so each byte takes 1 +
		// 8 + 1 + 2 = 12 bit times. At 1200 baud that is 100 bytes per second, so a frame of a few
		// hundred bytes needs several seconds.
		get { return 1200; }
	}

	/// <summary>
	/// 두번째 COM 포트 데이터비트 설정
	/// </summary>
	public int dn_opt_com2_databit
	{
		get { return 8; }
	}

	/// <summary>
	/// 두번째 COM 포트 패리티비트 설정
	/// </summary>
	public Parity de_opt_com2_parity
	{
		get { return Parity.Even; }
	}

	/// <summary>
	/// 두번째 COM 포트 스탑비트 설정
	/// </summary>
	public StopBits de_opt_com2_stopbit
	{
		get { return StopBits.Two; }
	}


	/// <summary>
	/// 장비의 종류를 선언.
	/// </summary>
	public ZENNENIX.enm_MachineType de_opt_machine_type
	{
		get { return ZENNENIX.enm_MachineType.BCA; }
	}

	/// <summary>
	/// BIA 기기에서 쓰는 회원 파일의 가로길이를 설정한다.
	/// </summary>
	public int nMemberFileWidth
	{
		get { return 224; }
	}

	/// <summary>
	/// BIA 기기에서 쓰는 회원 파일의 세로길이를 설정한다.
	/// </summary>
	public int nMemberFileHeight
	{
		get { return 24; }
	}

	/// <summary>
	/// BIA 기기에서 쓰는 로고 파일의 크기를 설정한다.
	/// </summary>
	public int nLogoFileSize
	{
		// 2590 equals 296 × 70 / 8 = 20720 / 8, which matches one bit per pixel over the logo size
		// below. Recompute this if nLogoFileWidth or nLogoFileHeight changes, or the three values
		// stop agreeing.
		get { return 2590; }
	}

	/// <summary>
	/// BIA 기기에서 쓰는 로고 파일의 가로길이를 설정한다.
	/// </summary>
	public int nLogoFileWidth
	{
		// 296 is 37 × 8, so at one bit per pixel each row fills exactly 37 bytes with no spare
		// bits. 37 × 70 rows gives the 2590 above.
		get { return 296; }
	}

	/// <summary>
	/// BIA 기기에서 쓰는 로고 파일의 세로길이를 설정한다.
	/// </summary>
	public int nLogoFileHeight
	{
		get { return 70; }
	}

	/// <summary>
	/// BIA 기기에서 BMP 파일을 읽을 때 설정한 픽셀을 한점(1)으로 읽는다.
	/// </summary>
	public byte byteOnePixelValue
	{
		get { return 1; }
	}

	/// <summary>
	/// BIA 기기의 인쇄 옵션을 설정한다.
	/// ex) 감량 체중, 내장지방...
	/// </summary>
	public bool bPrintOpton_1
	{
		get { return true; }
	}

	/// <summary>
	/// BIA 기기의 인쇄 옵션을 설정한다.
	/// ex) 감량 체중, 내장지방...
	/// </summary>
	public bool bPrintOpton_2			// Tcm
	{
		get { return false; }
	}

	/// <summary>
	/// BIA 기기의 인쇄 옵션을 설정한다.
	/// ex) 감량 체중, 내장지방...
	/// </summary>
	public bool bPrintOpton_3			// mySJ
	{
		get { return false; }
	}

	/// <summary>
	/// BIA 기기의 인쇄 옵션을 설정한다.
	/// ex) 감량 체중, 내장지방...
	/// </summary>
	public bool bPrintOpton_4			// mySH
	{
		get { return false; }
	}

	/// <summary>
	/// BIA 기기의 인쇄 옵션을 설정한다.
	/// ex) 감량 체중, 내장지방...
	/// </summary>
	public bool bPrintOpton_5			// 인바디결과지 설정 (true 일시 표준형, false 일시 양면형)
	{
		get { return false; }
	}

	/// <summary>
	/// BIA 기기의 스터디 패널을 설정한다.
	/// </summary>
	public bool bStudyPanel_1
	{
		get { return false; }
	}

	/// <summary>
	/// BIA 기기의 스터디 패널을 설정한다.
	/// </summary>
	public bool bStudyPanel_2
	{
		get { return false; }
	}

	/// <summary>
	/// BIA 기기의 스터디 패널을 설정한다.
	/// </summary>
	public bool bStudyPanel_3
	{
		get { return false; }
	}

	private bool _IsMachineCertification;
	public bool IsMachineCertification
	{
		get { return _IsMachineCertification; }		
	}
	
    string sPrintColorPage1 = string.Empty;
    string sPrintBlackPage1 = string.Empty;
    string sPrintPreviewPage1 = string.Empty;

    string sPrintColorPage2 = string.Empty;
    string sPrintBlackPage2 = string.Empty;
    string sPrintPreviewPage2 = string.Empty;

    string sPrintColorPage3 = string.Empty;
    string sPrintBlackPage3 = string.Empty;
    string sPrintPreviewPage3 = string.Empty;


	/// <summary>
	/// 생성자 구현부.
	/// </summary>
	public uBCA_BC360_EN_1_0_00(TALVITEC.uUCOM m_TempCOM, PRIRENOR.uLANG m_TempLang)
	{
		//공통 모듈 객체 연결
		m_UCOM = m_TempCOM;
		// m_UCOM has to be assigned first because both the language check and the fallback load
		// below call through it. A null m_TempCOM makes that call throw NullReferenceException.
		m_LANG = m_TempLang;
		//언어 셋팅
		if (!m_UCOM.fuIsAssigned(m_LANG))
		{
			// This runs only when fuIsAssigned reports the passed language object as unassigned.
			// The library is then loaded for de_opt_language, so m_LANG and the profile's language
			// agree whichever path was taken.
			m_LANG = m_UCOM.fuLoadFromDBSetLangLibrary(de_opt_language);
		}
	}

	/// <summary>
	/// 장비 통신 프로토콜 리스트
	/// </summary>
    public Dictionary<string, string> fuGetMachineProtocol()
    {
        // Each call builds a new dictionary, so a caller filling in received values never alters
        // what another caller got. Every value starts as string.Empty rather than null. The
        // collection initializer calls Add for each entry, so a repeated key throws
        // ArgumentException on every call, not at compile time. Keys use the default
        // case-sensitive comparer, so the exact spelling and case of each key, such as "vsr" next
        // to "VSR_min_limit" or "Kiko_fatXY_ext", is what a lookup must match. Dictionary does not
        // guarantee enumeration order, so nothing should rely on the order the keys are listed
        // here.
        Dictionary<string, string> te = new Dictionary<string, string>
                                         {
{ "protocol_command"	,  	string.Empty},
{ "ap_version"				,  	string.Empty},      
{ "received_date"			,	string.Empty},
{ "id_number"					,	string.Empty},
{ "sex"								,	string.Empty},
{ "age"								,	string.Empty},
{ "height" 						,	string.Empty},
{ "weight" 						,	string.Empty},

{ "weight_min_limit"	,		string.Empty},
{ "weight_low_limit"	,		string.Empty},
{ "std_weight"				,		string.Empty},
{ "weight_top_limit"	,		string.Empty},
{ "weight_max_limit"	,		string.Empty},
{ "weight_recommend",				string.Empty},

{ "lbm_quantity"			,	string.Empty},
{ "lbm_min_limit"			,	string.Empty},
{ "lbm_low_limit"			,	string.Empty},
{ "lbm_top_limit"			,	string.Empty},
{ "lbm_max_limit"		  , string.Empty},

{ "muscle_quantity"		,		string.Empty},
{ "muscle_min_limit"	,		string.Empty},
{ "muscle_low_limit"	,		string.Empty},
{ "muscle_standard"		,		string.Empty},
{ "muscle_top_limit"	,		string.Empty},
{ "muscle_max_limit"	,		string.Empty},

{ "tbw_quantity"			,	string.Empty},
{ "tbw_min_limit"			,	string.Empty},
{ "tbw_low_limit"		  , string.Empty},
{ "tbw_top_limit"			,	string.Empty},
{ "tbw_max_limit"			,	string.Empty},

{ "protein_quantity"	,		string.Empty},
{ "protein_low_limit"	,		string.Empty},
{ "protein_top_limit"	,		string.Empty},

{ "mineral_quantity"	,		string.Empty},
{ "mineral_low_limit"	,	  string.Empty},
{ "mineral_top_limit"	,		string.Empty},

{ "mbf_quantity"			,	string.Empty},
{ "mbf_min_limit"			,	string.Empty},
{ "mbf_low_limit"			,	string.Empty},
{ "mbf_standard"			,	string.Empty},
{ "mbf_top_limit"			,	string.Empty},
{ "mbf_max_limit"			,	string.Empty},

{ "bone_slim"					,	string.Empty},
{ "bone_slim_min"			,	string.Empty},
{ "bone_slim_low"			,	string.Empty},
{ "bone_slim_top"			,	string.Empty},
{ "bone_slim_max"			,	string.Empty},

{ "bmi"								,	string.Empty},
{ "bmi_min_limit"			, string.Empty},
{ "bmi_low_limit"			, string.Empty},
{ "bmi_top_limit"			, string.Empty},
{ "bmi_topmax_limit"	, string.Empty},
{ "bmi_max_limit"			, string.Empty},

{ "rohrer_quantity"		, string.Empty},
{ "rohrer_min"				, string.Empty},
{ "rohrer_low"				, string.Empty},
{ "rohrer_std"				, string.Empty},
{ "rohrer_top"				, string.Empty},
{ "rohrer_topmax"			, string.Empty},
{ "rohrer_max"				, string.Empty},

{ "pbf_rate"					,	string.Empty},
{ "pbf_min_limit"			, string.Empty},
{ "pbf_low_limit"			, string.Empty},
{ "pbf_top_limit"			, string.Empty},
{ "pbf_topmax_limit"	, string.Empty},
{ "pbf_max_limit"		  ,	string.Empty},

{ "whr_rate"					,	string.Empty},
{ "whr_min"						, string.Empty},
{ "whr_low"						, string.Empty},
{ "whr_top"						, string.Empty},
{ "whr_max"						, string.Empty},
		
{ "vsr"								,	string.Empty},
{ "VSR_min_limit"			, string.Empty},
{ "VSR_low_limit"			, string.Empty},
{ "VSR_top_limit"			, string.Empty},
{ "VSR_max_limit"			, string.Empty},

{ "whr_type"					,	string.Empty},
{ "whr_level"		  		,	string.Empty},
		
{ "vfa"								,	string.Empty},
{ "vfa_min"						, string.Empty},
{ "vfa_low"						, string.Empty},
{ "vfa_top"						, string.Empty},
{ "vfa_max"						, string.Empty},
		
{ "mvf_quantity"			,	string.Empty},

{ "msf_quantity"			,	string.Empty},
{ "sfm_top"						,	string.Empty},
		
{ "bcm_in_water"			,	string.Empty},
{ "icw_min"						, string.Empty},
{ "icw_low"						, string.Empty},
{ "icw_top"						, string.Empty},
{ "icw_max"						, string.Empty},
		
{ "bcm_out_water"			,	string.Empty},
{ "ecw_min"						, string.Empty},
{ "ecw_low"						, string.Empty},
{ "ecw_top"						, string.Empty},
{ "ecw_max"						, string.Empty},
				
{ "edema"							,	string.Empty},

{ "bujong_judge_min"	,	string.Empty},
{ "bujong_judge_low"	,	string.Empty},
{ "bujong_judge_top"	,	string.Empty},
{ "bujong_judge_max"	,	string.Empty},
{ "bujong_judge_opt_low"	,	string.Empty},
{ "bujong_judge_opt_top"	,	string.Empty},

{ "tbw_lbm"				    ,	string.Empty},
{ "tbw_lbm_low"				,	string.Empty},
{ "tbw_lbm_top"				,	string.Empty},
				
{ "fat_type"				    ,	string.Empty},

{ "fat_xy"				      ,	string.Empty},

{ "body_age"			      ,	string.Empty},
						
{ "bmr"						      ,	string.Empty},
		
{ "calory"						  ,	string.Empty},

{ "mbf_control_step"		  ,	string.Empty},

{ "bcm"				    ,	string.Empty},
{ "bcm_low"				,	string.Empty},
{ "bcm_top"				,	string.Empty},

{ "upperbody_balance_top",	string.Empty},
{ "upperbody_balance_std",	string.Empty},
{ "upperbody_balance_low",	string.Empty},
{ "lowerbody_balance_top",	string.Empty},
{ "lowerbody_balance_std",	string.Empty},
{ "lowerbody_balance_low",	string.Empty},

{ "weight_control_value",	string.Empty},
{ "muscle_control_value"	,	string.Empty},
{ "mbf_control_value"	,	string.Empty},
{ "lbm_control_value"	,	string.Empty},
{ "target_to_control",	string.Empty},
{ "control_guide_for_me",	string.Empty},
{ "week_time_for_calory",	string.Empty},

{ "fat",	string.Empty},
{ "fat_low",	string.Empty},
{ "fat_top",	string.Empty},

{ "waist_measurement",	string.Empty},

{ "vfa_05_year",	string.Empty},
{ "vfa_10_year",	string.Empty},
{ "vfa_15_year",	string.Empty},
{ "vfa_20_year",	string.Empty},

{ "bmr_05_year",	string.Empty},
{ "bmr_10_year",string.Empty},
{ "bmr_15_year",	string.Empty},
{ "bmr_20_year",	string.Empty},
							
/* EN 상세 데이터 */
{ "impedance"                 ,   string.Empty},

{ "left_hand_impedance_1k"    ,   string.Empty},
{ "right_hand_impedance_1k"   ,   string.Empty},
{ "left_foot_impedance_1k"    ,   string.Empty},
{ "right_foot_impedance_1k"   ,   string.Empty},
{ "trunk_impedance_1k"        ,   string.Empty},

{ "left_hand_impedance_5k"    ,   string.Empty},
{ "right_hand_impedance_5k"   ,   string.Empty},
{ "left_foot_impedance_5k"    ,   string.Empty},
{ "right_foot_impedance_5k"   ,   string.Empty},
{ "trunk_impedance_5k"        ,   string.Empty},

{ "left_hand_impedance_50k"   ,   string.Empty},
{ "right_hand_impedance_50k"  ,   string.Empty},
{ "left_foot_impedance_50k"   ,   string.Empty},
{ "right_foot_impedance_50k"  ,   string.Empty},
{ "trunk_impedance_50k"       ,   string.Empty},

{ "left_hand_impedance_250k"  ,   string.Empty},
{ "right_hand_impedance_250k" ,   string.Empty},
{ "left_foot_impedance_250k"  ,   string.Empty},
{ "right_foot_impedance_250k" ,   string.Empty},
{ "trunk_impedance_250k"      ,   string.Empty},

{ "left_hand_impedance_550k"  ,   string.Empty},
{ "right_hand_impedance_550k" ,   string.Empty},
{ "left_foot_impedance_550k"  ,   string.Empty},
{ "right_foot_impedance_550k" ,   string.Empty},
{ "trunk_impedance_550k"      ,   string.Empty},

{ "left_hand_impedance_1m"    ,   string.Empty},
{ "right_hand_impedance_1m"   ,   string.Empty},
{ "left_foot_impedance_1m"    ,   string.Empty},
{ "right_foot_impedance_1m"   ,   string.Empty},
{ "trunk_impedance_1m"        ,   string.Empty},
							
{ "left_hand_xc_1k"           ,   string.Empty},
{ "right_hand_xc_1k"          ,   string.Empty},
{ "left_foot_xc_1k"           ,   string.Empty},
{ "right_foot_xc_1k"          ,   string.Empty},
{ "trunk_xc_1k"               ,   string.Empty},

{ "left_hand_xc_5k"           ,   string.Empty},
{ "right_hand_xc_5k"          ,   string.Empty},
{ "left_foot_xc_5k"           ,   string.Empty},
{ "right_foot_xc_5k"          ,   string.Empty},
{ "trunk_xc_5k"               ,   string.Empty},

{ "left_hand_xc_50k"          ,   string.Empty},
{ "right_hand_xc_50k"         ,   string.Empty},
{ "left_foot_xc_50k"          ,   string.Empty},
{ "right_foot_xc_50k"         ,   string.Empty},
{ "trunk_xc_50k"              ,   string.Empty},

{ "left_hand_xc_250k"         ,   string.Empty},
{ "right_hand_xc_250k"        ,   string.Empty},
{ "left_foot_xc_250k"         ,   string.Empty},
{ "right_foot_xc_250k"        ,   string.Empty},
{ "trunk_xc_250k"             ,   string.Empty},

{ "left_hand_xc_550k"         ,   string.Empty},
{ "right_hand_xc_550k"        ,   string.Empty},
{ "left_foot_xc_550k"         ,   string.Empty},
{ "right_foot_xc_550k"        ,   string.Empty},
{ "trunk_xc_550k"             ,   string.Empty},

{ "left_hand_xc_1m"           ,   string.Empty},
{ "right_hand_xc_1m"          ,   string.Empty},
{ "left_foot_xc_1m"           ,   string.Empty},
{ "right_foot_xc_1m"          ,   string.Empty},
{ "trunk_xc_1m"               ,   string.Empty},

{ "right_hand_left_hand_pa_5k"       ,   string.Empty},
{ "right_hand_left_hand_pa_50k"      ,   string.Empty},
{ "right_hand_left_hand_pa_250k"     ,   string.Empty},

{ "right_hand_right_foot_pa_5k"   ,   string.Empty},
{ "right_hand_right_foot_pa_50k"  ,   string.Empty},
{ "right_hand_right_foot_pa_250k" ,   string.Empty},

{ "left_hand_left_foot_pa_5k"     ,   string.Empty},
{ "left_hand_left_foot_pa_50k"    ,   string.Empty},
{ "left_hand_left_foot_pa_250k"   ,   string.Empty},

{ "right_foot_left_foot_pa_5k"    ,   string.Empty},
{ "right_foot_left_foot_pa_50k"   ,   string.Empty},
{ "right_foot_left_foot_pa_250k"  ,   string.Empty},

{ "icf"                      ,   string.Empty},
{ "ecf"                      ,   string.Empty},
{ "beauty_weight"     ,   string.Empty},
{ "total_score"     ,   string.Empty},
{ "pa_quantity"     ,   string.Empty},

{ "left_hand_muscle"     		,   string.Empty},
{ "right_hand_muscle"    		,   string.Empty},
{ "left_foot_muscle"     		,   string.Empty},
{ "right_foot_muscle"    		,   string.Empty},
{ "trunk_muscle"         		,   string.Empty},

{ "part_hand_muscle_min"		,   string.Empty},
{ "part_hand_muscle_low"   	,   string.Empty},
{ "part_hand_muscle_top"    ,   string.Empty},
{ "part_hand_muscle_max"   	,   string.Empty},

{ "part_foot_muscle_min"   	,   string.Empty},
{ "part_foot_muscle_low"  	,   string.Empty},
{ "part_foot_muscle_top"    ,   string.Empty},
{ "part_foot_muscle_max"   	,   string.Empty},

{ "part_trunk_muscle_min"		,   string.Empty},
{ "part_trunk_muscle_low"   ,   string.Empty},
{ "part_trunk_muscle_top"   ,   string.Empty},
{ "part_trunk_muscle_max"   ,   string.Empty},

{ "slm_graph_percent"  			,   string.Empty},

{ "part_left_hand_slm_percent"  ,   string.Empty},
{ "part_right_hand_slm_percent" ,   string.Empty},
{ "part_left_foot_slm_percent"  ,   string.Empty},
{ "part_right_foot_slm_percent" ,   string.Empty},
{ "part_trunk_slm_percent"      ,   string.Empty},

							
{ "left_hand_edema_ecw"         ,   string.Empty},
{ "right_hand_edema_ecw"        ,   string.Empty},
{ "left_foot_edema_ecw"         ,   string.Empty},
{ "right_foot_edema_ecw"        ,   string.Empty},
{ "trunk_ecw"                   ,   string.Empty},

{ "left_hand_edema_ecf"         ,   string.Empty},
{ "right_hand_edema_ecf"        ,   string.Empty},
{ "left_foot_edema_ecf"         ,   string.Empty},
{ "right_foot_edema_ecf"        ,   string.Empty},
{ "trunk_ecf"                   ,   string.Empty},

{ "left_hand_bmf"               ,   string.Empty},
{ "right_hand_mbf"              ,   string.Empty},
{ "left_foot_mbf"               ,   string.Empty},
{ "right_foot_mbf"              ,   string.Empty},
{ "trunk_mbf"                   ,   string.Empty},

{ "part_right_hand_mbf_min"     ,   string.Empty},
{ "part_right_hand_mbf_low"     ,   string.Empty},
{ "part_right_hand_mbf_top"     ,   string.Empty},
{ "part_right_hand_mbf_max"     ,   string.Empty},

{ "part_right_foot_mbf_min"     ,   string.Empty},
{ "part_right_foot_mbf_low"     ,   string.Empty},
{ "part_right_foot_mbf_top"     ,   string.Empty},
{ "part_right_foot_mbf_max"     ,   string.Empty},

{ "part_trunk_mbf_min"          ,   string.Empty},
{ "part_trunk_mbf_low"          ,   string.Empty},
{ "part_trunk_mbf_top"          ,   string.Empty},
{ "part_trunk_mbf_max"          ,   string.Empty},

{ "part_left_hand_mbf_percent"  ,   string.Empty},
{ "part_right_hand_mbf_percent" ,   string.Empty},
{ "part_left_foot_mbf_percent"  ,   string.Empty},
{ "part_right_foot_mbf_percent" ,   string.Empty},
{ "part_trunk_mbf_percent"      ,   string.Empty},

{ "left_hand_water"             ,   string.Empty},
{ "rigth_hand_water"            ,   string.Empty},
{ "left_foot_water"             ,   string.Empty},
{ "right_foot_water"            ,   string.Empty},
{ "trunk_water"                 ,   string.Empty},

{ "part_left_hand_tbw_min"     	,   string.Empty},
{ "part_left_hand_tbw_low"    	,   string.Empty},
{ "part_left_hand_tbw_std"    	,   string.Empty},
{ "part_left_hand_tbw_top"    	,   string.Empty},
{ "part_left_hand_tbw_max"    	,   string.Empty},

{ "part_right_hand_tbw_min"   	,   string.Empty},
{ "part_right_hand_tbw_low"   	,   string.Empty},
{ "part_right_hand_tbw_std"   	,   string.Empty},
{ "part_right_hand_tbw_top"   	,   string.Empty},
{ "part_right_hand_tbw_max"   	,   string.Empty},

{ "part_left_foot_tbw_min"     	,   string.Empty},
{ "part_left_foot_tbw_low"     	,   string.Empty},
{ "part_left_foot_tbw_std"    	,   string.Empty},
{ "part_left_foot_tbw_top"     	,   string.Empty},
{ "part_left_foot_tbw_max"     	,   string.Empty},

{ "part_right_foot_tbw_min"    	,   string.Empty},
{ "part_right_foot_tbw_low"    	,   string.Empty},
{ "part_right_foot_tbw_std"    	,   string.Empty},
{ "part_right_foot_tbw_top"    	,   string.Empty},
{ "part_right_foot_tbw_max"    	,   string.Empty},

{ "part_trunk_tbw_min"  	      ,   string.Empty},
{ "part_trunk_tbw_low"  	      ,   string.Empty},
{ "part_trunk_tbw_std"  	      ,   string.Empty},
{ "part_trunk_tbw_top"  	      ,   string.Empty},
{ "part_trunk_tbw_max"  	      ,   string.Empty},

{ "part_left_hand_icw"          ,   string.Empty},
{ "part_right_hand_icw"         ,   string.Empty},
{ "part_left_foot_icw"          ,   string.Empty},
{ "part_right_foot_icw"         ,   string.Empty},
{ "part_trunk_icw"              ,   string.Empty},

{ "part_left_hand_icw_min"      ,   string.Empty},
{ "part_left_hand_icw_low"      ,   string.Empty},
{ "part_left_hand_icw_std"      ,   string.Empty},
{ "part_left_hand_icw_top"      ,   string.Empty},
{ "part_left_hand_icw_max"      ,   string.Empty},

{ "part_right_hand_icw_min"     ,   string.Empty},
{ "part_right_hand_icw_low"     ,   string.Empty},
{ "part_right_hand_icw_std"     ,   string.Empty},
{ "part_right_hand_icw_top"     ,   string.Empty},
{ "part_right_hand_icw_max"     ,   string.Empty},

{ "part_left_foot_icw_min"      ,   string.Empty},
{ "part_left_foot_icw_low"      ,   string.Empty},
{ "part_left_foot_icw_std"      ,   string.Empty},
{ "part_left_foot_icw_top"      ,   string.Empty},
{ "part_left_foot_icw_max"      ,   string.Empty},

{ "part_right_foot_icw_min"     ,   string.Empty},
{ "part_right_foot_icw_low"     ,   string.Empty},
{ "part_right_foot_icw_std"     ,   string.Empty},
{ "part_right_foot_icw_top"     ,   string.Empty},
{ "part_right_foot_icw_max"     ,   string.Empty},

{ "part_trunk_icw_min"          ,   string.Empty},
{ "part_trunk_icw_low"          ,   string.Empty},
{ "part_trunk_icw_std"          ,   string.Empty},
{ "part_trunk_icw_top"          ,   string.Empty},
{ "part_trunk_icw_max"          ,   string.Empty},

{ "part_left_hand_ecw"          ,   string.Empty},
{ "part_right_hand_ecw"         ,   string.Empty},
{ "part_left_foot_ecw"          ,   string.Empty},
{ "part_right_foot_ecw"         ,   string.Empty},
{ "part_trunk_ecw"              ,   string.Empty},

{ "part_left_hand_ecw_min"      ,   string.Empty},
{ "part_left_hand_ecw_low"      ,   string.Empty},
{ "part_left_hand_ecw_std"      ,   string.Empty},
{ "part_left_hand_ecw_top"      ,   string.Empty},
{ "part_left_hand_ecw_max"      ,   string.Empty},

{ "part_right_hand_ecw_min"     ,   string.Empty},
{ "part_right_hand_ecw_low"     ,   string.Empty},
{ "part_right_hand_ecw_std"     ,   string.Empty},
{ "part_right_hand_ecw_top"     ,   string.Empty},
{ "part_right_hand_ecw_max"     ,   string.Empty},

{ "part_left_foot_ecw_min"      ,   string.Empty},
{ "part_left_foot_ecw_low"      ,   string.Empty},
{ "part_left_foot_ecw_std"      ,   string.Empty},
{ "part_left_foot_ecw_top"      ,   string.Empty},
{ "part_left_foot_ecw_max"      ,   string.Empty},

{ "part_right_foot_ecw_min"     ,   string.Empty},
{ "part_right_foot_ecw_low"     ,   string.Empty},
{ "part_right_foot_ecw_std"     ,   string.Empty},
{ "part_right_foot_ecw_top"     ,   string.Empty},
{ "part_right_foot_ecw_max"     ,   string.Empty},

{ "part_trunk_ecw_min"          ,   string.Empty},
{ "part_trunk_ecw_low"          ,   string.Empty},
{ "part_trunk_ecw_std"          ,   string.Empty},
{ "part_trunk_ecw_top"          ,   string.Empty},
{ "part_trunk_ecw_max"          ,   string.Empty},

{ "left_hand_lbm"               ,   string.Empty},
{ "right_hand_lbm"              ,   string.Empty},
{ "left_foot_lbm"               ,   string.Empty},
{ "right_foot_lbm"              ,   string.Empty},
{ "trunk_lbm"                   ,   string.Empty},

{ "lbm_hand_min"                ,   string.Empty},
{ "lbm_hand_low"                ,   string.Empty},
{ "lbm_hand_top"                ,   string.Empty},
{ "lbm_hand_max"                ,   string.Empty},

{ "lbm_foot_min"                ,   string.Empty},
{ "lbm_foot_low"                ,   string.Empty},
{ "lbm_foot_top"                ,   string.Empty},
{ "lbm_foot_max"                ,   string.Empty},

{ "lbm_trunk_min"               ,   string.Empty},
{ "lbm_trunk_low"               ,   string.Empty},
{ "lbm_trunk_top"               ,   string.Empty},
{ "lbm_trunk_max"               ,   string.Empty},

{ "mode"                        ,   string.Empty},
                                    
{ "protein_grade"               ,   string.Empty},           
{ "mineral_grade"              ,   string.Empty},            
{ "lbm_grade"                   ,   string.Empty},          
{ "bujong_judge"               ,   string.Empty},        
{ "muscle_grade_i"            ,   string.Empty},           
{ "mbf_grade_i"                 ,   string.Empty},          

{ "practical_tbw_under"        ,   string.Empty},           
{ "practical_tbw_top"           ,   string.Empty},        
{ "practical_protein_under"     ,   string.Empty},             
{ "practical_protein_top"     ,   string.Empty},             
{ "practical_mineral_under"   ,   string.Empty},               
{ "practical_mineral_top"      ,   string.Empty},            
{ "practical_bodyfat_under"   ,   string.Empty},               
{ "practical_bodyfat_top"     ,   string.Empty},             
                                    
{ "kiko_kids_state_ext"        ,   string.Empty},        
{ "Kiko_fatXY_ext"             ,   string.Empty},  
				      
{ "weight_for_kiko"     ,   string.Empty},
{ "height_for_kiko"     ,   string.Empty},
						   
{ "sys"                            ,   string.Empty},
{ "mean"                           ,   string.Empty},
{ "dias"                           ,   string.Empty},
{ "pulse"                          ,   string.Empty},
{ "prp"                            ,   string.Empty},
{ "sys_se"                         ,   string.Empty},
{ "mean_se"                        ,   string.Empty},
{ "dias_se"                        ,   string.Empty},
                                       
{ "bca_main_set"      ,   string.Empty},
{ "dex_mode"          ,   string.Empty},
{ "bmr_mode"          ,   string.Empty},

{ "IsKgLb"						 ,   string.Empty},
{ "IsQRCode"					 ,   string.Empty},
{ "IsPA"							 ,   string.Empty},
{ "IsTotalScore"			 ,   string.Empty},
{ "jnc7_who"					 ,   string.Empty},
                                         
{ "IsSecondPage"     ,   string.Empty}     
							
                                         };
						// No field holds this instance, so nothing is cached between calls.
						return te;
    }

	/// <summary>
	/// 장비 통신 두번째 프로토콜 리스트
	/// </summary>
    public Dictionary<string, string> fuGetMachineProtocol_Second()
    {
			// This model fills only the first protocol list. The second through tenth lists each
			// return a new empty dictionary rather than null, so callers can enumerate or look up
			// keys without a null check; TryGetValue simply returns false.
			Dictionary<string, string> te = new Dictionary<string, string>
											         {
											                   	
											         };
			return te;
    }

	/// <summary>
	/// 장비 통신 세번째 프로토콜 리스트
	/// </summary>
	public Dictionary<string, string> fuGetMachineProtocol_Third()
	{
		Dictionary<string, string> te = new Dictionary<string, string>
												 {
											                   	
												 };
		return te;
	}

	/// <summary>
	/// 장비 통신 네번째 프로토콜 리스트
	/// </summary>
    public Dictionary<string, string> fuGetMachineProtocol_Fourth()
    {
        Dictionary<string, string> te = new Dictionary<string, string>
                                         {
											                   	
                                         };
        return te;
    }

	/// <summary>
	/// 장비 통신 5번째 프로토콜 리스트
	/// </summary>
	public Dictionary<string, string> fuGetMachineProtocol_5th()
	{
		Dictionary<string, string> te = new Dictionary<string, string>
												 {
											                   	
												 };
		return te;
	}

	/// <summary>
	/// 장비 통신 6번째 프로토콜 리스트
	/// </summary>
	public Dictionary<string, string> fuGetMachineProtocol_6th()
	{
		Dictionary<string, string> te = new Dictionary<string, string>
												 {
											                   	
                        };
		return te;
	}

    /// <summary>
	/// 장비 통신 7번째 프로토콜 리스트
	/// </summary>
    public Dictionary<string, string> fuGetMachineProtocol_7th()
    {
        // An empty dictionary, like the lists above, so an unconditional loop over it runs zero
        // times.
        Dictionary<string, string> te = new Dictionary<string, string>();
        return te;
    }

    /// <summary>
    /// 장비 통신 8번째 프로토콜 리스트
    /// </summary>
    public Dictionary<string, string> fuGetMachineProtocol_8th()
    {
        Dictionary<string, string> te = new Dictionary<string, string>();
        return te;
    }

    /// <summary>
    /// 장비 통신 9번째 프로토콜 리스트
    /// </summary>
    public Dictionary<string, string> fuGetMachineProtocol_9th()
    {
        Dictionary<string, string> te = new Dictionary<string, string>();
        return te;
    }

    /// <summary>
    /// 장비 통신 10번째 프로토콜 리스트
    /// </summary>
    public Dictionary<string, string> fuGetMachineProtocol_10th()
    {
        Dictionary<string, string> te = new Dictionary<string, string>();
        return te;
    }
		
	/// <summary>
	/// 장비에서 Interface로 넘어오는 프로토콜.
	/// </summary>
	public string[] fuGetInterfaceProtocol_kids()
	{         
		// An empty array rather than null, so a loop over it runs zero times and Length is 0.
		string[] teRowText = new string[]{

                         };
		return teRowText;
	}  
}
}
