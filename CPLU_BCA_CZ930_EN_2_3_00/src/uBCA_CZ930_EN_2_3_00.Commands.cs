/*
 * Builds command frames for a serial device, reads its replies back into status values, and
 * reformats or plots measured fields for printing. Every outgoing command starts as ASCII text led
 * by a command letter, becomes bytes through m_UCOM.fuCharArrToByteArr, and is finished by
 * m_UCOM.fuGetCheckSendData(..., true). fuReceive_Data_Analyze takes the second byte of a reply as
 * that same letter and turns the reply into an enm_Serial_Status, starting from
 * m_UCOM.gn_SerialStatus, so some outcomes depend on the status set before the command was sent.
 * GetGraphDivideData copies fixed layout tables into m_UCOM. The two Print_ methods map body-type
 * codes to fixed page coordinates and labels from m_LANG.
 */
using System;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;

using ZENNENIX;
using PRIRENOR;
using CPLI_DEVICE;
using TALVITEC;

namespace CPLU_BCA_CZ930_EN_2_3_00
{
    public partial class uBCA_CZ930_EN_2_3_00 : iDEVICE
    {
        #region  Print 함수

        public bool GetPrintInterfaceData_Page3(bool bIsReal, ref Image imgMain, string strTempQRFilePath)
        {
            return true;
        }//Page3 출력 데이터 생성 GetPrintInterfaceData_Page3(bool bIsReal, ref Image imgMain)
        public bool GetPrintInterfaceData_Page4(bool bIsReal, ref Image imgMain, string strTempQRFilePath)
        {
            return true;
        }//Page4 출력 데이터 생성 GetPrintInterfaceData_Page4(bool bIsReal, ref Image imgMain)

        #endregion

        #region  그래프 그리기 함수

        /// <summary>
        /// Fixed layout widths that ignore any measurement. They fall from TOTAL 117.7 to START
        /// 33.6, and START is one unit below MIN. TOP, STD and LOW are 9.5 apart (81.2 to 71.7 to
        /// 62.2), so the three middle bands have equal width.
        /// </summary>
        public GRAPH_WIDTH_Info GetGRAPH_WIDTH_Info()
        {
            GRAPH_WIDTH_Info info = new GRAPH_WIDTH_Info(); info.sngGRAPH_TOTAL_WIDTH = 117.7F; info.sngGRAPH_TOP_WIDTH = 81.2F; info.sngGRAPH_STD_WIDTH = 71.7F; info.sngGRAPH_LOW_WIDTH = 62.2F; info.sngGRAPH_MIN_WIDTH = 34.6F; info.sngGRAPH_START_POINT = 33.6F; return info;
        }
        /// <summary>
        /// Same layout for the WHR/VFA graph. START (33.3) is again one below MIN (34.3), but the
        /// bands are uneven: TOP to STD is 9.1 and STD to LOW is 15.1.
        /// </summary>
        public GRAPH_WHR_VFA_WIDTH_Info GetGRAPH_WHR_VFA_WIDTH_Info()
        {
            GRAPH_WHR_VFA_WIDTH_Info info = new GRAPH_WHR_VFA_WIDTH_Info(); info.sngGRAPH_WHR_VFA_TOTAL_WIDTH = 105.5F; info.sngGRAPH_WHR_VFA_TOP_WIDTH = 73.2F; info.sngGRAPH_WHR_VFA_STD_WIDTH = 64.1F; info.sngGRAPH_WHR_VFA_LOW_WIDTH = 49F; info.sngGRAPH_WHR_VFA_MIN_WIDTH = 34.3F; info.sngGRAPH_WHR_VFA_START_POINT = 33.3F; return info;
        }
        /// <summary>
        /// Control-target layout. TOP, STD and LOW step by 9.5 (88.5, 79.0, 69.5), and START 51.0
        /// sits one unit below MIN 52.0.
        /// </summary>
        public GRAPH_CONTROL_TARGET_Info GetGRAPH_CONTROL_TARGET_Info()
        {
            GRAPH_CONTROL_TARGET_Info info = new GRAPH_CONTROL_TARGET_Info(); info.sngGRAPH_CONTROL_TARGET_TOTAL_WIDTH = 107.4F; info.sngGRAPH_CONTROL_TARGET_TOP_WIDTH = 88.5F; info.sngGRAPH_CONTROL_TARGET_STD_WIDTH = 79.0F; info.sngGRAPH_CONTROL_TARGET_LOW_WIDTH = 69.5F; info.sngGRAPH_CONTROL_TARGET_MIN_WIDTH = 52.0F; info.sngGRAPH_CONTROL_TARGET_START_POINT = 51.0F; return info;
        }
        /// <summary>
        /// Uses the same GRAPH_WIDTH_Info type as GetGRAPH_WIDTH_Info, but the values rise from
        /// TOTAL 110.0 to START 148.2 instead of falling. Code that reads this table must expect
        /// the reversed order. GetGraphDivideData does not load this table.
        /// </summary>
        public GRAPH_WIDTH_Info GetKideGRAPH_WIDTH_Info()
        {
            GRAPH_WIDTH_Info info = new GRAPH_WIDTH_Info(); info.sngGRAPH_TOTAL_WIDTH = 110.0F; info.sngGRAPH_TOP_WIDTH = 122.8F; info.sngGRAPH_STD_WIDTH = 129.1F; info.sngGRAPH_LOW_WIDTH = 135.5F; info.sngGRAPH_MIN_WIDTH = 145.2F; info.sngGRAPH_START_POINT = 148.2F; return info;
        }
        /// <summary>
        /// Segmental-analysis layout. The middle bands are 9.7 apart (81.0, 71.3, 61.6), and START
        /// 33.5 is one below MIN 34.5.
        /// </summary>
        public GRAPH_SEGMENTAL_ANALYSIS_Info GetGRAPH_SEGMENTAL_ANALYSIS_Info()
        {
            GRAPH_SEGMENTAL_ANALYSIS_Info info = new GRAPH_SEGMENTAL_ANALYSIS_Info(); info.sngSEGMENTAL_ANALYSIS_GRAPH_TOTAL_WIDTH = 118.2F; info.sngSEGMENTAL_ANALYSIS_GRAPH_TOP_WIDTH = 81.0F; info.sngSEGMENTAL_ANALYSIS_GRAPH_STD_WIDTH = 71.3F; info.sngSEGMENTAL_ANALYSIS_GRAPH_LOW_WIDTH = 61.6F; info.sngSEGMENTAL_ANALYSIS_GRAPH_MIN_WIDTH = 34.5F; info.sngSEGMENTAL_ANALYSIS_GRAPH_START_POINT = 33.5F; return info;
        }
        /// <summary>
        /// Percent scale with 100 as STD, a 10-point band on either side (90 to 110), and outer
        /// limits of 60 and 150. Unlike the width tables, it has no START value.
        /// </summary>
        public GRAPH_SEGMENTAL_ANALYSIS_MAX_PERCENT_Info GetGRAPH_SEGMENTAL_ANALYSIS_MAX_PERCENT_Info()
        {
            GRAPH_SEGMENTAL_ANALYSIS_MAX_PERCENT_Info info = new GRAPH_SEGMENTAL_ANALYSIS_MAX_PERCENT_Info(); info.sngSEGMENTAL_ANALYSIS_MAX_PERCENT_GRAPH_MAX_WIDTH = 150; info.sngSEGMENTAL_ANALYSIS_MAX_PERCENT_GRAPH_TOP_WIDTH = 110; info.sngSEGMENTAL_ANALYSIS_MAX_PERCENT_GRAPH_STD_WIDTH = 100; info.sngSEGMENTAL_ANALYSIS_MAX_PERCENT_GRAPH_LOW_WIDTH = 90; info.sngSEGMENTAL_ANALYSIS_MAX_PERCENT_GRAPH_MIN_WIDTH = 60; return info;
        }
        /// <summary>
        /// VFA prediction scale running from MIN 82 to MAX 115. The steps are uneven: STD 99.4 is
        /// 9.9 below TOP and 9.9 above LOW.
        /// </summary>
        public GRAPH_VFA_PRECICTION_Info GetGRAPH_VFA_PRECICTION_Info()
        {
            GRAPH_VFA_PRECICTION_Info info = new GRAPH_VFA_PRECICTION_Info(); info.sngGRAPH_VFA_PRECICTION_MAX = 115F; info.sngGRAPH_VFA_PRECICTION_TOP = 109.5F; info.sngGRAPH_VFA_PRECICTION_STD = 99.4F; info.sngGRAPH_VFA_PRECICTION_LOW = 89.5F; info.sngGRAPH_VFA_PRECICTION_MIN = 82F; return info;
        }
        /// <summary>
        /// Each call replaces all six graph tables held on m_UCOM with new values from the getters
        /// above. Any drawing that reads m_UCOM.typeGRAPH_* sees these fixed numbers once this has
        /// run.
        /// </summary>
        public void GetGraphDivideData(bool bTempKiko_Kids_State)
        {
            m_UCOM.typeGRAPH_WIDTH_Info = GetGRAPH_WIDTH_Info();
            m_UCOM.typeGRAPH_WHR_VFA_WIDTH_Info = GetGRAPH_WHR_VFA_WIDTH_Info();
            m_UCOM.typeGRAPH_CONTROL_TARGET_Info = GetGRAPH_CONTROL_TARGET_Info();
            m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info = GetGRAPH_SEGMENTAL_ANALYSIS_Info();
            m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_MAX_PERCENT_Info = GetGRAPH_SEGMENTAL_ANALYSIS_MAX_PERCENT_Info();
            m_UCOM.typeGRAPH_VFA_PRECICTION_Info = GetGRAPH_VFA_PRECICTION_Info();
        }//Graph 구간별 구하기 GetGraphDivideData()

        #endregion


        #region 기기 Data 재생성 함수

        /// <summary>
        /// Expects sValue to start with a yyMMdd stamp, and always puts the year in the 2000s.
        /// Example: "240315..." becomes "2024-03-15", which is parsed and then formatted with
        /// m_UCOM.gs_DATETIME_DATE_FORMAT. Fewer than six characters, a null value, or an
        /// impossible date such as month 13 throws inside the try and gives "".
        /// </summary>
        public string GetMeasureDate(string sValue)
        {
            string g_Str = string.Empty; DateTime setDay = DateTime.Now;

            try
            {
                g_Str = "20" + sValue.Substring(0, 2) + "-" + sValue.Substring(2, 2) + "-" + sValue.Substring(4, 2);
                // Parsing with the invariant culture makes the yyyy-MM-dd text read the same
                // whatever the PC's regional settings are.
                setDay = DateTime.Parse(g_Str, System.Globalization.CultureInfo.InvariantCulture);
                g_Str = string.Format("{0:" + m_UCOM.gs_DATETIME_DATE_FORMAT + "}", setDay);
            }
            catch
            {
                g_Str = "";
            }

            return g_Str;
        }//측정일를 재생성 함 GetMeasureDate().
        /// <summary>
        /// Reads hour and minute from characters 6-9 of sDateValue, which follow the yyMMdd part,
        /// and always sets seconds to "00". Example: "2403151427" gives "14:27:00". The digits are
        /// not range-checked, and a string shorter than 10 characters gives "".
        /// </summary>
        public string GetMeasureTime(string sDateValue, string sTimeValue)
        {
            string g_Str = string.Empty;
            try { g_Str = sDateValue.Substring(6, 2) + ":" + sDateValue.Substring(8, 2) + ":00"; }
            catch { g_Str = ""; }
            return g_Str;
        }//측정시간를 재생성 함 GetMeasureTime().

        /// <summary>
        /// Looks only at the second character. A numeric 1 maps to "1", and every other value, or a
        /// string too short to have that character, maps to "0". The result is always one of those
        /// two strings.
        /// </summary>
        public string GetMode(string sValue)
        {
            string g_Str = string.Empty;
            try
            {
                g_Str = sValue.Substring(1, 1);
                if (m_UCOM.CInt(g_Str) == 1)
                {
                    g_Str = "1";
                }
                else
                {
                    g_Str = "0";
                }
            }
            catch
            {
                g_Str = "0";
            }

            return g_Str;
        }//모드를 재생성 함 GetMode().
        /// <summary>
        /// Multiplies the numeric level by 5, so "7" gives "35". If the conversion throws, the
        /// result is "" rather than a number.
        /// </summary>
        private string GetAbdominalLevelPercent(string sValue)
        {
            string g_Str = string.Empty;
            
            try
            {
                g_Str = m_UCOM.CStr(  m_UCOM.CInt(sValue) * 5  );
            }
            catch
            {
                g_Str = "";
            }

            return g_Str;
        }//GetAbdominalLevelPercent().

        /// <summary>
        /// Marks each body-type code in arsData on the print page. The first character of a code
        /// picks the column (X) and the last character picks the row (Y). Drawing stops at the
        /// first null or empty entry, so later entries are skipped. Only entry 0 is drawn with
        /// fuDrawCircle, and every later entry with fuDrawPoint, so the current result stands out
        /// from earlier ones. Example: "35" gives X 153.0 and Y 59.1.
        /// </summary>
        private void Print_Measure_Body_Type_Judge_Table(Graphics drawGraph, Brush drawBrush, string[] arsData, int nBujong_judge)
        {
            float sngStartPointX = 0.0F;
            float sngStartPointY = 0.0F;
            float sngTempStartX = 0.0F;

            int nBodytype = 0;
            int nLevel = 0;

            for (int i = 0; i < arsData.Length; i++)
            {
                string g_Str = arsData[i];
                if (!m_UCOM.fuIsAssigned(g_Str) || g_Str.Equals(string.Empty)) { return; }

                // ':' and ';' are both read as body type 10, so the column can go one step past
                // the single digits 0-9.
                if (g_Str.Substring(0, 1).Equals(":") || g_Str.Substring(0, 1).Equals(";"))
                {
                    nBodytype = 10;
                }
                else
                {
                    nBodytype = m_UCOM.CInt(g_Str.Substring(0, 1));
                }

                // For a one-character code, the first and last characters are the same, so that
                // one character sets both column and row.
                nLevel = m_UCOM.CInt(g_Str.Substring(g_Str.Length - 1, 1));

                // Columns run left to right from 132.00 to 189.50. Types 3-7 are 3.875 apart
                // (153.000, 156.875, 160.750, 164.625, 168.500), and the outer types have wider
                // gaps. An unknown type falls back to the type-0 column.
                switch (nBodytype)
                {
                    case 0: sngTempStartX = 132.00F; break;
                    case 1: sngTempStartX = 138.00F; break;
                    case 2: sngTempStartX = 143.50F; break;
                    case 3: sngTempStartX = 153.00F; break;
                    case 4: sngTempStartX = 156.875F; break;
                    case 5: sngTempStartX = 160.750F; break;
                    case 6: sngTempStartX = 164.625F; break;
                    case 7: sngTempStartX = 168.50F; break;
                    case 8: sngTempStartX = 178.00F; break;
                    case 9: sngTempStartX = 183.75F; break;
                    case 10: sngTempStartX = 189.50F; break;
                    default: sngTempStartX = 132.00F; break;
                }
                // Higher levels sit higher on the page (smaller Y). Levels 9 to 4 are 2.9 apart,
                // and levels 3 to 0 have wider gaps. A level outside 0-9 uses 88.00, which lies
                // between the rows for levels 1 and 2.
                switch (nLevel)
                {
                    case 9: sngStartPointY = 47.50F; break;
                    case 8: sngStartPointY = 50.40F; break;
                    case 7: sngStartPointY = 53.30F; break;
                    case 6: sngStartPointY = 56.20F; break;
                    case 5: sngStartPointY = 59.10F; break;
                    case 4: sngStartPointY = 62.00F; break;
                    case 3: sngStartPointY = 70.30F; break;
                    case 2: sngStartPointY = 79.30F; break;
                    case 1: sngStartPointY = 89.70F; break;
                    case 0: sngStartPointY = 98.70F; break;
                    default: sngStartPointY = 88.00F; break;
                }

                sngStartPointX = sngTempStartX;

                SizeF pObjSize = new SizeF(2.0F, 2.0F);
                if (i == 0)
                {
                    m_UCOM.fuDrawCircle(drawGraph, drawBrush, pObjSize, new PointF(sngStartPointX, sngStartPointY), true);
                }
                else
                {
                    m_UCOM.fuDrawPoint(drawGraph, drawBrush, pObjSize, new PointF(sngStartPointX, sngStartPointY), false);
                }
            }
        }//체형판정 좌표와 관계없이 강제 좌표 대입(출력용) Print_Measure_Body_Type_Judge_Table().
        /// <summary>
        /// Simpler body-type chart for a single code. Body types 0-2, 3-7 and 8-10 fall into three
        /// columns, and levels into three rows. The column and row together pick one of the
        /// INI_KIKO_COMMENT labels. The point goes at the chosen cell, but the label is always
        /// written at the same place.
        /// </summary>
        private void Print_Measure_Body_Type_Judge_Kiko_Table(Graphics drawGraph, Brush drawBrush, string sData, int nBujong_judge)
        {
            float sngStartPointX = 0.0F;
            float sngStartPointY = 0.0F;

            // A 6-point font in the configured font face, used only for the label text.
            Font Font_Type_Temp = new Font(m_UCOM.gs_FontName, 6.0F);

            #region  체형 X축 값 설정
            int nBodytype = 0;
            int nLevel = 0;
            string strTemp = string.Empty;

            // An empty code draws nothing. The first and last characters are read next, so the
            // code must have at least one character.
            if (sData.Equals(string.Empty)) { return; }

            if (sData.Substring(0, 1).Equals(":") || sData.Substring(0, 1).Equals(";"))
            {
                nBodytype = 10;
            }
            else
            {
                nBodytype = m_UCOM.CInt(sData.Substring(0, 1));
            }
            nLevel = m_UCOM.CInt(sData.Substring(sData.Length - 1, 1));

            // X: 125 for types 0-2, 141.0 for types 3-7, and 156.0 for types 8-10. Any other type
            // uses the left column.
            switch (nBodytype)
            {
                case 0:
                case 1:
                case 2:
                    sngStartPointX = 125; break;
                case 3:
                case 4:
                case 5:
                case 6:
                case 7:
                    sngStartPointX = 141.0F; break;
                case 8:
                case 9:
                case 10:
                    sngStartPointX = 156.0F; break;
                default:
                    sngStartPointX = 125; break;
            }
            #endregion

            #region  체형 Y축 값 설정

            // Y rows: levels 0-1 use 139, levels 2-3 use 126, and levels 4-9 use 113.5. Each row
            // case also picks a label by column group. A body type outside 0-10 matches no inner
            // case, so strTemp stays empty.
            switch (nLevel)
            {
                case 0:
                case 1:
                    sngStartPointY = 139f;
                    switch (nBodytype)
                    {
                        case 0:
                        case 1:
                        case 2:
                            strTemp = m_LANG.GetMsgValue("INI_KIKO_COMMENT", "strKikoBodyType1");
                            break;
                        case 3:
                        case 4:
                        case 5:
                        case 6:
                        case 7:
                            strTemp = m_LANG.GetMsgValue("INI_KIKO_COMMENT", "strKikoBodyType2");
                            break;
                        case 8:
                        case 9:
                        case 10:
                            strTemp = m_LANG.GetMsgValue("INI_KIKO_COMMENT", "strKikoBodyType3");
                            break;
                    }
                    break;
                case 2:
                case 3:
                    sngStartPointY = 126f;
                    switch (nBodytype)
                    {
                        case 0:
                        case 1:
                        case 2:
                            strTemp = m_LANG.GetMsgValue("INI_KIKO_COMMENT", "strKikoBodyType4");
                            break;
                        case 3:
                        case 4:
                        case 5:
                        case 6:
                        case 7:
                            strTemp = m_LANG.GetMsgValue("INI_KIKO_COMMENT", "strKikoBodyType5");
                            break;
                        case 8:
                        case 9:
                        case 10:
                            strTemp = m_LANG.GetMsgValue("INI_KIKO_COMMENT", "strKikoBodyType6");
                            break;
                    }
                    break;
                case 4:
                    sngStartPointY = 113.5f;
                    switch (nBodytype)
                    {
                        case 0:
                        case 1:
                        case 2:
                            strTemp = m_LANG.GetMsgValue("INI_KIKO_COMMENT", "strKikoBodyType7");
                            break;
                        case 3:
                        case 4:
                        case 5:
                        case 6:
                        case 7:
                            strTemp = m_LANG.GetMsgValue("INI_KIKO_COMMENT", "strKikoBodyType8");
                            break;
                        case 8:
                        case 9:
                        case 10:
                            strTemp = m_LANG.GetMsgValue("INI_KIKO_COMMENT", "strKikoBodyType9");
                            break;
                    }
                    break;
                // Levels 5-9 share the level-4 row and the same outer labels, but the middle
                // column reads key "strKikoBodyType8-1" instead of "strKikoBodyType8".
                case 5:
                case 6:
                case 7:
                case 8:
                case 9:
                    sngStartPointY = 113.5f;
                    switch (nBodytype)
                    {
                        case 0:
                        case 1:
                        case 2:
                            strTemp = m_LANG.GetMsgValue("INI_KIKO_COMMENT", "strKikoBodyType7");
                            break;
                        case 3:
                        case 4:
                        case 5:
                        case 6:
                        case 7:
                            strTemp = m_LANG.GetMsgValue("INI_KIKO_COMMENT", "strKikoBodyType8-1");
                            break;
                        case 8:
                        case 9:
                        case 10:
                            strTemp = m_LANG.GetMsgValue("INI_KIKO_COMMENT", "strKikoBodyType9");
                            break;
                    }
                    break;
                // A level outside 0-9 gets the bottom row and no label, so an empty string is
                // drawn as text.
                default:
                    sngStartPointY = 139f; break;
            }
            #endregion

            #region  체형 출력
            SizeF pObjSize = new SizeF(2.0F, 2.0F);
            m_UCOM.fuDrawPoint(drawGraph, drawBrush, pObjSize, new PointF(sngStartPointX, sngStartPointY), true);
            // The label goes in a fixed area at (171, 114), 24 units wide, wherever the point was
            // drawn.
            m_UCOM.fuDrawTxtData_Area(drawGraph, new PointF(171f, 114f), Font_Type_Temp, (SolidBrush)drawBrush, strTemp, 24f);
            #endregion
        }//체형판정 좌표 출력(출력용) Print_Measure_Body_Type_Judge_Kiko_Table().
    #endregion
            #region  기기 Data 전송 함수

        /// <summary>
        /// Builds the connection check frame from command letter "I". fuReceive_Data_Analyze
        /// compares the length of an "I" reply against the length of this frame.
        /// </summary>
        public byte[] fuGetSerialSendCheck()
        {
            byte[] byteSendData = new byte[] { }; ; byte[] SendDataCheck = new byte[] { };

            byte[] TempSend = new byte[0];

            TempSend = m_UCOM.fuCharArrToByteArr("I".ToCharArray());


            SendDataCheck = m_UCOM.fuGetCheckSendData(TempSend, true);

            return SendDataCheck;
        }//기기 시리얼통신 확인 byte[] fuGetSerialSendCheck().

        /// <summary>
        /// Decrypts the stored licence with m_UCOM.DESDecrypt and splits it on '-'. Only the first
        /// segment is sent, prefixed with the "Q" command letter. If that segment is empty, the
        /// result is an empty array instead of a frame, and the caller can check for this by its
        /// zero length.
        /// </summary>
        public byte[] fuGetKeyCheck(string sEncLicense)
        {
            byte[] byteSendData = new byte[] { }; byte[] TempSend = new byte[0]; string TempStr = string.Empty;
            string strKeyCode = string.Empty;
            string strTempCode = string.Empty;

            strTempCode = m_UCOM.DESDecrypt(sEncLicense, "YOUR_KEY");

            string[] strCode = strTempCode.Split('-');

            if (strCode.Length != 0 && !strCode[0].Equals(string.Empty))
            {
                strKeyCode = "Q" + strCode[0];
                TempSend = m_UCOM.fuCharArrToByteArr(strKeyCode.ToCharArray());
                byteSendData = m_UCOM.fuGetCheckSendData(TempSend, true);
            }
            return byteSendData;
        }//기기 라이센스 인증 fuGetKeyCheck().

        /// <summary>
        /// Status poll frame with command letter "A". The reply is read by the "A" branch of
        /// fuReceive_Data_Analyze, where its third byte holds a status digit.
        /// </summary>
        public byte[] fuGetLoopStatusCheck()
        {
            byte[] byteSendData = new byte[] { }; byte[] SendDataCheck = new byte[] { };

            byte[] TempSend = new byte[0]; string TempStr = string.Empty;

            TempSend = m_UCOM.fuCharArrToByteArr("A".ToCharArray());

            SendDataCheck = m_UCOM.fuGetCheckSendData(TempSend, true);

            return SendDataCheck;
        }//기기 상태체크 명령어 전송 fuGetLoopStatusCheck().
        public byte[] fuGetStatusCall()
        {
            return new byte[] { };
        }//기기 내부 상태 요청 fuGetStatusCall().
        /// <summary>
        /// Request for stored measurement data with command letter "M". The "M" branch of
        /// fuReceive_Data_Analyze handles the reply.
        /// </summary>
        public byte[] fuGetReceiveDataCall()
        {
            byte[] byteSendData = new byte[] { }; byte[] SendDataCheck = new byte[] { };

            byte[] TempSend = new byte[0]; string TempStr = string.Empty;

            TempSend = m_UCOM.fuCharArrToByteArr("M".ToCharArray());

            SendDataCheck = m_UCOM.fuGetCheckSendData(TempSend, true);

            return SendDataCheck;
        }//기기에서 측정데이터 받기 명령 fuGetReceiveDataCall().

        /// <summary>
        /// Command letter "D" followed by the ASCII ACK control character (value 6), which tells
        /// the device that the data arrived.
        /// </summary>
        public byte[] fuGetReceiveOK()
        {
            byte[] byteSendData = new byte[] { }; byte[] SendDataCheck = new byte[] { };

            byte[] TempSend = new byte[0]; string TempStr = string.Empty;

            TempSend = m_UCOM.fuCharArrToByteArr("D\u0006".ToCharArray());

            SendDataCheck = m_UCOM.fuGetCheckSendData(TempSend, true);

            return SendDataCheck;
        }//데이터 정상수신하였음을 기기에 전송 fuGetReceiveOK().

        /// <summary>
        /// Builds the "B" member frame. It holds the fixed-width text fields followed by the member
        /// name as image bytes, not as text. The fields are fixed-width only while values fit,
        /// because a custom numeric format pads with zeros but never truncates. Abdomen, lean mass,
        /// muscle and index are always sent as zeros.
        /// </summary>
        public byte[] fuGetSendMember(string MemberID, string MemberName, int MemberGender, int MemberAge, int nMemberManAge, int nMemberBirthYear, float MemberHeight, float MemberWeight)
        {//회원정보 전송 fuGetSendMember().

            byte[] byteSendData = new byte[0];
            byte[] SendDataCheck = new byte[0]; string TempStr = string.Empty;

            // The ID is padded with spaces to m_UCOM.gnu_SYS_Use_ID_Number characters, so the
            // fields after it start at a known offset.
            string SendID = m_UCOM.fuFormatSetLengthChar(MemberID, m_UCOM.gnu_SYS_Use_ID_Number, ' ', enm_Direction.Direction_RIGHT);
            string SendName = MemberName.Trim();

            string SendGender = string.Format("{0:0}", MemberGender); //성별(남 : 1, 여:2)
            string SendAge = string.Format("{0:00}", MemberAge); //측정일나이
            string SendManAge = string.Format("{0:00}", nMemberManAge); //만나이

            // Height and weight are sent in tenths. Example: 172.5 cm gives "1725", and a weight
            // of 65.3 gives "0653". The float is rounded by the format.
            string strMemberHeight = string.Format("{0:0000}", MemberHeight * 10); //신장(cm)
            string strMemberAbdomen = string.Format("{0:000000}", 0); //복부둘레
            string strMemberWeight = string.Format("{0:0000}", MemberWeight * 10); //체중(Kg)
            string strMemberLean = string.Format("{0:0000}", 0); //제지방
            string strMemberMuscle = string.Format("{0:0000}", 0); //근육량
            string strMemberIndex = string.Format("{0:00}", 0); //체지방

            // The member picture size comes from the fields nMemberFileWidth (4 digits) and
            // nMemberFileHeight (3 digits), not from the method's parameters.
            string strMemberPictureWidth = string.Format("{0:0000}", nMemberFileWidth); //사진폭
            string strMemberPictureHeight = string.Format("{0:000}", nMemberFileHeight); //사진높이

            // Gender "1" is kept, and any other value, including 0, is sent as "2".
            if (SendGender.Equals("1"))
            {
                SendGender = "1";
            }
            else
            {
                SendGender = "2";
            }

            // Layout: ID, gender (1 character), the nMemberManAge value (2 digits), the MemberAge
            // value (2 digits), then height (4 digits). The nMemberManAge value comes before
            // MemberAge.
            string strOneCommand = SendID + SendGender + SendManAge + SendAge + strMemberHeight; //ID ~ 신장

            // Second block, always 27 characters while values fit: 6 + 4 + 4 + 4 + 2 + 4 + 3.
            string strTwoCommand = strMemberAbdomen + strMemberWeight + strMemberLean + strMemberMuscle + strMemberIndex + strMemberPictureWidth + strMemberPictureHeight; //복부~사진높이

            byte[] TempSend = new byte[0];
            byte[] Temp1 = new byte[] { };
            byte[] Temp2 = new byte[] { };

            TempSend = m_UCOM.fuCharArrToByteArr("B".ToCharArray());

            Temp1 = m_UCOM.fuCharArrToByteArr(strOneCommand.ToCharArray());

            Temp2 = m_UCOM.fuCharArrToByteArr(strTwoCommand.ToCharArray());

            // The name is drawn into a bitmap from gsu_ImageBmpFullName and gsu_ImageHexFullName,
            // and that bitmap is sent as bytes. The device therefore gets the name as a picture,
            // not as text.
            byte[] TempSend2 = m_UCOM.Make_Name_Image_For_Send_Member(m_UCOM.gsu_ImageBmpFullName, m_UCOM.gsu_ImageHexFullName, SendName);

            // The joining order "B", block one, block two, name image sets the byte layout the
            // device parses.
            byteSendData = m_UCOM.fuByteArrAddByteArr(TempSend, Temp1, Temp2, TempSend2);

            SendDataCheck = m_UCOM.fuGetCheckSendData(byteSendData, true);

            return SendDataCheck;
        }//회원정보 전송 fuGetSendMember().
        /// <summary>
        /// Sends earlier measurements in one "E" frame. A null table or a table with no rows sends
        /// "E0". Otherwise the frame is "E", then the row count with no padding ("E12" for 12
        /// rows), then 38 characters per row. If any conversion throws, the error is logged and an
        /// empty array is returned.
        /// </summary>
        public byte[] GetSendMember_SendPreData(DataTable dtPreData)
        {
            String strPreData = string.Empty;
            byte[] byteSendData = new byte[0]; byte[] TempSend;
            try
            {
                //기기에 이전기록이 없는경우 "E0"
                if (!m_UCOM.fuIsAssigned(dtPreData))
                {
                    strPreData = "E0";
                    TempSend = m_UCOM.fuCharArrToByteArr(strPreData.ToCharArray());
                    byteSendData = m_UCOM.fuGetCheckSendData(TempSend, true);
                }
                else if (dtPreData.Rows.Count > 0)
                {//기기에 이전기록이 있는경우 "E + 횟수 + 기존데이터"
                    strPreData = "E";
                    strPreData += m_UCOM.CStr(dtPreData.Rows.Count);

                    for (int i = 0; i < dtPreData.Rows.Count; i++)
                    {
                        // Each value is scaled to tenths and zero-padded to 4 digits. Example:
                        // 23.4 gives "0234". Values of 1000.0 or more widen the field and shift
                        // every later field in the frame.
                        strPreData += string.Format("{0:0000}", m_UCOM.CSng(dtPreData.Rows[i]["pbf_rate"].ToString()) * 10);                //체지방
                        strPreData += string.Format("{0:0000}", m_UCOM.CSng(dtPreData.Rows[i]["muscle_quantity"].ToString()) * 10);        //근육량
                        strPreData += string.Format("{0:0000}", m_UCOM.CSng(dtPreData.Rows[i]["weight"].ToString()) * 10);                 //체중
                        // Edema is scaled by 1000 instead of 10, so 0.385 gives "0385".
                        strPreData += string.Format("{0:0000}", m_UCOM.CSng(dtPreData.Rows[i]["edema"].ToString()) * 1000);               //부종
                        strPreData += string.Format("{0:0000}", m_UCOM.CSng(dtPreData.Rows[i]["tbw_quantity"].ToString()) * 10);           //수분량
                        strPreData += string.Format("{0:0000}", m_UCOM.CSng(dtPreData.Rows[i]["bcm_in_water"].ToString()) * 10);           //세포내수분량
                        strPreData += string.Format("{0:0000}", m_UCOM.CSng(dtPreData.Rows[i]["bcm_out_water"].ToString()) * 10);          //세포외수분량
                        // received_date is converted twice, once for yyMMdd and once for HHmm,
                        // which gives a 10-character date and time stamp for each row.
                        strPreData += string.Format("{0:yyMMdd}", m_UCOM.CDate(dtPreData.Rows[i]["received_date"].ToString()));           //측정일자
                        strPreData += string.Format("{0:HHmm}", m_UCOM.CDate(dtPreData.Rows[i]["received_date"].ToString()));              //측정시간
                    }
                    TempSend = m_UCOM.fuCharArrToByteArr(strPreData.ToCharArray());
                    byteSendData = m_UCOM.fuGetCheckSendData(TempSend, true);
                }
                else
                {
                    strPreData = "E0";
                    TempSend = m_UCOM.fuCharArrToByteArr(strPreData.ToCharArray());
                    byteSendData = m_UCOM.fuGetCheckSendData(TempSend, true);
                }
            }
            catch (Exception ex)
            {
                // If an exception occurs, byteSendData is still its initial empty array, so
                // callers get a zero-length frame.
                m_UCOM.fuSaveLog("GetSendMember_SendPreData", ex);
            }

            return byteSendData;
        }//이전측정기록 전송 GetSendMember_SendPreData(DataTable dtPreData).
        public byte[] GetSendMember_SendPreData_kid(DataTable dtPreData)
        {
            return new byte[] { };
        }//소아용 이전측정기록 전송 GetSendMember_SendPreData_kid(DataTable dtPreData).
        

        /// <summary>
        /// Sends the logo as "PL", then width (4 digits) and height (3 digits), then the pixel
        /// bytes from the logo file. Example: a 200×64 logo gives header "PL0200064". The pixel
        /// reader is given width-1 and height-1 as its limits.
        /// </summary>
        public byte[] fuGetSendLogo()
        {
            byte[] byteSendData = new byte[] { };
            byte[] SendDataCheck = new byte[0]; byte[] TempSend = new byte[0];

            string TempStr = string.Empty;

            string Width = string.Format("{0:0000}", nLogoFileWidth);
            string Height = string.Format("{0:000}", nLogoFileHeight);

            byte[] Temp1 = m_UCOM.fuCharArrToByteArr("PL".ToCharArray());
            byte[] Temp2 = m_UCOM.fuCharArrToByteArr((Width + Height).ToCharArray());
            byte[] Temp3 = m_UCOM.Get_HEX_LogoBMP_File_Send_To_Machine(m_UCOM.gsu_ImageLogo1FullName, nLogoFileSize, nLogoFileWidth - 1, nLogoFileHeight - 1, byteOnePixelValue);

            // If no pixel data comes back, the result is an empty array, so no logo frame is sent
            // without an image.
            if (Temp3.Length != 0)
            {
                TempSend = m_UCOM.fuByteArrAddByteArr(Temp1, Temp2, Temp3);

                SendDataCheck = m_UCOM.fuGetCheckSendData(TempSend, true);
            }
            else
            {
                SendDataCheck = new byte[0];
            }
            return SendDataCheck;
        }//서브로고 기기송신 fuGetSendLogo.
        public byte[] fuGetSendLogoImg()
        {
            return new byte[] { };
        }//대로고 기기송신 fuGetSendLogoImg.
        public byte[] fuGetSendLogoOk()
        {
            return new byte[] { };
        }//로고 송신완료 fuGetSendLogoOk.

        public byte[] fuGetVersion()
        {
            return new byte[] { };
        }//Version 체크 fuGetVersion().
        public byte[] fuGetDeviceInit()
        {
            return new byte[] { };
        }//기기 초기화 fuGetDeviceInit().
        public byte[] fuGetDeviceSystemSet()
        {
            return new byte[] { };
        }//기기 SystemSet fuGetDeviceSystemSet().
        public byte[] fuGetDeviceDeleteData()
        {
            return new byte[] { };
        }//기기 기본정보 삭제 fuGetDeviceDeleteData().

        #endregion

        #region  기기 Data 수신 분석 함수
        /// <summary>
        /// Turns one reply into a status. It starts from the current m_UCOM.gn_SerialStatus, so any
        /// reply that matches no rule leaves the status unchanged. An empty array returns at once.
        /// A reply too short for the bytes it reads throws, and the catch logs the error and
        /// returns the starting status.
        /// </summary>
        public enm_Serial_Status fuReceive_Data_Analyze(byte[] byteRecData)
        {
            enm_Serial_Status g_StatusValue = m_UCOM.gn_SerialStatus; if (byteRecData.Length == 0) { return g_StatusValue; }

            try
            {
                // Byte 1 holds the command letter the device is answering, which is the same
                // letter each fu* builder put in front of its frame.
                string nCmd = ((char)byteRecData[1]).ToString();

                if (nCmd.Equals("I"))
                {
                    // A reply longer than the "I" frame this class sends marks a receive error. A
                    // reply of that length or shorter keeps the current status.
                    if (byteRecData.Length > fuGetSerialSendCheck().Length) { g_StatusValue = enm_Serial_Status.ReceiveError; }
                }
                else if (nCmd.Equals("Q"))
                {
                    

                    // For "Q", byte 2 is read as its raw value. 6 (ACK) sets
                    // _IsMachineCertification and License_Ok, and any other value clears it and
                    // gives License_Fail.
                    if (m_UCOM.CInt(byteRecData[2]) == 6)
                    {
                        _IsMachineCertification = true; g_StatusValue = enm_Serial_Status.License_Ok;
                    }
                    else
                    {
                        _IsMachineCertification = false; g_StatusValue = enm_Serial_Status.License_Fail;
                    }
                }
                else if (nCmd.Equals("A"))
                {
                    g_StatusValue = enm_Serial_Status.Other_Command_Error;
                    // For "A", byte 2 is read as a digit character ('1'-'7'), not as a raw value.
                    // A digit that is not listed keeps the Other_Command_Error set just above.
                    switch (m_UCOM.CInt((char)byteRecData[2]))
                    {
                        case 1: g_StatusValue = enm_Serial_Status.Use_Available; break;//기기가 사용가능한 상황
                        case 2: g_StatusValue = enm_Serial_Status.Test_or_Message_Mode; break;//기기가 이미 사용중이거나 기기가 팝업상태 일때
                        case 3: g_StatusValue = enm_Serial_Status.Device_License_Fail; break;//기기가 인증되지 않은 기기
                        case 4: g_StatusValue = enm_Serial_Status.Device_Error; break;//위 3가지가 아닌 다른 이유로 기기가 정상 상태가 아님
                        case 5: g_StatusValue = enm_Serial_Status.Get_Data_Call_OK; break;//기기에 데이터가 존재함
                        // Status '6' also reads byte 6: the digit '1' means UnBalanced, and any
                        // other value means the data call failed. The reply must therefore have at
                        // least 7 bytes.
                        case 6: if (m_UCOM.CInt((char)byteRecData[6]) == 1) { g_StatusValue = enm_Serial_Status.UnBalanced; } else { g_StatusValue = enm_Serial_Status.Get_Data_Call_Fail; } break;//측정 중 불균형
                        case 7: g_StatusValue = enm_Serial_Status.Calibration; break;//기기가 캘리브레이션 상태
                    }
                }
                else if (nCmd.Equals("B"))
                {
                    // ACK (6) confirms the member frame and NAK (21) gives the info-check error.
                    // Any other byte keeps the current status.
                    if (byteRecData[2] == 6) { g_StatusValue = enm_Serial_Status.Send_Member_Info_Ok; }
                    else if (byteRecData[2] == 21) { g_StatusValue = enm_Serial_Status.Other_Command_Error_InfoCheck; }//기기에 다른 에러가 있을때 이 에러 메시지 타오름.
                }
                else if (nCmd.Equals("E"))
                {
                    if (byteRecData[2] == 6) { g_StatusValue = enm_Serial_Status.Send_PreData_Ok; }
                    else if (byteRecData[2] == 21) { g_StatusValue = enm_Serial_Status.Other_Command_Error_InfoCheck; }//기기에 다른 에러가 있을때 이 에러 메시지 타오름.
                }
                else if (nCmd.Equals("P"))
                {
                    // An ACK to "P" becomes Success only when the current status is Send_Logo or
                    // Send_Logo_File_Control. So the sender must set one of those statuses before
                    // the reply arrives, or the ACK is ignored.
                    if (byteRecData[2] == 6)
                    {
                        if (g_StatusValue == enm_Serial_Status.Send_Logo)//로고인 경우.
                        {
                            g_StatusValue = enm_Serial_Status.Success;//로고 전송 완료 일때
                        }
                        else if (g_StatusValue == enm_Serial_Status.Send_Logo_File_Control)//회원사진인경우.
                        {
                            g_StatusValue = enm_Serial_Status.Success;
                        }
                    }
                }
                else if (nCmd.Equals("M"))
                {
                    // For "M", 'C' means the device is showing a message and 'E' means it has no
                    // data to give. A reply longer than 200 bytes shows a blocking message box but
                    // leaves the status unchanged, and so does any other reply.
                    if (((char)byteRecData[2]).ToString().Equals("C")) { g_StatusValue = enm_Serial_Status.Message_Mode; }
                    else if (((char)byteRecData[2]).ToString().Equals("E")) { g_StatusValue = enm_Serial_Status.Get_Data_Call_Fail; }
                    else if (byteRecData.Length > 200) { MessageBox.Show(m_LANG.GetMsgValue("MSGBOX", "difference_machine_name").Replace("|", "\r\n"), "CONTACT", MessageBoxButtons.OK, MessageBoxIcon.Error); }//데이터 길이가 200 이상인 경우는 다른 기기이므로 분리함.
                }
            }
            catch (Exception ex)
            {
                // Any parse error is logged and the starting status is returned.
                m_UCOM.fuSaveLog("Receive_Data_Analyze", ex);
            }


            return g_StatusValue;
        }//기기로 부터 수신받은 Data를 판단하는 함수 fuReceive_Data_Analyze().

        #endregion

    }
}
