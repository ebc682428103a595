/*
 * Supplies the fixed settings, serial command packets and result-sheet drawing of one
 * body-composition analyzer to the host program through the iDEVICE interface. Every helper call
 * goes through the shared uUCOM object. Outgoing commands are built as ASCII text, turned into
 * bytes and wrapped by fuGetCheckSendData. fuReceive_Data_Analyze reads device replies and returns
 * the next serial status, and it stores the sub-main version that fuGetInterfaceProtocol_adult
 * later compares with "X4". GetPrintInterfaceData_Page1 first installs graph layouts through
 * GetGraphDivideData and background file names through fuGetBackgroundImage. It then draws values
 * from uUCOM's interface data at fixed coordinates.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.IO;
using System.Drawing;
using System.Globalization;
using System.IO.Ports;
using ZENNENIX;
using PRIRENOR;
using TALVITEC;
using CPLI_DEVICE;

namespace CPLU_XC350_CN_5_0_00
{
    /// <summary>
    /// Device profile for this analyzer model. Its option properties return constants, and its work
    /// is done by calls into m_UCOM, which holds the shared interface data, graph layouts, drawing
    /// offsets and serial status. Because of this, the order in which the host calls these members
    /// matters: Page1 reads values that other code must already have stored in m_UCOM, and
    /// fuReceive_Data_Analyze updates fields on m_UCOM that later calls read.
    /// </summary>
    public class uBCA_XC350_CN_5_0_00 : iDEVICE
    {
        #region member variable
        //------------------------------
        // 내부 변수
        //------------------------------
        uUCOM m_UCOM;
        /// <summary>
        /// Language table used for model names, judge texts, gender labels and the total-score
        /// captions. The constructor replaces it with a table loaded from the database when the
        /// caller passes one that m_UCOM.fuIsAssigned rejects.
        /// </summary>
        uLANG m_LANG;

        /// <summary>
        /// The option properties from here on return fixed values, so every call gives the same
        /// answer. Callers reach them through iDEVICE to learn the region name, the language (CHN,
        /// which the constructor also uses to load a fallback language table), how BMI is applied,
        /// and the input limits: age 1 to 99, height 50 to 220, weight 10 to 270.
        /// </summary>
        public String ds_opt_region { get { return "BCA_XC350_CN_5_0_00"; } }
        public String ds_opt_machinename { get { return string.Empty; } }
        public enm_LANGuage de_opt_language { get { return enm_LANGuage.CHN; } }
        public enm_BMI de_opt_Apply_BMI { get { return enm_BMI.INTERNAL; } }
        public int dn_opt_min_age { get { return 1; } }
        public int dn_opt_max_age { get { return 99; } }
        public int dn_opt_min_height { get { return 50; } }
        public int dn_opt_max_height { get { return 220; } }
        public int dn_opt_min_weight { get { return 10; } }
        public int dn_opt_max_weight { get { return 270; } }
        /// <summary>
        /// These feature switches and lengths are read by code outside this class. This class does
        /// not read them itself. For example, fuGetSendMember pads the ID to
        /// m_UCOM.gnu_SYS_Use_ID_Number, not to this property, and the unit and target-PBF branches
        /// read m_UCOM fields.
        /// </summary>
        public int dn_opt_Use_ID_Number { get { return 9; } }
        public int dn_opt_Use_NAME_Number { get { return 25; } }
        public int dn_opt_KorAgeApply { get { return 1; } }
        public int dn_opt_Interface { get { return 1; } }
        public int dn_opt_Char_ID_Used { get { return 0; } }
        public int dn_opt_USB_Mode { get { return 1; } }
        public int dn_opt_Kiko_WHR_VSR_Display { get { return 0; } }
        public int dn_opt_Kiko_Display { get { return 0; } }
        public int dn_opt_UseExcel { get { return 1; } }
        public int dn_opt_Result_Paper { get { return 1; } }
        public int dn_opt_UnitMode { get { return 2; } }
        public int dn_opt_OptionPBF3 { get { return 1; } }
        public int dn_opt_OptionPBF75 { get { return 1; } }
        public int dn_opt_OptionBarcode { get { return 0; } }
        public int dn_opt_Waist_Display { get { return 1; } }
        public int dn_opt_TargetPbfMode { get { return 1; } }
        public int dn_opt_WrestlerMode { get { return 0; } }

        /// <summary>
        /// Calculation switches. Only the two segmental flags, calcSLM_PART and calcLBM_PART,
        /// return 1. Every other calc flag in this group returns 0.
        /// </summary>
        public int dn_opt_UsedWeight { get { return 0; } }
        public int dn_opt_calcWeight { get { return 0; } }
        public int dn_opt_calcLBM { get { return 0; } }
        public int dn_opt_calcSLM { get { return 0; } }
        public int dn_opt_calcTBW { get { return 0; } }
        public int dn_opt_calcPROTEIN { get { return 0; } }
        public int dn_opt_calcMINERAL { get { return 0; } }
        public int dn_opt_calcBODYFAT { get { return 0; } }
        public int dn_opt_calcPBFRATE { get { return 0; } }
        public int dn_opt_calcSLM_PART { get { return 1; } }
        public int dn_opt_calcLBM_PART { get { return 1; } }
        public int dn_opt_calcBCM { get { return 0; } }
        public int dn_opt_calcBONESLIM { get { return 0; } }
        public int dn_opt_calcBMI { get { return 0; } }
        public int dn_opt_CALCMBF { get { return 0; } }
        public int dn_opt_CALCPART_JUDGE { get { return 0; } }

        //------------------------------
        // 기기 시리얼 통신
        //------------------------------
        private int _dn_opt_com1_port = 1;
        /// <summary>
        /// Backing fields for the two settable COM port numbers. Both start at 1 until the host
        /// assigns a port. The other serial parameters below are fixed and cannot be set.
        /// </summary>
        private int _dn_opt_com2_port = 1;
        public int dn_opt_com1_port { get { return _dn_opt_com1_port; } set { _dn_opt_com1_port = value; } }
        /// <summary>
        /// First serial line: 230400 baud, 8 data bits, no parity, one stop bit. The port number is
        /// the only part a caller can change.
        /// </summary>
        public int dn_opt_com1_baudrate { get { return 230400; } }
        public int dn_opt_com1_databit { get { return 8; } }
        public Parity de_opt_com1_parity { get { return Parity.None; } }
        public StopBits de_opt_com1_stopbit { get { return StopBits.One; } }
        public int dn_opt_com2_port { get { return _dn_opt_com2_port; } set { _dn_opt_com2_port = value; } }
        /// <summary>
        /// Second serial line: 1200 baud, 8 data bits, even parity, two stop bits. It is much
        /// slower than the first line and uses a different framing.
        /// </summary>
        public int dn_opt_com2_baudrate { get { return 1200; } }
        public int dn_opt_com2_databit { get { return 8; } }
        public Parity de_opt_com2_parity { get { return Parity.Even; } }
        public StopBits de_opt_com2_stopbit { get { return StopBits.Two; } }

        //------------------------------
        //  환경 설정 실행파일 존재 시다른 장비 가능 여부
        //------------------------------
        public enm_MachineType de_opt_machine_type { get { return enm_MachineType.BCA; } }

        //------------------------------
        //  기본 이미지 
        //------------------------------
        public Int32 nMemberFileWidth { get { return 224; } }
        public Int32 nMemberFileHeight { get { return 24; } }
        /// <summary>
        /// Logo geometry passed by fuGetSendLogoImg to Get_HEX_LogoBMP_File_Send_To_Machine. That
        /// call passes the width and height minus one (383 and 119) along with this byte size and
        /// the one-pixel value. If the logo size changes, all three numbers must change together.
        /// </summary>
        public Int32 nLogoFileSize { get { return 5760; } }
        public Int32 nLogoFileWidth { get { return 384; } }
        public Int32 nLogoFileHeight { get { return 120; } }
        public byte byteOnePixelValue { get { return 1; } }
        //------------------------------
        //  표출 여부
        //------------------------------
        public bool bPrintOpton_1 { get { return true; } }
        /// <summary>
        /// Print and study-panel switches read by the host. In this profile only bPrintOpton_1 is
        /// true, so only that print option is shown.
        /// </summary>
        public bool bPrintOpton_2 { get { return false; } }    //바우처
        public bool bPrintOpton_3 { get { return false; } }    //우체국시설이용 포인트: 항상 false
        public bool bPrintOpton_4 { get { return false; } }    //우체국금융 포인트: 항상 false
        public bool bPrintOpton_5 { get { return false; } }    //일반 포인트: 항상 false

        public bool bStudyPanel_1 { get { return false; } }    //현황보고대상 Tip 항상 false
        public bool bStudyPanel_2 { get { return false; } }    //우체국 패널 Tip  항상 false
        public bool bStudyPanel_3 { get { return false; } }    //핵심고객 패널 Tip  항상 false

        //------------------------------
        //  추가 보안 허가
        //------------------------------
        private bool _IsMachineCertification = false;
        /// <summary>
        /// Read-only view of a private flag that starts as false. Nothing in this class assigns it.
        /// </summary>
        public bool IsMachineCertification { get { return _IsMachineCertification; } }

        //------------------------------
        //  출력 배경 이미지
        //------------------------------
        private string sPrintColorPage1 = string.Empty;
        /// <summary>
        /// Background file names for the three result pages. They start empty and are filled by
        /// reference through fuGetBackgroundImage at the start of GetPrintInterfaceData_Page1. Only
        /// the page-1 names get non-empty values.
        /// </summary>
        private string sPrintBlackPage1 = string.Empty;
        private string sPrintPreviewPage1 = string.Empty;
        private string sPrintColorPage2 = string.Empty;
        private string sPrintBlackPage2 = string.Empty;
        private string sPrintPreviewPage2 = string.Empty;
        private string sPrintColorPage3 = string.Empty;
        private string sPrintBlackPage3 = string.Empty;
        private string sPrintPreviewPage3 = string.Empty;

        #endregion

        #region 표출 생성자 및 소멸자
        // 생성자
        public uBCA_XC350_CN_5_0_00(uUCOM m_TempCOM, uLANG m_TempLang)
        {
            // m_TempCOM must be a live uUCOM. The next line calls fuIsAssigned on it, so a null
            // value fails here.
            this.m_UCOM = m_TempCOM;
            this.m_LANG = m_TempLang;
            // If the given language table is not assigned, one is loaded from the database for
            // de_opt_language (CHN). This means m_LANG is set even when the caller passes none.
            if (!this.m_UCOM.fuIsAssigned(this.m_LANG)) { this.m_LANG = this.m_UCOM.fuLoadFromDBSetLangLibrary(this.de_opt_language); }
        }
        #endregion

        #region 장비 통신 프로토콜 변환(GetMachineProtocol)
        //=======================================
        // 함수 : fuGetMachineProtocol
        // 기  능 : 장비 통신 프로토콜 변환
        //=======================================
        public Dictionary<string, string> fuGetMachineProtocol()
        {
            // Builds a new field map on each call, so callers can fill the values without
            // affecting later calls. Every key starts as an empty string. Keys use the default
            // case-sensitive comparer, so "VSR_min_limit" and "vsr" are separate entries. A
            // repeated key would make the collection initializer throw ArgumentException when the
            // dictionary is built.
            Dictionary<string, string> pResult = new Dictionary<string, string>() 
            { 
                {"protocol_command", string.Empty},          
                {"received_date", string.Empty},
                {"id_number", string.Empty},                 
                {"height", string.Empty},                    
                {"weight", string.Empty},                   
                {"sex", string.Empty},        
                {"age", string.Empty},                       
                {"pbf_rate", string.Empty},                  
                {"mbf_quantity", string.Empty},              
                {"lbm_quantity", string.Empty},             
                {"tbw_quantity", string.Empty},         
                {"null_data_1", string.Empty},
                {"std_weight", string.Empty},              
                {"null_data_2", string.Empty},
                {"bmr", string.Empty},                       
                {"impedance", string.Empty},                 
                {"fat_type", string.Empty},                  
                {"fat_xy", string.Empty},                    
                {"protein_quantity", string.Empty},          
                {"muscle_quantity", string.Empty},           
                {"mineral_quantity", string.Empty},          
                {"bcm_in_water", string.Empty},              
                {"bcm_out_water", string.Empty},             
                {"bcm", string.Empty},                       
                {"muscle_standard", string.Empty},           
                {"muscle_control_value", string.Empty},      
                {"lbm_top_limit", string.Empty},             
                {"lbm_low_limit", string.Empty},             
                {"bone_slim", string.Empty},                 
                {"right_hand_muscle", string.Empty},        
                {"left_hand_muscle", string.Empty},          
                {"right_foot_muscle", string.Empty},         
                {"left_foot_muscle", string.Empty},          
                {"trunk_muscle", string.Empty},              
                {"mvf_quantity", string.Empty},              
                {"msf_quantity", string.Empty},              
                {"whr_rate", string.Empty},                  
                {"whr_level", string.Empty},                 
                {"whr_type", string.Empty},                  
                {"body_age", string.Empty},                  
                {"weight_control_value", string.Empty},      
                {"mbf_control_value", string.Empty},        
                {"lbm_control_value", string.Empty},        
                {"calory", string.Empty},                    
                {"mbf_standard_under", string.Empty},         
                {"mbf_standard", string.Empty},          
                {"mbf_standard_over", string.Empty},
                {"mbf_control_step", string.Empty},          
                {"standard_beauty_weight", string.Empty},   
                {"edema", string.Empty},                   
                {"vfa", string.Empty},                        
                {"right_hand_mbf", string.Empty},            
                {"left_hand_bmf", string.Empty},            
                {"right_foot_mbf", string.Empty},            
                {"left_foot_mbf", string.Empty},             
                {"trunk_mbf", string.Empty},                 
                {"muscle_grade_i", string.Empty},            
                {"muscle_grade_ii", string.Empty},           
                {"mbf_grade_i", string.Empty},              
                {"mbf_grade_ii", string.Empty},              
                {"protein_top_limit", string.Empty},         
                {"protein_low_limit", string.Empty},         
                {"mineral_top_limit", string.Empty},        
                {"mineral_low_limit", string.Empty},         
                {"weight_min_limit", string.Empty},         
                {"weight_low_limit", string.Empty},          
                {"weight_top_limit", string.Empty},          
                {"weight_max_limit", string.Empty},          
                {"bmi_min_limit", string.Empty},             
                {"bmi_low_limit", string.Empty},            
                {"bmi_top_limit", string.Empty},             
                {"bmi_max_limit", string.Empty},             
                {"pbf_min_limit", string.Empty},            
                {"pbf_low_limit", string.Empty},            
                {"pbf_top_limit", string.Empty},            
                {"pbf_max_limit", string.Empty},             
                {"muscle_min_limit", string.Empty},          
                {"muscle_low_limit", string.Empty},          
                {"muscle_top_limit", string.Empty},          
                {"muscle_max_limit", string.Empty},          
                {"tbw_min_limit", string.Empty},             
                {"tbw_low_limit", string.Empty},             
                {"tbw_top_limit", string.Empty},             
                {"tbw_max_limit", string.Empty},             
                {"mbf_min_limit", string.Empty},             
                {"mbf_low_limit", string.Empty},             
                {"mbf_top_limit", string.Empty},             
                {"mbf_max_limit", string.Empty},             
                {"VSR_min_limit", string.Empty},             
                {"VSR_low_limit", string.Empty},             
                {"VSR_top_limit", string.Empty},            
                {"VSR_max_limit", string.Empty},            
                {"vsr", string.Empty},                       
                {"protein_grade", string.Empty},             
                {"mineral_grade", string.Empty},             
                {"lbm_grade", string.Empty},                 
                {"beauty_weight", string.Empty},             
                {"sys", string.Empty},                       
                {"mean", string.Empty},                      
                {"dias", string.Empty},                      
                {"pulse", string.Empty},                     
                {"prp", string.Empty},                       
                {"waist_measurement", string.Empty},          
                {"right_hand_edema_ecf", string.Empty},     
                {"right_hand_edema_ecw", string.Empty},       
                {"left_hand_edema_ecf", string.Empty},  
                {"left_hand_edema_ecw", string.Empty},        
                {"right_foot_edema_ecf", string.Empty},       
                {"right_foot_edema_ecw", string.Empty},       
                {"left_foot_edema_ecf", string.Empty},        
                {"left_foot_edema_ecw", string.Empty},        
                {"trunk_ecf", string.Empty},                  
                {"trunk_ecw", string.Empty},                   
                {"bujong_judge", string.Empty},                
                {"bujong_judge_top", string.Empty},            
                {"bujong_judge_low", string.Empty},            
                {"right_hand_lbm", string.Empty},              
                {"left_hand_lbm", string.Empty},              
                {"right_foot_lbm", string.Empty},             
                {"left_foot_lbm", string.Empty},              
                {"trunk_lbm", string.Empty},                   
                {"ecw_top", string.Empty},                     
                {"ecw_low", string.Empty},                    
                {"icw_top", string.Empty},                     
                {"icw_low", string.Empty},                     
                {"lbm_min_limit", string.Empty},               
                {"lbm_max_limit", string.Empty},               
                {"kiko_height", string.Empty},                 
                {"kiko_height_x", string.Empty},       
                {"kiko_height_y", string.Empty},               
                {"bmi", string.Empty},                         
                {"fat", string.Empty},                         
                {"goal_target_pbf", string.Empty},            
                {"goal_predicted_weight", string.Empty},      
                {"goal_predicted_fat_mass", string.Empty},    
                {"goal_control", string.Empty},              
                {"wrestler_target_pbf", string.Empty},        
                {"wrestler_min_weight", string.Empty},         
                {"wrestler_fat_mass", string.Empty},          
                {"IsKgLb", string.Empty},                      
                {"bone_slim_min", string.Empty},              
                {"bone_slim_low", string.Empty},               
                {"bone_slim_top", string.Empty},              
                {"bone_slim_max", string.Empty},               
                {"bmi_topmax_limit", string.Empty},           
                {"pbf_topmax_limit", string.Empty},            
                {"weight_recommend", string.Empty},            
                {"part_hand_muscle_low", string.Empty},         
                {"part_hand_muscle_top", string.Empty},        
                {"part_foot_muscle_low", string.Empty},        
                {"part_foot_muscle_top", string.Empty},        
                {"part_trunk_muscle_low", string.Empty},       
                {"part_trunk_muscle_top", string.Empty},       
                {"whr_min", string.Empty},                     
                {"whr_low", string.Empty},                     
                {"whr_top", string.Empty},                     
                {"whr_max", string.Empty},                     
                {"dex_mode", string.Empty},                    
                {"bmr_mode",string.Empty},                      
                {"reserved",string.Empty},                      
                {"total_score",string.Empty}};                 
            return pResult;
        }
        /// <summary>
        /// The second to tenth protocol maps are returned empty. A caller that looks up a key in
        /// them gets no entries back.
        /// </summary>
        public Dictionary<string, string> fuGetMachineProtocol_Second()
        {
            Dictionary<string, string> pResult = new Dictionary<string, string>() 
            { 
            };            
            return pResult;
        }
        public Dictionary<string, string> fuGetMachineProtocol_Third()
        {
            Dictionary<string, string> pResult = new Dictionary<string, string>() 
            { 
            };            
            return pResult;
        }
        public Dictionary<string, string> fuGetMachineProtocol_Fourth()
        {
            Dictionary<string, string> pResult = new Dictionary<string, string>() 
            { 
            };            
            return pResult;
        }
        public Dictionary<string, string> fuGetMachineProtocol_5th()
        {
            Dictionary<string, string> pResult = new Dictionary<string, string>() 
            { 
            };            
            return pResult;
        }
        public Dictionary<string, string> fuGetMachineProtocol_6th()
        {
            Dictionary<string, string> pResult = new Dictionary<string, string>() 
            { 
            };            
            return pResult;
        }
        public Dictionary<string, string> fuGetMachineProtocol_7th()
        {
            Dictionary<string, string> pResult = new Dictionary<string, string>() 
            { 
            };                    
            return pResult;
        }
        public Dictionary<string, string> fuGetMachineProtocol_8th()
        {
            Dictionary<string, string> pResult = new Dictionary<string, string>() 
            { 
            };            
            return pResult;
        }
        public Dictionary<string, string> fuGetMachineProtocol_9th()
        {
            Dictionary<string, string> pResult = new Dictionary<string, string>() 
            { 
            };            
            return pResult;
        }
        public Dictionary<string, string> fuGetMachineProtocol_10th()
        {
            Dictionary<string, string> pResult = new Dictionary<string, string>() 
            { 
            };            
            return pResult;
        }
        #endregion

        #region 인터페이스 프로토콜 반환(GetInterfaceProtocol)
        //=======================================
        // 함수 : fuGetInterfaceProtocol_xx_th
        // 기  능 : 처리 프로토콜 항목 반환
        //=======================================
        public string[] fuGetInterfaceProtocol_kids()
        {
            // No kids protocol is defined, so the caller receives a zero-length array and has no
            // kids fields to process.
            return new string[] { };
        }
        public string[] fuGetInterfaceProtocol_adult()
        {
            // nCount is the running write index into strReturn. Each assignment places a name and
            // then moves the index forward.
            int nCount = 0;
            string[] strReturn;

            // The sub-main version is stored by fuReceive_Data_Analyze from bytes 20 and 21 of a
            // "V…I" reply. Until that reply arrives, the shorter list is returned.
            if (m_UCOM.gsu_SYS_SubMain_Version.Equals("X4"))
            {
                // The array length must equal the number of names written below. In this branch 57
                // names are written: the 44 shared names plus 10 segmental lean-mass names and
                // percents, two edema fields and the body comment. Adding a name without enlarging
                // the array throws IndexOutOfRangeException. Enlarging it without adding a name
                // leaves null entries at the end.
                strReturn = new string[57];
                strReturn[nCount++] = "id_number";
                strReturn[nCount++] = "mname";
                strReturn[nCount++] = "received_date";
                strReturn[nCount++] = "received_time";
                strReturn[nCount++] = "height";
                strReturn[nCount++] = "weight";
                strReturn[nCount++] = "age";
                strReturn[nCount++] = "sex";

                strReturn[nCount++] = "weight_low_limit";
                strReturn[nCount++] = "weight_top_limit";
                strReturn[nCount++] = "std_weight";

                strReturn[nCount++] = "lbm_quantity";
                strReturn[nCount++] = "lbm_low_limit";
                strReturn[nCount++] = "lbm_top_limit";

                strReturn[nCount++] = "mbf_quantity";
                strReturn[nCount++] = "mbf_low_limit";
                strReturn[nCount++] = "mbf_top_limit";

                strReturn[nCount++] = "tbw_quantity";
                strReturn[nCount++] = "tbw_low_limit";
                strReturn[nCount++] = "tbw_top_limit";

                strReturn[nCount++] = "bcm_in_water";
                strReturn[nCount++] = "icw_low";
                strReturn[nCount++] = "icw_top";

                strReturn[nCount++] = "bcm_out_water";
                strReturn[nCount++] = "ecw_low";
                strReturn[nCount++] = "ecw_top";

                strReturn[nCount++] = "inter_GraphWeightPercent";
                strReturn[nCount++] = "inter_GraphBMIPercent";
                strReturn[nCount++] = "inter_GraphPBFPercent";
                strReturn[nCount++] = "inter_GraphLBMPercent";

                strReturn[nCount++] = "left_hand_lbm";//제지방
                strReturn[nCount++] = "inter_left_hand_lbm_percent";
                strReturn[nCount++] = "right_hand_lbm";//제지방
                strReturn[nCount++] = "inter_right_hand_lbm_percent";

                strReturn[nCount++] = "left_foot_lbm";//제지방
                strReturn[nCount++] = "inter_left_foot_lbm_percent";
                strReturn[nCount++] = "right_foot_lbm";//제지방
                strReturn[nCount++] = "inter_right_foot_lbm_percent";

                strReturn[nCount++] = "trunk_lbm";//제지방
                strReturn[nCount++] = "inter_trunk_lbm_percent";

                strReturn[nCount++] = "bujong_judge";//부종지수
                strReturn[nCount++] = "edema";//부종종합평가

                strReturn[nCount++] = "inter_bodycomment";//체형

                strReturn[nCount++] = "bmr";
                strReturn[nCount++] = "impedance";

                strReturn[nCount++] = "goal_target_pbf";
                strReturn[nCount++] = "goal_predicted_weight";
                strReturn[nCount++] = "goal_predicted_fat_mass";
                strReturn[nCount++] = "goal_control";

                strReturn[nCount++] = "sys";//혈압
                strReturn[nCount++] = "dias";
                strReturn[nCount++] = "pulse";

                strReturn[nCount++] = "pbf_rate";
                strReturn[nCount++] = "region_machine_model_name";

                strReturn[nCount++] = "bmi";//BMI
                strReturn[nCount++] = "bmi_low_limit";
                strReturn[nCount++] = "bmi_top_limit";
            }
            else
            {
                // The version is not "X4", so the list has 44 entries. It is the same list with
                // the segmental lean mass, edema and body-comment entries left out, and the
                // remaining entries keep the same relative order.
                strReturn = new string[44];
                strReturn[nCount++] = "id_number";
                strReturn[nCount++] = "mname";
                strReturn[nCount++] = "received_date";
                strReturn[nCount++] = "received_time";
                strReturn[nCount++] = "height";
                strReturn[nCount++] = "weight";
                strReturn[nCount++] = "age";
                strReturn[nCount++] = "sex";

                strReturn[nCount++] = "weight_low_limit";
                strReturn[nCount++] = "weight_top_limit";
                strReturn[nCount++] = "std_weight";

                strReturn[nCount++] = "lbm_quantity";
                strReturn[nCount++] = "lbm_low_limit";
                strReturn[nCount++] = "lbm_top_limit";

                strReturn[nCount++] = "mbf_quantity";
                strReturn[nCount++] = "mbf_low_limit";
                strReturn[nCount++] = "mbf_top_limit";

                strReturn[nCount++] = "tbw_quantity";
                strReturn[nCount++] = "tbw_low_limit";
                strReturn[nCount++] = "tbw_top_limit";

                strReturn[nCount++] = "bcm_in_water";
                strReturn[nCount++] = "icw_low";
                strReturn[nCount++] = "icw_top";

                strReturn[nCount++] = "bcm_out_water";
                strReturn[nCount++] = "ecw_low";
                strReturn[nCount++] = "ecw_top";

                strReturn[nCount++] = "inter_GraphWeightPercent";
                strReturn[nCount++] = "inter_GraphBMIPercent";
                strReturn[nCount++] = "inter_GraphPBFPercent";
                strReturn[nCount++] = "inter_GraphLBMPercent";

                strReturn[nCount++] = "bmr";
                strReturn[nCount++] = "impedance";

                strReturn[nCount++] = "goal_target_pbf";
                strReturn[nCount++] = "goal_predicted_weight";
                strReturn[nCount++] = "goal_predicted_fat_mass";
                strReturn[nCount++] = "goal_control";

                strReturn[nCount++] = "sys";//혈압
                strReturn[nCount++] = "dias";
                strReturn[nCount++] = "pulse";

                strReturn[nCount++] = "pbf_rate";
                strReturn[nCount++] = "region_machine_model_name";

                strReturn[nCount++] = "bmi";//BMI
                strReturn[nCount++] = "bmi_low_limit";
                strReturn[nCount++] = "bmi_top_limit";
            }

            return strReturn;
        }
        #endregion

        #region 장비 출력 인터페이스
        /// <summary>
        /// Draws result page 1 onto the graphics that GetPrintInterfaceBackground opens. It reads
        /// each value from m_UCOM's interface data and places it at fixed coordinates. It returns
        /// false, after logging, when any step throws. When bIsReal is true, imgMain is reloaded
        /// from print.wmf at the end, even after a failure. In the kids state nothing is drawn and
        /// the method still returns true.
        /// </summary>
        public bool GetPrintInterfaceData_Page1(bool bIsReal, Int32 nStudy, ref System.Drawing.Image imgMain, String strTempQRFilePath)
        {
            float sngTempAdjXValue, sngTempAdjYValue, sngPlusBmi, sngGraphInterval, sngTableInterval;
            Int32 nHandAnalyzeIndex;

            bool bResult = false;
            bool bTempKiko_Kids_State;
            String strDataValue = string.Empty;
            String strBcaMainSet;
            float rTempGraghpercent;
            Graphics gTempGraphics = null;
            Graphics gTempGraphics_Print = null;
            System.Drawing.Imaging.Metafile metafileTemp = null;
            IntPtr hdc = IntPtr.Zero;
            PictureBox picMain = new PictureBox();
            // Four text sizes are used: 9-point bold for values, 9-point regular for the body-type
            // text, 7-point for ranges and units, and 6-point for graph scale marks and percent
            // labels.
            Font Newfont = new Font(m_UCOM.gs_FontName, 9.0F, FontStyle.Bold);
            Font Newfont_Small = new Font(m_UCOM.gs_FontName, 9.0F, FontStyle.Regular);
            Font Newfont_Small2 = new Font(m_UCOM.gs_FontName, 7.0F, FontStyle.Regular);
            Font Newfont_Small3 = new Font(m_UCOM.gs_FontName, 6.0F, FontStyle.Regular);
            SolidBrush brush = new SolidBrush(Color.DarkGray);

            String strTempUnit = string.Empty;
            // Unit label from m_UCOM.fuGetUnitType, trimmed. It is drawn in brackets or
            // parentheses next to masses and graph captions throughout the page.
            String strTempUnitMode = m_UCOM.fuGetUnitType().Trim();

            // Height gets a "cm" suffix only in unit mode 0. In every other mode the suffix is
            // empty and the height text from fuGetUnitForInchToFtIn stands alone.
            if (m_UCOM.gnu_SYS_UnitMode == 0)
            {
                strTempUnit = "cm";
            }
            else
            {
                strTempUnit = string.Empty;
            }

            // The min, low, top and top-max bands for the BMI and PBF graphs are filled by
            // reference in ParseNode_NewBMIData. sngTempAdjBcaY stays 0 and only shifts the BCA
            // setting mark at the end.
            float sngTempAdjBcaY = 0f;
            float xyMinPBF = 0f;
            float gnStdBMILowValue = 0f;
            float gnStdBMITopValue = 0f;
            float gnStdBMITopMaxValue = 0f;
            float rPbfMin = 0f;
            float rPbfLow = 0f;
            float rPbfTop = 0f;
            float rPbfTopMax = 0f;

            try
            {
                // sngCurrentX and sngCurrentY are shared state on m_UCOM. Each section below sets
                // them for the paper type before drawing, and every drawing call that follows runs
                // with those values in place. To move a whole block, change these offsets rather
                // than each point.
                m_UCOM.sngCurrentX = 0;
                m_UCOM.sngCurrentY = 0;

                // The kids flag comes from the kiko_kids_state_ext interface value as converted by
                // GetProtocolKikoBodyResultSheetState and CBool. When it is true, the adult
                // drawing block below is skipped entirely.
                string strTempKikoBodyResultSheetState = m_UCOM.GetProtocolKikoBodyResultSheetState(m_UCOM.GetInterData("kiko_kids_state_ext"));
                bTempKiko_Kids_State = m_UCOM.CBool(strTempKikoBodyResultSheetState);

                // This must run before any graph is drawn. Every ParseNodeGraph_NewBMI,
                // fuDrawLineData and fuDrawDevideLine call below reads
                // m_UCOM.typeGRAPH_WIDTH_Info, which this call sets.
                GetGraphDivideData(bTempKiko_Kids_State);

                // Fills the nine background names by reference. Only the page-1 colour, black and
                // preview names are used in this method.
                fuGetBackgroundImage(ref sPrintColorPage1, ref sPrintBlackPage1, ref sPrintPreviewPage1, ref sPrintColorPage2, ref sPrintBlackPage2, ref sPrintPreviewPage2, ref sPrintColorPage3, ref sPrintBlackPage3, ref sPrintPreviewPage3);

                // Passing true asks for new BMI data. Through the ref arguments this yields the
                // BMI min, low, top and top-max values and the PBF bands that the BMI and PBF
                // graphs use further down.
                m_UCOM.ParseNode_NewBMIData(true, ref xyMinPBF, ref gnStdBMILowValue, ref gnStdBMITopValue, ref gnStdBMITopMaxValue
                                                  , ref rPbfMin, ref rPbfLow, ref rPbfTop, ref rPbfTopMax);

                // Everything from here down to bResult = true is adult-only. If the kids state is
                // on, the method skips straight to returning true without drawing anything.
                if (!bTempKiko_Kids_State)
                {
                    // Opens the output. It prepares hdc, both graphics objects, the metafile and
                    // imgMain from the page-1 background names, and bIsReal chooses between the
                    // real-print and preview paths. All drawing below uses gTempGraphics_Print.
                    bResult = m_UCOM.GetPrintInterfaceBackground(
                                                  bIsReal
                                                , sPrintColorPage1
                                                , sPrintBlackPage1
                                                , sPrintPreviewPage1
                                                , ref hdc
                                                , ref gTempGraphics
                                                , ref gTempGraphics_Print
                                                , ref metafileTemp
                                                , ref imgMain
                                                );

                    // A failed background load throws, so the catch below logs the error and
                    // returns false before anything is drawn.
                    if (!bResult)
                    {
                        throw new ArgumentException("background image load error");
                    }

                    #region 로고 표시부분
                    // A 1×1 bitmap stands in when the logo file is missing, so DrawImage always
                    // has an image to draw. It is replaced by the file's bitmap when the file
                    // exists.
                    Bitmap bmpLogo = new Bitmap(1, 1);
                    try
                    {
                        bmpLogo.SetResolution(m_UCOM.gn_BitXResol, m_UCOM.gn_BitYResol);
                        if (File.Exists(m_UCOM.gsu_ImageLogo24FullName))
                        {
                            bmpLogo = new Bitmap(m_UCOM.gsu_ImageLogo24FullName);
                        }

                        using (PictureBox picLogo = new PictureBox())
                        {
                            int nLogoWidth = 51;
                            int nLogoHeight = 16;
                            float sngLogoX = 149.5f;
                            float sngLogoY = 16.2f;

                            // Paper type 0 uses a slightly larger logo (50×15 at 151, 17.2). The
                            // other paper type uses 47×14 at 158.5, 17.5. PictureBox only holds
                            // the image here, and StretchImage has no effect on how DrawImage
                            // scales it.
                            if (m_UCOM.gnu_result_paper_a4_letter == 0)
                            {
                                sngLogoX = 151f;
                                sngLogoY = 17.2f;
                                nLogoWidth = 50;
                                nLogoHeight = 15;
                            }
                            else
                            {
                                sngLogoX = 158.5f;
                                sngLogoY = 17.5f;
                                nLogoWidth = 47;
                                nLogoHeight = 14;
                            }

                            picLogo.SizeMode = PictureBoxSizeMode.StretchImage;
                            picLogo.Size = new Size(nLogoWidth, nLogoHeight);
                            picLogo.Image = bmpLogo;
                            gTempGraphics_Print.DrawImage(picLogo.Image, sngLogoX, sngLogoY, nLogoWidth, nLogoHeight);
                        }
                    }
                    finally
                    {
                        // Disposes whichever bitmap bmpLogo refers to at this point, even if
                        // DrawImage threw.
                        bmpLogo.Dispose();
                    }
                    #endregion

                    SolidBrush brushBlack = new SolidBrush(Color.Black);

                    // Both paper types reset the offsets to zero for the header block.
                    if (m_UCOM.gnu_result_paper_a4_letter == 0)
                    {
                        m_UCOM.sngCurrentX = 0;
                        m_UCOM.sngCurrentY = 0;
                    }
                    else
                    {
                        m_UCOM.sngCurrentX = 0;
                        m_UCOM.sngCurrentY = 0;
                    }

                    // The header prints the received date, then the ID and name joined by " / ".
                    // Both paper branches below use the same point for the ID and name.
                    m_UCOM.fuDrawTxtData(gTempGraphics_Print, new PointF(108, 25.6f), Newfont, brushBlack,
                        m_UCOM.GetInterData("received_date"), enm_Align.left, enm_Align.center);

                    //등록번호,성명
                    if (m_UCOM.gnu_result_paper_a4_letter == 0)
                    {
                        m_UCOM.fuDrawTxtData(gTempGraphics_Print, new PointF(32, 18.8f), Newfont, brushBlack,
                            m_UCOM.GetInterData("id_number") + " / " + m_UCOM.GetInterData("mname"), enm_Align.left, enm_Align.center);
                    }
                    else
                    {
                        m_UCOM.fuDrawTxtData(gTempGraphics_Print, new PointF(32, 18.8f), Newfont, brushBlack,
                            m_UCOM.GetInterData("id_number") + " / " + m_UCOM.GetInterData("mname"), enm_Align.left, enm_Align.center);
                    }

                    //-----------------------------------------
                    // 사용자 계산 정보
                    //-----------------------------------------
                    //키
                    if (m_UCOM.gnu_SYS_Language == enm_LANGuage.main_050)
                    {
                        // Height position depends on language and unit: main_050 uses x 31.3 in
                        // unit mode 0 and 26.3 otherwise, and every other language uses 28.3. The
                        // text is right-aligned at these points.
                        if (m_UCOM.gnu_SYS_UnitMode == 0)
                        {
                            m_UCOM.fuDrawTxtData(gTempGraphics_Print, new PointF(31.3f, 25.6f), Newfont, brushBlack,
                                m_UCOM.fuGetUnitForInchToFtIn(m_UCOM.GetInterData("height")) + " " + strTempUnit, enm_Align.right, enm_Align.center);
                        }
                        else
                        {
                            m_UCOM.fuDrawTxtData(gTempGraphics_Print, new PointF(26.3f, 25.6f), Newfont, brushBlack,
                                m_UCOM.fuGetUnitForInchToFtIn(m_UCOM.GetInterData("height")) + " " + strTempUnit, enm_Align.right, enm_Align.center);
                        }
                    }
                    else
                    {
                        m_UCOM.fuDrawTxtData(gTempGraphics_Print, new PointF(28.3f, 25.6f), Newfont, brushBlack,
                            m_UCOM.fuGetUnitForInchToFtIn(m_UCOM.GetInterData("height")) + " " + strTempUnit, enm_Align.right, enm_Align.center);
                    }

                    //나이
                    if (m_UCOM.gnu_SYS_Language == enm_LANGuage.main_050)
                    {
                        // Age is right-aligned. main_050 moves it left in non-zero unit modes (50
                        // versus 45). Other languages use x 52 in both modes.
                        if (m_UCOM.gnu_SYS_UnitMode == 0)
                        {
                            m_UCOM.fuDrawTxtData(gTempGraphics_Print, new PointF(50.0f, 25.6f), Newfont, brushBlack,
                                m_UCOM.GetInterData("age"), enm_Align.right, enm_Align.center);
                        }
                        else
                        {
                            m_UCOM.fuDrawTxtData(gTempGraphics_Print, new PointF(45.0f, 25.6f), Newfont, brushBlack,
                                m_UCOM.GetInterData("age"), enm_Align.right, enm_Align.center);
                        }
                    }
                    else
                    {
                        if (m_UCOM.gnu_SYS_UnitMode == 0)
                        {
                            m_UCOM.fuDrawTxtData(gTempGraphics_Print, new PointF(52f, 25.6f), Newfont, brushBlack,
                                m_UCOM.GetInterData("age"), enm_Align.right, enm_Align.center);
                        }
                        else
                        {
                            m_UCOM.fuDrawTxtData(gTempGraphics_Print, new PointF(52f, 25.6f), Newfont, brushBlack,
                                 m_UCOM.GetInterData("age"), enm_Align.right, enm_Align.center);
                        }
                    }

                    //성별
                    if (m_UCOM.gnu_SYS_Language == enm_LANGuage.main_049)
                    {
                        // The gender label comes from GetResultSheetMemberGender using the numeric
                        // "sex" value. Only main_050 with a non-zero unit mode moves it, from x 71
                        // to 64.
                        m_UCOM.fuDrawTxtData(gTempGraphics_Print, new PointF(71f, 25.6f), Newfont, brushBlack,
                            m_UCOM.GetResultSheetMemberGender(m_LANG, m_UCOM.CInt(m_UCOM.GetInterData("sex"))), enm_Align.left, enm_Align.center);
                    }
                    else if (m_UCOM.gnu_SYS_Language == enm_LANGuage.main_050)
                    {
                        if (m_UCOM.gnu_SYS_UnitMode == 0)
                        {
                            m_UCOM.fuDrawTxtData(gTempGraphics_Print, new PointF(71f, 25.6f), Newfont, brushBlack,
                                m_UCOM.GetResultSheetMemberGender(m_LANG, m_UCOM.CInt(m_UCOM.GetInterData("sex"))), enm_Align.left, enm_Align.center);
                        }
                        else
                        {
                            m_UCOM.fuDrawTxtData(gTempGraphics_Print, new PointF(64f, 25.6f), Newfont, brushBlack,
                                m_UCOM.GetResultSheetMemberGender(m_LANG, m_UCOM.CInt(m_UCOM.GetInterData("sex"))), enm_Align.left, enm_Align.center);
                        }
                    }
                    else
                    {
                        m_UCOM.fuDrawTxtData(gTempGraphics_Print, new PointF(71f, 25.6f), Newfont, brushBlack,
                            m_UCOM.GetResultSheetMemberGender(m_LANG, m_UCOM.CInt(m_UCOM.GetInterData("sex"))), enm_Align.left, enm_Align.center);
                    }

                    // The program name is printed at the top-left unless it equals "CONTACT PLUS"
                    // exactly. The comparison is case-sensitive.
                    if (m_UCOM.GetInterData("used_program").Equals("CONTACT PLUS") == false)
                    {
                        m_UCOM.fuDrawTxtData(gTempGraphics_Print, new PointF(11, 3), Newfont, brushBlack,
                           m_UCOM.GetInterData("used_program"), enm_Align.left, enm_Align.center);
                    }

                    // The model text is looked up in the language table under
                    // INI_XC350_DETAIL_MODEL, keyed by the upper-cased machine_name. Because of
                    // the upper-casing, lower-case device names map to the same entry.
                    String ModelName = m_LANG.GetMsgValue("INI_XC350_DETAIL_MODEL", m_UCOM.GetInterData("machine_name").ToUpper());
                    m_UCOM.fuDrawTxtData(gTempGraphics_Print, new PointF(170, 34.5f), Newfont, brushBlack,
                        ModelName, enm_Align.left, enm_Align.center);

                    //-----------------------------------------
                    //체성분
                    //-----------------------------------------
                    m_UCOM.sngCurrentX = 0;
                    m_UCOM.sngCurrentY = 0;

                    // Offsets for the body-composition table. Y is 6 for paper type 0 and 5.8 for
                    // the other type.
                    if (m_UCOM.gnu_result_paper_a4_letter == 0)
                    {
                        m_UCOM.sngCurrentX = 0;
                        m_UCOM.sngCurrentY = 6;
                    }
                    else
                    {
                        m_UCOM.sngCurrentX = 0;
                        m_UCOM.sngCurrentY = 5.8f;
                    }

                    //체중
                    if (m_UCOM.CSng(m_UCOM.GetInterData("weight")) > 0)
                    {
                        // Each body-composition value is drawn only when CSng of it is greater
                        // than 0, so a value of zero or one that converts to zero leaves its cell
                        // blank. Weight prints its range without spaces, as "(low~top)", while the
                        // other rows use " ~ ".
                        m_UCOM.fuDrawTxtData(gTempGraphics_Print, new PointF(112f, 77f), Newfont, brushBlack,
                            m_UCOM.GetInterData("weight"), enm_Align.right, enm_Align.center);
                        m_UCOM.fuDrawTxtData(gTempGraphics_Print, new PointF(112, 77 + 3), Newfont_Small2, brushBlack,
                            "(" + m_UCOM.GetInterData("weight_low_limit") + "~" + m_UCOM.GetInterData("weight_top_limit") + ")", enm_Align.right, enm_Align.center);
                    }

                    //제지방
                    if (m_UCOM.CSng(m_UCOM.GetInterData("lbm_quantity")) > 0)
                    {
                        // Rows are placed by offsets from base 77. Lean mass sits at y 67 with its
                        // range at 70. Muscle sits at y 57 with its range at 60.
                        m_UCOM.fuDrawTxtData(gTempGraphics_Print, new PointF(93.2f, 77 - 10), Newfont, brushBlack,
                            m_UCOM.GetInterData("lbm_quantity"), enm_Align.right, enm_Align.center);
                        m_UCOM.fuDrawTxtData(gTempGraphics_Print, new PointF(93.2f, 77 + 3 - 10), Newfont_Small2, brushBlack,
                            "(" + m_UCOM.GetInterData("lbm_low_limit") + " ~ " + m_UCOM.GetInterData("lbm_top_limit") + ")", enm_Align.right, enm_Align.center);
                    }
                    //근육량
                    if (m_UCOM.CSng(m_UCOM.GetInterData("muscle_quantity")) > 0)
                    {
                        m_UCOM.fuDrawTxtData(gTempGraphics_Print, new PointF(74.5f, 67 + 0 - 10), Newfont, brushBlack,
                            m_UCOM.GetInterData("muscle_quantity"), enm_Align.right, enm_Align.center);
                        m_UCOM.fuDrawTxtData(gTempGraphics_Print, new PointF(74.5f, 67 + 3 - 10), Newfont_Small2, brushBlack,
                            "(" + m_UCOM.GetInterData("muscle_low_limit") + " ~ " + m_UCOM.GetInterData("muscle_top_limit") + ")", enm_Align.right, enm_Align.center);
                    }
                    //체수분량
                    if (m_UCOM.CSng(m_UCOM.GetInterData("tbw_quantity")) > 0)
                    {
                        // Total body water is written twice: at x 56, y 50, and at x 38, y 49 with
                        // its range at y 52. The range uses tbw_low_limit and tbw_top_limit.
                        m_UCOM.fuDrawTxtData(gTempGraphics_Print, new PointF(56f, 60 + 0 - 10), Newfont, brushBlack,
                            m_UCOM.GetInterData("tbw_quantity"), enm_Align.right, enm_Align.center);
                        m_UCOM.fuDrawTxtData(gTempGraphics_Print, new PointF(38f, 60 - 1 - 10), Newfont, brushBlack,
                            m_UCOM.GetInterData("tbw_quantity"), enm_Align.right, enm_Align.center);
                        m_UCOM.fuDrawTxtData(gTempGraphics_Print, new PointF(38f, 60 + 2 - 10), Newfont_Small2, brushBlack,
                            "(" + m_UCOM.GetInterData("tbw_low_limit") + " ~ " + m_UCOM.GetInterData("tbw_top_limit") + ")", enm_Align.right, enm_Align.center);
                    }
                    //체지방량
                    if (m_UCOM.CSng(m_UCOM.GetInterData("mbf_quantity")) > 0)
                    {
                        // Fat mass, mineral and protein share x 38. Their y positions are 78.7,
                        // 68.5 and 58.2, and each range line sits 3 units below its value.
                        m_UCOM.fuDrawTxtData(gTempGraphics_Print, new PointF(38f, 77 + 1.7f), Newfont, brushBlack,
                            m_UCOM.GetInterData("mbf_quantity"), enm_Align.right, enm_Align.center);
                        m_UCOM.fuDrawTxtData(gTempGraphics_Print, new PointF(38f, 77 + 4.7f), Newfont_Small2, brushBlack,
                            "(" + m_UCOM.GetInterData("mbf_low_limit") + " ~ " + m_UCOM.GetInterData("mbf_top_limit") + ")", enm_Align.right, enm_Align.center);
                    }
                    //무기질
                    if (m_UCOM.CSng(m_UCOM.GetInterData("mineral_quantity")) > 0)
                    {
                        m_UCOM.fuDrawTxtData(gTempGraphics_Print, new PointF(38f, 68.5f), Newfont, brushBlack,
                            m_UCOM.GetInterData("mineral_quantity"), enm_Align.right, enm_Align.center);
                        m_UCOM.fuDrawTxtData(gTempGraphics_Print, new PointF(38f, 71.5f), Newfont_Small2, brushBlack,
                            "(" + m_UCOM.GetInterData("mineral_low_limit") + " ~ " + m_UCOM.GetInterData("mineral_top_limit") + ")", enm_Align.right, enm_Align.center);
                    }
                    //단백질
                    if (m_UCOM.CSng(m_UCOM.GetInterData("protein_quantity")) > 0)
                    {
                        m_UCOM.fuDrawTxtData(gTempGraphics_Print, new PointF(38f, 58.2f), Newfont, brushBlack,
                            m_UCOM.GetInterData("protein_quantity"), enm_Align.right, enm_Align.center);
                        m_UCOM.fuDrawTxtData(gTempGraphics_Print, new PointF(38f, 61.2f), Newfont_Small2, brushBlack,
                            "(" + m_UCOM.GetInterData("protein_low_limit") + " ~ " + m_UCOM.GetInterData("protein_top_limit") + ")", enm_Align.right, enm_Align.center);
                    }

                    //단위
                    if (m_UCOM.gnu_SYS_UnitMode == 0)
                    {
                        // In unit mode 0, main_050 prints a lower-case "(l)" and other languages
                        // print "(L)" for water. Mass rows get the unit at y 61.8, 71.6 and 81.4,
                        // which come from 73.8, 83.6 and 93.4 minus 12.
                        if (m_UCOM.gnu_SYS_Language == enm_LANGuage.main_050)
                        {
                            m_UCOM.fuDrawTxtData(gTempGraphics_Print, new PointF(30 - 2, 52), Newfont_Small2, brushBlack,
                            "(l)", enm_Align.middle, enm_Align.center);
                        }
                        else
                        {
                            m_UCOM.fuDrawTxtData(gTempGraphics_Print, new PointF(30 - 2, 52), Newfont_Small2, brushBlack,
                           "(L)", enm_Align.middle, enm_Align.center);
                        }

                        m_UCOM.fuDrawTxtData(gTempGraphics_Print, new PointF(30 - 2, 73.8f - 10 - 2f), Newfont_Small2, brushBlack,
                             "(" + strTempUnitMode + ")", enm_Align.middle, enm_Align.center);
                        m_UCOM.fuDrawTxtData(gTempGraphics_Print, new PointF(30 - 2, 83.6f - 10 - 2f), Newfont_Small2, brushBlack,
                              "(" + strTempUnitMode + ")", enm_Align.middle, enm_Align.center);
                        m_UCOM.fuDrawTxtData(gTempGraphics_Print, new PointF(30 - 2, 93.4f - 10 - 2f), Newfont_Small2, brushBlack,
                             "(" + strTempUnitMode + ")", enm_Align.middle, enm_Align.center);
                    }
                    else
                    {
                        // In other unit modes, a single bracketed unit caption at 121, 36.5 takes
                        // the place of the per-row labels.
                        m_UCOM.fuDrawTxtData(gTempGraphics_Print, new PointF(121, 36.5f), Newfont, brushBlack,
                            "[" + strTempUnitMode + "]", enm_Align.middle, enm_Align.center);
                    }

                    //-----------------------------------------
                    // 체중, 골격근량, 체지방량 그래프
                    //-----------------------------------------
                    if (m_UCOM.gnu_result_paper_a4_letter == 0)
                    {
                        // The graph band spacing is 8.5 for both paper types. Only the Y offset
                        // differs: 13.8 versus 13.7.
                        m_UCOM.sngCurrentX = 0;
                        m_UCOM.sngCurrentY = 13.8f;
                        sngGraphInterval = 8.5f;
                    }
                    else
                    {
                        m_UCOM.sngCurrentX = 0;
                        m_UCOM.sngCurrentY = 13.7f;
                        sngGraphInterval = 8.5f;
                    }

                    // The weight, skeletal-muscle and fat-mass bars sit at y 97, 105.5 and 114,
                    // each one sngGraphInterval below the previous.
                    sngTempAdjYValue = 97;     //Y축 전체 조정값
                    sngTableInterval = 1.5f;

                    // The weight scale is built around std_weight: min = std × 0.3 and max = std ×
                    // 2.6, with the low and top limits between them. For example, std_weight 60
                    // gives a scale from 18 to 156. If std_weight is 0, the min, std and max all
                    // collapse to 0.
                    if (m_UCOM.CSng(m_UCOM.GetInterData("weight")) > 0)
                    {
                        m_UCOM.ParseNodeGraph_NewBMI(gTempGraphics_Print, Newfont, true,
                            sngTempAdjYValue + (sngGraphInterval * 0),
                            m_UCOM.CSng(m_UCOM.GetInterData("weight")),
                            (m_UCOM.CSng(m_UCOM.GetInterData("std_weight")) * 0.3f),
                            m_UCOM.CSng(m_UCOM.GetInterData("weight_low_limit")),
                            m_UCOM.CSng(m_UCOM.GetInterData("std_weight")),
                            m_UCOM.CSng(m_UCOM.GetInterData("weight_top_limit")),
                            (m_UCOM.CSng(m_UCOM.GetInterData("std_weight")) * 2.6f)
                            , m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT
                            , m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH
                            , m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH
                            , m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH
                            , m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH
                            , m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH
                            , sngTableInterval, 1, "WGT", 13, false);
                        m_UCOM.fuDrawTxtData(gTempGraphics_Print,
                            new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH + 2.5f,
                                       sngTempAdjYValue - 4f + (sngGraphInterval * 0)),
                                Newfont_Small3, brushBlack,
                                "(%)", enm_Align.left, enm_Align.center);
                    }

                    //골격근량
                    if (m_UCOM.CSng(m_UCOM.GetInterData("bone_slim")) > 0)
                    {
                        // The skeletal-muscle centre is the midpoint of bone_slim_low and
                        // bone_slim_top. For example, low 25 and top 31 give a centre of 28. The
                        // scale min and max below are 0.6 and 1.8 times this centre (16.8 and 50.4
                        // in that example).
                        float rTempCenter = m_UCOM.CSng((m_UCOM.CSng(m_UCOM.GetInterData("bone_slim_low"))
                                                      + m_UCOM.CSng(m_UCOM.GetInterData("bone_slim_top"))) / 2f);
                        // When bone_slim_max is within 10 percentage points of 180% of the centre,
                        // the precomputed inter_GraphSMMPercent is drawn. Otherwise the percent is
                        // recomputed here. For example, with centre 28: a max of 50.4 is 180%, so
                        // the precomputed value is used; a max of 40 is about 143%, so it is
                        // recomputed. A zero centre makes the float ratio infinite or NaN, and the
                        // test is then false.
                        if (Math.Abs(m_UCOM.CSng(m_UCOM.GetInterData("bone_slim_max")) / rTempCenter * 100 - 180) < 10)
                        {
                            m_UCOM.fuDrawLineData(gTempGraphics_Print, Newfont, brushBlack, new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, sngTempAdjYValue + (sngGraphInterval * 1)), new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH, sngTempAdjYValue + (sngGraphInterval * 1)),
                                                    sngTableInterval, m_UCOM.CSng(m_UCOM.GetInterData("inter_GraphSMMPercent")), m_UCOM.GetInterData("bone_slim"));
                        }
                        else
                        {
                            // GetGraphPercent places the value on the piecewise scale min, low,
                            // centre, top, max, using the matching graph width points from
                            // typeGRAPH_WIDTH_Info. The result is converted with CSng and passed
                            // to fuDrawLineData as the bar percent.
                            rTempGraghpercent = m_UCOM.CSng(m_UCOM.GetGraphPercent(m_UCOM.GetInterData("bone_slim"),
                                                                                        rTempCenter * 0.6f,
                                                                                        m_UCOM.CSng(m_UCOM.GetInterData("bone_slim_low")),
                                                                                        rTempCenter,
                                                                                        m_UCOM.CSng(m_UCOM.GetInterData("bone_slim_top")),
                                                                                        rTempCenter * 1.8f,
                                                                                        m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, 
                                                                                        m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH, 
                                                                                        m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH, 
                                                                                        m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH, 
                                                                                        m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH, 
                                                                                        m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH));
                            m_UCOM.fuDrawLineData(gTempGraphics_Print, Newfont, brushBlack, new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, sngTempAdjYValue + (sngGraphInterval * 1)), new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH, sngTempAdjYValue + (sngGraphInterval * 1)),
                                                    sngTableInterval, rTempGraghpercent, m_UCOM.GetInterData("bone_slim"));
                        }
                        // Draws the grey divide marks for the skeletal-muscle band. Here the
                        // centre is GetDivide(midpoint, 0, 2), while min and max still use the
                        // unrounded centre × 0.6 and × 1.8.
                        m_UCOM.fuDrawDevideLine(gTempGraphics_Print, Newfont, brush, sngTempAdjYValue + (sngGraphInterval * 1), m_UCOM.CSng(m_UCOM.GetInterData("bone_slim")),
                                                                    rTempCenter * 0.6f, m_UCOM.CSng(m_UCOM.GetInterData("bone_slim_low")),
                                                                    m_UCOM.CSng(m_UCOM.GetDivide((m_UCOM.CSng(m_UCOM.GetInterData("bone_slim_low")) + m_UCOM.CSng(m_UCOM.GetInterData("bone_slim_top"))) / 2f, 0, 2)),
                                                                    m_UCOM.CSng(m_UCOM.GetInterData("bone_slim_top")),
                                                                    rTempCenter * 1.8f,
                                                                     m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH,
                                                                     sngTableInterval, 4
                                                                    );
                        m_UCOM.fuDrawTxtData(gTempGraphics_Print, new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH + 2.5f, sngTempAdjYValue - 3.5f + (sngGraphInterval * 1)),
                                    Newfont_Small3, brushBlack,
                                    "(%)", enm_Align.left, enm_Align.center);
                    }
                    //체지방량
                    if (m_UCOM.CSng(m_UCOM.GetInterData("mbf_quantity")) > 0)
                    {
                        // Fat-mass bar. It uses the precomputed inter_GraphMBFPercent and takes
                        // its divide marks from the mbf min, low, top and max limits. The centre
                        // is the GetDivide-rounded midpoint of low and top.
                        m_UCOM.fuDrawLineData(gTempGraphics_Print, Newfont, brushBlack, new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, sngTempAdjYValue + (sngGraphInterval * 2)), new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH, sngTempAdjYValue + (sngGraphInterval * 2)),
                                                sngTableInterval, m_UCOM.CSng(m_UCOM.GetInterData("inter_GraphMBFPercent")), m_UCOM.GetInterData("mbf_quantity"));
                        m_UCOM.fuDrawDevideLine(gTempGraphics_Print, Newfont, brush, sngTempAdjYValue + (sngGraphInterval * 2), m_UCOM.CSng(m_UCOM.GetInterData("mbf_quantity")),
                                                                   m_UCOM.CSng(m_UCOM.GetInterData("mbf_min_limit")), m_UCOM.CSng(m_UCOM.GetInterData("mbf_low_limit")),
                                                                   m_UCOM.CSng(m_UCOM.GetDivide((m_UCOM.CSng(m_UCOM.GetInterData("mbf_low_limit")) + m_UCOM.CSng(m_UCOM.GetInterData("mbf_top_limit"))) / 2f, 0, 2)),
                                                                   m_UCOM.CSng(m_UCOM.GetInterData("mbf_top_limit")), m_UCOM.CSng(m_UCOM.GetInterData("mbf_max_limit")),
                                                                    m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH,
                                                                    sngTableInterval, 4
                                                                   );
                        m_UCOM.fuDrawTxtData(gTempGraphics_Print, new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH + 2.5f, sngTempAdjYValue - 3.5f + (sngGraphInterval * 2))
                                    , Newfont_Small3, brushBlack, "(%)", enm_Align.left, enm_Align.center);
                    }

                    // Scale marks under the muscle and fat bars start at the graph start point.
                    // Base y is 92.8, plus one or two band spacings.
                    sngTempAdjXValue = m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT;     //X축 전체 조정값
                    sngTempAdjYValue = 92.8f;     //Y축 전체 조정값
                    sngTableInterval = 1.5f;

                    //백분율 하단 수치 표기
                    if (m_UCOM.CSng(m_UCOM.GetInterData("bone_slim")) > 0)
                    {
                        // The scale marks depend on the sex and age read from interface data. The
                        // muscle row uses FatFreeMass10 with 70, and the fat row below uses
                        // BodyFat4 with 40.
                        m_UCOM.Graph_Graduation_Mark_Adult_160222(gTempGraphics_Print, Newfont_Small3, brushBlack,
                                                                  new PointF(sngTempAdjXValue, sngTempAdjYValue + (sngGraphInterval * 1)),
                                                                      70, enm_Graduation.FatFreeMass10,
                                                                  m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH,
                                                                  m_UCOM.CInt(m_UCOM.GetInterData("sex")), m_UCOM.CInt(m_UCOM.GetInterData("age")),
                                                                    true);
                    }

                    if (m_UCOM.CSng(m_UCOM.GetInterData("mbf_quantity")) > 0)
                    {
                        m_UCOM.Graph_Graduation_Mark_Adult_160222(gTempGraphics_Print, Newfont_Small3, brushBlack,
                                                                   new PointF(sngTempAdjXValue, sngTempAdjYValue + (sngGraphInterval * 2)),
                                                                      40, enm_Graduation.BodyFat4,
                                                                  m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH,
                                                                  m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH,
                                                                  m_UCOM.CInt(m_UCOM.GetInterData("sex")), m_UCOM.CInt(m_UCOM.GetInterData("age")),
                                                                    true);
                    }

                    // The bracketed unit caption at 121, 83 is drawn even when the bars above were
                    // skipped.
                    m_UCOM.fuDrawTxtData(gTempGraphics_Print, new PointF(121f, 83f), Newfont, brushBlack,
                        "[" + strTempUnitMode + "]", enm_Align.middle, enm_Align.center);

                    //-----------------------------------------
                    // BMI, 체지방률 그래프
                    //-----------------------------------------
                    if (m_UCOM.gnu_result_paper_a4_letter == 0)
                    {
                        // BMI and PBF bars use a spacing of 8. The Y offset is 15.8 or 15,
                        // depending on the paper type.
                        m_UCOM.sngCurrentX = 0;
                        m_UCOM.sngCurrentY = 15.8f;
                        sngGraphInterval = 8f;
                    }
                    else
                    {
                        m_UCOM.sngCurrentX = 0;
                        m_UCOM.sngCurrentY = 15f;
                        sngGraphInterval = 8f;
                    }

                    // The BMI bar sits at y 133.9 and the PBF bar at 141.9.
                    sngTempAdjYValue = 133.9f;
                    sngTableInterval = 1.5f;

                    if (m_UCOM.CSng(m_UCOM.GetInterData("bmi")) > 0)
                    {
                        // The BMI scale uses the bands from ParseNode_NewBMIData, and its centre
                        // is GetDivide of the low/top midpoint. For example, low 18.5 and top 23
                        // give a centre of 20.75.
                        m_UCOM.ParseNodeGraph_NewBMI(gTempGraphics_Print, Newfont, true,
                            sngTempAdjYValue + (sngGraphInterval * 0),
                            m_UCOM.CSng(m_UCOM.GetInterData("bmi")),
                            xyMinPBF, gnStdBMILowValue,
                            m_UCOM.CSng(m_UCOM.GetDivide((gnStdBMILowValue + gnStdBMITopValue) / 2, 0, 2)),
                            gnStdBMITopValue,
                            gnStdBMITopMaxValue,
                              m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH,
                              sngTableInterval, 1, "BMI", 13, false
                            );

                        m_UCOM.fuDrawTxtData(gTempGraphics_Print,
                            new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH + 2.5f,
                                         sngTempAdjYValue - 4.2f + (sngGraphInterval * 0)),
                                            Newfont_Small3, brushBlack, "(kg/m²)", enm_Align.left, enm_Align.center);
                    }

                    if (m_UCOM.CSng(m_UCOM.GetInterData("pbf_rate")) > 0)
                    {
                        // PBF works the same way as BMI, using rPbfMin to rPbfTopMax from the same
                        // ParseNode_NewBMIData call. The bar is drawn only when pbf_rate is above
                        // 0.
                        m_UCOM.ParseNodeGraph_NewBMI(gTempGraphics_Print, Newfont, true,
                            sngTempAdjYValue + (sngGraphInterval * 1),
                            m_UCOM.CSng(m_UCOM.GetInterData("pbf_rate")),
                            rPbfMin,
                            rPbfLow,
                            m_UCOM.CSng(m_UCOM.GetDivide((rPbfLow + rPbfTop) / 2, 0, 2)),
                            rPbfTop,
                            rPbfTopMax,
                               m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH,
                               sngTableInterval, 1, "PBF", 13, false
                             );

                        m_UCOM.fuDrawTxtData(gTempGraphics_Print,
                            new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH + 2.5f,
                                         sngTempAdjYValue - 4.2f + (sngGraphInterval * 1)),
                                            Newfont_Small3, brushBlack, "(%)", enm_Align.left, enm_Align.center);
                    }

                    //-----------------------------------------
                    // W-H/P
                    //-----------------------------------------
                    if (m_UCOM.gnu_result_paper_a4_letter == 0)
                    {
                        // Offsets for the waist-hip ratio row: y 14.5 for paper type 0 and 14.8
                        // for the other type.
                        m_UCOM.sngCurrentX = 0;
                        m_UCOM.sngCurrentY = 14.5f;
                    }
                    else
                    {
                        m_UCOM.sngCurrentX = 0;
                        m_UCOM.sngCurrentY = 14.8f;
                    }

                    if (m_UCOM.CSng(m_UCOM.GetInterData("whr_rate")) > 0)
                    {
                        // The WHR bar percent uses the unrounded midpoint of whr_low and whr_top
                        // as its centre. The divide marks below use the GetDivide-rounded midpoint
                        // instead.
                        rTempGraghpercent =
                            m_UCOM.CSng(m_UCOM.GetGraphPercent(m_UCOM.GetInterData("whr_rate"),
                                                                m_UCOM.CSng(m_UCOM.GetInterData("whr_min")),
                                                                m_UCOM.CSng(m_UCOM.GetInterData("whr_low")),
                                                                m_UCOM.CSng((m_UCOM.CSng(m_UCOM.GetInterData("whr_low")) + m_UCOM.CSng(m_UCOM.GetInterData("whr_top"))) / 2),
                                                                m_UCOM.CSng(m_UCOM.GetInterData("whr_top")),
                                                                m_UCOM.CSng(m_UCOM.GetInterData("whr_max")),
                                                                    m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH
                                                           ));

                        // The WHR bar is drawn at a fixed y of 164.4 rather than from
                        // sngTempAdjYValue, so moving the other bar blocks does not move it.
                        m_UCOM.fuDrawLineData(gTempGraphics_Print, Newfont, brushBlack, new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, 164.4f), new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH, 164.4f),
                                                sngTableInterval, rTempGraghpercent, m_UCOM.GetInterData("whr_rate"));

                        m_UCOM.fuDrawDevideLine(gTempGraphics_Print, Newfont, brush,
                                                                    164.4f, m_UCOM.CSng(m_UCOM.GetInterData("whr_rate")),
                                                       m_UCOM.CSng(m_UCOM.GetInterData("whr_min")),
                                                       m_UCOM.CSng(m_UCOM.GetInterData("whr_low")),
                                                       m_UCOM.CSng(m_UCOM.GetDivide((m_UCOM.CSng(m_UCOM.GetInterData("whr_low")) + m_UCOM.CSng(m_UCOM.GetInterData("whr_top"))) / 2f,0,2)),
                                                       m_UCOM.CSng(m_UCOM.GetInterData("whr_top")),
                                                       m_UCOM.CSng(m_UCOM.GetInterData("whr_max")),
                                                         m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH,
                                                       sngTableInterval, 4
                                                       );
                        // The whr_low and whr_top values are printed above the bar at the
                        // low-width and top-width x positions (48.6 and 62.6 with the current
                        // graph widths), right-aligned.
                        m_UCOM.fuDrawTxtData(gTempGraphics_Print, new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH, 161f), Newfont_Small3, brushBlack,
                                             m_UCOM.GetInterData("whr_low"), enm_Align.right, enm_Align.center);

                        m_UCOM.fuDrawTxtData(gTempGraphics_Print, new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH, 161f), Newfont_Small3, brushBlack,
                                             m_UCOM.GetInterData("whr_top"), enm_Align.right, enm_Align.center);
                    }

                    //-----------------------------------------
                    // 세포내/외 수분 그래프
                    //-----------------------------------------
                    if (m_UCOM.gnu_result_paper_a4_letter == 0)
                    {
                        // The water bars use a negative Y offset: -62.2 or -62.5, depending on the
                        // paper type.
                        m_UCOM.sngCurrentX = 0;
                        m_UCOM.sngCurrentY = -62.2f;
                        sngGraphInterval = 8f;
                    }
                    else
                    {
                        m_UCOM.sngCurrentX = 0;
                        m_UCOM.sngCurrentY = -62.5f;
                        sngGraphInterval = 8f;
                    }

                    // The intracellular water bar sits at y 263.7 and the extracellular water bar
                    // at 271.7.
                    sngTempAdjYValue = 263.7f;
                    sngTableInterval = 1.5f;

                    if (m_UCOM.CSng(m_UCOM.GetInterData("bcm_in_water")) > 0)
                    {
                        // Derives the ICW scale ends from the midpoint of low and top. For
                        // example, low 20 and top 24 give a midpoint of 22, so icw_min is 13.2 and
                        // icw_max is 39.6. These are written back into the shared interface data,
                        // so later readers of icw_min and icw_max see them.
                        m_UCOM.SetInterData("icw_min", m_UCOM.CStr((m_UCOM.CSng(m_UCOM.GetInterData("icw_low")) + m_UCOM.CSng(m_UCOM.GetInterData("icw_top"))) * 0.5f * 0.6f));
                        m_UCOM.SetInterData("icw_max", m_UCOM.CStr((m_UCOM.CSng(m_UCOM.GetInterData("icw_low")) + m_UCOM.CSng(m_UCOM.GetInterData("icw_top"))) * 0.5f * 1.8f));

                        rTempGraghpercent = m_UCOM.CSng(m_UCOM.GetGraphPercent(m_UCOM.GetInterData("bcm_in_water"),
                                                                                m_UCOM.CSng(m_UCOM.GetInterData("icw_min")),
                                                                                m_UCOM.CSng(m_UCOM.GetInterData("icw_low")),
                                                                                (m_UCOM.CSng(m_UCOM.GetInterData("icw_low")) + m_UCOM.CSng(m_UCOM.GetInterData("icw_top"))) / 2f,
                                                                                m_UCOM.CSng(m_UCOM.GetInterData("icw_top")),
                                                                                m_UCOM.CSng(m_UCOM.GetInterData("icw_max")),
                                                                                 m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH
                                                                           ));

                        // The bar percent uses the unrounded midpoint. The divide line below
                        // rounds it through GetDivide(…, 0, 2).
                        m_UCOM.fuDrawLineData(gTempGraphics_Print, Newfont, brushBlack, new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, sngTempAdjYValue + (sngGraphInterval * 0)),
                                                                    new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH, sngTempAdjYValue + (sngGraphInterval * 0)),
                                                                    sngTableInterval, rTempGraghpercent, m_UCOM.GetInterData("bcm_in_water"));

                        m_UCOM.fuDrawDevideLine(gTempGraphics_Print, Newfont, brush, sngTempAdjYValue + (sngGraphInterval * 0), m_UCOM.CSng(m_UCOM.GetInterData("bcm_in_water")),
                                                                  m_UCOM.CSng(m_UCOM.GetInterData("icw_min")), m_UCOM.CSng(m_UCOM.GetInterData("icw_low")),
                                                                  m_UCOM.CSng(m_UCOM.GetDivide((m_UCOM.CSng(m_UCOM.GetInterData("icw_low")) + m_UCOM.CSng(m_UCOM.GetInterData("icw_top"))) / 2f, 0, 2)),
                                                                  m_UCOM.CSng(m_UCOM.GetInterData("icw_top")), m_UCOM.CSng(m_UCOM.GetInterData("icw_max")),
                                                                   m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH,
                                                                  sngTableInterval, 4
                                                                 );

                        m_UCOM.fuDrawTxtData(gTempGraphics_Print,
                            new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH + 2.5f, sngTempAdjYValue - 4.7f + (sngGraphInterval * 0)),
                            Newfont_Small3, brushBlack, "(%)", enm_Align.left, enm_Align.center);
                    }

                    if (m_UCOM.CSng(m_UCOM.GetInterData("bcm_out_water")) > 0)
                    {
                        // The ECW scale ends are derived the same way, as 0.6 and 1.8 times the
                        // ecw_low/ecw_top midpoint, and are also written into shared interface
                        // data.
                        m_UCOM.SetInterData("ecw_min", m_UCOM.CStr((m_UCOM.CSng(m_UCOM.GetInterData("ecw_low")) + m_UCOM.CSng(m_UCOM.GetInterData("ecw_top"))) * 0.5f * 0.6f));
                        m_UCOM.SetInterData("ecw_max", m_UCOM.CStr((m_UCOM.CSng(m_UCOM.GetInterData("ecw_low")) + m_UCOM.CSng(m_UCOM.GetInterData("ecw_top"))) * 0.5f * 1.8f));

                        rTempGraghpercent = m_UCOM.CSng(m_UCOM.GetGraphPercent(m_UCOM.GetInterData("bcm_out_water"),
                                                                        m_UCOM.CSng(m_UCOM.GetInterData("ecw_min")),
                                                                        m_UCOM.CSng(m_UCOM.GetInterData("ecw_low")),
                                                                        (m_UCOM.CSng(m_UCOM.GetInterData("ecw_low")) + m_UCOM.CSng(m_UCOM.GetInterData("ecw_top"))) / 2f,
                                                                        m_UCOM.CSng(m_UCOM.GetInterData("ecw_top")),
                                                                        m_UCOM.CSng(m_UCOM.GetInterData("ecw_max")),
                                                                         m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH
                                                                   ));

                        m_UCOM.fuDrawLineData(gTempGraphics_Print, Newfont, brushBlack, new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, sngTempAdjYValue + (sngGraphInterval * 1)),
                                                                    new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH, sngTempAdjYValue + (sngGraphInterval * 1)),
                                                                    sngTableInterval, rTempGraghpercent, m_UCOM.GetInterData("bcm_out_water"));

                        m_UCOM.fuDrawDevideLine(gTempGraphics_Print, Newfont, brush, sngTempAdjYValue + (sngGraphInterval * 1), m_UCOM.CSng(m_UCOM.GetInterData("bcm_out_water")),
                                                                  m_UCOM.CSng(m_UCOM.GetInterData("ecw_min")), m_UCOM.CSng(m_UCOM.GetInterData("ecw_low")),
                                                                  m_UCOM.CSng(m_UCOM.GetDivide((m_UCOM.CSng(m_UCOM.GetInterData("ecw_low")) + m_UCOM.CSng(m_UCOM.GetInterData("ecw_top"))) / 2f, 0, 2)),
                                                                  m_UCOM.CSng(m_UCOM.GetInterData("ecw_top")), m_UCOM.CSng(m_UCOM.GetInterData("ecw_max")),
                                                                   m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH,
                                                                  sngTableInterval, 4
                                                                 );

                        m_UCOM.fuDrawTxtData(gTempGraphics_Print,
                            new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH + 2.5f, sngTempAdjYValue - 4.7f + (sngGraphInterval * 1)),
                            Newfont_Small3, brushBlack, "(%)", enm_Align.left, enm_Align.center);
                    }

                    //-----------------
                    //부종 부분
                    //-----------------
                    if (m_UCOM.CSng(m_UCOM.GetInterData("edema")) > 0)
                    {
                        // The edema scale ends are fixed at 0.300 and 0.460 and written into
                        // interface data. The low and top values still come from bujong_judge_low
                        // and bujong_judge_top.
                        m_UCOM.SetInterData("bujong_judge_min", "0.300");
                        m_UCOM.SetInterData("bujong_judge_max", "0.460");
                        rTempGraghpercent = m_UCOM.CSng(m_UCOM.GetGraphPercent(m_UCOM.GetInterData("edema"),
                                                                              m_UCOM.CSng(m_UCOM.GetInterData("bujong_judge_min")),
                                                                              m_UCOM.CSng(m_UCOM.GetInterData("bujong_judge_low")),
                                                                              m_UCOM.CSng((m_UCOM.CSng(m_UCOM.GetInterData("bujong_judge_low")) + m_UCOM.CSng(m_UCOM.GetInterData("bujong_judge_top"))) / 2),
                                                                              m_UCOM.CSng(m_UCOM.GetInterData("bujong_judge_top")),
                                                                              m_UCOM.CSng(m_UCOM.GetInterData("bujong_judge_max")),
                                                                             m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH
                                                                            ));

                        // The edema bar is drawn at fixed y 285.7. Its text shows three decimals,
                        // so 0.3856 prints as "0.386".
                        m_UCOM.fuDrawLineData(gTempGraphics_Print, Newfont, brushBlack, new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, 285.7f), new PointF(m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH, 285.7f),
                                                                    sngTableInterval, rTempGraghpercent, string.Format("{0:0.000}", m_UCOM.CSng(m_UCOM.GetInterData("edema"))));

                        m_UCOM.fuDrawDevideLine(gTempGraphics_Print, Newfont, brush, 285.7f, m_UCOM.CSng(m_UCOM.GetInterData("edema")),
                                                                  m_UCOM.CSng(m_UCOM.GetInterData("bujong_judge_min")), m_UCOM.CSng(m_UCOM.GetInterData("bujong_judge_low")),
                                                                       (m_UCOM.CSng(m_UCOM.GetInterData("bujong_judge_low")) + m_UCOM.CSng(m_UCOM.GetInterData("bujong_judge_top"))) / 2,
                                                                  m_UCOM.CSng(m_UCOM.GetInterData("bujong_judge_top")), m_UCOM.CSng(m_UCOM.GetInterData("bujong_judge_max")),
                                                                   m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH,
                                                                  sngTableInterval, 4
                                                                 );
                    }

                    // Scale marks under the water bars use base y 258.3: ICW at 258.3 with
                    // BCM_INW5, and ECW at 266.3 with FatFreeMass10.
                    sngTempAdjXValue = m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT;     //X축 전체 조정값
                    sngTempAdjYValue = 258.3f;     //Y축 전체 조정값
                    sngTableInterval = 1.5f;

                    //백분율 하단 수치 표기
                    if (m_UCOM.CSng(m_UCOM.GetInterData("bcm_in_water")) > 0)
                    {
                        m_UCOM.Graph_Graduation_Mark_Adult_160222(gTempGraphics_Print, Newfont_Small3, brushBlack,
                                                                  new PointF(sngTempAdjXValue, sngTempAdjYValue + (sngGraphInterval * 0)),
                                                                      70, enm_Graduation.BCM_INW5,
                                                                 m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH,
                                                                  m_UCOM.CInt(m_UCOM.GetInterData("sex")), m_UCOM.CInt(m_UCOM.GetInterData("age")),
                                                                    true);
                    }

                    if (m_UCOM.CSng(m_UCOM.GetInterData("bcm_out_water")) > 0)
                    {
                        m_UCOM.Graph_Graduation_Mark_Adult_160222(gTempGraphics_Print, Newfont_Small3, brushBlack,
                                                                  new PointF(sngTempAdjXValue, sngTempAdjYValue + (sngGraphInterval * 1)),
                                                                      70, enm_Graduation.FatFreeMass10,
                                                                 m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH,
                                                                  m_UCOM.CInt(m_UCOM.GetInterData("sex")), m_UCOM.CInt(m_UCOM.GetInterData("age")),
                                                                    true);
                    }

                    //부종지수
                    if (m_UCOM.CSng(m_UCOM.GetInterData("edema")) > 0)
                    {
                        // The edema scale marks use a fixed y of 280.5 and
                        // Modified_ICW_ECW_71_180, rather than the band spacing.
                        m_UCOM.Graph_Graduation_Mark_Adult_160222(gTempGraphics_Print, Newfont_Small3, brushBlack,
                                                                  new PointF(sngTempAdjXValue, 280.5F),
                                                                      70, enm_Graduation.Modified_ICW_ECW_71_180,
                                                                 m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH, m_UCOM.typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH
                                                                 ,m_UCOM.CInt(m_UCOM.GetInterData("sex")), m_UCOM.CInt(m_UCOM.GetInterData("age")),
                                                                    true);
                    }

                    //-----------------------------------------
                    // 부위별 근육량
                    //-----------------------------------------
                    if (m_UCOM.gnu_result_paper_a4_letter == 0)
                    {
                        // The segmental block shifts right by 70. Its Y offset is -34.5 or -34,
                        // depending on the paper type.
                        m_UCOM.sngCurrentX = 70;
                        m_UCOM.sngCurrentY = -34.5f;
                    }
                    else
                    {
                        m_UCOM.sngCurrentX = 70;
                        m_UCOM.sngCurrentY = -34;
                    }

                    // The two grade strings are joined, and digits 0 to 4 are read in order: right
                    // hand, left hand, right foot, left foot, trunk. For example, "12" + "321"
                    // gives 1, 2, 3, 2, 1. If the joined text is shorter than five characters,
                    // Substring throws and the catch ends the page with false.
                    string strBunalScore = m_UCOM.GetInterData("muscle_grade_i") + m_UCOM.GetInterData("muscle_grade_ii");
                    {
                        m_UCOM.fuDrawTxtData(gTempGraphics_Print, new PointF(112.6f, 223.1f), Newfont, brushBlack,
                                              m_UCOM.GetInterData("right_hand_muscle") + " " + strTempUnitMode, enm_Align.right, enm_Align.center);

                        // Each digit is turned into an index with CInt and looked up as
                        // INI_KIKO_CURVE_RESULT text. That text is drawn 3 units above the limb's
                        // mass.
                        nHandAnalyzeIndex = m_UCOM.CInt(strBunalScore.Substring(0, 1));

                        strDataValue = m_UCOM.Get_Compare_Measure_Data_Judge_Sub(m_LANG, "INI_KIKO_CURVE_RESULT", nHandAnalyzeIndex);
                        m_UCOM.fuDrawTxtData(gTempGraphics_Print, new PointF(112.6f, 220.1f), Newfont_Small2, brushBlack, strDataValue, enm_Align.right, enm_Align.center);

                        m_UCOM.fuDrawTxtData(gTempGraphics_Print, new PointF(75.6f, 223.1f), Newfont, brushBlack,
                                              m_UCOM.GetInterData("left_hand_muscle") + " " + strTempUnitMode, enm_Align.right, enm_Align.center);

                        nHandAnalyzeIndex = m_UCOM.CInt(strBunalScore.Substring(1, 1));
                        strDataValue = m_UCOM.Get_Compare_Measure_Data_Judge_Sub(m_LANG, "INI_KIKO_CURVE_RESULT", nHandAnalyzeIndex);
                        m_UCOM.fuDrawTxtData(gTempGraphics_Print, new PointF(75.6f, 220.1f), Newfont_Small2, brushBlack, strDataValue, enm_Align.right, enm_Align.center);

                        m_UCOM.fuDrawTxtData(gTempGraphics_Print, new PointF(112.6f, 237.5f), Newfont, brushBlack,
                                              m_UCOM.GetInterData("right_foot_muscle") + " " + strTempUnitMode, enm_Align.right, enm_Align.center);

                        nHandAnalyzeIndex = m_UCOM.CInt(strBunalScore.Substring(2, 1));
                        strDataValue = m_UCOM.Get_Compare_Measure_Data_Judge_Sub(m_LANG, "INI_KIKO_CURVE_RESULT", nHandAnalyzeIndex);
                        m_UCOM.fuDrawTxtData(gTempGraphics_Print, new PointF(112.6f, 234.5f), Newfont_Small2, brushBlack, strDataValue, enm_Align.right, enm_Align.center);

                        m_UCOM.fuDrawTxtData(gTempGraphics_Print, new PointF(75.6f, 237.5f), Newfont, brushBlack,
                                              m_UCOM.GetInterData("left_foot_muscle") + " " + strTempUnitMode, enm_Align.right, enm_Align.center);

                        nHandAnalyzeIndex = m_UCOM.CInt(strBunalScore.Substring(3, 1));
                        strDataValue = m_UCOM.Get_Compare_Measure_Data_Judge_Sub(m_LANG, "INI_KIKO_CURVE_RESULT", nHandAnalyzeIndex);
                        m_UCOM.fuDrawTxtData(gTempGraphics_Print, new PointF(75.6f, 234.5f), Newfont_Small2, brushBlack, strDataValue, enm_Align.right, enm_Align.center);

                        // Trunk mass and its unit are drawn on two lines (y 226.4 and 229.4), and
                        // the judge text sits above them at 223.4.
                        m_UCOM.fuDrawTxtData(gTempGraphics_Print, new PointF(94.4f, 226.4f), Newfont, brushBlack,
                                             m_UCOM.GetInterData("trunk_muscle"), enm_Align.right, enm_Align.center);
                        m_UCOM.fuDrawTxtData(gTempGraphics_Print, new PointF(94.4f, 229.4f), Newfont, brushBlack,
                                             strTempUnitMode, enm_Align.right, enm_Align.center);

                        nHandAnalyzeIndex = m_UCOM.CInt(strBunalScore.Substring(4, 1));
                        strDataValue = m_UCOM.Get_Compare_Measure_Data_Judge_Sub(m_LANG, "INI_KIKO_CURVE_RESULT", nHandAnalyzeIndex);
                        m_UCOM.fuDrawTxtData(gTempGraphics_Print, new PointF(94.4f, 223.4f), Newfont_Small2, brushBlack, strDataValue, enm_Align.right, enm_Align.center);
                    }

                    #region [ 체형 판정 ]
                    // Offsets for the body-type text: (0, 3) on paper type 0 and (4, 2) on the
                    // other.
                    if (m_UCOM.gnu_result_paper_a4_letter == 0)
                    {
                        m_UCOM.sngCurrentX = 0;
                        m_UCOM.sngCurrentY = 2.75f + 0.25f;
                    }
                    else
                    {
                        m_UCOM.sngCurrentX = 4;
                        m_UCOM.sngCurrentY = 1.75f + 0.25f;
                    }

                    String strBodyCommentBuJong = string.Empty;
                    // The body-type text is built from fat_xy and bujong_judge. It is drawn
                    // top-aligned and right-aligned at 170, 46.8.
                    strDataValue = m_UCOM.fuGetBodyTypeComment_XC350(m_LANG, m_UCOM.GetInterData("fat_xy"), m_UCOM.GetInterData("bujong_judge"), true, ref strBodyCommentBuJong);

                    m_UCOM.fuDrawTxtData(gTempGraphics_Print,
                           new PointF(170f, 47 - 0.2f), Newfont_Small, brushBlack,
                            strDataValue, enm_Align.right, enm_Align.top);

                    #endregion

                    #region [ 체내 정보 ]

                    // Body-info rows use a spacing of 5.2 and a Y offset of 3.8 on both paper
                    // types.
                    if (m_UCOM.gnu_result_paper_a4_letter == 0)
                    {
                        m_UCOM.sngCurrentX = 0;
                        m_UCOM.sngCurrentY = 3.8f;
                        sngGraphInterval = 5.2F;
                    }
                    else
                    {
                        m_UCOM.sngCurrentX = 0;
                        m_UCOM.sngCurrentY = 3.8f;
                        sngGraphInterval = 5.2F;
                    }

                    // Body age, BMR, calories and cell mass are drawn at x 187, y 48.5, 53.7, 58.9
                    // and 64.1. Unit labels go 7.1 to the right of the value column.
                    sngTempAdjXValue = 187;
                    sngTempAdjYValue = 48.5f;
                    sngPlusBmi = 7.1f;

                    //신체나이
                    if (m_UCOM.CInt(m_UCOM.GetInterData("body_age")) > 0)
                    {
                        // Body age is drawn only when it converts to a positive integer. BMR,
                        // calories and cell mass are printed even when empty.
                        m_UCOM.fuDrawTxtData(gTempGraphics_Print, new PointF(sngTempAdjXValue, sngTempAdjYValue + (sngGraphInterval * 0)), Newfont,
                            brushBlack, m_UCOM.GetInterData("body_age"), enm_Align.middle, enm_Align.center);
                    }
                    //기초대사량
                    m_UCOM.fuDrawTxtData(gTempGraphics_Print, new PointF(sngTempAdjXValue, sngTempAdjYValue + (sngGraphInterval * 1)), Newfont,
                        brushBlack, m_UCOM.GetInterData("bmr"), enm_Align.middle, enm_Align.center);
                    //칼로리
                    m_UCOM.fuDrawTxtData(gTempGraphics_Print, new PointF(sngTempAdjXValue, sngTempAdjYValue + (sngGraphInterval * 2)), Newfont,
                        brushBlack, m_UCOM.GetInterData("calory"), enm_Align.middle, enm_Align.center);
                    //체세포량
                    m_UCOM.fuDrawTxtData(gTempGraphics_Print, new PointF(sngTempAdjXValue, sngTempAdjYValue + (sngGraphInterval * 3)), Newfont,
                        brushBlack, m_UCOM.GetInterData("bcm"), enm_Align.middle, enm_Align.center);

                    m_UCOM.fuDrawTxtData(gTempGraphics_Print, new PointF(sngTempAdjXValue + sngPlusBmi, sngTempAdjYValue + (sngGraphInterval * 3) + 0.5f), Newfont_Small2,
                        brushBlack, strTempUnitMode, enm_Align.left, enm_Align.center);

                    //총점수
                    if (m_UCOM.CInt(m_UCOM.GetInterData("total_score")) > 0)
                    {
                        // The total-score row is drawn only for a positive score, at the fifth row
                        // (y 69.3). Its caption and unit come from the INTERFACE language column,
                        // and the score is printed as an integer.
                        m_UCOM.fuDrawTxtData(gTempGraphics_Print, new PointF(170 - 38.1f, sngTempAdjYValue + (sngGraphInterval * 4)), new Font(m_UCOM.gs_FontName, 8.0f, FontStyle.Bold), 
                            brushBlack, m_LANG.GetColumnValue("INTERFACE", "total_score"), enm_Align.left, enm_Align.center);
                        m_UCOM.fuDrawTxtData(gTempGraphics_Print, new PointF(sngTempAdjXValue - 0.8f, sngTempAdjYValue + (sngGraphInterval * 4)), new Font(m_UCOM.gs_FontName, 8.0f, FontStyle.Bold), 
                            brushBlack, m_UCOM.CInt(m_UCOM.GetInterData("total_score")).ToString(), enm_Align.middle, enm_Align.center);
                        m_UCOM.fuDrawTxtData(gTempGraphics_Print, new PointF(194.2f, sngTempAdjYValue + (sngGraphInterval * 4) + 0.2f), Newfont_Small2,
                            brushBlack, m_LANG.GetColumnValue("INTERFACE", "total_score_unit"), enm_Align.left, enm_Align.center);
                    }

                    // Control rows use a spacing of 5.5 starting at y 83: recommended weight, then
                    // the weight, muscle and fat control values.
                    if (m_UCOM.gnu_result_paper_a4_letter == 0)
                    {
                        m_UCOM.sngCurrentX = 0;
                        m_UCOM.sngCurrentY = 0;
                        sngGraphInterval = 5.5F;
                    }
                    else
                    {
                        m_UCOM.sngCurrentX = 0;
                        m_UCOM.sngCurrentY = 0;
                        sngGraphInterval = 5.5F;
                    }

                    sngTempAdjXValue = 187;
                    sngTempAdjYValue = 83;

                    //적정체중
                    m_UCOM.fuDrawTxtData(gTempGraphics_Print, new PointF(sngTempAdjXValue, sngTempAdjYValue + (sngGraphInterval * 0)), Newfont, 
                        brushBlack, m_UCOM.GetInterData("weight_recommend"), enm_Align.middle, enm_Align.center);

                    //체중조절
                    m_UCOM.fuDrawTxtData(gTempGraphics_Print, new PointF(sngTempAdjXValue, sngTempAdjYValue + (sngGraphInterval * 1)), Newfont, 
                        brushBlack, m_UCOM.GetInterData("inter_weight_control_value_1"), enm_Align.middle, enm_Align.center);

                    //근육조절
                    m_UCOM.fuDrawTxtData(gTempGraphics_Print, new PointF(sngTempAdjXValue, sngTempAdjYValue + (sngGraphInterval * 2)), Newfont, 
                        brushBlack, m_UCOM.GetInterData("inter_muscle_control_value_1"), enm_Align.middle, enm_Align.center);

                    //체지방조절
                    m_UCOM.fuDrawTxtData(gTempGraphics_Print, new PointF(sngTempAdjXValue, sngTempAdjYValue + (sngGraphInterval * 3)), Newfont, 
                        brushBlack, m_UCOM.GetInterData("inter_mbf_control_value_1"), enm_Align.middle, enm_Align.center);

                    // A unit label goes beside each of the four control rows at x 194.1, about
                    // half a unit lower than the value.
                    m_UCOM.fuDrawTxtData(gTempGraphics_Print, new PointF(sngTempAdjXValue + sngPlusBmi, sngTempAdjYValue + (sngGraphInterval * 0) + 0.5f), Newfont_Small2, 
                        brushBlack, strTempUnitMode, enm_Align.left, enm_Align.center);
                    m_UCOM.fuDrawTxtData(gTempGraphics_Print, new PointF(sngTempAdjXValue + sngPlusBmi, sngTempAdjYValue + (sngGraphInterval * 1) + 0.5f), Newfont_Small2, 
                        brushBlack, strTempUnitMode, enm_Align.left, enm_Align.center);
                    m_UCOM.fuDrawTxtData(gTempGraphics_Print, new PointF(sngTempAdjXValue + sngPlusBmi, sngTempAdjYValue + (sngGraphInterval * 2) + 0.5f), Newfont_Small2, 
                        brushBlack, strTempUnitMode, enm_Align.left, enm_Align.center);
                    m_UCOM.fuDrawTxtData(gTempGraphics_Print, new PointF(sngTempAdjXValue + sngPlusBmi, sngTempAdjYValue + (sngGraphInterval * 3) + 0.5f), Newfont_Small2,
                        brushBlack, strTempUnitMode, enm_Align.left, enm_Align.center);

                    if (m_UCOM.gnu_result_paper_a4_letter == 0)
                    {
                        m_UCOM.sngCurrentX = 0;
                        m_UCOM.sngCurrentY = 0;
                        sngGraphInterval = 5f;
                    }
                    else
                    {
                        m_UCOM.sngCurrentX = 0;
                        m_UCOM.sngCurrentY = 0;
                        sngGraphInterval = 5.5F;
                    }

                    // The target-PBF block is drawn only when gnu_SYS_TargetPbfMode is 1 and
                    // goal_target_pbf is positive. The spacing is forced to 5.5 here for either
                    // paper type.
                    if (m_UCOM.gnu_SYS_TargetPbfMode == 1)
                    {
                        //목표 체지방률
                        sngTempAdjXValue = 187;
                        sngTempAdjYValue = 114.5f;
                        sngGraphInterval = 5.5f;

                        // Rows at y 114.5, 120, 125.5 and 131 hold the target, predicted weight,
                        // predicted fat mass and control value. Only the three mass rows get a
                        // unit label.
                        if (m_UCOM.CSng(m_UCOM.GetInterData("goal_target_pbf")) > 0)
                        {
                            m_UCOM.fuDrawTxtData(gTempGraphics_Print, new PointF(sngTempAdjXValue, sngTempAdjYValue + (sngGraphInterval * 0)), Newfont,
                                    brushBlack, m_UCOM.GetInterData("goal_target_pbf"), enm_Align.middle, enm_Align.center);

                            m_UCOM.fuDrawTxtData(gTempGraphics_Print, new PointF(sngTempAdjXValue, sngTempAdjYValue + (sngGraphInterval * 1)), Newfont,
                                    brushBlack, m_UCOM.GetInterData("goal_predicted_weight"), enm_Align.middle, enm_Align.center);

                            m_UCOM.fuDrawTxtData(gTempGraphics_Print, new PointF(sngTempAdjXValue, sngTempAdjYValue + (sngGraphInterval * 2)), Newfont,
                                    brushBlack, m_UCOM.GetInterData("goal_predicted_fat_mass"), enm_Align.middle, enm_Align.center);

                            m_UCOM.fuDrawTxtData(gTempGraphics_Print, new PointF(sngTempAdjXValue, sngTempAdjYValue + (sngGraphInterval * 3)), Newfont,
                                  brushBlack, m_UCOM.GetInterData("goal_control"), enm_Align.middle, enm_Align.center);

                            m_UCOM.fuDrawTxtData(gTempGraphics_Print, new PointF(sngTempAdjXValue + sngPlusBmi, sngTempAdjYValue + (sngGraphInterval * 1) + 0.5f), Newfont_Small2,
                                brushBlack, strTempUnitMode, enm_Align.left, enm_Align.center);
                            m_UCOM.fuDrawTxtData(gTempGraphics_Print, new PointF(sngTempAdjXValue + sngPlusBmi, sngTempAdjYValue + (sngGraphInterval * 2) + 0.5f), Newfont_Small2,
                                brushBlack, strTempUnitMode, enm_Align.left, enm_Align.center);
                            m_UCOM.fuDrawTxtData(gTempGraphics_Print, new PointF(sngTempAdjXValue + sngPlusBmi, sngTempAdjYValue + (sngGraphInterval * 3) + 0.5f), Newfont_Small2,
                                brushBlack, strTempUnitMode, enm_Align.left, enm_Align.center);
                        }
                    }

                    //비만판정
                    if (m_UCOM.gnu_result_paper_a4_letter == 0)
                    {
                        // The obesity-judgement block uses a Y offset of 27 on both paper types.
                        m_UCOM.sngCurrentX = 0;
                        m_UCOM.sngCurrentY = 27f;
                    }
                    else
                    {
                        m_UCOM.sngCurrentX = 0;
                        m_UCOM.sngCurrentY = 27f;
                    }

                    // The "V" mark goes in one of four columns (x 147.8, 164, 177.2, 193.3): below
                    // low, up to top, up to top-max, or above. For example, BMI 24 with limits
                    // 18.5, 23 and 25 lands in the third column. These limits come from interface
                    // data, not from the ParseNode_NewBMIData values.
                    if (m_UCOM.CSng(m_UCOM.GetInterData("bmi")) < m_UCOM.CSng(m_UCOM.GetInterData("bmi_low_limit")))
                    {
                        m_UCOM.fuDrawTxtData(gTempGraphics_Print, new PointF(147.8f, 120.9f), Newfont, 
                            brushBlack, "V", enm_Align.right, enm_Align.top);
                    }
                    else if (m_UCOM.CSng(m_UCOM.GetInterData("bmi")) <= m_UCOM.CSng(m_UCOM.GetInterData("bmi_top_limit")))
                    {
                        m_UCOM.fuDrawTxtData(gTempGraphics_Print, new PointF(164, 120.9f), Newfont, 
                            brushBlack, "V", enm_Align.right, enm_Align.top);
                    }
                    else if (m_UCOM.CSng(m_UCOM.GetInterData("bmi")) <= m_UCOM.CSng(m_UCOM.GetInterData("bmi_topmax_limit")))
                    {
                        m_UCOM.fuDrawTxtData(gTempGraphics_Print, new PointF(177.2f, 120.9f), Newfont, 
                            brushBlack, "V", enm_Align.right, enm_Align.top);
                    }
                    else
                    {
                        m_UCOM.fuDrawTxtData(gTempGraphics_Print, new PointF(193.3f, 120.9f), Newfont, 
                            brushBlack, "V", enm_Align.right, enm_Align.top);
                    }

                    // The PBF row uses the same four-column test with the pbf limits. It is drawn
                    // 5.2 lower than the BMI row.
                    if (m_UCOM.CSng(m_UCOM.GetInterData("pbf_rate")) < m_UCOM.CSng(m_UCOM.GetInterData("pbf_low_limit")))
                    {
                        m_UCOM.fuDrawTxtData(gTempGraphics_Print, new PointF(147.8f, 120.9f + 5.2f), Newfont, 
                            brushBlack, "V", enm_Align.right, enm_Align.top);
                    }
                    else if (m_UCOM.CSng(m_UCOM.GetInterData("pbf_rate")) <= m_UCOM.CSng(m_UCOM.GetInterData("pbf_top_limit")))
                    {
                        m_UCOM.fuDrawTxtData(gTempGraphics_Print, new PointF(164, 120.9f + 5.2f), Newfont, 
                            brushBlack, "V", enm_Align.right, enm_Align.top);
                    }
                    else if (m_UCOM.CSng(m_UCOM.GetInterData("pbf_rate")) <= m_UCOM.CSng(m_UCOM.GetInterData("pbf_topmax_limit")))
                    {
                        m_UCOM.fuDrawTxtData(gTempGraphics_Print, new PointF(177.2f, 120.9f + 5.2f), Newfont, 
                            brushBlack, "V", enm_Align.right, enm_Align.top);
                    }
                    else
                    {
                        m_UCOM.fuDrawTxtData(gTempGraphics_Print, new PointF(193.3f, 120.9f + 5.2f), Newfont, 
                            brushBlack, "V", enm_Align.right, enm_Align.top);
                    }

                    // The fat value goes through GetDivide(…, 0, 1, true) before drawing. The
                    // range text beside it is a fixed string and does not come from data.
                    m_UCOM.fuDrawTxtData(gTempGraphics_Print, new PointF(159f, 120.9f + 7.7F), Newfont, 
                        brushBlack, m_UCOM.GetDivide(m_UCOM.GetInterData("fat"), 0, 1, true), enm_Align.right, enm_Align.center);
                    m_UCOM.fuDrawTxtData(gTempGraphics_Print, new PointF(178f, 120.9f + 7.7f), Newfont, 
                        brushBlack, "( -10.0 ~ +10.0 )", enm_Align.right, enm_Align.center);

                    // The waist value is drawn only when positive, using the text from
                    // GetInterWaistMeasurement with the sex value. Only the unit label changes
                    // with unit mode: "cm" in mode 0 and "inch" otherwise.
                    if (m_UCOM.CSng(m_UCOM.GetInterData("waist_measurement")) > 0)
                    {
                        strDataValue = m_UCOM.GetInterWaistMeasurement(m_LANG, m_UCOM.GetInterData("waist_measurement"), m_UCOM.GetInterData("sex"));

                        if (m_UCOM.gnu_SYS_UnitMode == 0)   //cm
                        {
                            m_UCOM.fuDrawTxtData(gTempGraphics_Print, new PointF(155, 133.9f), Newfont, 
                                brushBlack, strDataValue, enm_Align.left, enm_Align.center);

                            //단위
                            m_UCOM.fuDrawTxtData(gTempGraphics_Print, new PointF(194, 134.7f), Newfont_Small2, 
                                brushBlack, "cm", enm_Align.left, enm_Align.center);
                        }
                        else
                        {
                            m_UCOM.fuDrawTxtData(gTempGraphics_Print, new PointF(155, 133.9f), Newfont, 
                                brushBlack, strDataValue, enm_Align.left, enm_Align.center);
                            //단위
                            m_UCOM.fuDrawTxtData(gTempGraphics_Print, new PointF(194, 134.7f), Newfont_Small2, 
                                brushBlack, "inch", enm_Align.left, enm_Align.center);
                        }
                    }
                    #endregion

                    #region [ DEX and BMR 메세지 ]
                    // Offsets for the DEX/BMR message: zero on paper type 0, and (4, 1) on the
                    // other.
                    if (m_UCOM.gnu_result_paper_a4_letter == 0)
                    {
                        m_UCOM.sngCurrentX = 0;
                        m_UCOM.sngCurrentY = 0;
                    }
                    else
                    {
                        m_UCOM.sngCurrentX = 4;
                        m_UCOM.sngCurrentY = 1;
                    }

                    string strBodyCommentDex;
                    // Only the first character of dex_mode is passed on. An empty dex_mode makes
                    // Substring throw, and the catch ends the page with false.
                    strBodyCommentDex = m_UCOM.fuDrawDEXAndBMRComment(m_UCOM.GetInterData("dex_mode").Substring(0, 1), m_UCOM.GetInterData("bmr_mode"));

                    // The DEX message is placed at the same point for both paper types. Only the
                    // bracketed impedance moves, one unit higher on the second type (218.6 instead
                    // of 219.6).
                    if (m_UCOM.gnu_result_paper_a4_letter == 0)
                    {
                        m_UCOM.fuDrawTxtData(gTempGraphics_Print,
                               new PointF(190f - 3, 230), Newfont_Small2, brushBlack,
                               strBodyCommentDex, enm_Align.left, enm_Align.center);

                        m_UCOM.fuDrawTxtData(gTempGraphics_Print,
                                   new PointF(151.5f, 219.6F), Newfont, brushBlack,
                                   "(" + m_UCOM.GetInterData("impedance") + ")", enm_Align.left, enm_Align.center);
                    }
                    else
                    {
                        m_UCOM.fuDrawTxtData(gTempGraphics_Print,
                              new PointF(190f - 3, 230), Newfont_Small2, brushBlack,
                              strBodyCommentDex, enm_Align.left, enm_Align.center);

                        m_UCOM.fuDrawTxtData(gTempGraphics_Print,
                                   new PointF(151.5f, 218.6F), Newfont, brushBlack,
                                   "(" + m_UCOM.GetInterData("impedance") + ")", enm_Align.left, enm_Align.center);
                    }
                    #endregion

                    #region [ BCA 설정 표시 ]
                    // The mark starts as a single "*" and is cleared unless bca_main_set is longer
                    // than four characters and its fourth character converts to a value from 1 to
                    // 3.
                    string strBcaMainSetMark = "*";
                    strBcaMainSet = m_UCOM.GetInterData("bca_main_set");
                    if (strBcaMainSet.Length > 4)
                    {
                        // The fourth character sets the number of asterisks. For example, a value
                        // of "xxx2x" gives "**" and "xxx0x" gives an empty mark.
                        strBcaMainSet = strBcaMainSet.Substring(3, 1);
                        if (m_UCOM.CInt(strBcaMainSet) > 0 && m_UCOM.CInt(strBcaMainSet) <= 3)
                        {
                            strBcaMainSetMark = m_UCOM.fuFormatSetLengthChar(strBcaMainSetMark, m_UCOM.CInt(strBcaMainSet), '*', enm_Direction.right);
                        }
                        else
                        {
                            strBcaMainSetMark = string.Empty;
                        }
                    }
                    else
                    {
                        strBcaMainSetMark = string.Empty;
                    }

                    // Because sngTempAdjBcaY is still 0, the mark is drawn at y 224.3.
                    m_UCOM.fuDrawTxtData(gTempGraphics_Print, new PointF(137f, 224.3f + sngTempAdjBcaY), Newfont_Small, brushBlack,
                        strBcaMainSetMark, enm_Align.left, enm_Align.center);
                    #endregion
                }
                // Also reached in the kids state, which skips the drawing block, so a true result
                // does not mean anything was drawn.
                bResult = true;
            }
            catch (Exception ex)
            {
                // Every failure in the page is logged under the same name,
                // "GetPrintInterfaceData", whatever step failed.
                m_UCOM.fuSaveLog("GetPrintInterfaceData", ex);
                bResult = false;
            }
            finally
            {
                // The graphics, metafile and picture box are released whether drawing succeeded or
                // not. fuIsAssigned skips any object that was never created.
                if (m_UCOM.fuIsAssigned(gTempGraphics)) { gTempGraphics.Dispose(); }
                if (m_UCOM.fuIsAssigned(gTempGraphics_Print)) { gTempGraphics_Print.Dispose(); }
                if (m_UCOM.fuIsAssigned(metafileTemp)) { metafileTemp.Dispose(); }
                if (m_UCOM.fuIsAssigned(picMain)) { picMain.Dispose(); }
                // Runs after the disposals above, so any recording into metafileTemp has ended
                // before the file is read. It also runs after a failure. If the file is missing,
                // FromFile throws out of finally and the method does not return normally.
                if (bIsReal == true) { imgMain = System.Drawing.Image.FromFile(m_UCOM.gsu_App_Path + "print.wmf"); }
            }

            return bResult;
        }

        /// <summary>
        /// Pages 2 to 4 draw nothing and always report success, which fits fuGetBackgroundImage
        /// leaving their background names empty.
        /// </summary>
        public bool GetPrintInterfaceData_Page2(bool bIsReal, ref System.Drawing.Image imgMain, String strTempQRFilePath)
        {
            return true;
        }
        public bool GetPrintInterfaceData_Page3(bool bIsReal, ref System.Drawing.Image imgMain, String strTempQRFilePath)
        {
            return true;
        }
        public bool GetPrintInterfaceData_Page4(bool bIsReal, ref System.Drawing.Image imgMain, String strTempQRFilePath)
        {
            return true;
        }

        /// <summary>
        /// Main bar layout, expressed as x positions: start 27.7, min 28.7, low 48.6, std 55.6, top
        /// 62.6, end 111. Low, std and top are offsets 20.9, 27.9 and 34.9 from the start.
        /// GetGraphPercent and the drawing helpers read these positions through
        /// m_UCOM.typeGRAPH_WIDTH_Info.
        /// </summary>
        public TALVITEC.GRAPH_WIDTH_Info GetGRAPH_WIDTH_Info()
        {
            return new TALVITEC.GRAPH_WIDTH_Info()
            {
                sngGRAPH_TOTAL_WIDTH = 111,
                sngGRAPH_TOP_WIDTH = 27.7f + 34.9f,
                sngGRAPH_STD_WIDTH = 27.7f + 27.9f,
                sngGRAPH_LOW_WIDTH = 27.7f + 20.9f,
                sngGRAPH_MIN_WIDTH = 28.7f,
                sngGRAPH_START_POINT = 27.7f
            };
        }
        /// <summary>
        /// WHR/VFA layout, with the same start and min as the main bars but a wider end at 119.
        /// </summary>
        public TALVITEC.GRAPH_WHR_VFA_WIDTH_Info GetGRAPH_WHR_VFA_WIDTH_Info()
        {
            return new TALVITEC.GRAPH_WHR_VFA_WIDTH_Info()
            {
                sngGRAPH_WHR_VFA_TOTAL_WIDTH = 119f,
                sngGRAPH_WHR_VFA_TOP_WIDTH = 27.7f + 41.3f, //69
                sngGRAPH_WHR_VFA_STD_WIDTH = 27.7f + 30.7f, //58.4
                sngGRAPH_WHR_VFA_LOW_WIDTH = 27.7f + 15.4f,//43.1
                sngGRAPH_WHR_VFA_MIN_WIDTH = 28.7f,
                sngGRAPH_WHR_VFA_START_POINT = 27.7f
            };
        }
        /// <summary>
        /// Control-target layout, given as absolute positions from 51 to 107.4.
        /// </summary>
        public TALVITEC.GRAPH_CONTROL_TARGET_Info GetGRAPH_CONTROL_TARGET_Info()
        {
            return new TALVITEC.GRAPH_CONTROL_TARGET_Info()
            {
                sngGRAPH_CONTROL_TARGET_TOTAL_WIDTH = 107.4f,
                sngGRAPH_CONTROL_TARGET_TOP_WIDTH = 88.5f,
                sngGRAPH_CONTROL_TARGET_STD_WIDTH = 79,
                sngGRAPH_CONTROL_TARGET_LOW_WIDTH = 69.5f,
                sngGRAPH_CONTROL_TARGET_MIN_WIDTH = 52,
                sngGRAPH_CONTROL_TARGET_START_POINT = 51,
            };
        }
        /// <summary>
        /// In this layout the values run downward, from a start of 148.2 to an end of 110, unlike
        /// the adult set where they rise.
        /// </summary>
        public TALVITEC.GRAPH_WIDTH_Info GetKideGRAPH_WIDTH_Info()
        {
            return new TALVITEC.GRAPH_WIDTH_Info()
            {
                sngGRAPH_TOTAL_WIDTH = 110f,
                sngGRAPH_TOP_WIDTH = 122.8f,
                sngGRAPH_STD_WIDTH = 129.1f,
                sngGRAPH_LOW_WIDTH = 135.5f,
                sngGRAPH_MIN_WIDTH = 145.2f,
                sngGRAPH_START_POINT = 148.2f
            };
        }

        /// <summary>
        /// Segmental bar layout: start 27.7 to end 89. Std 46.95 is the midpoint of low 40.5 and
        /// top 53.4.
        /// </summary>
        public TALVITEC.GRAPH_SEGMENTAL_ANALYSIS_Info GetGRAPH_SEGMENTAL_ANALYSIS_Info()
        {
            return new TALVITEC.GRAPH_SEGMENTAL_ANALYSIS_Info()
            {
                sngSEGMENTAL_ANALYSIS_GRAPH_TOTAL_WIDTH = 89f,
                sngSEGMENTAL_ANALYSIS_GRAPH_TOP_WIDTH = 53.4f,
                sngSEGMENTAL_ANALYSIS_GRAPH_STD_WIDTH = 46.95f,
                sngSEGMENTAL_ANALYSIS_GRAPH_LOW_WIDTH = 40.5f,
                sngSEGMENTAL_ANALYSIS_GRAPH_MIN_WIDTH = 28.7f,
                sngSEGMENTAL_ANALYSIS_GRAPH_START_POINT = 27.7f
            };
        }

        /// <summary>
        /// Percent bounds for the segmental bars: 60, 90, 100, 110 and 150.
        /// </summary>
        public TALVITEC.GRAPH_SEGMENTAL_ANALYSIS_MAX_PERCENT_Info GetGRAPH_SEGMENTAL_ANALYSIS_MAX_PERCENT_Info()
        {
            return new TALVITEC.GRAPH_SEGMENTAL_ANALYSIS_MAX_PERCENT_Info()
            {
                sngSEGMENTAL_ANALYSIS_MAX_PERCENT_GRAPH_MAX_WIDTH = 150f,
                sngSEGMENTAL_ANALYSIS_MAX_PERCENT_GRAPH_TOP_WIDTH = 110f,
                sngSEGMENTAL_ANALYSIS_MAX_PERCENT_GRAPH_STD_WIDTH = 100f,
                sngSEGMENTAL_ANALYSIS_MAX_PERCENT_GRAPH_LOW_WIDTH = 90f,
                sngSEGMENTAL_ANALYSIS_MAX_PERCENT_GRAPH_MIN_WIDTH = 60f,
            };
        }
        /// <summary>
        /// VFA prediction positions from 138.6 to 185.1. Std 162.25 is the midpoint of low 151.5
        /// and top 173.
        /// </summary>
        public TALVITEC.GRAPH_VFA_PRECICTION_Info GetGRAPH_VFA_PRECICTION_Info()
        {
            return new TALVITEC.GRAPH_VFA_PRECICTION_Info()
            {
                sngGRAPH_VFA_PRECICTION_MAX = 185.1f,
                sngGRAPH_VFA_PRECICTION_TOP = 173f,
                sngGRAPH_VFA_PRECICTION_STD = 162.25f,
                sngGRAPH_VFA_PRECICTION_LOW = 151.5f,
                sngGRAPH_VFA_PRECICTION_MIN = 138.6f,
            };
        }
        /// <summary>
        /// A second kids layout, written as offsets from 120: start 120.5 and end 190.5.
        /// </summary>
        public TALVITEC.GRAPH_WIDTH_Info GetGRAPH_KIDE_WIDTH_Info()
        {
            return new TALVITEC.GRAPH_WIDTH_Info()
            {
                sngGRAPH_TOTAL_WIDTH = 190.5f,
                sngGRAPH_TOP_WIDTH =  120 + 40,
                sngGRAPH_STD_WIDTH =  120 + 32.5f,
                sngGRAPH_LOW_WIDTH =  120 + 24.3f,
                sngGRAPH_MIN_WIDTH =  120 + 1.5f,
                sngGRAPH_START_POINT= 120 + 0.5f,
            };
        }

        /// <summary>
        /// Installs six layouts on m_UCOM for later graph calls to read. Page 1 calls it before any
        /// drawing, so changing a value in a getter above changes the printed graphs from the next
        /// page onward.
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


        /// <summary>
        /// Turns the first six characters of a device value into a formatted date. Any failure,
        /// such as a short string or a value that does not parse, returns "".
        /// </summary>
        public string GetMeasureDate(string sValue)
        {
            //##############################################################################
            //#### 기기에서 가져온 데이타를 표기보기 편함 형태로 전환
            //##############################################################################
            DateTime nu_MemberBirthTime;

            string result = string.Empty;

            try
            {
                // The century comes from the current year's first two digits and is placed in
                // front of the two-digit year. This means every value is read as falling in the
                // current century.
                string strTempCenturyYear = DateTime.Now.ToString("yyyy").Substring(0, 2);

                result = strTempCenturyYear + sValue.Substring(0, 2)
                                            + "-" + sValue.Substring(2, 2)
                                            + "-" + sValue.Substring(4, 2);

                // Parsing uses the current culture. Formatting below uses gs_DATETIME_DATE_FORMAT
                // with the invariant culture, and then replaces dots and colons with hyphens.
                nu_MemberBirthTime = DateTime.Parse(result, System.Globalization.CultureInfo.CurrentCulture);

                result = nu_MemberBirthTime.ToString(m_UCOM.gs_DATETIME_DATE_FORMAT, CultureInfo.InvariantCulture)
                            .Replace(".", "-").Replace(":", "-");
            }
            catch
            {
                result = "";
            }

            return result;
        }


        /// <summary>
        /// Reads hour, minute and second from positions 6–7, 8–9 and 10–11 of sDateValue. A value
        /// shorter than 12 characters gets ":00" seconds. One shorter than 10 characters throws
        /// inside the try and returns "".
        /// </summary>
        public string GetMeasureTime(string sDateValue, string sTimeValue)
        {
            string result = string.Empty;

            try
            {
                if (sDateValue.Length >= 12)
                {
                    result = sDateValue.Substring(6, 2) 
                        + ":" + sDateValue.Substring(8, 2) 
                        + ":" + sDateValue.Substring(10, 2);
                }
                else
                {
                    result = sDateValue.Substring(6, 2) 
                        + ":" + sDateValue.Substring(8, 2)
                        + ":00";
                }
            }
            catch
            {
                result = "";
            }

            return result;
        }


        /// <summary>
        /// Reads the second character of sValue. It returns "1" only when that character converts
        /// to 1, and "0" otherwise, including when sValue is shorter than two characters. For
        /// example, "01" gives "1" and "02" gives "0".
        /// </summary>
        public string GetMode(string sValue)
        {
            string result = string.Empty;

            try
            {
                result = sValue.Substring(1, 1);

                if (m_UCOM.CInt(result) == 1)
                {
                    result = "1";
                }
                else
                {
                    result = "0";
                }
            }
            catch
            {
                result = "0";
            }

            return result;
        }


        /// <summary>
        /// Multiplies the converted integer by 5 and returns it as a string, so "3" gives "15". A
        /// thrown exception returns "".
        /// </summary>
        private string GetAbdominalLevelPercent(string sValue)
        {
            string result = string.Empty;

            try
            {
                result = m_UCOM.CStr(m_UCOM.CInt(sValue) * 5);
            }
            catch
            {
                result = "";
            }

            return result;
        }

        /// <summary>
        /// Maps each entry's first and last characters to image coordinates. It returns through the
        /// ref parameters the position for the last entry read before the first null or empty
        /// entry. An array that starts with such an entry leaves the caller's values unchanged.
        /// </summary>
        private void Print_Measure_Body_Type_Judge_Table(System.Drawing.Graphics drawGraph, System.Drawing.Brush drawBrush, string[] arsData, int nBujong_judge, ref float sngBodyTypeImageX, ref float sngBodyTypeImageY)
        {
            string strData;
            float xy_temp_jujik, xy_temp_shiljung;
            int idx, nTemp_jujik, nTemp_shiljung;

            for (idx = 0; idx < arsData.Length; idx++)
            {
                strData = arsData[idx];
                // Stops at the first null or empty entry. Any entries after it are ignored.
                if (!m_UCOM.fuIsAssigned(strData) || strData.Equals(string.Empty))
                {
                    return;
                }

                // ':' and ';' are read as the value 10. Any other first character goes through
                // CInt.
                if (strData.Substring(0, 1).Equals(":") || strData.Substring(0, 1).Equals(";"))
                {
                    nTemp_jujik = 10;
                }
                else
                {
                    nTemp_jujik = m_UCOM.CInt(strData.Substring(0, 1));
                }

                // The last character sets the row, and the first character sets the column. For
                // example, an entry whose first and last characters are "7" and "3" maps to x
                // 45.5, y 261.1.
                nTemp_shiljung = m_UCOM.CInt(strData.Substring(strData.Length - 1, 1));

                // First-character groups: 0–2 give x 26.1, 3–7 give 45.5, and 8–10 give 64.8.
                // Values outside 0–10 fall back to 26.1.
                switch (nTemp_jujik)
                {
                    case 0:
                    case 1:
                    case 2:
                        xy_temp_jujik = 26.1f;
                        break;
                    case 3:
                    case 4:
                    case 5:
                    case 6:
                    case 7:
                        xy_temp_jujik = 45.5f;
                        break;
                    case 8:
                    case 9:
                    case 10:
                        xy_temp_jujik = 64.8f;
                        break;
                    default:
                        xy_temp_jujik = 26.1f;
                        break;
                }

                // Y축 상대적 위치조정
                switch (nTemp_shiljung)
                {
                    // Last-character groups: 0–1 give y 271.9, 2–3 give 261.1, and 4–9 give 250.3.
                    // Any other value falls back to 271.9.
                    case 0:
                    case 1:
                        xy_temp_shiljung = 271.9f;
                        break;
                    case 2:
                    case 3:
                        xy_temp_shiljung = 261.1f;
                        break;
                    case 4:
                    case 5:
                    case 6:
                    case 7:
                    case 8:
                    case 9:
                        xy_temp_shiljung = 250.3f;
                        break;
                    default:
                        xy_temp_shiljung = 271.9f;
                        break;
                }

                // Each entry overwrites the coordinates, so the last valid entry wins.
                sngBodyTypeImageX = xy_temp_jujik;
                sngBodyTypeImageY = xy_temp_shiljung;
            }
        }

        #endregion

        #region 장비 통신 지원 함수군(Send/Receive..)
        //=======================================
        // Send 명령 프로토콜
        //=======================================
        // 함	수 : fuGetSerialSendCheck
        // 기  능 : 장비에 시리얼 체크 OK 신호를 송신한다.
        // 설    명 : 통신체크 OK 신호
        public byte[] fuGetSerialSendCheck()
        {
            byte[] result = new byte[] { };
            byte[] bytesSend;

            // The check packet is the text "VI00" wrapped by fuGetCheckSendData.
            // fuReceive_Data_Analyze also uses its wrapped length as a threshold.
            bytesSend = m_UCOM.fuCharArrToByteArr("VI00".ToCharArray());
            result = m_UCOM.fuGetCheckSendData(bytesSend, true);

            return result;
        }

        // 함	수 : fuGetKeyCheck
        // 기  능 : 장비에 시리얼 라이센스 체크 신호를 송신한다.
        public byte[] fuGetKeyCheck(string sEncLicense)
        {
            byte[] bRetData = new byte[] { };
            String sTempSendPacket = string.Empty;
            string[] sTempData;

            // The license is decrypted and split on '-'. Only the first segment is sent, behind a
            // "Q" prefix. If that segment is empty, an empty array is returned and nothing is
            // wrapped.
            sTempData = m_UCOM.DESDecrypt(sEncLicense, "<DESKEY>").Split('-');

            if (sTempData.Length != 0 && !sTempData[0].Equals(String.Empty))
            {
                sTempSendPacket = "Q" + sTempData[0];
                byte[] bytesSend = m_UCOM.fuCharArrToByteArr(sTempSendPacket.ToCharArray());
                bRetData = m_UCOM.fuGetCheckSendData(bytesSend, true);
            }

            return bRetData;
        }

        // 함	수 : fuGetLoopStatusCheck
        public byte[] fuGetLoopStatusCheck()
        {
            // The loop-status and status-call commands return empty arrays, so there is nothing to
            // send for them.
            byte[] result = new byte[] { };
            return result;
        }

        // 함	수 : fuGetStatusCall
        public byte[] fuGetStatusCall()
        {
            byte[] result = new byte[] { };
            return result;
        }

        // 함	수 : fuGetReceiveDataCall
        // 기  능 : 장비의 측정된 데이타를 받기 위하여 데이타를 요청한다.
        // 설    명 : 측정회원의 데이타를 장비로 전송요청을 한다. (M)
        public byte[] fuGetReceiveDataCall()
        {
            byte[] bytesSend;
            byte[] byRetDate = new byte[] { };
            // The measured-data request is the single command letter "M", wrapped for sending.
            bytesSend = m_UCOM.fuCharArrToByteArr("M".ToCharArray());
            byRetDate = m_UCOM.fuGetCheckSendData(bytesSend, true);
            return byRetDate;
        }

        // 함	수 : fuGetReceiveOK
        // 기  능 : 수신 OK 프로토콜 송신
        public byte[] fuGetReceiveOK()
        {
            byte[] bytesSend;
            byte[] byRetDate = new byte[] { };
            // The receive acknowledgement is "D" followed by the ASCII ACK control character
            // (0x06).
            bytesSend = m_UCOM.fuCharArrToByteArr("D\x06".ToCharArray());
            byRetDate = m_UCOM.fuGetCheckSendData(bytesSend, true);
            return byRetDate;
        }
        // 함	수 : fuGetSendMember
        // 기  능 : 회원정보를 장비로 전송한다.
        // 인  수 : 
        //          MemberID = 회원번호
        //          MemberName = 회원이름
        //          MemberGender = 회원의 성별(남자 : 1, 여자 :2)
        //          MemberAge = 회원의 나이
        //          nMemberBirthYear = 생년
        //          MemberHeight = 회원의 신장
        //          MemberWeight = 당일 기준 체중
        public byte[] fuGetSendMember(String MemberID, String MemberName, int MemberGender, int MemberAge, int nMemberManAge, int nMemberBirthYear, float MemberHeight, float MemberWeight)
        {
            byte[] byRetDate = new byte[] { };
            byte[] byteSendId = new byte[] { };
            byte[] bytesSend = new byte[]{};

            // The member ID is sized to m_UCOM.gnu_SYS_Use_ID_Number with spaces, so the fields
            // after it start at fixed offsets.
            string strTempSemd = m_UCOM.fuFormatSetLengthChar(MemberID, m_UCOM.gnu_SYS_Use_ID_Number, ' ', enm_Direction.right);
            MemberName.Trim();
            string strValueTempA = string.Format("{0:0}", MemberGender);
            String strTempAddData_20 = string.Format("{0:0000}", MemberAge);
            String strTempAddData_4 = "0000";
            // In unit mode 0, height is sent as four digits of tenths: 172.5 becomes "1725". Other
            // modes send one digit for feet and three digits of tenths of an inch.
            if (m_UCOM.gnu_SYS_UnitMode == 0)
            {
                strTempAddData_4 = string.Format("{0:0000}", MemberHeight * 10);
            }
            else
            {
                // Feet come from CInt(height / 12), and the remainder becomes tenths of an inch.
                // For example, 62 gives 5 feet and 2 inches, which is sent as "5020".
                int feet = m_UCOM.CInt(MemberHeight / 12);
                float inch = MemberHeight - (feet * 12);
                strTempAddData_4 = string.Format("{0:0}", feet) + string.Format("{0:000}", inch * 10);
            }

            // Four reserved zeros, followed by the unit mode as a single digit.
            String strTempAddData_6 = string.Format("{0:0000}", 0);
            String strTempAddData_11 = string.Format("{0:0}", m_UCOM.gnu_SYS_UnitMode);
            // The target PBF is sent as two digits, and a value of 0 is replaced by "99". The
            // wrestler mode is sent as one digit.
            String strTempAddData_14 = string.Format("{0:00}", m_UCOM.CInt(m_UCOM.typeMemberInfo.target_pbf));
            String strTempAddData_15 = string.Format("{0:0}", m_UCOM.CInt(m_UCOM.typeMemberInfo.Wrestler_Mode));

            // Gender 1 stays "1", and any other gender value is sent as "0".
            if (strValueTempA.Equals("1"))
            {
                strValueTempA = "1";
            }
            else
            {
                strValueTempA = "0";
            }

            if (strTempAddData_14 == string.Empty || m_UCOM.CInt(strTempAddData_14) == 0)
            {
                strTempAddData_14 = "99";
            }

            if (strTempAddData_15 == string.Empty)
            {
                strTempAddData_15 = "0";
            }

            // Field order after the ID: gender (1), age (4), height (4), reserved (4), unit (1),
            // target PBF (2), wrestler mode (1). This gives 17 characters after the ID, as long as
            // every value fits its width.
            String strTempa = strTempSemd
                                //성별
                                + strValueTempA
                                //회원나이
                                + strTempAddData_20
                                //키
                                + strTempAddData_4
                                //예약데이터
                                + strTempAddData_6
                                //단위
                                + strTempAddData_11
                                //목표 체지방률
                                + strTempAddData_14
                                //레슬러 모드
                                + strTempAddData_15
                                ;

            // The "FI" command prefix is placed in front of the member fields before the whole
            // packet is wrapped.
            bytesSend = m_UCOM.fuCharArrToByteArr("FI".ToCharArray());
            byteSendId = m_UCOM.fuCharArrToByteArr(strTempa.ToCharArray());
            bytesSend = m_UCOM.fuByteArrAddByteArr(bytesSend, byteSendId);
            byRetDate = m_UCOM.fuGetCheckSendData(bytesSend, true);

            return byRetDate;
        }

        // 함	수 : GetSendMember_SendPreData
        // 기  능 : 업체 생체 전송 데이타를 장비로 전송한다.
        public byte[] GetSendMember_SendPreData(System.Data.DataTable dtPreData)
        {
            // Neither pre-data sender builds a packet. Both return an empty array, whatever the
            // table holds.
            byte[] byRetDate = new byte[] { };

            return byRetDate;
        }

        // 함	수 : GetSendMember_SendPreData_kid
        // 기  능 : 업체 생체 전송 데이타를 장비로 전송한다.
        public byte[] GetSendMember_SendPreData_kid(System.Data.DataTable dtPreData)
        {
            byte[] byRetDate = new byte[] { };

            return byRetDate;
        }
    
        // 함	수 : fuGetSendLogo
        // 기  능 : LOGO의 전송 준비 신호를 송신한다.
        // 설    명 : 장비에 시리얼 로고이미지 전송 준비 프로토콜 송신
        public byte[] fuGetSendLogo()
        {
            byte[] bytesSend;
            byte[] result = new byte[] { };
            string strData = string.Empty;

            // The logo-ready command is "TP00", wrapped the same way as the other commands.
            strData = "TP00";
            bytesSend = m_UCOM.fuCharArrToByteArr(strData.ToCharArray());
            result = m_UCOM.fuGetCheckSendData(bytesSend, true);

            return result;
        }

        // 함	수 : fuGetSendLogoImg
        // 기  능 : LOGO 이미지를 송신한다.
        // 설    명 : 장비에 시리얼 로고이미지 BMP 데이타 송신
        public byte[] fuGetSendLogoImg()
        {
            byte[] retDate;

            // Converts the logo file into bytes, using the size and the width and height minus one
            // from the properties above. The result is wrapped with false, unlike the command
            // packets, which are wrapped with true.
            retDate = m_UCOM.Get_HEX_LogoBMP_File_Send_To_Machine(m_UCOM.gsu_ImageLogo1FullName
                        , nLogoFileSize, nLogoFileWidth - 1, nLogoFileHeight - 1
                        , byteOnePixelValue
                        , true
                        );

            retDate = m_UCOM.fuGetCheckSendData(retDate, false);
            return retDate;
        }

        // 함	수 : fuGetSendLogoOk
        public byte[] fuGetSendLogoOk()
        {
            // The logo-OK, version, init, system-set and delete commands all return empty arrays.
            byte[] retDate = new byte[] { };
            return retDate;
        }

        // 함	수 : fuGetVersion
        public byte[] fuGetVersion()
        {
            byte[] byRetDate = new byte[] { };
            return byRetDate;
        }

        public byte[] fuGetDeviceInit()
        {
            byte[] result = new byte[] { };

            return result;
        }

        public byte[] fuGetDeviceSystemSet()
        {
            byte[] result = new byte[] { };

            return result;
        }

        public byte[] fuGetDeviceDeleteData()
        {
            byte[] result = new byte[] { };

            return result;
        }

        //=======================================
        // Receive 명령 분석
        //=======================================
        // 함	수 : fuReceive_Data_Analyze
        // 기  능 : 장비의 시리얼 명령을 분석하여 그 결과에 따라 처리를 한다.
        // 인  수 : byteRecData = 장비에서 온 Byte 배열 데이타
        // 설    명 : 처리결과를 Return 한다.
        public enm_Serial_Status fuReceive_Data_Analyze(byte[] byteRecData)
        {
            // The result starts as the current serial status, so any reply that matches no rule
            // leaves the status unchanged. An empty buffer returns that status at once, before any
            // bytes are read.
            enm_Serial_Status result = m_UCOM.gn_SerialStatus;
            string strData;
            if (byteRecData.Length == 0) return result;
            try
            {
                // The command letter is byte 1, and the sub-command, usually 'I', is byte 2. A
                // reply too short for the indexes read by its branch throws, and the catch keeps
                // whatever the result held at that point.
                strData = ((char)byteRecData[1]).ToString();
                if (strData.Equals("I"))
                {
                    // An "I" reply counts as a version response only when it is longer than the
                    // wrapped "VI00" check packet.
                    if (byteRecData.Length > this.fuGetSerialSendCheck().Length)
                    {
                        result = enm_Serial_Status.ResponseVer;
                    }
                }
                else if (strData.Equals("V"))
                {
                    // A "V…I" reply stores bytes 20 and 21 as the sub-main version, which
                    // fuGetInterfaceProtocol_adult compares with "X4". The reply must be at least
                    // 22 bytes long.
                    if (((char)byteRecData[2]).ToString().Equals("I"))
                    {
                        result = enm_Serial_Status.ResponseVer;
                        m_UCOM.gsu_SYS_SubMain_Version = ((char)byteRecData[20]).ToString() + ((char)byteRecData[21]).ToString();
                    }
                }
                else if (strData.Equals("S"))
                {
                    // The result becomes Start_Check before byte 2 is checked. If a later index
                    // throws, Start_Check is what gets returned.
                    result = enm_Serial_Status.Start_Check;
                    if (((char)byteRecData[2]).ToString().Equals("I"))
                    {
                        // Bytes 3–4 form a two-digit state code. For example, "21" or "22" map to
                        // the kids check, and codes that are not listed leave Start_Check.
                        int nTempStats = m_UCOM.CInt(((char)byteRecData[3]).ToString() + ((char)byteRecData[4]).ToString());

                        m_UCOM.gnu_XM350_SendMemberType = m_UCOM.CInt(((char)byteRecData[5]).ToString());
                        // The measure count is stored as the raw value of byte 6, not as a digit
                        // character. The member type is the digit at byte 5.
                        m_UCOM.gnu_XM350_MeasureCount = byteRecData[6];

                        switch (nTempStats)
                        {
                            case 0:
                                result = enm_Serial_Status.Health1_Check;
                                break;
                            case 1:
                                result = enm_Serial_Status.Health2_Check;
                                break;
                            case 2:
                                result = enm_Serial_Status.Health_Nine_Check;
                                break;
                            case 3:
                                result = enm_Serial_Status.Health3_Check;
                                break;
                            case 4:
                                result = enm_Serial_Status.Health4_Check;
                                break;
                            case 7:
                                result = enm_Serial_Status.Health_Check;
                                break;
                            case 10:
                                result = enm_Serial_Status.Health5_Check;
                                break;
                            case 21:
                            case 22:  
                                result = enm_Serial_Status.Health_Check_Kids;
                                break;

                            default:
                                break;
                        }
                    }
                }
                else if (strData.Equals("F"))
                {
                    // An "F…I" reply means the count failed only when the current status is
                    // Response_SendMember or Start_Check. In every other state it is ignored.
                    if (((char)byteRecData[2]).ToString().Equals("I"))
                    {
                        switch (m_UCOM.gn_SerialStatus)
                        {
                            case enm_Serial_Status.Response_SendMember:
                            case enm_Serial_Status.Start_Check:
                                result = enm_Serial_Status.ResponseCountFail;
                                break;
                            default:
                                break;
                        }
                    }
                }
                else if (strData.Equals("D"))
                {
                    // "D…S" advances Response_Check to Response_Start, and CommSucessReceived to
                    // ReceivedCaseMemberConfData. In every other state it has no effect.
                    if (((char)byteRecData[2]).ToString().Equals("S"))
                    {
                        if (result == enm_Serial_Status.Response_Check)
                        {
                            result = enm_Serial_Status.Response_Start;
                        }
                        else if (result == enm_Serial_Status.CommSucessReceived)
                        {
                            result = enm_Serial_Status.ReceivedCaseMemberConfData;
                        }
                    }
                }
                else if (strData.Equals("x"))
                {
                    // A lower-case "x" command letter reports the sub-main version app. Nothing
                    // after that letter is read.
                    result = enm_Serial_Status.SubMainVersionApp;
                }
            }
            catch (Exception Ex)
            {
                // A parse error is logged, and the method still returns a status instead of
                // throwing.
                m_UCOM.fuSaveLog("Receive_Data_Analyze", Ex);
            }
            return result;
        }
        #endregion

        #region 장비 통신 지원 함수군(표출)
        /// <summary>
        /// Both paper types use the same page-1 file names. Pages 2 and 3 are set to empty strings.
        /// The ref targets are the class fields, so the names stay set after Page1 returns.
        /// </summary>
        private void fuGetBackgroundImage(ref string sPrintColorPage1, ref string sPrintBlackPage1, ref string sPrintPreviewPage1
                                        , ref string sPrintColorPage2, ref string sPrintBlackPage2, ref string sPrintPreviewPage2
                                        , ref string sPrintColorPage3, ref string sPrintBlackPage3, ref string sPrintPreviewPage3
                                        )
        {
            if (m_UCOM.gnu_result_paper_a4_letter == 0)
            {
                sPrintColorPage1 = "XC350_5 NEW MAIN.wmf";
                sPrintBlackPage1 = "XC350_5 NEW MAIN BLACK.wmf";
                sPrintPreviewPage1 = "XC350_5 NEW MAIN.jpg";

                sPrintColorPage2 = string.Empty;
                sPrintBlackPage2 = string.Empty;
                sPrintPreviewPage2 = string.Empty;

                sPrintColorPage3 = string.Empty;
                sPrintBlackPage3 = string.Empty;
                sPrintPreviewPage3 = string.Empty;
            }
            else
            {
                sPrintColorPage1 = "XC350_5 NEW MAIN.wmf";
                sPrintBlackPage1 = "XC350_5 NEW MAIN BLACK.wmf";
                sPrintPreviewPage1 = "XC350_5 NEW MAIN.jpg";

                sPrintColorPage2 = string.Empty;
                sPrintBlackPage2 = string.Empty;
                sPrintPreviewPage2 = string.Empty;

                sPrintColorPage3 = string.Empty;
                sPrintBlackPage3 = string.Empty;
                sPrintPreviewPage3 = string.Empty;
            }
        }
        #endregion
    }
}
