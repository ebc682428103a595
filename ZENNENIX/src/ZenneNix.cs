using System.Windows.Forms;


using System.Net.Sockets;

using System.Drawing.Imaging;

using System.IO.Ports;

using System.Web;
using System.Security.Cryptography;


using System.Diagnostics;//시스템 실행
using Microsoft.VisualBasic;



namespace ZENNENIX
{
    /// <summary>
    /// Enums without explicit values are numbered 0, 1, 2 in declaration order, so append new
    /// members at the end; inserting one shifts every stored or compared value after it.
    /// </summary>
    public enum enm_BMI : int { INTERNAL, EXTERNAL,INTERNAL_DH };
    public enum enm_WindowsType : int { WIN_OTHER, WIN_2000, WIN_XP, WIN_VISTA, WIN_7, WIN_8, WIN_81 };//윈도우 버전
    public enum enm_DBType : int { MSSQL, LOCALDB, MSSQL_2012,
        // Names the programs compare with the registry and radio values by ToString(), so each is its own member.
        EXPRESS, LOCAL, SERVER, MDB, OLEDB, INI, MSMYSQL, MSSQL_EXPRESS2005, MSSQL_EXPRESS2005_LOCAL, MSSQL_EXPRESS2014 };
    public enum enm_DBOrderBy : int { ASC, DESC,
        // Other names for the same order of received_date; pname orders by name.
        Asc = ASC, receivedateASC = ASC, Desc = DESC, Descending = DESC, enm_OrderBy_DESC = DESC, receivedateDESC = DESC, pname };
    public enum enm_Activate : int { Off, On };

    public enum enm_MachineType : int { BCA,BPM,FA48,EX1300,
        // Body types of the BCA devices (uUCOM picks print pages and section certifications by them).
        Stand, Right, Wrestler, Braravia_Stand };

    public enum enm_RoundType : int { ROUND,CEILING, Round = ROUND, kCeiling = CEILING };

    /// <summary>
    /// Flags are meant to be combined with bitwise OR, as with the Win32 PlaySound flags. SND_SYNC
    /// is 0, so it is the default and can never be detected with a bitwise AND test.
    /// </summary>
    public enum enm_PlaySoundFlags : int
    {
        SND_SYNC = 0,
        SND_ASYNC = 1,
        SND_NODEFAULT = 2,
        SND_LOOP = 8,
        SND_NOSTOP = 16,
        SND_NOWAIT = 8192,
        SND_FILENAME = 131072,
        SND_RESOURCE = 262148,
    };
    
    /// <summary>
    /// Every member has an explicit value, so reordering lines does not change the numbers. Code
    /// that compares these states as integers depends on the values, not the order.
    /// </summary>
    public enum enm_Serial_Status : int { 
          
        LOGO_SEND_STATE = 1,
        LOGO_SEND_IMG_STATE = 2,
        LOGO_SEND_COMP_STATE = 3,

        MEMBER_SEND_STATE = 4,          //서버에서 회원정보 보냄
        MEMBER_SEND_IMG_STATE = 5,      //서버에서 회원사진 보냄
        MEMBER_SEND_PRE_DATA_STATE = 6, //서버에서 이전측정 데이터 보냄
        MEMBER_SEND_COMP_STATE = 7,//회원 정보보냄

        DATA_REC_STATE = 8,//데이터 받을 준비 + 이전측정 데이터 초기화
        DATA_REC_COMP_STATE_START = 9,//측정데이터 수신시작
        DATA_REC_COMP_STATE_ADD = 10,
        /// <summary>
        /// This jumps from 10 to 17, so 11 to 16 are unused here.
        /// </summary>
        DATA_REC_COMP_STATE = 17,//측정데이터를 다 받음

        PORT_MACHINE_CONNECT = 18,
        PORT_MACHINE_DISCONNECT = 19,

        FUNC_SERIAL_CONNECT = 20,
        FUNC_SERIAL_DISCONNECT = 21,

        PORT_CERTIFY_SUCCESS= 22,
        PORT_CERTIFY_FAILED = 23,
       
        
        DEVICE_INIT_STATE= 24, //DEVICE_INIT_STATE
        DEVICE_DATA_DELETE_STATE= 25, //DATA_DELETE
        DEVICE_SETTING_STATE = 26,//SETUP
        DEVICE_VERSION_STATE = 27, //VERSION

        MEMBER_SEND_FAILED_STATE = 28,
        MEMBER_SEND_PRE_DATA_COMP_STATE = 29, //서버에서 이전측정 데이터 보냄
        MEMBER_SEND_PRE_DATA_KID_STATE =30, //서버에서 이전측정 데이터 보냄
        MEMBER_SEND_PRE_DATA_KID_COMP_STATE =31, //서버에서 이전측정 데이터 보냄

        LOOP_STATE = 50,
        LOOP_STATE_STAY = 51,
        LOOP_STATE_MEASURE_WEIGHT = 52,
        LOOP_STATE_INPUT_GENDER = 53,
        LOOP_STATE_INPUT_AGE = 54,
        LOOP_STATE_INPUT_HEIGHT = 55,
        LOOP_STATE_MEASUREING = 56,
        LOOP_STATE_COMPLETE_DISPLAY = 57,

        LOOP_STATE_SETTING = 58,
        LOOP_STATE_INITIAL = 59,

        LOOP_STATE_INPUT_MEMBER_INFO = 60,//딜럭스,프리미엄에서 등록시 사용
        LOOP_STATE_PRINT = 61,//딜럭스,프리미엄에서 프린터
        LOOP_STATE_LOGIN = 62,//딜럭스,프리미엄에서 로그인 

        FUNC_ERROR_CHECKSUM = 96,
        FUNC_ERROR_OPEN = 97,
        FUNC_ERROR_TIMEOUT_STATE=98,
        FUNC_ERROR_STATE=99,
        /// <summary>
        /// At 90, this lies below the 96 to 100 error block it is declared in, so a numeric range
        /// check over that block does not include it.
        /// </summary>
        FUNC_PROGRESS_INFO=90,
        UNKNOW=100,

        // Names that uSERIAL uses for the states above.
        SERIAL_CONNECT = FUNC_SERIAL_CONNECT,
        SERIAL_DISCONNECT = FUNC_SERIAL_DISCONNECT,
        CONNECT_EXCEPTION = FUNC_ERROR_OPEN,
        SEND_EXCEPTION = FUNC_ERROR_STATE,
        PARSE_EXCEPTION = FUNC_ERROR_CHECKSUM,
        EXCEL_DATA_UPLOADING = FUNC_PROGRESS_INFO,
        SERIAL_RECONNECT = 32,
        SECONDARY_SERIAL_RECONNECT = 33,
        MESSAGE_RETURN_READY = 34,

        // Names of the main program for the states above.
        loopState = LOOP_STATE, loopStateStay = LOOP_STATE_STAY, bcaCertifyOKState = PORT_CERTIFY_SUCCESS, bcaCertifyNGState = PORT_CERTIFY_FAILED,
        // States of the devices' own protocols, each its own value from 200 up.
        A = 200, AdsMode = 202, BeforeExamine = 203, BillErrorStatusCheck = 204, BillEtcMotorOn = 205,
        BillForeverCheckSensor = 207, BillInputDeviceSelectReset = 208, BillNoEtcTroubleCheck = 211,
        CONNECT = 214, Calibration = 216, CheckMachine = 217,
        CommSucessReceived = 218, Connected = 219, DATA_RECEIVE = 220, DATA_RECEIVE_RETRY = 221, DATA_REQUEST = 222, DATA_REQUEST_RETRY = 223,
        DEVICE_ERROR = 224, DEVICE_STATUS = 225, Delete = 227, Device_Error = 228, Device_License_Fail = 229,
        DoneComplete = 231, DonePrintImage = 232, DoneWaiting = 235,
        ERROR_REMEASURE = 238, Empty_SendMemberInfo = 240,
        Get_Data_Call_OK = 242, Health_Check = 243, Health_Check_Kids = 244, Health_Nine_Check = 245,
        MEASURE_CLOTHESAMOUNTWARNING = 256, MEASURE_EXCESSCHANGE = 258,
        MEASURE_ING = 260, MEASURE_LOAD_SKIP_COMPLETE = 261, MEASURE_LOAD_START = 262,
        MEASURE_START = 266, MEASURE_TIMEOUT = 267, MEASURE_WEIGHTABNORMITY = 268, MEASURE_WEIGHT_FINISH = 269,
        Machine_Model_Type = 274, Measure_ing = 277,
        Message_Mode = 278, ModeStart_Ack = 279, ModeStart_AutoCommunCheckMode_Ack = 280, ModeStart_IdleMode_Ack = 281, ModeStart_NextMeasure_Ack = 283,
        ModeStart_ResultInputMode_Ack = 284, ModeStart_ResultMode_Ack = 285, ModeStart_SampleDilutionMode_Ack = 286, ModeStart_SelectMode_Ack = 287, OnMachine = 289,
        Other_Command_Error = 290, P_end = 292, QCCheckOk = 293,
        READY = 298, Receive_IMG_Complate = 300, ReceivedCaseMemberConfData = 301,
        ReplayNSearch = 302, ReplyPrintImage = 306, ReplyPrintPreviewImage = 307,
        Response_Check = 312,
        Response_Start = 314, ResultMode_Error = 315, Result_NotYet = 316, Result_OK = 317, SERIAL_DATA_CALL = 319,
        SERIAL_DATA_FINISH_X_DATA = 320, SERIAL_DATA_RECEIVE = 321, SERIAL_DATA_RESEND = 322, SERIAL_DATA_RESEND_REQUEST = 323,
        SERIAL_SEND = 326, SERIAL_SEND_BUSY = 327, SERIAL_SEND_CANCEL = 328, SERIAL_SEND_ERROR = 329, SERIAL_SEND_MEM_INIT = 330, SERIAL_SEND_NEXT = 331,
        SERIAL_SEND_NO_MEMBER_DATA = 332, SERIAL_SEND_STATUS_OK = 333, SERIAL_SEND_VALUE_WEAKHARD = 334, SERIAL_STATUS_CONNECTION_OK = 335, STATUS_ERROR = 336, STATUS_MEASURE_END = 337,
        STATUS_MEASURING = 338, STATUS_MEMBER_WAIT = 339, STATUS_MEMORY = 340, STATUS_PRINTING = 341, STATUS_READY = 342, STATUS_SETTING = 343,
        SendMoneyCheck_R = 346, SendMoneyCheck_S = 347, SendMultiMode_S = 348, SendMultisInputMode_R = 349,
        SendPreKikoMeasure = 350, SendPreUserMeasure = 351, SendReadyCheck_R_NoSettingDev = 352, SendStatusAnalysis_R = 354, Send_Logo = 355,
        Send_Logo_File_Control = 356, Send_Member_Fail = 357, Send_Member_Ok = 359, Send_Member_Ok_kid = 360,
        Serial_Status_MACHINE_NAME_OK = 367,
        Serial_Status_MACHINE_STATUS_BRAKE = 368, Serial_Status_MACHINE_STATUS_CARRYERROR = 369, Serial_Status_MACHINE_STATUS_CARTRIDGENOTFIT = 370, Serial_Status_MACHINE_STATUS_COVEROPEN = 371, Serial_Status_MACHINE_STATUS_FAIL = 372,
        Serial_Status_MACHINE_STATUS_PAPEREMPTY = 374, Serial_Status_MACHINE_STATUS_PAPERMOTORERROR = 375, Serial_Status_MACHINE_STATUS_PRINTING = 376, Serial_Status_MACHINE_STATUS_PRINTING_KID = 377, Serial_Status_MACHINE_STATUS_READY = 378, Serial_Status_MACHINE_STATUS_RIBBONERROR = 379,
        Serial_Status_PRINTING = 380, Serial_Status_PRINTING_FINISH = 381, Start_Check = 384, StatusModeRec = 385,
        SubMainVersionApp = 386, Success = 387, Test_or_Message_Mode = 388, UnBalanced = 389, Use_Available = 390, Verify_Fail = 391,
        Verify_Success = 392, WAIT = 393, WEIGHT_RETEST = 394, bpmFirstDataOKState = 395, bpmLastDataOKState = 396, bpmMomentaryDataOKState = 397,
        checkSynEndColon = 398, checkSynStartCologne = 399, dataRecError = 400, dataRecOKState = 401, dataRequest = 402, device_error = 403,
        device_off = 404, device_on = 405, device_reset = 406, fail_or_cancel = 408, generalError = 409,
        no_cassette = 412, no_paper_or_paper_end = 414,
        open_cassettecover = 416, open_frontcover = 417, printing = 419, receiveDataAssayComplete = 420, receiveDataOKState = 421,
        serialing = 422, userResultData = 425, user_cancel = 426,
        A_1 = 428, A_2 = 429, A_3 = 430, A_4 = 431, A_5 = 432,
        A_6 = 433, A_6_Last_Print = 434, A_7 = 435, BillNormalCheckLockup1 = 438,
        ERROR_REMEASURE1 = 440,
        ERROR_REMEASURE6 = 445, ERROR_REMEASURE9 = 446, EVENT_0 = 447, EVENT_57 = 448, Health1_Check = 450,
        Health2_Check = 451, Health3_Check = 452, Health4_Check = 453, Health5_Check = 454, Measure_End_a4 = 455, Measure_End_b2 = 456,
        Measure_End_c7 = 457, Measure_End_d5 = 458, Measure_End_e7 = 459, Measure_End_f7 = 460, Measure_End_g5 = 461, Measure_End_h5 = 462,
        Measure_ack5_p = 463, P_1 = 464, P_1_Color = 465,
        optionSetting1State = 469, optionSetting2State = 470,
        // The devices' names for the main program's states, one main-program name a meaning.
        // identification reply with the versions
        none = CheckMachine, ReceiveError = CheckMachine, ResponseVer = CheckMachine,
        SERIAL_CONNECT_OK = CheckMachine, CONNECT_OK = CheckMachine, Ack = CheckMachine,
        SendSerialCheckError_R = CheckMachine, INIT = CheckMachine, ReplySearch = CheckMachine,
        MEASURE_RETEST = CheckMachine, Serial_Status_COM_VERSION_CHECK = CheckMachine, ACK_1 = CheckMachine,
        // certificate accepted
        success_authenticity = bcaCertifyOKState, License_Ok = bcaCertifyOKState,
        MachineCertification_Ack = bcaCertifyOKState, SendMachineAuthOk_R = bcaCertifyOKState,
        QUERY_SUCCESS = bcaCertifyOKState, ReplyInformation = bcaCertifyOKState,
        MACHINE_VERIFY_OK = bcaCertifyOKState, Serial_Status_MACHINE_CERTIFY_WHITE = bcaCertifyOKState,
        Q_6 = bcaCertifyOKState,
        // certificate refused
        fail_authenticity = bcaCertifyNGState, License_Fail = bcaCertifyNGState,
        MachineCertification_Ack_Fail = bcaCertifyNGState, SendMachineAuthNo_R = bcaCertifyNGState,
        QUERY_FAIL = bcaCertifyNGState, ReplyMachineInformation = bcaCertifyNGState,
        MACHINE_VERIFY_CHECK = bcaCertifyNGState, Serial_Status_MACHINE_CERTIFY_BLACK = bcaCertifyNGState,
        Q_15 = bcaCertifyNGState,
        // member data sent, reply awaited
        Response_SendMember = Empty_SendMemberInfo, SERIAL_DATA_SEND = Empty_SendMemberInfo,
        MEMBER_SEND = Empty_SendMemberInfo,
        // member data acknowledged, previous measurements next
        idcard = optionSetting1State, Send_Member_Info_Ok = optionSetting1State, IdleMode_Ack = optionSetting1State,
        BillInputRecvOk_R = optionSetting1State, QUERY = optionSetting1State, DoneWrite = optionSetting1State,
        Serial_Status_SUCCESSFUL_PAPER_FEED = optionSetting1State, B6 = optionSetting1State,
        // acknowledged, kids' previous measurements next
        kidcard = optionSetting2State, NextMode_Ack = optionSetting2State, BillStopBussinessEnd = optionSetting2State,
        QUERY_KID_99 = optionSetting2State, DataIsUsed = optionSetting2State, KID_WARNNING = optionSetting2State,
        Serial_Status_EJECTING_PAPER_KID = optionSetting2State, E_KidSendOkComingPrintEnd = optionSetting2State,
        // last part acknowledged, member sent
        success_auth = checkSynStartCologne, Send_PreData_Ok = checkSynStartCologne,
        ResponseCountFail = checkSynStartCologne, SERIAL_DATA_SEND_ACK = checkSynStartCologne,
        MEMBER_SEND_OK = checkSynStartCologne, MeasureMode_Ack = checkSynStartCologne,
        BillInputRecvStop_R = checkSynStartCologne, QUERY_MEASURE = checkSynStartCologne,
        DoneChange = checkSynStartCologne, MEASURE_COMPLETE = checkSynStartCologne,
        Serial_Status_EJECTING_PAPER = checkSynStartCologne, E_6 = checkSynStartCologne, C6 = checkSynStartCologne,
        // member data refused, sent again
        no_consent_or_id_card = checkSynEndColon, Other_Command_Error_InfoCheck = checkSynEndColon,
        MeasureMode_Nak = checkSynEndColon, BillFeedingStatus_R = checkSynEndColon,
        MACHINE_WARNING = checkSynEndColon, ReplyError = checkSynEndColon, ERROR_FAIL_COMPLETE_CMD = checkSynEndColon,
        Serial_Status_MACHINE_STATUS_NAK = checkSynEndColon, B15 = checkSynEndColon,
        // the analyser asks for the measurement information
        MEASURE_MUSCOVER = dataRequest, Request = dataRequest, ERROR_REMEASURE5 = dataRequest,
        // measuring
        MEASURE_RESISTANCE = loopState, StartTest = loopState, ERROR_REMEASURE2 = loopState,
        // under measurement
        MEASURE_HEIGHTIMFORMATION = loopStateStay, DoneTest = loopStateStay, ERROR_REMEASURE3 = loopStateStay,
        // measurement finished
        out_of_media = receiveDataAssayComplete, Get_Data_Call_Fail = receiveDataAssayComplete,
        ModeStart_MeasureMode_Ack = receiveDataAssayComplete, BillReadyCheck = receiveDataAssayComplete,
        MEASURE_CLOTHESAMOUNTERROR = receiveDataAssayComplete, DoneTrim = receiveDataAssayComplete,
        ERROR_REMEASURE4 = receiveDataAssayComplete,
        // measurement data received
        MACHINE_DATA_COMPLETE = bpmLastDataOKState,
    };
   
    /// <summary>
    /// Members follow the default numbering, so the position of each language is its integer value.
    /// </summary>
    public enum enm_LANGuage : int { KOR, ENG, CHN, JPN, GER, POL, NOR,ITA,ARE,
        // Further languages and regional layouts; callers use these names only: ToString() is matched against the language lists of the sections (e.g. "KOR|ENG|THA|TUR|RUS|PRT") and names image folders.
        THA, TUR, RUS, PRT, SPA, SWE, FIN, DAN, AFR, KOR_EN, IRN, SGP, KAZ, MAY,
        // French, which the blood pressure section's layout branches name.
        FRA,
        // Languages named only by device result sheets (their layout branches).
        CED, main_049, main_050, VIETNAM, id,
        // The US English layout that the main program's machine selection checks.
        AP_US };

    public enum enm_Align : int { Left, Right, Center, Top, Bottom, Middle,
        // Other names for the same alignments. uUCOM.fuDrawTextAlignPos reads Left/Right/Center across and
        // Top (text hangs below the point), Middle and Bottom (text ends at the point) down.
        Align_Left = Left, LEFT = Left, left = Left, Z_Left = Left, enmAlign_Left = Left, lc = Left, lt = Left,
        LEFT_Align = Left, Left_Align = Left, alLeft = Left, eLeftTop = Left, enmLeft = Left, start = Left, Middle_Left = Left, eLeft = Left, LC = Left,
        Align_Right = Right, right = Right, enmAlign_Right = Right, RIGHT = Right, Right_Align = Right, alRight = Right, enmRight = Right, end = Right, RC = Right,
        Align_Center = Center, CENTER = Center, center = Center, Z_H_Center = Center, enmAlign_Center = Center, enmCenter = Center, ct = Center, TopCenter = Center,
        Center_Align = Center, Horizontal_Center = Center, al_center = Center, eCenter = Center,
        Align_Center_TCT0 = Top, TOP = Top, top = Top, Z_Top = Top, enmAlign_Top = Top, enmUpCenter = Top, Tab = Top, Charactor = Top, TopLeft = Top,
        Align_Center_TCT100 = Bottom, BOTTOM = Bottom, bottom = Bottom, Z_Bottom = Bottom, BottomCenter = Bottom, enmDownCenter = Bottom,
        Bottom_Align = Bottom, DOWN = Bottom, al_bottom = Bottom, eLeftBottom = Bottom, enmVerBottom = Bottom, eBase_Left = Bottom,
        Align_Center_TCT50 = Middle, MIDDLE = Middle, Vcenter = Middle, Z_VCenter = Middle, enmAlign_Middle = Middle, MiddleCenter = Middle, l_mc = Middle, a_mc = Middle, t_mc = Middle,
        Align_Middle = Middle, MID = Middle, Mid = Middle, VCenter = Middle, VCenter_Align = Middle, Veritical_Center = Middle, alCenter = Middle,
        al_middle = Middle, enmVertraight = Middle, enmVerCenter = Middle, middle = Middle, Middle_Left_Tail = Middle, eMiddle = Middle };
    public enum enm_Direction : int { Left, Right,
        // Other names: Left pads in front ("7" -> "007"), Right pads behind.
        LEFT = Left, kLeft = Left, Front = Left, FRONT = Left, BEFORE = Left, Forword = Left, enmLeftFill = Left, enm_L = Left,
        right = Right, RIGHT = Right, efmRight = Right, enm_RightTo = Right, jstRight = Right, eRight = Right, Direction_RIGHT = Right, BACKWARD = Right, enmNarrationOnRight = Right };

    /// <summary>
    /// Default value leaves every string null and the port 0, so set each field before use.
    /// </summary>
    public struct Dicom_Info
    {   
        public string sDicomFullFileName; //다이콤전체경로+파일명 
        public string sImageFullFileName; //이미지전체경로+파일명 
        public string sImageFullFileName_1; //두 번째 페이지 이미지전체경로+파일명
        
        //다이콤 서버에 넘겨주기 위한 정보 시작
        
        public string sServerIP;                   //(0008,0080)=서버IP
        /// <summary>
        /// A ushort limits the port to 0 to 65535.
        /// </summary>
        public ushort nServerPort;                 //(0009,0090)=서버PORT  		
        public string sAETitle;                    //(0010,0090)=AE TITLE
        public string sCell;                       //(0011,0092)=Cell 정보

        public string sImplementationVersionName;  //(0012,0094)=ImplementationVersionName                    
        public string sSourceApplicationEntityTitle;//(0013,0097)=SourceApplicationEntityTitle         
        public string sCharacterSet;                //(0014,0098)=SpecificCharacterSet 

        public string sStudyDate;   //(0020,000D)=스캔시간정보게약일Y
        public string sStudyTime;	  //(0021,000D)=스캔시간정보시간StudyTime
        public string sContentDate; //(0022,000D)=스캔시간정보Y년ImageDate
        public string sContentTime; //(0023,000D)=스캔시간정보Y시간ImageTime
        public string sAccessionNumber;  //(0024,000D)=AccessionNumber
        public string sModality;         //(0025,000D)=Modality 
        public string sConversionType;   //(0027,000D)=ConversionType
        public string sManufacturer;     //(0028,000D)=제조회사
        public string sStudyDescription; //(0032,000D)=StudyDescription

        //환자 정보 시작
        public string sPatientName;       //(0010,0010)=환자 이름		
        public string sPatientID;	  //(0010,0020)=환자 ID
        public string sPatientBirthDate;  //(0010,0030)=환자 생일	
        public string sPatientSex;  //(0010,0040)=환자 성별
        public string sPatientAge;  //(0010,1010)=환자 나이
        public string sPatientSize;  // (0010,1020)=환자 신장
        public string sPatientWeight;  //(0010,1030)=환자 몸무게	(kg)
        public string sPatientAddress; //(0010,1040)=환자 주소        
        //환자 정보 끝

        public string sStudyID; //(0020,0010)=스캔시간 정보 StudyID
        public string sSeriesNumber; //(0020,0011)=시리즈 번호  SeriesNuber
    };

    /// <summary>
    /// As a struct, this is copied on assignment, so changing a copy never changes the caller's
    /// settings. The default has Parity.None and StopBits.None, and SerialPort rejects
    /// StopBits.None.
    /// </summary>
    public struct Serial_Info
    {
        public int PortTempNo; //포트번호
        public int BaudRate; //보레이트
        public Parity Parity; //패리티없음=8비트
        public int DataBit;
        public StopBits StopBit; //스탑비트
        /// <summary>
        /// For example, 4096 bytes.
        /// </summary>
        public int ReadBufferSize; //4k
        public int WriteBufferSize;
        /// <summary>
        /// SerialPort timeouts are in milliseconds, and SerialPort.InfiniteTimeout (-1) disables
        /// the timeout.
        /// </summary>
        public int ReadTimeOut; //읽기시간
        public int WriteTimeOut; //쓰기시간
        public int TimerInterval; //인터벌
    }
}
