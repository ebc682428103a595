/*
 * Declares the shared enums and plain value-type records the program uses to name report sections,
 * graph scale marks, form and navigation states and device and company kinds, and to carry member,
 * measurement, food, exercise and protocol data. Nothing here runs logic: every struct is a set of
 * public fields and every enum a set of named integers. Because these are structs, assignment and
 * argument passing copy them, and a default instance has zero numbers, null strings and
 * DateTime.MinValue dates. Several enums give one value more than one name, so parsing accepts
 * every alias while formatting a value returns only one of them.
 */
using System;

namespace TALVITEC
{
    #region Enum / 열거형

    /// <summary>
    /// The hundreds digit of each value matches its name prefix: 1 for the main title and COMPO
    /// entries, then 2 BODY, 3 ABDOM, 4 PART, 5 CALORY, 7 FOOD, 8 EXERCISE and 9 BLOOD, with no 6xx
    /// entries; BLOOD_BloodPress at 909, for example, sits in the 900 block. No member is 0, so
    /// default(enm_Section) or an unset field holds a value with no name, and its ToString gives
    /// "0".
    /// </summary>
    public enum enm_Section
    {
        MainTitle = 100,

        COMPO_BodyComposition = 101,
        COMPO_PracticalLimitData = 102,
        COMPO_Assessment = 103,
        /// <summary>
        /// The COMPO block skips 104, so casting 104 to enm_Section yields an unnamed value rather
        /// than an error; the same holds for 905 to 908 in the BLOOD block.
        /// </summary>
        COMPO_BodyTrendGraph = 105,

        BODY_BodyType = 201,
        BODY_BMIBodyTypeComment = 202,
        BODY_BodyTypeComment = 203,
        BODY_BodyTypeTrend = 204,

        ABDOM_Abdominal = 301,
        ABDOM_AbdominalType = 302,
        ABDOM_AbdominalBodyType = 303,
        ABDOM_AbdominalComment = 304,
        ABDOM_AbdominalTrend = 305,
        ABDOM_AbdominalKidsGraph = 306,
        ABDOM_AbdominalKidsGraphWeight = 307,

        PART_SLMDoubleGraph = 401,
        PART_PartComposition = 402,
        PART_PartBalance = 403,
        PART_PartComment = 404,
        PART_PartTrend = 405,

        CALORY_Calory = 501,

        FOOD_Food = 701,
        FOOD_User_Food = 702,

        EXERCISE_Exercise = 801,

        BLOOD_Data = 901,
        BLOOD_PartType = 902,
        BLOOD_PulseWave = 903,
        BLOOD_KSG_Graph = 904,
        BLOOD_BloodPress = 909,
    }

    /// <summary>
    /// The sixteen base marks run 1 to 16 without gaps, and every name after them reuses one of
    /// those values rather than adding a new mark. Marks 6, 9, 12, 13 and 14 (VFL, DATE, SYS, DIAS
    /// and PULSE) have no alias.
    /// </summary>
    public enum enm_Graduation
    {
        WEIGHT_GRADUATION_MARK = 1,
        BMI_GRADUATION_MARK = 2,
        PBF_GRADUATION_MARK = 3,
        MBF_GRADUATION_MARK = 4,
        SLM_GRADUATION_MARK = 5,
        VFL_GRADUATION_MARK = 6,
        TBW_GRADUATION_MARK = 7,
        SLM_PART_GRADUATION_MARK = 8,
        DATE_GRADUATION_MARK = 9,
        SMM_GRADUATION_MARK = 10,
        LBM_GRADUATION_MARK = 11,
        SYS_GRADUATION_MARK = 12,
        DIAS_GRADUATION_MARK = 13,
        PULSE_GRADUATION_MARK = 14,
        EDEMA_GRADUATION_MARK = 15,
        ROHRER_GRADUATION_MARK = 16,
        // Names the devices and sections give the same marks (by the scale they start: 0 BMI, 10 PBF, 40 MBF, 65/70 plain).
        WEIGHT = WEIGHT_GRADUATION_MARK, Weight = WEIGHT_GRADUATION_MARK, Weight_kg = WEIGHT_GRADUATION_MARK, enmWeight = WEIGHT_GRADUATION_MARK, MxI = WEIGHT_GRADUATION_MARK, Height = WEIGHT_GRADUATION_MARK, Mark_02 = WEIGHT_GRADUATION_MARK, ADULT_AGE_mark_1 = WEIGHT_GRADUATION_MARK, Widthxx = WEIGHT_GRADUATION_MARK,
        /// <summary>
        /// Because an alias shares its base value, Enum.Parse and Enum.IsDefined accept it, but
        /// ToString or Enum.GetName on that value may return any of the names for it, so code
        /// should compare marks by value, not by name text.
        /// </summary>
        SLM = SLM_GRADUATION_MARK, Muscle = SLM_GRADUATION_MARK, MUSCLE = SLM_GRADUATION_MARK, enmSlm = SLM_GRADUATION_MARK, RMUS = SLM_GRADUATION_MARK, Mark_11 = SLM_GRADUATION_MARK, Sfm = SLM_GRADUATION_MARK, Width50 = SLM_GRADUATION_MARK,
        SMM = SMM_GRADUATION_MARK, enmSmm = SMM_GRADUATION_MARK, Bsfm = SMM_GRADUATION_MARK, Width500 = SMM_GRADUATION_MARK,
        SEGMENTAL_ANALYSIS = SLM_PART_GRADUATION_MARK, BosI = SLM_PART_GRADUATION_MARK, BosO = SLM_PART_GRADUATION_MARK, ADULT_AGE_mark_4 = SLM_PART_GRADUATION_MARK,
        FatFreeMass10 = LBM_GRADUATION_MARK, BONE = LBM_GRADUATION_MARK, BMNeral = LBM_GRADUATION_MARK, BCM_INW5 = LBM_GRADUATION_MARK,
        ECW = TBW_GRADUATION_MARK, Mark_ECW = TBW_GRADUATION_MARK, Modified_ICW_ECW_71_180 = TBW_GRADUATION_MARK,
        /// <summary>
        /// PbfO maps here to PBF_GRADUATION_MARK, while PbfI on the next line maps to
        /// BMI_GRADUATION_MARK, so the two similar names select different marks.
        /// </summary>
        PBF = PBF_GRADUATION_MARK, Pbf = PBF_GRADUATION_MARK, PBF_BODY = PBF_GRADUATION_MARK, PBF_RATE = PBF_GRADUATION_MARK, BFP = PBF_GRADUATION_MARK, enmBfmRate = PBF_GRADUATION_MARK, PbfO = PBF_GRADUATION_MARK, Mark_PBF = PBF_GRADUATION_MARK, Width10 = PBF_GRADUATION_MARK, ADULT_AGE_mark_3 = PBF_GRADUATION_MARK,
        MBF = MBF_GRADUATION_MARK, BodyFat = MBF_GRADUATION_MARK, BodyFat4 = MBF_GRADUATION_MARK, Mark_42 = MBF_GRADUATION_MARK,
        BMI = BMI_GRADUATION_MARK, Bmi = BMI_GRADUATION_MARK, enmBmi = BMI_GRADUATION_MARK, Mark_BMI = BMI_GRADUATION_MARK, WidthBMI = BMI_GRADUATION_MARK, PbfI = BMI_GRADUATION_MARK, ADULT_AGE_mark_2 = BMI_GRADUATION_MARK,
        Rohrer_Index = ROHRER_GRADUATION_MARK, Mark_Rohrer = ROHRER_GRADUATION_MARK, WidthROHR = ROHRER_GRADUATION_MARK,
        /// <summary>
        /// EDEMA_GRADUATION_MARK (15) is reached through this single alias.
        /// </summary>
        BUJONG_BONGSUL = EDEMA_GRADUATION_MARK,
    }

    /// <summary>
    /// NONE is -1, so default(enm_Experte_Comment) and any unset field equal COMMENT (0), not NONE;
    /// code that needs the no-comment case must assign NONE explicitly.
    /// </summary>
    public enum enm_Experte_Comment
    {
        NONE = -1,
        COMMENT = 0,
        BODY_TREND = 1,
        PART_TREND = 2
    }

    /// <summary>
    /// The values are 1, 2, 12 and 13, with none at 0, so a default value of this type matches no
    /// status.
    /// </summary>
    public enum enm_Form_Status
    {
        MEMBER = 1,
        MEASURE_RESULT = 2,
        ADMIN_MANAGER = 12,
        ADMIN_COLOR = 13
    }

    /// <summary>
    /// The values run 0 to 3, so an unset field reads as MOVE_MODE.
    /// </summary>
    public enum enm_Navi_MoveType
    {
        MOVE_MODE = 0,
        DROP_PANEL_MODE = 1,
        DROP_MAGNET_MODE = 2,
        CLOSE_MODE = 3,
    }
    #endregion

    /// <summary>
    /// The width structs from here to GRAPH_CONTROL_TARGET_Info repeat one layout of floats: a
    /// total or max value, then top, standard, low and minimum values. Four of the six add a start
    /// point; GRAPH_SEGMENTAL_ANALYSIS_MAX_PERCENT_Info and GRAPH_VFA_PRECICTION_Info have none.
    /// </summary>
    public struct GRAPH_WIDTH_Info
    {
        public float sngGRAPH_TOTAL_WIDTH;
        public float sngGRAPH_TOP_WIDTH;
        public float sngGRAPH_STD_WIDTH;
        public float sngGRAPH_LOW_WIDTH;
        public float sngGRAPH_MIN_WIDTH;
        public float sngGRAPH_START_POINT;
    }

    public struct GRAPH_SEGMENTAL_ANALYSIS_Info
    {
        public float sngSEGMENTAL_ANALYSIS_GRAPH_TOTAL_WIDTH;
        public float sngSEGMENTAL_ANALYSIS_GRAPH_TOP_WIDTH;
        public float sngSEGMENTAL_ANALYSIS_GRAPH_STD_WIDTH;
        public float sngSEGMENTAL_ANALYSIS_GRAPH_LOW_WIDTH;
        public float sngSEGMENTAL_ANALYSIS_GRAPH_MIN_WIDTH;
        public float sngSEGMENTAL_ANALYSIS_GRAPH_START_POINT;
    }

    public struct GRAPH_SEGMENTAL_ANALYSIS_MAX_PERCENT_Info
    {
        public float sngSEGMENTAL_ANALYSIS_MAX_PERCENT_GRAPH_MAX_WIDTH;
        public float sngSEGMENTAL_ANALYSIS_MAX_PERCENT_GRAPH_TOP_WIDTH;
        public float sngSEGMENTAL_ANALYSIS_MAX_PERCENT_GRAPH_STD_WIDTH;
        public float sngSEGMENTAL_ANALYSIS_MAX_PERCENT_GRAPH_LOW_WIDTH;
        public float sngSEGMENTAL_ANALYSIS_MAX_PERCENT_GRAPH_MIN_WIDTH;
    }

    public struct GRAPH_WHR_VFA_WIDTH_Info
    {
        public float sngGRAPH_WHR_VFA_TOTAL_WIDTH;
        public float sngGRAPH_WHR_VFA_TOP_WIDTH;
        public float sngGRAPH_WHR_VFA_STD_WIDTH;
        public float sngGRAPH_WHR_VFA_LOW_WIDTH;
        public float sngGRAPH_WHR_VFA_MIN_WIDTH;
        public float sngGRAPH_WHR_VFA_START_POINT;
    }

    /// <summary>
    /// Unlike its neighbours, its fields carry no WIDTH suffix, only MAX, TOP, STD, LOW and MIN.
    /// </summary>
    public struct GRAPH_VFA_PRECICTION_Info
    {
        public float sngGRAPH_VFA_PRECICTION_MAX;
        public float sngGRAPH_VFA_PRECICTION_TOP;
        public float sngGRAPH_VFA_PRECICTION_STD;
        public float sngGRAPH_VFA_PRECICTION_LOW;
        public float sngGRAPH_VFA_PRECICTION_MIN;
    }

    public struct GRAPH_CONTROL_TARGET_Info
    {
        public float sngGRAPH_CONTROL_TARGET_TOTAL_WIDTH;
        public float sngGRAPH_CONTROL_TARGET_TOP_WIDTH;
        public float sngGRAPH_CONTROL_TARGET_STD_WIDTH;
        public float sngGRAPH_CONTROL_TARGET_LOW_WIDTH;
        public float sngGRAPH_CONTROL_TARGET_MIN_WIDTH;
        public float sngGRAPH_CONTROL_TARGET_START_POINT;
    }

    /// <summary>
    /// Every field except the two counts is a string, including age, height, weight, calory and
    /// target_pbf, so callers must parse them and must handle null, which each string field holds
    /// in a default Member_Info.
    /// </summary>
    public struct Member_Info
    {
        public string pindex;
        public string pgubun;
        public string id_num;
        public string id_pwd;
        public string member_num;
        public string pname;
        public string sungbyul;
        public string age;
        public string citizen_no;
        public string address;
        public string email;
        public string birthday;
        public string tel_num;
        public string calory;
        public string height;
        public string weight;
        public string target_pbf;
        public string Wrestler_Mode;
        public string IsKgLb;
        public string hiragana;
        public string japen_date;

        public string measure_date;
        public string measure_time;
        public string pmemo;
        public string lifecorder_cpuno;
        public string lifecorder_data_exist_state;
        public string fill_finish_state;

        /// <summary>
        /// Both counts are ints and start at 0 in a new Member_Info.
        /// </summary>
        public int nMeasureDataCount;
        public int nMeasureKikoDataCount;

        // NEIS 추가
        //진학반년도,교과명,계열명,학년,학과명,반이름,반번호,학번
        public string neis_hakyunyear;
        public string neis_gwajungname;
        public string neis_gyeyualname;
        public string neis_hakyun;
        public string neis_hakgwaname;
        public string neis_banname;
        public string neis_bancode;
        public string neis_hakbunnumber;
    }

    /// <summary>
    /// Single-field wrappers: a default Measure_Info has simple_index 0, and a default
    /// Measure_Info_FA48 has received_datetime equal to DateTime.MinValue.
    /// </summary>
    public struct Measure_Info { public int simple_index; }

    public struct Measure_Info_FA48 { public DateTime received_datetime; }

    /// <summary>
    /// All fourteen fields are ints, so a default instance is all zeros and cannot be told apart
    /// from a reading whose values are all zero.
    /// </summary>
    public struct Measure_KSG
    {
        public int direction;
        public int simple_index;
        public int pres;
        public int sn;
        public int pp;
        public int ks1;
        public int ks2;
        public int ks3;
        public int ks4;
        public int ks5;
        public int ks6;
        public int ks7;
        public int total1;
        public int total2;
    }

    public struct Measure_PulseWave
    {
        public int idx;
        public int PulsPress;
        public int PulsLevel;
    }
    /// <summary>
    /// Apart from u_Date, every field is a string, so the calorie, target and action values are
    /// text that must be parsed before any arithmetic; u_Date is DateTime.MinValue when not
    /// assigned.
    /// </summary>
    public struct Member_Food_Info
    {
        public string uId;
        public DateTime u_Date;
        public string u_ActionValue;
        public string u_DayNeedCal;
        public string u_TargetCtrl;
        public string u_TargetTerm;
        public string u_Exercise;
        public string u_Food;
        public string u_TargetCal;
        public string u_Action;
        public string u_CtrlCalory;
        public string u_Data;
        public string u_SubCalory;
        public string u_TotCalory;
        public string u_FoodCal;
    }

    /// <summary>
    /// u_Date and u_SaveDate are independent fields, and nothing here keeps them equal or ordered.
    /// </summary>
    public struct Member_Exercise_Info
    {
        public string uId;
        public DateTime u_Date;
        public DateTime u_SaveDate;
        public string u_exer_division;
        public string u_exer_data;
    }
    /// <summary>
    /// The five bounds are named Min, Low, Std, Top and Max, but nothing in the struct makes them
    /// ascend.
    /// </summary>
    public struct Member_MVF_Info
    {
        public float sngStructureMVFMin;
        public float sngStructureMVFLow;
        public float sngStructureMVFStd;
        public float sngStructureMVFTop;
        public float sngStructureMVFMax;
    }

    #region Fit Analog 측정 전용
    /// <summary>
    /// f4.x에서 전달받은 값중 필요한 것만 저장・읽기용
    /// </summary>
    public struct Measure_FA48_Info
    {
        //날짜와 시간
        public string strReceiveDate;
        /// <summary>
        /// Date and time are kept as two separate strings rather than a DateTime, so any comparison
        /// needs them parsed and joined first.
        /// </summary>
        public string strReceiveTime;

        ///이번에 전송받은 데이터개수	
        public int intReceiveDataSum;
        /// 누적수신데이터 개수	
        public int intReceiveDataCnt;
        /// 기기 //ID (1Byte)	//Fit-Analog는 1로 셋팅
        public string strReceiveID;
        //장비 시리얼 번호
        public string strReceiveSerialNumber;
        /// 배터리 잔량	(1Byte)		
        public int intRemainBattery;
        /// 각성감지 주파수 공진 값	
        public int intFrequencyWake;
        /// 수면 시 기상 알고리즘 (2Byte)
        public string strWakeuptime;
        /// 취침 감지 수면 시작 시간 (2Byte)	
        public string strBedtime;
        /// 각성단계 주파수 공진 값
        public int intFrequencySleep;
    }

    /// <summary>
    /// The byte counts in the field comments describe the received record. The fields themselves
    /// are ints, strings and DateTimes, so nothing here enforces those widths, and intState,
    /// despite its int prefix, is declared as a string and is compared as text.
    /// </summary>
    public struct Measure_FA48_Data
    {
        /// Index (2Byte)	
        public int intIndex;
        /// ID Addr	(4Byte)
        public string strIDNumber;
        /// 측정 DateTime (7Byte)
        public DateTime dtDatetime;
        /// 측정 시간
        public DateTime dtReceiveDate;
        /// 측정치 수축기 (1Byte)
        public int intSys;
        /// 측정치 이완기 (1Byte)
        public int intDias;
        /// 측정치 평균기 (1Byte)
        public int intMean;
        /// 측정치 맥박 (1Byte)
        public int intPulse;
        /// 측정치 맥박차 (1Byte)
        public int intPulsePressure;
        /// 측정 상태 (1Byte)
        public string intState;
        /// 측정치 Noise	(1Byte)
        public int intNoise;
        /// 측정치 Moving Data (256Byte)
        public string strPressure;
        /// 측정치 맥파 (72Byte)
        public string strPulseWave;
        /// 각성감지 알고리즘 (2Byte)
        public string strWakeuptime;
        /// 수면 시 기상 알고리즘 (2Byte)
        public string strBedtime;
        /// 측정 시 Error Code (1Byte)
        public int intErrorCode;
        /// 측정중 동작데이터(xyz)	(120Byte)
        public string strXYZ;
        /// XYZ판정	(1Byte)
        public int intXYZJudge;
        /// 예약어 (55Byte)
        public string strReserved;
        /// 각성단계 주파수 근접율(Total)
        public int intFrequencyWakeValue;
        /// 수면 시 수면 주파수 근접율(Total)
        public int intFrequencySleepValue;
        /// 수신된 데이터 날짜, 시간이 현재 날짜, 시간과 좀 차이가 있을지 모르니 이걸로 값이 이상하면 현재 시간으로 기록함 

        /// 시간이상 체크 수계검진용
        public int intDateTimeError;
    }
    #endregion

    #region LifeCorder Record Data Define
    /// <summary>
    /// 라이프코더 측정데이터 Define
    /// </summary>
    public enum enum_LifeCorderRecordData // 라이프코더 데이터 Read
    {
        /// <summary>
        /// Every value is explicit, and they run from 0 through 46 without gaps; a new member needs
        /// 47 to keep that run unbroken.
        /// </summary>
        intLifeCorderIndex = 0,
        intLifeCorderFIXEDJAWON = 1,
        intLifeCorderDEVICECORD = 2,
        intLifeCorderVERSION = 3,
        intLifeCorderERROR = 4,
        intLifeCorderCpuNo = 5,
        intLIFECORDERID = 6,
        intLifeCorderDATE = 7,
        intLifeCorderTIME = 8,
        intLifeCorderGENDER = 9,
        intLifeCorderAge = 10,
        intLifeCorderHEIGHT = 11,
        intLifeCorderWEIGHT = 12,
        intLifeCorderTARGETAEE = 13,
        intLifeCorderBMRJAWON = 14,
        intLifeCorderMEMORYDAYS = 15,
        intLifeCorderWEEKDAY = 16,
        intLifeCorderDEE = 17,
        intLifeCorderAEE = 18,
        intLifeCorderSTEPCOUNT = 19,
        /// <summary>
        /// INTENSITY0 to INTENSITY9 take the ten slots 20 to 29, and EVENT1 to EVENT10 take 31 to
        /// 40, with MICROEXCURSION between them at 30.
        /// </summary>
        intLifeCorderINTENSITY0 = 20,
        intLifeCorderINTENSITY1 = 21,
        intLifeCorderINTENSITY2 = 22,
        intLifeCorderINTENSITY3 = 23,
        intLifeCorderINTENSITY4 = 24,
        intLifeCorderINTENSITY5 = 25,
        intLifeCorderINTENSITY6 = 26,
        intLifeCorderINTENSITY7 = 27,
        intLifeCorderINTENSITY8 = 28,
        intLifeCorderINTENSITY9 = 29,
        intLifeCorderMICROEXCURSION = 30,
        intLifeCorderEVENT1 = 31,
        intLifeCorderEVENT2 = 32,
        intLifeCorderEVENT3 = 33,
        intLifeCorderEVENT4 = 34,
        intLifeCorderEVENT5 = 35,
        intLifeCorderEVENT6 = 36,
        intLifeCorderEVENT7 = 37,
        intLifeCorderEVENT8 = 38,
        intLifeCorderEVENT9 = 39,
        intLifeCorderEVENT10 = 40,
        intLifeCorderMICROACT = 41,
        /// <summary>
        /// Four 24-hour entries, two for AM and two for PM, occupy 42 to 45, and the received date
        /// comes last at 46.
        /// </summary>
        intLifeCorder24HourAMFirst = 42,
        intLifeCorder24HourAMSecond = 43,
        intLifeCorder24HourPMFirst = 44,
        intLifeCorder24HourPMSecond = 45,
        intLifeCorderReceivedDate = 46,
    }
    #endregion Record Data Define  라이프코더 데이터 Read 

    #region LifeCorder Control Data Define
    /// <summary>
    /// 라이프코더 Control Define
    /// </summary>
    public enum enm_Lifecorder // 라이프코더 선택 제품(J/S)
    {
        /// <summary>
        /// EVDEREL is 0, so an unset selection defaults to it.
        /// </summary>
        EVDEREL = 0,
        /// <summary>
        /// Only SUZU (1) has to be assigned explicitly; every unset selection reads as the zero
        /// member.
        /// </summary>
        SUZU = 1
    }
    #endregion  Control Data Define  라이프코더 Control

    #region Company Type
    /// <summary>
    /// Evderel is 0, so default(enum_Company_Type) is Evderel.
    /// </summary>
    public enum enum_Company_Type
    {
        /// <summary>
        /// Each upper-case alias shares its value with a mixed-case member, so ToString on such a
        /// value may return either spelling, and upper-casing the text makes both spellings compare
        /// equal. The member named Default is 4, so it is not what an unset field or
        /// default(enum_Company_Type) holds.
        /// </summary>
        Evderel = 0,
        Galbetro = 1,
        Cylarix = 2,
        ReLink = 3,
        // Upper-case spellings of the same companies (fuGetCompanyType compares ToString().ToUpper()).
        EVDEREL = Evderel, GALBETRO = Galbetro, GalbeTro = Galbetro, CYLARIX = Cylarix,
        // Further company types the main program's machine checks name.
        Default = 4, M0820 = 5, M0822 = 6
    }
    #endregion  Company Type

    /// <summary>
    /// f4.x 포팅용 구조체 입니다.
    /// </summary>
    public struct PROTOCOL_DATA
    {
        /// <summary>
        /// VALUE | COLTYPE(T OR F OR I) | NULLABLE
        /// </summary>
        public string VALUE;
        /// <summary>
        /// COLTYPE(T OR F OR I)
        /// </summary>
        public string COLTYPE;
    }
}
