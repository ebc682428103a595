/*
 * Builds the byte commands this device driver sends over the serial link, and supplies the fixed
 * positions used to draw its printed graphs and body-type tables. The graph getters each return a
 * new struct of hard-coded values, and GetGraphDivideData copies six of them into shared m_UCOM
 * fields for the drawing code to read. The measurement helpers cut fixed-position fields out of
 * device strings, and on any exception they return a fallback instead of throwing. The table
 * routines turn the first and last characters of a body-type code into x/y positions through
 * switch tables, then draw through m_UCOM. Each command builder puts an ASCII letter in front of
 * its payload, converts it to bytes and wraps it with m_UCOM.fuGetCheckSendData.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO.Ports;
using System.Diagnostics.CodeAnalysis;
using System.Security.Cryptography;

using CPLI_DEVICE;
using ZENNENIX;
using PRIRENOR;
using TALVITEC;

namespace CPLU_BCA_BC300_EN_1_0_00
{
    public partial class uBCA_BC300_EN_1_0_00 : iDEVICE
    {
        #region PRINT V1.3

        /// <summary>
        /// The page 2, 3 and 4 print hooks all report success at once and leave imgMain and the QR
        /// path untouched, so a caller only gets drawing from whatever page routines do more than
        /// this.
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

        #region 자유 설정 포멧
        //그래프 절대 비율
        public GRAPH_WIDTH_Info GetGRAPH_WIDTH_Info()
        {
            GRAPH_WIDTH_Info tempGRAPH_WIDTH_Info = new GRAPH_WIDTH_Info();

            tempGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH = 115f;
            // The three middle marks are a 48.6 base plus steps of 7, so LOW 48.6, STD 55.6 and
            // TOP 62.6 rise in order, with MIN 28.7 just above START_POINT 27.7 and TOTAL 115 the
            // largest value.
            tempGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH = 48.6f + 14f;
            tempGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH = 48.6f + 7f;
            tempGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH = 48.6f;
            tempGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH = 28.7f;
            tempGRAPH_WIDTH_Info.sngGRAPH_START_POINT = 27.7f;

            return tempGRAPH_WIDTH_Info;
        }

        //가슴둘레/엉덩이둘레의 비 VFA 그래프 절대 비율
        public GRAPH_WHR_VFA_WIDTH_Info GetGRAPH_WHR_VFA_WIDTH_Info()
        {
            // The values rise from START_POINT 27.7 through MIN 28.7, LOW 43.1, STD 58.4 and TOP
            // 69 to TOTAL 119, but the steps between the bands are unequal: 15.3 from LOW to STD
            // and 10.6 from STD to TOP.
            GRAPH_WHR_VFA_WIDTH_Info tempGRAPH_WIDTH_Info = new GRAPH_WHR_VFA_WIDTH_Info();

            tempGRAPH_WIDTH_Info.sngGRAPH_WHR_VFA_TOTAL_WIDTH = 119f;
            tempGRAPH_WIDTH_Info.sngGRAPH_WHR_VFA_TOP_WIDTH = 69f;
            tempGRAPH_WIDTH_Info.sngGRAPH_WHR_VFA_STD_WIDTH = 58.4f;
            tempGRAPH_WIDTH_Info.sngGRAPH_WHR_VFA_LOW_WIDTH = 43.1f;
            tempGRAPH_WIDTH_Info.sngGRAPH_WHR_VFA_MIN_WIDTH = 28.7f;
            tempGRAPH_WIDTH_Info.sngGRAPH_WHR_VFA_START_POINT = 27.7f;

            return tempGRAPH_WIDTH_Info;
        }

        public GRAPH_CONTROL_TARGET_Info GetGRAPH_CONTROL_TARGET_Info()
        {
            GRAPH_CONTROL_TARGET_Info tempGRAPH_CONTROL_TARGET_Info = new GRAPH_CONTROL_TARGET_Info();

            // LOW, STD and TOP sit evenly 9.5 apart (69.5, 79, 88.5), with START_POINT 51 one
            // below MIN 52 and TOTAL 107.4 at the top.
            tempGRAPH_CONTROL_TARGET_Info.sngGRAPH_CONTROL_TARGET_TOTAL_WIDTH = 107.4f;
            tempGRAPH_CONTROL_TARGET_Info.sngGRAPH_CONTROL_TARGET_TOP_WIDTH = 88.5f;
            tempGRAPH_CONTROL_TARGET_Info.sngGRAPH_CONTROL_TARGET_STD_WIDTH = 79f;
            tempGRAPH_CONTROL_TARGET_Info.sngGRAPH_CONTROL_TARGET_LOW_WIDTH = 69.5f;
            tempGRAPH_CONTROL_TARGET_Info.sngGRAPH_CONTROL_TARGET_MIN_WIDTH = 52f;
            tempGRAPH_CONTROL_TARGET_Info.sngGRAPH_CONTROL_TARGET_START_POINT = 51f;

            return tempGRAPH_CONTROL_TARGET_Info;
        }

        //그래프 절대 비율
        public GRAPH_WIDTH_Info GetKideGRAPH_WIDTH_Info()
        {
            GRAPH_WIDTH_Info tempGRAPH_WIDTH_Info = new GRAPH_WIDTH_Info();

            // Unlike GetGRAPH_WIDTH_Info, these values grow from TOTAL 110 up to START_POINT
            // 148.2, so drawing code that reads this struct cannot assume START_POINT is the
            // smallest field; the bands step by about 6.3 to 6.4 (122.8, 129.1, 135.5).
            tempGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH = 110f;
            tempGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH = 122.8f;
            tempGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH = 129.1f;
            tempGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH = 135.5f;
            tempGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH = 145.2f;
            tempGRAPH_WIDTH_Info.sngGRAPH_START_POINT = 148.2f;

            return tempGRAPH_WIDTH_Info;
        }

        // 구간분석 그래프 절대 비율
        public GRAPH_SEGMENTAL_ANALYSIS_Info GetGRAPH_SEGMENTAL_ANALYSIS_Info()
        {
            GRAPH_SEGMENTAL_ANALYSIS_Info tempGRAPH_SEGMENTAL_INFO = new GRAPH_SEGMENTAL_ANALYSIS_Info();

            // STD 46.95 lies exactly midway between LOW 40.5 and TOP 53.4, since 40.5 + 6.45 =
            // 46.95 and 46.95 + 6.45 = 53.4.
            tempGRAPH_SEGMENTAL_INFO.sngSEGMENTAL_ANALYSIS_GRAPH_TOTAL_WIDTH = 89f;
            tempGRAPH_SEGMENTAL_INFO.sngSEGMENTAL_ANALYSIS_GRAPH_TOP_WIDTH = 53.4f;
            tempGRAPH_SEGMENTAL_INFO.sngSEGMENTAL_ANALYSIS_GRAPH_STD_WIDTH = 46.95f;
            tempGRAPH_SEGMENTAL_INFO.sngSEGMENTAL_ANALYSIS_GRAPH_LOW_WIDTH = 40.5f;
            tempGRAPH_SEGMENTAL_INFO.sngSEGMENTAL_ANALYSIS_GRAPH_MIN_WIDTH = 28.7f;
            tempGRAPH_SEGMENTAL_INFO.sngSEGMENTAL_ANALYSIS_GRAPH_START_POINT = 27.7f;

            return tempGRAPH_SEGMENTAL_INFO;
        }

        // 구간분석 우회전체 최대 그래프 절대 비율
        public GRAPH_SEGMENTAL_ANALYSIS_MAX_PERCENT_Info GetGRAPH_SEGMENTAL_ANALYSIS_MAX_PERCENT_Info()
        {
            GRAPH_SEGMENTAL_ANALYSIS_MAX_PERCENT_Info tempGRAPH_SEGMENTAL_MAX_PERCENT_INFO = new GRAPH_SEGMENTAL_ANALYSIS_MAX_PERCENT_Info();

            // STD is 100, with LOW and TOP 10 either side of it and MIN 60 and MAX 150 as the
            // outer limits; this struct has no start point field to set.
            tempGRAPH_SEGMENTAL_MAX_PERCENT_INFO.sngSEGMENTAL_ANALYSIS_MAX_PERCENT_GRAPH_MAX_WIDTH = 150f;
            tempGRAPH_SEGMENTAL_MAX_PERCENT_INFO.sngSEGMENTAL_ANALYSIS_MAX_PERCENT_GRAPH_TOP_WIDTH = 110f;
            tempGRAPH_SEGMENTAL_MAX_PERCENT_INFO.sngSEGMENTAL_ANALYSIS_MAX_PERCENT_GRAPH_STD_WIDTH = 100f;
            tempGRAPH_SEGMENTAL_MAX_PERCENT_INFO.sngSEGMENTAL_ANALYSIS_MAX_PERCENT_GRAPH_LOW_WIDTH = 90f;
            tempGRAPH_SEGMENTAL_MAX_PERCENT_INFO.sngSEGMENTAL_ANALYSIS_MAX_PERCENT_GRAPH_MIN_WIDTH = 60f;

            return tempGRAPH_SEGMENTAL_MAX_PERCENT_INFO;
        }

        // VFA 예측 Hit수 그래프 절대 비율
        public GRAPH_VFA_PRECICTION_Info GetGRAPH_VFA_PRECICTION_Info()
        {
            GRAPH_VFA_PRECICTION_Info tempGRAPH_VFA_PRECICTION_INFO = new GRAPH_VFA_PRECICTION_Info();

            // STD 162.25 is midway between LOW 151.5 and TOP 173, since both are 10.75 away, while
            // MIN 138.6 and MAX 185.1 bound the scale.
            tempGRAPH_VFA_PRECICTION_INFO.sngGRAPH_VFA_PRECICTION_MAX = 185.1f;
            tempGRAPH_VFA_PRECICTION_INFO.sngGRAPH_VFA_PRECICTION_TOP = 173f;
            tempGRAPH_VFA_PRECICTION_INFO.sngGRAPH_VFA_PRECICTION_STD = 162.25f;
            tempGRAPH_VFA_PRECICTION_INFO.sngGRAPH_VFA_PRECICTION_LOW = 151.5f;
            tempGRAPH_VFA_PRECICTION_INFO.sngGRAPH_VFA_PRECICTION_MIN = 138.6f;

            return tempGRAPH_VFA_PRECICTION_INFO;
        }

        public GRAPH_WIDTH_Info GetGRAPH_KIDE_WIDTH_Info()
        {
            GRAPH_WIDTH_Info tempGRAPH_WIDTH_Info = new GRAPH_WIDTH_Info();

            // The shape matches GetGRAPH_WIDTH_Info, with START_POINT 120.5 one below MIN 121.5
            // and TOTAL 190.5 the largest, but the steps are 8.2 from LOW to STD and 7.5 from STD
            // to TOP.
            tempGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH = 190.5f;
            tempGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH = 160f;
            tempGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH = 152.5f;
            tempGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH = 144.3f;
            tempGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH = 121.5f;
            tempGRAPH_WIDTH_Info.sngGRAPH_START_POINT = 120.5f;

            return tempGRAPH_WIDTH_Info;
        }

        // 막대 Graph 멤버 변수 설정
        public void GetGraphDivideData(bool bTempKiko_Kids_State)
        {
            // 우회전체 그래프 
            m_UCOM.typeGRAPH_WIDTH_Info = GetGRAPH_WIDTH_Info();
            //가슴둘레/엉덩이둘레의 비 / VFA의 예측
            m_UCOM.typeGRAPH_WHR_VFA_WIDTH_Info = GetGRAPH_WHR_VFA_WIDTH_Info();
            // Each call replaces the shared m_UCOM graph settings with newly built structs, so the
            // drawing code must read them only after this has run; the two Kide getters are not
            // among those assigned here.
            m_UCOM.typeGRAPH_CONTROL_TARGET_Info = GetGRAPH_CONTROL_TARGET_Info();
            // 구간분석 그래프
            m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info = GetGRAPH_SEGMENTAL_ANALYSIS_Info();
            // 구간분석의 양팔 몸통 양다리 우회체중 퍼센트 최대치
            m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_MAX_PERCENT_Info = GetGRAPH_SEGMENTAL_ANALYSIS_MAX_PERCENT_Info();
            // VFA 예측의 Hit수 그래프
            m_UCOM.typeGRAPH_VFA_PRECICTION_Info = GetGRAPH_VFA_PRECICTION_Info();
        }
        #endregion

        #region 측정 관련 함수

        /// <summary>
        /// Turns a device date field into text in the configured date format. It takes the first
        /// six characters as a two-digit year, month and day, and it returns "" when the string is
        /// too short or the date is invalid.
        /// </summary>
        public string GetMeasureDate(string sValue)
        {
            DateTime TempDatetime;
            string sTempResult = string.Empty;

            try
            {
                // The century comes from the current year's first two digits, so a two-digit
                // device year always lands in the century of the PC clock.
                string sTemp = DateTime.Now.ToString("yyyy").Substring(0, 2);

                sTempResult = sTemp + sValue.Substring(0, 2) + "-" + sValue.Substring(2, 2) + "-" + sValue.Substring(4, 2);
                TempDatetime = DateTime.Parse(sTempResult);

                // The separators are replaced after formatting, so the result uses dashes even
                // when gs_DATETIME_DATE_FORMAT produces dots or colons.
                sTempResult = TempDatetime.ToString(m_UCOM.gs_DATETIME_DATE_FORMAT, CultureInfo.InvariantCulture).Replace(".", "-").Replace(":", "-");
            }
            catch
            {
                sTempResult = "";
            }

            return sTempResult;
        }

        public string GetMeasureTime(string sDateValue, string sTimeValue)
        {
            string sTempResult = string.Empty;

            try
            {
                // Hour and minute are read from characters 6–7 and 8–9 of the date field, and the
                // seconds are always "00". For example, characters 6–9 of "1430" give "14:30:00".
                // A date field shorter than 10 characters throws, and the method then returns "".
                sTempResult = sDateValue.Substring(6, 2) + ":" + sDateValue.Substring(8, 2) + ":" + "00";
            }
            catch
            {
                sTempResult = "";
            }

            return sTempResult;
        }

        public string GetMode(string sValue)
        {
            string sTempResult = string.Empty;

            try
            {
                // Only the second character decides the mode. If m_UCOM.CInt of it is 1 the result
                // is "1", and any other value gives "0". A string shorter than two characters
                // throws, and the catch also gives "0".
                sTempResult = sValue.Substring(1, 1);

                if (m_UCOM.CInt(sTempResult) == 1)
                {
                    sTempResult = "1";  // 스포츠 모드 (4.10에서 스포츠 미선택시라도 스포츠결과가 포함되도록...)
                }
                else
                {
                    sTempResult = "0";  // 일반 모드
                }
            }
            catch
            {
                sTempResult = "0";
            }

            return sTempResult;
        }

        private string GetAbdominalLevelPercent(string sValue)
        {
            string sTempResult = string.Empty;

            try
            {
                // The level is scaled by 5 to get a percentage, so "7" becomes "35"; any exception
                // gives "".
                sTempResult = m_UCOM.CStr(m_UCOM.CInt(sValue) * 5);
            }
            catch
            {
                sTempResult = "";
            }

            return sTempResult;
        }
        #endregion

        #region 그래프와 표 출력
        /// <summary>
        /// Draws one mark per code string. The first character chooses the column: digits 0–9, with
        /// ':' or ';' both meaning 10. The last character chooses the row. The loop ends the whole
        /// method at the first null or empty entry, so entries after it are never drawn.
        /// </summary>
        private void Print_Measure_Body_Type_Judge_Table(Graphics drawGraph, Brush drawBrush, string[] arsData, int nBujong_judge)
        {
            string sTempData = string.Empty;

            float sngx = 0;
            float sngy = 0;

            int nIndex1 = 0;
            int nIndex2 = 0;

            for (int i = 0; i < arsData.Length; i++)
            {
                sTempData = arsData[i];

                if (!m_UCOM.fuIsAssigned(sTempData) || (sTempData.Equals(string.Empty)))
                {
                    return;
                }

                // ':' is the ASCII character after '9', so a column value of ten arrives as ':';
                // both ':' and ';' are mapped to column 10.
                if ((sTempData.Substring(0, 1).Equals(":")) | (sTempData.Substring(0, 1).Equals(";")))
                {
                    nIndex1 = 10;
                }
                else
                {
                    nIndex1 = m_UCOM.CInt(sTempData.Substring(0, 1));
                }

                // For a one-character string the first and last characters are the same, so that
                // one character sets both the column and the row.
                nIndex2 = m_UCOM.CInt(sTempData.Substring(sTempData.Length - 1, 1));

                // Columns 0–2 sit at 132, 138 and 143.5. Columns 3–7 are spaced 3.875 apart, from
                // 153 to 168.5. Columns 8–10 are spaced 5.75 apart, from 178 to 189.5. Any other
                // index falls back to column 0's position. For example, "37" gives x = 153.
                switch (nIndex1)
                {
                    case 0:
                        sngx = 132;
                        break;
                    case 1:
                        sngx = 138;
                        break;
                    case 2:
                        sngx = 143.5f;
                        break;
                    case 3:
                        sngx = 153;
                        break;
                    case 4:
                        sngx = 156.875f;
                        break;
                    case 5:
                        sngx = 160.75f;
                        break;
                    case 6:
                        sngx = 164.625f;
                        break;
                    case 7:
                        sngx = 168.5f;
                        break;
                    case 8:
                        sngx = 178;
                        break;
                    case 9:
                        sngx = 183.75f;
                        break;
                    case 10:
                        sngx = 189.5f;
                        break;
                    default:
                        sngx = 132;
                        break;

                }

                // Higher row digits are drawn higher up: rows 9 down to 4 are spaced 2.9 apart,
                // from 47.5 to 62, and rows 3 to 0 use wider gaps, down to 98.7. Any other value
                // falls back to 88, which matches no row. For example, "37" gives y = 53.3.
                switch (nIndex2)
                {
                    case 9:
                        sngy = 47.5f;
                        break;
                    case 8:
                        sngy = 50.4f;
                        break;
                    case 7:
                        sngy = 53.3f;
                        break;
                    case 6:
                        sngy = 56.2f;
                        break;
                    case 5:
                        sngy = 59.1f;
                        break;
                    case 4:
                        sngy = 62f;
                        break;
                    case 3:
                        sngy = 70.3f;
                        break;
                    case 2:
                        sngy = 79.3f;
                        break;
                    case 1:
                        sngy = 89.7f;
                        break;
                    case 0:
                        sngy = 98.7f;
                        break;
                    default:
                        sngy = 88f;
                        break;
                }

                SizeF TempSizeF = new SizeF(2f, 2f);

                // Only the first entry is drawn with fuDrawCircle and a true flag; every later
                // entry goes through fuDrawPoint with false, so the first result stands apart from
                // the ones after it.
                if (i == 0)
                {
                    m_UCOM.fuDrawCircle(drawGraph, drawBrush, TempSizeF, new PointF(sngx, sngy), true);
                }
                else
                {
                    m_UCOM.fuDrawPoint(drawGraph, drawBrush, TempSizeF, new PointF(sngx, sngy), false);
                }

            }
        }

        /// <summary>
        /// Maps a single body-type code onto a 3×3 chart and prints the matching comment. The first
        /// character picks one of three columns and the last character picks one of three rows. The
        /// same pair also picks a message key from the INI_KIKO_COMMENT section of m_LANG.
        /// </summary>
        private void Print_Measure_Body_Type_Judge_Kiko_Table(Graphics drawGraph, Brush drawBrush, string sData, int nBujong_judge)
        {
            float[] sngPointX = new float[12];
            float[] sngPointY1 = new float[11];
            float[] sngPointY2 = new float[11];

            float sngx, sngY;

            Font tmpFont = new Font(m_UCOM.gs_FontName, 6f);

            int nTempIndex1, nTempIndex2;

            string sTempMessage = string.Empty;


            // An empty code draws nothing at all, neither the point nor the comment text.
            if (sData.Equals(string.Empty))
            {
                return;
            }

            if ((sData.Substring(0, 1).Equals(":")) | (sData.Substring(0, 1).Equals(";")))
            {
                nTempIndex1 = 10;
            }
            else
            {
                nTempIndex1 = m_UCOM.CInt(sData.Substring(0, 1));
            }

            nTempIndex2 = m_UCOM.CInt(sData.Substring(sData.Length - 1, 1));

            // The eleven column indices fall into three bands: 0–2 map to x = 125, 3–7 to 141, and
            // 8–10 to 156. Anything else is drawn in the first band.
            switch (nTempIndex1)
            {
                case 0:
                case 1:
                case 2:
                    sngx = 125f;
                    break;
                case 3:
                case 4:
                case 5:
                case 6:
                case 7:
                    sngx = 141f;
                    break;
                case 8:
                case 9:
                case 10:
                    sngx = 156f;
                    break;
                default:
                    sngx = 125f;
                    break;

            }

            // A row and column band together select both y and the message. For example, "52"
            // gives column 5, so x = 141, and row 2, so y = 126 and the key is strKikoBodyType5.
            switch (nTempIndex2)
            {
                case 0:
                case 1:
                    sngY = 139f;

                    switch (nTempIndex1)
                    {
                        case 0:
                        case 1:
                        case 2:
                            sTempMessage = m_LANG.GetMsgValue("INI_KIKO_COMMENT", "strKikoBodyType1");
                            break;
                        case 3:
                        case 4:
                        case 5:
                        case 6:
                        case 7:
                            sTempMessage = m_LANG.GetMsgValue("INI_KIKO_COMMENT", "strKikoBodyType2");
                            break;
                        case 8:
                        case 9:
                        case 10:
                            sTempMessage = m_LANG.GetMsgValue("INI_KIKO_COMMENT", "strKikoBodyType3");
                            break;
                    }
                    break;
                case 2:
                case 3:
                    sngY = 126f;

                    switch (nTempIndex1)
                    {
                        case 0:
                        case 1:
                        case 2:
                            sTempMessage = m_LANG.GetMsgValue("INI_KIKO_COMMENT", "strKikoBodyType4");
                            break;
                        case 3:
                        case 4:
                        case 5:
                        case 6:
                        case 7:
                            sTempMessage = m_LANG.GetMsgValue("INI_KIKO_COMMENT", "strKikoBodyType5");
                            break;
                        case 8:
                        case 9:
                        case 10:
                            sTempMessage = m_LANG.GetMsgValue("INI_KIKO_COMMENT", "strKikoBodyType6");
                            break;
                    }
                    break;
                case 4:
                    sngY = 113.5f;

                    switch (nTempIndex1)
                    {
                        case 0:
                        case 1:
                        case 2:
                            sTempMessage = m_LANG.GetMsgValue("INI_KIKO_COMMENT", "strKikoBodyType7");
                            break;
                        case 3:
                        case 4:
                        case 5:
                        case 6:
                        case 7:
                            sTempMessage = m_LANG.GetMsgValue("INI_KIKO_COMMENT", "strKikoBodyType8");
                            break;
                        case 8:
                        case 9:
                        case 10:
                            sTempMessage = m_LANG.GetMsgValue("INI_KIKO_COMMENT", "strKikoBodyType9");
                            break;
                    }
                    break;
                // Rows 5–9 use the same y and the same keys as row 4, except that the middle
                // column uses "strKikoBodyType8-1" in place of "strKikoBodyType8".
                case 5:
                case 6:
                case 7:
                case 8:
                case 9:
                    sngY = 113.5f;

                    switch (nTempIndex1)
                    {
                        case 0:
                        case 1:
                        case 2:
                            sTempMessage = m_LANG.GetMsgValue("INI_KIKO_COMMENT", "strKikoBodyType7");
                            break;
                        case 3:
                        case 4:
                        case 5:
                        case 6:
                        case 7:
                            sTempMessage = m_LANG.GetMsgValue("INI_KIKO_COMMENT", "strKikoBodyType8-1");
                            break;
                        case 8:
                        case 9:
                        case 10:
                            sTempMessage = m_LANG.GetMsgValue("INI_KIKO_COMMENT", "strKikoBodyType9");
                            break;
                    }
                    break;
                // A row outside 0–9 is drawn at y = 139, and sTempMessage stays empty. The same
                // happens to the message in any row whose column index falls outside 0–10, so the
                // text call below then gets an empty string.
                default:
                    sngY = 139f;
                    break;
            }


            SizeF TempSizeF = new SizeF(2f, 2f);

            m_UCOM.fuDrawPoint(drawGraph, drawBrush, TempSizeF, new PointF(sngx, sngY), true);

            // The comment text always goes to the same spot at (171, 114), in the 6-point font,
            // within an area width of 24, whichever cell was marked.
            m_UCOM.fuDrawTxtData_Area(drawGraph, new PointF(171f, 114f), tmpFont, (SolidBrush)drawBrush, sTempMessage, 24f);
        }

        //체형 Point 조절
        private void Picture_Print_Measure_Body_Type_Judge_Table(int intTempFatType, float sngBodyTypeWidth, float sngBodyTypeHeight, float sngBodyTypeGridGap, ref float sngTempBodyTypeImageX, ref float sngTempBodyTypeImageY)
        {
            // The chart is three cells across and three down, separated by two gaps, so one cell
            // is (size − 2 × gap) / 3. For example, a width of 100 with a gap of 5 gives cells 30
            // wide, and each cell step is 35.
            float sngGridUnitWidth = (sngBodyTypeWidth - (sngBodyTypeGridGap * 2f)) / 3f;
            float sngGridUnitHeight = (sngBodyTypeHeight - (sngBodyTypeGridGap * 2f)) / 3f;

            // For types 1–9 the column is (type − 1) / 3 and the row step is 2 − (type − 1) % 3.
            // Any other type leaves both ref values as the caller passed them, and half a cell is
            // still added below. For example, type 5 gives x = 35 and y = 35 with the sizes above.
            if (intTempFatType > 0)
            {
                if (intTempFatType == 1)
                {
                    sngTempBodyTypeImageX = (sngGridUnitWidth + sngBodyTypeGridGap) * 0f;
                    sngTempBodyTypeImageY = (sngGridUnitHeight + sngBodyTypeGridGap) * 2f;
                }
                else if (intTempFatType == 2)
                {
                    sngTempBodyTypeImageX = (sngGridUnitWidth + sngBodyTypeGridGap) * 0f;
                    sngTempBodyTypeImageY = (sngGridUnitHeight + sngBodyTypeGridGap) * 1f;
                }
                else if (intTempFatType == 3)
                {
                    sngTempBodyTypeImageX = (sngGridUnitWidth + sngBodyTypeGridGap) * 0f;
                    sngTempBodyTypeImageY = (sngGridUnitHeight + sngBodyTypeGridGap) * 0f;
                }
                else if (intTempFatType == 4)
                {
                    sngTempBodyTypeImageX = (sngGridUnitWidth + sngBodyTypeGridGap) * 1f;
                    sngTempBodyTypeImageY = (sngGridUnitHeight + sngBodyTypeGridGap) * 2f;
                }
                else if (intTempFatType == 5)
                {
                    sngTempBodyTypeImageX = (sngGridUnitWidth + sngBodyTypeGridGap) * 1f;
                    sngTempBodyTypeImageY = (sngGridUnitHeight + sngBodyTypeGridGap) * 1f;
                }
                else if (intTempFatType == 6)
                {
                    sngTempBodyTypeImageX = (sngGridUnitWidth + sngBodyTypeGridGap) * 1f;
                    sngTempBodyTypeImageY = (sngGridUnitHeight + sngBodyTypeGridGap) * 0f;
                }
                else if (intTempFatType == 7)
                {
                    sngTempBodyTypeImageX = (sngGridUnitWidth + sngBodyTypeGridGap) * 2f;
                    sngTempBodyTypeImageY = (sngGridUnitHeight + sngBodyTypeGridGap) * 2f;
                }
                else if (intTempFatType == 8)
                {
                    sngTempBodyTypeImageX = (sngGridUnitWidth + sngBodyTypeGridGap) * 2f;
                    sngTempBodyTypeImageY = (sngGridUnitHeight + sngBodyTypeGridGap) * 1f;
                }
                else if (intTempFatType == 9)
                {
                    sngTempBodyTypeImageX = (sngGridUnitWidth + sngBodyTypeGridGap) * 2f;
                    sngTempBodyTypeImageY = (sngGridUnitHeight + sngBodyTypeGridGap) * 0f;
                }
            }

            // The values move from a cell's corner to its centre, so type 5 ends at x = 50 and y =
            // 50. The sign flip that follows then makes that y −50.
            sngTempBodyTypeImageX = sngTempBodyTypeImageX + (sngGridUnitWidth / 2);
            sngTempBodyTypeImageY = sngTempBodyTypeImageY + (sngGridUnitHeight / 2);

            //이미지 Y는 기존 표 Y좌표계와 순서가 반대임 Ex) 기존 체형 판정 표는 상 0 중 1 하 2 순이지만 이미지는 순서가 반대이다.
            sngTempBodyTypeImageY = sngTempBodyTypeImageY * -1;
        }
        #endregion

        #region byte[]를 리턴 하는 부분들
        //체성분검사, VFA검사
        public byte[] fuGetSerialSendCheck()
        {
            byte[] tempByte = new byte[] { };
            // The command "I" is a single letter with no payload. Like every command built here,
            // it goes through fuGetCheckSendData with true before it is sent.
            byte[] sendByte = m_UCOM.fuCharArrToByteArr("I".ToCharArray());

            return m_UCOM.fuGetCheckSendData(sendByte, true);
        }

        public byte[] fuGetKeyCheck(string sEncLicense)
        {

            byte[] tempByte = new byte[] { };

            string sTempData = string.Empty;
            string sTempLicenseNum = string.Empty;

            string[] TempLicens;

            // The license is decrypted with m_UCOM.DESDecrypt and split on '-'. Only the first
            // segment is used, and it becomes the payload after "Q". For example, a decrypted
            // "1234-ABC" is sent as "Q1234".
            TempLicens = m_UCOM.DESDecrypt(sEncLicense, "XXXXXXXX").Split('-');

            if (TempLicens.Length > 0)
            {
                if (!TempLicens[0].Equals(string.Empty))
                {
                    sTempLicenseNum = TempLicens[0];

                    sTempData = "Q" + sTempLicenseNum;

                    byte[] sendByte = m_UCOM.fuCharArrToByteArr(sTempData.ToCharArray());

                    tempByte = m_UCOM.fuGetCheckSendData(sendByte, true);
                }
            }

            // When the first segment is empty this stays the empty array, so there is no key-check
            // frame for the caller to send.
            return tempByte;
        }

        public byte[] fuGetLoopStatusCheck()
        {
            byte[] tempByte = new byte[] { };

            // The loop status query is the single letter "A", framed the same way as the other
            // commands.
            return m_UCOM.fuGetCheckSendData(m_UCOM.fuCharArrToByteArr("A".ToCharArray()), true);
        }

        public byte[] fuGetStatusCall()
        {
            string sTempData = string.Empty;
            // The PC's current local time is sent as twelve digits (yyMMddHHmmss) after "T", which
            // makes a 13-character command before framing.
            sTempData = string.Format("{0:yyMMddHHmmss}", DateTime.Now); ;


            sTempData = "T" + sTempData;

            byte[] tempByte = m_UCOM.fuCharArrToByteArr(sTempData.ToCharArray());

            tempByte = m_UCOM.fuGetCheckSendData(tempByte, true);

            return tempByte;
        }

        public byte[] fuGetReceiveDataCall()
        {
            byte[] tempByte = new byte[] { };

            // The single letter "M" asks the device for its data.
            return m_UCOM.fuGetCheckSendData(m_UCOM.fuCharArrToByteArr("M".ToCharArray()), true);
        }

        //데이터 받았다는 ACK보내는 것
        public byte[] fuGetReceiveOK()
        {
            byte[] tempByte = new byte[] { };

            // The acknowledgement is "D" followed by the ASCII ACK control character 0x06.
            return m_UCOM.fuGetCheckSendData(m_UCOM.fuCharArrToByteArr(("D" + (char)0x6).ToCharArray()), true);
        }

        //회원정보 보내기
        public byte[] fuGetSendMember(string MemberID, string MemberName, int MemberGender, int MemberAge, int nMemberManAge, int nMemberBirthYear, float MemberHeight, float MemberWeight)
        {
            byte[] tempByte = new byte[] { };
            byte[] resultbyte = new byte[] { };

            // The ID is brought to gnu_SYS_Use_ID_Number characters with spaces through
            // fuFormatSetLengthChar, so the fields after it sit at fixed offsets for that setting.
            string sMemberID = m_UCOM.fuFormatSetLengthChar(MemberID, m_UCOM.gnu_SYS_Use_ID_Number, ' ', enm_Direction.eRight);
            // The name is only trimmed here; it is not sent as text, but drawn into image bytes
            // further down.
            string sMemberName = MemberName.Trim();
            string sMemberGender = string.Format("{0:0}", MemberGender);

            // "{0:00}" pads to two digits, but an age of 100 or more formats as three digits,
            // which makes TempFirst one character longer.
            string sMemberAge = string.Format("{0:00}", MemberAge);

            string sMemberManAge = string.Format("{0:00}", nMemberManAge);

            string sMemberHeight = string.Empty;

            // Mode 0 sends the height times ten as four digits, so 172.5 becomes "1725". Otherwise
            // the value is split into a whole-twelves digit and three digits for the remainder
            // times ten, so 62 becomes "5" + "020" = "5020".
            if (m_UCOM.gnu_SYS_UnitMode == 0)
            {
                sMemberHeight = string.Format("{0:0000}", MemberHeight * 10);
            }
            else
            {
                int nHeightUnit = m_UCOM.CInt(MemberHeight / 12);       // 인치
                float sngHeightMod = MemberHeight - (nHeightUnit * 12);
                sMemberHeight = string.Format("{0:0}", nHeightUnit) + string.Format("{0:000}", sngHeightMod * 10);
            }

            string MemberPreviousDate = string.Empty;
            string MemberPreviousWeight = string.Empty;
            string MemberPreviousFatQuantity = string.Empty;
            string MemberPreviousMuscleQuantity = string.Empty;
            string MemberPreviousSport = string.Empty;
            string MemberFileWidth = string.Empty;
            string MemberFileHeight = string.Empty;

            int nMemberPreviousDataCount = 0;

            // Previous results come from the shared m_UCOM.dtPrevData, and only its first row is
            // used.
            if (m_UCOM.fuIsAssigned(m_UCOM.dtPrevData))
            {
                nMemberPreviousDataCount = m_UCOM.dtPrevData.Rows.Count;
            }

            if (nMemberPreviousDataCount > 0)
            {
                // The weight and both quantities are scaled by ten into four digits, and the sport
                // field is always "00". The file width and height come from the class fields in
                // both branches.
                MemberPreviousDate = string.Format("{0:yyMMdd}", m_UCOM.CDate(m_UCOM.dtPrevData.Rows[0]["received_date"].ToString()));
                MemberPreviousWeight = string.Format("{0:0000}", m_UCOM.CSng(m_UCOM.dtPrevData.Rows[0]["weight"].ToString()) * 10);
                MemberPreviousFatQuantity = string.Format("{0:0000}", m_UCOM.CSng(m_UCOM.dtPrevData.Rows[0]["mbf_quantity"].ToString()) * 10);
                MemberPreviousMuscleQuantity = string.Format("{0:0000}", m_UCOM.CSng(m_UCOM.dtPrevData.Rows[0]["muscle_quantity"].ToString()) * 10);
                MemberPreviousSport = string.Format("{0:00}", 0);
                MemberFileWidth = string.Format("{0:0000}", nMemberFileWidth);
                MemberFileHeight = string.Format("{0:000}", nMemberFileHeight);
            }
            else
            {
                // With no previous row, each field is zero-filled to the same width (6+4+4+4+2+4+3
                // = 27 characters), so the frame keeps the same layout.
                MemberPreviousDate = string.Format("{0:000000}", 0);
                MemberPreviousWeight = string.Format("{0:0000}", 0);
                MemberPreviousFatQuantity = string.Format("{0:0000}", 0);
                MemberPreviousMuscleQuantity = string.Format("{0:0000}", 0);
                MemberPreviousSport = string.Format("{0:00}", 0);
                MemberFileWidth = string.Format("{0:0000}", nMemberFileWidth);
                MemberFileHeight = string.Format("{0:000}", nMemberFileHeight);
            }



            // Only a formatted "1" stays "1"; any other gender value, such as 0, is sent as "2".
            if (sMemberGender.Equals("1"))
            {
                sMemberGender = "1";
            }
            else
            {
                sMemberGender = "2";
            }

            // The field order is ID, gender (1), the nMemberManAge value (2), age (2) and height
            // (4), so nMemberManAge goes before MemberAge.
            string TempFirst = (sMemberID + sMemberGender + sMemberManAge + sMemberAge + sMemberHeight);
            string TempLast = (MemberPreviousDate + MemberPreviousWeight + MemberPreviousFatQuantity + MemberPreviousMuscleQuantity + MemberPreviousSport
                                + MemberFileWidth + MemberFileHeight);


            byte[] ta = new byte[36];
            byte[] tb = new byte[15];
            byte[] tc = new byte[52];

            ta = m_UCOM.fuCharArrToByteArr("B".ToCharArray());

            tb = m_UCOM.fuCharArrToByteArr(TempFirst.ToCharArray());

            tc = m_UCOM.fuCharArrToByteArr(TempLast.ToCharArray());

            // The trimmed name is turned into image bytes by Make_Name_Image_For_Send_Member,
            // using the configured BMP and hex file paths.
            byte[] NameByte = m_UCOM.Make_Name_Image_For_Send_Member(m_UCOM.gsu_ImageBmpFullName, m_UCOM.gsu_ImageHexFullName, sMemberName);

            // The frame is "B" + TempFirst + TempLast + the name bytes, joined in that order and
            // then wrapped by fuGetCheckSendData.
            tempByte = m_UCOM.fuByteArrAddByteArr(ta, tb, tc, NameByte);

            return m_UCOM.fuGetCheckSendData(tempByte, true);
        }

        //이전 검사 기록 보내기
        public byte[] GetSendMember_SendPreData(DataTable dtPreData)
        {
            // Sends up to the table's full row count of earlier results as one "E" frame. A null
            // table or one with no rows sends "E0". If building throws, the error is logged and an
            // empty array is returned.
            string TempData = string.Empty;
            byte[] Resultbyte = new byte[] { };

            try
            {

                if (!m_UCOM.fuIsAssigned(dtPreData))
                {
                    TempData = "E0";

                    byte[] ta = m_UCOM.fuCharArrToByteArr(TempData.ToCharArray());

                    Resultbyte = m_UCOM.fuGetCheckSendData(ta, true);
                    return Resultbyte;
                }

                if (dtPreData.Rows.Count > 0)
                {
                    TempData = "E";

                    // The row count is written with no padding, so ten or more rows take two
                    // digits right after "E".
                    TempData = TempData + m_UCOM.CStr(dtPreData.Rows.Count);

                    for (int i = 0; i < dtPreData.Rows.Count; i++)
                    {
                        // Each row adds eight four-digit scaled values, then yyMMdd and HHmm, so
                        // each row is 42 characters.
                        TempData = TempData + string.Format("{0:0000}", m_UCOM.CSng(dtPreData.Rows[i]["pbf_rate"].ToString()) * 10);                                  // 체지방률
                        TempData = TempData + string.Format("{0:0000}", m_UCOM.CSng(dtPreData.Rows[i]["muscle_quantity"].ToString()) * 10);                          // 근육량
                        TempData = TempData + string.Format("{0:0000}", m_UCOM.CSng(dtPreData.Rows[i]["weight"].ToString()) * 10);                                  // 체중
                        // Edema is scaled by 1000, not 10, so three decimals survive; for example,
                        // 0.385 becomes "0385".
                        TempData = TempData + string.Format("{0:0000}", m_UCOM.CSng(dtPreData.Rows[i]["edema"].ToString()) * 1000);                                  // 부종율
                        TempData = TempData + string.Format("{0:0000}", m_UCOM.CSng(dtPreData.Rows[i]["bone_slim"].ToString()) * 10);
                        TempData = TempData + string.Format("{0:0000}", m_UCOM.CSng(dtPreData.Rows[i]["mbf_quantity"].ToString()) * 10);
                        TempData = TempData + string.Format("{0:0000}", m_UCOM.CSng(dtPreData.Rows[i]["bmi"].ToString()) * 10);                   // BMI
                        // The WHR value is scaled by 100, so 0.92 is sent as "0092".
                        TempData = TempData + string.Format("{0:0000}", (m_UCOM.CSng(dtPreData.Rows[i]["whr_rate"].ToString()) * 100));
                        TempData = TempData + string.Format("{0:yyMMdd}", m_UCOM.CDate(dtPreData.Rows[i]["received_date"].ToString()));                          // 기록일 년월일
                        TempData = TempData + string.Format("{0:HHmm}", m_UCOM.CDate(dtPreData.Rows[i]["received_date"].ToString()));                            // 기록일 시간
                    }


                    byte[] ta = m_UCOM.fuCharArrToByteArr(TempData.ToCharArray());

                    Resultbyte = m_UCOM.fuGetCheckSendData(ta, true);
                    return Resultbyte;
                }


                TempData = "E0";

                byte[] tb = m_UCOM.fuCharArrToByteArr(TempData.ToCharArray());

                Resultbyte = m_UCOM.fuGetCheckSendData(tb, true);
                return Resultbyte;
            }
            catch (Exception ex)
            {
                m_UCOM.fuSaveLog("GetSendMember_SendPreData", ex);
            }

            return Resultbyte;
        }

        //Kid 이전 검사 기록 보내기
        public byte[] GetSendMember_SendPreData_kid(DataTable dtPreData)
        {
            // Works like GetSendMember_SendPreData but with "C" as the command letter and a
            // different row layout. A null table or one with no rows sends "C0", and an exception
            // is logged and gives an empty array.
            string sTempData = string.Empty;

            byte[] tempByte = new byte[] { };

            try
            {
                if (!m_UCOM.fuIsAssigned(dtPreData))
                {
                    sTempData = "C0";
                    tempByte = m_UCOM.fuCharArrToByteArr(sTempData.ToCharArray());

                    return m_UCOM.fuGetCheckSendData(tempByte, true);
                }

                if (dtPreData.Rows.Count > 0)
                {
                    sTempData = "C";

                    sTempData = sTempData + m_UCOM.CStr(dtPreData.Rows.Count);

                    for (int i = 0; i < dtPreData.Rows.Count; i++)
                    {
                        // Each row is height ×10 (4 digits), weight ×10 (4), yyyyMMdd (8), HHmmss
                        // (6), the two kiko values (3 each) and a fixed "0000", which makes 32
                        // characters per row.
                        sTempData = sTempData + string.Format("{0:0000}", m_UCOM.CSng(dtPreData.Rows[i]["height"].ToString()) * 10);                                     // 신장
                        sTempData = sTempData + string.Format("{0:0000}", m_UCOM.CSng(dtPreData.Rows[i]["weight"].ToString()) * 10);                                     // 체중
                        sTempData = sTempData + string.Format("{0:yyyyMMdd}", m_UCOM.CDate(dtPreData.Rows[i]["received_date"].ToString()));                           // 기록일 년월일
                        sTempData = sTempData + string.Format("{0:HHmmss}", m_UCOM.CDate(dtPreData.Rows[i]["received_date"].ToString()));                               // 기록일 시간
                        // The kiko values are not scaled, only rounded to three digits, so 12.6
                        // becomes "013".
                        sTempData = sTempData + string.Format("{0:000}", m_UCOM.CSng(dtPreData.Rows[i]["height_for_kiko"].ToString()));
                        sTempData = sTempData + string.Format("{0:000}", m_UCOM.CSng(dtPreData.Rows[i]["weight_for_kiko"].ToString()));
                        sTempData = sTempData + "0000";
                    }

                    tempByte = m_UCOM.fuCharArrToByteArr(sTempData.ToCharArray());

                    return m_UCOM.fuGetCheckSendData(tempByte, true);
                }

                sTempData = "C0";
                tempByte = m_UCOM.fuCharArrToByteArr(sTempData.ToCharArray());

                return m_UCOM.fuGetCheckSendData(tempByte, true);
            }
            catch (Exception ex)
            {
                m_UCOM.fuSaveLog("GetSendMember_SendPreData_kid", ex);
            }

            return new byte[] { };
        }

        //로고 보내기
        public byte[] fuGetSendLogo()
        {
            byte[] tempByte = new byte[] { };

            byte[] TLogoByte = new byte[] { };

            // The header is "PL" followed by a four-digit width and a three-digit height, taken
            // from the class fields.
            string TempLogoWidth = string.Format("{0:0000}", nLogoFileWidth);
            string TempLogoHeight = string.Format("{0:000}", nLogoFileHeight);

            byte[] ts1 = m_UCOM.fuCharArrToByteArr("PL".ToCharArray());

            byte[] ts2 = m_UCOM.fuCharArrToByteArr((TempLogoWidth + TempLogoHeight).ToCharArray());

            // The bitmap is given the width and height minus one, along with nLogoFileSize and
            // byteOnePixelValue.
            tempByte = m_UCOM.Get_HEX_LogoBMP_File_Send_To_Machine(m_UCOM.gsu_ImageLogo1FullName, nLogoFileSize, nLogoFileWidth - 1, nLogoFileHeight - 1, byteOnePixelValue);

            // If no bitmap bytes come back, the method returns an unframed empty array, so there
            // is nothing to send.
            if (tempByte.Length > 0)
            {
                TLogoByte = m_UCOM.fuByteArrAddByteArr(ts1, ts2, tempByte);

                return m_UCOM.fuGetCheckSendData(TLogoByte, true);
            }
            else
            {
                TLogoByte = new byte[] { };

                return TLogoByte;
            }
        }

        //로고 이미지 보내기
        public byte[] fuGetSendLogoImg()
        {
            // Returns a new empty array, just as the version, initialize, system-set and
            // delete-data builders below do; the logo bitmap itself is already appended by
            // fuGetSendLogo.
            byte[] TLogoByte = new byte[] { };

            return TLogoByte;
        }

        //로고 이미지 보내기 끝
        public byte[] fuGetSendLogoOk()
        {
            // Returns a new empty array, so there is no end-of-logo frame to send.
            byte[] TLogoByte = new byte[] { };

            return TLogoByte;
        }

        //버젼 요청
        public byte[] fuGetVersion()
        {
            byte[] tempByte = new byte[] { };

            return tempByte;
        }

        //장비 초기화
        public byte[] fuGetDeviceInit()
        {
            byte[] tempByte = new byte[] { };

            return tempByte;
        }

        //장비 입력값 셋팅
        public byte[] fuGetDeviceSystemSet()
        {
            byte[] tempByte = new byte[] { };

            return tempByte;
        }

        //장비 DATA 초기화
        public byte[] fuGetDeviceDeleteData()
        {
            byte[] tempByte = new byte[] { };

            return tempByte;
        }
        #endregion
    }
}
