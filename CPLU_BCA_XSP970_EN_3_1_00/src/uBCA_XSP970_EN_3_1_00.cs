/*
 * Supplies the fixed profile of one body composition analyzer model to code that works through the
 * iDEVICE interface. The profile covers region and model strings, language, input limits, option
 * switches, serial settings for two ports, print and logo sizes, and the key sets for measurement
 * data and server transfer. Almost every member is a get-only property returning a literal, so
 * each read gives the same value; the two COM port numbers are the exceptions, with setters over
 * fields. The constructor keeps the two objects it is given and may replace the language object
 * with one loaded for de_opt_language. The protocol methods build a new collection on every call,
 * so a caller can fill or change the result without affecting later calls.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO.Ports;
using ZENNENIX;
using PRIRENOR;
using TALVITEC;
using CPLI_DEVICE;

namespace CPLU_BCA_XSP970_EN_3_1_00
{
    public sealed partial class uBCA_XSP970_EN_3_1_00 : iDEVICE
    {
        /// <summary>
        /// Set from the constructor's first argument, and the constructor then calls fuIsAssigned
        /// and fuLoadFromDBSetLangLibrary on it, so it has to be assigned before the language check
        /// runs.
        /// </summary>
        uUCOM m_UCOM;
        /// <summary>
        /// Starts as the constructor's m_TempLang but is overwritten with the result of
        /// fuLoadFromDBSetLangLibrary when fuIsAssigned returns false for it, so after construction
        /// it need not be the object the caller passed in.
        /// </summary>
        uLANG m_LANG;

        /// <summary>
        /// 인증받기 전으로 남아 있는 코드
        /// 특별히 예외를 두어 일정건수 만큼 인증 받기 전에 쓸수 있도록 만들었던 것이다.
        /// </summary>
        bool _IsMachineCertification = false;

        #region 지역
        /// <summary>
        /// Fixed region string that matches the suffix of the namespace and class name, but it is a
        /// separate literal, so renaming the class does not change what this returns.
        /// </summary>
        public string ds_opt_region { get { return "BCA_XSP970_EN_3_1_00"; } }
        #endregion 지역

        #region 설비명
        /// <summary>
        /// Model name returned as a literal with no backing field; every read yields the same
        /// two-letter string.
        /// </summary>
        public string ds_opt_machinename { get { return "ME"; } }
        #endregion 설비명

        #region de_opt_language
        /// <summary>
        /// Fixed to KOR, and the constructor passes this value to fuLoadFromDBSetLangLibrary, so
        /// changing it here changes which language library is loaded whenever the passed language
        /// object is not reported as assigned.
        /// </summary>
        public enm_LANGuage de_opt_language { get { return enm_LANGuage.KOR; } }
        #endregion de_opt_language

        #region 체질량 적용 (de_opt_Apply_BMI)
        /// <summary>
        /// Selects enm_BMI.INTERNAL_DH; like the other options it is a constant with no field or
        /// setter, so it cannot be switched at run time through this class.
        /// </summary>
        public enm_BMI de_opt_Apply_BMI { get { return enm_BMI.INTERNAL_DH; } }
        #endregion 체질량 적용 (de_opt_Apply_BMI)

        #region 최소나이 (dn_opt_min_age)
        /// <summary>
        /// Age bounds are reported as 1 and 99; this class only hands them out and applies no range
        /// check of its own, so enforcing them is left to whoever reads them.
        /// </summary>
        public int dn_opt_min_age { get { return 1; } }
        #endregion 최소나이 (dn_opt_min_age)

        #region 최대나이 (dn_opt_max_age)
        /// <summary>
        /// Upper partner of dn_opt_min_age; nothing here ties the two together, so an edit must
        /// keep the maximum above the minimum by hand.
        /// </summary>
        public int dn_opt_max_age { get { return 99; } }
        #endregion 최대나이 (dn_opt_max_age)

        #region 최소키 (dn_opt_min_height)
        /// <summary>
        /// Height bounds are 50 and 220 with no unit stated here; dn_opt_UnitMode returns 0 and
        /// this class converts nothing, so the limits are handed out exactly as written.
        /// </summary>
        public int dn_opt_min_height { get { return 50; } }
        #endregion 최소키 (dn_opt_min_height)

        #region 최대키 (dn_opt_max_height)
        /// <summary>
        /// Upper height bound; as with the age pair, no code here keeps it above dn_opt_min_height.
        /// </summary>
        public int dn_opt_max_height { get { return 220; } }
        #endregion 최대키 (dn_opt_max_height)

        #region 최소몸무게 (dn_opt_min_weight)
        /// <summary>
        /// Weight bounds are 10 and 270, again plain literals that the class does not check against
        /// any input.
        /// </summary>
        public int dn_opt_min_weight { get { return 10; } }
        #endregion 최소몸무게 (dn_opt_min_weight)

        #region 최대몸무게 (dn_opt_max_weight)
        /// <summary>
        /// Upper weight bound; the pair gives a span of 260 between the two reported limits.
        /// </summary>
        public int dn_opt_max_weight { get { return 270; } }
        #endregion 최대몸무게 (dn_opt_max_weight)

        #region 아이디 사용
        /// <summary>
        /// Unlike the 0 and 1 values around it, this returns 20, and dn_opt_Use_NAME_Number below
        /// returns 25; what those numbers control is decided by the consumer, not here.
        /// </summary>
        public int dn_opt_Use_ID_Number { get { return 20; } }
        #endregion 아이디 사용

        #region 이름 사용
        /// <summary>
        /// Returns 25, a value distinct from the 20 of dn_opt_Use_ID_Number, so the two are not
        /// interchangeable switches.
        /// </summary>
        public int dn_opt_Use_NAME_Number { get { return 25; } }
        #endregion 이름 사용

        #region 한국나이 적용
        /// <summary>
        /// Returns 1; the age limits above are fixed literals and do not change with this value.
        /// </summary>
        public int dn_opt_KorAgeApply { get { return 1; } }
        #endregion 한국나이 적용

        #region 인터페이스 사용
        /// <summary>
        /// Returns 1; fuGetInterfaceProtocol_adult further down supplies a populated name list
        /// while fuGetInterfaceProtocol_kids supplies an empty one, regardless of this value.
        /// </summary>
        public int dn_opt_Interface { get { return 1; } }
        #endregion 인터페이스 사용

        #region 캐릭터 아이디 사용 (dn_opt_Char_ID_Used)
        /// <summary>
        /// Returns 1; like every option getter in this class it is recomputed from the literal on
        /// each read, so there is no cached state to reset.
        /// </summary>
        public int dn_opt_Char_ID_Used { get { return 1; } }
        #endregion 캐릭터 아이디 사용 (dn_opt_Char_ID_Used)

        #region uSB 모드 (dn_opt_USB_Mode)
        /// <summary>
        /// Returns 1; the serial settings below are still fully specified for both COM ports
        /// whatever this value is.
        /// </summary>
        public int dn_opt_USB_Mode { get { return 1; } }
        #endregion uSB 모드 (dn_opt_USB_Mode)

        #region 키와 허리둘레 VSR용 키오 표시 (dn_opt_Kiko_WHR_VSR_Display)
        /// <summary>
        /// Both Kiko display options return 0, yet fuGetMachineProtocol still lists
        /// kiko_kids_state_ext, Kiko_fatXY_ext, weight_for_kiko and height_for_kiko, so the data
        /// template carries those slots regardless of these switches.
        /// </summary>
        public int dn_opt_Kiko_WHR_VSR_Display { get { return 0; } }
        #endregion 키와 허리둘레 VSR용 키오 표시 (dn_opt_Kiko_WHR_VSR_Display)

        #region 키오용 키와 몸무개 표시 (dn_opt_Kiko_Display)
        /// <summary>
        /// Second Kiko display switch, also 0; see the note on dn_opt_Kiko_WHR_VSR_Display for how
        /// it relates to the protocol keys.
        /// </summary>
        public int dn_opt_Kiko_Display { get { return 0; } }
        #endregion 키오용 키와 몸무개 표시 (dn_opt_Kiko_Display)

        #region 엑셀 사용 (dn_opt_UseExcel)
        /// <summary>
        /// Returns 1; as an int rather than a bool, callers compare it against numbers, so any new
        /// value must be one the consumer recognises.
        /// </summary>
        public int dn_opt_UseExcel { get { return 1; } }
        #endregion 엑셀 사용 (dn_opt_UseExcel)

        #region 결과지 종류 (dn_opt_Result_Paper)
        /// <summary>
        /// Returns 1 for the result paper kind; the print file names further down come in three
        /// page sets, and this getter does not pick among them itself.
        /// </summary>
        public int dn_opt_Result_Paper { get { return 1; } }
        #endregion 결과지 종류 (dn_opt_Result_Paper)

        #region 단위 모드 (dn_opt_UnitMode)
        /// <summary>
        /// Returns 0; fuGetMachineProtocol also has an IsKgLb key, but this class does not link the
        /// two, so any tie between them lives in the consumer.
        /// </summary>
        public int dn_opt_UnitMode { get { return 0; } }
        #endregion 단위 모드 (dn_opt_UnitMode)

        #region 옵션 체지방률 3% (dn_opt_OptionPBF3)
        /// <summary>
        /// Both body fat percentage options return 1, and the 3% / 7.5% comparison print and
        /// thumbnail flags, bPrintOpton_1 and bPrintOpton_2, both return true; all four are
        /// separate literals.
        /// </summary>
        public int dn_opt_OptionPBF3 { get { return 1; } }
        #endregion 옵션 체지방률 3% (dn_opt_OptionPBF3)

        #region 옵션 체지방률 7.5% (dn_opt_OptionPBF75)
        /// <summary>
        /// Second of the paired PBF options; it is set independently of dn_opt_OptionPBF3 even
        /// though both return 1 here.
        /// </summary>
        public int dn_opt_OptionPBF75 { get { return 1; } }
        #endregion 옵션 체지방률 7.5% (dn_opt_OptionPBF75)

        #region 옵션 바코드 (dn_opt_OptionBarcode)
        /// <summary>
        /// Returns 0; no key in fuGetMachineProtocol is named for a barcode, so the template is the
        /// same whether or not this is switched on.
        /// </summary>
        public int dn_opt_OptionBarcode { get { return 0; } }
        #endregion 옵션 바코드 (dn_opt_OptionBarcode)

        #region 허리둘레 측정 표시 여부 (dn_opt_Waist_Display)
        /// <summary>
        /// Returns 1, and fuGetMachineProtocol includes a waist_measurement key, so the slot for
        /// that value is always present in the template.
        /// </summary>
        public int dn_opt_Waist_Display { get { return 1; } }
        #endregion 허리둘레 측정 표시 여부 (dn_opt_Waist_Display)

        #region vsr 표시 기준 선택 (dn_opt_TargetPbfMode)
        /// <summary>
        /// Returns 0; the template keeps vsr and its four VSR limit keys whatever mode is returned
        /// here, and note those limit keys begin with upper-case VSR while vsr itself is
        /// lower-case.
        /// </summary>
        public int dn_opt_TargetPbfMode { get { return 0; } }
        #endregion vsr 표시 기준 선택 (dn_opt_TargetPbfMode)

        #region 격투기 선수 모드 (dn_opt_WrestlerMode)
        /// <summary>
        /// Returns 0; like its neighbours, a plain literal with no effect inside this class.
        /// </summary>
        public int dn_opt_WrestlerMode { get { return 0; } }
        #endregion 격투기 선수 모드 (dn_opt_WrestlerMode)

        #region 사용하중 100% 체중사용 (dn_opt_UsedWeight)
        /// <summary>
        /// Returns 0; a fixed value read by the consumer, not used by any code shown in this class.
        /// </summary>
        public int dn_opt_UsedWeight { get { return 0; } }
        #endregion 사용하중 100% 체중사용 (dn_opt_UsedWeight)

        #region 체중 모드 (dn_opt_calcWeight)
        /// <summary>
        /// This getter and the following dn_opt_calc and dn_opt_CALC getters all return 0 in this
        /// profile; each is its own literal, so switching one calculation mode means editing only
        /// that getter.
        /// </summary>
        public int dn_opt_calcWeight { get { return 0; } }
        #endregion 체중 모드 (dn_opt_calcWeight)

        #region 제지방 모드 (dn_opt_calcLBM)
        public int dn_opt_calcLBM { get { return 0; } }
        #endregion 제지방 모드 (dn_opt_calcLBM)

        #region 근육량 모드 (dn_opt_calcSLM)
        public int dn_opt_calcSLM { get { return 0; } }
        #endregion 근육량 모드 (dn_opt_calcSLM)

        #region 수분 모드 (dn_opt_calcTBW)
        public int dn_opt_calcTBW { get { return 0; } }
        #endregion 수분 모드 (dn_opt_calcTBW)

        #region 단백질 모드 (dn_opt_calcPROTEIN)
        public int dn_opt_calcPROTEIN { get { return 0; } }
        #endregion 단백질 모드 (dn_opt_calcPROTEIN)

        #region 무기질 모드 (dn_opt_calcMINERAL)
        public int dn_opt_calcMINERAL { get { return 0; } }
        #endregion 무기질 모드 (dn_opt_calcMINERAL)

        #region 체지방 모드 (dn_opt_calcBODYFAT)
        /// <summary>
        /// Body fat mode, 0 like the rest of the calculation modes; no shared default exists, so
        /// each must be changed separately.
        /// </summary>
        public int dn_opt_calcBODYFAT { get { return 0; } }
        #endregion 체지방 모드 (dn_opt_calcBODYFAT)

        #region 체지방율 모드 (dn_opt_calcPBFRATE)
        public int dn_opt_calcPBFRATE { get { return 0; } }
        #endregion 체지방율 모드 (dn_opt_calcPBFRATE)

        #region 부위근육량 모드 (dn_opt_calcSLM_PART)
        public int dn_opt_calcSLM_PART { get { return 0; } }
        #endregion 부위근육량 모드 (dn_opt_calcSLM_PART)

        #region 부위제지방 모드 (dn_opt_calcLBM_PART)
        public int dn_opt_calcLBM_PART { get { return 0; } }
        #endregion 부위제지방 모드 (dn_opt_calcLBM_PART)

        #region 세포량 모드 (dn_opt_calcBCM)
        public int dn_opt_calcBCM { get { return 0; } }
        #endregion 세포량 모드 (dn_opt_calcBCM)

        #region 골격근량 모드 (dn_opt_calcBONESLIM)
        public int dn_opt_calcBONESLIM { get { return 0; } }
        #endregion 골격근량 모드 (dn_opt_calcBONESLIM)

        #region BMI 모드 (dn_opt_calcBMI)
        /// <summary>
        /// BMI mode is 0 here, separate from de_opt_Apply_BMI, which returns an enm_BMI value
        /// rather than an int.
        /// </summary>
        public int dn_opt_calcBMI { get { return 0; } }
        #endregion BMI 모드 (dn_opt_calcBMI)

        #region CALC 체지량 모드 (dn_opt_CALCMBF)
        public int dn_opt_CALCMBF { get { return 0; } }
        #endregion CALC 체지량 모드 (dn_opt_CALCMBF)

        #region CALC 부위 판정 모드 (dn_opt_CALCPART_JUDGE)
        /// <summary>
        /// Last of the calculation mode getters; all from dn_opt_calcWeight down to here return 0.
        /// </summary>
        public int dn_opt_CALCPART_JUDGE { get { return 0; } }
        #endregion CALC 부위 판정 모드 (dn_opt_CALCPART_JUDGE)

        #region com1포트 번호 (dn_opt_com1_port)
        /// <summary>
        /// 설비결과가 들어오는 COM포트 번호
        /// </summary>
        public int dn_opt_com1_port { get { return _dn_opt_com1_port; } set { _dn_opt_com1_port = value; } }
        /// <summary>
        /// Backing field for dn_opt_com1_port, starting at 1; _dn_opt_com2_port also starts at 1,
        /// so both ports report the same number until a caller assigns one through its setter.
        /// </summary>
        int _dn_opt_com1_port = 1;
        #endregion com1포트 번호 (dn_opt_com1_port)

        #region com1포트 baudrate (dn_opt_com1_baudrate)
        /// <summary>
        /// The results line runs at 38400 baud with 8 data bits, no parity and one stop bit: 1
        /// start + 8 data + 1 stop = 10 bits per byte, about 3840 bytes per second.
        /// </summary>
        public int dn_opt_com1_baudrate { get { return 38400; } }
        #endregion com1포트 baudrate (dn_opt_com1_baudrate)

        #region com1포트 databit (dn_opt_com1_databit)
        /// <summary>
        /// Eight data bits on both ports; only parity, stop bits and baud rate differ between com1
        /// and com2.
        /// </summary>
        public int dn_opt_com1_databit { get { return 8; } }
        #endregion com1포트 databit (dn_opt_com1_databit)

        #region com1포트 parity (de_opt_com1_parity)
        /// <summary>
        /// Parity.None and StopBits.One here differ from com2's Parity.Even and StopBits.Two, so
        /// the two ports need separate settings even though both default to port number 1.
        /// </summary>
        public Parity de_opt_com1_parity { get { return Parity.None; } }
        #endregion com1포트 parity (de_opt_com1_parity)

        #region com1포트 stopbit (de_opt_com1_stopbit)
        /// <summary>
        /// One stop bit on the results line, against two on the command line below.
        /// </summary>
        public StopBits de_opt_com1_stopbit { get { return StopBits.One; } }
        #endregion com1포트 stopbit (de_opt_com1_stopbit)

        #region com2포트 번호 (dn_opt_com2_port)
        /// <summary>
        /// 설비명령을보내는 COM포트
        /// </summary>
        public int dn_opt_com2_port { get { return _dn_opt_com2_port; } set { _dn_opt_com2_port = value; } }
        /// <summary>
        /// Backing field for dn_opt_com2_port, starting at 1, the same default as
        /// _dn_opt_com1_port; the setter stores any int without checking it.
        /// </summary>
        int _dn_opt_com2_port = 1;
        #endregion com2포트 번호 (dn_opt_com2_port)

        #region com2포트 baudrate (dn_opt_com2_baudrate)
        /// <summary>
        /// The command line runs at 1200 baud with 8 data bits, even parity and two stop bits: 1
        /// start + 8 + 1 parity + 2 stop = 12 bits per byte, about 100 bytes per second, roughly 38
        /// times fewer bytes per second than com1.
        /// </summary>
        public int dn_opt_com2_baudrate { get { return 1200; } }
        #endregion com2포트 baudrate (dn_opt_com2_baudrate)

        #region com2포트 databit (dn_opt_com2_databit)
        /// <summary>
        /// Eight data bits, matching com1; with Parity.Even each byte also carries a parity bit on
        /// top of these.
        /// </summary>
        public int dn_opt_com2_databit { get { return 8; } }
        #endregion com2포트 databit (dn_opt_com2_databit)

        #region com2포트 parity (de_opt_com2_parity)
        /// <summary>
        /// Even parity applies only to com2; com1 uses Parity.None.
        /// </summary>
        public Parity de_opt_com2_parity { get { return Parity.Even; } }
        #endregion com2포트 parity (de_opt_com2_parity)

        #region com2포트 stopbit (de_opt_com2_stopbit)
        /// <summary>
        /// Two stop bits, which lengthen each com2 byte to 12 bit times as in the baud rate note
        /// above.
        /// </summary>
        public StopBits de_opt_com2_stopbit { get { return StopBits.Two; } }
        #endregion com2포트 stopbit (de_opt_com2_stopbit)

        #region 측정기 타입 (de_opt_machine_type)
        /// <summary>
        /// Reports enm_MachineType.BCA; this matches the BCA in the namespace and class name but is
        /// returned on its own, not derived from them.
        /// </summary>
        public enm_MachineType de_opt_machine_type { get { return enm_MachineType.BCA; } }
        #endregion 측정기 타입 (de_opt_machine_type)

        #region 회원등록화면 만들때 필요한 사진사이즈(가로)
        /// <summary>
        /// 224
        /// </summary>
        public int nMemberFileWidth { get { return 224; } }
        #endregion 회원등록화면 만들때 필요한 사진사이즈(가로)

        #region 회원등록화면 만들때 필요한 사진사이즈(세로)
        /// <summary>
        /// 24
        /// </summary>
        public int nMemberFileHeight { get { return 24; } }
        #endregion 회원등록화면 만들때 필요한 사진사이즈(세로)

        #region logo파일사이즈
        /// <summary>
        /// 2590 equals 296 × 70 / 8, that is 20720 pixels packed eight per byte, using the logo
        /// width and height below; the three are separate literals, so changing either dimension
        /// changes that product without changing this value.
        /// </summary>
        public int nLogoFileSize { get { return 2590; } }
        #endregion logo파일사이즈

        #region 로고 파일 사이즈 (296)
        /// <summary>
        /// 로고 파일 사이즈 (296)
        /// </summary>
        public int nLogoFileWidth { get { return 296; } }
        #endregion 로고 파일 사이즈 (296)

        #region 로고 파일 사이즈 (70)
        /// <summary>
        /// 로고 파일 사이즈 (70)
        /// </summary>
        public int nLogoFileHeight { get { return 70; } }
        #endregion 로고 파일 사이즈 (70)

        #region 한픽셀 값(흑백1)
        /// <summary>
        /// 한픽셀 값(흑백1).
        /// </summary>
        public byte byteOnePixelValue { get { return 1; } }
        #endregion 한픽셀 값(흑백1)

        #region 3%, 7.5% 체지방률 비교 프린트 출력 여부 (true)
        /// <summary>
        /// bool bPrintOpton_1 = true;
        ///3%, 7.5% 체지방률 비교 프린트 출력 여부.
        /// </summary>
        public bool bPrintOpton_1 { get { return true; } }
        #endregion 3%, 7.5% 체지방률 비교 프린트 출력 여부 (true)

        #region 3%, 7.5% 체지방률 비교 측정 결과 화면 썸네일 표시 여부 (true)
        /// <summary>
        /// bool bPrintOpton_2 = true;
        ///3%, 7.5% 체지방률 비교 측정 결과 화면 썸네일 표시 여부.
        /// </summary>
        public bool bPrintOpton_2 { get { return true; } }
        #endregion 3%, 7.5% 체지방률 비교 측정 결과 화면 썸네일 표시 여부 (true)

        #region 약식 측정 결과 인쇄물 인쇄 담당자 표시 여부 (false)
        /// <summary>
        /// bool bPrintOpton_3 = false;
        ///약식 측정 결과 인쇄물 인쇄 담당자 표시 여부.
        /// </summary>
        public bool bPrintOpton_3 { get { return false; } }
        #endregion 약식 측정 결과 인쇄물 인쇄 담당자 표시 여부 (false)

        #region 보디 스탯 스터디 인쇄 패널1 (false)
        /// <summary>
        /// bool bPrintOpton_4 = false;
        ///보디 스탯 스터디 인쇄 패널1표시 여부.
        /// </summary>
        public bool bPrintOpton_4 { get { return false; } }
        #endregion 보디 스탯 스터디 인쇄 패널1 (false)

        #region 보디 스탯 스터디 인쇄 출력 옵션, 대표님 배려로 프린트 옵션 Flag를 수정해서, 라이브러리를 재생성 하지 않고도 연구전용 출력물로 출력되게 만듦. (false)
        /// <summary>
        /// bool bPrintOpton_5 = false;
        ///보디 스탯 스터디 인쇄 출력 옵션, 대표님 배려로 프린트 옵션 Flag를 수정해서, 라이브러리를 재생성 하지 않고도 연구전용 출력물로 출력되게 만듦.
        /// </summary>
        public bool bPrintOpton_5 { get { return false; } }
        #endregion 보디 스탯 스터디 인쇄 출력 옵션, 대표님 배려로 프린트 옵션 Flag를 수정해서, 라이브러리를 재생성 하지 않고도 연구전용 출력물로 출력되게 만듦. (false)

        #region 스터디 인쇄물 SD1 (false)
        /// <summary>
        /// bool bStudyPanel_1 = false;
        ///스터디 인쇄물 SD1.
        /// </summary>
        public bool bStudyPanel_1 { get { return false; } }
        #endregion 스터디 인쇄물 SD1 (false)

        #region 스터디 인쇄물 SD2 (false)
        /// <summary>
        /// bool bStudyPanel_2 = false;
        /// 스터디 인쇄물 SD2.
        /// </summary>
        public bool bStudyPanel_2 { get { return false; } }
        #endregion 스터디 인쇄물 SD2 (false)

        #region 스터디 인쇄물 SD3 (false)
        /// <summary>
        /// bool bStudyPanel_3 = false;
        /// 스터디 인쇄물 SD3.
        /// </summary>
        public bool bStudyPanel_3 { get { return false; } }
        #endregion 스터디 인쇄물 SD3 (false)

        #region 연구용인지 여부
        /// <summary>
        /// 연구용인지 여부
        /// </summary>
        public bool IsMachineCertification { get { return _IsMachineCertification; } }
        #endregion

        /// <summary>
        /// 프린트 파일 이름1 (X SCAN 970 MAIN.wmf)
        /// </summary>
        string sPrintColorPage1 = "X SCAN 970 MAIN.wmf";

        /// <summary>
        /// 프린트 파일 이름1_BLACK (X SCAN 970 MAIN BLACK.wmf)
        /// </summary>
        string sPrintBlackPage1 = "X SCAN 970 MAIN BLACK.wmf";

        /// <summary>
        /// 프린트 파일 이름1_PREIVEW (X SCAN 970 MAIN.jpg)
        /// </summary>
        string sPrintPreviewPage1 = "X SCAN 970 MAIN.jpg";

        /// <summary>
        /// 프린트 파일 이름2 (X SCAN 970 SECOND.wmf)
        /// </summary>
        string sPrintColorPage2 = "X SCAN 970 SECOND.wmf";

        /// <summary>
        /// 프린트 파일 이름2_BLACK (X SCAN 970 SECOND BLACK.wmf)
        /// </summary>
        string sPrintBlackPage2 = "X SCAN 970 SECOND BLACK.wmf";

        /// <summary>
        /// 프린트 파일 이름2_PREVIEW (X SCAN 970 SECOND.jpg)
        /// </summary>
        string sPrintPreviewPage2 = "X SCAN 970 SECOND.jpg";

        /// <summary>
        /// 프린트 파일 이름3 (X SCAN 970 KID.wmf)
        /// </summary>
        string sPrintColorPage3 = "X SCAN 970 KID.wmf";

        /// <summary>
        /// 프린트 파일 이름3_BLACK (X SCAN 970 KID BLACK.wmf)
        /// </summary>
        string sPrintBlackPage3 = "X SCAN 970 KID BLACK.wmf";

        /// <summary>
        /// 프린트 파일 이름3_PROVIEW (X SCAN 970 KID.jpg)
        /// </summary>
        string sPrintPreviewPage3 = "X SCAN 970 KID.jpg";

        /// <summary>
        /// Stores both arguments before the language check, because both the check and the fallback
        /// load are called through m_UCOM.
        /// </summary>
        public uBCA_XSP970_EN_3_1_00(uUCOM m_TempCOM, uLANG m_TempLang)
        {
            m_UCOM = m_TempCOM;
            m_LANG = m_TempLang;

            // Only when fuIsAssigned returns false is the language object replaced; when it
            // returns true the caller's object is kept as passed.
            if (m_UCOM.fuIsAssigned(m_LANG) == false)
            {
                // Loads the library for de_opt_language, which is KOR in this profile, and the
                // returned object becomes m_LANG in place of the one passed in.
                m_LANG = m_UCOM.fuLoadFromDBSetLangLibrary(this.de_opt_language);
            }
        }



        #region 측정기 프로토콜
        /// <summary>
        /// 측정기 프로토콜
        /// </summary>
        public Dictionary<string, string> fuGetMachineProtocol()
        {
            // Builds a new Dictionary on each call with every key mapped to String.Empty, so the
            // result is a blank template for callers to fill. The collection initializer calls Add
            // for each pair, so adding a key that is already listed would make every call throw
            // ArgumentException. The default comparer is case-sensitive, so keys such as IsKgLb,
            // VSR_min_limit or left_hand_bmf must be used with exactly this spelling. Enumeration
            // order of a Dictionary is not guaranteed to follow the listing order.
            return (new Dictionary<string, string>{
                 {"protocol_command", String.Empty} //message starting character
                , {"received_date", String.Empty} //Date
                , {"id_number", String.Empty} // ID id_number
                , {"sex", String.Empty}
                , {"age", String.Empty}
                , {"height", String.Empty}
                , {"weight", String.Empty}
                , {"weight_min_limit", String.Empty}
                , {"weight_low_limit", String.Empty}
                , {"std_weight", String.Empty}
                , {"weight_top_limit", String.Empty}
                , {"weight_max_limit", String.Empty}
                , {"weight_control_value", String.Empty}
                , {"pbf_rate", String.Empty}
                , {"pbf_min_limit", String.Empty}
                , {"pbf_low_limit", String.Empty}
                , {"pbf_top_limit", String.Empty}
                , {"pbf_max_limit", String.Empty}
                , {"mbf_quantity", String.Empty}
                , {"mbf_min_limit", String.Empty}
                , {"mbf_low_limit", String.Empty}
                , {"mbf_standard", String.Empty}
                , {"mbf_top_limit", String.Empty}
                , {"mbf_max_limit", String.Empty}
                , {"mbf_control_value", String.Empty}
                , {"left_hand_bmf", String.Empty}
                , {"right_hand_mbf", String.Empty}
                , {"left_foot_mbf", String.Empty}
                , {"right_foot_mbf", String.Empty}
                , {"trunk_mbf", String.Empty}
                , {"mbf_grade_i", String.Empty}
                , {"lbm_quantity", String.Empty}
                , {"lbm_low_limit", String.Empty}
                , {"lbm_top_limit", String.Empty}
                , {"lbm_control_value", String.Empty}
                , {"tbw_quantity", String.Empty}
                , {"tbw_min_limit", String.Empty}
                , {"tbw_low_limit", String.Empty}
                , {"tbw_top_limit", String.Empty}
                , {"tbw_max_limit", String.Empty}
                , {"bmi", String.Empty}
                , {"bmi_min_limit", String.Empty}
                , {"bmi_low_limit", String.Empty}
                , {"bmi_top_limit", String.Empty}
                , {"bmi_max_limit", String.Empty}
                , {"fat", String.Empty}
                , {"bmr", String.Empty}
                , {"impedance", String.Empty}
                , {"fat_type", String.Empty}
                , {"fat_xy", String.Empty}
                , {"protein_quantity", String.Empty}
                , {"protein_low_limit", String.Empty}
                , {"protein_top_limit", String.Empty}
                , {"protein_grade", String.Empty}
                , {"mineral_quantity", String.Empty}
                , {"mineral_low_limit", String.Empty}
                , {"mineral_top_limit", String.Empty}
                , {"mineral_grade", String.Empty}
                , {"muscle_quantity", String.Empty}
                , {"muscle_min_limit", String.Empty}
                , {"muscle_low_limit", String.Empty}
                , {"muscle_standard", String.Empty}
                , {"muscle_top_limit", String.Empty}
                , {"muscle_max_limit", String.Empty}
                , {"muscle_control_value", String.Empty}
                , {"left_hand_muscle", String.Empty}
                , {"right_hand_muscle", String.Empty}
                , {"left_foot_muscle", String.Empty}
                , {"right_foot_muscle", String.Empty}
                , {"trunk_muscle", String.Empty}
                , {"muscle_grade_i", String.Empty}
                , {"muscle_grade_ii", String.Empty}
                , {"icf", String.Empty}
                , {"ecf", String.Empty}
                , {"bcm", String.Empty}
                , {"mvf_quantity", String.Empty}
                , {"msf_quantity", String.Empty}
                , {"whr_rate", String.Empty}
                , {"whr_min", String.Empty}
                , {"whr_low", String.Empty}
                , {"whr_top", String.Empty}
                , {"whr_max", String.Empty}
                , {"whr_level", String.Empty}
                , {"whr_type", String.Empty}
                , {"body_age", String.Empty}
                , {"calory", String.Empty}
                , {"mbf_control_step", String.Empty}
                , {"beauty_weight", String.Empty}
                , {"edema", String.Empty}
                , {"bujong_judge", String.Empty}
                , {"bujong_judge_top", String.Empty}
                , {"bujong_judge_low", String.Empty}
                , {"vfa", String.Empty}
                , {"vsr", String.Empty}
                , {"VSR_min_limit", String.Empty}
                , {"VSR_low_limit", String.Empty}
                , {"VSR_top_limit", String.Empty}
                , {"VSR_max_limit", String.Empty}
                , {"control_guide_for_me", String.Empty}
                , {"week_time_for_calory", String.Empty}
                , {"sys", String.Empty}
                , {"mean", String.Empty} 
                , {"dias", String.Empty}
                , {"pulse", String.Empty}
                , {"prp", String.Empty}
                , {"sys_se", String.Empty}
                , {"mean_se", String.Empty}
                , {"dias_se", String.Empty}		
                , {"waist_measurement", String.Empty}
                , {"practical_tbw_under", String.Empty}
                , {"practical_tbw_top", String.Empty}
                , {"practical_protein_under", String.Empty}
                , {"practical_protein_top", String.Empty}
                , {"practical_mineral_under", String.Empty}
                , {"practical_mineral_top", String.Empty}
                , {"practical_bodyfat_under", String.Empty}
                , {"practical_bodyfat_top", String.Empty} 
                , {"mode", String.Empty}
                , {"right_hand_edema_ecw", String.Empty}		// va중
                , {"left_hand_edema_ecw", String.Empty}			// va중
                , {"right_foot_edema_ecw", String.Empty}		// va중
                , {"left_foot_edema_ecw", String.Empty}			// va중
                , {"trunk_ecw", String.Empty}					// va중
                , {"icw_top", String.Empty}						// va상
                , {"icw_low", String.Empty}						// va하
                , {"ecw_top", String.Empty}						// va상
                , {"ecw_low", String.Empty}						// va하
                , {"right_hand_lbm", String.Empty}				// va중
                , {"left_hand_lbm", String.Empty}				// va중
                , {"lbm_hand_min", String.Empty}				// va최소
                , {"lbm_hand_low", String.Empty}				// va하
                , {"lbm_hand_top", String.Empty}				// va상
                , {"lbm_hand_max", String.Empty}				// va최대
                , {"right_foot_lbm", String.Empty}				// va중
                , {"left_foot_lbm", String.Empty}				// va중
                , {"lbm_foot_min", String.Empty}				// va최소
                , {"lbm_foot_low", String.Empty}				// va하
                , {"lbm_foot_top", String.Empty}				// va상
                , {"lbm_foot_max", String.Empty}				// va최대
                , {"trunk_lbm", String.Empty}					// va중
                , {"lbm_trunk_min", String.Empty}				// va최소
                , {"lbm_trunk_low", String.Empty}				// va하
                , {"lbm_trunk_top", String.Empty}				// va상
                , {"lbm_trunk_max", String.Empty}				// va최대
                , {"lbm_min_limit", String.Empty}				// va하한
                , {"lbm_max_limit", String.Empty}				// va상한 
                , {"right_hand_impedance_1k", String.Empty}		// va중
                , {"left_hand_impedance_1k", String.Empty}		// va중
                , {"right_foot_impedance_1k", String.Empty}		// va중
                , {"left_foot_impedance_1k", String.Empty}		// va중
                , {"trunk_impedance_1k", String.Empty}			// va중
                , {"right_hand_impedance_5k", String.Empty}		// va중
                , {"left_hand_impedance_5k", String.Empty}		// va중
                , {"right_foot_impedance_5k", String.Empty}		// va중
                , {"left_foot_impedance_5k", String.Empty}		// va중
                , {"trunk_impedance_5k", String.Empty}			// va중
                , {"right_hand_impedance_50k", String.Empty}	// va중
                , {"left_hand_impedance_50k", String.Empty}		// va중
                , {"right_foot_impedance_50k", String.Empty}	// va중
                , {"left_foot_impedance_50k", String.Empty}		// va중
                , {"trunk_impedance_50k", String.Empty}			// va중
                , {"right_hand_impedance_250k", String.Empty}	// va중
                , {"left_hand_impedance_250k", String.Empty}	// va중
                , {"right_foot_impedance_250k", String.Empty}	// va중
                , {"left_foot_impedance_250k", String.Empty}	// va중
                , {"trunk_impedance_250k", String.Empty}		// va중
                , {"right_hand_impedance_550k", String.Empty}	// va중
                , {"left_hand_impedance_550k", String.Empty}	// va중
                , {"right_foot_impedance_550k", String.Empty}	// va중
                , {"left_foot_impedance_550k", String.Empty}	// va중
                , {"trunk_impedance_550k", String.Empty}		// va중
                , {"right_hand_impedance_1m", String.Empty}		// va중
                , {"left_hand_impedance_1m", String.Empty}		// va중
                , {"right_foot_impedance_1m", String.Empty}		// va중
                , {"left_foot_impedance_1m", String.Empty}		// va중
                , {"trunk_impedance_1m", String.Empty}			// va중
                , {"bone_slim", String.Empty}					// va표준
                , {"bone_slim_min", String.Empty}				// va최저
                , {"bone_slim_low", String.Empty}				// va하
                , {"bone_slim_top", String.Empty}				// va상
                , {"bone_slim_max", String.Empty}				// va최대
                , {"upperbody_balance_top", String.Empty}		// va하
                , {"upperbody_balance_std", String.Empty}		// va표준
                , {"upperbody_balance_low", String.Empty}		// va상
                , {"lowerbody_balance_top", String.Empty}		// va하
                , {"lowerbody_balance_std", String.Empty}		// va표준
                , {"lowerbody_balance_low", String.Empty}		// va상
                , {"part_hand_muscle_top", String.Empty}		// va상
                , {"part_hand_muscle_low", String.Empty}		// va하
                , {"part_foot_muscle_top", String.Empty}		// va상
                , {"part_foot_muscle_low", String.Empty}		// va하
                , {"part_trunk_muscle_top", String.Empty}		// va상
                , {"part_trunk_muscle_low", String.Empty}		// va하
                , {"part_right_hand_mbf_top", String.Empty}		// va상		소수점 한자리 넘지 않게 float형식
                , {"part_right_hand_mbf_low", String.Empty}		// va하		소수점 한자리 넘지 않게 float형식
                , {"part_right_foot_mbf_top", String.Empty}		// va상		소수점 한자리 넘지 않게 float형식
                , {"part_right_foot_mbf_low", String.Empty}		// va하		소수점 한자리 넘지 않게 float형식
                , {"part_trunk_mbf_top", String.Empty}			// va상		소수점 한자리 넘지 않게 float형식
                , {"part_trunk_mbf_low", String.Empty}			// va하		소수점 한자리 넘지 않게 float형식
                , {"bcm_top", String.Empty}						// va상		세포량
                , {"bcm_low", String.Empty}						// va하
                , {"slm_graph_percent", String.Empty}			// va비율
                , {"vfa_min", String.Empty}						// va최소
                , {"vfa_low", String.Empty}						// va하
                , {"vfa_top", String.Empty}						// va상
                , {"vfa_max", String.Empty}						// va최대
                , {"part_right_hand_mbf_percent", String.Empty}	// va중
                , {"part_left_hand_mbf_percent", String.Empty}	// va중
                , {"part_right_foot_mbf_percent", String.Empty}	// va중
                , {"part_left_foot_mbf_percent", String.Empty}	// va중
                , {"part_trunk_mbf_percent", String.Empty}		// va중
                , {"right_hand_xc_1k", String.Empty}			// va중
                , {"left_hand_xc_1k", String.Empty}				// va중
                , {"right_foot_xc_1k", String.Empty}			// va중
                , {"left_foot_xc_1k", String.Empty}				// va중
                , {"trunk_xc_1k", String.Empty}					// va중
                , {"right_hand_xc_5k", String.Empty}			// va중
                , {"left_hand_xc_5k", String.Empty}				// va중
                , {"right_foot_xc_5k", String.Empty}			// va중
                , {"left_foot_xc_5k", String.Empty}				// va중
                , {"trunk_xc_5k", String.Empty}					// va중
                , {"right_hand_xc_50k", String.Empty}			// va중
                , {"left_hand_xc_50k", String.Empty}			// va중
                , {"right_foot_xc_50k", String.Empty}			// va중
                , {"left_foot_xc_50k", String.Empty}			// va중
                , {"trunk_xc_50k", String.Empty}				// va중
                , {"right_hand_xc_250k", String.Empty}			// va중
                , {"left_hand_xc_250k", String.Empty}			// va중
                , {"right_foot_xc_250k", String.Empty}			// va중
                , {"left_foot_xc_250k", String.Empty}			// va중
                , {"trunk_xc_250k", String.Empty}				// va중
                , {"right_hand_xc_550k", String.Empty}			// va중
                , {"left_hand_xc_550k", String.Empty}			// va중
                , {"right_foot_xc_550k", String.Empty}			// va중
                , {"left_foot_xc_550k", String.Empty}			// va중
                , {"trunk_xc_550k", String.Empty}				// va중
                , {"right_hand_xc_1m", String.Empty}			// va중
                , {"left_hand_xc_1m", String.Empty}				// va중
                , {"right_foot_xc_1m", String.Empty}			// va중
                , {"left_foot_xc_1m", String.Empty}				// va중
                , {"trunk_xc_1m", String.Empty}					// va중
                , {"right_hand_left_hand_pa_5k", String.Empty}	// va중
                , {"right_hand_left_hand_pa_50k", String.Empty}	// va중
                , {"right_hand_left_hand_pa_250k", String.Empty}// va중
                , {"right_hand_right_foot_pa_5k", String.Empty}	// va중
                , {"right_hand_right_foot_pa_50k", String.Empty}// va중
                , {"right_hand_right_foot_pa_250k", String.Empty}// va중
                , {"left_hand_left_foot_pa_5k", String.Empty}	// va중
                , {"left_hand_left_foot_pa_50k", String.Empty}	// va중
                , {"left_hand_left_foot_pa_250k", String.Empty}	// va중
                , {"right_foot_left_foot_pa_5k", String.Empty}	// va중
                , {"right_foot_left_foot_pa_50k", String.Empty}	// va중
                , {"right_foot_left_foot_pa_250k", String.Empty}// va중
                , {"part_right_hand_icw", String.Empty}	        // va중
                , {"part_left_hand_icw", String.Empty}			// va중
                , {"part_right_foot_icw", String.Empty}			// va중
                , {"part_left_foot_icw", String.Empty}			// va중
                , {"part_trunk_icw", String.Empty}				// va중
                , {"part_right_hand_ecw", String.Empty}	        // va중
                , {"part_left_hand_ecw", String.Empty}			// va중
                , {"part_right_foot_ecw", String.Empty}			// va중
                , {"part_left_foot_ecw", String.Empty}			// va중
                , {"part_trunk_ecw", String.Empty}				// va중
                , {"part_right_hand_icw_low", String.Empty}		// va하
                , {"part_right_hand_icw_top", String.Empty}		// va상
                , {"part_right_hand_icw_std", String.Empty}		// va표준
                , {"part_right_hand_icw_min", String.Empty}		// va최저
                , {"part_right_hand_icw_max", String.Empty}		// va최고
                , {"part_left_hand_icw_low", String.Empty}		// va하
                , {"part_left_hand_icw_top", String.Empty}		// va상
                , {"part_left_hand_icw_std", String.Empty}		// va표준
                , {"part_left_hand_icw_min", String.Empty}		// va최저
                , {"part_left_hand_icw_max", String.Empty}		// va최고
                , {"part_right_foot_icw_low", String.Empty}		// va하
                , {"part_right_foot_icw_top", String.Empty}		// va상
                , {"part_right_foot_icw_std", String.Empty}		// va표준
                , {"part_right_foot_icw_min", String.Empty}		// va최저
                , {"part_right_foot_icw_max", String.Empty}		// va최고
                , {"part_left_foot_icw_low", String.Empty}		// va하
                , {"part_left_foot_icw_top", String.Empty}		// va상
                , {"part_left_foot_icw_std", String.Empty}		// va표준
                , {"part_left_foot_icw_min", String.Empty}		// va최저
                , {"part_left_foot_icw_max", String.Empty}		// va최고
                , {"part_trunk_icw_low", String.Empty}			// va하
                , {"part_trunk_icw_top", String.Empty}			// va상
                , {"part_trunk_icw_std", String.Empty}			// va표준
                , {"part_trunk_icw_min", String.Empty}			// va최저
                , {"part_trunk_icw_max", String.Empty}			// va최고
                , {"part_right_hand_ecw_low", String.Empty}		// va하
                , {"part_right_hand_ecw_top", String.Empty}		// va상
                , {"part_right_hand_ecw_std", String.Empty}		// va표준
                , {"part_right_hand_ecw_min", String.Empty}		// va최저
                , {"part_right_hand_ecw_max", String.Empty}		// va최고
                , {"part_left_hand_ecw_low", String.Empty}		// va하
                , {"part_left_hand_ecw_top", String.Empty}		// va상
                , {"part_left_hand_ecw_std", String.Empty}		// va표준
                , {"part_left_hand_ecw_min", String.Empty}		// va최저
                , {"part_left_hand_ecw_max", String.Empty}		// va최고
                , {"part_right_foot_ecw_low", String.Empty}		// va하
                , {"part_right_foot_ecw_top", String.Empty}		// va상
                , {"part_right_foot_ecw_std", String.Empty}		// va표준
                , {"part_right_foot_ecw_min", String.Empty}		// va최저
                , {"part_right_foot_ecw_max", String.Empty}		// va최고
                , {"part_left_foot_ecw_low", String.Empty}		// va하
                , {"part_left_foot_ecw_top", String.Empty}		// va상
                , {"part_left_foot_ecw_std", String.Empty}		// va표준
                , {"part_left_foot_ecw_min", String.Empty}		// va최저
                , {"part_left_foot_ecw_max", String.Empty}		// va최고
                , {"part_trunk_ecw_low", String.Empty}			// va하
                , {"part_trunk_ecw_top", String.Empty}			// va상
                , {"part_trunk_ecw_std", String.Empty}			// va표준
                , {"part_trunk_ecw_min", String.Empty}			// va최저
                , {"part_trunk_ecw_max", String.Empty}			// va최고
                , {"rigth_hand_water", String.Empty}			// va중
                , {"left_hand_water", String.Empty}				// va중
                , {"right_foot_water", String.Empty}			// va중
                , {"left_foot_water", String.Empty}				// va중
                , {"trunk_water", String.Empty}					// va중
                , {"part_right_hand_tbw_low", String.Empty}		// va하
                , {"part_right_hand_tbw_top", String.Empty}		// va상
                , {"part_right_hand_tbw_std", String.Empty}		// va표준
                , {"part_right_hand_tbw_min", String.Empty}		// va최저
                , {"part_right_hand_tbw_max", String.Empty}		// va최고
                , {"part_left_hand_tbw_low", String.Empty}		// va하
                , {"part_left_hand_tbw_top", String.Empty}		// va상
                , {"part_left_hand_tbw_std", String.Empty}		// va표준
                , {"part_left_hand_tbw_min", String.Empty}		// va최저
                , {"part_left_hand_tbw_max", String.Empty}		// va최고
                , {"part_right_foot_tbw_low", String.Empty}		// va하
                , {"part_right_foot_tbw_top", String.Empty}		// va상
                , {"part_right_foot_tbw_std", String.Empty}		// va표준
                , {"part_right_foot_tbw_min", String.Empty}		// va최저
                , {"part_right_foot_tbw_max", String.Empty}		// va최고
                , {"part_left_foot_tbw_low", String.Empty}		// va하
                , {"part_left_foot_tbw_top", String.Empty}		// va상
                , {"part_left_foot_tbw_std", String.Empty}		// va표준
                , {"part_left_foot_tbw_min", String.Empty}		// va최저
                , {"part_left_foot_tbw_max", String.Empty}		// va최고
                , {"part_trunk_tbw_low", String.Empty}			// va하
                , {"part_trunk_tbw_top", String.Empty}			// va상
                , {"part_trunk_tbw_std", String.Empty}			// va표준
                , {"part_trunk_tbw_min", String.Empty}			// va최저
                , {"part_trunk_tbw_max", String.Empty}			// va최고
                , {"sfm_top", String.Empty}						// va상
                , {"bcm_in_water", String.Empty}				// va중
                , {"bcm_out_water", String.Empty}				// va중
                , {"vfa_05_year", String.Empty}					// va중
                , {"vfa_10_year", String.Empty}					// va중
                , {"vfa_15_year", String.Empty}					// va중
                , {"vfa_20_year", String.Empty}					// va중
                , {"bmr_05_year", String.Empty}					// va중
                , {"bmr_10_year", String.Empty}					// va중
                , {"bmr_15_year", String.Empty}					// va중
                , {"bmr_20_year", String.Empty}					// va중
                , {"pa_quantity", String.Empty}					// va중
                , {"right_hand_edema_ecf", String.Empty}		
                , {"left_hand_edema_ecf", String.Empty}		
                , {"right_foot_edema_ecf", String.Empty}		
                , {"left_foot_edema_ecf", String.Empty}		
                , {"trunk_ecf", String.Empty}
                , {"bujong_judge_min", String.Empty}
                , {"bujong_judge_max", String.Empty}
                , {"part_hand_muscle_max", String.Empty}
                , {"part_hand_muscle_min", String.Empty}
                , {"part_foot_muscle_max", String.Empty}
                , {"part_foot_muscle_min", String.Empty}
                , {"part_trunk_muscle_max", String.Empty}
                , {"part_trunk_muscle_min", String.Empty}
                , {"part_right_hand_slm_percent", String.Empty}
                , {"part_left_hand_slm_percent", String.Empty}
                , {"part_right_foot_slm_percent", String.Empty}
                , {"part_left_foot_slm_percent", String.Empty}
                , {"part_trunk_slm_percent", String.Empty}
                , {"bca_main_set", String.Empty}      //   2015-10-06 확장전류 : bca_main_set
                , {"total_score", String.Empty}       //  2015-10-06 확장전류 : total_score
                , {"kiko_kids_state_ext", String.Empty}       //  2015-10-08 확장전류  : kiko_kids_state_ext
                , {"Kiko_fatXY_ext", String.Empty}      // 2015.10.08 확장전류 :Kiko_fatXY_ext
                , {"weight_for_kiko", String.Empty}		// 2015.10.08 확장전류 : 키오용 몸무게
                , {"height_for_kiko", String.Empty}        // 2015.10.08 확장전류 : 키오용 키
                , {"dex_mode", String.Empty}				// dex_mode : void
                , {"bmr_mode", String.Empty}			// bmr_mode : void
                , {"IsKgLb", String.Empty}
            });
        }

        /// <summary>
        /// 측정기 프로토콜 부분 측정 결과값만 측정
        /// </summary>
        public Dictionary<string, string> fuGetMachineProtocol_Second()
        {
            // Returns a newly allocated empty dictionary: iterating it yields nothing, indexing
            // any key throws KeyNotFoundException, and TryGetValue returns false.
            return (new Dictionary<string, string> { });
        }

        /// <summary>
        /// 측정기 프로토콜 세번쨰, 선택하지 않았던 부분의 프로토콜을 3차로 서버에 전송해줌
        /// </summary>
        /// <returns></returns>
        public Dictionary<string, string> fuGetMachineProtocol_Third()
        {
            // Empty like fuGetMachineProtocol_Second and likewise a new instance per call, so
            // entries a caller adds do not appear in the next call's result.
            return (new Dictionary<string, string> {
            });
        }

        /// <summary>
        /// The fourth through tenth protocol methods follow the same pattern: no key set is defined
        /// for this model, and each call returns a fresh empty dictionary.
        /// </summary>
        public Dictionary<string, string> fuGetMachineProtocol_Fourth()
        {
            return (new Dictionary<string, string> {
            });
        }
        /// <summary>
        /// Fresh empty dictionary per call, with no keys defined for this model.
        /// </summary>
        public Dictionary<string, string> fuGetMachineProtocol_5th()
        {
            return (new Dictionary<string, string> {
            });
        }
        /// <summary>
        /// Fresh empty dictionary per call; a caller looking up any key in it gets
        /// KeyNotFoundException.
        /// </summary>
        public Dictionary<string, string> fuGetMachineProtocol_6th()
        {
            return (new Dictionary<string, string> {
            });
        }
        /// <summary>
        /// Fresh empty dictionary per call, with the same shape as the other numbered protocol
        /// methods.
        /// </summary>
        public Dictionary<string, string> fuGetMachineProtocol_7th()
        {
            return (new Dictionary<string, string> {
            });
        }
        /// <summary>
        /// Fresh empty dictionary per call; filling it affects only that caller's copy.
        /// </summary>
        public Dictionary<string, string> fuGetMachineProtocol_8th()
        {
            return (new Dictionary<string, string> {
            });
        }
        /// <summary>
        /// Fresh empty dictionary per call, with no keys defined for this model.
        /// </summary>
        public Dictionary<string, string> fuGetMachineProtocol_9th()
        {
            return (new Dictionary<string, string> {
            });
        }





        /// <summary>
        /// Last of the numbered protocol methods and, like the fourth through ninth, it defines no
        /// keys.
        /// </summary>
        public Dictionary<string, string> fuGetMachineProtocol_10th()
        {
            // A new empty dictionary on each call, so its Count is always 0.
            return (new Dictionary<string, string> {
            });
        }
        #endregion 측정기 프로토콜



        /// <summary>
        /// 서버에 전송될 프로토콜
        /// </summary>
        /// <returns></returns>
        public string[] fuGetInterfaceProtocol_kids()
        {
            // Returns a new zero-length array, so a loop over the kids names runs zero times and
            // reading element 0 throws IndexOutOfRangeException.
            return new string[]{
            };
        }

        /// <summary>
        /// 등록된 회원일 경우 서버로 전송될 정보 (bca는 pop에서도 사용하기 때문에 변하게 될 경우 pop 내부에 하드코딩 된 프로토콜 이리에 변경시켜줄 것)
        /// </summary>
        /// <returns></returns>
        public string[] fuGetInterfaceProtocol_adult()
        {
            // Allocates a new array on each call and, unlike the dictionary template, keeps the
            // order written, so a consumer pairing names with positions gets them in this order.
            // Names such as mname, received_time, region_machine_model_name and those starting
            // with inter_ are not keys of fuGetMachineProtocol, so looking them up in that
            // template finds nothing. Names shared with it, such as left_hand_bmf, sfm_top and
            // bcm_in_water, use the same spelling there.
            return new string[]{
                   "mname"            //  이름 
                    , "id_number"       //아이디
                    , "received_date"//측정일
	                , "received_time"//측정시간
	                , "height" //신장
	                , "weight" //체중
	                , "age" //나이
	                , "sex"//성별
	                , "weight_low_limit"//체중하한
	                , "weight_top_limit"//체중상한
	                , "std_weight"//표준체중
	                , "lbm_quantity"//제지방량
	                , "lbm_low_limit"			//제지방량하한
	                , "lbm_top_limit"			//제지방량상한
	                , "mbf_quantity"	//체지량
	                , "mbf_low_limit"//체지방량하한
	                , "mbf_top_limit"//체지방량상한
	                , "bone_slim"				//골격근량
	                , "bone_slim_low"//골격근량하한
	                , "bone_slim_top"//골격근량상한
	                , "msf_quantity"			//무지방근육량
	                , "sfm_top"//무게근육량상한
	                , "muscle_quantity"			//근육량
	                , "muscle_low_limit"//근육량하한
	                , "muscle_top_limit"//근육량상한
	                , "mineral_quantity"   //무기질량
	                , "mineral_low_limit"//무기질량하한
	                , "mineral_top_limit"//무기질량상한
	                , "tbw_quantity"   //체수분량
	                , "tbw_low_limit"//체수분량하한
	                , "tbw_top_limit"//체수분량상한
	                , "protein_quantity"   //단백질량
	                , "protein_low_limit"//단백질량하한
	                , "protein_top_limit"//단백질량상한
	                , "bcm_in_water"				//세포내수분(BCM)
	                , "icw_low"		//세포내수분하한
	                , "icw_top"			//세포내수분상한
	                , "bcm_out_water"			//세포외수분(ECW)
	                , "ecw_low"		//세포외수분하한
	                , "ecw_top"				//세포외수분상한
	                , "edema"			//부종(ECF/TBW)
	                , "inter_GraphEdemaPercent"			//부종(ECF/TBW) 그래프
	                , "inter_GraphWeightPercent"			//체중 그래프
	                , "inter_GraphBMIPercent"			//BMI 그래프
	                , "inter_GraphPBFPercent"			//체지방 그래프
	                , "inter_GraphSLMPercent"			//근육량 그래프
	                , "inter_GraphSMMPercent"			//골격근량 그래프
	                , "whr_level"			//WHR 등급
	                , "inter_GraphWHRLevelPercent"			//WHR 등급 그래프
	                , "vfa"						//복부지방면적
	                , "inter_GraphVFAPercent"	//복부지방면적 그래프
	                , "whr_rate"			   //뱃살 지표(WHR)
	                , "inter_GraphWHRRatePercent"			//뱃살 지표(WHR) 그래프
	                , "mvf_quantity"			//MVF
	                , "inter_mbf_control_value_1"				//체지방조절량
	                , "inter_muscle_control_value_1"			//근육량조절량
	                , "inter_weight_control_value_1"				//체중조절량
	                , "left_hand_muscle"   //좌상지근육량
	                , "right_hand_muscle"  //우상지근육량
	                , "left_foot_muscle"   //좌하지근육량
	                , "right_foot_muscle"  //우하지근육량
	                , "trunk_muscle"		  //체간근육량
	                , "left_hand_bmf"		  //좌상지체지방율
	                , "right_hand_mbf"		  //우상지체지방율
	                , "left_foot_mbf"		  //좌하지체지방율
	                , "right_foot_mbf"		  //우하지체지방율
	                , "trunk_mbf"			  //체간체지방율
	                , "part_right_hand_slm_percent"	  //우상지 SLM 골격근량비(%)
	                , "part_left_hand_slm_percent"	  //좌상지 SLM 골격근량비(%)
	                , "part_right_foot_slm_percent"	  //우하지 SLM 골격근량비(%)
	                , "part_left_foot_slm_percent"	  //좌하지 SLM 골격근량비(%)
	                , "part_trunk_slm_percent"		  //체간 SLM 골격근량비(%)
	                , "tbw_quantity"   //체수분량
	                , "tbw_low_limit"//체수분량하한
	                , "tbw_top_limit"//체수분량상한
	                , "lbm_quantity"//제지방량
	                , "lbm_low_limit"			//제지방량하한
	                , "lbm_top_limit"			//제지방량상한
	                , "mbf_quantity"	//체지량
	                , "mbf_low_limit"//체지방량하한
	                , "mbf_top_limit"//체지방량상한
	                , "muscle_quantity"			//근육량
	                , "muscle_low_limit"//근육량하한
	                , "muscle_top_limit"//근육량상한
	                , "protein_quantity"   //단백질량
	                , "protein_low_limit"//단백질량하한
	                , "protein_top_limit"//단백질량상한
	                , "mineral_quantity"   //무기질량
	                , "mineral_low_limit"//무기질량하한
	                , "mineral_top_limit"//무기질량상한
	                , "bcm"							//체세포량(BCM)
	                , "bcm_low"		//체세포량하한
	                , "bcm_top"				//체세포량상한
	                , "bmr"			//BMR
	                , "calory"            //칼로리소모량
	                , "body_age"	//체내연령
	                , "pa_quantity"		//위상각
	                , "inter_LeftHandImp"				//왼손 Impedance
	                , "inter_RightHandImp"				//오른손 Impedance
	                , "inter_LeftFootImp"				//왼발 Impedance
	                , "inter_RightFootImp"				//오른발 Impedance
	                , "inter_TrunkImp"				//몸통 Impedance
	                , "sys"     //혈압 Max          
	                , "dias"  //혈압 Min          
	                , "sys_se"          //혈압 Max 표준     
	                , "dias_se"       //혈압 Min 표준     
	                , "pulse"
	                , "pbf_rate"					//체지방율
	                , "impedance"   //  
	                , "bujong_judge" //ProjValue(32) // 부종 판정
	                , "inter_bodycomment"					//인바디 종합평가
	                , "region_machine_model_name"					//지역언어_설비모델명
	                , "bmi"							//BMI
	                , "bmi_low_limit"		//BMI하한
	                , "bmi_top_limit"
            };
        }

    }
}
