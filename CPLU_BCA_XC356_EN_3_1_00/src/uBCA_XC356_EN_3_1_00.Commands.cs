/*
 * Supplies one device model's print-layout constants, parsing helpers, report-drawing routines and
 * serial command frames. The graph-width getters return fixed values, and GetGraphDivideData
 * copies six of them into the shared m_UCOM object. Measurement strings are cut into date, time
 * and mode text. The body-type routines map index characters to page coordinates and draw points
 * and comment text onto a Graphics. The command builders join an ASCII command letter with
 * fixed-width numeric text, convert it with fuCharArrToByteArr, and pass it to fuGetCheckSendData
 * with true. Several builders return an empty array instead.
 */
using System;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO.Ports;
using System.Windows.Forms;

using PRIRENOR;
using ZENNENIX;

using TALVITEC;

using CPLI_DEVICE;

namespace CPLU_BCA_XC356_EN_3_1_00
{
    public partial class uBCA_XC356_EN_3_1_00 : iDEVICE
    {
        /// <summary>
        /// Returns true without reading bIsReal or strTempQRFilePath and without assigning imgMain,
        /// so the caller's image reference comes back unchanged.
        /// </summary>
        public bool GetPrintInterfaceData_Page3(bool bIsReal, ref Image imgMain, string strTempQRFilePath)
        {
            bool result = true;
            return result;
        }

        /// <summary>
        /// Same behaviour as the page 3 variant: the result is always true and imgMain is left as
        /// passed in.
        /// </summary>
        public bool GetPrintInterfaceData_Page4(bool bIsReal, ref Image imgMain, string strTempQRFilePath)
        {
            bool result = true;
            return result;
        }

        #region [ 프린터 그래프 크기 ]

        /// <summary>
        /// 비만도 그래프 크기 옵션
        /// </summary>
        /// <returns></returns>
        public GRAPH_WIDTH_Info GetGRAPH_WIDTH_Info()
        {
            // Widths fall from TOTAL through TOP, STD and LOW to MIN, and START_POINT sits 1.0
            // below MIN (34.4 and 33.4). Keep that order if any value is changed, since the graph
            // band edges are built from these numbers.
            GRAPH_WIDTH_Info typeReturn = new GRAPH_WIDTH_Info()
            {
                sngGRAPH_TOTAL_WIDTH = 117.7f
                ,
                sngGRAPH_TOP_WIDTH = 81.2f
                ,
                sngGRAPH_STD_WIDTH = 71.7f
                ,
                sngGRAPH_LOW_WIDTH = 62.2f
                ,
                sngGRAPH_MIN_WIDTH = 34.4f
                ,
                sngGRAPH_START_POINT = 33.4f
            };

            return typeReturn;
        }

        /// <summary>
        /// 미수분 및 세포외수분 수분균형 그래프 크기 옵션
        /// </summary>
        /// <returns></returns>
        public GRAPH_WHR_VFA_WIDTH_Info GetGRAPH_WHR_VFA_WIDTH_Info()
        {
            // Same descending pattern as the main obesity set, with START_POINT again 1.0 below
            // MIN (34.3 and 33.3). The totals differ slightly from GetGRAPH_WIDTH_Info.
            GRAPH_WHR_VFA_WIDTH_Info typeReturn = new GRAPH_WHR_VFA_WIDTH_Info()
            {
                sngGRAPH_WHR_VFA_TOTAL_WIDTH = 119.8f
                ,
                sngGRAPH_WHR_VFA_TOP_WIDTH = 80.4f
                ,
                sngGRAPH_WHR_VFA_STD_WIDTH = 69.9f
                ,
                sngGRAPH_WHR_VFA_LOW_WIDTH = 51.8f
                ,
                sngGRAPH_WHR_VFA_MIN_WIDTH = 34.3f
                ,
                sngGRAPH_WHR_VFA_START_POINT = 33.3f
            };

            return typeReturn;
        }

        /// <summary>
        /// 체중조절 시 목표체중 및 근육량 적절 범위 그래프 크기 옵션
        /// </summary>
        /// <returns></returns>
        public GRAPH_CONTROL_TARGET_Info GetGRAPH_CONTROL_TARGET_Info()
        {
            // Descending widths from 107.4 down to a MIN of 52. START_POINT is 51, one below MIN,
            // matching the pattern of the other sets.
            GRAPH_CONTROL_TARGET_Info typeReturn = new GRAPH_CONTROL_TARGET_Info()
            {
                sngGRAPH_CONTROL_TARGET_TOTAL_WIDTH = 107.4f
                ,
                sngGRAPH_CONTROL_TARGET_TOP_WIDTH = 88.5f
                ,
                sngGRAPH_CONTROL_TARGET_STD_WIDTH = 79f
                ,
                sngGRAPH_CONTROL_TARGET_LOW_WIDTH = 69.5f
                ,
                sngGRAPH_CONTROL_TARGET_MIN_WIDTH = 52f
                ,
                sngGRAPH_CONTROL_TARGET_START_POINT = 51f
            };

            return typeReturn;
        }

        /// <summary>
        /// 아동비만도 및 신장표준편차(%) 그래프 크기 옵션
        /// </summary>
        /// <returns></returns>
        public GRAPH_WIDTH_Info GetKideGRAPH_WIDTH_Info()
        {
            // The values run the other way from the adult set. TOTAL is the smallest at 110.0 and
            // the values rise through TOP, STD and LOW to MIN at 145.2, and START_POINT at 148.2
            // lies 3.0 beyond MIN.
            GRAPH_WIDTH_Info typeReturn = new GRAPH_WIDTH_Info()
            {
                sngGRAPH_TOTAL_WIDTH = 110.0f
                ,
                sngGRAPH_TOP_WIDTH = 122.8f
                ,
                sngGRAPH_STD_WIDTH = 129.1f
                ,
                sngGRAPH_LOW_WIDTH = 135.5f
                ,
                sngGRAPH_MIN_WIDTH = 145.2f
                ,
                sngGRAPH_START_POINT = 148.2f
            };

            return typeReturn;
        }

        /// <summary>
        /// 부위별 근육 및 체지방 분석 그래프 크기 옵션
        /// </summary>
        /// <returns></returns>
        public GRAPH_SEGMENTAL_ANALYSIS_Info GetGRAPH_SEGMENTAL_ANALYSIS_Info()
        {
            // Descending widths from 120 to MIN 34.3, with START_POINT 33.3, the same lower edge
            // as the water-balance set.
            GRAPH_SEGMENTAL_ANALYSIS_Info typeReturn = new GRAPH_SEGMENTAL_ANALYSIS_Info()
            {
                sngSEGMENTAL_ANALYSIS_GRAPH_TOTAL_WIDTH = 120f
                ,
                sngSEGMENTAL_ANALYSIS_GRAPH_TOP_WIDTH = 96.6f
                ,
                sngSEGMENTAL_ANALYSIS_GRAPH_STD_WIDTH = 81f
                ,
                sngSEGMENTAL_ANALYSIS_GRAPH_LOW_WIDTH = 65.4f
                ,
                sngSEGMENTAL_ANALYSIS_GRAPH_MIN_WIDTH = 34.3f
                ,
                sngSEGMENTAL_ANALYSIS_GRAPH_START_POINT = 33.3f
            };

            return typeReturn;
        }

        /// <summary>
        /// 부위별 근육 및 체지방 분석(% 기준 상위값) 그래프 크기 옵션
        /// </summary>
        /// <returns></returns>
        public GRAPH_SEGMENTAL_ANALYSIS_MAX_PERCENT_Info GetGRAPH_SEGMENTAL_ANALYSIS_MAX_PERCENT_Info()
        {
            // Holds percentage thresholds, not widths: 150, 110, 100, 90 and 60, from MAX down to
            // MIN. This set has no START_POINT field.
            GRAPH_SEGMENTAL_ANALYSIS_MAX_PERCENT_Info typeReturn = new GRAPH_SEGMENTAL_ANALYSIS_MAX_PERCENT_Info()
            {
                sngSEGMENTAL_ANALYSIS_MAX_PERCENT_GRAPH_MAX_WIDTH = 150.0f  // 상
                ,
                sngSEGMENTAL_ANALYSIS_MAX_PERCENT_GRAPH_TOP_WIDTH = 110.0f  // 과
                ,
                sngSEGMENTAL_ANALYSIS_MAX_PERCENT_GRAPH_STD_WIDTH = 100.0f  // 표
                ,
                sngSEGMENTAL_ANALYSIS_MAX_PERCENT_GRAPH_LOW_WIDTH = 90.0f
                ,
                sngSEGMENTAL_ANALYSIS_MAX_PERCENT_GRAPH_MIN_WIDTH = 60.0f   // 하
            };

            return typeReturn;
        }

        /// <summary>
        /// VFA 3년 예측회원 Kg 기준 증감량 비교표 그래프 크기 옵션
        /// </summary>
        /// <returns></returns>
        public GRAPH_VFA_PRECICTION_Info GetGRAPH_VFA_PRECICTION_Info()
        {
            // Five descending limits from 115.0 down to 82.0. The fields carry no TOTAL or
            // START_POINT.
            GRAPH_VFA_PRECICTION_Info typeReturn = new GRAPH_VFA_PRECICTION_Info()
            {
                sngGRAPH_VFA_PRECICTION_MAX = 115.0f
                ,
                sngGRAPH_VFA_PRECICTION_TOP = 109.5f
                ,
                sngGRAPH_VFA_PRECICTION_STD = 99.4f
                ,
                sngGRAPH_VFA_PRECICTION_LOW = 89.5f
                ,
                sngGRAPH_VFA_PRECICTION_MIN = 82.0f
            };

            return typeReturn;
        }

        /// <summary>
        /// [키10] 가로 비만도 그래프 크기 옵션
        /// </summary>
        /// <returns></returns>
        public GRAPH_WIDTH_Info GetGRAPH_KIDE_WIDTH_Info()
        {
            // A wider descending set, 190.5 down to MIN 121.5, with START_POINT 120.5, one below
            // MIN as in the adult set.
            GRAPH_WIDTH_Info typeReturn = new GRAPH_WIDTH_Info()
            {
                sngGRAPH_TOTAL_WIDTH = 190.5f
                ,
                sngGRAPH_TOP_WIDTH = 160.0f
                ,
                sngGRAPH_STD_WIDTH = 152.5f
                ,
                sngGRAPH_LOW_WIDTH = 144.3f
                ,
                sngGRAPH_MIN_WIDTH = 121.5f
                ,
                sngGRAPH_START_POINT = 120.5f
            };


            return typeReturn;
        }

        #endregion

        #region [ Device 교정 ]

        /// <summary>
        /// Device에 따른 Print Graph Width 변경 함수
        /// </summary>
        /// <param name="bTempKiko_Kids_State"></param>
        public void GetGraphDivideData(bool bTempKiko_Kids_State)
        {
            // Each call replaces all six m_UCOM graph settings with new instances from the getters
            // above, so any values a caller changed in those fields are overwritten. The bool
            // argument does not alter which sets are assigned.
            m_UCOM.typeGRAPH_WIDTH_Info = GetGRAPH_WIDTH_Info();
            m_UCOM.typeGRAPH_WHR_VFA_WIDTH_Info = GetGRAPH_WHR_VFA_WIDTH_Info();
            m_UCOM.typeGRAPH_CONTROL_TARGET_Info = GetGRAPH_CONTROL_TARGET_Info();
            m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info = GetGRAPH_SEGMENTAL_ANALYSIS_Info();
            m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_MAX_PERCENT_Info = GetGRAPH_SEGMENTAL_ANALYSIS_MAX_PERCENT_Info();
            m_UCOM.typeGRAPH_VFA_PRECICTION_Info = GetGRAPH_VFA_PRECICTION_Info();
        }

        /// <summary>
        /// 체성분 날짜 파싱 함수
        /// </summary>
        /// <param name="sValue"></param>
        /// <returns></returns>
        public string GetMeasureDate(string sValue)
        {
            string result = string.Empty;
            try
            {

                // Needs at least six leading characters. Characters 0-1 become the year after a
                // literal "20", and 2-3 and 4-5 become month and day, giving yyyy-MM-dd text. A
                // shorter or null string throws and ends in the catch.
                result = @"20" + sValue.Substring(0, 2) + "-" + sValue.Substring(2, 2) + "-" + sValue.Substring(4, 2);
                // The invariant culture parses the ISO-style text the same way whatever the
                // machine's regional settings are.
                DateTime dtDay = DateTime.Parse(result, System.Globalization.CultureInfo.InvariantCulture);
                // The parsed date is re-rendered with the application-wide
                // gs_DATETIME_DATE_FORMAT, so the output layout follows that setting, not the
                // device's.
                result = string.Format("{0:" + m_UCOM.gs_DATETIME_DATE_FORMAT + "}", dtDay);
            }
            catch
            {
                // Any failure, whether a short input, a non-numeric part or an impossible month or
                // day, yields an empty string, not an exception.
                result = "";
            }

            return result;
        }
        /// <summary>
        /// 체성분 시간 파싱 함수
        /// </summary>
        /// <param name="sDateValue"></param>
        /// <param name="sTimeValue"></param>
        /// <returns></returns>
        public string GetMeasureTime(string sDateValue, string sTimeValue)
        {
            string result = string.Empty;
            try
            {
                // The hour comes from characters 6-7 and the minutes from 8-9 of the date string,
                // and seconds are fixed at "00". A string shorter than ten characters throws and
                // returns "".
                result = sDateValue.Substring(6, 2) + ":" + sDateValue.Substring(8, 2) + ":00";
            }
            catch
            {
                result = "";
            }

            return result;
        }
        /// <summary>
        /// 체성분 측정 모드 파싱 함수
        /// </summary>
        /// <param name="sValue"></param>
        /// <returns></returns>
        public string GetMode(string sValue)
        {
            string result = string.Empty;
            try
            {
                // Only the second character is read. If CInt turns it into 1 the mode is "1", and
                // every other value gives "0".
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
                // A string shorter than two characters also yields "0", so callers always get "0"
                // or "1".
                result = "0";
            }

            return result;
        }

        /// <summary>
        /// 복부지수 %값으로 변경(원래값은 0~20), Lang에서 %만 처리하므로 %값으로 변경해줌
        /// </summary>
        /// <param name="sValue"></param>
        /// <returns></returns>
        private string GetAbdominalLevelPercent(string sValue)
        {
            string result = string.Empty;
            try
            {
                // Scales the 0-20 level to percent by multiplying by 5. For example, level 7 gives
                // "35" and level 20 gives "100". A conversion failure returns "".
                result = m_UCOM.CStr(m_UCOM.CInt(sValue) * 5);   //0~20레벨값  => 0~100%
            }
            catch
            {
                result = "";
            }

            return result;
        }
        /// <summary>
        /// 정상인 체형 범위 표 찍기
        /// </summary>
        /// <param name="drawGraph"></param>
        /// <param name="drawBrush"></param>
        /// <param name="arsData"></param>
        /// <param name="nBujong_judge"></param>
        private void Print_Measure_Body_Type_Judge_Table(Graphics drawGraph, Brush drawBrush, string[] arsData, int nBujong_judge)
        {
            string sData;

            float nNumB;
            float nNumC;
            float nNumD;
            float nNumE;
            int nIndex1;
            int nIndex2;

            // Each array entry plots one point. The loop stops at the first unassigned or empty
            // entry, so later entries are skipped even if they hold data.
            for (int i = 0; i < arsData.Length; i++)
            {
                sData = arsData[i];
                if (!m_UCOM.fuIsAssigned(sData) || sData.Equals(string.Empty))
                {
                    return;
                }
                // ':' and ';' are the two ASCII characters after '9', so they act as an extended
                // digit; both map to index 10, the rightmost column.
                if (sData.Substring(0, 1).Equals(":") || sData.Substring(0, 1).Equals(";"))
                {
                    nIndex1 = 10;
                }
                else
                {
                    nIndex1 = m_UCOM.CInt(sData.Substring(0, 1));
                }
                // The last character of the entry selects the vertical position, independent of
                // the entry's length.
                nIndex2 = m_UCOM.CInt(sData.Substring(sData.Length - 1, 1));

                // Maps the first index to an x coordinate. Steps are uneven, for example 143.5 at
                // index 2 jumps to 153 at index 3. Index values outside the listed cases use 132,
                // the same as index 0.
                switch (nIndex1)
                {
                    case 0:
                        nNumD = 132;
                        break;
                    case 1:
                        nNumD = 138;
                        break;
                    case 2:
                        nNumD = 143.5f;
                        break;
                    case 3:
                        nNumD = 153;
                        break;
                    case 4:
                        nNumD = 156.875f;
                        break;
                    case 5:
                        nNumD = 160.75f;
                        break;
                    case 6:
                        nNumD = 164.625f;
                        break;
                    case 7:
                        nNumD = 168.5f;
                        break;
                    case 8:
                        nNumD = 178f;
                        break;
                    case 9:
                        nNumD = 183.75f;
                        break;
                    case 10:
                        nNumD = 189.5f;
                        break;
                    default:
                        nNumD = 132f;
                        break;
                }
                // Higher digits give smaller y values, so index 9 is drawn highest at 47.5 and
                // index 0 lowest at 98.7. An unlisted index falls to 88. For example, entry
                // "3...7" is drawn at (153, 53.3).
                switch (nIndex2)
                {
                    case 9:
                        nNumE = 47.5f;
                        break;
                    case 8:
                        nNumE = 50.4f;
                        break;
                    case 7:
                        nNumE = 53.3f;
                        break;
                    case 6:
                        nNumE = 56.2f;
                        break;
                    case 5:
                        nNumE = 59.1f;
                        break;
                    case 4:
                        nNumE = 62;
                        break;
                    case 3:
                        nNumE = 70.3f;
                        break;
                    case 2:
                        nNumE = 79.3f;
                        break;
                    case 1:
                        nNumE = 89.7f;
                        break;
                    case 0:
                        nNumE = 98.7f;
                        break;
                    default:
                        nNumE = 88f;
                        break;
                }

                nNumB = nNumD;
                nNumC = nNumE;
                // The size is 2 x 2 units. The int casts leave the values unchanged.
                SizeF m_szPoint = new SizeF((int)(2.0f), (int)(2.0f));


                // Only the first entry is drawn with fuDrawCircle; each later entry uses
                // fuDrawPoint, with the last argument false instead of true.
                if (i == 0)
                {
                    m_UCOM.fuDrawCircle(drawGraph, drawBrush, m_szPoint, new PointF(nNumB, nNumC), true);
                }
                else
                {
                    m_UCOM.fuDrawPoint(drawGraph, drawBrush, m_szPoint, new PointF(nNumB, nNumC), false);
                }
            }

        }
        /// <summary>
        /// 표준형 체형 범위 표 찍기
        /// </summary>
        /// <param name="drawGraph"></param>
        /// <param name="drawBrush"></param>
        /// <param name="sData"></param>
        /// <param name="nBujong_judge"></param>
        private void Print_Measure_Body_Type_Judge_Kiko_Table(Graphics drawGraph, Brush drawBrush, string sData, int nBujong_judge)
        {
            float[] arryTempB = new float[12] { 77.21f, 89.73f, 102.24f, 114.76f, 127.27f, 139.79f, 152.3f, 164.82f, 177.33f, 189.9f, 202.4f, 214.92f };
            float[] arryTempC = new float[11] { 190.73f, 171.8f, 152.88f, 133.95f, 115.03f, 96.1f, 77.18f, 58.25f, 39.33f, 20.4f, 12.5f };
            float[] arryTempE = new float[11] { 190.73f, 171.8f, 152.88f, 133.95f, 115.03f, 96.1f, 77.18f, 58.25f, 39.33f, 20.4f, 1.48f };

            float nNumB = 0;
            float nNumC = 0;
            Font m_DataFont = new Font(m_UCOM.gs_FontName, 6.0f);

            int nIndex1; //0~10까지 나옴                                                     
            int nIndex2; //0~11까지 나옴
            string sComment = string.Empty;

            // An empty string returns before drawing anything. A null string would throw at
            // Equals, because there is no assigned check here.
            if (sData.Equals(string.Empty))
            {
                return;
            }
            // As in the table routine, ':' and ';' count as index 10.
            if (sData.Substring(0, 1).Equals(":") || sData.Substring(0, 1).Equals(";"))
            {
                nIndex1 = 10;
            }
            else
            {
                nIndex1 = m_UCOM.CInt(sData.Substring(0, 1));
            }

            nIndex2 = m_UCOM.CInt(sData.Substring(sData.Length - 1, 1));

            // The eleven first-index values fall into three columns: 0-2 at x 125, 3-7 at x 141
            // and 8-10 at x 156. Any other value uses the first column.
            switch (nIndex1)
            {
                case 0:
                case 1:
                case 2:
                    nNumB = 125.0f;
                    break;
                case 3:
                case 4:
                case 5:
                case 6:
                case 7:
                    nNumB = 141.0f;
                    break;
                case 8:
                case 9:
                case 10:
                    nNumB = 156.0f;
                    break;
                default:
                    nNumB = 125.0f;
                    break;
            }

            // The last-character index picks one of three rows: 0-1 at y 139, 2-3 at y 126 and 4-9
            // at y 113.5. The same grouping of the first index then picks a language key under
            // INI_KIKO_COMMENT. For example, "5...3" plots at (141, 126) with key
            // strKikoBodyType5.
            switch (nIndex2)
            {
                // 상체-하체비율 10% 이하
                case 0:
                case 1:
                    nNumC = 139.0f;

                    // If nIndex1 falls outside 0-10, no case matches and sComment stays empty, so
                    // the point is drawn with no text.
                    switch (nIndex1)
                    {
                        case 0:
                        case 1:
                        case 2:     // 커다란 리본 형태
                            sComment = m_LANG.GetMsgValue("INI_KIKO_COMMENT", "strKikoBodyType1");
                            break;
                        case 3:
                        case 4:
                        case 5:
                        case 6:
                        case 7:     // 중간 크기의 날달걀 형태
                            sComment = m_LANG.GetMsgValue("INI_KIKO_COMMENT", "strKikoBodyType2");
                            break;
                        case 8:
                        case 9:
                        case 10:    // 배가 산처럼 튀어나온 형태
                            sComment = m_LANG.GetMsgValue("INI_KIKO_COMMENT", "strKikoBodyType3");
                            break;
                    }
                    break;

                // 상체-하체비율 10~20% 미만
                case 2:
                case 3:
                    nNumC = 126.0f;

                    switch (nIndex1)
                    {
                        case 0:
                        case 1:
                        case 2:     // 작고 가는 납작한 달걀형태
                            sComment = m_LANG.GetMsgValue("INI_KIKO_COMMENT", "strKikoBodyType4");
                            break;
                        case 3:
                        case 4:
                        case 5:
                        case 6:
                        case 7:     // 날달걀 형태
                            sComment = m_LANG.GetMsgValue("INI_KIKO_COMMENT", "strKikoBodyType5");
                            break;
                        case 8:
                        case 9:
                        case 10:    // sugar-loaf 형
                            sComment = m_LANG.GetMsgValue("INI_KIKO_COMMENT", "strKikoBodyType6");
                            break;
                    }
                    break;

                // 상체-하체비율 20~ 'A'형 
                case 4:
                    nNumC = 113.5f;

                    switch (nIndex1)
                    {
                        case 0:
                        case 1:
                        case 2:     // 수박형
                            sComment = m_LANG.GetMsgValue("INI_KIKO_COMMENT", "strKikoBodyType7");
                            break;
                        case 3:
                        case 4:
                        case 5:
                        case 6:
                        case 7:     // 조롱박형
                            sComment = m_LANG.GetMsgValue("INI_KIKO_COMMENT", "strKikoBodyType8");
                            break;
                        case 8:
                        case 9:
                        case 10:    // 배가 산처럼 튀어나온 형태
                            sComment = m_LANG.GetMsgValue("INI_KIKO_COMMENT", "strKikoBodyType9");
                            break;
                    }
                    break;

                // 상체-하체비율 20~ 'B'형 
                case 5:
                case 6:
                case 7:
                case 8:
                case 9:
                    // Shares the y position and two of the keys with index 4. The middle column
                    // uses "strKikoBodyType8-1" here instead of "strKikoBodyType8".
                    nNumC = 113.5f;

                    switch (nIndex1)
                    {
                        case 0:
                        case 1:
                        case 2:     // 수박형
                            sComment = m_LANG.GetMsgValue("INI_KIKO_COMMENT", "strKikoBodyType7");
                            break;
                        case 3:
                        case 4:
                        case 5:
                        case 6:
                        case 7:     // 조롱박형
                            sComment = m_LANG.GetMsgValue("INI_KIKO_COMMENT", "strKikoBodyType8-1");
                            break;
                        case 8:
                        case 9:
                        case 10:    // 배가 산처럼 튀어나온 형태
                            sComment = m_LANG.GetMsgValue("INI_KIKO_COMMENT", "strKikoBodyType9");
                            break;
                    }
                    break;

                // An unlisted last index draws at y 139 and leaves sComment empty.
                default:
                    nNumC = 139.0f;
                    break;
            }

            SizeF m_szPoint = new SizeF((int)(2.0f), (int)(2.0f));
            // The point is drawn with true as the final argument, unlike the later points in the
            // table routine.
            m_UCOM.fuDrawPoint(drawGraph, drawBrush, m_szPoint, new PointF(nNumB, nNumC), true);
            // The comment text is placed at a fixed spot (171, 114) with a 24-unit width and a
            // 6-point font. drawBrush must be a SolidBrush, or the cast throws
            // InvalidCastException.
            m_UCOM.fuDrawTxtData_Area(drawGraph, new PointF(171.0f, 114.0f), m_DataFont, (SolidBrush)drawBrush, sComment, 24.0f);

        }
        private void Picture_Print_Measure_Body_Type_Judge_Table(int intTempFatType, float sngBodyTypeWidth, float sngBodyTypeHeight, float sngBodyTypeGridGap, ref float sngTempBodyTypeImageX, ref float sngTempBodyTypeImageY)
        {
            // Splits the area into a 3 x 3 grid with two gaps per axis. For example, a width of 90
            // with a gap of 3 gives cells (90 - 6) / 3 = 28 wide.
            float sngTempGridWidth = (sngBodyTypeWidth - (sngBodyTypeGridGap * 2)) / 3;
            float sngTempGridHeight = (sngBodyTypeHeight - (sngBodyTypeGridGap * 2)) / 3;

            // Types 1-3 fill column 0, types 4-6 column 1 and types 7-9 column 2. Within each
            // column, rows go from 2 to 0 as the type rises. A type above 9 matches no branch, so
            // the incoming ref values are kept and only offset below.
            if (intTempFatType > 0)
            {
                if (intTempFatType == 1)
                {
                    sngTempBodyTypeImageX = ((sngTempGridWidth + sngBodyTypeGridGap) * 0);
                    sngTempBodyTypeImageY = ((sngTempGridHeight + sngBodyTypeGridGap) * 2);
                }
                else if (intTempFatType == 2)
                {
                    sngTempBodyTypeImageX = ((sngTempGridWidth + sngBodyTypeGridGap) * 0);
                    sngTempBodyTypeImageY = ((sngTempGridHeight + sngBodyTypeGridGap) * 1);
                }
                else if (intTempFatType == 3)
                {
                    sngTempBodyTypeImageX = ((sngTempGridWidth + sngBodyTypeGridGap) * 0);
                    sngTempBodyTypeImageY = ((sngTempGridHeight + sngBodyTypeGridGap) * 0);
                }
                else if (intTempFatType == 4)
                {
                    sngTempBodyTypeImageX = ((sngTempGridWidth + sngBodyTypeGridGap) * 1);
                    sngTempBodyTypeImageY = ((sngTempGridHeight + sngBodyTypeGridGap) * 2);
                }
                else if (intTempFatType == 5)
                {
                    sngTempBodyTypeImageX = ((sngTempGridWidth + sngBodyTypeGridGap) * 1);
                    sngTempBodyTypeImageY = ((sngTempGridHeight + sngBodyTypeGridGap) * 1);
                }
                else if (intTempFatType == 6)
                {
                    sngTempBodyTypeImageX = ((sngTempGridWidth + sngBodyTypeGridGap) * 1);
                    sngTempBodyTypeImageY = ((sngTempGridHeight + sngBodyTypeGridGap) * 0);
                }
                else if (intTempFatType == 7)
                {
                    sngTempBodyTypeImageX = ((sngTempGridWidth + sngBodyTypeGridGap) * 2);
                    sngTempBodyTypeImageY = ((sngTempGridHeight + sngBodyTypeGridGap) * 2);
                }
                else if (intTempFatType == 8)
                {
                    sngTempBodyTypeImageX = ((sngTempGridWidth + sngBodyTypeGridGap) * 2);
                    sngTempBodyTypeImageY = ((sngTempGridHeight + sngBodyTypeGridGap) * 1);
                }
                else if (intTempFatType == 9)
                {
                    sngTempBodyTypeImageX = ((sngTempGridWidth + sngBodyTypeGridGap) * 2);
                    sngTempBodyTypeImageY = ((sngTempGridHeight + sngBodyTypeGridGap) * 0);
                }

                // 도형의 중앙 잡기
                sngTempBodyTypeImageX = sngTempBodyTypeImageX + (sngTempGridWidth / 2);
                // The half-cell shift moves the position to the cell centre, and the sign flip on
                // Y turns it into an upward offset. For example, with 28-unit cells and a gap of
                // 3, type 5 ends at X = 31 + 14 = 45 and Y = -(31 + 14) = -45.
                sngTempBodyTypeImageY = sngTempBodyTypeImageY + (sngTempGridHeight / 2);

                // y는 뒤집어줘야함
                sngTempBodyTypeImageY = (sngTempBodyTypeImageY) * -1;
            }
            else
            {
                // Zero or a negative type resets both outputs to the origin.
                sngTempBodyTypeImageX = 0;
                sngTempBodyTypeImageY = 0;
            }
        }

        #endregion

        #region [ 통신 Function ]

        /// <summary>
        /// 6.1 기기로 시리얼포트 초기확인[5.0V] 보내기♠
        /// </summary>
        /// <returns></returns>
        public byte[] fuGetSerialSendCheck()
        {
            byte[] byteTemp = new byte[] { };

            // The frame carries only the single command letter "I".
            byte[] byteCommand = m_UCOM.fuCharArrToByteArr("I".ToCharArray());
            byte[] byteSend = m_UCOM.fuGetCheckSendData(byteCommand, true);

            return byteSend;
        }
        /// <summary>
        /// 6.3 기기로 KEY 인식여부 보내기♠
        /// </summary>
        /// <returns></returns>
        public byte[] fuGetKeyCheck(string sEncLicense)
        {
            byte[] byteReturn = new byte[] { };
            string sEncode = string.Empty;
            string sDecode = string.Empty;

            // The licence is decrypted with DESDecrypt and the fixed key literal, then split on
            // '-'. Only the first segment is used.
            string[] arryLicenses = m_UCOM.DESDecrypt(sEncLicense, "YOUR_KEY").Split(new char[] { '-' });

            if (arryLicenses.Length <= 0)
            {
                return byteReturn;
            }

            // If the decrypted text starts with '-' or is empty, the first segment is empty and no
            // frame is built, so callers receive an empty array.
            if (arryLicenses[0].Equals(string.Empty))
            {
                return byteReturn;
            }

            // The command is "Q" followed by the first licence segment.
            sEncode = "Q" + arryLicenses[0];

            byte[] byteCommand = m_UCOM.fuCharArrToByteArr(sEncode.ToCharArray());
            byteReturn = m_UCOM.fuGetCheckSendData(byteCommand, true);

            return byteReturn;
        }
        /// <summary>
        /// 6.7 회원 데이터 그래프 도출 상태 확인하기♠
        /// </summary>
        /// <returns></returns>
        public byte[] fuGetLoopStatusCheck()
        {
            byte[] byteTemp = new byte[] { };

            // The status-poll frame is the single letter "A".
            byte[] byteCommand = m_UCOM.fuCharArrToByteArr("A".ToCharArray());
            byte[] byteSend = m_UCOM.fuGetCheckSendData(byteCommand, true);

            return byteSend;
        }
        /// <summary>
        /// 6.8 측정 작업을 끝내고 측정 데이터 확인작업 시작을 알리는 전송♠
        /// </summary>
        /// <returns></returns>
        public byte[] fuGetStatusCall()
        {
            // Returns an empty array, so no frame bytes come from this call.
            return new byte[] { };
        }
        /// <summary>
        /// 8.1 측정 작업이 끝난후 또는 업로드/다운로드 작업이 입력된 후에 장비로 보내는 메지시♠
        /// </summary>
        /// <returns></returns>
        public byte[] fuGetReceiveDataCall()
        {
            byte[] byteTemp = new byte[] { };

            // The data-request frame is the single letter "M".
            byte[] byteCommand = m_UCOM.fuCharArrToByteArr("M".ToCharArray());
            byte[] byteSend = m_UCOM.fuGetCheckSendData(byteCommand, true);

            return byteSend;
        }
        /// <summary>
        /// 8.3 수신 완료 보내기♠
        /// </summary>
        /// <returns></returns>
        public byte[] fuGetReceiveOK()
        {
            byte[] byteTemp = new byte[] { };

            // "D" followed by the ASCII ACK control character (0x06) acknowledges receipt.
            byte[] byteCommand = m_UCOM.fuCharArrToByteArr("D\u0006".ToCharArray());
            byte[] byteSend = m_UCOM.fuGetCheckSendData(byteCommand, true);

            return byteSend;
        }
        /// <summary>
        /// 7.2 기기로 회원의 정보 보내기♠
        /// [회원 ID
        /// ,이름 
        /// ,남1/여2 
        /// ,회원산출 나이
        /// ,실제나이
        /// ,회원 키]
        /// </summary>
        /// <param name="MemberID"></param>
        /// <param name="MemberName"></param>
        /// <param name="MemberGender"></param>
        /// <param name="MemberAge"></param>
        /// <param name="nMemberManAge"></param>
        /// <param name="nMemberBirthYear"></param>
        /// <param name="MemberHeight"></param>
        /// <param name="MemberWeight"></param>
        /// <returns></returns>
        public byte[] fuGetSendMember(string MemberID, string MemberName, int MemberGender, int MemberAge, int nMemberManAge, int nMemberBirthYear, float MemberHeight, float MemberWeight)
        {
            byte[] byteTemp = new byte[] { };
            byte[] byteData = new byte[] { };

            // The ID is padded with spaces to gnu_SYS_Use_ID_Number characters, so the fields
            // after it start at a fixed offset.
            string sID = m_UCOM.fuFormatSetLengthChar(MemberID, m_UCOM.gnu_SYS_Use_ID_Number, ' ', enm_Direction.enmNarrationOnRight);
            string sName = MemberName.Trim();
            // Only gender 1 stays "1"; every other value, including 0, is sent as "2" by the check
            // further down.
            string sGender = string.Format("{0:0}", MemberGender);
            string sAge = string.Format("{0:00}", MemberAge);
            string sManAge = string.Format("{0:00}", nMemberManAge);
            string sHeight;

            // In cm mode the height is sent in tenths as four digits, for example 170.5 becomes
            // "1705".
            if (m_UCOM.gnu_SYS_UnitMode == 0)       // cm
            {
                sHeight = string.Format("{0:0000}", MemberHeight * 10);
            }
            else                                    // inch
            {
                // In inch mode the total inches are split into feet and remaining inches. For
                // example, 61 inches gives 5 feet and 1 inch, sent as "5" + "010" = "5010".
                int intTempFt = m_UCOM.CInt(MemberHeight / 12);
                float sngTempInch = MemberHeight - (intTempFt * 12);
                sHeight = string.Format("{0:0}", intTempFt) + string.Format("{0:000}", (sngTempInch * 10));
            }

            string sPreDate = string.Empty;
            string sPreInbodyWeight = string.Empty;
            string sPreInbodyBFM = string.Empty;
            string sPreInbodyMuscleVol = string.Empty;

            string sPreEdema = string.Empty;

            string sLogoWidth = string.Empty;
            string sLogoHeight = string.Empty;

            int intTempDataCount = 0;
            // When dtPrevData is unassigned, it is treated as having no rows and the zero-filled
            // branch is used.
            if (m_UCOM.fuIsAssigned(m_UCOM.dtPrevData))
            {
                intTempDataCount = m_UCOM.dtPrevData.Rows.Count;
            }

            if (intTempDataCount > 0)
            {
                // Only the first row of dtPrevData is sent. Weight, body-fat rate and muscle
                // quantity are scaled by 10 into four digits each. Numeric format strings pad but
                // never truncate, so a value of 1000 or more after scaling widens the field and
                // shifts every later field.
                sPreDate = string.Format("{0:yyMMdd}", m_UCOM.CDate(m_UCOM.dtPrevData.Rows[0][@"received_date"].ToString()));
                sPreInbodyWeight = string.Format("{0:0000}", m_UCOM.CSng(m_UCOM.dtPrevData.Rows[0][@"weight"].ToString()) * 10);
                sPreInbodyBFM = string.Format("{0:0000}", m_UCOM.CSng(m_UCOM.dtPrevData.Rows[0][@"pbf_rate"].ToString()) * 10);
                sPreInbodyMuscleVol = string.Format("{0:0000}", m_UCOM.CSng(m_UCOM.dtPrevData.Rows[0][@"muscle_quantity"].ToString()) * 10);
                // The edema field is always "00" here, whether or not there is previous data.
                sPreEdema = string.Format("{0:00}", 0);

                // The logo size fields come from nMemberFileWidth and nMemberFileHeight in both
                // branches, as 4 and 3 digits.
                sLogoWidth = string.Format("{0:0000}", nMemberFileWidth);
                sLogoHeight = string.Format("{0:000}", nMemberFileHeight);
            }
            else
            {
                // With no previous data, each measurement field keeps its width but is filled with
                // zeros.
                sPreDate = string.Format("{0:000000}", 0);
                sPreInbodyWeight = string.Format("{0:0000}", 0);
                sPreInbodyBFM = string.Format("{0:0000}", 0);
                sPreInbodyMuscleVol = string.Format("{0:0000}", 0);
                sPreEdema = string.Format("{0:00}", 0);

                sLogoWidth = string.Format("{0:0000}", nMemberFileWidth);
                sLogoHeight = string.Format("{0:000}", nMemberFileHeight);
            }
            if (sGender.Equals("1"))
            {
                sGender = "1";
            }
            else
            {
                sGender = "2";
            }
            // The ID block is the padded ID, then gender (1), two two-digit age fields in the
            // order sManAge then sAge, and the four-character height.
            string sOnlyID = sID + sGender + sManAge + sAge + sHeight;
            // The detail block is 27 characters when every field fits its width: 6 + 4 + 4 + 4 + 2
            // + 4 + 3.
            string sDetail = sPreDate + sPreInbodyWeight + sPreInbodyBFM + sPreInbodyMuscleVol + sPreEdema + sLogoWidth + sLogoHeight;

            byte[] byteCommand = m_UCOM.fuCharArrToByteArr("B".ToCharArray());
            byte[] byteSendOnlyID = m_UCOM.fuCharArrToByteArr(sOnlyID.ToCharArray());
            byte[] byteSendDetail = m_UCOM.fuCharArrToByteArr(sDetail.ToCharArray());
            // The trimmed name is passed with the two image paths from m_UCOM, and the bytes this
            // returns are appended after the text fields.
            byte[] byteSendSocialNumber = m_UCOM.Make_Name_Image_For_Send_Member(m_UCOM.gsu_ImageBmpFullName, m_UCOM.gsu_ImageHexFullName, sName);

            // The frame order is "B", the ID block, the detail block, then the name bytes.
            byteData = m_UCOM.fuByteArrAddByteArr(byteCommand, byteSendOnlyID, byteSendDetail, byteSendSocialNumber);

            byteTemp = m_UCOM.fuGetCheckSendData(byteData, true);

            return byteTemp;
        }
        /// <summary>
        /// 기 가해진 Data 보내기
        /// </summary>
        /// <param name="dtPreData"></param>
        /// <returns></returns>
        public byte[] GetSendMember_SendPreData(DataTable dtPreData)
        {
            string sSendData = string.Empty;
            byte[] byteSend = new byte[] { };
            try
            {
                // An unassigned table and an empty table both produce the frame "E0".
                if (!m_UCOM.fuIsAssigned(dtPreData))
                {
                    sSendData = "E0";

                    byte[] byteCommand = m_UCOM.fuCharArrToByteArr(sSendData.ToCharArray());
                    byteSend = m_UCOM.fuGetCheckSendData(byteCommand, true);
                }
                else if (dtPreData.Rows.Count > 0)
                {
                    // The row count is written without padding, so ten or more rows widen this
                    // field from one digit to two.
                    sSendData = "E";
                    sSendData += m_UCOM.CStr(dtPreData.Rows.Count);

                    // Each row adds 26 characters: body-fat rate, muscle quantity and weight in
                    // tenths (4 digits each), edema in thousandths (4 digits), then yyMMdd and
                    // HHmm of received_date.
                    for (int i = 0; i < dtPreData.Rows.Count; i++)
                    {
                        sSendData += string.Format("{0:0000}", m_UCOM.CSng(dtPreData.Rows[i][@"pbf_rate"].ToString()) * 10);
                        sSendData += string.Format("{0:0000}", m_UCOM.CSng(dtPreData.Rows[i][@"muscle_quantity"].ToString()) * 10);
                        sSendData += string.Format("{0:0000}", m_UCOM.CSng(dtPreData.Rows[i][@"weight"].ToString()) * 10);
                        // Edema is scaled by 1000, so 0.385 is sent as "0385".
                        sSendData += string.Format("{0:0000}", m_UCOM.CSng(dtPreData.Rows[i][@"edema"].ToString()) * 1000);
                        sSendData += string.Format("{0:yyMMdd}", m_UCOM.CDate(dtPreData.Rows[i][@"received_date"].ToString()));
                        sSendData += string.Format("{0:HHmm}", m_UCOM.CDate(dtPreData.Rows[i][@"received_date"].ToString()));
                    }
                    byte[] byteCommand = m_UCOM.fuCharArrToByteArr(sSendData.ToCharArray());

                    byteSend = m_UCOM.fuGetCheckSendData(byteCommand, true);
                }
                else
                {
                    sSendData = "E0";

                    byte[] byteCommand = m_UCOM.fuCharArrToByteArr(sSendData.ToCharArray());
                    byteSend = m_UCOM.fuGetCheckSendData(byteCommand, true);
                }
            }
            catch (Exception ex)
            {
                // On an exception the error is logged and the method still returns the array it
                // had assigned; if the exception came before that, this is empty.
                m_UCOM.fuSaveLog("GetSendMember_SendPreData", ex);
            }

            return byteSend;
        }
        public byte[] GetSendMember_SendPreData_kid(DataTable dtPreData)
        {
            string sSendData = string.Empty;
            byte[] byteSend = new byte[] { };
            try
            {
                // Unlike the adult version, no table or zero rows produce an empty array, not a
                // "C0" frame.
                if (m_UCOM.fuIsAssigned(dtPreData) &&
                    dtPreData.Rows.Count > 0)
                {
                    sSendData = "C";
                    sSendData += m_UCOM.CStr(dtPreData.Rows.Count);

                    // Each row adds 32 characters: height and weight in tenths (4 digits each), a
                    // full yyyyMMdd date, HHmmss time, two three-digit kiko values and a fixed
                    // "0000".
                    for (int i = 0; i < dtPreData.Rows.Count; i++)
                    {
                        sSendData += string.Format("{0:0000}", m_UCOM.CSng(dtPreData.Rows[i][@"height"].ToString()) * 10);
                        sSendData += string.Format("{0:0000}", m_UCOM.CSng(dtPreData.Rows[i][@"weight"].ToString()) * 10);
                        sSendData += string.Format("{0:yyyyMMdd}", m_UCOM.CDate(dtPreData.Rows[i][@"received_date"].ToString()));
                        sSendData += string.Format("{0:HHmmss}", m_UCOM.CDate(dtPreData.Rows[i][@"received_date"].ToString()));
                        sSendData += string.Format("{0:000}", m_UCOM.CSng(dtPreData.Rows[i][@"height_for_kiko"].ToString()));
                        sSendData += string.Format("{0:000}", m_UCOM.CSng(dtPreData.Rows[i][@"weight_for_kiko"].ToString()));
                        sSendData += "0000";
                    }
                    byte[] byteCommand = m_UCOM.fuCharArrToByteArr(sSendData.ToCharArray());

                    byteSend = m_UCOM.fuGetCheckSendData(byteCommand, true);
                }
            }
            catch (Exception ex)
            {
                // Exceptions are logged and the method returns whatever byteSend held, which is
                // empty if the failure happened before the final assignment.
                m_UCOM.fuSaveLog("GetSendMember_SendPreData_kid", ex);
            }

            return byteSend;
        }
        /// <summary>
        /// 7.5 업로드 로고데이터 보내기♠
        /// </summary>
        /// <returns></returns>
        public byte[] fuGetSendLogo()
        {
            byte[] byteSend = new byte[] { };
            byte[] byteCommand = new byte[] { };

            // Width and height are written as 4 and 3 digits, the same widths as the logo fields
            // in the member frame.
            string sLogoWidth = string.Format("{0:0000}", nLogoFileWidth);
            string sLogoHeight = string.Format("{0:000}", nLogoFileHeight);

            byte[] byteCheck = m_UCOM.fuCharArrToByteArr("PL".ToCharArray());
            byte[] byteData = m_UCOM.fuCharArrToByteArr((sLogoWidth + sLogoHeight).ToCharArray());
            // The logo file is converted using the stored size, width - 1, height - 1 and
            // byteOnePixelValue.
            byte[] byteLogoData = m_UCOM.Get_HEX_LogoBMP_File_Send_To_Machine(m_UCOM.gsu_ImageLogo1FullName,
                                                                    nLogoFileSize,
                                                                    nLogoFileWidth - 1,
                                                                    nLogoFileHeight - 1,
                                                                    byteOnePixelValue);


            // If the conversion yields no bytes, no "PL" header is sent either, and the caller
            // gets an empty array.
            if (byteLogoData.Length > 0)
            {
                byteCommand = m_UCOM.fuByteArrAddByteArr(byteCheck, byteData, byteLogoData);
                byteSend = m_UCOM.fuGetCheckSendData(byteCommand, true);
            }
            else
            {
                byteSend = new byte[] {   };
            }

            return byteSend;
        }
        /// <summary>
        /// 7.6 이미지 파일 보내기♠
        /// </summary>
        /// <returns></returns>
        public byte[] fuGetSendLogoImg()
        {
            // Returns an empty array, so this step produces no frame bytes.
            byte[] byteTemp = new byte[] { };

            return byteTemp;
        }
        /// <summary>
        /// 8.4 OK 보내기♠
        /// </summary>
        /// <returns></returns>
        public byte[] fuGetSendLogoOk()
        {
            // Returns an empty array, so this step produces no frame bytes.
            return new byte[] { };
        }
        /// <summary>
        /// 6.6 기기로 Version 보내기
        /// </summary>
        /// <returns></returns>
        public byte[] fuGetVersion()
        {
            // Returns an empty array, so this step produces no frame bytes.
            byte[] byteTemp = new byte[] { };

            return byteTemp;
        }
        /// <summary>
        /// 6.2 기기 초기설정♠
        /// </summary>
        /// <returns></returns>
        public byte[] fuGetDeviceInit()
        {
            // Returns an empty array, so this step produces no frame bytes.
            return new byte[] { };
        }
        /// <summary>
        /// 7.10 기기 시스템 설정 전송하기♠
        /// </summary>
        /// <returns></returns>
        public byte[] fuGetDeviceSystemSet()
        {
            // Returns an empty array, so this step produces no frame bytes.
            return new byte[] { };
        }
        /// <summary>
        /// 7.4 회원 데이터 삭제 보내기♠
        /// </summary>
        /// <returns></returns>
        public byte[] fuGetDeviceDeleteData()
        {
            // Returns an empty array, so this step produces no frame bytes.
            return new byte[] { };
        }

        #endregion
    }
}
