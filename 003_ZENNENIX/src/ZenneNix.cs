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
    public enum enm_DBType : int { MSSQL, LOCALDB, MSSQL_2012 };
    public enum enm_DBOrderBy : int { ASC, DESC, pname, Asc = ASC, Desc = DESC, Descending = DESC, enm_OrderBy_DESC = DESC, receivedateASC = ASC, receivedateDESC = DESC };
    public enum enm_Activate : int { Off, On };

    public enum enm_MachineType : int { BCA,BPM,FA48,EX1300};

    public enum enm_RoundType : int { ROUND,CEILING};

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
    };
   
    /// <summary>
    /// Members follow the default numbering, so the position of each language is its integer value.
    /// </summary>
    public enum enm_LANGuage : int { KOR, ENG, CHN, JPN, GER, POL, NOR,ITA,ARE}; 

    public enum enm_Align : int { Left, Right, Center, Top, Bottom, Middle };
    public enum enm_Direction : int { Left, Right };

    /// <summary>
    /// Default value leaves every string null and the port 0, so set each field before use.
    /// </summary>
    public struct Dicom_Info
    {   
        public string sDicomFullFileName; //다이콤전체경로+파일명 
        public string sImageFullFileName; //이미지전체경로+파일명 
        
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
