using System;
using System.Collections.Generic;

namespace CPLU_BCA_XC356_EN_3_1_00
{
    /// <summary>
    /// Fixed settings profile for one analyser model edition. Every option is a constant getter, so
    /// the only state an instance carries is the common helper and the language library given to
    /// the constructor.
    /// </summary>
    public partial class uBCA_XC356_EN_3_1_00 : CPLI_DEVICE.iDEVICE
    {
        //System 변수==============================
        TALVITEC.uUCOM m_UCOM;
        /// <summary>
        /// May be replaced in the constructor when the caller passes a language object that m_UCOM
        /// does not treat as assigned.
        /// </summary>
        PRIRENOR.uLANG m_LANG;
        #region 지역(나라) 코드
        // 지역(나라) 코드 
        public string ds_opt_region { get { return "BCA_XC356_EN_3_1_00"; } }
        #endregion
        #region 기계명
        // 기계명
        public string ds_opt_machinename { get { return "MF"; } }
        #endregion
        #region 기계 언어
        // 기계 언어
        public ZENNENIX.enm_LANGuage de_opt_language { get { return ZENNENIX.enm_LANGuage.ENG; } }
        #endregion

        #region BODY METER 기본 환경 설정
        // BODY METER 기본 환경 설정
        public ZENNENIX.enm_BMI de_opt_Apply_BMI { get { return ZENNENIX.enm_BMI.INTERNAL; } }
        /// <summary>
        /// The age, height and weight limits come in min/max pairs. Each minimum must stay at or
        /// below its maximum, or no input can fall inside the range.
        /// </summary>
        public int dn_opt_min_age { get { return 1; } }		    // 최소 나이
        public int dn_opt_max_age { get { return 99; } }	// 최대 나이
        public int dn_opt_min_height { get { return 50; } }		// 최소 신장
        public int dn_opt_max_height { get { return 220; } }	// 최대 신장
        public int dn_opt_min_weight { get { return 10; } }		// 최소 체중
        public int dn_opt_max_weight { get { return 270; } }	// 최대 체중
        public int dn_opt_Use_ID_Number { get { return 20; } }		// ID 번호 설정
        public int dn_opt_Use_NAME_Number { get { return 25; } }	// NAME 번호 설정
        public int dn_opt_KorAgeApply { get { return 1; } }		// 한국 나이 설정
        public int dn_opt_Interface { get { return 1; } }		// INTERFACE 프로토콜 설정
        public int dn_opt_Char_ID_Used { get { return 1; } }		// ID Char 사용 설정
        public int dn_opt_USB_Mode { get { return 1; } }		// USB 모드 설정
        public int dn_opt_Kiko_WHR_VSR_Display { get { return 0; } }	// 키코 WHR VSR 화면 출력
        public int dn_opt_Kiko_Display { get { return 0; } }

        public int dn_opt_UseExcel { get { return 1; } }         // Excel 관리시 체크
        public int dn_opt_Result_Paper { get { return 1; } }      // 결과 출력시 출력지 선택 (1 : LG 250 Paper, 0 : HP 400 Paper)
        #endregion


        #region 인바디("0"=kg) 측정치 단위 설정
        // 인바디("0"=kg) 측정치 단위
        public int dn_opt_UnitMode { get { return 0; } }
        #endregion

        #region PBF 3% & 7.5% 옵션 설정
        // 옵션 사용여부
        public int dn_opt_OptionPBF3 { get { return 1; } }    // 30000원으로 크리기 하여 옵션으로 처리하도록 하며 이 때 사용자 환경설정에 있는 "옵션"에 PBF 3% 메뉴가 있어야 되며 이것을 체크 해야 3% 결과지를 출력 한다. 이 때 메뉴가 없으면 이 변수를 0으로 해야 된다.
        public int dn_opt_OptionPBF75 { get { return 1; } }   // 30001원으로 크리기 하여 옵션으로 처리하도록 하며 이 때 사용자 환경설정에 있는 "옵션"에 PBF 7.5% 메뉴가 있어야 되며 이것을 체크 해야 7.5% 팩키지 결과지를 출력 한다. 이 때 메뉴가 없으면 이 변수를 0으로 해야 된다.
        public int dn_opt_OptionBarcode { get { return 0; } } // 30002원으로 크리기 하여 옵션으로 처리하도록 하며 이 때 사용자 환경설정에 있는 "옵션"에 바코드 처리가 있으며 이것을 체크 해야 바코드 데이터를 보하게 된다. 이 때 메뉴가 없으면 이 변수를 0으로 해야 된다.
        public int dn_opt_Waist_Display { get { return 1; } } // 30003원으로 크리기 하고 대사연령 그래프, 부종 탭, VFA, VSR, RISK %로 달라짐
        #endregion

        #region 운동선수 모드
        public int dn_opt_TargetPbfMode { get { return 0; } } // (군,) 체지방 관리 프로그램 선택 검사 시 필요함(마름/비만 판단)
        public int dn_opt_WrestlerMode { get { return 0; } }  // (군,) 레슬러관리 
        #endregion

        #region UsedWeight
        public int dn_opt_UsedWeight { get { return 0; } }    // 선택검사 체중계의 Weight 계산식 사용여부(선택 검사)
        #endregion

        #region Calc Use
        public int dn_opt_calcWeight { get { return 0; } } // 체중
        public int dn_opt_calcLBM { get { return 0; } }    // 제지방
        public int dn_opt_calcSLM { get { return 0; } }    // 골격근
        public int dn_opt_calcTBW { get { return 0; } }    // 체수분
        public int dn_opt_calcPROTEIN { get { return 0; } }// 단백질
        public int dn_opt_calcMINERAL { get { return 0; } }// 무기질
        public int dn_opt_calcBODYFAT { get { return 0; } }// 체지방
        public int dn_opt_calcPBFRATE { get { return 0; } }// 체지방률
        public int dn_opt_calcSLM_PART { get { return 0; } }// 상지,하지,몸통 근육
        public int dn_opt_calcLBM_PART { get { return 0; } }// 상지,하지,몸통 제지방
        public int dn_opt_calcBCM { get { return 0; } }//세포내수분
        public int dn_opt_calcBONESLIM { get { return 0; } }//골량
        public int dn_opt_calcBMI { get { return 0; } }//비만도
        public int dn_opt_CALCMBF { get { return 0; } }//체지방 CALC
        public int dn_opt_CALCPART_JUDGE { get { return 0; } }//근육과 체지방 균형 (부위별)
        #endregion

        #region 컴 정보
        //Com 정보-----------------------------------------
        public int dn_opt_com1_port { get { return _dn_opt_com1_port; } set { _dn_opt_com1_port = value; } }                // (COM 1) PORT 	
        /// <summary>
        /// COM 1 runs 8 data bits, no parity and one stop bit. With the start bit that is 10 bits
        /// per character, so 38400 baud moves about 3840 characters per second.
        /// </summary>
        public int dn_opt_com1_baudrate { get { return 38400; } }         // (COM 1) 통신 속도	
        public int dn_opt_com1_databit { get { return 8; } }              // (COM 1) DATA 비트갯수 [7]	
        public System.IO.Ports.Parity de_opt_com1_parity { get { return System.IO.Ports.Parity.None; } }           // (COM 1) PARITY
        public System.IO.Ports.StopBits de_opt_com1_stopbit { get { return System.IO.Ports.StopBits.One; } }       // (COM 1) STOP 비트갯수 [1, 2]

        public int dn_opt_com2_port { get { return _dn_opt_com2_port; } set { _dn_opt_com2_port = value; } }                // (COM 2) PORT 	
        /// <summary>
        /// COM 2 runs 8 data bits, even parity and two stop bits. With the start bit that is 12
        /// bits per character, so 1200 baud moves about 100 characters per second, much slower than
        /// COM 1.
        /// </summary>
        public int dn_opt_com2_baudrate { get { return 1200; } }        // (COM 2) 통신 속도	
        public int dn_opt_com2_databit { get { return 8; } }           // (COM 2) DATA 비트갯수 [7]	
        public System.IO.Ports.Parity de_opt_com2_parity { get { return System.IO.Ports.Parity.Even; } }            // (COM 2) PARITY
        public System.IO.Ports.StopBits de_opt_com2_stopbit { get { return System.IO.Ports.StopBits.Two; } }           // (COM 2) STOP 비트갯수 [1, 2]
        #endregion

        #region 기계 설계 종류
        public ZENNENIX.enm_MachineType de_opt_machine_type { get { return ZENNENIX.enm_MachineType.BCA; } } // 수동버튼기계 인지를 구분하는 변수(1:수동버튼관련, 0:자동 or G Mode(입력 버튼이 있지만 자동출력일때),2:수동버튼기계로 No Mannual 모양(Test용, Debug용))
        #endregion

        #region Member 매개변수
        public int nMemberFileWidth { get { return 224; } } //224 or 352 or 384
        public int nMemberFileHeight { get { return 24; } } //24 or 36 or 50
        #endregion


        #region 로고데이터
        /// <summary>
        /// The size matches one bit per pixel: 296 x 70 = 20720 pixels, and 20720 / 8 = 2590 bytes.
        /// Width, height and size must change together.
        /// </summary>
        public int nLogoFileSize { get { return 2590; } }
        public int nLogoFileWidth { get { return 296; } }
        public int nLogoFileHeight { get { return 70; } }

        public byte byteOnePixelValue { get { return 0x01; } }
        #endregion


        #region 프린트 옵션
        public bool bPrintOpton_1 { get { return true; } }
        public bool bPrintOpton_2 { get { return true; } }
        public bool bPrintOpton_3 { get { return false; } }
        public bool bPrintOpton_4 { get { return false; } }
        public bool bPrintOpton_5 { get { return false; } }
        #endregion

        #region 스터디 패널 옵션
        public bool bStudyPanel_1 { get { return false; } } // 에스컬레이터 : Escalator    
        public bool bStudyPanel_2 { get { return false; } } //트레드밀 :TreadMill
        public bool bStudyPanel_3 { get { return false; } } //렌즈 보헙회사 미러 :Mirror(2011.12.23 Added)


        #endregion

        #region 기계 인증번호
        /// <summary>
        /// Nothing in this class assigns this field, so IsMachineCertification reads false for this
        /// profile.
        /// </summary>
        private bool _IsMachineCertification = false;
        public bool IsMachineCertification { get { return _IsMachineCertification; } }

        private int _dn_opt_com1_port = 1;
        private int _dn_opt_com2_port = 1;
        #endregion

        #region 프린트지 칼라별
        // 프린터 출력지
        string sPrintColorPage1 = "XC356 MAIN.wmf";      // 일반 출력 칼라지
        string sPrintBlackPage1 = "XC356 MAIN BLACK.wmf";     // 일반 출력 흑백지
        string sPrintPreviewPage1 = "XC356 MAIN.jpg";  // 견본 파일 : 바로 봤을때 다른 프린트지에 비해 어둡거나 색이 잘못 되었던가 산란되어 보임.
        #endregion

        #region 2nd프린트지 칼라별
        string sPrintColorPage2 = "XC356 SECOND.wmf";      // 일반 출력 칼라지
        string sPrintBlackPage2 = "XC356 SECOND BLACK.wmf";     // 일반 출력 흑백지
        string sPrintPreviewPage2 = "XC356 SECOND.jpg";  // 견본 파일 : 바로 봤을때 다른 프린트지에 비해 어둡거나 색이 잘못 되었던가 산란되어 보임.
        #endregion

        #region 3th프린트지 칼라별
        string sPrintColorPage3 = "XC356 KID.wmf";      // 일반 출력 칼라지
        string sPrintBlackPage3 = "XC356 KID BLACK.wmf";     // 일반 출력 흑백지
        string sPrintPreviewPage3 = "XC356 KID.jpg";  // 견본 파일 : 바로 봤을때 다른 프린트지에 비해 어둡거나 색이 잘못 되었던가 산란되어 보임.
        #endregion

        /// <summary>
        /// m_TempCOM must not be null, because fuIsAssigned is called on it before anything else
        /// and would throw a NullReferenceException. m_TempLang may be unassigned; it is replaced
        /// below.
        /// </summary>
        public uBCA_XC356_EN_3_1_00(TALVITEC.uUCOM m_TempCOM, PRIRENOR.uLANG m_TempLang)
        {
            // Both fields are stored first because the language check below reads m_UCOM and
            // m_LANG, not the parameters.
            m_UCOM = m_TempCOM;
            m_LANG = m_TempLang;

            //언어 체크
            if (m_UCOM.fuIsAssigned(m_LANG) == false)
            {
                // The fallback library is chosen from de_opt_language, so an edition without a
                // supplied language object still gets the English library.
                m_LANG = m_UCOM.fuLoadFromDBSetLangLibrary(de_opt_language);
            }
        }

        /// <summary>
        /// 기계 프로토콜을 Key-Value 값으로 설정.
        /// </summary>
        /// <returns></returns>
        public Dictionary<string, string> fuGetMachineProtocol()
        {
            // Builds the full key set for one measurement result, with every value starting as
            // string.Empty. Dictionary.Add throws ArgumentException on a repeated key, so each new
            // key must be unique or this method fails on every call. Keys use the default ordinal,
            // case-sensitive comparer.
            Dictionary<string, string> dicRtnValue = new Dictionary<string, string>();
            dicRtnValue.Add("protocol_command", string.Empty);//protocol_command	단위기로 보낸 프로토콜 명령어
            dicRtnValue.Add("received_date", string.Empty );

            // 측정 personal
            dicRtnValue.Add("id_number", string.Empty );//측정 아이디
            dicRtnValue.Add("sex", string.Empty );//성별
            dicRtnValue.Add("age", string.Empty );//나이
            dicRtnValue.Add("height", string.Empty );//키
            dicRtnValue.Add("weight", string.Empty );//체중

            // 체중
            dicRtnValue.Add("weight_min_limit", string.Empty );//체중 최소값
            dicRtnValue.Add("weight_low_limit", string.Empty );//체중 정상하한치
            dicRtnValue.Add("std_weight", string.Empty );//체중 표준치
            dicRtnValue.Add("weight_top_limit", string.Empty );//체중 정상상한치
            dicRtnValue.Add("weight_max_limit", string.Empty );//체중 최대값
            dicRtnValue.Add("weight_control_value", string.Empty );//체중 조절

            // 체지방률, 체지방량, 부위별
            dicRtnValue.Add("pbf_rate", string.Empty );//체지방률
            dicRtnValue.Add("pbf_min_limit", string.Empty );//체지방률 최소값
            dicRtnValue.Add("pbf_low_limit", string.Empty );//체지방률 정상하한치
            dicRtnValue.Add("pbf_top_limit", string.Empty );//체지방률 정상상한치
            dicRtnValue.Add("pbf_max_limit", string.Empty );//체지방률 최대값
            dicRtnValue.Add("mbf_quantity", string.Empty );//체지방량
            dicRtnValue.Add("mbf_min_limit", string.Empty );//체지방량 최소값
            dicRtnValue.Add("mbf_low_limit", string.Empty );//체지방량 정상하한치
            dicRtnValue.Add("mbf_standard", string.Empty );//체지방량 표준치
            dicRtnValue.Add("mbf_top_limit", string.Empty );//체지방량 정상상한치
            dicRtnValue.Add("mbf_max_limit", string.Empty );//체지방량 최대값
            dicRtnValue.Add("mbf_control_value", string.Empty );//체지방량 조절값
            // This key is spelled with bmf, while its siblings use mbf. The adult export list uses
            // the same spelling, so a rename must change both places.
            dicRtnValue.Add("left_hand_bmf", string.Empty );//체지방량 좌수
            dicRtnValue.Add("right_hand_mbf", string.Empty );//체지방량 우수
            dicRtnValue.Add("left_foot_mbf", string.Empty );//체지방량 좌족
            dicRtnValue.Add("right_foot_mbf", string.Empty );//체지방량 우족
            dicRtnValue.Add("trunk_mbf", string.Empty );//체지방량 체간
            dicRtnValue.Add("mbf_grade_i", string.Empty );//체지방량 평가

            // 제지방량.
            dicRtnValue.Add("lbm_quantity", string.Empty);//제지방량
            dicRtnValue.Add("lbm_low_limit", string.Empty);//제지방량 정상하한치
            dicRtnValue.Add("lbm_top_limit", string.Empty);//제지방량 정상상한치
            dicRtnValue.Add("lbm_control_value", string.Empty);//제지방량 조절
            
            // 체수분.
            dicRtnValue.Add("tbw_quantity", string.Empty); //체수분
            dicRtnValue.Add("tbw_min_limit", string.Empty); //체수분 최소값
            dicRtnValue.Add("tbw_low_limit", string.Empty); //체수분 정상하한치
            dicRtnValue.Add("tbw_top_limit", string.Empty); //체수분 정상상한치
            dicRtnValue.Add("tbw_max_limit", string.Empty); //체수분 최대값

            // BMI.
            dicRtnValue.Add("bmi", string.Empty); //BMI
            dicRtnValue.Add("bmi_min_limit", string.Empty); //BMI 최소값
            dicRtnValue.Add("bmi_low_limit", string.Empty); //BMI 정상하한치
            dicRtnValue.Add("bmi_top_limit", string.Empty); //BMI 정상상한치
            dicRtnValue.Add("bmi_max_limit", string.Empty); //BMI 최대림
            dicRtnValue.Add("fat", string.Empty); //지방
            dicRtnValue.Add("bmr", string.Empty); //기초대사량
            dicRtnValue.Add("impedance", string.Empty); //인피던스
            dicRtnValue.Add("fat_type", string.Empty); //지방형

            // 체지방률 40%이상, 29%이하인 사람
            dicRtnValue.Add("fat_xy", string.Empty); //지방X,Y 

            // 단백질
            dicRtnValue.Add("protein_quantity", string.Empty);//단백질
            dicRtnValue.Add("protein_low_limit", string.Empty);//단백질 정상하한치
            dicRtnValue.Add("protein_top_limit", string.Empty);//단백질 정상상한치
            dicRtnValue.Add("protein_grade", string.Empty);//단백질 평가
            dicRtnValue.Add("mineral_quantity", string.Empty);//무기질
            dicRtnValue.Add("mineral_low_limit", string.Empty);//무기질 정상하한치
            dicRtnValue.Add("mineral_top_limit", string.Empty);//무기질 정상상한치
            dicRtnValue.Add("mineral_grade", string.Empty);//무기질 평가


            //근육량, 근육(SMM), 체지방률 부위별 측정결과
            dicRtnValue.Add("muscle_quantity", string.Empty);//근육량
            dicRtnValue.Add("muscle_min_limit", string.Empty);//근육량 최소값
            dicRtnValue.Add("muscle_low_limit", string.Empty);//근육량 정상하한치
            dicRtnValue.Add("muscle_standard", string.Empty);//근육량 표준치
            dicRtnValue.Add("muscle_top_limit", string.Empty);//근육량 정상상한치
            dicRtnValue.Add("muscle_max_limit", string.Empty);//근육량 최대값
            dicRtnValue.Add("muscle_control_value", string.Empty);//근육량 조절량
            dicRtnValue.Add("left_hand_muscle", string.Empty);//근육량 좌수
            dicRtnValue.Add("right_hand_muscle", string.Empty);//근육량 우수
            dicRtnValue.Add("left_foot_muscle", string.Empty);//근육량 좌족
            dicRtnValue.Add("right_foot_muscle", string.Empty);//근육량 우족
            dicRtnValue.Add("trunk_muscle", string.Empty);//근육량 몸통
            dicRtnValue.Add("muscle_grade_i", string.Empty);//근육량 평가

            dicRtnValue.Add("muscle_grade_ii", string.Empty);//체지방량 평가


            // ICF, ECF
            dicRtnValue.Add("icf", string.Empty);//ICF(OLD ICW)
            dicRtnValue.Add("ecf", string.Empty);//ECF(OLD ECW)

            // BCM
            dicRtnValue.Add("bcm", string.Empty);//세포내수분

            // MVF, MSF
            dicRtnValue.Add("mvf_quantity", string.Empty);//내장지방
            dicRtnValue.Add("msf_quantity", string.Empty);//피하지방

            // 복부지방, 남,여
            dicRtnValue.Add("whr_rate", string.Empty);//요둔비율
            dicRtnValue.Add("whr_min", string.Empty);//요둔비율 최소값
            dicRtnValue.Add("whr_low", string.Empty);//요둔비율 정상하한치
            dicRtnValue.Add("whr_top", string.Empty);//요둔비율 정상상한치
            dicRtnValue.Add("whr_max", string.Empty);//요둔비율 최대값
            dicRtnValue.Add("whr_level", string.Empty);//요둔비율 평가
            dicRtnValue.Add("whr_type", string.Empty);//요둔비율 유형

            // 체지방분석(CALC)
            dicRtnValue.Add("body_age", string.Empty);//신체나이
            dicRtnValue.Add("calory", string.Empty);//소비칼로리

            // 운동처방(GOAL)
            dicRtnValue.Add("mbf_control_step", string.Empty);//체조절단계
            dicRtnValue.Add("beauty_weight", string.Empty);//표준체중
            dicRtnValue.Add("edema", string.Empty);//부종
            dicRtnValue.Add("bujong_judge", string.Empty);//부종판정(상)
            dicRtnValue.Add("bujong_judge_top", string.Empty);//부종판정
            dicRtnValue.Add("bujong_judge_low", string.Empty);//부종판정

            // 내장지방레벨, 내장지방년령
            dicRtnValue.Add("vfa", string.Empty);//내장지방비
            dicRtnValue.Add("vsr", string.Empty);//내장지방면적
            // The VSR limit keys are upper case, while the value key is lower-case vsr. Because
            // lookups are case-sensitive, callers must use each spelling exactly as added here.
            dicRtnValue.Add("VSR_min_limit", string.Empty);//내장지방면적 최소값
            dicRtnValue.Add("VSR_low_limit", string.Empty);//내장지방면적 정상하한치
            dicRtnValue.Add("VSR_top_limit", string.Empty);//내장지방면적 정상상한치
            dicRtnValue.Add("VSR_max_limit", string.Empty);//내장지방면적 최대값

            // 내장계량기준, 기간,동안-실제
            dicRtnValue.Add("control_guide_for_me", string.Empty);//내장계량기준
            dicRtnValue.Add("week_time_for_calory", string.Empty);//소비칼로리 1주간
            dicRtnValue.Add("sys", string.Empty);//수축기
            dicRtnValue.Add("mean", string.Empty);//평균
            dicRtnValue.Add("dias", string.Empty);//이완기
            dicRtnValue.Add("pulse", string.Empty);//혈압맥박
            dicRtnValue.Add("prp", string.Empty);//프로토콜 결과분석치..
            dicRtnValue.Add("sys_se", string.Empty);//수축기 표준편차
            dicRtnValue.Add("mean_se", string.Empty);//평균 표준편차
            dicRtnValue.Add("dias_se", string.Empty);//이완기 표준편차가 들어갈 자리
            dicRtnValue.Add("waist_measurement", string.Empty);//허리둘레 수동 또는 측정값


            //체지방분석 - 실제.
            dicRtnValue.Add("practical_tbw_under", string.Empty);//실제 체수분 Down (Inter_TBW_Prac_Under)
            dicRtnValue.Add("practical_tbw_top", string.Empty);//실제 체수분 Up (Inter_TBW_Prac_Top)
            dicRtnValue.Add("practical_protein_under", string.Empty);//실제 단백질 Down (Inter_Pro_Prac_Under)
            dicRtnValue.Add("practical_protein_top", string.Empty);//실제 단백질 Up (Inter_Pro_Prac_Top)
            dicRtnValue.Add("practical_mineral_under", string.Empty);//실제 무기질 Down (Inter_Miner_Prac_Under)
            dicRtnValue.Add("practical_mineral_top", string.Empty);//실제 무기질 Up (Inter_Miner_Prac_Top)
            dicRtnValue.Add("practical_bodyfat_under", string.Empty);//실제 체지방량 Down (Inter_BF_Prac_Under)
            dicRtnValue.Add("practical_bodyfat_top", string.Empty);//실제 체지방량 Up (Inter_BF_Prac_Top)
            dicRtnValue.Add("mode", string.Empty);//유무선 정보 (Inter_Communication_Mode)

            dicRtnValue.Add("right_hand_edema_ecw", string.Empty);//ECW 우수
            dicRtnValue.Add("left_hand_edema_ecw", string.Empty);//ECW 좌수
            dicRtnValue.Add("right_foot_edema_ecw", string.Empty);//ECW 우족
            dicRtnValue.Add("left_foot_edema_ecw", string.Empty);//ECW 좌족
            dicRtnValue.Add("trunk_ecw", string.Empty);//ECW 몸통   
            dicRtnValue.Add("icw_top", string.Empty);//ICW Top(Inter_ICW_Top)
            dicRtnValue.Add("icw_low", string.Empty);//ICW Low(Inter_ICW_Low)
            dicRtnValue.Add("ecw_top", string.Empty);//ECW Top(Inter_ECW_Top)
            dicRtnValue.Add("ecw_low", string.Empty);//ECW Low(Inter_ECW_Low)

            // ***무기능
            dicRtnValue.Add("right_hand_lbm", string.Empty);//LBM 우수
            dicRtnValue.Add("left_hand_lbm", string.Empty);//LBM 좌수
            dicRtnValue.Add("lbm_hand_min", string.Empty);//LBM 수최소 (Inter_hand_LBM_Min)
            dicRtnValue.Add("lbm_hand_low", string.Empty);//LBM 수정상하한(Inter_hand_LBM_Low)
            dicRtnValue.Add("lbm_hand_top", string.Empty);//LBM 수정상상한(Inter_hand_LBM_Top)
            dicRtnValue.Add("lbm_hand_max", string.Empty);//LBM 수최대 (Inter_hand_LBM_Max)

            dicRtnValue.Add("right_foot_lbm", string.Empty);//LBM 우족
            dicRtnValue.Add("left_foot_lbm", string.Empty);//LBM 좌족
            dicRtnValue.Add("lbm_foot_min", string.Empty);//LBM 족최소 (Inter_foot_LBM_Min)
            dicRtnValue.Add("lbm_foot_low", string.Empty);//LBM 족정상(Inter_foot_LBM_Low)
            dicRtnValue.Add("lbm_foot_top", string.Empty);//LBM 족정상(Inter_foot_LBM_Top)
            dicRtnValue.Add("lbm_foot_max", string.Empty);//LBM 족최대 (Inter_foot_LBM_Max)

            dicRtnValue.Add("trunk_lbm", string.Empty);//LBM 몸통
            dicRtnValue.Add("lbm_trunk_min", string.Empty);//LBM 체간최소 (Inter_trunk_LBM_Min)
            dicRtnValue.Add("lbm_trunk_low", string.Empty);//LBM 체간정상(Inter_trunk_LBM_Low)
            dicRtnValue.Add("lbm_trunk_top", string.Empty);//LBM 체간정상(Inter_trunk_LBM_Top)
            dicRtnValue.Add("lbm_trunk_max", string.Empty);//LBM 체간최대 (Inter_trunk_LBM_Max)

            dicRtnValue.Add("lbm_min_limit", string.Empty);//제지방량 최소값
            dicRtnValue.Add("lbm_max_limit", string.Empty);//제지방량 최대값



            // Impedance is keyed per segment and frequency: 5 segments (both hands, both feet,
            // trunk) times 4 frequencies (5, 50, 250 and 550 kHz) gives 20 keys.
            dicRtnValue.Add("right_hand_impedance_5k", string.Empty);//5kHz
            dicRtnValue.Add("left_hand_impedance_5k", string.Empty);//5kHz
            dicRtnValue.Add("right_foot_impedance_5k", string.Empty);//5kHz
            dicRtnValue.Add("left_foot_impedance_5k", string.Empty);//5kHz
            dicRtnValue.Add("trunk_impedance_5k", string.Empty);//5kHz
            dicRtnValue.Add("right_hand_impedance_50k", string.Empty);//50kHz
            dicRtnValue.Add("left_hand_impedance_50k", string.Empty);//50kHz
            dicRtnValue.Add("right_foot_impedance_50k", string.Empty);//50kHz
            dicRtnValue.Add("left_foot_impedance_50k", string.Empty);//50kHz
            dicRtnValue.Add("trunk_impedance_50k", string.Empty);//50kHz
            dicRtnValue.Add("right_hand_impedance_250k", string.Empty);//250kHz
            dicRtnValue.Add("left_hand_impedance_250k", string.Empty);//250kHz
            dicRtnValue.Add("right_foot_impedance_250k", string.Empty);//250kHz
            dicRtnValue.Add("left_foot_impedance_250k", string.Empty);//250kHz
            dicRtnValue.Add("trunk_impedance_250k", string.Empty);//250kHz
            dicRtnValue.Add("right_hand_impedance_550k", string.Empty);//550kHz
            dicRtnValue.Add("left_hand_impedance_550k", string.Empty);//550kHz
            dicRtnValue.Add("right_foot_impedance_550k", string.Empty);//550kHz
            dicRtnValue.Add("left_foot_impedance_550k", string.Empty);//550kHz
            dicRtnValue.Add("trunk_impedance_550k", string.Empty);//550kHz

            dicRtnValue.Add("bone_slim", string.Empty);
            dicRtnValue.Add("bone_slim_min", string.Empty);
            dicRtnValue.Add("bone_slim_low", string.Empty);
            dicRtnValue.Add("bone_slim_top", string.Empty);
            dicRtnValue.Add("bone_slim_max", string.Empty);

            dicRtnValue.Add("upperbody_balance_top", string.Empty);//Inter_GoalUpperbodyBalance_Top (상체우위)
            dicRtnValue.Add("upperbody_balance_std", string.Empty);//3=상체우위, 2=정상, 1=상체균형
            dicRtnValue.Add("upperbody_balance_low", string.Empty);//Inter_GoalUpperbodyBalance_Low (상체균형)
            dicRtnValue.Add("lowerbody_balance_top", string.Empty);//Inter_GoalLowerbodyBalance_Top (하체우위)
            dicRtnValue.Add("lowerbody_balance_std", string.Empty);//3=하체우위, 2=정상, 1=하체균형
            dicRtnValue.Add("lowerbody_balance_low", string.Empty);//Inter_GoalLowerbodyBalance_Low (하체균형)
            dicRtnValue.Add("part_hand_muscle_top", string.Empty);
            dicRtnValue.Add("part_hand_muscle_low", string.Empty);
            dicRtnValue.Add("part_foot_muscle_top", string.Empty);
            dicRtnValue.Add("part_foot_muscle_low", string.Empty);
            dicRtnValue.Add("part_trunk_muscle_top", string.Empty);
            dicRtnValue.Add("part_trunk_muscle_low", string.Empty);
            dicRtnValue.Add("part_right_hand_mbf_top", string.Empty);
            dicRtnValue.Add("part_right_hand_mbf_low", string.Empty);
            dicRtnValue.Add("part_right_foot_mbf_top", string.Empty);
            dicRtnValue.Add("part_right_foot_mbf_low", string.Empty);
            dicRtnValue.Add("part_trunk_mbf_top", string.Empty);
            dicRtnValue.Add("part_trunk_mbf_low", string.Empty);

            dicRtnValue.Add("bcm_top", string.Empty);
            dicRtnValue.Add("bcm_low", string.Empty);
            dicRtnValue.Add("slm_graph_percent", string.Empty);

            dicRtnValue.Add("vfa_min", string.Empty);
            dicRtnValue.Add("vfa_low", string.Empty);
            dicRtnValue.Add("vfa_top", string.Empty);
            dicRtnValue.Add("vfa_max", string.Empty);

            dicRtnValue.Add("part_right_hand_mbf_percent", string.Empty);
            dicRtnValue.Add("part_left_hand_mbf_percent", string.Empty);
            dicRtnValue.Add("part_right_foot_mbf_percent", string.Empty);
            dicRtnValue.Add("part_left_foot_mbf_percent", string.Empty);
            dicRtnValue.Add("part_trunk_mbf_percent", string.Empty);

            dicRtnValue.Add("target_to_control", string.Empty);

            // 측정결과 구분(Sit-ups=1, Push-ups=2, Top weight=3).
            dicRtnValue.Add("bca_main_set", string.Empty);

            dicRtnValue.Add("total_score", string.Empty);//총점수

            dicRtnValue.Add("kiko_kids_state_ext", string.Empty);//키코키즈 상세 정보 2008.06.04 이후 설치 물량
            dicRtnValue.Add("Kiko_fatXY_ext", string.Empty);       //키코키즈 상세 정보 2008.06.04 이후 설치 물량
            dicRtnValue.Add("weight_for_kiko", string.Empty);//키코키즈 상세 정보 2008.06.04 이후 설치 물량
            dicRtnValue.Add("height_for_kiko", string.Empty);//키코키즈 상세 정보 2008.06.04 이후 설치 물량

            dicRtnValue.Add("dex_mode", string.Empty);//dex와 bia 선택(dex=1, bia=0)
            dicRtnValue.Add("bmr_mode", string.Empty);//BMR측정값(BMR_Harris_Method=1, BMR_Hybrid_Method=2)

            // The key is mixed case, so a lookup must spell it IsKgLb exactly.
            dicRtnValue.Add("IsKgLb", string.Empty);//체중.

            // A new dictionary is built on every call, so filling in values for one measurement
            // never touches the instance returned to another caller.
            return dicRtnValue;
        }

        /// <summary>
        /// 2차 측정의 기계 프로토콜을 Key-Value 값으로 설정.
        /// </summary>
        /// <returns></returns>
        public Dictionary<string, string> fuGetMachineProtocol_Second()
        {
            // This model defines no second-measurement keys. Callers get an empty dictionary, not
            // null, and this holds for the third through tenth measurement methods as well.
            Dictionary<string, string> dicRtnValue = new Dictionary<string, string>();
            return dicRtnValue;
        }

        /// <summary>
        /// 3차 측정의 기계 프로토콜을 Key-Value 값으로 설정.
        /// </summary>
        /// <returns></returns>
        public Dictionary<string, string> fuGetMachineProtocol_Third()
        {
            Dictionary<string, string> dicRtnValue = new Dictionary<string, string>();
            return dicRtnValue;
        }

        /// <summary>
        /// 4차 측정의 기계 프로토콜을 Key-Value 값으로 설정.
        /// </summary>
        /// <returns></returns>
        public Dictionary<string, string> fuGetMachineProtocol_Fourth()
        {
            Dictionary<string, string> dicRtnValue = new Dictionary<string, string>();
            return dicRtnValue;
        }

        /// <summary>
        /// 5차 측정의 기계 프로토콜을 Key-Value 값으로 설정.
        /// </summary>
        /// <returns></returns>
        public Dictionary<string, string> fuGetMachineProtocol_5th()
        {
            Dictionary<string, string> dicRtnValue = new Dictionary<string, string>();
            return dicRtnValue;
        }

        /// <summary>
        /// 6차 측정의 기계 프로토콜을 Key-Value 값으로 설정.
        /// </summary>
        /// <returns></returns>
        public Dictionary<string, string> fuGetMachineProtocol_6th()
        {
            Dictionary<string, string> dicRtnValue = new Dictionary<string, string>();
            return dicRtnValue;
        }

        /// <summary>
        /// 7차 측정의 기계 프로토콜을 Key-Value 값으로 설정.
        /// </summary>
        /// <returns></returns>
        public Dictionary<string, string> fuGetMachineProtocol_7th()
        {
            Dictionary<string, string> dicRtnValue = new Dictionary<string, string>();
            return dicRtnValue;
        }

        /// <summary>
        /// 8차 측정의 기계 프로토콜을 Key-Value 값으로 설정.
        /// </summary>
        /// <returns></returns>
        public Dictionary<string, string> fuGetMachineProtocol_8th()
        {
            Dictionary<string, string> dicRtnValue = new Dictionary<string, string>();
            return dicRtnValue;
        }

        /// <summary>
        /// 9차 측정의 기계 프로토콜을 Key-Value 값으로 설정.
        /// </summary>
        /// <returns></returns>
        public Dictionary<string, string> fuGetMachineProtocol_9th()
        {
            Dictionary<string, string> dicRtnValue = new Dictionary<string, string>();
            return dicRtnValue;
        }

        /// <summary>
        /// 10차 측정의 기계 프로토콜을 Key-Value 값으로 설정.
        /// </summary>
        /// <returns></returns>
        public Dictionary<string, string> fuGetMachineProtocol_10th()
        {
            Dictionary<string, string> dicRtnValue = new Dictionary<string, string>();
            return dicRtnValue;
        }

        /// <summary>
        /// 인터페이스로 전송할 키코키즈 항목들을 배열 형태로 설정.
        /// </summary>
        /// <returns></returns>
        public string[] fuGetInterfaceProtocol_kids()
        {     
            // Zero-length, not null: this edition exports no kids items, and a caller can loop
            // over the result without a null check.
            string[] sRtnValue = new string[0];
            return sRtnValue;
        }

        /// <summary>
        /// 인터페이스로 전송할 성인 항목들을 배열 형태로 설정.
        /// </summary>
        /// <returns></returns>
        public string[] fuGetInterfaceProtocol_adult()
        {
            #region === 프로토콜 항목 ===
            // Names of the adult items sent through the interface. Entries may repeat: each side's
            // value is followed by its own low and top limit names, so one limit name appears once
            // per side. Because this is an array and not a dictionary, repeats do not throw.
            // Several names here, such as mname, received_time and the inter_ entries, are not
            // among the keys that fuGetMachineProtocol creates.
            string[] sRtnValue = new string[]{
            "mname", //기기명.
	        "id_number", //ID.
	        "received_date", //측정날짜.
	        "received_time", //측정시간.
	        "height", //신장.
	        "weight", //체중.
	        "age", //나이.
	        "sex", //성별.

	        "weight_low_limit", //체중저한계.
	        "weight_top_limit", //체중상한계.
	        "std_weight", //표준체중.

	        "lbm_quantity", //제지방량.
	        "lbm_low_limit", //제지방저한계.
	        "lbm_top_limit", //제지방상한계.
	        "muscle_quantity", //근육량.
	        "muscle_low_limit", //근육저한계.
	        "muscle_top_limit", //근육상한계.
	        "bone_slim", //골량.
	        "bone_slim_low", //골량하한계.
	        "bone_slim_top", //골량상한계.
	        "tbw_quantity", //체수분.
	        "tbw_low_limit", //체수분저한계.
	        "tbw_top_limit", //체수분상한계.
	        "protein_quantity", //단백질.
	        "protein_low_limit", //단백질저한계.
	        "protein_top_limit", //단백질상한계.
	        "mineral_quantity", //무기질.
	        "mineral_low_limit", //무기질저한계.
	        "mineral_top_limit", //무기질상한계.
	        "mbf_quantity", //체지방량.
	        "mbf_low_limit", //체지방저한계.
	        "mbf_top_limit", //체지방상한계.
	        "inter_GraphWeightPercent", //체중 그래프%.
	        "inter_GraphBMIPercent", //BMI 그래프%.
	        "inter_GraphPBFPercent", //체지방률 그래프%.
	        "inter_GraphSLMPercent", //골격근 그래프%.
            "inter_GraphSMMPercent", //SMM 그래프%.
	        "whr_level", //허리/엉덩이(WHR)비.
	        "inter_GraphWHRLevelPercent", //보행형 Level 그래프%.
	        "vfa", //내장지방비(VFA)%.
	        "inter_GraphVFAPercent", //내장지방비 그래프%.
	        "whr_rate", //허리/엉덩이(WHR)비 PEAR 그래프%
	        "inter_GraphWHRRatePercent", //허리/엉덩이(WHR)비 PEAR 그래프%
	        "waist_measurement", //허리둘레.
	        "inter_mbf_control_value_1", //체지방조절.
            "inter_muscle_control_value_1", //근육조절.
	        "inter_weight_control_value_1", //체중조절.
   	        "inter_OneWeekControl", //1주일조절
            "inter_OneDayControl", //1일조절.
            "calory", //소비칼로리(신진대사량으로 처리).
            "inter_EatControl", //권장식사.
            "inter_ExerciseControl", //운동처방.
	        "inter_EatPrescriptionCalory", //권장식사칼로리.
	        "inter_ExercisePrescriptionCalory", //운동처방칼로리.
            
            "left_hand_muscle", //좌측팔(조절근육량)
            "part_hand_muscle_low", //하한
            "part_hand_muscle_top", //상한
            "right_hand_muscle", //우측팔(조절근육량)
            "part_hand_muscle_low", //하한
            "part_hand_muscle_top", //상한            
            "left_foot_muscle", //좌측다리(조절근육량)
            "part_foot_muscle_low", //하한
            "part_foot_muscle_top", //상한
            "right_foot_muscle", //우측다리(조절근육량)
            "part_foot_muscle_low", //하한
            "part_foot_muscle_top", //상한
            "trunk_muscle", //몸통(조절근육량)
            "part_trunk_muscle_low", //하한
            "part_trunk_muscle_top", //상한

            "left_hand_bmf", //좌측팔(조절지방량)
            "part_right_hand_mbf_low", //하한
            "part_right_hand_mbf_top", //상한
            "right_hand_mbf", //우측팔(조절지방량)
            "part_right_hand_mbf_low", //하한
            "part_right_hand_mbf_top", //상한            
            "left_foot_mbf", //좌측다리(조절지방량)
            "part_right_foot_mbf_low", //하한
            "part_right_foot_mbf_top", //상한
            "right_foot_mbf", //우측다리(조절지방량)
            "part_right_foot_mbf_low", //하한
            "part_right_foot_mbf_top", //상한
            "trunk_mbf", //몸통(조절지방량)
            "part_trunk_mbf_low", //하한
            "part_trunk_mbf_top", //상한

            "inter_upperlowerbody_balance", //상/하체균형
            "inter_leftrightbody_balance", //좌우신체균형

            "edema", //부종.
            "bcm", //세포내수분.
            "bcm_low", 
            "bcm_top", 
            "bmr", //기초대사량.
            "body_age", //체내나이.

            "inter_LeftHandImp", //좌측팔임피던스.
            "inter_RightHandImp", //우측팔임피던스.
            "inter_LeftFootImp", //좌측다리임피던스.
            "inter_RightFootImp", //우측다리임피던스.
            "inter_TrunkImp", //몸통임피던스.

            "sys", //SYS.
	        "dias", //DIA.
	        "sys_se", //SYS 범위.
	        "dias_se", //DIA 범위.
	        "pulse", //Pulse.
	        "pbf_rate", //체지방률.
	        "impedance", //임피던스.
	        "bujong_judge", //부종.
	        "inter_bodycomment", //인체비평.
	        "region_machine_model_name", //기기 모델 이름.

            "bmi",
            "bmi_low_limit",
            "bmi_top_limit",
            };
            #endregion

            // A new array is built on each call, so a caller may reorder or overwrite entries
            // without changing what later calls return.
            return sRtnValue;
        }
    }
}
