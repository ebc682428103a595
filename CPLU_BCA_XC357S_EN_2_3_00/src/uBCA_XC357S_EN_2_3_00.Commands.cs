/*
 * Serves one body-composition device model in two ways: it supplies fixed print-layout numbers and
 * helpers for the result sheet, and it builds the command packets sent over the serial link. The
 * layout getters return constant band positions, and GetGraphDivideData copies most of them into
 * fields of the shared m_UCOM object, where later drawing code reads them. The body-type drawing
 * methods turn the first and last characters of a judgement code into a table coordinate and draw
 * a mark there. Each packet builder that produces a packet turns an ASCII command string into
 * bytes and passes them to m_UCOM.fuGetCheckSendData for framing. Member and history packets read
 * their values from DataTables and from m_UCOM state set elsewhere.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO.Ports;

namespace CPLU_BCA_XC357S_EN_2_3_00
{
	public sealed partial class uBCA_XC357S_EN_2_3_00 : CPLI_DEVICE.iDEVICE
	{
        #region 인쇄 interface 관련

        /// <summary>
        /// PC결과지 3page 영역별 data
        /// </summary>
        /// <param name="imgMain">PC결과지 3page 인쇄관련</param>
        /// <returns>return t/f</returns>
		public bool GetPrintInterfaceData_Page3(bool bIsReal, ref Image imgMain, string strTempQRFilePath)
		{
			// Returns true without drawing anything into imgMain, so the caller's image is left as
			// it was passed in.
			return true;
		}

		/// <summary>
		/// Like page 3, this reports success and leaves imgMain untouched; bIsReal and
		/// strTempQRFilePath are not read.
		/// </summary>
		public bool GetPrintInterfaceData_Page4(bool bIsReal, ref Image imgMain, string strTempQRFilePath)
		{
			return true;
		}

        /// <summary>
        /// Returns fixed band boundaries for the standard result graph, from the widest value
        /// (TOTAL) down to the graph origin (START_POINT). Each call allocates a new info object,
        /// so callers that change it do not affect later calls.
        /// </summary>
        public TALVITEC.GRAPH_WIDTH_Info GetGRAPH_WIDTH_Info()
        {
            TALVITEC.GRAPH_WIDTH_Info GetInfo = new TALVITEC.GRAPH_WIDTH_Info();

            GetInfo.sngGRAPH_TOTAL_WIDTH = 117.7f;
            GetInfo.sngGRAPH_TOP_WIDTH = 81.2f;
            GetInfo.sngGRAPH_STD_WIDTH = 71.7f;
            GetInfo.sngGRAPH_LOW_WIDTH = 62.2f;
            GetInfo.sngGRAPH_MIN_WIDTH = 34.4f;
            GetInfo.sngGRAPH_START_POINT = 33.4f;

            return GetInfo;
        }

        /// <summary>
        /// Fixed band positions for the graph filled into typeGRAPH_WHR_VFA_WIDTH_Info. They follow
        /// the same descending order as GetGRAPH_WIDTH_Info: TOTAL is largest and START_POINT sits
        /// just below MIN.
        /// </summary>
        public TALVITEC.GRAPH_WHR_VFA_WIDTH_Info GetGRAPH_WHR_VFA_WIDTH_Info()
        {
            TALVITEC.GRAPH_WHR_VFA_WIDTH_Info GetInfo = new TALVITEC.GRAPH_WHR_VFA_WIDTH_Info();

            GetInfo.sngGRAPH_WHR_VFA_TOTAL_WIDTH = 119.8f;
            GetInfo.sngGRAPH_WHR_VFA_TOP_WIDTH = 80.4f;
            GetInfo.sngGRAPH_WHR_VFA_STD_WIDTH = 69.9f;
            GetInfo.sngGRAPH_WHR_VFA_LOW_WIDTH = 51.8f;
            GetInfo.sngGRAPH_WHR_VFA_MIN_WIDTH = 34.3f;
            GetInfo.sngGRAPH_WHR_VFA_START_POINT = 33.3f;

            return GetInfo;
        }

        /// <summary>
        /// Band positions for the control-target graph. The origin here is 51 rather than the 33.x
        /// used by the other bar graphs, so bars on this graph start further right.
        /// </summary>
        public TALVITEC.GRAPH_CONTROL_TARGET_Info GetGRAPH_CONTROL_TARGET_Info()
        {
            TALVITEC.GRAPH_CONTROL_TARGET_Info GetInfo = new TALVITEC.GRAPH_CONTROL_TARGET_Info();
            
            GetInfo.sngGRAPH_CONTROL_TARGET_TOTAL_WIDTH = 107.4f ;
            GetInfo.sngGRAPH_CONTROL_TARGET_TOP_WIDTH = 88.5f ;
            GetInfo.sngGRAPH_CONTROL_TARGET_STD_WIDTH = 79f ;
            GetInfo.sngGRAPH_CONTROL_TARGET_LOW_WIDTH = 69.5f ;
            GetInfo.sngGRAPH_CONTROL_TARGET_MIN_WIDTH = 52f ;
            GetInfo.sngGRAPH_CONTROL_TARGET_START_POINT = 51f ;

            return GetInfo;
        }

        /// <summary>
        /// Unlike the other width getters, these values rise from TOTAL (110) to START_POINT
        /// (148.2). Any code that assumes TOTAL is the largest value does not hold for this set.
        /// </summary>
        public TALVITEC.GRAPH_WIDTH_Info GetKideGRAPH_WIDTH_Info()
        {
            TALVITEC.GRAPH_WIDTH_Info GetInfo = new TALVITEC.GRAPH_WIDTH_Info();

            GetInfo.sngGRAPH_TOTAL_WIDTH = 110.0f;
            GetInfo.sngGRAPH_TOP_WIDTH = 122.8f;
            GetInfo.sngGRAPH_STD_WIDTH = 129.1f;
            GetInfo.sngGRAPH_LOW_WIDTH = 135.5f;
            GetInfo.sngGRAPH_MIN_WIDTH = 145.2f;
            GetInfo.sngGRAPH_START_POINT = 148.2f;

            return GetInfo;
        }

        /// <summary>
        /// Band positions for the segmental analysis graph. GetGraphDivideData stores them in
        /// m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info.
        /// </summary>
        public TALVITEC.GRAPH_SEGMENTAL_ANALYSIS_Info GetGRAPH_SEGMENTAL_ANALYSIS_Info()
        {
            TALVITEC.GRAPH_SEGMENTAL_ANALYSIS_Info GetInfo = new TALVITEC.GRAPH_SEGMENTAL_ANALYSIS_Info();

            GetInfo.sngSEGMENTAL_ANALYSIS_GRAPH_TOTAL_WIDTH = 120f;
            GetInfo.sngSEGMENTAL_ANALYSIS_GRAPH_TOP_WIDTH = 96.6f;
            GetInfo.sngSEGMENTAL_ANALYSIS_GRAPH_STD_WIDTH = 81f;
            GetInfo.sngSEGMENTAL_ANALYSIS_GRAPH_LOW_WIDTH = 65.4f;
            GetInfo.sngSEGMENTAL_ANALYSIS_GRAPH_MIN_WIDTH = 34.3f;
            GetInfo.sngSEGMENTAL_ANALYSIS_GRAPH_START_POINT = 33.3f;

            return GetInfo;
        }

        /// <summary>
        /// Percentage breakpoints for the segmental graph (60, 90, 100, 110, 150) rather than
        /// positions. This set has no START_POINT field.
        /// </summary>
        public TALVITEC.GRAPH_SEGMENTAL_ANALYSIS_MAX_PERCENT_Info GetGRAPH_SEGMENTAL_ANALYSIS_MAX_PERCENT_Info()
        {
            TALVITEC.GRAPH_SEGMENTAL_ANALYSIS_MAX_PERCENT_Info GetInfo = new TALVITEC.GRAPH_SEGMENTAL_ANALYSIS_MAX_PERCENT_Info();

            GetInfo.sngSEGMENTAL_ANALYSIS_MAX_PERCENT_GRAPH_MAX_WIDTH = 150f;
            GetInfo.sngSEGMENTAL_ANALYSIS_MAX_PERCENT_GRAPH_TOP_WIDTH = 110f;
            GetInfo.sngSEGMENTAL_ANALYSIS_MAX_PERCENT_GRAPH_STD_WIDTH = 100f;
            GetInfo.sngSEGMENTAL_ANALYSIS_MAX_PERCENT_GRAPH_LOW_WIDTH = 90f;
            GetInfo.sngSEGMENTAL_ANALYSIS_MAX_PERCENT_GRAPH_MIN_WIDTH = 60f;

            return GetInfo;

        }

        /// <summary>
        /// Five breakpoints for the VFA prediction graph, ordered MAX &gt; TOP &gt; STD &gt; LOW
        /// &gt; MIN.
        /// </summary>
        public TALVITEC.GRAPH_VFA_PRECICTION_Info GetGRAPH_VFA_PRECICTION_Info()
        {
            TALVITEC.GRAPH_VFA_PRECICTION_Info GetInfo = new TALVITEC.GRAPH_VFA_PRECICTION_Info();
            
            GetInfo.sngGRAPH_VFA_PRECICTION_MAX = 115f;
            GetInfo.sngGRAPH_VFA_PRECICTION_TOP = 109.5f;
            GetInfo.sngGRAPH_VFA_PRECICTION_STD = 99.4f;
            GetInfo.sngGRAPH_VFA_PRECICTION_LOW = 89.5f;
            GetInfo.sngGRAPH_VFA_PRECICTION_MIN = 82f;

            return GetInfo;
        }

        /// <summary>
        /// Uses the same GRAPH_WIDTH_Info type as the standard graph, with larger positions (origin
        /// 120.5, total 190.5), and returns a new object on every call.
        /// </summary>
        public TALVITEC.GRAPH_WIDTH_Info GetGRAPH_KIDE_WIDTH_Info()
        {
            TALVITEC.GRAPH_WIDTH_Info GetInfo = new TALVITEC.GRAPH_WIDTH_Info();

            GetInfo.sngGRAPH_TOTAL_WIDTH = 190.5f;
            GetInfo.sngGRAPH_TOP_WIDTH = 160f;
            GetInfo.sngGRAPH_STD_WIDTH = 152.5f;
            GetInfo.sngGRAPH_LOW_WIDTH = 144.3f;
            GetInfo.sngGRAPH_MIN_WIDTH = 121.5f;
            GetInfo.sngGRAPH_START_POINT = 120.5f;

            return GetInfo;
        }

		/// <summary>
		/// PC결과지 인쇄시 그래프의 구분 좌표 data
		/// </summary>
		public void GetGraphDivideData(bool bTempKiko_Kids_State)
		{
			// Refreshes six of the shared layout fields on m_UCOM from the constant getters. Run
			// this before any drawing code that reads these fields, or that code sees whatever
			// values were stored earlier. bTempKiko_Kids_State is not consulted, so the same
			// values are stored either way.
			m_UCOM.typeGRAPH_WIDTH_Info = GetGRAPH_WIDTH_Info();
			m_UCOM.typeGRAPH_WHR_VFA_WIDTH_Info = GetGRAPH_WHR_VFA_WIDTH_Info();
            m_UCOM.typeGRAPH_CONTROL_TARGET_Info = GetGRAPH_CONTROL_TARGET_Info();
            m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info = GetGRAPH_SEGMENTAL_ANALYSIS_Info();
            m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_MAX_PERCENT_Info = GetGRAPH_SEGMENTAL_ANALYSIS_MAX_PERCENT_Info();
            m_UCOM.typeGRAPH_VFA_PRECICTION_Info = GetGRAPH_VFA_PRECICTION_Info();
		}

        /// <summary>
        /// 측정일 Formatting
        /// </summary>
        /// <param name="sValue">Format 변환전</param>
        /// <returns>return 측정일</returns>
        public string GetMeasureDate(string sValue)
        {
            DateTime dtTemp;
            string ReturnValue = string.Empty;

            try
            {
                // Expects at least six leading characters laid out as two-digit year, month and
                // day. For example, "AABBCC…" becomes "20AA-BB-CC" before parsing. A shorter
                // string throws inside Substring and falls into the catch.
                ReturnValue = "20" + sValue.Substring(0, 2) + "-" + sValue.Substring(2, 2) + "-" + sValue.Substring(4, 2);
                // The invariant culture keeps the parse of the dash-separated ISO-style text
                // independent of the machine's regional settings. An impossible day or month
                // throws here and also yields "".
                dtTemp = DateTime.Parse(ReturnValue, System.Globalization.CultureInfo.InvariantCulture);
                // The display layout comes from the configurable m_UCOM.gs_DATETIME_DATE_FORMAT,
                // so the same input can print differently per installation.
                ReturnValue = string.Format("{0:" + m_UCOM.gs_DATETIME_DATE_FORMAT + "}", dtTemp);
            }
            catch
            {
                ReturnValue = "";
            }

            return ReturnValue;
        }

        /// <summary>
        /// 측정시간 Formatting
        /// </summary>
        /// <param name="sDateValue">측정일</param>
        /// <param name="sTimeValue">측정시간</param>
        /// <returns>return 측정시간</returns>
        public string GetMeasureTime(string sDateValue, string sTimeValue)
        {
            string ReturnValue = string.Empty;

            try
            {
                // Hour and minute are taken from characters 6–9 of sDateValue, and seconds are
                // always "00". For example, a value whose characters 6–9 are "1430" gives
                // "14:30:00". Fewer than ten characters throws and gives "".
                ReturnValue = sDateValue.Substring(6, 2) + ":" + sDateValue.Substring(8, 2) + ":00";
            }
            catch
            {
                ReturnValue = "";
            }

            return ReturnValue;
        }

        /// <summary>
        /// Mode 값 셋팅
        /// </summary>
        /// <param name="sValue">장비응답</param>
        /// <returns>return Mode값</returns>
        public string GetMode(string sValue)
        {
            string ReturnValue = string.Empty;

            try
            {
                // Only the second character of the device response matters. A value of 1 yields
                // "1", and any other digit, letter or parse result yields "0".
                ReturnValue = sValue.Substring(1, 1);
                if (m_UCOM.CInt(ReturnValue) == 1)
                {
                    ReturnValue = "1";
                }
                else
                {
                    ReturnValue = "0";
                }
            }
            catch
            {
                // A response shorter than two characters, or a null one, lands here, so callers
                // always receive "0" or "1" and never an empty string.
                ReturnValue = "0";
            }

            return ReturnValue;
        }

        /// <summary>
        /// 복부비만도 백분율
        /// </summary>
        /// <param name="sValue">장비응답</param>
        /// <returns>return 복부비만도 백분율</returns>
        private string GetAbdominalLevelPercent(string sValue)
        {
            string ReturnValue = string.Empty;

            try
            {
                // Scales the device's level value by 5, so "7" becomes "35". Any exception from
                // the conversion yields "" instead of a number.
                ReturnValue = m_UCOM.CStr(m_UCOM.CInt(sValue) * 5);
            }
            catch
            {
                ReturnValue = "";
            }

            return ReturnValue;
        }

        #region 체형판정 표

        /// <summary>
        /// 체형판정 표 인쇄
        /// </summary>
        /// <param name="drawGraph"></param>
        /// <param name="drawBrush"></param>
        /// <param name="arsData"></param>
        /// <param name="nBujong_judge">부종판정값</param>
        private void Print_Measure_Body_Type_Judge_Table(Graphics drawGraph, Brush drawBrush, string[] arsData, int nBujong_judge)
        {
            PointF p;
            SizeF s;
            float nX = 0.0f;
            float nY = 0.0f;
            int nBodyType_TLOW = 0;
            int nBodyType_VSLI = 0;

            // Each entry in arsData is one judgement code. The loop stops at the first unassigned
            // or empty entry, so entries after a gap are never drawn.
            for (int i = 0; i < arsData.Length; i++)
            {
                string sBodyJudge = arsData[i];
                if (!m_UCOM.fuIsAssigned(sBodyJudge))
                {
                    return;
                }

                if (sBodyJudge.Equals(string.Empty))
                {
                    return;
                }

                // A first character of ':' or ';' is treated as column 10; any other first
                // character is read as a digit for columns 0–9.
                if (sBodyJudge.Substring(0, 1).Equals(":") || sBodyJudge.Substring(0, 1).Equals(";"))
                {
                    nBodyType_TLOW = 10;
                }
                else
                {
                    nBodyType_TLOW = m_UCOM.CInt(sBodyJudge.Substring(0, 1));
                }
                // The row index always comes from the last character, whatever the code's length.
                // A one-character code uses the same character for both column and row.
                nBodyType_VSLI = m_UCOM.CInt(sBodyJudge.Substring(sBodyJudge.Length - 1, 1));

                // Maps the column index to an X position. The steps are uneven: 3.875 apart in the
                // middle band (3–7) and wider elsewhere. Unknown values fall back to column 0's
                // position.
                switch (nBodyType_TLOW)
                {
                    case 0:
                        nX = 132f;
                        break;
                    case 1:
                        nX = 138f;
                        break;
                    case 2:
                        nX = 143.5f;
                        break;
                    case 3:
                        nX = 153.0f;
                        break;
                    case 4:
                        nX = 156.875f;
                        break;
                    case 5:
                        nX = 160.75f;
                        break;
                    case 6:
                        nX = 164.625f;
                        break;
                    case 7:
                        nX = 168.5f;
                        break;
                    case 8:
                        nX = 178.0f;
                        break;
                    case 9:
                        nX = 183.75f;
                        break;
                    case 10:
                        nX = 189.5f;
                        break;
                    default:
                        nX = 132f;
                        break;
                }

                // Maps the row index to a Y position, with 9 at the top (47.5) and 0 at the bottom
                // (98.7). For example, code "3…5" is drawn at (153.0, 59.1). An unrecognised row
                // goes to 88, which is not one of the listed rows.
                switch (nBodyType_VSLI)
                {
                    case 9:
                        nY = 47.5f;
                        break;
                    case 8:
                        nY = 50.4f;
                        break;
                    case 7:
                        nY = 53.3f;
                        break;
                    case 6:
                        nY = 56.2f;
                        break;
                    case 5:
                        nY = 59.1f;
                        break;
                    case 4:
                        nY = 62.0f;
                        break;
                    case 3:
                        nY = 70.3f;
                        break;
                    case 2:
                        nY = 79.3f;
                        break;
                    case 1:
                        nY = 89.7f;
                        break;
                    case 0:
                        nY = 98.7f;
                        break;
                    default:
                        nY = 88f;
                        break;
                }

                // 첫번째 데이터는 원으로, 나머지는 점으로 표시
                p = new PointF(nX, nY);
                // The mark size is fixed at 2×2 regardless of how many entries are drawn.
                s = new SizeF(2f, 2f);
                if (i == 0)
                {
                    // Only the first entry gets the circle call, with true as the last argument;
                    // every later entry uses fuDrawPoint with false.
                    m_UCOM.fuDrawCircle(drawGraph, drawBrush, s, p, true);
                }
                else
                {
                    m_UCOM.fuDrawPoint(drawGraph, drawBrush, s, p, false);
                }
            }
        }

        /// <summary>
        /// 체형판정 표 Kiko
        /// </summary>
        /// <param name="drawGraph"></param>
        /// <param name="drawBrush"></param>
        /// <param name="sData"></param>
        /// <param name="nBujong_judge">부종판정값</param>
        private void Print_Measure_Body_Type_Judge_Kiko_Table(Graphics drawGraph, Brush drawBrush, string sData, int nBujong_judge)
        {
            float nX, nY;
            // A new 6-point font in the configured font family is created on every call to size
            // the comment text.
            Font fKiko_comment = new Font(m_UCOM.gs_FontName, 6f); //6point 
            int nBodyType_TLOW;
            int nBodyType_VSLI;
            string sBujong_comment = string.Empty;

            // An empty code returns before any drawing, so neither the mark nor the comment is
            // printed.
            if (sData.Equals(string.Empty))
            {
                return;
            }

            // The column is decoded the same way as in the full table, but it is then collapsed
            // into three groups: 0–2, 3–7 and 8–10.
            if (sData.Substring(0, 1).Equals(":") || sData.Substring(0, 1).Equals(";"))
            {
                nBodyType_TLOW = 10;
            }
            else
            {
                nBodyType_TLOW = m_UCOM.CInt(sData.Substring(0, 1));
            }
            // The last character again gives the row. A null sData throws at the Equals call
            // above, because this method has no null guard.
            nBodyType_VSLI = m_UCOM.CInt(sData.Substring(sData.Length - 1, 1));

            // Three X positions, one per column group. Anything outside 0–10 falls back to the
            // left group.
            switch (nBodyType_TLOW)
            {
                case 0:
                case 1:
                case 2:
                    nX = 125f;
                    break;
                case 3:
                case 4:
                case 5:
                case 6:
                case 7:
                    nX = 141f;
                    break;
                case 8:
                case 9:
                case 10:
                    nX = 156f;
                    break;
                default:
                    nX = 125f;
                    break;
            }

            // The row groups map to three Y positions: 0–1 bottom (139), 2–3 middle (126), 4–9 top
            // (113.5). The nested switches choose a language-resource comment key for the 3×3
            // cell.
            switch (nBodyType_VSLI)
            {
                case 0:
                case 1:
                    nY = 139f;

                    // A column index outside 0–10 matches no case here, so the comment stays empty
                    // while the mark is still drawn at the default X.
                    switch (nBodyType_TLOW)
                    {
                        case 0:
                        case 1:
                        case 2:
                            sBujong_comment = m_LANG.GetMsgValue("INI_KIKO_COMMENT", "strKikoBodyType1");
                            break;
                        case 3:
                        case 4:
                        case 5:
                        case 6:
                        case 7:
                            sBujong_comment = m_LANG.GetMsgValue("INI_KIKO_COMMENT", "strKikoBodyType2");
                            break;
                        case 8:
                        case 9:
                        case 10:
                            sBujong_comment = m_LANG.GetMsgValue("INI_KIKO_COMMENT", "strKikoBodyType3");
                            break;
                    }
                    break;
                case 2:
                case 3:
                    // For example, code "5…2" falls in column group 3–7 and row group 2–3. It is
                    // drawn at (141, 126) with the strKikoBodyType5 text.
                    nY = 126f;

                    switch (nBodyType_TLOW)
                    {
                        case 0:
                        case 1:
                        case 2:
                            sBujong_comment = m_LANG.GetMsgValue("INI_KIKO_COMMENT", "strKikoBodyType4");
                            break;
                        case 3:
                        case 4:
                        case 5:
                        case 6:
                        case 7:
                            sBujong_comment = m_LANG.GetMsgValue("INI_KIKO_COMMENT", "strKikoBodyType5");
                            break;
                        case 8:
                        case 9:
                        case 10:
                            sBujong_comment = m_LANG.GetMsgValue("INI_KIKO_COMMENT", "strKikoBodyType6");
                            break;
                    }
                    break;
                case 4:
                    nY = 113.5f;

                    switch (nBodyType_TLOW)
                    {
                        case 0:
                        case 1:
                        case 2:
                            sBujong_comment = m_LANG.GetMsgValue("INI_KIKO_COMMENT", "strKikoBodyType7");
                            break;
                        case 3:
                        case 4:
                        case 5:
                        case 6:
                        case 7:
                            sBujong_comment = m_LANG.GetMsgValue("INI_KIKO_COMMENT", "strKikoBodyType8");
                            break;
                        case 8:
                        case 9:
                        case 10:
                            sBujong_comment = m_LANG.GetMsgValue("INI_KIKO_COMMENT", "strKikoBodyType9");
                            break;
                    }
                    break;
                case 5:
                case 6:
                case 7:
                case 8:
                case 9:
                    // Rows 5–9 share the top position with row 4 and the same side-column texts.
                    // Only the middle column uses a different key, "strKikoBodyType8-1".
                    nY = 113.5f;

                    switch (nBodyType_TLOW)
                    {
                        case 0:
                        case 1:
                        case 2:
                            sBujong_comment = m_LANG.GetMsgValue("INI_KIKO_COMMENT", "strKikoBodyType7");
                            break;
                        case 3:
                        case 4:
                        case 5:
                        case 6:
                        case 7:
                            sBujong_comment = m_LANG.GetMsgValue("INI_KIKO_COMMENT", "strKikoBodyType8-1");
                            break;
                        case 8:
                        case 9:
                        case 10:
                            sBujong_comment = m_LANG.GetMsgValue("INI_KIKO_COMMENT", "strKikoBodyType9");
                            break;
                    }
                    break;
                default:
                    // An unrecognised row is drawn at the bottom row's Y, and no comment is
                    // chosen, so the text area prints an empty string.
                    nY = 139f;
                    break;
            }

            PointF p = new PointF(nX, nY);
            SizeF s = new SizeF(2f, 2f);

            // Draws the single mark, passing true.
            m_UCOM.fuDrawPoint(drawGraph, drawBrush, s, p, true);
            // The comment always goes to a fixed area at (171, 114) with width 24, whatever cell
            // was marked. drawBrush must be a SolidBrush, or this cast throws.
            m_UCOM.fuDrawTxtData_Area(drawGraph, new PointF(171f, 114f), fKiko_comment, (SolidBrush)drawBrush, sBujong_comment, 24f);
        }

        /// <summary>
        /// 체형판정표 이미지 인쇄 시작점 계산
        /// </summary>
        /// <param name="intTempFatType">비만도</param>
        /// <param name="sngBodyTypeWidth">체형판정그래프 Width</param>
        /// <param name="sngBodyTypeHeight">체형판정그래프 Height</param>
        /// <param name="sngBodyTypeGridGap">체형판정그래프의 그리드간격</param>
        /// <param name="sngTempBodyTypeImageX">비만도 이미지의 x 계산 인쇄 좌표</param>
        /// <param name="sngTempBodyTypeImageY">비만도 이미지의 y 계산 인쇄 좌표</param>
        private void Picture_Print_Measure_Body_Type_Judge_Table(Int32 intTempFatType, Single sngBodyTypeWidth, Single sngBodyTypeHeight, Single sngBodyTypeGridGap, ref Single sngTempBodyTypeImageX, ref Single sngTempBodyTypeImageY)
        {
            // Splits the graph into a 3×3 grid with two gaps between cells. For example, width 100
            // and gap 5 give a cell width of (100 − 10) / 3 = 30.
            Single sngBodyTypeSellWidth = (sngBodyTypeWidth - (sngBodyTypeGridGap * 2)) / 3;
            Single sngBodyTypeSellHeight = (sngBodyTypeHeight - (sngBodyTypeGridGap * 2)) / 3;

            // Types 1–9 choose a cell: types 1–3 use column 0, 4–6 column 1 and 7–9 column 2.
            // Within each group the row multiplier goes 2, 1, 0. Zero, negatives and values above
            // 9 leave the caller's X and Y as they came in.
            if (intTempFatType > 0)
            {
                // STD-NORM
                if (intTempFatType == 1)
                {
                    // Each step across is one cell plus one gap. With cell 30 and gap 5, column 1
                    // starts at 35 and column 2 at 70.
                    sngTempBodyTypeImageX = (sngBodyTypeSellWidth + sngBodyTypeGridGap) * 0;	// 0, 86, 172차례대로 증가
                    sngTempBodyTypeImageY = (sngBodyTypeSellHeight + sngBodyTypeGridGap) * 2;	// 0, 43, 86차례대로 증가
                }
                else if (intTempFatType == 2)
                {
                    sngTempBodyTypeImageX = (sngBodyTypeSellWidth + sngBodyTypeGridGap) * 0;
                    sngTempBodyTypeImageY = (sngBodyTypeSellHeight + sngBodyTypeGridGap) * 1;
                }
                else if (intTempFatType == 3)
                {
                    sngTempBodyTypeImageX = (sngBodyTypeSellWidth + sngBodyTypeGridGap) * 0;
                    sngTempBodyTypeImageY = (sngBodyTypeSellHeight + sngBodyTypeGridGap) * 0;
                }
                else if (intTempFatType == 4)
                {
                    // Type 5 with the example sizes would give 35 for both X and Y before the
                    // centring step.
                    sngTempBodyTypeImageX = (sngBodyTypeSellWidth + sngBodyTypeGridGap) * 1;
                    sngTempBodyTypeImageY = (sngBodyTypeSellHeight + sngBodyTypeGridGap) * 2;
                }
                else if (intTempFatType == 5)
                {
                    sngTempBodyTypeImageX = (sngBodyTypeSellWidth + sngBodyTypeGridGap) * 1;
                    sngTempBodyTypeImageY = (sngBodyTypeSellHeight + sngBodyTypeGridGap) * 1;
                }
                else if (intTempFatType == 6)
                {
                    sngTempBodyTypeImageX = (sngBodyTypeSellWidth + sngBodyTypeGridGap) * 1;
                    sngTempBodyTypeImageY = (sngBodyTypeSellHeight + sngBodyTypeGridGap) * 0;
                }
                else if (intTempFatType == 7)
                {
                    sngTempBodyTypeImageX = (sngBodyTypeSellWidth + sngBodyTypeGridGap) * 2;
                    sngTempBodyTypeImageY = (sngBodyTypeSellHeight + sngBodyTypeGridGap) * 2;
                }
                else if (intTempFatType == 8)
                {
                    sngTempBodyTypeImageX = (sngBodyTypeSellWidth + sngBodyTypeGridGap) * 2;
                    sngTempBodyTypeImageY = (sngBodyTypeSellHeight + sngBodyTypeGridGap) * 1;
                }
                else if (intTempFatType == 9)
                {
                    sngTempBodyTypeImageX = (sngBodyTypeSellWidth + sngBodyTypeGridGap) * 2;
                    sngTempBodyTypeImageY = (sngBodyTypeSellHeight + sngBodyTypeGridGap) * 0;
                }
            }

            // 그리드 가운데 위치하도록
            sngTempBodyTypeImageX = sngTempBodyTypeImageX + (sngBodyTypeSellWidth / 2);
            // Adds half a cell to reach the cell centre. With the example sizes, type 5 ends at X
            // 35 + 15 = 50 and Y 50.
            sngTempBodyTypeImageY = sngTempBodyTypeImageY + (sngBodyTypeSellHeight / 2);
            // Y is negated at the end, so the returned value grows downward as a negative offset.
            // For example, the type 5 result becomes (50, −50).
            sngTempBodyTypeImageY = sngTempBodyTypeImageY * -1;
        }

		#endregion

        #endregion

		#region 통신관련 command 전달

		/// <summary>
		/// 장비 연결 체크
		/// </summary>
		/// <returns>return byte[] </returns>
		public byte[] fuGetSerialSendCheck()
		{
			// Builds the connection-check packet from the single command letter "I". It does not
			// depend on any shared state.
			byte[] ReturnValue = new byte[0];
			byte[] sendData = m_UCOM.fuCharArrToByteArr("I".ToCharArray());	// 통신으로 보내는 command
			ReturnValue = m_UCOM.fuGetCheckSendData(sendData, true);		// 0x02|   command  | 0x03|
			return ReturnValue;
		}

        /// <summary>
        /// 라이센스 값 머신에 전달
        /// </summary>
        /// <param name="sEncLicense">암호화 라이센스</param>
        /// <returns>return byte[] </returns>
        public byte[] fuGetKeyCheck(string sEncLicense)
		{
			byte[] ReturnValue = new byte[0];
			byte[] sendData;
			string sCommand = string.Empty;

			string[] listData;

			// The encrypted licence is decrypted with a fixed key held in code, and only the text
			// before the first '-' is sent.
			string sDecresult = m_UCOM.DESDecrypt(sEncLicense, "KEY_HERE");

			listData = sDecresult.Split('-');

			// String.Split always returns at least one element, so the real condition is that the
			// first segment is non-empty. Otherwise an empty array is returned and nothing is
			// framed.
			if (listData.Length > 0 && !listData[0].Equals(string.Empty))
			{
				// The packet is "Q" followed by the first licence segment. For example, a
				// decrypted "ABC-XYZ" produces "QABC".
				sCommand = "Q" + listData[0];
				sendData = m_UCOM.fuCharArrToByteArr(sCommand.ToCharArray());
				ReturnValue = m_UCOM.fuGetCheckSendData(sendData, true);
			}

			return ReturnValue;
		}

		/// <summary>
		/// 회원데이터 전달 요청
		/// </summary>
		/// <returns>return byte[] </returns>
		public byte[] fuGetLoopStatusCheck()
		{
			byte[] ReturnValue = new byte[0];
			// Builds the single-letter "A" request. It takes no input and reads no shared state.
			byte[] sendData = m_UCOM.fuCharArrToByteArr("A".ToCharArray());
			ReturnValue = m_UCOM.fuGetCheckSendData(sendData, true);		// 0x02|   command  | 0x03|
			return ReturnValue;
		}

		/// <summary>
		/// 장비 상태값 조회
		/// </summary>
		/// <returns>return byte[] </returns>
		public byte[] fuGetStatusCall()
		{
			// Returns an empty array without building a packet for this request.
			byte[] ReturnValue = new byte[0];
			return ReturnValue;
		}

		/// <summary>
		/// 장비로 부터 데이터를 받기 위한 명령
		/// </summary>
		/// <returns>return byte[] </returns>
		public byte[] fuGetReceiveDataCall()
		{
			byte[] ReturnValue = new byte[0];
			// Builds the single-letter "M" request that asks the device to send its data.
			byte[] sendData = m_UCOM.fuCharArrToByteArr("M".ToCharArray());
			ReturnValue = m_UCOM.fuGetCheckSendData(sendData, true);		// 0x02|   command  | 0x03|

			return ReturnValue;
		}

		/// <summary>
		/// 정상수신했다고 장비에 알림
		/// </summary>
		/// <returns>return byte[] </returns>
		public byte[] fuGetReceiveOK()
		{
			byte[] ReturnValue = new byte[0];
			byte[] sendData;

			// The acknowledgement body is "D" followed by the control character with code 6, so
			// the data part is two characters long.
			sendData = m_UCOM.fuCharArrToByteArr(("D" + (char)6).ToCharArray());
			ReturnValue = m_UCOM.fuGetCheckSendData(sendData, true);		// 0x02|   command  | 0x03|

			return ReturnValue;
		}

        /// <summary>
        /// 회원저장 command 전송패킷 생성
        /// </summary>
        /// <param name="MemberID">회원ID</param>
        /// <param name="MemberName">회원이름</param>
        /// <param name="MemberGender">회원성별</param>
        /// <param name="MemberAge">회원나이</param>
        /// <param name="MemberHeight">회원키</param>
        /// <param name="MemberWeight">회원체중</param>
        /// <returns></returns>
		public byte[] fuGetSendMember(string MemberID, string MemberName
		   , int MemberGender, int MemberAge, int nMemberManAge, int nMemberBirthYear, float MemberHeight, float MemberWeight)
		{
			// The packet body is "B", then the member fields, then the previous-measurement block,
			// then the bytes built from the name. The field widths are fixed, so the order of the
			// concatenations below must not change.
			byte[] ReturnValue = new byte[0];
			byte[] sendData = new byte[0];

			string sID = string.Empty;
			string sName = string.Empty;
			string sGender = string.Empty;
			string sAge = string.Empty;
			string sHeight = string.Empty;

			string sPrevDate = string.Empty;
			string sPrevWeight = string.Empty;
			string sPrevPBF = string.Empty;
			string sPrevMuscle = string.Empty;
			string sPrevExcess = string.Empty;
			string sPrevManAge = string.Empty;
			string sPrevWidth = string.Empty;
			string sPrevHeight = string.Empty;

			// ID
			sID = m_UCOM.fuFormatSetLengthChar(MemberID, m_UCOM.gnu_SYS_Use_ID_Number, ' ', ZENNENIX.enm_Direction.Right);

			// 이름
			sName = MemberName.Trim();

			// 성별 2(여자) 1(남자)
			sGender = string.Format("{0:0}", MemberGender);

			// 나이
			sAge = string.Format("{0:00}", MemberAge);

			// 실제나이
			sPrevManAge = string.Format("{0:00}", nMemberManAge);

			// 키
			sHeight = string.Format("{0:0000}", MemberHeight * 10);

            // Previous values come from the shared m_UCOM.dtPrevData, not from the parameters, so
            // that table must be filled before this call to send history.
            int nPrevCount = 0;
            if (m_UCOM.fuIsAssigned(m_UCOM.dtPrevData))
            {
                nPrevCount = m_UCOM.dtPrevData.Rows.Count;
            }

            if (nPrevCount > 0)
            {
                // Only the first row of dtPrevData is used, even when the table holds several.
                // Weight, body-fat rate and muscle are scaled by 10 and padded to four digits, so
                // 65.37 becomes "0654".
                sPrevDate = string.Format("{0:yyMMdd}", m_UCOM.CDate(m_UCOM.dtPrevData.Rows[0]["received_date"].ToString()));
                sPrevWeight = string.Format("{0:0000}", m_UCOM.CSng(m_UCOM.dtPrevData.Rows[0]["weight"].ToString()) * 10);
                sPrevPBF = string.Format("{0:0000}", m_UCOM.CSng(m_UCOM.dtPrevData.Rows[0]["pbf_rate"].ToString()) * 10);
                sPrevMuscle = string.Format("{0:0000}", m_UCOM.CSng(m_UCOM.dtPrevData.Rows[0]["muscle_quantity"].ToString()) * 10);
                // The excess-water field is always sent as "00", whether or not previous data
                // exists.
                sPrevExcess = string.Format("{0:00}", 0); // 체외수분제거
                // The member image width (4 digits) and height (3 digits) come from class fields,
                // not from dtPrevData. They are sent in both branches.
                sPrevWidth = string.Format("{0:0000}", nMemberFileWidth);	// 회원 Image width
                sPrevHeight = string.Format("{0:000}", nMemberFileHeight);	// 회원 Image height
            }
            else
            {
                // 전회 측정 데이터 존재하지 않음
                sPrevDate = string.Format("{0:000000}", 0);
                // With no history, the date and measurement fields are zero-filled to the same
                // widths as the filled branch (6 + 4 + 4 + 4 + 2), so the block length stays the
                // same.
                sPrevWeight = string.Format("{0:0000}", 0);
                sPrevPBF = string.Format("{0:0000}", 0);
                sPrevMuscle = string.Format("{0:0000}", 0);
                sPrevExcess = string.Format("{0:00}", 0); // 체외수분제거
                sPrevWidth = string.Format("{0:0000}", nMemberFileWidth);	// 회원 Image width
                sPrevHeight = string.Format("{0:000}", nMemberFileHeight);	// 회원 Image height
            }

			// 남자 1, 그 외 2
			if (sGender.Equals("1"))	// 남자
			{
				// Any gender value other than 1, including 0 or 3, is sent as "2".
				sGender = "1";
			}
			else
			{
				sGender = "2";
			}

			// The order is ID, gender, actual age, age, height. nMemberManAge is placed before
			// MemberAge. A height of 170.5 appears as "1705".
			string structSendMember = sID + sGender + sPrevManAge + sAge + sHeight;
			// Seven fixed-width pieces making 27 characters in total when every value fits its
			// width. A "0000" format pads but does not truncate, so a scaled value of 10000 or
			// more adds a digit and shifts every later field.
			string structSendMemberPrevData = sPrevDate + sPrevWeight + sPrevPBF + sPrevMuscle + sPrevExcess + sPrevWidth + sPrevHeight;

			// 전달 패킷 struct 에 넣어주기
			byte[] byteCMD = m_UCOM.fuCharArrToByteArr("B".ToCharArray());
			byte[] byteSendMember = m_UCOM.fuCharArrToByteArr(structSendMember.ToCharArray());
			byte[] byteSendMemberPrevData = m_UCOM.fuCharArrToByteArr(structSendMemberPrevData.ToCharArray());
            // The trimmed name is not sent as text. It is passed, with the two file paths held on
            // m_UCOM, to a helper whose returned bytes are appended last.
            byte[] byteName = m_UCOM.Make_Name_Image_For_Send_Member(m_UCOM.gsu_ImageBmpFullName, m_UCOM.gsu_ImageHexFullName, sName);

			// Joins the four byte arrays in the order given, so the name bytes always come after
			// the fixed-width fields.
			sendData = m_UCOM.fuByteArrAddByteArr(byteCMD, byteSendMember, byteSendMemberPrevData, byteName);

			// 구성된 전달 패킷에 STX, ETX 붙여서 최종 패킷을 구성하기 위해 
			ReturnValue = m_UCOM.fuGetCheckSendData(sendData, true);

			return ReturnValue;
		}						

        /// <summary>
		/// 이전값 정보 보내기
        /// </summary>
        /// <param name="dtPreData">이전검사 결과값</param>
        /// <returns></returns>
        public byte[] GetSendMember_SendPreData(DataTable dtPreData)
        {
			// The body is "E", then the row count, then one 26-character record per row. A null or
			// empty table sends "E0".
			string sTempSendData = string.Empty;

			byte[] ReturnValue = new byte[0];

            try
            {
                // 등록된 데이터가 없는 경우 sendData 값 'all clear'
                if (!m_UCOM.fuIsAssigned(dtPreData))
                {
					// null
					sTempSendData = "E0";
					// A null table produces the same "E0" body as an empty one.
					byte[] sendData = m_UCOM.fuCharArrToByteArr(sTempSendData.ToCharArray());	// 통신으로 보내는 command
					ReturnValue = m_UCOM.fuGetCheckSendData(sendData, true);

					return ReturnValue;
                }
                else if (dtPreData.Rows.Count > 0)
                {
					// The row count is written without padding, so ten or more rows give a
					// two-digit count and change the offset of the first record.
					sTempSendData = "E";
					// 이전검사 데이터 수
					sTempSendData += m_UCOM.CStr(dtPreData.Rows.Count);

					for (int rrr = 0; rrr < dtPreData.Rows.Count; rrr++)
					{
						// Body-fat rate, muscle and weight are scaled by 10 into four digits each.
						// For example, 23.4 is sent as "0234".
						sTempSendData += string.Format("{0:0000}", m_UCOM.CSng(dtPreData.Rows[rrr]["pbf_rate"].ToString()) * 10);			// 체지방률
						sTempSendData += string.Format("{0:0000}", m_UCOM.CSng(dtPreData.Rows[rrr]["muscle_quantity"].ToString()) * 10);	// 근육량
						sTempSendData += string.Format("{0:0000}", m_UCOM.CSng(dtPreData.Rows[rrr]["weight"].ToString()) * 10);			// 체중
						// Edema is scaled by 1000 instead of 10, so 0.385 is sent as "0385".
						sTempSendData += string.Format("{0:0000}", m_UCOM.CSng(dtPreData.Rows[rrr]["edema"].ToString()) * 1000);		// 부종
						// Each record ends with the date as yyMMdd and the time as HHmm. Both are
						// read from the same received_date column.
						sTempSendData += string.Format("{0:yyMMdd}", m_UCOM.CDate(dtPreData.Rows[rrr]["received_date"].ToString()));	// 측정일
						sTempSendData += string.Format("{0:HHmm}", m_UCOM.CDate(dtPreData.Rows[rrr]["received_date"].ToString()));		// 측정시분
					}

                    byte[] sendData = m_UCOM.fuCharArrToByteArr(sTempSendData.ToCharArray());	// 통신으로 보내는 command
                    ReturnValue = m_UCOM.fuGetCheckSendData(sendData, true);

                    return ReturnValue;
                }
                else
                {
					// null
					sTempSendData = "E0";
					byte[] sendData = m_UCOM.fuCharArrToByteArr(sTempSendData.ToCharArray());	// 통신으로 보내는 command
					ReturnValue = m_UCOM.fuGetCheckSendData(sendData, true);

					return ReturnValue;
                }
            }
            catch (Exception ex)
            {
                // A missing column or conversion failure is logged under this method's name, and
                // an empty array is returned instead of a packet.
                m_UCOM.fuSaveLog("GetSendMember_SendPreData", ex);
            }

            return ReturnValue;
        }

        /// <summary>
		/// KID 체외수분 이전측정값 보내기
        /// </summary>
        /// <param name="dtPreData">이전검사 결과값</param>
        /// <returns></returns>
        public byte[] GetSendMember_SendPreData_kid(DataTable dtPreData)
        {
			// Same layout idea as the previous-data packet, but with command letter "C" and
			// 32-character records in a different field set.
			string sTempSendData = string.Empty;

			byte[] ReturnValue = new byte[0];

            try
            {
                // 등록된 데이터가 없는 경우 sendData 값 'all clear'
                if (!m_UCOM.fuIsAssigned(dtPreData) || dtPreData.Rows.Count == 0)
                {
					// null or no rows
					sTempSendData = "C0";
					byte[] sendData = m_UCOM.fuCharArrToByteArr(sTempSendData.ToCharArray());	// 통신으로 보내는 command
					ReturnValue = m_UCOM.fuGetCheckSendData(sendData, true);

					return ReturnValue;
                }
                else if (dtPreData.Rows.Count > 0)
                {
					// As with "E", the row count is not padded to a fixed width.
					sTempSendData = "C";
					// 이전검사 데이터 수
					sTempSendData += m_UCOM.CStr(dtPreData.Rows.Count);

					for (int rrr = 0; rrr < dtPreData.Rows.Count; rrr++)
					{
						// Height and weight are scaled by 10 into four digits. The date uses a
						// four-digit year here, unlike the two-digit year in the "E" records.
						sTempSendData += string.Format("{0:0000}", m_UCOM.CSng(dtPreData.Rows[rrr]["height"].ToString()) * 10);	// 키
						sTempSendData += string.Format("{0:0000}", m_UCOM.CSng(dtPreData.Rows[rrr]["weight"].ToString()) * 10);	// 체중
						sTempSendData += string.Format("{0:yyyyMMdd}", m_UCOM.CDate(dtPreData.Rows[rrr]["received_date"].ToString()));		// 측정일
						sTempSendData += string.Format("{0:HHmmss}", m_UCOM.CDate(dtPreData.Rows[rrr]["received_date"].ToString()));		// 측정시분초
						// These values are rounded to whole numbers and not scaled, so 123.6
						// becomes "124".
						sTempSendData += string.Format("{0:000}", m_UCOM.CSng(dtPreData.Rows[rrr]["height_for_kiko"].ToString()));		// KIKO 검사시 키
						sTempSendData += string.Format("{0:000}", m_UCOM.CSng(dtPreData.Rows[rrr]["weight_for_kiko"].ToString()));		// KIKO 검사시 체중
						// Four fixed zeros fill the result field of each record.
						sTempSendData += "0000";																						// 결과값(사용X)
					}

                    byte[] sendData = m_UCOM.fuCharArrToByteArr(sTempSendData.ToCharArray());	// 통신으로 보내는 command
                    ReturnValue = m_UCOM.fuGetCheckSendData(sendData, true);

                    return ReturnValue;
                }
            }
            catch (Exception ex)
            {
                // Failures are logged and an empty array is returned.
                m_UCOM.fuSaveLog("GetSendMember_SendPreData_kid", ex);
            }

            return ReturnValue;
        }

		/// <summary>
		/// 로고 이미지 전달 패킷 생성 (이미지가 없으면 빈 byte[] 리턴)
		/// </summary>
		/// <returns>return byte[] </returns>
		public byte[] fuGetSendLogo()
		{
			byte[] ReturnValue = new byte[0];
			byte[] sendData = new byte[0];
			// The logo size uses the same 4-digit width and 3-digit height layout as the member
			// image fields. The values come from class fields that must be set before this call.
			string sTempWidth = string.Format("{0:0000}", nLogoFileWidth);
			string sTempHeight = string.Format("{0:000}", nLogoFileHeight);

			byte[] byteCMD = m_UCOM.fuCharArrToByteArr("PL".ToCharArray());
			byte[] byteSize = m_UCOM.fuCharArrToByteArr((sTempWidth + sTempHeight).ToCharArray());

			// Width and height are passed minus one, together with the logo path held on m_UCOM,
			// the file size and the pixel-value field.
			byte[] byteIMG_HEX_Full_For_Send = m_UCOM.Get_HEX_LogoBMP_File_Send_To_Machine(
																							m_UCOM.gsu_ImageLogo24FullName,
																							nLogoFileSize,
																							nLogoFileWidth - 1,
																							nLogoFileHeight - 1,
																							byteOnePixelValue);

			// If the hex builder returns no bytes, no packet is framed, and the caller receives an
			// empty array to signal there is nothing to send.
			if (byteIMG_HEX_Full_For_Send.Length > 0)
			{
				// The body is "PL", then the seven-digit size, then the image bytes.
				sendData = m_UCOM.fuByteArrAddByteArr(byteCMD, byteSize, byteIMG_HEX_Full_For_Send);

				// 구성된 전달 패킷에 STX, ETX 붙여서 최종 패킷을 구성하기 위해
				ReturnValue = m_UCOM.fuGetCheckSendData(sendData, true);
			}
			else
			{
				ReturnValue = new byte[0];
			}

			return ReturnValue;
		}

		/// <summary>
		/// 로고이미지 패킷 전달 (사용않음, 빈 byte[] 리턴)
		/// </summary>
		/// <returns>return byte[] </returns>
		public byte[] fuGetSendLogoImg()
		{
			// Returns an empty array; the logo bytes are sent by fuGetSendLogo instead.
			byte[] ReturnValue = new byte[0];
			return ReturnValue;
		}

		/// <summary>
		/// 로고 전송완료 패킷 전달 (사용않음, 빈 byte[] 리턴)
		/// </summary>
		/// <returns>return byte[] </returns>
		public byte[] fuGetSendLogoOk()
		{
			// Returns an empty array with no completion packet.
			byte[] ReturnValue = new byte[0];
			return ReturnValue;
		}

		/// <summary>
		/// 장비 Version Load
		/// </summary>
		/// <returns>return byte[] </returns>
		public byte[] fuGetVersion()
		{
			// Returns an empty array; no version request packet is built here.
			byte[] ReturnValue = new byte[0];
			return ReturnValue;
		}

		/// <summary>
		/// 장비 초기화 PACKET (사용않음)
		/// </summary>
		/// <returns>return byte[] </returns>
		public byte[] fuGetDeviceInit()
		{
			// Returns an empty array without building an initialisation packet.
			byte[] ReturnValue = new byte[0];
			return ReturnValue;
		}

		/// <summary>
		/// 장비 환경설정 PACKET (사용않음)
		/// </summary>
		/// <returns>return byte[] </returns>
		public byte[] fuGetDeviceSystemSet()
		{
			// Returns an empty array without building a settings packet.
			byte[] ReturnValue = new byte[0];
			return ReturnValue;
		}

		/// <summary>
		/// 장비 회원자료 및 측정자료 삭제 PACKET (사용않음)
		/// </summary>
		/// <returns>return byte[] </returns>
		public byte[] fuGetDeviceDeleteData()
		{
			// Returns an empty array; no delete command is built.
			byte[] ReturnValue = new byte[0];
			return ReturnValue;
		}
		#endregion

	}
}
