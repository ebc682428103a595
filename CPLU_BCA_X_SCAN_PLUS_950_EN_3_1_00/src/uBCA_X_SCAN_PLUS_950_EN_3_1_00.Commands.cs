/*
 * Supplies fixed layout measures for the printed graphs, turns fields of a received measurement
 * record into display strings, draws the body-type judge marks, and builds the command frames sent
 * to the device. Every command builder turns an ASCII string into bytes with
 * m_UCOM.fuCharArrToByteArr, or joins several byte arrays with m_UCOM.fuByteArrAddByteArr, and
 * then returns what m_UCOM.fuGetCheckSendData(data, true) makes of them. GetGraphDivideData copies
 * the graph measures into fields of m_UCOM, where they are shared state. The member-sending code
 * reads m_UCOM.dtPrevData and the class's image-size fields. Several command builders return an
 * empty array instead of a frame.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using CPLI_DEVICE;
using ZENNENIX;
using PRIRENOR;
using TALVITEC;

namespace CPLU_BCA_X_SCAN_PLUS_950_EN_3_1_00
{
    public partial class uBCA_X_SCAN_PLUS_950_EN_3_1_00 : iDEVICE
    {
        /// <summary>
        /// Returns true without drawing anything or changing imgMain, so callers see success for
        /// this page.
        /// </summary>
        public bool GetPrintInterfaceData_Page3(Boolean bIsReal, ref Image imgMain,
                 string strTempQRFilePath)
        {
            return true;
        }
        /// <summary>
        /// Like Page3, reports success and leaves imgMain as it was.
        /// </summary>
        public bool GetPrintInterfaceData_Page4(Boolean bIsReal, ref Image imgMain,
                string strTempQRFilePath)
        {
            return true;
        }
        /// <summary>
        /// Returns the fixed layout measures for the main graph, built fresh on each call.
        /// </summary>
        public GRAPH_WIDTH_Info GetGRAPH_WIDTH_Info()
        {
            GRAPH_WIDTH_Info typeGRAPH_WIDTH_Info = new GRAPH_WIDTH_Info();

            // The values fall from the total span through the TOP, STD, LOW and MIN marks. The
            // start point sits exactly one unit below MIN (33.6 against 34.6), a pattern the other
            // adult graph getters in this file repeat.
            typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH = 117.7f;
            typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH = 81.2f;
            typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH = 71.7f;
            typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH = 62.2f;
            typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH = 34.6f;
            typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT = 33.6f;

            return typeGRAPH_WIDTH_Info;
        }

        /// <summary>
        /// Fixed measures for the WHR/VFA graph, in the same falling order, with the start point
        /// one unit below MIN (24.3 against 25.3).
        /// </summary>
        public GRAPH_WHR_VFA_WIDTH_Info GetGRAPH_WHR_VFA_WIDTH_Info()
        {
            GRAPH_WHR_VFA_WIDTH_Info typeGRAPH_WHR_VFA_WIDTH_Info = new GRAPH_WHR_VFA_WIDTH_Info();

            typeGRAPH_WHR_VFA_WIDTH_Info.sngGRAPH_WHR_VFA_TOTAL_WIDTH = 74.5f;
            typeGRAPH_WHR_VFA_WIDTH_Info.sngGRAPH_WHR_VFA_TOP_WIDTH = 51.9f;
            typeGRAPH_WHR_VFA_WIDTH_Info.sngGRAPH_WHR_VFA_STD_WIDTH = 45.4f;
            typeGRAPH_WHR_VFA_WIDTH_Info.sngGRAPH_WHR_VFA_LOW_WIDTH = 34.9f;
            typeGRAPH_WHR_VFA_WIDTH_Info.sngGRAPH_WHR_VFA_MIN_WIDTH = 25.3f;
            typeGRAPH_WHR_VFA_WIDTH_Info.sngGRAPH_WHR_VFA_START_POINT = 24.3f;

            return typeGRAPH_WHR_VFA_WIDTH_Info;
        }

        /// <summary>
        /// Fixed measures for the control-target graph, with the start point one unit below MIN (51
        /// against 52).
        /// </summary>
        public GRAPH_CONTROL_TARGET_Info GetGRAPH_CONTROL_TARGET_Info()
        {
            GRAPH_CONTROL_TARGET_Info typeGRAPH_CONTROL_TARGET_Info =
                new GRAPH_CONTROL_TARGET_Info();

            typeGRAPH_CONTROL_TARGET_Info.sngGRAPH_CONTROL_TARGET_TOTAL_WIDTH = 107.4f;
            typeGRAPH_CONTROL_TARGET_Info.sngGRAPH_CONTROL_TARGET_TOP_WIDTH = 88.5f;
            typeGRAPH_CONTROL_TARGET_Info.sngGRAPH_CONTROL_TARGET_STD_WIDTH = 79f;
            typeGRAPH_CONTROL_TARGET_Info.sngGRAPH_CONTROL_TARGET_LOW_WIDTH = 69.5f;
            typeGRAPH_CONTROL_TARGET_Info.sngGRAPH_CONTROL_TARGET_MIN_WIDTH = 52f;
            typeGRAPH_CONTROL_TARGET_Info.sngGRAPH_CONTROL_TARGET_START_POINT = 51f;

            return typeGRAPH_CONTROL_TARGET_Info;
        }

        /// <summary>
        /// Unlike GetGRAPH_WIDTH_Info, these values rise from total (110.0) to start point (148.2),
        /// and the start point lies 3.0 above MIN. Any code that reads them as a falling scale
        /// would get them backwards.
        /// </summary>
        public GRAPH_WIDTH_Info GetKideGRAPH_WIDTH_Info()
        {
            GRAPH_WIDTH_Info typeGRAPH_WIDTH_Info = new GRAPH_WIDTH_Info();

            typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH = 110.0f;
            typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH = 122.8f;
            typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH = 129.1f;
            typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH = 135.5f;
            typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH = 145.2f;
            typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT = 148.2f;

            return typeGRAPH_WIDTH_Info;
        }

        /// <summary>
        /// Fixed measures for the segmental analysis graph, with the start point one unit below MIN
        /// (33.3 against 34.3).
        /// </summary>
        public GRAPH_SEGMENTAL_ANALYSIS_Info GetGRAPH_SEGMENTAL_ANALYSIS_Info()
        {
            GRAPH_SEGMENTAL_ANALYSIS_Info typeGRAPH_SEGMENTAL_ANALYSIS_Info =
                new GRAPH_SEGMENTAL_ANALYSIS_Info();

            typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_TOTAL_WIDTH = 86f;
            typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_TOP_WIDTH = 71.2f;
            typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_STD_WIDTH = 61.9f;
            typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_LOW_WIDTH = 52.6f;
            typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_MIN_WIDTH = 34.3f;
            typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_START_POINT = 33.3f;

            return typeGRAPH_SEGMENTAL_ANALYSIS_Info;
        }

        /// <summary>
        /// Gives the percent bounds of the segmental scale rather than positions: max 150, with
        /// TOP, STD and LOW at 110, 100 and 90 and MIN at 60. This type has no start point field.
        /// </summary>
        public GRAPH_SEGMENTAL_ANALYSIS_MAX_PERCENT_Info GetGRAPH_SEGMENTAL_ANALYSIS_MAX_PERCENT_Info()
        {
            GRAPH_SEGMENTAL_ANALYSIS_MAX_PERCENT_Info typeGRAPH_SEGMENTAL_ANALYSIS_MAX_PERCENT_Info =
                new GRAPH_SEGMENTAL_ANALYSIS_MAX_PERCENT_Info();

            typeGRAPH_SEGMENTAL_ANALYSIS_MAX_PERCENT_Info.sngSEGMENTAL_ANALYSIS_MAX_PERCENT_GRAPH_MAX_WIDTH = 150f;
            typeGRAPH_SEGMENTAL_ANALYSIS_MAX_PERCENT_Info.sngSEGMENTAL_ANALYSIS_MAX_PERCENT_GRAPH_TOP_WIDTH = 110f;
            typeGRAPH_SEGMENTAL_ANALYSIS_MAX_PERCENT_Info.sngSEGMENTAL_ANALYSIS_MAX_PERCENT_GRAPH_STD_WIDTH = 100f;
            typeGRAPH_SEGMENTAL_ANALYSIS_MAX_PERCENT_Info.sngSEGMENTAL_ANALYSIS_MAX_PERCENT_GRAPH_LOW_WIDTH = 90f;
            typeGRAPH_SEGMENTAL_ANALYSIS_MAX_PERCENT_Info.sngSEGMENTAL_ANALYSIS_MAX_PERCENT_GRAPH_MIN_WIDTH = 60f;

            return typeGRAPH_SEGMENTAL_ANALYSIS_MAX_PERCENT_Info;
        }

        /// <summary>
        /// Five fixed VFA prediction marks, falling from MAX 115.0 to MIN 82.0.
        /// </summary>
        public GRAPH_VFA_PRECICTION_Info GetGRAPH_VFA_PRECICTION_Info()
        {
            GRAPH_VFA_PRECICTION_Info typeGRAPH_VFA_PRECICTION_Info = new GRAPH_VFA_PRECICTION_Info();

            typeGRAPH_VFA_PRECICTION_Info.sngGRAPH_VFA_PRECICTION_MAX = 115.0f;
            typeGRAPH_VFA_PRECICTION_Info.sngGRAPH_VFA_PRECICTION_TOP = 109.5f;
            typeGRAPH_VFA_PRECICTION_Info.sngGRAPH_VFA_PRECICTION_STD = 99.4f;
            typeGRAPH_VFA_PRECICTION_Info.sngGRAPH_VFA_PRECICTION_LOW = 89.5f;
            typeGRAPH_VFA_PRECICTION_Info.sngGRAPH_VFA_PRECICTION_MIN = 82.0f;

            return typeGRAPH_VFA_PRECICTION_Info;
        }

        /// <summary>
        /// A third width set in the GRAPH_WIDTH_Info shape. It falls like the adult set, with the
        /// start point one unit below MIN (120.5 against 121.5).
        /// </summary>
        public GRAPH_WIDTH_Info GetGRAPH_KIDE_WIDTH_Info()
        {
            GRAPH_WIDTH_Info typeGRAPH_WIDTH_Info = new GRAPH_WIDTH_Info();

            typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH = 190.5f;
            typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH = 160f;
            typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH = 152.5f;
            typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH = 144.3f;
            typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH = 121.5f;
            typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT = 120.5f;

            return typeGRAPH_WIDTH_Info;
        }

        /// <summary>
        /// Replaces six shared graph fields on m_UCOM with freshly built values from the adult
        /// getters above. The flag argument does not change which getters are used, and the Kide
        /// width sets are not stored here.
        /// </summary>
        public void GetGraphDivideData(Boolean bTempKiko_Kids_State)
        {
            m_UCOM.typeGRAPH_WIDTH_Info = this.GetGRAPH_WIDTH_Info();
            m_UCOM.typeGRAPH_WHR_VFA_WIDTH_Info = this.GetGRAPH_WHR_VFA_WIDTH_Info();
            m_UCOM.typeGRAPH_CONTROL_TARGET_Info = this.GetGRAPH_CONTROL_TARGET_Info();
            m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info =
                this.GetGRAPH_SEGMENTAL_ANALYSIS_Info();
            m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_MAX_PERCENT_Info =
                this.GetGRAPH_SEGMENTAL_ANALYSIS_MAX_PERCENT_Info();
            m_UCOM.typeGRAPH_VFA_PRECICTION_Info = this.GetGRAPH_VFA_PRECICTION_Info();
        }

        /// <summary>
        /// Expects sValue to begin with two-digit year, month and day, and turns them into a date
        /// formatted with m_UCOM.gs_DATETIME_DATE_FORMAT.
        /// </summary>
        public string GetMeasureDate(string sValue)
        {
            DateTime dtTemp;
            string sRtn = string.Empty;
            try
            {
                //2011-02-15
                sRtn = "20" + sValue.Substring(0, 2) + "-" + sValue.Substring(2, 2) + "-" + sValue.Substring(4, 2);
                dtTemp = DateTime.Parse(sRtn, System.Globalization.CultureInfo.InvariantCulture);
                // The configured format is spliced into a composite format item, so any pattern
                // that DateTime accepts applies here.
                sRtn = string.Format("{0:" + m_UCOM.gs_DATETIME_DATE_FORMAT + "}", dtTemp);
            }
            catch
            {
                // A null or too-short string, or digits that are not a real date, all end up as an
                // empty string instead of an exception.
                sRtn = "";
            }

            return sRtn;
        }

        /// <summary>
        /// Builds HH:mm:00 from characters 6–7 and 8–9 of sDateValue, the positions right after the
        /// yyMMdd part that GetMeasureDate reads.
        /// </summary>
        public string GetMeasureTime(string sDateValue, string sTimeValue)
        {
            string sRtn = string.Empty;

            try
            {
                // For a 10-character value whose last four digits are 0930, this gives "09:30:00".
                // Seconds are always "00", and the digits are copied unchecked, so "9930" would
                // still give "99:30:00".
                sRtn = sDateValue.Substring(6, 2) + ":" + sDateValue.Substring(8, 2) + ":00";
            }
            catch
            {
                // A date string shorter than 10 characters, or null, makes Substring throw, and
                // the method returns an empty string.
                sRtn = "";
            }

            return sRtn;
        }

        /// <summary>
        /// Reads the second character of sValue. The result is "1" only when that character
        /// converts to 1, and "0" for every other value or on failure.
        /// </summary>
        public string GetMode(string sValue)
        {
            string sRtn = string.Empty;

            try
            {
                sRtn = sValue.Substring(1, 1);
                if (m_UCOM.CInt(sRtn) == 1) //Meber Mode
                {
                    sRtn = "1";
                }
                else //Guest Mode
                {
                    sRtn = "0";
                }
            }
            catch
            {
                // Null or a one-character input falls back to "0", the same result as guest mode.
                sRtn = "0";
            }

            return sRtn;
        }

        /// <summary>
        /// Scales a level value by 5 into a percent string, so "3" gives "15" and "20" gives "100".
        /// A conversion failure gives an empty string.
        /// </summary>
        private string GetAbdominalLevelPercent(string sValue)
        {
            string sRtn = string.Empty;

            try
            {
                sRtn = m_UCOM.CStr(m_UCOM.CInt(sValue) * 5);
            }
            catch
            {
                sRtn = "";
            }

            return sRtn;
        }

        /// <summary>
        /// Plots one mark for each code in arsData on the judge table. In each code, the first
        /// character chooses the column and the last character chooses the row.
        /// </summary>
        private void Print_Measure_Body_Type_Judge_Table(Graphics drawGraph, Brush drawBrush, string[] arsData, int nBujong_judge)
        {
            float sngLeft;
            float sngTop;
            int iX;
            int iY;
            float sngXPos;
            float sngYPos;

            string strData;
            int nX;

            // The loop stops at the first null or empty entry, so any entries after it are never
            // drawn.
            for (iX = 0; iX < arsData.Length; iX++)
            {
                strData = arsData[iX];
                if ((m_UCOM.fuIsAssigned(strData) == false) || (strData.Equals(string.Empty)))
                {
                    break;
                }
                // ':' and ';' both stand for column 10 and come right after '9' in ASCII, which
                // lets one character cover columns 0 through 10.
                if ((strData.Substring(0, 1).Equals(":")) ||
                   (strData.Substring(0, 1).Equals(";")))
                {
                    iY = 10;
                }
                else
                {
                    iY = m_UCOM.CInt(strData.Substring(0, 1));
                }

                // For a one-character code, the same character is used for both the column and the
                // row.
                nX = m_UCOM.CInt(strData.Substring(strData.Length - 1, 1));


                // Columns map to x from 132.0 to 189.5, with uneven gaps. Columns 5 to 7 are
                // written as offsets from 145.5, so they land at 160.75, 164.625 and 168.5. An
                // unknown column lands at x 132.0, the same as column 0.
                switch (iY)
                {
                    case 0:
                        sngXPos = 132.0f;
                        break;
                    case 1:
                        sngXPos = 138.0f;
                        break;
                    case 2:
                        sngXPos = 143.5f;
                        break;
                    case 3:
                        sngXPos = 153.0f;
                        break;
                    case 4:
                        sngXPos = 156.875f;
                        break;
                    case 5:
                        sngXPos = 145.5f + 15.25f;
                        break;
                    case 6:
                        sngXPos = 145.5f + 19.125f;
                        break;
                    case 7:
                        sngXPos = 145.5f + 23.0f;
                        break;
                    case 8:
                        sngXPos = 178.0f;
                        break;
                    case 9:
                        sngXPos = 183.75f;
                        break;
                    case 10:
                        sngXPos = 189.5f;
                        break;
                    default:
                        sngXPos = 132.0f;
                        break;
                }
                // Rows run upward: row 9 is at y 47.5 and row 0 at y 98.7. Rows 9 to 5 are spaced
                // 2.9 apart, and rows below 5 are written as offsets from 59.1 with wider gaps. An
                // unknown row falls back to y 88.0. Example: code "37" gives column 3 and row 7,
                // which places the mark at (153.0, 53.3).
                switch (nX)
                {
                    case 9:
                        sngYPos = 47.5f;
                        break;
                    case 8:
                        sngYPos = 50.4f;
                        break;
                    case 7:
                        sngYPos = 53.3f;
                        break;
                    case 6:
                        sngYPos = 56.2f;
                        break;
                    case 5:
                        sngYPos = 59.1f;
                        break;
                    case 4:
                        sngYPos = 59.1f + 2.9f;
                        break;
                    case 3:
                        sngYPos = 59.1f + 11.2f;
                        break;
                    case 2:
                        sngYPos = 59.1f + 20.2f;
                        break;
                    case 1:
                        sngYPos = 59.1f + 30.6f;
                        break;
                    case 0:
                        sngYPos = 59.1f + 39.6f;
                        break;
                    default:
                        sngYPos = 88.0f;
                        break;
                }

                sngLeft = sngXPos;
                sngTop = sngYPos;

                SizeF objSize = new SizeF(2.0f, 2.0f);
                // Only the first code is drawn with fuDrawCircle, with true as its last argument.
                // The rest are drawn with fuDrawPoint and false, so the first entry stands out
                // from the others.
                if (iX == 0)
                {
                    m_UCOM.fuDrawCircle(drawGraph, drawBrush, objSize, new PointF(sngLeft, sngTop), true);
                }
                else
                {
                    m_UCOM.fuDrawPoint(drawGraph, drawBrush, objSize, new PointF(sngLeft, sngTop), false);
                }
            }
        }
        /// <summary>
        /// Places one mark for the code in sData on a 3-by-3 grid and draws the matching localized
        /// comment beside it. drawBrush must be a SolidBrush, because the text call casts it and
        /// any other brush type throws InvalidCastException.
        /// </summary>
        private void Print_Measure_Body_Type_Judge_Kiko_Table(Graphics drawGraph, Brush drawBrush, string sData, int nBujong_judge)
        {
            float[] sngXcord = new float[12];
            float[] sngYdata = new float[11];
            float[] sngYdata1 = new float[11];

            float sngLeft;
            float sngTop;

            Font fnDataFont = new Font(m_UCOM.gs_FontName, 6);

            int iX;
            int iY;

            string strData = string.Empty;

            // An empty code draws nothing, neither the mark nor the text.
            if (sData.Equals(string.Empty))
            {
                return;
            }

            // As in the adult table, ':' or ';' means column 10.
            if ((sData.Substring(0, 1).Equals(":")) ||
               (sData.Substring(0, 1).Equals(";")))
            {
                iY = 10;
            }
            else
            {
                iY = m_UCOM.CInt(sData.Substring(0, 1));
            }

            iX = m_UCOM.CInt(sData.Substring(sData.Length - 1, 1));

            // Columns fall into three bands: 0–2 gives x 125, 3–7 gives 141, and 8–10 gives 156.
            switch (iY)
            {
                case 0:
                case 1:
                case 2:
                    sngLeft = 125.0f;
                    break;
                case 3:
                case 4:
                case 5:
                case 6:
                case 7:
                    sngLeft = 141.0f;
                    break;
                case 8:
                case 9:
                case 10:
                    sngLeft = 156.0f;
                    break;
                default:
                    sngLeft = 125.0f;
                    break;
            }
            // Rows fall into three bands: 0–1 gives y 139, 2–3 gives 126, and 4–9 gives 113.5.
            // Each row band and column band pair picks one comment key. Example: "47" gives column
            // 4 and row 7, so the mark goes at (141, 113.5) with key strKikoBodyType8-1.
            switch (iX)
            {
                case 0:
                case 1:
                    sngTop = 139.0f;
                    switch (iY)
                    {
                        case 0:
                        case 1:
                        case 2:
                            strData = m_LANG.GetMsgValue("INI_KIKO_COMMENT", "strKikoBodyType1");
                            break;
                        case 3:
                        case 4:
                        case 5:
                        case 6:
                        case 7:
                            strData = m_LANG.GetMsgValue("INI_KIKO_COMMENT", "strKikoBodyType2");
                            break;
                        case 8:
                        case 9:
                        case 10:
                            strData = m_LANG.GetMsgValue("INI_KIKO_COMMENT", "strKikoBodyType3");
                            break;
                    }
                    break;
                case 2:
                case 3:
                    sngTop = 126.0f;
                    switch (iY)
                    {
                        case 0:
                        case 1:
                        case 2:
                            strData = m_LANG.GetMsgValue("INI_KIKO_COMMENT", "strKikoBodyType4");
                            break;
                        case 3:
                        case 4:
                        case 5:
                        case 6:
                        case 7:
                            strData = m_LANG.GetMsgValue("INI_KIKO_COMMENT", "strKikoBodyType5");
                            break;
                        case 8:
                        case 9:
                        case 10:
                            strData = m_LANG.GetMsgValue("INI_KIKO_COMMENT", "strKikoBodyType6");
                            break;
                    }
                    break;
                case 4:
                    sngTop = 113.5f;
                    switch (iY)
                    {
                        case 0:
                        case 1:
                        case 2:
                            strData = m_LANG.GetMsgValue("INI_KIKO_COMMENT", "strKikoBodyType7");
                            break;
                        case 3:
                        case 4:
                        case 5:
                        case 6:
                        case 7:
                            strData = m_LANG.GetMsgValue("INI_KIKO_COMMENT", "strKikoBodyType8");
                            break;
                        case 8:
                        case 9:
                        case 10:
                            strData = m_LANG.GetMsgValue("INI_KIKO_COMMENT", "strKikoBodyType9");
                            break;
                    }
                    break;
                // Rows 5 to 9 share position and keys with row 4, except that the middle column
                // uses strKikoBodyType8-1 instead of strKikoBodyType8.
                case 5:
                case 6:
                case 7:
                case 8:
                case 9:
                    sngTop = 113.5f;
                    switch (iY)
                    {
                        case 0:
                        case 1:
                        case 2:
                            strData = m_LANG.GetMsgValue("INI_KIKO_COMMENT", "strKikoBodyType7");
                            break;
                        case 3:
                        case 4:
                        case 5:
                        case 6:
                        case 7:
                            strData = m_LANG.GetMsgValue("INI_KIKO_COMMENT", "strKikoBodyType8-1");
                            break;
                        case 8:
                        case 9:
                        case 10:
                            strData = m_LANG.GetMsgValue("INI_KIKO_COMMENT", "strKikoBodyType9");
                            break;
                    }
                    break;
                // For a row outside 0–9, the mark is still drawn at y 139, but strData stays
                // empty, so blank text is drawn.
                default:
                    sngTop = 139.0f;
                    break;
            }

            SizeF objSize = new SizeF(2f, 2f);
            m_UCOM.fuDrawPoint(drawGraph, drawBrush, objSize, new PointF(sngLeft, sngTop), true);
            // The comment text always goes to the same spot, (171, 114), with width 24 and a
            // 6-point font, wherever the mark lands.
            m_UCOM.fuDrawTxtData_Area(drawGraph, new PointF(171f, 114f), fnDataFont, (SolidBrush)drawBrush, strData, 24f);
        }

        /// <summary>
        /// Frame made of the single letter "I".
        /// </summary>
        public byte[] fuGetSerialSendCheck()
        {
            byte[] arData = new byte[0];
            byte[] arSndData1;
            arSndData1 = m_UCOM.fuCharArrToByteArr("I".ToCharArray());
            return m_UCOM.fuGetCheckSendData(arSndData1, true);
        }

        /// <summary>
        /// Decrypts the license, splits it on '-' and sends "Q" plus the first part. If that first
        /// part is empty, the method returns an empty array and no frame is built.
        /// </summary>
        public byte[] fuGetKeyCheck(string sEncLicense)
        {
            byte[] arRtn = new byte[0];
            String strData = String.Empty;
            string strUnitMode = string.Empty;
            String[] sKey = m_UCOM.DESDecrypt(sEncLicense, "<DESKEY>").Split('-');
            if ((sKey.Length == 0) || (sKey[0].Equals(string.Empty)))
            {
                return arRtn;
            }
            strData = "Q" + sKey[0];
            byte[] arSndData1 = m_UCOM.fuCharArrToByteArr(strData.ToCharArray());
            arRtn = m_UCOM.fuGetCheckSendData(arSndData1, true);
            return arRtn;
        }

        /// <summary>
        /// Frame made of the single letter "A".
        /// </summary>
        public byte[] fuGetLoopStatusCheck()
        {
            byte[] arData = new byte[0];
            byte[] arSndData1 = m_UCOM.fuCharArrToByteArr("A".ToCharArray());
            return m_UCOM.fuGetCheckSendData(arSndData1, true);
        }

        /// <summary>
        /// Returns an empty array; no frame is built for this call.
        /// </summary>
        public byte[] fuGetStatusCall()
        {
            byte[] arRtn = new byte[0];
            return arRtn;
        }

        /// <summary>
        /// Frame made of the single letter "M".
        /// </summary>
        public byte[] fuGetReceiveDataCall()
        {
            byte[] arData = new byte[0];
            byte[] arSndData1 = m_UCOM.fuCharArrToByteArr("M".ToCharArray());
            return m_UCOM.fuGetCheckSendData(arSndData1, true);
        }

        /// <summary>
        /// The payload is the letter "D" followed by the control character 0x06, two bytes in all.
        /// </summary>
        public byte[] fuGetReceiveOK()
        {
            byte[] arData = new byte[0];
            byte[] arSndData1 = m_UCOM.fuCharArrToByteArr("D\x6".ToCharArray());
            return m_UCOM.fuGetCheckSendData(arSndData1, true);
        }

        /// <summary>
        /// Builds the "B" frame. Its parts come in this order: the letter, the fixed member fields,
        /// the previous-measurement block, and the image bytes from Make_Name_Image_For_Send_Member
        /// made from the trimmed name.
        /// </summary>
        public byte[] fuGetSendMember(string MemberID, string MemberName,
                                       int MemberGender, int MemberAge, int nMemberManAge,
                                       int nMemberBirthYear, float MemberHeight, float MemberWeight)
        {
            byte[] arData = new byte[0];
            byte[] arPreData = new byte[0];
            // The ID is padded with spaces to m_UCOM.gnu_SYS_Use_ID_Number characters, so the
            // device sees the ID field at a fixed width.
            string strMemberID = m_UCOM.fuFormatSetLengthChar(MemberID, m_UCOM.gnu_SYS_Use_ID_Number,
                                    ' ', enm_Direction.LEFT);
            string strMemberName = MemberName.Trim();
            string strMemberGender = String.Format("{0:0}", MemberGender);
            // "00" pads ages below 10, so 7 becomes "07". An age of 100 or more takes three
            // characters and shifts every later field.
            string strMemberAge = String.Format("{0:00}", MemberAge);
            string strMemberManAge = String.Format("{0:00}", nMemberManAge);

            string strMemberHeight;
            int iFeet;
            float sngInch;

            // Unit mode 0 sends height in tenths as four digits, so 170.5 becomes "1705".
            if (m_UCOM.gnu_SYS_UnitMode == 0)
            {
                strMemberHeight = String.Format("{0:0000}", MemberHeight * 10);
            }
            else
            {
                // In the other unit mode, height is taken in inches and sent as one feet digit
                // plus three digits of tenths of an inch. For example, 61.0 gives 5 feet and 1.0
                // inch, sent as "5010".
                iFeet = m_UCOM.CInt(MemberHeight / 12.0f);
                sngInch = MemberHeight - (iFeet * 12);
                strMemberHeight = String.Format("{0:0}", iFeet) +
                                String.Format("{0:000}", sngInch * 10);
            }

            string strMemberMeasureDate = string.Empty;
            string strMemberMeasureWeight = string.Empty;
            string strMemberMeasureBfp = string.Empty;
            string strMemberMeasureSm = string.Empty;
            string strMemberfatControlGuide = string.Empty;

            string strMemberImageWidth;
            string strMemberImageHeigth;
            int iCount = 0;

            // The previous-measurement block is filled only when m_UCOM.dtPrevData exists and has
            // rows. Otherwise the same field widths are sent as zeros.
            if (m_UCOM.fuIsAssigned(m_UCOM.dtPrevData))
            {
                iCount = m_UCOM.dtPrevData.Rows.Count;
            }

            if (iCount > 0)
            {
                // Only row 0 is used. Weight, body-fat rate and muscle quantity are each sent in
                // tenths as four digits, so a weight of 65.3 becomes "0653".
                strMemberMeasureDate = String.Format("{0:yyMMdd}", m_UCOM.CDate(m_UCOM.dtPrevData.Rows[0]["received_date"].ToString()));
                strMemberMeasureWeight = String.Format("{0:0000}", m_UCOM.CSng(m_UCOM.dtPrevData.Rows[0]["weight"].ToString()) * 10);
                strMemberMeasureBfp = String.Format("{0:0000}", m_UCOM.CSng(m_UCOM.dtPrevData.Rows[0]["pbf_rate"].ToString()) * 10);
                strMemberMeasureSm = String.Format("{0:0000}", m_UCOM.CSng(m_UCOM.dtPrevData.Rows[0]["muscle_quantity"].ToString()) * 10);
                strMemberfatControlGuide = String.Format("{0:00}", 0);
                strMemberImageWidth = String.Format("{0:0000}", nMemberFileWidth);
                strMemberImageHeigth = String.Format("{0:000}", nMemberFileHeight);
            }
            else
            {
                strMemberMeasureDate = String.Format("{0:000000}", 0);
                strMemberMeasureWeight = String.Format("{0:0000}", 0);
                strMemberMeasureBfp = String.Format("{0:0000}", 0);
                strMemberMeasureSm = String.Format("{0:0000}", 0);
                strMemberfatControlGuide = String.Format("{0:00}", 0);
                // Image width and height come from the class fields in both branches, so the image
                // size is sent even when there is no previous data.
                strMemberImageWidth = String.Format("{0:0000}", nMemberFileWidth);
                strMemberImageHeigth = String.Format("{0:000}", nMemberFileHeight);
            }

            // Gender 1 stays "1", and every other value, including 0, is sent as "2".
            if (strMemberGender.Equals("1"))
            {
                strMemberGender = "1";
            }
            else
            {
                strMemberGender = "2";
            }

            // Field order here is ID, gender, then the nMemberManAge value, then MemberAge, then
            // height. The member's name does not appear in this text; it reaches the device only
            // as image bytes.
            string strDataSend = strMemberID + strMemberGender +strMemberManAge + strMemberAge + strMemberHeight;
            string strDataSend1 = strMemberMeasureDate + strMemberMeasureWeight + strMemberMeasureBfp +
                                  strMemberMeasureSm + strMemberfatControlGuide + strMemberImageWidth + strMemberImageHeigth;

            byte[] arSndData1 = m_UCOM.fuCharArrToByteArr("B".ToCharArray());
            byte[] arSndData2 = m_UCOM.fuCharArrToByteArr(strDataSend.ToCharArray());
            byte[] arSndData3 = m_UCOM.fuCharArrToByteArr(strDataSend1.ToCharArray());
            byte[] arSndData4 =m_UCOM.Make_Name_Image_For_Send_Member(m_UCOM.gsu_ImageBmpFullName, m_UCOM.gsu_ImageHexFullName, strMemberName);
            arData = m_UCOM.fuByteArrAddByteArr(arSndData1, arSndData2, arSndData3, arSndData4);

            return m_UCOM.fuGetCheckSendData(arData, true);
        }

        /// <summary>
        /// Builds the "E" frame that carries a member's earlier results. A null table or a table
        /// with no rows gives "E0".
        /// </summary>
        public byte[] GetSendMember_SendPreData(DataTable dtPreData)
        {
            string strData = string.Empty;
            byte[] arRet = new byte[0];

            try
            {
                //EcN..(N,NxNxNBdd,)..dd = BF+FM+FW+FE+YY+MM+DD+HH
                if (m_UCOM.fuIsAssigned(dtPreData) == false)
                {
                    strData = "E0";
                    byte[] arSndData = m_UCOM.fuCharArrToByteArr(strData.ToCharArray());
                    arRet = m_UCOM.fuGetCheckSendData(arSndData, true);

                }
                else if (dtPreData.Rows.Count > 0)
                {
                    //E
                    strData = "E";
                    //count
                    strData = strData + m_UCOM.CStr(dtPreData.Rows.Count);
                    // Each row adds 26 characters: body-fat rate, muscle and weight in tenths
                    // (four digits each), edema in thousandths (four digits), then yyMMdd and HHmm
                    // of received_date.
                    for (int nCount = 0; nCount < dtPreData.Rows.Count; nCount++)
                    {
                        //BF(pbf_rate)FM(muscle_quantity)FW(weight)FE(edema)
                        strData = strData + String.Format("{0:0000}", m_UCOM.CSng(dtPreData.Rows[nCount]["pbf_rate"].ToString()) * 10);
                        strData = strData + String.Format("{0:0000}", m_UCOM.CSng(dtPreData.Rows[nCount]["muscle_quantity"].ToString()) * 10);
                        strData = strData + String.Format("{0:0000}", m_UCOM.CSng(dtPreData.Rows[nCount]["weight"].ToString()) * 10);
                        // Edema is scaled by 1000 rather than 10, so 0.385 becomes "0385".
                        strData = strData + String.Format("{0:0000}", m_UCOM.CSng(dtPreData.Rows[nCount]["edema"].ToString()) * 1000);
                        //YY+MM+DD+HH
                        //YY(2) MM(2) DD(2) HH(2)
                        strData = strData + String.Format("{0:yyMMdd}", m_UCOM.CDate(dtPreData.Rows[nCount]["received_date"].ToString()));
                        strData = strData + String.Format("{0:HHmm}", m_UCOM.CDate(dtPreData.Rows[nCount]["received_date"].ToString()));

                    }

                    byte[] arSndData = m_UCOM.fuCharArrToByteArr(strData.ToCharArray());
                    arRet = m_UCOM.fuGetCheckSendData(arSndData, true);
                }
                else
                {
                    strData = "E0";
                    byte[] arSndData = m_UCOM.fuCharArrToByteArr(strData.ToCharArray());
                    arRet = m_UCOM.fuGetCheckSendData(arSndData, true);
                }
            }
            catch (Exception ex)
            {
                m_UCOM.fuSaveLog("GetSendMember_SendPreData", ex);
            }

            return arRet;
        }

        /// <summary>
        /// Builds the "C" frame with a child's earlier results. Its layout and error handling
        /// follow GetSendMember_SendPreData, and a null or empty table gives "C0".
        /// </summary>
        public byte[] GetSendMember_SendPreData_kid(DataTable dtPreData)
        {
            string strData = string.Empty;
            byte[] arSndData;
            byte[] arRet = new byte[0];

            try
            {
                if (m_UCOM.fuIsAssigned(dtPreData) == false)
                {
                    strData = "C0";
                    arSndData = m_UCOM.fuCharArrToByteArr(strData.ToCharArray());
                    arRet = m_UCOM.fuGetCheckSendData(arSndData, true);

                }
                else if (dtPreData.Rows.Count > 0)
                {
                    //C
                    strData = "C";
                    //count
                    strData = strData + m_UCOM.CStr(dtPreData.Rows.Count);
                    // Each row adds 32 characters: height and weight in tenths (four digits each),
                    // yyyyMMdd and HHmmss, the two kiko values rounded to three whole digits, and
                    // a fixed "0000".
                    for (int nCount = 0; nCount < dtPreData.Rows.Count; nCount++)
                    {
                        // Height 120.4 becomes "1204". Values of 1000.0 or more would need more
                        // than four digits and would break the fixed layout.
                        strData = strData + String.Format("{0:0000}", m_UCOM.CSng(dtPreData.Rows[nCount]["height"].ToString()) * 10);
                        strData = strData + String.Format("{0:0000}", m_UCOM.CSng(dtPreData.Rows[nCount]["weight"].ToString()) * 10);
                        strData = strData + String.Format("{0:yyyyMMdd}", m_UCOM.CDate(dtPreData.Rows[nCount]["received_date"].ToString()));
                        strData = strData + String.Format("{0:HHmmss}", m_UCOM.CDate(dtPreData.Rows[nCount]["received_date"].ToString()));

                        // These two values are sent whole, with no scaling by 10, so 95.6 is
                        // rounded to "096".
                        strData = strData + String.Format("{0:000}", m_UCOM.CSng(dtPreData.Rows[nCount]["height_for_kiko"].ToString()));
                        strData = strData + String.Format("{0:000}", m_UCOM.CSng(dtPreData.Rows[nCount]["weight_for_kiko"].ToString()));
                        strData = strData + "0000";

                    }

                    arSndData = m_UCOM.fuCharArrToByteArr(strData.ToCharArray());
                    arRet = m_UCOM.fuGetCheckSendData(arSndData, true);
                }
                else
                {
                    strData = "C0";
                    arSndData = m_UCOM.fuCharArrToByteArr(strData.ToCharArray());
                    arRet = m_UCOM.fuGetCheckSendData(arSndData, true);
                }
            }
            catch (Exception ex)
            {
                m_UCOM.fuSaveLog("GetSendMember_SendPreData_kid", ex);
            }

            return arRet;
        }

        /// <summary>
        /// Builds the "PL" frame: the letters, a four-digit width and three-digit height from the
        /// logo fields, then the bitmap bytes. For example, a width of 384 and height of 96 give
        /// "0384096".
        /// </summary>
        public byte[] fuGetSendLogo()
        {
            byte[] arRtn = new byte[0];
            byte[] arSndDataAll = new byte[0];
            string strFileWidth = String.Format("{0:0000}", nLogoFileWidth);
            string strFileHeight = String.Format("{0:000}", nLogoFileHeight);
            byte[] arSndData1 = m_UCOM.fuCharArrToByteArr("PL".ToCharArray());
            byte[] arSndData2 = m_UCOM.fuCharArrToByteArr((strFileWidth + strFileHeight).ToCharArray());
            // The bitmap reader is passed the width and height minus one, along with the file size
            // and the byteOnePixelValue field.
            byte[] arSndData3 = m_UCOM.Get_HEX_LogoBMP_File_Send_To_Machine(m_UCOM.gsu_ImageLogo1FullName,
                                                                             nLogoFileSize,
                                                                            (nLogoFileWidth - 1),
                                                                             (nLogoFileHeight - 1),
                                                                             byteOnePixelValue);
            // If the bitmap yields no bytes, nothing is sent, rather than a header with no image
            // after it.
            if (arSndData3.Length > 0)
            {
                arSndDataAll = m_UCOM.fuByteArrAddByteArr(arSndData1, arSndData2, arSndData3);
                arRtn = m_UCOM.fuGetCheckSendData(arSndDataAll, true);
            }
            else
            {
                arRtn = new byte[0];
            }

            return arRtn;
        }

        /// <summary>
        /// Returns an empty array; no frame is built for this call.
        /// </summary>
        public byte[] fuGetSendLogoImg()
        {
            byte[] arRtn = new byte[0];
            return arRtn;
        }
        /// <summary>
        /// Returns an empty array; no frame is built.
        /// </summary>
        public byte[] fuGetSendLogoOk()
        {
            byte[] arRtn = new byte[0];
            return arRtn;
        }
        /// <summary>
        /// Returns an empty array; no frame is built.
        /// </summary>
        public byte[] fuGetVersion()
        {
            byte[] arRtn = new byte[0];
            return arRtn;
        }
        /// <summary>
        /// Returns an empty array; no frame is built.
        /// </summary>
        public byte[] fuGetDeviceInit()
        {
            byte[] arRtn = new byte[0];
            return arRtn;
        }
        /// <summary>
        /// Returns an empty array; no frame is built.
        /// </summary>
        public byte[] fuGetDeviceSystemSet()
        {
            byte[] arRtn = new byte[0];
            return arRtn;
        }
        /// <summary>
        /// Returns an empty array; no frame is built.
        /// </summary>
        public byte[] fuGetDeviceDeleteData()
        {
            byte[] arRtn = new byte[0];
            return arRtn;
        }
    }
}
