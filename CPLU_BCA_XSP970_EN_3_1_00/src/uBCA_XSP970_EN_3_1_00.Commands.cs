/*
 * Builds the byte commands this device driver sends over the serial link, and supplies the fixed
 * widths and coordinates used to draw result graphs on printouts. Each graph getter fills a newly
 * created TALVITEC info object with constants. GetGraphDivideData stores six of those results in
 * fields on the shared m_UCOM object, so it has to run before any drawing code reads them. Command
 * builders join ASCII command letters with fixed-width, zero-padded text fields, convert them with
 * m_UCOM.fuCharArrToByteArr and hand them to m_UCOM.fuGetCheckSendData. Helpers reformat compact
 * measurement strings, and two table printers map encoded characters to plot coordinates.
 */
using System;
using Microsoft.Win32;
using System.Data;
using System.Drawing;

using PRIRENOR;
using CPLI_DEVICE;
using TALVITEC;

namespace CPLU_BCA_XSP970_EN_3_1_00
{
    public sealed partial class uBCA_XSP970_EN_3_1_00 : CPLI_DEVICE.iDEVICE
    {
        /// <summary>
        /// Draws nothing: imgMain is returned as it was passed and the result is true on every
        /// call; Page4 below behaves the same way.
        /// </summary>
        public bool GetPrintInterfaceData_Page3(bool bIsReal, ref Image imgMain, string strTempQRFilePath)
        {
            return true;
        }
        public bool GetPrintInterfaceData_Page4(bool bIsReal, ref Image imgMain, string strTempQRFilePath)
        {
            return true;
        }
        #region "2중 주파수 그래프 길이 가져오기"
        /// <summary>
        /// Returns a new object on every call, so a caller can change its copy without affecting
        /// later calls. The band widths shrink from top (81.2) through standard (71.7) and low
        /// (62.2) to minimum (34.6). The start point sits one unit before the minimum width, and
        /// the same offset holds in the WHR/VFA, control-target, segmental and KIDE getters.
        /// </summary>
        public TALVITEC.GRAPH_WIDTH_Info GetGRAPH_WIDTH_Info()
        {
            TALVITEC.GRAPH_WIDTH_Info typeGRAPH_WIDTH_Info = new TALVITEC.GRAPH_WIDTH_Info();

            typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH = 117.7f;
            typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH = 81.2f;
            typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH = 71.7F;
            typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH = 62.2F;
            typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH = 34.6f;
            typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT = 33.6f;

            return typeGRAPH_WIDTH_Info;
        }
        #endregion

        #region "WHR&VFA 그래프 길이 가져오기"
        /// <summary>
        /// Uses the same band layout as GetGRAPH_WIDTH_Info on a smaller scale: total 74.5, bands
        /// from 51.9 down to 25.3, and the start point one unit below the minimum at 24.3.
        /// </summary>
        public TALVITEC.GRAPH_WHR_VFA_WIDTH_Info GetGRAPH_WHR_VFA_WIDTH_Info()
        {
            TALVITEC.GRAPH_WHR_VFA_WIDTH_Info typeGRAPH_WHR_VFA_WIDTH_Info = new TALVITEC.GRAPH_WHR_VFA_WIDTH_Info();

            typeGRAPH_WHR_VFA_WIDTH_Info.sngGRAPH_WHR_VFA_TOTAL_WIDTH = 74.5f;
            typeGRAPH_WHR_VFA_WIDTH_Info.sngGRAPH_WHR_VFA_TOP_WIDTH = 51.9f;
            typeGRAPH_WHR_VFA_WIDTH_Info.sngGRAPH_WHR_VFA_STD_WIDTH = 45.4f;
            typeGRAPH_WHR_VFA_WIDTH_Info.sngGRAPH_WHR_VFA_LOW_WIDTH = 34.9f;
            typeGRAPH_WHR_VFA_WIDTH_Info.sngGRAPH_WHR_VFA_MIN_WIDTH = 25.3f;
            typeGRAPH_WHR_VFA_WIDTH_Info.sngGRAPH_WHR_VFA_START_POINT = 24.3f;

            return typeGRAPH_WHR_VFA_WIDTH_Info;
        }
        #endregion

        #region "제어목표 그래프 길이 가져오기"
        /// <summary>
        /// Holds the band widths for the control-target graph, from 88.5 at the top to a minimum of
        /// 52. The start point is 51, one unit below the minimum.
        /// </summary>
        public TALVITEC.GRAPH_CONTROL_TARGET_Info GetGRAPH_CONTROL_TARGET_Info()
        {
            TALVITEC.GRAPH_CONTROL_TARGET_Info typeGRAPH_CONTROL_TARGET_Info = new TALVITEC.GRAPH_CONTROL_TARGET_Info();

            typeGRAPH_CONTROL_TARGET_Info.sngGRAPH_CONTROL_TARGET_TOTAL_WIDTH = 107.4f;
            typeGRAPH_CONTROL_TARGET_Info.sngGRAPH_CONTROL_TARGET_TOP_WIDTH = 88.5f;
            typeGRAPH_CONTROL_TARGET_Info.sngGRAPH_CONTROL_TARGET_STD_WIDTH = 79F;
            typeGRAPH_CONTROL_TARGET_Info.sngGRAPH_CONTROL_TARGET_LOW_WIDTH = 69.5F;
            typeGRAPH_CONTROL_TARGET_Info.sngGRAPH_CONTROL_TARGET_MIN_WIDTH = 52f;
            typeGRAPH_CONTROL_TARGET_Info.sngGRAPH_CONTROL_TARGET_START_POINT = 51f;

            return typeGRAPH_CONTROL_TARGET_Info;
        }
        #endregion

        #region "Kide 그래프 길이 가져오기"
        /// <summary>
        /// Unlike the other width getters, these values rise from top (122.8) to minimum (145.2),
        /// and the start point (148.2) lies three units beyond the minimum instead of one unit
        /// before it. A caller that assumes descending bands will place marks in the wrong order.
        /// The object type is the same GRAPH_WIDTH_Info as GetGRAPH_WIDTH_Info, so the two are
        /// interchangeable to the compiler.
        /// </summary>
        public TALVITEC.GRAPH_WIDTH_Info GetKideGRAPH_WIDTH_Info()
        {
            TALVITEC.GRAPH_WIDTH_Info typeGRAPH_WIDTH_Info = new TALVITEC.GRAPH_WIDTH_Info();

            typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH = 110f;  //전체너비(최소, 표준)
            typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH = 122.8f; //상 
            typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH = 129.1f;  //표준
            typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH = 135.5f;  //하
            typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH = 145.2f;  //최소
            typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT = 148.2f;  //시작포인트

            return typeGRAPH_WIDTH_Info;
        }
        #endregion

        #region "부위별 분석 그래프 길이 가져오기"
        /// <summary>
        /// Holds the segmental-analysis band widths, from 56.5 at the top to a minimum of 26. The
        /// graph area starts at 25, one unit before the minimum.
        /// </summary>
        public TALVITEC.GRAPH_SEGMENTAL_ANALYSIS_Info GetGRAPH_SEGMENTAL_ANALYSIS_Info()
        {
            TALVITEC.GRAPH_SEGMENTAL_ANALYSIS_Info typeGRAPH_SEGMENTAL_ANALYSIS_Info = new TALVITEC.GRAPH_SEGMENTAL_ANALYSIS_Info();

            typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_TOTAL_WIDTH = 84f;  //전체너비(부위별 분석의 최소, 표준)
            typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_TOP_WIDTH = 56.5f;  //상
            typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_STD_WIDTH = 50.1F;  //표준
            typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_LOW_WIDTH = 43.8F;  //하
            typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_MIN_WIDTH = 26f;  //최소
            typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_START_POINT = 25f;  //그래프 영역 시작포인트

            return typeGRAPH_SEGMENTAL_ANALYSIS_Info;
        }
        #endregion

        #region "부위별 분석 그래프 최대값 길이 가져오기"

        /// <summary>
        /// These values are percentage breakpoints (150, 110, 100, 90, 60), not drawing widths.
        /// They pair with GetGRAPH_SEGMENTAL_ANALYSIS_Info, where for example a value at 100% would
        /// fall on the standard band.
        /// </summary>
        public TALVITEC.GRAPH_SEGMENTAL_ANALYSIS_MAX_PERCENT_Info GetGRAPH_SEGMENTAL_ANALYSIS_MAX_PERCENT_Info()
        {
            TALVITEC.GRAPH_SEGMENTAL_ANALYSIS_MAX_PERCENT_Info typeGRAPH_SEGMENTAL_ANALYSIS_MAX_PERCENT_Info = new TALVITEC.GRAPH_SEGMENTAL_ANALYSIS_MAX_PERCENT_Info();

            typeGRAPH_SEGMENTAL_ANALYSIS_MAX_PERCENT_Info.sngSEGMENTAL_ANALYSIS_MAX_PERCENT_GRAPH_MAX_WIDTH = 150f;
            typeGRAPH_SEGMENTAL_ANALYSIS_MAX_PERCENT_Info.sngSEGMENTAL_ANALYSIS_MAX_PERCENT_GRAPH_TOP_WIDTH = 110f;
            typeGRAPH_SEGMENTAL_ANALYSIS_MAX_PERCENT_Info.sngSEGMENTAL_ANALYSIS_MAX_PERCENT_GRAPH_STD_WIDTH = 100f;
            typeGRAPH_SEGMENTAL_ANALYSIS_MAX_PERCENT_Info.sngSEGMENTAL_ANALYSIS_MAX_PERCENT_GRAPH_LOW_WIDTH = 90f;
            typeGRAPH_SEGMENTAL_ANALYSIS_MAX_PERCENT_Info.sngSEGMENTAL_ANALYSIS_MAX_PERCENT_GRAPH_MIN_WIDTH = 60f;

            return typeGRAPH_SEGMENTAL_ANALYSIS_MAX_PERCENT_Info;
        }
        #endregion

        #region "VFA예측치 그래프 길이 가져오기"
        /// <summary>
        /// Holds five descending positions for the VFA prediction graph, from a maximum of 115 down
        /// to a minimum of 82. There is no separate start point field.
        /// </summary>
        public TALVITEC.GRAPH_VFA_PRECICTION_Info GetGRAPH_VFA_PRECICTION_Info()
        {
            TALVITEC.GRAPH_VFA_PRECICTION_Info typeGRAPH_VFA_PRECICTION_Info = new TALVITEC.GRAPH_VFA_PRECICTION_Info();

            typeGRAPH_VFA_PRECICTION_Info.sngGRAPH_VFA_PRECICTION_MAX = 115F;  //최대
            typeGRAPH_VFA_PRECICTION_Info.sngGRAPH_VFA_PRECICTION_TOP = 109.5F;  //상
            typeGRAPH_VFA_PRECICTION_Info.sngGRAPH_VFA_PRECICTION_STD = 99.4F;  //표준
            typeGRAPH_VFA_PRECICTION_Info.sngGRAPH_VFA_PRECICTION_LOW = 89.5F;  //하
            typeGRAPH_VFA_PRECICTION_Info.sngGRAPH_VFA_PRECICTION_MIN = 82F;  //최소

            return typeGRAPH_VFA_PRECICTION_Info;
        }
        #endregion

        #region "KIDE 그래프 길이 가져오기"
        /// <summary>
        /// Returns a GRAPH_WIDTH_Info with descending bands, from 160 at the top to 121.5 at the
        /// minimum. The start point is 120.5, one unit below the minimum, which differs from the
        /// ascending layout returned by GetKideGRAPH_WIDTH_Info.
        /// </summary>
        public TALVITEC.GRAPH_WIDTH_Info GetGRAPH_KIDE_WIDTH_Info()
        {
            TALVITEC.GRAPH_WIDTH_Info typeGRAPH_WIDTH_Info = new TALVITEC.GRAPH_WIDTH_Info();

            typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH = 190.5f;  //전체너비(최소, 표준)
            typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH = 160f; //상 
            typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH = 152.5f;  //표준
            typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH = 144.3f;  //하
            typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH = 121.5f;  //최소
            typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT = 120.5f;  //시작포인트


            return typeGRAPH_WIDTH_Info;
        }
        #endregion

        #region "그래프들에 들어갈 상중하비만도를 계산하여 uUCOM에 담아둔다"

        /// <summary>
        /// Overwrites six graph layout fields on m_UCOM with freshly built objects. Calling it
        /// again just replaces them with identical values. Neither KIDE width getter is stored
        /// here.
        /// </summary>
        public void GetGraphDivideData(bool bTempKiko_Kids_State)
        {
            //2중 주파수 체성분 그래프
            m_UCOM.typeGRAPH_WIDTH_Info = GetGRAPH_WIDTH_Info();
            //WHR & VFA 그래프
            m_UCOM.typeGRAPH_WHR_VFA_WIDTH_Info = GetGRAPH_WHR_VFA_WIDTH_Info();
            //체중조절 및 제어목표 그래프
            m_UCOM.typeGRAPH_CONTROL_TARGET_Info = GetGRAPH_CONTROL_TARGET_Info();
            //부위별 분석 그래프
            m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info = GetGRAPH_SEGMENTAL_ANALYSIS_Info();
            //부위별 분석 그래프 최대값
            m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_MAX_PERCENT_Info = GetGRAPH_SEGMENTAL_ANALYSIS_MAX_PERCENT_Info();
            //VFA예측치 그래프
            m_UCOM.typeGRAPH_VFA_PRECICTION_Info = GetGRAPH_VFA_PRECICTION_Info();



        }
        #endregion



        #region "measure"
        /// <summary>
        /// 측정일자 문자열 변환(YYYY-MM-dd)
        /// </summary>
        /// <param name="sValue"></param>
        /// <returns></returns>
        /// <remarks></remarks>
        public string GetMeasureDate(string sValue)
        {
            // Expects sValue to start with six digits in yyMMdd order. The century is fixed by the
            // literal "20" prefix.
            string sReturn = string.Empty;
            try
            {
                // The text is rebuilt as yyyy-MM-dd because that form parses the same way under
                // the invariant culture. The result is then re-rendered with the configurable
                // m_UCOM.gs_DATETIME_DATE_FORMAT pattern.
                sReturn = "20" + sValue.Substring(0, 2) + "-" + sValue.Substring(2, 2) + "-" + sValue.Substring(4, 2);

                System.DateTime dtmResult = System.DateTime.Parse(sReturn, System.Globalization.CultureInfo.InvariantCulture);
                sReturn = string.Format("{0:" + m_UCOM.gs_DATETIME_DATE_FORMAT + "}", dtmResult);
            }
            catch
            {
                // Any failure ends here and returns an empty string. This covers a null input,
                // fewer than six characters, digits that do not form a real calendar date, or an
                // invalid format pattern.
                sReturn = "";
            }
            return sReturn;
        }

        /// <summary>
        /// 측정시간 문자열 변환(HH:mm:ss)
        /// </summary>
        /// <param name="sDateValue"></param>
        /// <param name="sTimeValue"></param>
        /// <returns></returns>
        /// <remarks></remarks>
        public string GetMeasureTime(string sDateValue, string sTimeValue)
        {
            string sReturn = string.Empty;
            try
            {
                // Reads the time from sDateValue, not from sTimeValue. Characters 6–7 become the
                // hour and 8–9 the minute, and the seconds are always "00". For example,
                // "yyMMdd1432" gives "14:32:00". An input shorter than ten characters throws and
                // falls through to an empty string.
                sReturn = sDateValue.Substring(6, 2) + ":" + sDateValue.Substring(8, 2) + ":" + "00";
            }
            catch
            {
                sReturn = "";
            }
            return sReturn;
        }

        /// <summary>
        /// 측정 모드 문자열 변환
        /// </summary>
        /// <param name="sValue"></param>
        /// <returns></returns>
        /// <remarks></remarks>
        public string GetMode(string sValue)
        {
            string sReturn = string.Empty;
            try
            {
                // Only the second character matters: "x1..." gives "1". Every other digit, a
                // conversion failure or an input shorter than two characters gives "0", so callers
                // only ever receive "1" or "0".
                sReturn = sValue.Substring(1, 1);
                if (m_UCOM.CInt(sReturn) == 1)
                {
                    sReturn = "1";
                }
                else
                {
                    sReturn = "0";
                }
            }
            catch
            {
                sReturn = "0";
            }
            return sReturn;
        }

        /// <summary>
        /// 복압레벨을 %로 변환
        /// </summary>
        /// <param name="sValue"></param>
        /// <returns></returns>
        /// <remarks></remarks>
        private string GetAbdominalLevelPercent(string sValue)
        {
            string sReturn = string.Empty;
            try
            {
                // Each level step counts as 5 percent, so a level of 7 becomes "35". If the
                // conversion throws, the result is an empty string.
                sReturn = m_UCOM.CStr(m_UCOM.CInt(sValue) * 5);
            }
            catch
            {
                sReturn = "";
            }
            return sReturn;
        }

        /// <summary>
        /// 체형판정 비교표
        /// </summary>
        /// <param name="drawGraph"></param>
        /// <param name="drawBrush"></param>
        /// <param name="arsData"></param>
        /// <param name="nBujong_judge"></param>
        /// <remarks></remarks>
        private void Print_Measure_Body_Type_Judge_Table(
                                            System.Drawing.Graphics drawGraph
                                          , System.Drawing.Brush drawBrush
                                          , string[] arsData
                                          , int nBujong_judge
                                          )
        {
            // Each arsData entry encodes one mark: its first character selects the column and its
            // last character selects the row. Only the first and last characters are read, so a
            // single-character entry uses that character for both axes.
            string sData = string.Empty;
            float sngPosX = 0.0f;
            float sngPosY = 0.0f;
            float sngXparam = 0.0f;
            float sngYparam = 0.0f;
            int nXparam = 0;
            int nYparam = 0;
            // Every mark in this table is drawn with the same 2×2 size.
            SizeF drawSize = new SizeF(2.0f, 2.0f);

            for (int i = 0; i < arsData.Length; i++)
            {
                sData = arsData[i];

                // This uses return rather than continue, so the first null or empty entry stops
                // drawing for all later entries as well.
                if (!m_UCOM.fuIsAssigned(sData) || sData.Equals(string.Empty))
                {
                    return;
                }

                //x축
                if (sData.Substring(0, 1).Equals(":") || sData.Substring(0, 1).Equals(";"))
                {
                    // The characters ':' and ';' both map to column 10, which extends the
                    // single-digit range 0–9 to eleven columns.
                    nXparam = 10;
                }
                else
                {
                    nXparam = m_UCOM.CInt(sData.Substring(0, 1));
                }
                //y축
                nYparam = m_UCOM.CInt(sData.Substring(sData.Length - 1, 1));

                //타입 1
                switch (nXparam)
                {
                    // The columns are unevenly spaced. Indexes 3–7 step by 3.875 and indexes 8–10
                    // step by 5.75. An index outside 0–10 falls back to the column-0 position,
                    // 132. For example, an entry "5…3" lands at X 160.75.
                    case 0:
                        sngXparam = 132.0f;
                        break;
                    case 1:
                        sngXparam = 138.0f;
                        break;
                    case 2:
                        sngXparam = 143.5f;
                        break;
                    case 3:
                        sngXparam = 153.0f;
                        break;
                    case 4:
                        sngXparam = 156.875f;
                        break;
                    case 5:
                        sngXparam = 160.75f;
                        break;
                    case 6:
                        sngXparam = (164.625f);
                        break;
                    case 7:
                        sngXparam = (168.5f);
                        break;
                    case 8:
                        sngXparam = (178.0f);
                        break;
                    case 9:
                        sngXparam = (183.75f);
                        break;
                    case 10:
                        sngXparam = (189.5f);
                        break;
                    default:
                        sngXparam = (132.0f);
                        break;
                }
                //타입 2
                switch (nYparam)
                {
                    // A higher row index gives a smaller Y value, which places it higher on the
                    // page. Indexes 4–9 are 2.9 apart and the lower indexes have wider gaps. An
                    // unknown index falls to 88.0, which lies between rows 1 and 2. For example,
                    // "5…3" ends at (160.75, 70.3).
                    case 9:
                        sngYparam = (47.5f);
                        break;
                    case 8:
                        sngYparam = (50.4f);
                        break;
                    case 7:
                        sngYparam = (53.3f);
                        break;
                    case 6:
                        sngYparam = (56.2f);
                        break;
                    case 5:
                        sngYparam = (59.1f);
                        break;
                    case 4:
                        sngYparam = (62.0f);
                        break;
                    case 3:
                        sngYparam = (70.3f);
                        break;
                    case 2:
                        sngYparam = (79.3f);
                        break;
                    case 1:
                        sngYparam = (89.7f);
                        break;
                    case 0:
                        sngYparam = (98.7f);
                        break;
                    default:
                        sngYparam = (88.0f);
                        break;
                }

                sngPosX = (float)(sngXparam);
                sngPosY = (float)(sngYparam);

                // The first entry is the current result and is drawn as a circle with the flag
                // true. Every later entry is drawn as a point with the flag false, so the current
                // result stays visually distinct from earlier ones.
                if (i == 0)
                {
                    m_UCOM.fuDrawCircle(drawGraph, drawBrush, drawSize, new PointF(sngPosX, sngPosY), true);
                }
                else
                {
                    m_UCOM.fuDrawPoint(drawGraph, drawBrush, drawSize, new PointF(sngPosX, sngPosY), false);
                }
            }
        }

        /// <summary>
        /// 체형판정 비교표(키코)
        /// </summary>
        /// <param name="drawGraph"></param>
        /// <param name="drawBrush"></param>
        /// <param name="sData"></param>
        /// <remarks></remarks>
        private void Print_Measure_Body_Type_Judge_Kiko_Table(
                                            System.Drawing.Graphics drawGraph
                                          , System.Drawing.Brush drawBrush
                                          , string sData
                                          , int nBujong_judge
                                          )
        {
            // This table has only three columns. Column indexes 0–2, 3–7 and 8–10 (':' or ';' mean
            // 10) map to these X positions, and only a single point is drawn.
            float[] aTestArea_X = { 125, 141, 156 }; // X Axis. 리듬소질
            float sngPosX = 0.0f; // 좌표X
            float sngPosY = 0.0f; // 좌표Y
            float sngXparam = 0.0f; // 그래프 개체의 X좌표 위치
            float sngYparam = 0.0f; // 그래프 개체의 Y좌표 위치
            // A 6-point font in the configured face is used for the comment text placed beside the
            // chart.
            Font drawAreaFont = new Font(m_UCOM.gs_FontName, 6.0f);
            int nXparam = 0; // X축 좌표
            int nYparam = 0; // Y축 좌표
            string sMsg = string.Empty;

            // An empty sData draws neither a point nor text.
            if (sData.Equals(string.Empty))
            {
                return;
            }

            // X축
            if (sData.Substring(0, 1).Equals(":") || sData.Substring(0, 1).Equals(";"))
            {
                nXparam = 10;
            }
            else
            {
                nXparam = m_UCOM.CInt(sData.Substring(0, 1));
            }

            // Y축
            nYparam = m_UCOM.CInt(sData.Substring(sData.Length - 1, 1));

            // X축 테스트
            switch (nXparam)
            {
                case 0:
                case 1:
                case 2:
                    sngXparam = aTestArea_X[0];
                    break;
                case 3:
                case 4:
                case 5:
                case 6:
                case 7:
                    sngXparam = aTestArea_X[1];
                    break;
                case 8:
                case 9:
                case 10:
                    sngXparam = aTestArea_X[2];
                    break;
                default:
                    sngXparam = aTestArea_X[0];
                    break;
            }

            switch (nYparam)
            {
                case 0:
                case 1:
                    // Rows 0–1 share Y 139. The message key is chosen by the same three column
                    // groups used for X. For example, "9…1" gives X 156 and strKikoBodyType3.
                    sngYparam = 139.0f;
                    switch (nXparam)
                    {
                        case 0:
                        case 1:
                        case 2:
                            sMsg = m_LANG.GetMsgValue("INI_KIKO_COMMENT", "strKikoBodyType1");
                            break;
                        case 3:
                        case 4:
                        case 5:
                        case 6:
                        case 7:
                            sMsg = m_LANG.GetMsgValue("INI_KIKO_COMMENT", "strKikoBodyType2");
                            break;
                        case 8:
                        case 9:
                        case 10:
                            sMsg = m_LANG.GetMsgValue("INI_KIKO_COMMENT", "strKikoBodyType3");
                            break;
                    }

                    break;
                // Rows 2–3 share Y 126 and use keys 4–6 by column group.
                case 2:
                case 3:
                    sngYparam = 126.0f;
                    switch (nXparam)
                    {
                        case 0:
                        case 1:
                        case 2:
                            sMsg = m_LANG.GetMsgValue("INI_KIKO_COMMENT", "strKikoBodyType4");
                            break;
                        case 3:
                        case 4:
                        case 5:
                        case 6:
                        case 7:
                            sMsg = m_LANG.GetMsgValue("INI_KIKO_COMMENT", "strKikoBodyType5");
                            break;
                        case 8:
                        case 9:
                        case 10:
                            sMsg = m_LANG.GetMsgValue("INI_KIKO_COMMENT", "strKikoBodyType6");
                            break;
                    }

                    break;
                // Row 4 sits at Y 113.5 with keys 7–9 by column group.
                case 4:
                    sngYparam = 113.5f;
                    switch (nXparam)
                    {
                        case 0:
                        case 1:
                        case 2:
                            sMsg = m_LANG.GetMsgValue("INI_KIKO_COMMENT", "strKikoBodyType7");
                            break;
                        case 3:
                        case 4:
                        case 5:
                        case 6:
                        case 7:
                            sMsg = m_LANG.GetMsgValue("INI_KIKO_COMMENT", "strKikoBodyType8");
                            break;
                        case 8:
                        case 9:
                        case 10:
                            sMsg = m_LANG.GetMsgValue("INI_KIKO_COMMENT", "strKikoBodyType9");
                            break;
                    }

                    break;
                // Rows 5–9 share row 4's position, 113.5. They also use row 4's keys, except the
                // middle column, which reads strKikoBodyType8-1 instead of strKikoBodyType8.
                case 5:
                case 6:
                case 7:
                case 8:
                case 9:
                    sngYparam = 113.5f;
                    switch (nXparam)
                    {
                        case 0:
                        case 1:
                        case 2:
                            sMsg = m_LANG.GetMsgValue("INI_KIKO_COMMENT", "strKikoBodyType7");
                            break;
                        case 3:
                        case 4:
                        case 5:
                        case 6:
                        case 7:
                            sMsg = m_LANG.GetMsgValue("INI_KIKO_COMMENT", "strKikoBodyType8-1");
                            break;
                        case 8:
                        case 9:
                        case 10:
                            sMsg = m_LANG.GetMsgValue("INI_KIKO_COMMENT", "strKikoBodyType9");
                            break;
                    }

                    break;
                default:
                    // An unknown row is drawn at the row-0 height, but sMsg stays empty, so no
                    // comment text appears. The same happens when the column index is outside
                    // 0–10, even though X then defaults to the first column.
                    sngYparam = 139.0f;
                    break;
            }

            sngPosX = (float)(sngXparam);
            sngPosY = (float)(sngYparam);
            PointF drawPointResult = new PointF(sngPosX, sngPosY);
            SizeF drawSize = new SizeF(2.0f, 2.0f);
            // The point is drawn with the flag true, matching the current-result mark in the other
            // table.
            m_UCOM.fuDrawPoint(drawGraph, drawBrush, drawSize, drawPointResult, true);
            // The text box always starts at (171, 114) and wraps within a width of 24. drawBrush
            // must be a SolidBrush, or this cast throws InvalidCastException.
            m_UCOM.fuDrawTxtData_Area(drawGraph
                , new PointF(171.0f, 114.0f)
                , drawAreaFont
                , (SolidBrush)drawBrush
                , sMsg
                , 24.0f
                );
        }
        #endregion



        #region "interface function"
        /// <summary>
        /// The command is the single letter "I". Like every builder here, it passes the bytes to
        /// m_UCOM.fuGetCheckSendData with true, so any framing comes from that helper.
        /// </summary>
        public byte[] fuGetSerialSendCheck()
        {
            byte[] ReturnByteArray = new byte[0];

            //BCA 명령어
            byte[] sCommand = m_UCOM.fuCharArrToByteArr(("I").ToCharArray());

            //BCA 체크명령어 포함 전송 바이트배열
            return m_UCOM.fuGetCheckSendData(sCommand, true);
        }

        /// <summary>
        /// Decrypts the stored license, splits it on '-', and sends only the first segment,
        /// prefixed with "Q". If that segment is empty, the method returns an empty array and
        /// nothing is sent. If decryption throws, the exception propagates to the caller, because
        /// this method has no handler.
        /// </summary>
        public byte[] fuGetKeyCheck(string sEncLicense)
        {
            byte[] ReturnByteArray = new byte[0];

            string sCommand = string.Empty;
            string sLicKey = string.Empty;

            //암호화된 라이센스키를 복호화
            string[] arrTmp = m_UCOM.DESDecrypt(sEncLicense, "CHANGEME").Split('-');

            //라이센스 키를 배열에 담음
            if (arrTmp.Length > 0)
            {
                if (!arrTmp[0].Equals(string.Empty))
                {
                    sLicKey = arrTmp[0];

                    sCommand = "Q" + sLicKey;

                    byte[] sCommandByte = m_UCOM.fuCharArrToByteArr(sCommand.ToCharArray());

                    //BCA 체크명령어 포함 전송 바이트배열
                    ReturnByteArray = m_UCOM.fuGetCheckSendData(sCommandByte, true);
                }
            }

            return ReturnByteArray;
        }

        /// <summary>
        /// The command is the single letter "A".
        /// </summary>
        public byte[] fuGetLoopStatusCheck()
        {
            byte[] ReturnByteArray = new byte[0];

            //BCA 명령어
            byte[] sCommandByte = m_UCOM.fuCharArrToByteArr(("A").ToCharArray());

            //BCA 체크명령어 포함 전송 바이트배열
            return m_UCOM.fuGetCheckSendData(sCommandByte, true);
        }

        /// <summary>
        /// Returns an empty array, so there is no command for this step. The same holds for
        /// fuGetSendLogoImg, fuGetSendLogoOk, fuGetVersion, fuGetDeviceInit, fuGetDeviceSystemSet
        /// and fuGetDeviceDeleteData below.
        /// </summary>
        public byte[] fuGetStatusCall()
        {
            byte[] ReturnByteArray = new byte[0];

            return ReturnByteArray;
        }

        /// <summary>
        /// The command is the single letter "M".
        /// </summary>
        public byte[] fuGetReceiveDataCall()
        {
            byte[] ReturnByteArray = new byte[0];

            //BCA 명령어
            byte[] sCommandByte = m_UCOM.fuCharArrToByteArr(("M").ToCharArray());

            //BCA 체크명령어 포함 전송 바이트배열
            return m_UCOM.fuGetCheckSendData(sCommandByte, true);
        }

        /// <summary>
        /// The command is two characters built from the numeric character codes 68 and 06, not from
        /// printable letters.
        /// </summary>
        public byte[] fuGetReceiveOK()
        {
            byte[] ReturnByteArray = new byte[0];

            //BCA 명령어
            byte[] sCommandByte = m_UCOM.fuCharArrToByteArr((((char)68).ToString() + ((char)06).ToString()).ToCharArray());

            //BCA 체크명령어 포함 전송 바이트배열
            return m_UCOM.fuGetCheckSendData(sCommandByte, true);
        }

        /// <summary>
        /// Builds a "B" frame from fixed-width fields in this order: padded ID, gender, age
        /// (nMemberManAge), age (MemberAge), height, previous-measurement fields, logo size, and
        /// finally the name image bytes. The device relies on these positions, so changing any
        /// width or the order shifts every later field. Two-digit age formats widen to three digits
        /// at 100 or more.
        /// </summary>
        public byte[] fuGetSendMember(string MemberID, string MemberName, int MemberGender, int MemberAge, int nMemberManAge
                                        , int nMemberBirthYear, float MemberHeight, float MemberWeight)
        {
            // The ID is padded with spaces to m_UCOM.gnu_SYS_Use_ID_Number characters. The name is
            // trimmed and later sent only as image bytes, never as text.
            byte[] ReturnByteArray = new byte[0];

            byte[] sMemberInfo = new byte[0];

            //회원아이디
            string sMemberID = m_UCOM.fuFormatSetLengthChar(MemberID, m_UCOM.gnu_SYS_Use_ID_Number, ' ', ZENNENIX.enm_Direction.Left);

            //회원이름
            string sMemberName = MemberName.Trim();

            //성별
            string sMemberGender = string.Format("{0:0}", MemberGender);

            //만나이
            string sMemberAge = string.Format("{0:00}", MemberAge);

            //측정할때간이아닌 사람나이
            string sMemberManAge = string.Format("{0:00}", nMemberManAge);

            //신장(cm)
            string sMemberHeight;
            // Metric mode (0) sends centimetres in tenths as four digits, so 172.5 becomes "1725".
            if (m_UCOM.gnu_SYS_UnitMode == 0)
            {
                sMemberHeight = string.Format("{0:0000}", MemberHeight * 10);
            }
            else
            {
                // Any other unit mode treats MemberHeight as total inches. It sends feet as one
                // digit followed by the remaining inches in tenths as three digits. For example,
                // 62.5 gives 5 feet and 2.5 inches, which becomes "5025".
                int feet = m_UCOM.CInt(MemberHeight / 12);

                float inches = MemberHeight - (feet * 12);
                sMemberHeight = string.Format("{0:0}", feet) + string.Format("{0:000}", (inches * 10));
            }

            //이전데이터
            string sPrevMeasureDate = string.Empty;
            string sPrevWeight = string.Empty;
            string sPrevBodyWaterStandardWeight = string.Empty;
            string sPrevMuscleWeight = string.Empty;
            string sPrevLastEdemaRatio = string.Empty;
            string sLogoWidth = string.Empty;
            string sLogoHeight = string.Empty;

            int nPrevCount = 0;

            // Only the first row of m_UCOM.dtPrevData is used, and it is read here without taking
            // any parameter.
            if (m_UCOM.fuIsAssigned(m_UCOM.dtPrevData))
            {
                nPrevCount = m_UCOM.dtPrevData.Rows.Count;
            }

            // This variable holds pbf_rate in tenths, despite its name. Weight and muscle are also
            // sent in tenths as four digits, so 23.4 becomes "0234".
            if (nPrevCount > 0)
            {
                //측정일자
                sPrevMeasureDate = string.Format("{0:yyMMdd}", m_UCOM.CDate(m_UCOM.dtPrevData.Rows[0]["received_date"].ToString()));

                //체중
                sPrevWeight = string.Format("{0:0000}", m_UCOM.CSng(m_UCOM.dtPrevData.Rows[0]["weight"].ToString()) * 10);

                //체지방률
                sPrevBodyWaterStandardWeight = string.Format("{0:0000}", m_UCOM.CSng(m_UCOM.dtPrevData.Rows[0]["pbf_rate"].ToString()) * 10);

                //골격근량
                sPrevMuscleWeight = string.Format("{0:0000}", m_UCOM.CSng(m_UCOM.dtPrevData.Rows[0]["muscle_quantity"].ToString()) * 10);

                //부수분
                sPrevLastEdemaRatio = string.Format("{0:00}", 0);

                //로고 이미지의 가로
                sLogoWidth = string.Format("{0:0000}", nMemberFileWidth);
                //로고이미지의 세로
                sLogoHeight = string.Format("{0:000}", nMemberFileHeight);
            }
            else
            {
                // With no previous row, each previous-data field is zero-filled to its normal
                // width (6, 4, 4, 4 and 2 digits). This keeps the frame length and the logo-size
                // positions the same as in the other branch.
                sPrevMeasureDate = string.Format("{0:000000}", 0);
                sPrevWeight = string.Format("{0:0000}", 0);
                sPrevBodyWaterStandardWeight = string.Format("{0:0000}", 0);
                sPrevMuscleWeight = string.Format("{0:0000}", 0);
                sPrevLastEdemaRatio = string.Format("{0:00}", 0);

                // The logo size is sent in both branches. Width uses four digits and height uses
                // three.
                sLogoWidth = string.Format("{0:0000}", nMemberFileWidth);
                sLogoHeight = string.Format("{0:000}", nMemberFileHeight);
            }

            //성별 재작업
            if (sMemberGender.Equals("1"))
            {
                // Any gender value other than 1, including 0 and out-of-range numbers, is sent as
                // "2".
                sMemberGender = "1";
            }
            else
            {
                sMemberGender = "2";
            }

            string sMemberInfo1 = sMemberID + sMemberGender + sMemberManAge + sMemberAge + sMemberHeight;
            string sMemberInfo2 = sPrevMeasureDate + sPrevWeight + sPrevBodyWaterStandardWeight + sPrevMuscleWeight + sPrevLastEdemaRatio
                                    + sLogoWidth + sLogoHeight;

            byte[] sCommand = m_UCOM.fuCharArrToByteArr(("B").ToCharArray());
            byte[] sMemberInfo1_Byte = m_UCOM.fuCharArrToByteArr(sMemberInfo1.ToCharArray());
            byte[] sMemberInfo2_Byte = m_UCOM.fuCharArrToByteArr(sMemberInfo2.ToCharArray());

            // The member name is rendered as image bytes by this m_UCOM helper and appended last,
            // after all fixed-width text fields.
            byte[] sNameLogo = m_UCOM.Make_Name_Image_For_Send_Member(m_UCOM.gsu_ImageBmpFullName, m_UCOM.gsu_ImageHexFullName, sMemberName);

            sMemberInfo = m_UCOM.fuByteArrAddByteArr(sCommand, sMemberInfo1_Byte, sMemberInfo2_Byte, sNameLogo);

            return m_UCOM.fuGetCheckSendData(sMemberInfo, true);
        }

        /// <summary>
        /// Sends previous measurements under the "E" command. A null table or one with no rows
        /// produces "E0".
        /// </summary>
        public byte[] GetSendMember_SendPreData(DataTable dtPreData)
        {
            string sCommand = string.Empty;
            byte[] sReturn = new byte[0];

            try
            {
                //명령어 맨앞 초기화
                if (!m_UCOM.fuIsAssigned(dtPreData))
                {
                    sCommand = "E0";
                    byte[] sCommandArr = m_UCOM.fuCharArrToByteArr(sCommand.ToCharArray());
                    sReturn = m_UCOM.fuGetCheckSendData(sCommandArr, true);
                }
                else
                {
                    if (dtPreData.Rows.Count > 0)
                    {
                        // The row count is written without padding, so ten or more rows use two
                        // digits. Each row then adds 24 characters: pbf_rate, muscle and weight in
                        // tenths, edema in thousandths (0.385 becomes "0385"), each as four
                        // digits, followed by yyMMdd and HHmm. For example, two rows produce "E2"
                        // followed by 48 characters.
                        sCommand = "E";

                        //측정횟수 붙이기
                        sCommand = sCommand + m_UCOM.CStr(dtPreData.Rows.Count);

                        //명령어뒤에 전송할 측정데이터 지정
                        for (int i = 0; i < dtPreData.Rows.Count; i++)
                        {
                            //이전체지방률 붙이기
                            sCommand = sCommand + string.Format("{0:0000}", m_UCOM.CSng(dtPreData.Rows[i]["pbf_rate"].ToString()) * 10);
                            //이전골격근량 붙이기
                            sCommand = sCommand + string.Format("{0:0000}", m_UCOM.CSng(dtPreData.Rows[i]["muscle_quantity"].ToString()) * 10);
                            //이전체중 붙이기
                            sCommand = sCommand + string.Format("{0:0000}", m_UCOM.CSng(dtPreData.Rows[i]["weight"].ToString()) * 10);
                            //이전부종율 붙이기
                            sCommand = sCommand + string.Format("{0:0000}", m_UCOM.CSng(dtPreData.Rows[i]["edema"].ToString()) * 1000);
                            //이전측정일자 붙이기
                            sCommand = sCommand + string.Format("{0:yyMMdd}", m_UCOM.CDate(dtPreData.Rows[i]["received_date"].ToString()));
                            //이전측정시간 붙이기
                            sCommand = sCommand + string.Format("{0:HHmm}", m_UCOM.CDate(dtPreData.Rows[i]["received_date"].ToString()));
                        }

                        byte[] sCommandArr = m_UCOM.fuCharArrToByteArr(sCommand.ToCharArray());

                        sReturn = m_UCOM.fuGetCheckSendData(sCommandArr, true);
                    }
                    else
                    {
                        sCommand = "E0";
                        byte[] sCommandArr = m_UCOM.fuCharArrToByteArr(sCommand.ToCharArray());
                        sReturn = m_UCOM.fuGetCheckSendData(sCommandArr, true);
                    }
                }
            }
            catch (Exception ex)
            {
                // If a row fails to convert or format, the error is logged and the empty array
                // from the start is returned, so nothing partial is sent.
                m_UCOM.fuSaveLog("GetSendMember_SendPreData", ex);
            }

            return sReturn;
        }

        /// <summary>
        /// The child variant uses the "C" command. A null or empty table produces "C0".
        /// </summary>
        public byte[] GetSendMember_SendPreData_kid(DataTable dtPreData)
        {
            string sCommand = string.Empty;
            byte[] sReturn = new byte[0];

            try
            {
                //명령어 맨앞 초기화
                if (!m_UCOM.fuIsAssigned(dtPreData) || dtPreData.Rows.Count == 0)
                {
                    sCommand = "C0";
                    byte[] sCommandArr = m_UCOM.fuCharArrToByteArr(sCommand.ToCharArray());
                    sReturn = m_UCOM.fuGetCheckSendData(sCommandArr, true);
                }
                else
                {
                    if (dtPreData.Rows.Count > 0)
                    {
                        // After "C" and the unpadded count, each row adds 32 characters. These are
                        // height and weight in tenths (four digits each), then yyyyMMdd and
                        // HHmmss, then height_for_kiko and weight_for_kiko as three digits without
                        // scaling, then a literal "0000".
                        sCommand = "C";

                        //측정횟수 붙이기
                        sCommand = sCommand + m_UCOM.CStr(dtPreData.Rows.Count);

                        //명령어뒤에 전송할 측정데이터 지정
                        for (int i = 0; i < dtPreData.Rows.Count; i++)
                        {
                            //이전신장 붙이기
                            sCommand = sCommand + string.Format("{0:0000}", m_UCOM.CSng(dtPreData.Rows[i]["height"].ToString()) * 10);
                            //이전체중 붙이기
                            sCommand = sCommand + string.Format("{0:0000}", m_UCOM.CSng(dtPreData.Rows[i]["weight"].ToString()) * 10);

                            //이전측정일자 붙이기
                            sCommand = sCommand + string.Format("{0:yyyyMMdd}", m_UCOM.CDate(dtPreData.Rows[i]["received_date"].ToString()));
                            //이전측정시간 붙이기
                            sCommand = sCommand + string.Format("{0:HHmmss}", m_UCOM.CDate(dtPreData.Rows[i]["received_date"].ToString()));
                            //이전 신장 환산값
                            sCommand = sCommand + string.Format("{0:000}", m_UCOM.CSng(dtPreData.Rows[i]["height_for_kiko"].ToString()));
                            //이전 체중 환산값
                            sCommand = sCommand + string.Format("{0:000}", m_UCOM.CSng(dtPreData.Rows[i]["weight_for_kiko"].ToString()));
                            sCommand = sCommand + "0000";
                        }

                        byte[] sCommandArr = m_UCOM.fuCharArrToByteArr(sCommand.ToCharArray());

                        sReturn = m_UCOM.fuGetCheckSendData(sCommandArr, true);
                    }
                }
            }
            catch (Exception ex)
            {
                // As in the adult variant, any failure is logged and an empty array is returned.
                m_UCOM.fuSaveLog("GetSendMember_SendPreData_kid", ex);
            }

            return sReturn;
        }


        /// <summary>
        /// Sends "PL" followed by the logo width (four digits), height (three digits) and pixel
        /// data.
        /// </summary>
        public byte[] fuGetSendLogo()
        {
            byte[] ReturnByteArray = new byte[0];
            byte[] mergedLogo = new byte[0];

            // 03. SIZE 정하기
            string sLogoWidth = string.Format("{0:0000}", nLogoFileWidth);
            // The pixel data helper is given width and height each reduced by one, along with
            // nLogoFileSize and byteOnePixelValue.
            string sLogoHeight = string.Format("{0:000}", nLogoFileHeight);

            // 명령어
            byte[] sCommand = m_UCOM.fuCharArrToByteArr(("PL").ToCharArray());
            // size
            byte[] sLogoSize = m_UCOM.fuCharArrToByteArr((sLogoWidth + sLogoHeight).ToCharArray());
            // data
            byte[] sLogo = m_UCOM.Get_HEX_LogoBMP_File_Send_To_Machine(m_UCOM.gsu_ImageLogo1FullName, nLogoFileSize, nLogoFileWidth - 1, nLogoFileHeight - 1, byteOnePixelValue);

            //로고 이미지가 있을 때만 장비로 보낸다.
            if (!sLogo.Length.Equals(0))
            {
                // The frame is built only when the helper returned data. An empty result yields an
                // empty array, which means no logo command is produced.
                mergedLogo = m_UCOM.fuByteArrAddByteArr(sCommand, sLogoSize, sLogo);
                ReturnByteArray = m_UCOM.fuGetCheckSendData(mergedLogo, true);
            }
            else
            {
                ReturnByteArray = new byte[0];
            }
            return ReturnByteArray;
        }
        public byte[] fuGetSendLogoImg()
        {
            byte[] ReturnByteArray = new byte[0];

            return ReturnByteArray;
        }

        public byte[] fuGetSendLogoOk()
        {
            byte[] ReturnByteArray = new byte[0];

            return ReturnByteArray;
        }

        public byte[] fuGetVersion()
        {
            byte[] ReturnByteArray = new byte[0];

            return ReturnByteArray;
        }

        public byte[] fuGetDeviceInit()
        {
            byte[] ReturnByteArray = new byte[0];

            return ReturnByteArray;
        }

        public byte[] fuGetDeviceSystemSet()
        {
            byte[] ReturnByteArray = new byte[0];

            return ReturnByteArray;
        }

        public byte[] fuGetDeviceDeleteData()
        {
            byte[] ReturnByteArray = new byte[0];

            return ReturnByteArray;
        }
        #endregion
    }
}
