using System.Collections.Generic;
using TALVITEC;
using System.Windows.Forms;
using System.Drawing;
using PRIRENOR;
using ZENNENIX;
using CPLI_DEVICE;

//BCA CZ930 2.3.0.5 버젼 FW 적용 한국어 타입

namespace CPLU_BCA_CZ930_EN_2_3_00
{
    /// <summary>
    /// The uBCA_CZ930_EN_2_3_00 class.
    /// </summary>
    public partial class uBCA_CZ930_EN_2_3_00 : iDEVICE
    {
        /// <summary>
        /// The m_ ucom.
        /// </summary>
        uUCOM m_UCOM;

        /// <summary>
        /// The m_ lang.
        /// </summary>
        PRIRENOR.uLANG m_LANG;

        /// <summary>
        /// Backs IsMachineCertification. Nothing in this class assigns it, so the property reads
        /// false.
        /// </summary>
        private bool _IsMachineCertification;

        #region Region

        /// <summary>
        /// Gets the ds_opt_region.
        /// </summary>
        /// <value>
        /// The ds_opt_region.
        /// </value>
        public string ds_opt_region { get { return "BCA_CZ930_EN_2_3_00"; } }

        /// <summary>
        /// Gets the name of the ds_opt_machine.
        /// </summary>
        /// <value>
        /// The name of the ds_opt_machine.
        /// </value>
        public string ds_opt_machinename { get { return "MC"; } }

        /// <summary>
        /// Gets the de_opt_language.
        /// </summary>
        /// <value>
        /// The de_opt_language.
        /// </value>
        public enm_LANGuage de_opt_language { get { return enm_LANGuage.KOR; } }

        /// <summary>
        /// Gets the de_opt_Apply_BMI.
        /// </summary>
        /// <value>
        /// The de_opt_Apply_BMI.
        /// </value>
        public enm_BMI de_opt_Apply_BMI { get { return enm_BMI.INTERNAL; } }

        /// <summary>
        /// Gets the dn_opt_min_age.
        /// </summary>
        /// <value>
        /// The dn_opt_min_age.
        /// </value>
        public int dn_opt_min_age { get { return 1; } }

        /// <summary>
        /// Gets the dn_opt_max_age.
        /// </summary>
        /// <value>
        /// The dn_opt_max_age.
        /// </value>
        public int dn_opt_max_age { get { return 99; } }

        /// <summary>
        /// Gets the dn_opt_min_height.
        /// </summary>
        /// <value>
        /// The dn_opt_min_height.
        /// </value>
        public int dn_opt_min_height { get { return 50; } }

        /// <summary>
        /// Gets the dn_opt_max_height.
        /// </summary>
        /// <value>
        /// The dn_opt_max_height.
        /// </value>
        public int dn_opt_max_height { get { return 220; } }

        /// <summary>
        /// Gets the dn_opt_min_weight.
        /// </summary>
        /// <value>
        /// The dn_opt_min_weight.
        /// </value>
        public int dn_opt_min_weight { get { return 10; } }

        /// <summary>
        /// Gets the dn_opt_max_weight.
        /// </summary>
        /// <value>
        /// The dn_opt_max_weight.
        /// </value>
        public int dn_opt_max_weight { get { return 270; } }

        /// <summary>
        /// Gets the dn_opt_Use_ID_Number.
        /// </summary>
        /// <value>
        /// The dn_opt_Use_ID_Number.
        /// </value>
        public int dn_opt_Use_ID_Number { get { return 20; } }  // 버전정보 표시위한 ID 길이

        /// <summary>
        /// Gets the dn_opt_Use_NAME_Number.
        /// </summary>
        /// <value>
        /// The dn_opt_Use_NAME_Number.
        /// </value>
        public int dn_opt_Use_NAME_Number { get { return 25; } }  // 버전정보 표시위한 이름 길이

        /// <summary>
        /// Gets the dn_opt_KorAgeApply.
        /// </summary>
        /// <value>
        /// The dn_opt_KorAgeApply.
        /// </value>
        public int dn_opt_KorAgeApply { get { return 1; } }  // 한국식나이 적용

        #endregion

        #region Machine Set

        /// <summary>
        /// Gets the dn_opt_Interface.
        /// </summary>
        /// <value>
        /// The dn_opt_Interface.
        /// </value>
        public int dn_opt_Interface { get { return 1; } }  // Interface 타입설정

        /// <summary>
        /// Gets the dn_opt_Char_ID_Used.
        /// </summary>
        /// <value>
        /// The dn_opt_Char_ID_Used.
        /// </value>
        public int dn_opt_Char_ID_Used { get { return 1; } }  // CZ930은 ID에 문자사용 가능
        /// <summary>
        /// Gets the dn_opt_USB_Mode.
        /// </summary>
        /// <value>
        /// The dn_opt_USB_Mode.
        /// </value>
        public int dn_opt_USB_Mode { get { return 1; } }  // 0이면 서버타입, 1이면 겟타입

        //-----------------------------------
        // Option Setting
        //-----------------------------------
        /// <summary>
        /// Gets the dn_opt_Kiko_WHR_VSR_Display.
        /// </summary>
        /// <value>
        /// The dn_opt_Kiko_WHR_VSR_Display.
        /// </value>
        public int dn_opt_Kiko_WHR_VSR_Display { get { return 0; } }
        /// <summary>
        /// Gets the dn_opt_Kiko_Display.
        /// </summary>
        /// <value>
        /// The dn_opt_Kiko_Display.
        /// </value>
        public int dn_opt_Kiko_Display { get { return 0; } }
        /// <summary>
        /// Gets the dn_opt_UseExcel.
        /// </summary>
        /// <value>
        /// The dn_opt_UseExcel.
        /// </value>
        public int dn_opt_UseExcel { get { return 1; } }
        /// <summary>
        /// Gets the dn_opt_Result_Paper.
        /// </summary>
        /// <value>
        /// The dn_opt_Result_Paper.
        /// </value>
        public int dn_opt_Result_Paper { get { return 1; } }
        /// <summary>
        /// Gets the dn_opt_UnitMode.
        /// </summary>
        /// <value>
        /// The dn_opt_UnitMode.
        /// </value>
        public int dn_opt_UnitMode { get { return 0; } } // 0,1,2 : kg, lb, st
        /// <summary>
        /// Gets the dn_opt_OptionPBF3.
        /// </summary>
        /// <value>
        /// The dn_opt_OptionPBF3.
        /// </value>
        public int dn_opt_OptionPBF3 { get { return 1; } }  // 0(pbf기준-Skeleton,standard,adiposity) or 1(몸무게기준-skv,skf,tbf) 무시반영 : 2013-07-15
        /// <summary>
        /// Gets the dn_opt_OptionPBF75.
        /// </summary>
        /// <value>
        /// The dn_opt_OptionPBF75.
        /// </value>
        public int dn_opt_OptionPBF75 { get { return 1; } }  // 0 : 균형 보기 추가(Skeleton, Standard, Adiposity) , 1 : 기존유지(Nomal~overwight), 2 : (low, standard,high)pmf기준, 3 : (low, standard,high)pbfRATE기준, 4 : (low, standard,high) 키/몸무게 기준
        ///<summary>
        /// Gets the dn_opt_OptionBarcode.
        /// </summary>
        /// <value>
        /// The dn_opt_OptionBarcode.
        /// </value>
        public int dn_opt_OptionBarcode { get { return 0; } }  ////Barcode: 무시 반영. 2013-07-15 // 0 : 씨유, 1 : 이노, 2 : 제이매트릭스, 3 : JY하이텍, 4 : 아성DC, 5 : 콤프코 바코드 リーディング
        // 2016-02-24. EV 검증/CZ-970 수동타입 기능 추가
        ///<summary>
        /// Gets the dn_opt_Waist_Display.
        /// </summary>
        /// <value>
        /// The dn_opt_Waist_Display.
        /// </value>
        public int dn_opt_Waist_Display { get { return 1; } }  //0 : Waist 시트에 표시 X, 1 : Waist 시트에 표시 O
        /// <summary>
        /// Gets the dn_opt_TargetPbfMode.
        /// </summary>
        /// <value>
        /// The dn_opt_TargetPbfMode.
        /// </value>
        public int dn_opt_TargetPbfMode { get { return 0; } }  /// 목표 pbf중심모드 //1~7
        /// <summary>
        /// Gets the dn_opt_WrestlerMode.
        /// </summary>
        /// <value>
        /// The dn_opt_WrestlerMode.
        /// </value>
        public int dn_opt_WrestlerMode { get { return 0; } }  // 0 : not scientific, 1 : scientific
        /// <summary>
        /// Gets the dn_opt_UsedWeight.
        /// </summary>
        /// <value>
        /// The dn_opt_UsedWeight.
        /// </value>
        public int dn_opt_UsedWeight { get { return 1; } } //0 : USED USER, 1 : NOT USED USER
        //[프린트 출력 항목 설정]	
        /// <summary>
        /// Gets the dn_opt_calcWeight.
        /// </summary>
        /// <value>
        /// The dn_opt_calcWeight.
        /// </value>
        public int dn_opt_calcWeight { get { return 0; } }
        /// <summary>
        /// Gets the dn_opt_calcLBM.
        /// </summary>
        /// <value>
        /// The dn_opt_calcLBM.
        /// </value>
        public int dn_opt_calcLBM { get { return 0; } }
        /// <summary>
        /// Gets the dn_opt_calcSLM.
        /// </summary>
        /// <value>
        /// The dn_opt_calcSLM.
        /// </value>
        public int dn_opt_calcSLM { get { return 0; } }
        /// <summary>
        /// Gets the dn_opt_calcTBW.
        /// </summary>
        /// <value>
        /// The dn_opt_calcTBW.
        /// </value>
        public int dn_opt_calcTBW { get { return 0; } }
        /// <summary>
        /// Gets the dn_opt_calcPROTEIN.
        /// </summary>
        /// <value>
        /// The dn_opt_calcPROTEIN.
        /// </value>
        public int dn_opt_calcPROTEIN { get { return 0; } }
        /// <summary>
        /// Gets the dn_opt_calcMINERAL.
        /// </summary>
        /// <value>
        /// The dn_opt_calcMINERAL.
        /// </value>
        public int dn_opt_calcMINERAL { get { return 0; } }
        /// <summary>
        /// Gets the dn_opt_calcBODYFAT.
        /// </summary>
        /// <value>
        /// The dn_opt_calcBODYFAT.
        /// </value>
        public int dn_opt_calcBODYFAT { get { return 0; } }
        /// <summary>
        /// Gets the dn_opt_calcPBFRATE.
        /// </summary>
        /// <value>
        /// The dn_opt_calcPBFRATE.
        /// </value>
        public int dn_opt_calcPBFRATE { get { return 0; } }
        /// <summary>
        /// Gets the dn_opt_calcSLM_PART.
        /// </summary>
        /// <value>
        /// The dn_opt_calcSLM_PART.
        /// </value>
        public int dn_opt_calcSLM_PART { get { return 0; } }
        /// <summary>
        /// Gets the dn_opt_calcLBM_PART.
        /// </summary>
        /// <value>
        /// The dn_opt_calcLBM_PART.
        /// </value>
        public int dn_opt_calcLBM_PART { get { return 0; } }
        /// <summary>
        /// Gets the dn_opt_calcBCM.
        /// </summary>
        /// <value>
        /// The dn_opt_calcBCM.
        /// </value>
        public int dn_opt_calcBCM { get { return 0; } }
        /// <summary>
        /// Gets the dn_opt_calcBONESLIM.
        /// </summary>
        /// <value>
        /// The dn_opt_calcBONESLIM.
        /// </value>
        public int dn_opt_calcBONESLIM { get { return 0; } }
        /// <summary>
        /// Gets the dn_opt_calcBMI.
        /// </summary>
        /// <value>
        /// The dn_opt_calcBMI.
        /// </value>
        public int dn_opt_calcBMI { get { return 0; } }
        /// <summary>
        /// Gets the dn_opt_CALCMBF.
        /// </summary>
        /// <value>
        /// The dn_opt_CALCMBF.
        /// </value>
        public int dn_opt_CALCMBF { get { return 0; } }
        /// <summary>
        /// Gets the dn_opt_CALCPART_JUDGE.
        /// </summary>
        /// <value>
        /// The dn_opt_CALCPART_JUDGE.
        /// </value>
        public int dn_opt_CALCPART_JUDGE { get { return 0; } }

        #region SERIAL OPTIONS

        /// <summary>
        /// Gets the dn_opt_com1_port.
        /// </summary>
        /// <value>
        /// The dn_opt_com1_port.
        /// </value>
        public int dn_opt_com1_port
        {
            // Both serial channels report port 1 until another is assigned. This one runs
            // at 38400 baud with 8 data bits, no parity and one stop bit. That is 10 bits per
            // character on the wire, or 38400 / 10 = 3840 characters per second.
            get { return _dn_opt_com1_port; }
            set { _dn_opt_com1_port = value; }
        }
        /// <summary>
        /// Gets the dn_opt_com1_baudrate.
        /// </summary>
        /// <value>
        /// The dn_opt_com1_baudrate.
        /// </value>
        public int dn_opt_com1_baudrate { get { return 38400; } }
        /// <summary>
        /// Gets the dn_opt_com1_databit.
        /// </summary>
        /// <value>
        /// The dn_opt_com1_databit.
        /// </value>
        public int dn_opt_com1_databit { get { return 8; } }
        /// <summary>
        /// Gets the de_opt_com1_parity.
        /// </summary>
        /// <value>
        /// The de_opt_com1_parity.
        /// </value>
        public System.IO.Ports.Parity de_opt_com1_parity { get { return System.IO.Ports.Parity.None; } }
        /// <summary>
        /// Gets the de_opt_com1_stopbit.
        /// </summary>
        /// <value>
        /// The de_opt_com1_stopbit.
        /// </value>
        public System.IO.Ports.StopBits de_opt_com1_stopbit { get { return System.IO.Ports.StopBits.One; } }

        /// <summary>
        /// Gets the dn_opt_com2_port.
        /// </summary>
        /// <value>
        /// The dn_opt_com2_port.
        /// </value>
        public int dn_opt_com2_port
        {
            // This channel runs at 1200 baud with 8 data bits, even parity and two stop bits. Each
            // character takes 12 bits (start, 8 data, parity, 2 stop), so it carries 1200 / 12 =
            // 100 characters per second.
            get { return _dn_opt_com2_port; }
            set { _dn_opt_com2_port = value; }
        }
        /// <summary>
        /// Gets the dn_opt_com2_baudrate.
        /// </summary>
        /// <value>
        /// The dn_opt_com2_baudrate.
        /// </value>
        public int dn_opt_com2_baudrate { get { return 1200; } }
        /// <summary>
        /// Gets the dn_opt_com2_databit.
        /// </summary>
        /// <value>
        /// The dn_opt_com2_databit.
        /// </value>
        public int dn_opt_com2_databit { get { return 8; } }
        /// <summary>
        /// Gets the de_opt_com2_parity.
        /// </summary>
        /// <value>
        /// The de_opt_com2_parity.
        /// </value>
        public System.IO.Ports.Parity de_opt_com2_parity { get { return System.IO.Ports.Parity.Even; } }
        /// <summary>
        /// Gets the de_opt_com2_stopbit.
        /// </summary>
        /// <value>
        /// The de_opt_com2_stopbit.
        /// </value>
        public System.IO.Ports.StopBits de_opt_com2_stopbit { get { return System.IO.Ports.StopBits.Two; } }

        #endregion

        #region 장비 종류별 분류

        private int _dn_opt_com1_port = 1;
        private int _dn_opt_com2_port = 1;

        /// <summary>
        /// Gets the de_opt_machine_type.
        /// </summary>
        /// <value>
        /// The de_opt_machine_type.
        /// </value>
        public enm_MachineType de_opt_machine_type { get { return enm_MachineType.BCA; } }

        /// <summary>
        /// Gets the n member file width.
        /// </summary>
        /// <value>
        /// The n member file width.
        /// </value>
        public int nMemberFileWidth { get { return 224; } }       /// 프린트 옵션에서 설정 가능하게. 폭

        /// <summary>
        /// Gets the n member file height.
        /// </summary>
        /// <value>
        /// The n member file height.
        /// </value>
        public int nMemberFileHeight { get { return 24; } }       /// 프린트 옵션에서 설정 가능하게. 높이

        /// <summary>
        /// Gets the n logo file size.
        /// </summary>
        /// <value>
        /// The n logo file size.
        /// </value>
        public int nLogoFileSize { get { return 2590; } }       /// 프린트 로고 파일 사이즈

        /// <summary>
        /// Gets the n logo file width.
        /// </summary>
        /// <value>
        /// The n logo file width.
        /// </value>
        public int nLogoFileWidth { get { return 296; } }       /// 프린트 로고/폭

        /// <summary>
        /// Gets the n logo file height.
        /// </summary>
        /// <value>
        /// The n logo file height.
        /// </value>
        public int nLogoFileHeight { get { return 70; } }       /// 프린트 로고/높이

        #endregion
        #endregion

        #region 옵션설정

        /// <summary>
        /// Gets the byte one pixel value.
        /// </summary>
        /// <value>
        /// The byte one pixel value.
        /// </value>
        public byte byteOnePixelValue { get { return 1; } }    // zoom size. 1, 2, 3.....

        /// <summary>
        /// Gets a value indicating whether the b print opton_1.
        /// </summary>
        /// <value>
        /// The bool value of b print opton_1.
        /// </value>
        public bool bPrintOpton_1 { get { return true; } }  //1:PBF		//tbf에서 pbf로 변경합니다.
        /// <summary>
        /// Gets a value indicating whether the b print opton_2.
        /// </summary>
        /// <value>
        /// The bool value of b print opton_2.
        /// </value>
        public bool bPrintOpton_2 { get { return true; } }  //2:SLM,LBM,BONESLIM 중 하나 선택
        /// <summary>
        /// Gets a value indicating whether the b print opton_3.
        /// </summary>
        /// <value>
        /// The bool value of b print opton_3.
        /// </value>
        public bool bPrintOpton_3 { get { return false; } }  //3:IMG(BCM,BCA)
        /// <summary>
        /// Gets a value indicating whether the b print opton_4.
        /// </summary>
        /// <value>
        /// The bool value of b print opton_4.
        /// </value>
        public bool bPrintOpton_4 { get { return false; } }  //4:포도당 사용 여부
        /// <summary>
        /// Gets a value indicating whether the b print opton_5.
        /// </summary>
        /// <value>
        /// The bool value of b print opton_5.
        /// </value>
        public bool bPrintOpton_5 { get { return false; } }  //5:ICW,ECW(BCA or BCM)

        // 2013-02-21
        // 포도당과 SLM,LBM,BONESLIM는 임의 설정 : 일반모드, 포도당, 근력기능성
        /// <summary>
        /// Gets a value indicating whether the b study panel_1.
        /// </summary>
        /// <value>
        /// The bool value of b study panel_1.
        /// </value>
        public bool bStudyPanel_1 { get { return false; } }
        /// <summary>
        /// Gets a value indicating whether the b study panel_2.
        /// </summary>
        /// <value>
        /// The bool value of b study panel_2.
        /// </value>
        public bool bStudyPanel_2 { get { return false; } }
        /// <summary>
        /// Gets a value indicating whether the b study panel_3.
        /// </summary>
        /// <value>
        /// The bool value of b study panel_3.
        /// </value>
        public bool bStudyPanel_3 { get { return false; } }
        /// <summary>
        /// Gets a value indicating whether the is machine certification.
        /// </summary>
        /// <value>
        /// The is machine certification.
        /// </value>
        public bool IsMachineCertification { get { return _IsMachineCertification; } }

        /// <summary>
        /// Page one comes as a colour WMF, a black WMF and a JPEG preview. The three names differ
        /// only in suffix and extension, and the spaces are part of each name.
        /// </summary>
        private string sPrintColorPage1 = "COZY 930 MAIN.wmf";  // wmf file name
        private string sPrintBlackPage1 = "COZY 930 MAIN BLACK.wmf";  // wmf file name
        private string sPrintPreviewPage1 = "COZY 930 MAIN.jpg";

        /// <summary>
        /// Page two follows the same three-file pattern as page one.
        /// </summary>
        private string sPrintColorPage2 = "COZY 930 SECOND.wmf";  // wmf file name
        private string sPrintBlackPage2 = "COZY 930 SECOND BLACK.wmf";  // wmf file name
        private string sPrintPreviewPage2 = "COZY 930 SECOND.jpg";
        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="uBCA_CZ930_EN_2_3_00"/> class.
        /// </summary>
        /// <param name="m_TempCOM">The m_ temp com.</param>
        /// <param name="m_TempLang">The m_ temp lang.</param>
        public uBCA_CZ930_EN_2_3_00(uUCOM m_TempCOM, PRIRENOR.uLANG m_TempLang)
        {
            // m_UCOM is dereferenced a few lines below, so m_TempCOM must not be null. A null here
            // throws NullReferenceException inside the constructor.
            this.m_UCOM = m_TempCOM;
            this.m_LANG = m_TempLang;

            //---------------------------
            // Check uLANG assigned flags
            //---------------------------
            if (!m_UCOM.fuIsAssigned(this.m_LANG))
            {
                // The caller's uLANG is kept only when fuIsAssigned accepts it. Otherwise a
                // library is loaded for de_opt_language, which is KOR_ko_KR in this class. The
                // field must be set before this check because the check reads this.m_LANG.
                this.m_LANG = m_UCOM.fuLoadFromDBSetLangLibrary(de_opt_language);
            }
        }


        #region MACHINE PROTOCOL ==========================================================

        /// <summary>
        /// Fuses the get machine protocol.
        /// </summary>
        /// <returns>The dictionary of string, string.</returns>
        // FuncKeys_95  0930 MACHINE
        public Dictionary<string, string> fuGetMachineProtocol()
        {
            // Keys follow the order in which the device sends its fields, starting with
            // protocol_command, and the checksum gets no key. Every value starts as string.Empty,
            // and a new dictionary is built on each call, so filling one result never touches
            // another. The initializer calls Add for each pair, so a repeated key would throw
            // ArgumentException on every call. Inserting a key in the middle changes the position
            // of every key after it.
            return new Dictionary<string, string>()
            {
                {"protocol_command",string.Empty}, //0	protocol_command (0x66)

                // Skip CHEKSUM

                {"received_date",string.Empty}	 , //1	received_date (yyyy-mm-dd)
                {"id_number",string.Empty}	 , //2	id_number 1~16 (16)
                {"sex",string.Empty}	 , //3	sex
                {"age",string.Empty}	 , //4	age (yyyy-mm-dd)
                {"height",string.Empty}	 , //5	height (0~220)
                {"weight",string.Empty}	 , //6	weight weight,cooling
                {"weight_min_limit",string.Empty}	 , //7	weight_min_limit,cooling
                {"weight_low_limit",string.Empty}	 , //8	weight_low_limit, low_limit
                {"std_weight",string.Empty}	 , //9	std_weight, std
                {"weight_top_limit",string.Empty}	 , //10	weight_top_limit,top_limit
                {"weight_max_limit",string.Empty}	 , //11	weight_max_limit_cooling
                {"weight_control_value",string.Empty}	 , //12	weight_control_value
                {"pbf_rate",string.Empty}	 , //13	pbf_rate
                {"pbf_min_limit",string.Empty}	 , //14	pbf_min_limit
                {"pbf_low_limit",string.Empty}	 , //15	pbf_low_limit
                {"pbf_top_limit",string.Empty}	 , //16	pbf_top_limit
                {"pbf_max_limit",string.Empty}	 , //17	pbf_max_limit
                {"mbf_quantity",string.Empty}	 , //18	mbf_quantity, total kg
                {"mbf_min_limit",string.Empty}	 , //19	mbf_min_limit
                {"mbf_low_limit",string.Empty}	 , //20	mbf_low_limit, mbf_low
                {"mbf_standard",string.Empty}	 , //21	mbf_standard, std
                {"mbf_top_limit",string.Empty}	 , //22	mbf_top_limit, top_limit
                {"mbf_max_limit",string.Empty}	 , //23	mbf_max_limit, cooling
                {"mbf_control_value",string.Empty}	 , //24	mbf_control_value
                {"left_hand_bmf",string.Empty}	 , //25	left_hand_bmf
                {"right_hand_mbf",string.Empty}	 , //26	right_hand_mbf
                {"left_foot_mbf",string.Empty}	 , //27	left_foot_mbf
                {"right_foot_mbf",string.Empty}	 , //28	right_foot_mbf
                {"trunk_mbf",string.Empty}	 , //29	trunk_mbf
                {"mbf_grade_i",string.Empty}	 , //30	mbf_grade_i	(Skeletal 10%price/ Standard 15%price/Adiposity 20%price/)
                {"lbm_quantity",string.Empty}	 , //31	lbm_quantity, total kg
                {"lbm_low_limit",string.Empty}	 , //32	lbm_low_limit
                {"lbm_top_limit",string.Empty}	 , //33	lbm_top_limit
                {"lbm_control_value",string.Empty}	 , //34	lbm_control_value
                {"tbw_quantity",string.Empty}	 , //35	tbw_quantity,   (f37)*0.595
                {"tbw_min_limit",string.Empty}	 , //36	tbw_min_limit	f38 (with  f37 & f2)        f37*(0.841)
                {"tbw_low_limit",string.Empty}	 , //37	tbw_low_limit	f39 (with  f37 & f2)        f37*(0.888)
                {"tbw_top_limit",string.Empty}	 , //38	tbw_top_limit	f40 (with  f37 & f2)        f37*(1.12)
                {"tbw_max_limit",string.Empty}	 , //39	tbw_max_limit	f41 (with  f37 & f2)        f37*(1.19)
                {"bmi",string.Empty}	 , //40	bmi
                {"bmi_min_limit",string.Empty}	 , //41	bmi_min_limit
                {"bmi_low_limit",string.Empty}	 , //42	bmi_low_limit
                {"bmi_top_limit",string.Empty}	 , //43	bmi_top_limit
                {"bmi_max_limit",string.Empty}	 , //44	bmi_max_limit
                {"fat",string.Empty}	 , //45	fat, kIndex_FAT
                {"bmr",string.Empty}	 , //46	bmr, kIndex_BMR
                {"impedance",string.Empty}	 , //47	impedance	kIndex_Cal
                {"fat_type",string.Empty}	 , //48	fat_type	03_CalRslt1_CalChart[0]
                {"fat_xy",string.Empty}	 , //49	fat_xy	03_CalRslt1_CalChart[2]
                {"protein_quantity",string.Empty}	 , //50	protein_quantity
                {"protein_low_limit",string.Empty}	 , //51	protein_low_limit
                {"protein_top_limit",string.Empty}	 , //52	protein_top_limit
                {"protein_grade",string.Empty}	 , //53	protein_grade	03_CalRslt1_CalChart[31] protein
                {"mineral_quantity",string.Empty}	 , //54	mineral_quantity
                {"mineral_low_limit",string.Empty}	 , //55	mineral_low_limit
                {"mineral_top_limit",string.Empty}	 , //56	mineral_top_limit
                {"mineral_grade",string.Empty}	 , //57	mineral_grade	03_CalRslt1_CalChart[32] mineral
                {"muscle_quantity",string.Empty}	 , //58	muscle_quantity, total kg
                {"muscle_min_limit",string.Empty}	 , //59	muscle_min_limit
                {"muscle_low_limit",string.Empty}	 , //60	muscle_low_limit
                {"muscle_standard",string.Empty}	 , //61	muscle_standard
                {"muscle_top_limit",string.Empty}	 , //62	muscle_top_limit
                {"muscle_max_limit",string.Empty}	 , //63	muscle_max_limit
                {"muscle_control_value",string.Empty}	 , //64	slm graph control value
                {"left_hand_muscle",string.Empty}	 , //65	left_hand_muscle
                {"right_hand_muscle",string.Empty}	 , //66	right_hand_muscle
                {"left_foot_muscle",string.Empty}	 , //67	left_foot_muscle
                {"right_foot_muscle",string.Empty}	 , //68	right_foot_muscle
                {"trunk_muscle",string.Empty}	 , //69	trunk_muscle
                {"muscle_grade_i",string.Empty}	 , //70	muscle_grade_i	(lower 18%price/ standard 15%price / upper 20%price)
                {"muscle_grade_ii",string.Empty}	 , //71	muscle_grade_ii	(lower 18% / standard 15% / upper 20% price)
                {"icf",string.Empty}	 , //72	icf
                {"ecf",string.Empty}	 , //73	ecf	03_CalRslt1_CalChart[8]
                {"bcm",string.Empty}	 , //74	bcm, kIndex_BCM
                {"mvf_quantity",string.Empty}	 , //75	l9	mvf_quantity
                {"msf_quantity",string.Empty}	 , //76	l10	msf_quantity
                {"whr_rate",string.Empty}	 , //77	whr_rate, kIndex_WHR
                {"whr_min",string.Empty}	 , //78	whr_min
                {"whr_low",string.Empty}	 , //79	whr_low
                {"whr_top",string.Empty}	 , //80	whr_top
                {"whr_max",string.Empty}	 , //81	whr_max
                {"whr_level",string.Empty}	 , //82	whr_level
                {"whr_type",string.Empty}	 , //83	whr_type
                {"body_age",string.Empty}	 , //84	body_age  
                {"calory",string.Empty}	 , //85	calory	EEV
                {"mbf_control_step",string.Empty}	 , //86	mbf_control_step
                {"beauty_weight",string.Empty}	 , //87	beauty_weight
                {"edema",string.Empty}	 , //88	edema	EDEMA 1→high 2→healthy
                {"bujong_judge",string.Empty}	 , //89	bujong_judge	BUJONG JUDGE :  0불(icw<ecw), 4적(icw>=ecw)
                {"bujong_judge_top",string.Empty}	 , //90	bujong_judge_top	EDEMA 1→high 2→healthy
                {"bujong_judge_low",string.Empty}	 , //91	bujong_judge_low	EDEMA 1→high 2→healthy
                // Protocol inserted in ver 1.0.1
                {"vfa",string.Empty}	 , //92	vfa	kIndex_VFA
                {"vsr",string.Empty}	 , //93	vsr	kIndex_VSR
                {"VSR_min_limit",string.Empty}	 , //94	vsr_min
                {"VSR_low_limit",string.Empty}	 , //95	vsr_low
                {"VSR_top_limit",string.Empty}	 , //96	vsr_top
                {"VSR_max_limit",string.Empty}	 , //97	vsr_max
                {"control_guide_for_me",string.Empty}	 , //98	Control Guide For Me
                {"week_time_for_calory",string.Empty}	 , //99	Week Time for Calory
                {"sys",string.Empty}	 , //100	혈압(수축기 혈압)
                {"mean",string.Empty}	 , //101	평균혈압
                {"dias",string.Empty}	 , //102	혈압(이완기 혈압)
                {"pulse",string.Empty}	 , //103	심박수
                {"prp",string.Empty}	 , //104	맥압 / IHB?
                {"sys_se",string.Empty}	 , //105	국제표준 혈압(수축기)
                {"mean_se",string.Empty}	 , //106	국제표준 평균혈압
                {"dias_se",string.Empty}	 , //107	국제표준 혈압(이완기)
                {"waist_measurement",string.Empty}	 , //108	허리둘레
                {"practical_tbw_under",string.Empty}	 , //109	실용TBW 하한
                {"practical_tbw_top",string.Empty}	 , //110	110	실용TBW 상한
                {"practical_protein_under",string.Empty}	 , //111	111	실용 단백질 하한
                {"practical_protein_top",string.Empty}	 , //112	112	실용 단백질 상한
                {"practical_mineral_under",string.Empty}	 , //113	113	실용 무기질 하한
                {"practical_mineral_top",string.Empty}	 , //114	114	실용 무기질 상한
                {"practical_bodyfat_under",string.Empty}	 , //115	115	실용 체지방 하한
                {"practical_bodyfat_top",string.Empty}	 , //116	116	실용 체지방 상한
                {"mode",string.Empty}	 , //117	117	측정모드 5825: 운동 모드, 4906: 일반 모드 
                {"right_hand_edema_ecw",string.Empty}	 , //118	118	우 상지 ECW/TBW
                {"left_hand_edema_ecw",string.Empty}	 , //119	119	좌 상지 ECW/TBW
                {"right_foot_edema_ecw",string.Empty}	 , //120	120	우 하지 ECW/TBW
                {"left_foot_edema_ecw",string.Empty}	 , //121	121	좌 하지 ECW/TBW
                {"trunk_ecw",string.Empty}	 , //122	122	몸통부 ECW/TBW
                {"icw_top",string.Empty}	 , //123	123	Extra Top
                {"icw_low",string.Empty}	 , //124	124	top [App 적용]
                {"ecw_top",string.Empty}	 , //125	125	Extra Bottom
                {"ecw_low",string.Empty}	 , //126	126	bottom [App 적용]
                {"right_hand_lbm",string.Empty}	 , //127	127	127	우 상지 LBM
                {"left_hand_lbm",string.Empty}	 , //128	128	좌 상지 LBM
                {"lbm_hand_min",string.Empty}	 , //129	129	상지 LBM min
                {"lbm_hand_low",string.Empty}	 , //130	130	상지 LBM low
                {"lbm_hand_top",string.Empty}	 , //131	131	상지 LBM top
                {"lbm_hand_max",string.Empty}	 , //132	132	상지 LBM max
                {"right_foot_lbm",string.Empty}	 , //133	133	우 하지 LBM
                {"left_foot_lbm",string.Empty}	 , //134	134	좌 하지 LBM
                {"lbm_foot_min",string.Empty}	 , //135	135	하지 LBM min
                {"lbm_foot_low",string.Empty}	 , //136	136	하지 LBM low
                {"lbm_foot_top",string.Empty}	 , //137	137	하지 LBM top
                {"lbm_foot_max",string.Empty}	 , //138	138	하지 LBM max
                {"trunk_lbm",string.Empty}	 , //139	139	몸통부 LBM
                {"lbm_trunk_min",string.Empty}	 , //140	140	몸통부 LBM min
                {"lbm_trunk_low",string.Empty}	 , //141	141	몸통부 LBM low
                {"lbm_trunk_top",string.Empty}	 , //142	142	몸통부 LBM top
                {"lbm_trunk_max",string.Empty}	 , //143	143	몸통부 LBM max
                {"lbm_min_limit",string.Empty}	 , //144	144	LBM min
                {"lbm_max_limit",string.Empty}	 , //145	145	LBM max
                {"right_hand_impedance_1k",string.Empty}	 , //146	146	우 상지 R(1KHz)
                {"left_hand_impedance_1k",string.Empty}	 , //147	147	좌 상지 R(1KHz)
                {"right_foot_impedance_1k",string.Empty}	 , //148	148	우 하지 R(1KHz)
                {"left_foot_impedance_1k",string.Empty}	 , //149	149	좌 하지 R(1KHz)
                {"trunk_impedance_1k",string.Empty}	 , //150	150	몸통부 R(1KHz)
                {"right_hand_impedance_5k",string.Empty}	 , //151	151	우 상지 R(5KHz)
                {"left_hand_impedance_5k",string.Empty}	 , //152	152	좌 상지 R(5KHz)
                {"right_foot_impedance_5k",string.Empty}	 , //153	153	우 하지 R(5KHz)
                {"left_foot_impedance_5k",string.Empty}	 , //154	154	좌 하지 R(5KHz)
                {"trunk_impedance_5k",string.Empty}	 , //155	155	몸통부 R(5KHz)
                {"right_hand_impedance_50k",string.Empty}	 , //156	156	우 상지 R(50KHz)
                {"left_hand_impedance_50k",string.Empty}	 , //157	157	좌 상지 R(50KHz)
                {"right_foot_impedance_50k",string.Empty}	 , //158	158	우 하지 R(50KHz)
                {"left_foot_impedance_50k",string.Empty}	 , //159	159	좌 하지 R(50KHz)
                {"trunk_impedance_50k",string.Empty}	 , //160	160	몸통부 R(50KHz)
                {"right_hand_impedance_250k",string.Empty}	 , //161	161	우 상지 R(250KHz)
                {"left_hand_impedance_250k",string.Empty}	 , //162	162	좌 상지 R(250KHz)
                {"right_foot_impedance_250k",string.Empty}	 , //163	163	우 하지 R(250KHz)
                {"left_foot_impedance_250k",string.Empty}	 , //164	164	좌 하지 R(250KHz)
                {"trunk_impedance_250k",string.Empty}	 , //165	165	몸통부 R(250KHz)
                {"right_hand_impedance_550k",string.Empty}	 , //166	166	우 상지 R(550KHz)
                {"left_hand_impedance_550k",string.Empty}	 , //167	167	좌 상지 R(550KHz)
                {"right_foot_impedance_550k",string.Empty}	 , //168	168	우 하지 R(550KHz)
                {"left_foot_impedance_550k",string.Empty}	 , //169	169	좌 하지 R(550KHz)
                {"trunk_impedance_550k",string.Empty}	 , //170	170	몸통부 R(550KHz)
                {"right_hand_impedance_1m",string.Empty}	 , //171	171	우 상지 R(1MHz)
                {"left_hand_impedance_1m",string.Empty}	 , //172	172	좌 상지 R(1MHz)
                {"right_foot_impedance_1m",string.Empty}	 , //173	173	우 하지 R(1MHz)
                {"left_foot_impedance_1m",string.Empty}	 , //174	174	좌 하지 R(1MHz)
                {"trunk_impedance_1m",string.Empty}	 , //175	175	몸통부 R(1MHz)
                {"bone_slim",string.Empty}	 , //176	176	골격근량
                {"bone_slim_min",string.Empty}	 , //177	177	99적
                {"bone_slim_low",string.Empty}	 , //178	178	골격근량 하한
                {"bone_slim_top",string.Empty}	 , //179	179	골격근량 상한
                {"bone_slim_max",string.Empty}	 , //180	180	적
                {"upperbody_balance_top",string.Empty}	 , //181	181	상체 근육 균형 상한
                {"upperbody_balance_std",string.Empty}	 , //182	182	상체 근육 균형 기준
                {"upperbody_balance_low",string.Empty}	 , //183	183	상체 근육 균형 하한
                {"lowerbody_balance_top",string.Empty}	 , //184	184	하체 근육 균형 상한
                {"lowerbody_balance_std",string.Empty}	 , //185	185	하체 근육 균형 기준
                {"lowerbody_balance_low",string.Empty}	 , //186	186	하체 근육 균형 하한
                {"part_hand_muscle_top",string.Empty}	 , //187	187	상지 근육 분포 상한
                {"part_hand_muscle_low",string.Empty}	 , //188	188	상지 근육 분포 하한
                {"part_foot_muscle_top",string.Empty}	 , //189	189	하지 근육 분포 상한
                {"part_foot_muscle_low",string.Empty}	 , //190	190	하지 근육 분포 하한
                {"part_trunk_muscle_top",string.Empty}	 , //191	191	몸통부 근육 분포 상한
                {"part_trunk_muscle_low",string.Empty}	 , //192	192	몸통부 근육 분포 하한
                {"part_right_hand_mbf_top",string.Empty}	 , //193	193	우 측 상지 체지방 분포 상한
                {"part_right_hand_mbf_low",string.Empty}	 , //194	194	우 측 상지 체지방 분포 하한
                {"part_right_foot_mbf_top",string.Empty}	 , //195	195	우 측 하지 체지방 분포 상한
                {"part_right_foot_mbf_low",string.Empty}	 , //196	196	우 측 하지 체지방 분포 하한
                {"part_trunk_mbf_top",string.Empty}	 , //197	197	몸통부 체지방 분포 상한
                {"part_trunk_mbf_low",string.Empty}	 , //198	198	몸통부 체지방 분포 하한
                {"bcm_top",string.Empty}	 , //199	199	근육 조절량 상한
                {"bcm_low",string.Empty}	 , //200	근육 조절량 하한
                {"slm_graph_percent",string.Empty}	 , //201	근육량 그래프 값 상한선 기준 %
                {"vfa_min",string.Empty}	 , //202	내장지방면적 하한선 99
                {"vfa_low",string.Empty}	 , //203	내장지방면적 하한선
                {"vfa_top",string.Empty}	 , //204	내장지방면적 상한선
                {"vfa_max",string.Empty}	 , //205	내장지방면적 상한선 적
                {"part_right_hand_mbf_percent",string.Empty}	 , //206	우 상지 체지방률
                {"part_left_hand_mbf_percent",string.Empty}	 , //207	좌 상지 체지방률
                {"part_right_foot_mbf_percent",string.Empty}	 , //208	우 하지 체지방률
                {"part_left_foot_mbf_percent",string.Empty}	 , //209	좌 하지 체지방률
                {"part_trunk_mbf_percent",string.Empty}	 , //210	몸통부 체지방률
                {"right_hand_xc_1k",string.Empty}	 , //211	우 상지 Xc(1kHz)
                {"left_hand_xc_1k",string.Empty}	 , //212	좌 상지 Xc(1kHz)
                {"right_foot_xc_1k",string.Empty}	 , //213	우 하지 Xc(1kHz)
                {"left_foot_xc_1k",string.Empty}	 , //214	좌 하지 Xc(1kHz)
                {"trunk_xc_1k",string.Empty}	 , //215	몸통부 Xc(1kHz)
                {"right_hand_xc_5k",string.Empty}	 , //216	우 상지 Xc(5kHz)
                {"left_hand_xc_5k",string.Empty}	 , //217	좌 상지 Xc(5kHz)
                {"right_foot_xc_5k",string.Empty}	 , //218	우 하지 Xc(5kHz)
                {"left_foot_xc_5k",string.Empty}	 , //219	좌 하지 Xc(5kHz)
                {"trunk_xc_5k",string.Empty}	 , //220	몸통부 Xc(5kHz)
                {"right_hand_xc_50k",string.Empty}	 , //221	우 상지 Xc(50kHz)
                {"left_hand_xc_50k",string.Empty}	 , //222	좌 상지 Xc(50kHz)
                {"right_foot_xc_50k",string.Empty}	 , //223	우 하지 Xc(50kHz)
                {"left_foot_xc_50k",string.Empty}	 , //224	좌 하지 Xc(50kHz)
                {"trunk_xc_50k",string.Empty}	 , //225	몸통부 Xc(50kHz)
                {"right_hand_xc_250k",string.Empty}	 , //226	우 상지 Xc(250kHz)
                {"left_hand_xc_250k",string.Empty}	 , //227	좌 상지 Xc(250kHz)
                {"right_foot_xc_250k",string.Empty}	 , //228	우 하지 Xc(250kHz)
                {"left_foot_xc_250k",string.Empty}	 , //229	좌 하지 Xc(250kHz)
                {"trunk_xc_250k",string.Empty}	 , //230	몸통부 Xc(250kHz)
                {"right_hand_xc_550k",string.Empty}	 , //231	우 상지 Xc(550kHz)
                {"left_hand_xc_550k",string.Empty}	 , //232	좌 상지 Xc(550kHz)
                {"right_foot_xc_550k",string.Empty}	 , //233	우 하지 Xc(550kHz)
                {"left_foot_xc_550k",string.Empty}	 , //234	좌 하지 Xc(550kHz)
                {"trunk_xc_550k",string.Empty}	 , //235	몸통부 Xc(550kHz)
                {"right_hand_xc_1m",string.Empty}	 , //236	우 상지 Xc(1MHz)
                {"left_hand_xc_1m",string.Empty}	 , //237	좌 상지 Xc(1MHz)
                {"right_foot_xc_1m",string.Empty}	 , //238	우 하지 Xc(1MHz)
                {"left_foot_xc_1m",string.Empty}	 , //239	좌 하지 Xc(1MHz)
                {"trunk_xc_1m",string.Empty}	 , //240	몸통부 Xc(1MHz)
                {"right_hand_left_hand_pa_5k",string.Empty}	 , //241	우 상지-좌 상지 PA(5Khz)
                {"right_hand_left_hand_pa_50k",string.Empty}	 , //242	우 상지-좌 상지 PA(50Khz)
                {"right_hand_left_hand_pa_250k",string.Empty}	 , //243	우 상지-좌 상지 PA(250Khz)
                {"right_hand_right_foot_pa_5k",string.Empty}	 , //244	우 상지-우 하지 PA(5Khz)
                {"right_hand_right_foot_pa_50k",string.Empty}	 , //245	우 상지-우 하지 PA(50Khz)
                {"right_hand_right_foot_pa_250k",string.Empty}	 , //246	우 상지-우 하지 PA(250Khz)
                {"left_hand_left_foot_pa_5k",string.Empty}	 , //247	좌 상지-좌 하지 PA(5Khz)
                {"left_hand_left_foot_pa_50k",string.Empty}	 , //248	좌 상지-좌 하지 PA(50Khz)
                {"left_hand_left_foot_pa_250k",string.Empty}	 , //249	좌 상지-좌 하지 PA(250Khz)
                {"right_foot_left_foot_pa_5k",string.Empty}	 , //250	우 하지-좌 하지 PA(5Khz)
                {"right_foot_left_foot_pa_50k",string.Empty}	 , //251	우 하지-좌 하지 PA(50Khz)
                {"right_foot_left_foot_pa_250k",string.Empty}	 , //252	우 하지-좌 하지 PA(250Khz)
                {"part_right_hand_icw",string.Empty}	 , //253	우 상지 ICW
                {"part_left_hand_icw",string.Empty}	 , //254	좌 상지 ICW
                {"part_right_foot_icw",string.Empty}	 , //255	우 하지 ICW
                {"part_left_foot_icw",string.Empty}	 , //256	좌 하지 ICW
                {"part_trunk_icw",string.Empty}	 , //257	몸통부 ICW
                {"part_right_hand_ecw",string.Empty}	 , //258	우 상지 ECW
                {"part_left_hand_ecw",string.Empty}	 , //259	좌 상지 ECW
                {"part_right_foot_ecw",string.Empty}	 , //260	우 하지 ECW
                {"part_left_foot_ecw",string.Empty}	 , //261	좌 하지 ECW
                {"part_trunk_ecw",string.Empty}	 , //262	몸통부 ECW
                {"part_right_hand_icw_low",string.Empty}	 , //263	우 상지 ICW 하한
                {"part_right_hand_icw_top",string.Empty}	 , //264	우 상지 ICW 상한
                {"part_right_hand_icw_std",string.Empty}	 , //265	우 상지 ICW 기준
                {"part_right_hand_icw_min",string.Empty}	 , //266	우 상지 ICW 99
                {"part_right_hand_icw_max",string.Empty}	 , //267	우 상지 ICW max
                {"part_left_hand_icw_low",string.Empty}	 , //268	좌 상지 ICW 하한
                {"part_left_hand_icw_top",string.Empty}	 , //269	좌 상지 ICW 상한
                {"part_left_hand_icw_std",string.Empty}	 , //270	좌 상지 ICW 기준
                {"part_left_hand_icw_min",string.Empty}	 , //271	좌 상지 ICW min
                {"part_left_hand_icw_max",string.Empty}	 , //272	좌 상지 ICW max
                {"part_right_foot_icw_low",string.Empty}	 , //273	우 하지 ICW 하한
                {"part_right_foot_icw_top",string.Empty}	 , //274	우 하지 ICW 상한
                {"part_right_foot_icw_std",string.Empty}	 , //275	우 하지 ICW 기준
                {"part_right_foot_icw_min",string.Empty}	 , //276	우 하지 ICW min
                {"part_right_foot_icw_max",string.Empty}	 , //277	우 하지 ICW max
                {"part_left_foot_icw_low",string.Empty}	 , //278	좌 하지 ICW 하한
                {"part_left_foot_icw_top",string.Empty}	 , //279	좌 하지 ICW 상한
                {"part_left_foot_icw_std",string.Empty}	 , //280	좌 하지 ICW 기준
                {"part_left_foot_icw_min",string.Empty}	 , //281	좌 하지 ICW min
                {"part_left_foot_icw_max",string.Empty}	 , //282	좌 하지 ICW max
                {"part_trunk_icw_low",string.Empty}	 , //283	몸통부 ICW 하한
                {"part_trunk_icw_top",string.Empty}	 , //284	몸통부 ICW 상한
                {"part_trunk_icw_std",string.Empty}	 , //285	몸통부 ICW 기준
                {"part_trunk_icw_min",string.Empty}	 , //286	몸통부 ICW min
                {"part_trunk_icw_max",string.Empty}	 , //287	몸통부 ICW max
                {"part_right_hand_ecw_low",string.Empty}	 , //288	우 상지 ECW 하한
                {"part_right_hand_ecw_top",string.Empty}	 , //289	우 상지 ECW 상한
                {"part_right_hand_ecw_std",string.Empty}	 , //290	우 상지 ECW 기준
                {"part_right_hand_ecw_min",string.Empty}	 , //291	우 상지 ECW min
                {"part_right_hand_ecw_max",string.Empty}	 , //292	우 상지 ECW max
                {"part_left_hand_ecw_low",string.Empty}	 , //293	좌 상지 ECW 하한
                {"part_left_hand_ecw_top",string.Empty}	 , //294	좌 상지 ECW 상한
                {"part_left_hand_ecw_std",string.Empty}	 , //295	좌 상지 ECW 기준
                {"part_left_hand_ecw_min",string.Empty}	 , //296	좌 상지 ECW min
                {"part_left_hand_ecw_max",string.Empty}	 , //297	좌 상지 ECW max
                {"part_right_foot_ecw_low",string.Empty}	 , //298	우 하지 ECW 하한
                {"part_right_foot_ecw_top",string.Empty}	 , //299	우 하지 ECW 상한
                {"part_right_foot_ecw_std",string.Empty}	 , //300	우 하지 ECW 기준
                {"part_right_foot_ecw_min",string.Empty}	 , //301	우 하지 ECW min
                {"part_right_foot_ecw_max",string.Empty}	 , //302	우 하지 ECW max
                {"part_left_foot_ecw_low",string.Empty}	 , //303	좌 하지 ECW 하한
                {"part_left_foot_ecw_top",string.Empty}	 , //304	좌 하지 ECW 상한
                {"part_left_foot_ecw_std",string.Empty}	 , //305	좌 하지 ECW 기준
                {"part_left_foot_ecw_min",string.Empty}	 , //306	좌 하지 ECW min
                {"part_left_foot_ecw_max",string.Empty}	 , //307	좌 하지 ECW max
                {"part_trunk_ecw_low",string.Empty}	 , //308	몸통부 ECW 기준
                {"part_trunk_ecw_top",string.Empty}	 , //309	몸통부 ECW 기준
                {"part_trunk_ecw_std",string.Empty}	 , //310	몸통부 ECW 기준
                {"part_trunk_ecw_min",string.Empty}	 , //311	몸통부 ECW 기준
                {"part_trunk_ecw_max",string.Empty}	 , //312	몸통부 ECW max
                {"rigth_hand_water",string.Empty}	 , //313	우 상지 수분량
                {"left_hand_water",string.Empty}	 , //314	좌 상지 수분량
                {"right_foot_water",string.Empty}	 , //315	우 하지 수분량
                {"left_foot_water",string.Empty}	 , //316	좌 하지 수분량
                {"trunk_water",string.Empty}	 , //317	몸통부 수분량
                {"part_right_hand_tbw_low",string.Empty}	 , //318	좌 측 상지 수분량
                {"part_right_hand_tbw_top",string.Empty}	 , //319	좌 측 상지 수분량
                {"part_right_hand_tbw_std",string.Empty}	 , //330	좌 측 상지 수분량
                {"part_right_hand_tbw_min",string.Empty}	 , //331	좌 측 상지 수분량
                {"part_right_hand_tbw_max",string.Empty}	 , //332	우 상지 Max
                {"part_left_hand_tbw_low",string.Empty}	 , //333	우 상지 Max
                {"part_left_hand_tbw_top",string.Empty}	 , //334	우 상지 Max
                {"part_left_hand_tbw_std",string.Empty}	 , //335	우 상지 Max
                {"part_left_hand_tbw_min",string.Empty}	 , //336	좌 상지 Min
                {"part_left_hand_tbw_max",string.Empty}	 , //337	좌 상지 Max
                {"part_right_foot_tbw_low",string.Empty}	 , //338	우 하지 하한
                {"part_right_foot_tbw_top",string.Empty}	 , //339	우 하지 상한
                {"part_right_foot_tbw_std",string.Empty}	 , //340	우 하지 기준
                {"part_right_foot_tbw_min",string.Empty}	 , //341	우 하지 Min
                {"part_right_foot_tbw_max",string.Empty}	 , //342	우 하지 Max
                {"part_left_foot_tbw_low",string.Empty}	 , //343	좌 하지 하한
                {"part_left_foot_tbw_top",string.Empty}	 , //344	좌 하지 상한
                {"part_left_foot_tbw_std",string.Empty}	 , //345	좌 하지 기준
                {"part_left_foot_tbw_min",string.Empty}	 , //346	좌 하지 Min
                {"part_left_foot_tbw_max",string.Empty}	 , //347	좌 하지 Max
                {"part_trunk_tbw_low",string.Empty}	 , //348	트렁크 하한
                {"part_trunk_tbw_top",string.Empty}	 , //349	트렁크 상한
                {"part_trunk_tbw_std",string.Empty}	 , //350	트렁크 기준
                {"part_trunk_tbw_min",string.Empty}	 , //351	트렁크 min
                {"part_trunk_tbw_max",string.Empty}	 , //352	트렁크 Max
                {"sfm_top",string.Empty}	 , //353	비지방 그래프 값 상한선 
                {"bcm_in_water",string.Empty}	 , //354	근육 체내 수분량
                {"bcm_out_water",string.Empty}	 , //355	근육 체외 수분량
                {"vfa_05_year",string.Empty}	 , //356	5년 후 내장지방면적
                {"vfa_10_year",string.Empty}	 , //357	10년 후 내장지방면적
                {"vfa_15_year",string.Empty}	 , //358	15년 후 내장지방면적
                {"vfa_20_year",string.Empty}	 , //359	20년 후 내장지방면적
                {"bmr_05_year",string.Empty}	 , //360	5년 후 기초대사량
                {"bmr_10_year",string.Empty}	 , //361	10년 후 기초대사량
                {"bmr_15_year",string.Empty}	 , //362	15년 후 기초대사량
                {"bmr_20_year",string.Empty}	 , //363	20년 후 기초대사량
                {"pa_quantity",string.Empty}	 , //364	위상각
                {"right_hand_edema_ecf",string.Empty}	 , //365	우 상지 ECW/ICW
                {"left_hand_edema_ecf",string.Empty}	 , //366	좌 상지 ECW/ICW
                {"right_foot_edema_ecf",string.Empty}	 , //367	우 하지 ECW/ICW
                {"left_foot_edema_ecf",string.Empty}	 , //368	좌 하지 ECW/ICW
                {"trunk_ecf",string.Empty}	 , //369	몸통부 ECW/ICW
                {"bujong_judge_min",string.Empty}	 , //370	부종판정 99
                {"bujong_judge_max",string.Empty}	 , //371	부종판정 적
                {"part_hand_muscle_max",string.Empty}	 , //372	상지-근육상한app 적용 제외
                {"part_hand_muscle_min",string.Empty}	 , //373	상지-근육하한app 적용 제외
                {"part_foot_muscle_max",string.Empty}	 , //374	하지-근육상한app 적용 제외
                {"part_foot_muscle_min",string.Empty}	 , //375	하지-근육하한app 적용 제외
                {"part_trunk_muscle_max",string.Empty}	 , //376	트렁크-근육상한app 적용 제외
                {"part_trunk_muscle_min",string.Empty}	 , //377	트렁크-근육하한app 적용 제외
                {"part_right_hand_slm_percent",string.Empty}	 , //378	우 상지 근육량 그래프 %
                {"part_left_hand_slm_percent",string.Empty}	 , //379	좌 상지 근육량 그래프 %
                {"part_right_foot_slm_percent",string.Empty}	 , //380	우 하지 근육량 그래프 %
                {"part_left_foot_slm_percent",string.Empty}	 , //381	좌 하지 근육량 그래프 %
                {"part_trunk_slm_percent",string.Empty}	 , //382	몸통부 근육량 그래프 %
                // Protocol param just code algorithm
                {"target_to_control",string.Empty}	 , //383	satisfaction wave 그래프 (k/f ratio)  new

                // Protocol inserted in ver 2.0.0
                {"tbw_lbm",string.Empty}	 , //384	384	TBW/LBM
                {"tbw_lbm_low",string.Empty}	 , //385	385	TBW/LBM 하한
                {"tbw_lbm_top",string.Empty}	 , //386	386	TBW/LBM 상한
                {"icw_min",string.Empty}	 , //387	387	Extra Top - 적
                {"icw_max",string.Empty}	 , //388	388	ICW Max
                {"ecw_min",string.Empty}	 , //389	389	Extra Bottom - 적
                {"ecw_max",string.Empty}	 , //390	390	ECW Max
                {"bujong_judge_opt_low",string.Empty}	 , //391	혈액순환 하한
                {"bujong_judge_opt_top",string.Empty}	 , //392	혈액순환 상한
                {"bca_main_set",string.Empty}	 , //393	측정 정밀도 설정 new
                {"dex_mode",string.Empty}	 , //394	다기능성체중계 측정모드
                {"bmr_mode",string.Empty}	 , //395	활동대사량 모드
            };
        }

        // 다른 Secont 가 존재 할 경우 protocol을 추가 수신 할 수 있었으나 현실적으로 현재까지 2nd protocol은 사용하지 않기로 함.
        // 사용 한다면 CZ-1000 등 주기 가능
        public Dictionary<string, string> fuGetMachineProtocol_Second()
        {
            // Returns a new empty dictionary on each call. Callers get zero fields rather than
            // null, so a loop over the result does nothing.
            return new Dictionary<string, string>(); // 수신 사용 안함.
        }
        // 사용하지 않기로 함.
        public Dictionary<string, string> fuGetMachineProtocol_Third()
        {
            // Same as fuGetMachineProtocol_Second: a new empty dictionary, never null.
            return new Dictionary<string, string>(); // 수신 사용 안함.
        }
        // 사용하지 않기로 함.
        public Dictionary<string, string> fuGetMachineProtocol_Fourth()
        {
            // Same as fuGetMachineProtocol_Second: a new empty dictionary, never null.
            return new Dictionary<string, string>(); // 수신 사용 안함.
        }
        // 사용하지 않기로 함.
        public Dictionary<string, string> fuGetMachineProtocol_5th()
        {
            // Same as fuGetMachineProtocol_Second: a new empty dictionary, never null.
            return new Dictionary<string, string>(); // 수신 사용 안함.
        }
        // 사용하지 않기로 함.
        public Dictionary<string, string> fuGetMachineProtocol_6th()
        {
            // Same as fuGetMachineProtocol_Second: a new empty dictionary, never null.
            return new Dictionary<string, string>(); // 수신 사용 안함.
        }
        // 사용하지 않기로 함.
        public Dictionary<string, string> fuGetMachineProtocol_7th()
        {
            // Same as fuGetMachineProtocol_Second: a new empty dictionary, never null.
            return new Dictionary<string, string>(); // 수신 사용 안함.
        }
        // 사용하지 않기로 함.
        public Dictionary<string, string> fuGetMachineProtocol_8th()
        {
            // Same as fuGetMachineProtocol_Second: a new empty dictionary, never null.
            return new Dictionary<string, string>(); // 수신 사용 안함.
        }
        // 사용하지 않기로 함.
        public Dictionary<string, string> fuGetMachineProtocol_9th()
        {
            // Same as fuGetMachineProtocol_Second: a new empty dictionary, never null.
            return new Dictionary<string, string>(); // 수신 사용 안함.
        }
        // 사용하지 않기로 함.
        public Dictionary<string, string> fuGetMachineProtocol_10th()
        {
            // Same as fuGetMachineProtocol_Second: a new empty dictionary, never null.
            return new Dictionary<string, string>(); // 수신 사용 안함.
        }

        #endregion

        #region INTERFACE KIDS PROTOCOL ==========================================================
        // CZ930의 인터페이스 프로토콜은 상당히 계속 바뀌었으므로 이 점 유지 버젼 별로 해당 정보에 대해서는 주의 점 필요
        public string[] fuGetInterfaceProtocol_kids()
        {
	        // Returns a zero-length array, not null, so the kids export yields no names at all.
	        return new string[]{
            };
        }
        #endregion

        #region INTERFACE PROTOCOL ==========================================================

        // CZ930의 인터페이스 프로토콜은 상당히 계속 바뀌었으므로 이 점 유지 버젼 별로 해당 정보에 대해서는 주의 점 필요
        public string[] fuGetInterfaceProtocol_adult()
        {
            // This is the next free slot. Each statement below writes at nv_cnt and then advances
            // it, so the export order is exactly the order of the statements.
            int nv_cnt = 0;
            // The array is sized for exactly 99 names. Counting every assignment below, including
            // weight_low_limit, fills indexes 0 to 98 and leaves no slot null. Adding a name
            // without raising this size throws IndexOutOfRangeException on every call. Removing a
            // name leaves a null in the last slot.
            string[] ds_value = new string[99];
            
	        // mname is index 0. It is not a key of the fuGetMachineProtocol dictionary, and
	        // neither are received_time, region_machine_model_name or any inter_ name in this
	        // list.
	        ds_value[nv_cnt++] = "mname";
	        
	        // Indexes 1 to 7 are id_number, received_date, received_time, height, weight, age and
	        // sex. Moving any of these shifts every later column of the export.
	        ds_value[nv_cnt++] = "id_number";
	        ds_value[nv_cnt++] = "received_date";
	        ds_value[nv_cnt++] = "received_time";
	        ds_value[nv_cnt++] = "height";
	        ds_value[nv_cnt++] = "weight";
	        ds_value[nv_cnt++] = "age";
	        ds_value[nv_cnt++] = "sex";
	        //other
	        ds_value[nv_cnt++] = "weight_low_limit";  //interface 에서 WEIGHT LOW로 사용합니다.
	        // weight_low_limit is index 8 and this is index 9. In the device frame std_weight sits
	        // between the two limits, but here it follows them. The export keeps its own order,
	        // independent of the frame.
	        ds_value[nv_cnt++] = "weight_top_limit";  //interface 에서 WEIGHT TOP으로 사용합니다.
	        // Only the low and top bounds of each quantity are exported. The frame's min and max
	        // limits for weight, MBF and muscle are left out.
	        ds_value[nv_cnt++] = "std_weight";		// 표시필요
	        ds_value[nv_cnt++] = "lbm_quantity";	// 표시필요
	        ds_value[nv_cnt++] = "lbm_low_limit";
	        ds_value[nv_cnt++] = "lbm_top_limit";
	        ds_value[nv_cnt++] = "mbf_quantity";	
	        ds_value[nv_cnt++] = "mbf_low_limit";
	        ds_value[nv_cnt++] = "mbf_top_limit";
	        ds_value[nv_cnt++] = "bone_slim";		
	        ds_value[nv_cnt++] = "bone_slim_low";
	        ds_value[nv_cnt++] = "bone_slim_top";
	        ds_value[nv_cnt++] = "muscle_quantity";
	        ds_value[nv_cnt++] = "muscle_low_limit";
	        ds_value[nv_cnt++] = "muscle_top_limit";
	        ds_value[nv_cnt++] = "mineral_quantity";
	        ds_value[nv_cnt++] = "mineral_low_limit";
	        ds_value[nv_cnt++] = "mineral_top_limit";
	        ds_value[nv_cnt++] = "protein_quantity";
	        ds_value[nv_cnt++] = "protein_low_limit";
	        ds_value[nv_cnt++] = "protein_top_limit";
	        // The ICW and ECW limit pairs are each exported low first, then top. That is the
	        // reverse of their order in the device frame, where icw_top precedes icw_low.
	        ds_value[nv_cnt++] = "icw_low";
	        ds_value[nv_cnt++] = "icw_top";
	        // bcm_out_water takes index 31, between the ICW and ECW limits. Its slot depends only
	        // on the position of this line.
	        ds_value[nv_cnt++] = "bcm_out_water";
	        ds_value[nv_cnt++] = "ecw_low";
	        ds_value[nv_cnt++] = "ecw_top";
	        // The TBW block is the quantity and its low and top limits only. tbw_min_limit and
	        // tbw_max_limit are not exported.
	        ds_value[nv_cnt++] = "tbw_quantity";
	        ds_value[nv_cnt++] = "tbw_low_limit";
	        ds_value[nv_cnt++] = "tbw_top_limit";
	        // The inter_Graph names are not fields of the device frame. Each still takes one slot,
	        // and each counts toward the 99.
	        ds_value[nv_cnt++] = "inter_GraphWeightPercent";		
	        ds_value[nv_cnt++] = "inter_GraphBMIPercent";
	        ds_value[nv_cnt++] = "inter_GraphPBFPercent";
	        ds_value[nv_cnt++] = "inter_GraphSLMPercent";
	        ds_value[nv_cnt++] = "inter_GraphSMMPercent";
	        ds_value[nv_cnt++] = "whr_level";		
	        ds_value[nv_cnt++] = "inter_GraphWHRLevelPercent";
	        ds_value[nv_cnt++] = "vfa";
	        ds_value[nv_cnt++] = "inter_GraphVFAPercent";
	        ds_value[nv_cnt++] = "whr_rate";
	        ds_value[nv_cnt++] = "inter_GraphWHRRatePercent";
	        ds_value[nv_cnt++] = "mvf_quantity";
	        ds_value[nv_cnt++] = "msf_quantity";
	        // These three control values use inter_ names with a _1 suffix. The frame's own
	        // mbf_control_value, muscle_control_value and weight_control_value are not in this
	        // list.
	        ds_value[nv_cnt++] = "inter_mbf_control_value_1";
	        ds_value[nv_cnt++] = "inter_muscle_control_value_1";
	        ds_value[nv_cnt++] = "inter_weight_control_value_1";
	        // Segment order here is left hand, right hand, left foot, right foot, then trunk. The
	        // same order repeats for MBF, for the muscle percentages and for the impedance and Xc
	        // blocks.
	        ds_value[nv_cnt++] = "left_hand_muscle";
	        ds_value[nv_cnt++] = "right_hand_muscle";
	        ds_value[nv_cnt++] = "left_foot_muscle";
	        ds_value[nv_cnt++] = "right_foot_muscle";
	        ds_value[nv_cnt++] = "trunk_muscle";
	        // Spelled exactly as the fuGetMachineProtocol key. The two spellings must stay
	        // identical for the names to correspond.
	        ds_value[nv_cnt++] = "left_hand_bmf";
	        ds_value[nv_cnt++] = "right_hand_mbf";
	        ds_value[nv_cnt++] = "left_foot_mbf";
	        ds_value[nv_cnt++] = "right_foot_mbf";
	        ds_value[nv_cnt++] = "trunk_mbf";
	        ds_value[nv_cnt++] = "inter_left_hand_muscle_fir_percent";
	        ds_value[nv_cnt++] = "inter_right_hand_muscle_fir_percent";
	        ds_value[nv_cnt++] = "inter_left_foot_muscle_fir_percent";
	        ds_value[nv_cnt++] = "inter_right_foot_muscle_fir_percent";
	        ds_value[nv_cnt++] = "inter_trunk_muscle_fir_percent";
	        ds_value[nv_cnt++] = "bcm";
	        ds_value[nv_cnt++] = "bcm_low";
	        ds_value[nv_cnt++] = "bcm_top";
	        ds_value[nv_cnt++] = "bmr";
	        ds_value[nv_cnt++] = "calory";
	        ds_value[nv_cnt++] = "body_age";		
	        // Impedance, reactance and phase angle go out only through inter_ names. None of the
	        // frame's per-frequency keys, from 1k up to 1m, appear in this list.
	        ds_value[nv_cnt++] = "inter_LeftHandImp";
	        ds_value[nv_cnt++] = "inter_RightHandImp";
	        ds_value[nv_cnt++] = "inter_LeftFootImp";
	        ds_value[nv_cnt++] = "inter_RightFootImp";
	        ds_value[nv_cnt++] = "inter_TrunkImp";
	        ds_value[nv_cnt++] = "inter_LeftHandXc";
	        ds_value[nv_cnt++] = "inter_RightHandXc";
	        ds_value[nv_cnt++] = "inter_LeftFootXc";
	        ds_value[nv_cnt++] = "inter_RightFootXc";
	        ds_value[nv_cnt++] = "inter_TrunkXc";
	        // These are four PA pairs with left-first names. The frame names its pairs
	        // right-first, for example right_hand_left_hand_pa_50k, so these are separate names
	        // rather than renamings.
	        ds_value[nv_cnt++] = "inter_LeftHandRightHandPA";
	        ds_value[nv_cnt++] = "inter_LeftHandLeftFootPA";
	        ds_value[nv_cnt++] = "inter_RightHandRightFootPA";
	        ds_value[nv_cnt++] = "inter_LeftFootRightFootPA";
	        // Systolic and diastolic are listed before their _se counterparts, and pulse comes
	        // after both pairs. mean, mean_se and prp from the frame are not exported.
	        ds_value[nv_cnt++] = "sys";
	        ds_value[nv_cnt++] = "dias";
	        ds_value[nv_cnt++] = "sys_se";
	        ds_value[nv_cnt++] = "dias_se";
	        ds_value[nv_cnt++] = "pulse";
	        // pbf_rate and impedance come late in the list, at indexes 93 and 94, not next to the
	        // body-fat block.
	        ds_value[nv_cnt++] = "pbf_rate";
	        ds_value[nv_cnt++] = "impedance";
	        // region_machine_model_name is index 95, between impedance and the three BMI names.
	        ds_value[nv_cnt++] = "region_machine_model_name";
	        ds_value[nv_cnt++] = "bmi";	
	        ds_value[nv_cnt++] = "bmi_low_limit";
	        ds_value[nv_cnt++] = "bmi_top_limit";
	        // The returned array holds 99 non-null names, with bmi_top_limit last at index 98. A
	        // new array is built on each call, so a caller may change it without affecting later
	        // calls.
	        return ds_value;
        }
        #endregion
    }
}
