/*
 * Supplies the fixed graph layout values for this device's printed report, parses fields of
 * received measurement strings, places body-type judgement markers, and builds the command packets
 * sent to the device over USB. The layout getters each return a fresh info object, and
 * GetGraphDivideData copies six of them into the shared m_UCOM fields. Each USB builder turns an
 * ASCII command text into bytes with m_UCOM.fuCharArrToByteArr and passes the result to
 * m_UCOM.fuGetCheckSendData with true. The member and previous-record builders pack values as
 * fixed-width zero-padded digits, so a receiver that reads by position depends on every value
 * fitting its width. Message texts come from m_LANG and helper conversions and drawing come from
 * m_UCOM.
 */
using System;
using System.Drawing;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using System.Globalization;
using System.Security;
using System.Security.Cryptography;
using ZENNENIX;
using TALVITEC;
using CPLI_DEVICE;
using PRIRENOR;


namespace CPLU_BCA_BC360_EN_1_0_00
{
    public partial class uBCA_BC360_EN_1_0_00 : iDEVICE
    {
        #region 인터페이스 함수
        public bool GetPrintInterfaceData_Page2(bool bIsReal, ref System.Drawing.Image imgMain, string strTempQRFilePath)
        {
            return true;
        }

        public bool GetPrintInterfaceData_Page3(bool bIsReal, ref System.Drawing.Image imgMain, string strTempQRFilePath)
        {
            return true;
        }

        public bool GetPrintInterfaceData_Page4(bool bIsReal, ref System.Drawing.Image imgMain, string strTempQRFilePath)
        {
            return true;
        }

        /// <summary>
        /// Returns a new object on every call, so a caller may change its copy without affecting
        /// later calls. In this set the top, standard, low and minimum values fall from 62.6 to
        /// 28.7, and the start point is 1.0 below the minimum.
        /// </summary>
        public GRAPH_WIDTH_Info GetGRAPH_WIDTH_Info()
        {
            GRAPH_WIDTH_Info typeTempGRAPH_WIDTH_Info = new GRAPH_WIDTH_Info();

            typeTempGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH = 115.0f;
            typeTempGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH = 62.6f;
            typeTempGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH = 55.6f;
            typeTempGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH = 48.6f;
            typeTempGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH = 28.7f;
            typeTempGRAPH_WIDTH_Info.sngGRAPH_START_POINT = 27.7f;

            return typeTempGRAPH_WIDTH_Info;
        }

        /// <summary>
        /// Same pattern as GetGRAPH_WIDTH_Info with its own values. The band steps are uneven here:
        /// top to standard is 10.6 and standard to low is 15.3. The minimum and start point match
        /// the other sets at 28.7 and 27.7.
        /// </summary>
        public GRAPH_WHR_VFA_WIDTH_Info GetGRAPH_WHR_VFA_WIDTH_Info()
        {
            GRAPH_WHR_VFA_WIDTH_Info typeTempGRAPH_WHR_VFA_WIDTH_Info = new GRAPH_WHR_VFA_WIDTH_Info();

            typeTempGRAPH_WHR_VFA_WIDTH_Info.sngGRAPH_WHR_VFA_TOTAL_WIDTH = 119.0f;
            typeTempGRAPH_WHR_VFA_WIDTH_Info.sngGRAPH_WHR_VFA_TOP_WIDTH = 69.0f;
            typeTempGRAPH_WHR_VFA_WIDTH_Info.sngGRAPH_WHR_VFA_STD_WIDTH = 58.4f;
            typeTempGRAPH_WHR_VFA_WIDTH_Info.sngGRAPH_WHR_VFA_LOW_WIDTH = 43.1f;
            typeTempGRAPH_WHR_VFA_WIDTH_Info.sngGRAPH_WHR_VFA_MIN_WIDTH = 28.7f;
            typeTempGRAPH_WHR_VFA_WIDTH_Info.sngGRAPH_WHR_VFA_START_POINT = 27.7f;

            return typeTempGRAPH_WHR_VFA_WIDTH_Info;
        }

        /// <summary>
        /// Fixed layout values for the control-target graph. Top, standard and low are spaced 9.5
        /// apart (88.5, 79.0, 69.5), and the start point again sits 1.0 below the minimum.
        /// </summary>
        public GRAPH_CONTROL_TARGET_Info GetGRAPH_CONTROL_TARGET_Info()
        {
            GRAPH_CONTROL_TARGET_Info typeTempGRAPH_CONTROL_TARGET_Info = new GRAPH_CONTROL_TARGET_Info();
            typeTempGRAPH_CONTROL_TARGET_Info.sngGRAPH_CONTROL_TARGET_TOTAL_WIDTH = 107.4f;
            typeTempGRAPH_CONTROL_TARGET_Info.sngGRAPH_CONTROL_TARGET_TOP_WIDTH = 88.5f;
            typeTempGRAPH_CONTROL_TARGET_Info.sngGRAPH_CONTROL_TARGET_STD_WIDTH = 79.0f;
            typeTempGRAPH_CONTROL_TARGET_Info.sngGRAPH_CONTROL_TARGET_LOW_WIDTH = 69.5f;
            typeTempGRAPH_CONTROL_TARGET_Info.sngGRAPH_CONTROL_TARGET_MIN_WIDTH = 52.0f;
            typeTempGRAPH_CONTROL_TARGET_Info.sngGRAPH_CONTROL_TARGET_START_POINT = 51.0f;

            return typeTempGRAPH_CONTROL_TARGET_Info;
        }

        /// <summary>
        /// Unlike the other width sets, these values rise from top 122.8 to start point 148.2. Code
        /// that draws with this set therefore measures in the opposite direction from
        /// GetGRAPH_WIDTH_Info.
        /// </summary>
        public GRAPH_WIDTH_Info GetKideGRAPH_WIDTH_Info()
        {
            GRAPH_WIDTH_Info typeTempGRAPH_WIDTH_Info = new GRAPH_WIDTH_Info();

            typeTempGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH = 110.0f;
            typeTempGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH = 122.8f;
            typeTempGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH = 129.1f;
            typeTempGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH = 135.5f;
            typeTempGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH = 145.2f;
            typeTempGRAPH_WIDTH_Info.sngGRAPH_START_POINT = 148.2f;

            return typeTempGRAPH_WIDTH_Info;
        }

        /// <summary>
        /// Layout values for the segmental analysis graph. Top, standard and low are spaced 6.45
        /// apart, and the minimum and start point are the same 28.70 and 27.70 used by the other
        /// sets.
        /// </summary>
        public GRAPH_SEGMENTAL_ANALYSIS_Info GetGRAPH_SEGMENTAL_ANALYSIS_Info()
        {
            GRAPH_SEGMENTAL_ANALYSIS_Info typeTempGRAPH_SEGMENTAL_ANALYSIS_Info = new GRAPH_SEGMENTAL_ANALYSIS_Info();

            typeTempGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_TOTAL_WIDTH = 89.0f;
            typeTempGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_TOP_WIDTH = 53.40f;
            typeTempGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_STD_WIDTH = 46.95f;
            typeTempGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_LOW_WIDTH = 40.50f;
            typeTempGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_MIN_WIDTH = 28.70f;
            typeTempGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_START_POINT = 27.70f;

            return typeTempGRAPH_SEGMENTAL_ANALYSIS_Info;
        }

        /// <summary>
        /// Percentage breakpoints rather than drawing positions: 60, 90, 100, 110 and 150. A
        /// segment value can be placed between these before it is converted with
        /// GetGRAPH_SEGMENTAL_ANALYSIS_Info.
        /// </summary>
        public GRAPH_SEGMENTAL_ANALYSIS_MAX_PERCENT_Info GetGRAPH_SEGMENTAL_ANALYSIS_MAX_PERCENT_Info()
        {
            GRAPH_SEGMENTAL_ANALYSIS_MAX_PERCENT_Info typeTempGRAPH_SEGMENTAL_ANALYSIS_MAX_PERCENT_Info = new GRAPH_SEGMENTAL_ANALYSIS_MAX_PERCENT_Info();

            typeTempGRAPH_SEGMENTAL_ANALYSIS_MAX_PERCENT_Info.sngSEGMENTAL_ANALYSIS_MAX_PERCENT_GRAPH_MAX_WIDTH = 150.00f;
            typeTempGRAPH_SEGMENTAL_ANALYSIS_MAX_PERCENT_Info.sngSEGMENTAL_ANALYSIS_MAX_PERCENT_GRAPH_TOP_WIDTH = 110.00f;
            typeTempGRAPH_SEGMENTAL_ANALYSIS_MAX_PERCENT_Info.sngSEGMENTAL_ANALYSIS_MAX_PERCENT_GRAPH_STD_WIDTH = 100.00f;
            typeTempGRAPH_SEGMENTAL_ANALYSIS_MAX_PERCENT_Info.sngSEGMENTAL_ANALYSIS_MAX_PERCENT_GRAPH_LOW_WIDTH = 90.00f;
            typeTempGRAPH_SEGMENTAL_ANALYSIS_MAX_PERCENT_Info.sngSEGMENTAL_ANALYSIS_MAX_PERCENT_GRAPH_MIN_WIDTH = 60.00f;

            return typeTempGRAPH_SEGMENTAL_ANALYSIS_MAX_PERCENT_Info;
        }

        /// <summary>
        /// Positions on the prediction graph for the five levels named in the line comments below.
        /// Standard lies exactly midway between top and low, 10.75 from each.
        /// </summary>
        public GRAPH_VFA_PRECICTION_Info GetGRAPH_VFA_PRECICTION_Info()
        {
            GRAPH_VFA_PRECICTION_Info typeTempGRAPH_VFA_PRECICTION_Info = new GRAPH_VFA_PRECICTION_Info();

            /// 가로 185.1, 세로 145이다.
            
            /// 나이 단위수가 185.1을 벗어날 경우를 고려하여 되도록 모든 단위를 %로 처리한다.
            typeTempGRAPH_VFA_PRECICTION_Info.sngGRAPH_VFA_PRECICTION_MAX = 185.1f;     /// 0.8이 최대이다.
            typeTempGRAPH_VFA_PRECICTION_Info.sngGRAPH_VFA_PRECICTION_TOP = 173.0f;     /// 0.7이 분기점이다.

            typeTempGRAPH_VFA_PRECICTION_Info.sngGRAPH_VFA_PRECICTION_STD = 162.25f;    /// 0.6이 STD이다.
            typeTempGRAPH_VFA_PRECICTION_Info.sngGRAPH_VFA_PRECICTION_LOW = 151.5f;    /// 0.4가 경계선이다.
            typeTempGRAPH_VFA_PRECICTION_Info.sngGRAPH_VFA_PRECICTION_MIN = 138.6f;    /// 0.1이 최소값이다.

            return typeTempGRAPH_VFA_PRECICTION_Info;
        }

        /// <summary>
        /// A second set that rises from the start point: 120.5 up through 121.5 and 144.3 to 160.0.
        /// Its total width is 190.5, much wider than the 115.0 of GetGRAPH_WIDTH_Info.
        /// </summary>
        public GRAPH_WIDTH_Info GetGRAPH_KIDE_WIDTH_Info()
        {
            GRAPH_WIDTH_Info typeTempGRAPH_WIDTH_Info = new GRAPH_WIDTH_Info();

            typeTempGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH = 190.5f;
            typeTempGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH = 160.0f;
            typeTempGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH = 152.5f;
            typeTempGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH = 144.3f;
            typeTempGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH = 121.5f;
            typeTempGRAPH_WIDTH_Info.sngGRAPH_START_POINT = 120.5f;

            return typeTempGRAPH_WIDTH_Info;
        }

        /// <summary>
        /// Overwrites the six shared layout sets in m_UCOM with fresh copies on each call, so
        /// drawing code that reads those fields sees this device's values. The parameter does not
        /// change which sets are loaded.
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
        /// Turns the first six characters of sValue, two each for year-in-century, month and day,
        /// into a date string. Any exception, such as sValue shorter than six characters or a day
        /// the current culture cannot parse, gives an empty string.
        /// </summary>
        public string GetMeasureDate(string sValue)
        {
            DateTime dTempDate;
            string sReVal = string.Empty;

            try
            {
                // The century comes from the first two digits of the current year, not from the
                // data. Two-digit years are therefore always read as falling in the current
                // century.
                string sTempDate_Year = DateTime.Now.ToString("yyyy").Substring(0, 2) + sValue.Substring(0, 2);
                sReVal = string.Concat(sTempDate_Year, "-", sValue.Substring(2, 2), "-", sValue.Substring(4, 2));

                // The year-month-day text is parsed with the current culture and then written out
                // with the invariant culture. This means the output follows
                // gs_DATETIME_DATE_FORMAT whatever the machine's regional settings are.
                dTempDate = DateTime.Parse(sReVal, CultureInfo.CurrentCulture);
                // Dots and colons in the formatted result become dashes, so the returned date uses
                // dashes as separators whatever separators the format string contains.
                sReVal = dTempDate.ToString(m_UCOM.gs_DATETIME_DATE_FORMAT, CultureInfo.InvariantCulture).Replace(".", "-").Replace(":", "-");
            }
            catch
            {
                sReVal = "";
            }

            return sReVal;
        }

        /// <summary>
        /// Builds an hh:mm:00 string from characters 6 to 9 of sDateValue. For example, if those
        /// characters are "1430" the result is "14:30:00". If sDateValue is shorter than ten
        /// characters, Substring throws and an empty string is returned.
        /// </summary>
        public string GetMeasureTime(string sDateValue, string sTimeValue)
        {
            string sReVal = string.Empty;

            try
            {
                sReVal = sDateValue.Substring(6, 2) + ":" + sDateValue.Substring(8, 2) + ":00";
            }
            catch
            {
                sReVal = "";
            }

            return sReVal;
        }

        /// <summary>
        /// Looks only at the second character of sValue. Only a value that converts to 1 gives "1".
        /// Any other digit, or an exception such as a one-character string, gives "0".
        /// </summary>
        public string GetMode(string sValue)
        {
            string sReVal = string.Empty;

            try
            {
                sReVal = sValue.Substring(1, 1);
                if (m_UCOM.CInt(sReVal) == 1)
                {
                    sReVal = "1"; /// 측정
                }
                else
                {
                    sReVal = "0"; /// 멈춤
                }
            }
            catch
            {
                sReVal = "0"; /// 멈춤
            }

            return sReVal;
        }

        /// <summary>
        /// Scales a level to a percent by multiplying by 5, so "7" gives "35". If conversion or the
        /// helper calls throw, the result is an empty string rather than "0".
        /// </summary>
        private string GetAbdominalLevelPercent(string sValue)
        {
            string sReVal = string.Empty;

            try
            {
                sReVal = m_UCOM.CStr(m_UCOM.CInt(sValue) * 5);
            }
            catch
            {
                sReVal = "";
            }

            return sReVal;
        }

        /// <summary>
        /// Marks each entry of arsData on the body-type grid. The first character of an entry
        /// selects the horizontal position and the last character selects the vertical position.
        /// For example, "37" maps 3 to x 153.0 and 7 to y 53.3.
        /// </summary>
        private void Print_Measure_Body_Type_Judge_Table(Graphics drawGraph, Brush drawBrush, string[] arsData, int nBujong_judge)
        {
            string sTemp;
            float fsngX, fsngY;
            float sngCirclePosX, sngCirclePosY;
            int nTempValue1, nTempValue2;

            for (int nAryIndex = 0; nAryIndex < arsData.Length; nAryIndex++)
            {
                sTemp = arsData[nAryIndex];

                // The first null or empty entry ends the whole method. Entries after it are never
                // drawn, even if they hold data.
                if (!m_UCOM.fuIsAssigned(sTemp) || sTemp.Equals(string.Empty))
                {
                    return;
                }

                // ":" and ";" both map to 10, which selects the far column at 189.5 in the switch
                // below.
                if (sTemp.Substring(0, 1).Equals(":") || sTemp.Substring(0, 1).Equals(";"))
                {
                    nTempValue1 = 10;
                }
                else
                {
                    nTempValue1 = m_UCOM.CInt(sTemp.Substring(0, 1));
                }
                // A one-character entry uses the same character for both lookups, because the
                // first and last characters are the same.
                nTempValue2 = m_UCOM.CInt(sTemp.Substring(sTemp.Length - 1, 1));

                // Codes 0 to 10 map to fixed horizontal positions, and the gaps between neighbours
                // are not equal. Any other value falls back to the same position as code 0.
                switch (nTempValue1)
                {
                    case 0:
                        sngCirclePosY = 132.0f;
                        break;
                    case 1:
                        sngCirclePosY = 138.0f;
                        break;
                    case 2:
                        sngCirclePosY = 143.5f;
                        break;
                    case 3:
                        sngCirclePosY = 153.0f;
                        break;
                    case 4:
                        sngCirclePosY = 156.875f;
                        break;
                    case 5:
                        sngCirclePosY = 160.75f;
                        break;
                    case 6:
                        sngCirclePosY = 164.625f;
                        break;
                    case 7:
                        sngCirclePosY = 168.5f;
                        break;
                    case 8:
                        sngCirclePosY = 178.0f;
                        break;
                    case 9:
                        sngCirclePosY = 183.75f;
                        break;
                    case 10:
                        sngCirclePosY = 189.5f;
                        break;
                    default:
                        sngCirclePosY = 132.0f;
                        break;
                }

                // Higher codes give smaller vertical positions, from 98.7 for 0 down to 47.5 for
                // 9. A code outside 0 to 9 uses 88.0, which differs from every listed position.
                switch (nTempValue2)
                {
                    case 9:
                        sngCirclePosX = 47.5f;
                        break;
                    case 8:
                        sngCirclePosX = 50.40f;
                        break;
                    case 7:
                        sngCirclePosX = 53.3f;
                        break;
                    case 6:
                        sngCirclePosX = 56.2f;
                        break;
                    case 5:
                        sngCirclePosX = 59.1f;
                        break;
                    case 4:
                        sngCirclePosX = 62.0f;
                        break;
                    case 3:
                        sngCirclePosX = 70.3f;
                        break;
                    case 2:
                        sngCirclePosX = 79.3f;
                        break;
                    case 1:
                        sngCirclePosX = 89.7f;
                        break;
                    case 0:
                        sngCirclePosX = 98.7f;
                        break;
                    default:
                        sngCirclePosX = 88.0f;
                        break;
                }

                // The value chosen by the first character becomes the X coordinate and the value
                // chosen by the last character becomes Y. The variable names are crossed relative
                // to this use, so read them by where they are assigned.
                fsngX = sngCirclePosY;
                fsngY = sngCirclePosX;

                SizeF fsziCircle = new SizeF(2.0f, 2.0f);
                // Only the first entry is drawn with fuDrawCircle. Every later entry is drawn with
                // fuDrawPoint and a false flag, so the first entry is the one drawn differently.
                if (nAryIndex == 0)
                {
                    m_UCOM.fuDrawCircle(drawGraph, drawBrush, fsziCircle, new PointF(fsngX, fsngY), true);
                }
                else
                {
                    m_UCOM.fuDrawPoint(drawGraph, drawBrush, fsziCircle, new PointF(fsngX, fsngY), false);
                }
            }
        }

        /// <summary>
        /// Places a single marker on a 3 by 3 body-type grid and prints the matching message text
        /// beside it. The first character chooses the column and the last character chooses the row
        /// and message key. For example, "52" gives x 141.0, y 126.0 and key strKikoBodyType5.
        /// </summary>
        private void Print_Measure_Body_Type_Judge_Kiko_Table(Graphics drawGraph, Brush drawBrush, string sData, int nBujong_judge)
        {
            float sngDrawPointX, sngDrawPointY;
            Font fntFoot = new Font(m_UCOM.gs_FontName, 6.0f);
            int nTempValue1, nTempValue2;

            string sCommentData = string.Empty;

            if (sData.Equals(string.Empty))
            {
                return;
            }

            // As in the judge table, ":" and ";" count as 10, which puts them in the 8 to 10
            // column group.
            if (sData.Substring(0, 1).Equals(":") || sData.Substring(0, 1).Equals(";"))
            {
                nTempValue1 = 10;
            }
            else
            {
                nTempValue1 = m_UCOM.CInt(sData.Substring(0, 1));
            }
            nTempValue2 = m_UCOM.CInt(sData.Substring(sData.Length - 1, 1));

            // Codes 0 to 2, 3 to 7 and 8 to 10 group into three columns at 125, 141 and 156. Any
            // other value falls back to the first column.
            switch (nTempValue1)
            {
                case 0:
                case 1:
                case 2:
                    sngDrawPointX = 125.0f;
                    break;
                case 3:
                case 4:
                case 5:
                case 6:
                case 7:
                    sngDrawPointX = 141.0f;
                    break;
                case 8:
                case 9:
                case 10:
                    sngDrawPointX = 156.0f;
                    break;
                default:
                    sngDrawPointX = 125.0f;
                    break;
            }

            // Last digit 0 or 1 selects row 139.0, 2 or 3 selects 126.0, and 4 to 9 select 113.5.
            // Each case also chooses a message key from the column group.
            switch (nTempValue2)
            {
                case 0:
                case 1:
                    sngDrawPointY = 139.0f;
                    switch (nTempValue1)
                    {
                        case 0:
                        case 1:
                        case 2:
                            sCommentData = m_LANG.GetMsgValue("INI_KIKO_COMMENT", "strKikoBodyType1");
                            break;
                        case 3:
                        case 4:
                        case 5:
                        case 6:
                        case 7:
                            sCommentData = m_LANG.GetMsgValue("INI_KIKO_COMMENT", "strKikoBodyType2");
                            break;
                        case 8:
                        case 9:
                        case 10:
                            sCommentData = m_LANG.GetMsgValue("INI_KIKO_COMMENT", "strKikoBodyType3");
                            break;
                    }
                    break;
                case 2:
                case 3:
                    sngDrawPointY = 126.0f;
                    switch (nTempValue1)
                    {
                        case 0:
                        case 1:
                        case 2:
                            sCommentData = m_LANG.GetMsgValue("INI_KIKO_COMMENT", "strKikoBodyType4");
                            break;
                        case 3:
                        case 4:
                        case 5:
                        case 6:
                        case 7:
                            sCommentData = m_LANG.GetMsgValue("INI_KIKO_COMMENT", "strKikoBodyType5");
                            break;
                        case 8:
                        case 9:
                        case 10:
                            sCommentData = m_LANG.GetMsgValue("INI_KIKO_COMMENT", "strKikoBodyType6");
                            break;
                    }
                    break;
                case 4:
                    sngDrawPointY = 113.5f;
                    switch (nTempValue1)
                    {
                        case 0:
                        case 1:
                        case 2:
                            sCommentData = m_LANG.GetMsgValue("INI_KIKO_COMMENT", "strKikoBodyType7");
                            break;
                        case 3:
                        case 4:
                        case 5:
                        case 6:
                        case 7:
                            sCommentData = m_LANG.GetMsgValue("INI_KIKO_COMMENT", "strKikoBodyType8");
                            break;
                        case 8:
                        case 9:
                        case 10:
                            sCommentData = m_LANG.GetMsgValue("INI_KIKO_COMMENT", "strKikoBodyType9");
                            break;
                    }
                    break;
                // These codes share the row and keys of case 4, except that the middle column uses
                // key strKikoBodyType8-1 instead of strKikoBodyType8.
                case 5:
                case 6:
                case 7:
                case 8:
                case 9:
                    sngDrawPointY = 113.5f;
                    switch (nTempValue1)
                    {
                        case 0:
                        case 1:
                        case 2:
                            sCommentData = m_LANG.GetMsgValue("INI_KIKO_COMMENT", "strKikoBodyType7");
                            break;
                        case 3:
                        case 4:
                        case 5:
                        case 6:
                        case 7:
                            sCommentData = m_LANG.GetMsgValue("INI_KIKO_COMMENT", "strKikoBodyType8-1");
                            break;
                        case 8:
                        case 9:
                        case 10:
                            sCommentData = m_LANG.GetMsgValue("INI_KIKO_COMMENT", "strKikoBodyType9");
                            break;
                    }
                    break;
                // For an unmatched last digit no message key is looked up, so sCommentData stays
                // empty and only the marker is drawn.
                default:
                    sngDrawPointY = 139.0f;
                    break;
            }

            SizeF fsziTempImage = new SizeF(2.0f, 2.0f);
            m_UCOM.fuDrawPoint(drawGraph, drawBrush, fsziTempImage, new PointF(sngDrawPointX, sngDrawPointY), true);
            // drawBrush is cast to SolidBrush, so the caller must pass a SolidBrush or the cast
            // throws InvalidCastException. The text is drawn at a fixed spot with width 24.0,
            // using the size-6 font created above.
            m_UCOM.fuDrawTxtData_Area(drawGraph, new PointF(171.0f, 114.0f), fntFoot, (SolidBrush)drawBrush, sCommentData, 24.0f);
        }

        /// <summary>
        /// 비만단계 말풍선 위치 결정
        /// </summary>
        private void Picture_Print_Measure_Body_Type_Judge_Table(int intTempFatType, float sngBodyTypeWidth, float sngBodyTypeHeight, float sngBodyTypeGridGap, ref float sngTempBodyTypeImageX, ref float sngTempBodyTypeImageY)
        {
            // Divides the area into a 3 by 3 grid with two gaps in each direction, and returns the
            // centre of the chosen cell. For example, with width 90, height 60 and gap 3, each
            // cell is 28 by 18. Type 5 then gives X = 31 + 14 = 45 and Y = -(21 + 9) = -30.
            float sngBodyTypeCellWidth = (sngBodyTypeWidth - sngBodyTypeGridGap * 2) / 3;
            float sngBodyTypeCellHeight = (sngBodyTypeHeight - sngBodyTypeGridGap * 2) / 3;

            // Types 1 to 3 use column 0, types 4 to 6 use column 1 and types 7 to 9 use column 2.
            // Within each column the row index falls as the type rises, so types 1, 4 and 7 sit in
            // row 2. A type above 9 matches no branch and only gets the centring offset below.
            if (intTempFatType > 0)
            {
                if (intTempFatType == 1)
                {
                    sngTempBodyTypeImageX = (sngBodyTypeCellWidth + sngBodyTypeGridGap) * 0;
                    sngTempBodyTypeImageY = (sngBodyTypeCellHeight + sngBodyTypeGridGap) * 2;
                }
                else if (intTempFatType == 2)
                {
                    sngTempBodyTypeImageX = (sngBodyTypeCellWidth + sngBodyTypeGridGap) * 0;
                    sngTempBodyTypeImageY = (sngBodyTypeCellHeight + sngBodyTypeGridGap) * 1;
                }
                else if (intTempFatType == 3)
                {
                    sngTempBodyTypeImageX = (sngBodyTypeCellWidth + sngBodyTypeGridGap) * 0;
                    sngTempBodyTypeImageY = (sngBodyTypeCellHeight + sngBodyTypeGridGap) * 0;
                }
                else if (intTempFatType == 4)
                {
                    sngTempBodyTypeImageX = (sngBodyTypeCellWidth + sngBodyTypeGridGap) * 1;
                    sngTempBodyTypeImageY = (sngBodyTypeCellHeight + sngBodyTypeGridGap) * 2;
                }
                else if (intTempFatType == 5)
                {
                    sngTempBodyTypeImageX = (sngBodyTypeCellWidth + sngBodyTypeGridGap) * 1;
                    sngTempBodyTypeImageY = (sngBodyTypeCellHeight + sngBodyTypeGridGap) * 1;
                }
                else if (intTempFatType == 6)
                {
                    sngTempBodyTypeImageX = (sngBodyTypeCellWidth + sngBodyTypeGridGap) * 1;
                    sngTempBodyTypeImageY = (sngBodyTypeCellHeight + sngBodyTypeGridGap) * 0;
                }
                else if (intTempFatType == 7)
                {
                    sngTempBodyTypeImageX = (sngBodyTypeCellWidth + sngBodyTypeGridGap) * 2;
                    sngTempBodyTypeImageY = (sngBodyTypeCellHeight + sngBodyTypeGridGap) * 2;
                }
                else if (intTempFatType == 8)
                {
                    sngTempBodyTypeImageX = (sngBodyTypeCellWidth + sngBodyTypeGridGap) * 2;
                    sngTempBodyTypeImageY = (sngBodyTypeCellHeight + sngBodyTypeGridGap) * 1;
                }
                else if (intTempFatType == 9)
                {
                    sngTempBodyTypeImageX = (sngBodyTypeCellWidth + sngBodyTypeGridGap) * 2;
                    sngTempBodyTypeImageY = (sngBodyTypeCellHeight + sngBodyTypeGridGap) * 0;
                }

                sngTempBodyTypeImageX = sngTempBodyTypeImageX + sngBodyTypeCellWidth / 2;
                sngTempBodyTypeImageY = sngTempBodyTypeImageY + sngBodyTypeCellHeight / 2;
                // Y is negated after centring, so the returned vertical offset is always zero or
                // below.
                sngTempBodyTypeImageY = sngTempBodyTypeImageY * -1;
            }
            else
            {
                // A type of zero or less gives the origin, with no centring offset.
                sngTempBodyTypeImageX = 0;
                sngTempBodyTypeImageY = 0;
            }
        }

        #region USB통신

        /// <summary>
        /// 시리얼연결 확인 명령 보낼 데이터 생성 (USB통신)
        /// </summary>
        public byte[] fuGetSerialSendCheck()
        {
            byte[] sByteResult = new byte[] { };

            // Connection check: the single command letter "I". It is built with the same two-step
            // wrapping as every other command in this region.
            byte[] sByteCheckTemp = m_UCOM.fuCharArrToByteArr("I".ToCharArray());
            sByteResult = m_UCOM.fuGetCheckSendData(sByteCheckTemp, true);

            return sByteResult;
        }

        /// <summary>
        /// UI와 시리얼연결 이후 보낼 데이터 생성 (USB통신)
        /// </summary>
        public byte[] fuGetKeyCheck(string sEncLicense)
        {
            byte[] sByteResult = new byte[] { };
            string sTempCheck = string.Empty;
            string[] sTempKey;

            // The licence string is decrypted with a fixed key and split on dashes. Only the first
            // segment is used.
            sTempKey = m_UCOM.DESDecrypt(sEncLicense, "KEY_HERE").Split('-');

            // An empty first segment, for example from an empty decrypted string, returns an empty
            // array, and no command is built.
            if (sTempKey.Length <= 0 || sTempKey[0].Equals(string.Empty))
            {
                return sByteResult;
            }
            else
            {
                // The command is "Q" followed by the first licence segment, with no padding or
                // length field.
                sTempCheck = "Q" + sTempKey[0];
            }

            byte[] sByteCheckTemp = m_UCOM.fuCharArrToByteArr(sTempCheck.ToCharArray());
            sByteResult = m_UCOM.fuGetCheckSendData(sByteCheckTemp, true);

            return sByteResult;
        }

        /// <summary>
        /// 데이터 전송요청 명령이 왓을 때 보낼 데이터 생성 (USB통신)
        /// </summary>
        public byte[] fuGetLoopStatusCheck()
        {
            byte[] sByteResult = new byte[] { };

            // Data-request reply: the single letter "A".
            byte[] sByteCheckTemp = m_UCOM.fuCharArrToByteArr("A".ToCharArray());
            sByteResult = m_UCOM.fuGetCheckSendData(sByteCheckTemp, true);

            return sByteResult;
        }

        /// <summary>
        /// 상태코드(Call) 전송 명령 보낼 데이터 생성 (USB통신)
        /// </summary>
        public byte[] fuGetStatusCall()
        {
            byte[] sByteResult = new byte[] { };

            // Sends the PC clock as "T" plus twelve digits in year-month-day-hour-minute-second
            // order, each field two digits. The full command is 13 characters.
            string strTempPCTime = string.Format("{0:yyMMddHHmmss}", DateTime.Now);
            strTempPCTime = "T" + strTempPCTime;

            byte[] sByteMsgTemp = m_UCOM.fuCharArrToByteArr(strTempPCTime.ToCharArray());

            sByteResult = m_UCOM.fuGetCheckSendData(sByteMsgTemp, true);

            return sByteResult;
        }

        /// <summary>
        /// 인바디장비가 탑재된 PC에 인바디장비가 송신요청시 보낼데이터 생성 (USB통신)
        /// </summary>
        public byte[] fuGetReceiveDataCall()
        {
            byte[] sByteResult = new byte[] { };

            // Receive request: the single letter "M".
            byte[] sByteCheckTemp = m_UCOM.fuCharArrToByteArr("M".ToCharArray());
            sByteResult = m_UCOM.fuGetCheckSendData(sByteCheckTemp, true);

            return sByteResult;
        }

        /// <summary>
        /// 데이터 수신 완료 응답 보낼 데이터 생성 (USB통신)
        /// </summary>
        public byte[] fuGetReceiveOK()
        {
            byte[] sByteResult = new byte[] { };

            // The receive-complete reply is "D" followed by the control character U+0006, which is
            // ACK in ASCII.
            byte[] sByteCheckTemp = m_UCOM.fuCharArrToByteArr("D\u0006".ToCharArray());
            sByteResult = m_UCOM.fuGetCheckSendData(sByteCheckTemp, true);

            return sByteResult;
        }

        /// <summary>
        /// 회원 정보, 이전 측정 기록, 이름 이미지를 합하여 디바이스에 보낼 데이터 생성
        /// </summary>
        public byte[] fuGetSendMember(
                                    string MemberID, string MemberName, int MemberGender, int MemberAge, int nMemberManAge,
                                    int nMemberBirthYear, float MemberHeight, float MemberWeight
                                    )
        {
            byte[] sMsgData = new byte[] { };
            byte[] sLogoFlag = new byte[] { };

            // Pads or sizes the member ID to gnu_SYS_Use_ID_Number characters with spaces, so the
            // fields after it start at a fixed position.
            string sTemp = m_UCOM.fuFormatSetLengthChar(MemberID, m_UCOM.gnu_SYS_Use_ID_Number, ' ', enm_Direction.enm_L);
            string sMemberName = MemberName.Trim();
            string sMemberGender = string.Format("{0:0}", MemberGender);
            string sMemberAge = string.Format("{0:00}", MemberAge);
            string sMemberManAge = string.Format("{0:00}", nMemberManAge);
            string sHeight;

            // Unit mode 0 sends the height times 10 as four digits, so 172.5 becomes "1725". Any
            // other mode reads MemberHeight as inches and sends one digit for feet followed by
            // three digits for tenths of an inch.
            if (m_UCOM.gnu_SYS_UnitMode == 0)
            {
                sHeight = string.Format("{0:0000}", MemberHeight * 10);
            }
            else
            {
                // For example, 61 inches gives 5 feet and 1 inch, which is sent as "5" plus "010",
                // giving "5010". A height of 120 inches or more gives feet of two digits and
                // lengthens this field.
                int iFeet = m_UCOM.CInt(MemberHeight / 12);
                float sngInch = MemberHeight - (iFeet * 12);

                sHeight = string.Format("{0:0}", iFeet) + string.Format("{0:000}", sngInch * 10);
            }

            string sTempdtMeasureDate;
            string sTempWeight;
            string sTempMuscleMass;
            string sTempPBF;
            string sTempTrunkrate;
            string sTempLogoWidth;
            string sTempLogoHeigth;

            sTempdtMeasureDate = String.Empty;
            sTempWeight = String.Empty;
            sTempMuscleMass = String.Empty;
            sTempPBF = String.Empty;
            sTempTrunkrate = String.Empty;
            sTempLogoWidth = String.Empty;
            sTempLogoHeigth = String.Empty;

            int nPrevCount = 0;

            // The previous record comes only from the first row of m_UCOM.dtPrevData. If that
            // table is unassigned or has no rows, zero-filled fields are sent instead.
            if (m_UCOM.fuIsAssigned(m_UCOM.dtPrevData))
            {
                nPrevCount = m_UCOM.dtPrevData.Rows.Count;
            }

            if (nPrevCount > 0)
            {
                // The first row's received date is written as six digits in year-month-day order,
                // and weight, fat percent and muscle are each scaled by 10 into four digits. For
                // example, a weight of 68.3 becomes "0683".
                sTempdtMeasureDate = string.Format("{0:yyMMdd}", m_UCOM.CDate(m_UCOM.dtPrevData.Rows[0]["received_date"].ToString()));

                sTempWeight = string.Format("{0:0000}", m_UCOM.CSng(m_UCOM.dtPrevData.Rows[0]["weight"].ToString()) * 10);
                sTempPBF = string.Format("{0:0000}", m_UCOM.CSng(m_UCOM.dtPrevData.Rows[0]["pbf_rate"].ToString()) * 10);
                sTempMuscleMass = string.Format("{0:0000}", m_UCOM.CSng(m_UCOM.dtPrevData.Rows[0]["muscle_quantity"].ToString()) * 10);
                // This two-digit field is always "00", whether or not a previous record exists.
                sTempTrunkrate = string.Format("{0:00}", 0);
                // The name image dimensions are sent in both branches, so their width and height
                // fields are filled even when there is no previous record.
                sTempLogoWidth = string.Format("{0:0000}", nMemberFileWidth);
                sTempLogoHeigth = string.Format("{0:000}", nMemberFileHeight);
            }
            else
            {
                // A zero date of six digits keeps the field the same width as a real date, so the
                // fields after it stay at their positions.
                sTempdtMeasureDate = string.Format("{0:000000}", 0);

                sTempWeight = string.Format("{0:0000}", 0);
                sTempPBF = string.Format("{0:0000}", 0);
                sTempMuscleMass = string.Format("{0:0000}", 0);
                sTempTrunkrate = string.Format("{0:00}", 0);
                sTempLogoWidth = string.Format("{0:0000}", nMemberFileWidth);
                sTempLogoHeigth = string.Format("{0:000}", nMemberFileHeight);
            }

            // Any gender value other than 1 is sent as "2".
            if (sMemberGender.Equals("1"))
            {
                sMemberGender = "1";
            }
            else
            {
                sMemberGender = "2";
            }

            // Basic block, in order: ID, gender, the two age fields and height. With unit mode 0
            // this adds 9 characters after the ID.
            string sTempDataFirst = sTemp + sMemberGender + sMemberManAge + sMemberAge + sHeight;
            // Previous-record block, in order: date (6), weight (4), fat percent (4), muscle (4),
            // the fixed "00" (2), image width (4) and image height (3), for 27 characters in all.
            string sTempDataSecond = sTempdtMeasureDate + sTempWeight + sTempPBF + sTempMuscleMass + sTempTrunkrate + sTempLogoWidth + sTempLogoHeigth;

            byte[] sMsgStart = m_UCOM.fuCharArrToByteArr("B".ToCharArray());
            byte[] sMsgBasic = m_UCOM.fuCharArrToByteArr(sTempDataFirst.ToCharArray());
            byte[] sMsgPrev = m_UCOM.fuCharArrToByteArr(sTempDataSecond.ToCharArray());
            // The member name is rendered to image bytes, and those bytes are appended after the
            // text blocks.
            byte[] sMemberNameImageHexData = m_UCOM.Make_Name_Image_For_Send_Member(m_UCOM.gsu_ImageBmpFullName, m_UCOM.gsu_ImageHexFullName, sMemberName);

            // The final order is "B", then the basic block, the previous-record block and the name
            // image. This whole array is wrapped once as a single command.
            sMsgData = m_UCOM.fuByteArrAddByteArr(sMsgStart, sMsgBasic, sMsgPrev, sMemberNameImageHexData);

            return m_UCOM.fuGetCheckSendData(sMsgData, true);
        }

        /// <summary>
        /// 디바이스에 회원 측정 이전기록 및 회원 키, 체중 정보를 보낼때 
        /// </summary>
        public byte[] GetSendMember_SendPreData(DataTable dtPreData)
        {
            string sTemp = string.Empty;
            byte[] Buff = new byte[] { };

            try
            {
                // A null table is sent as "E0", the same as a table with no rows. The device
                // therefore always receives a reply.
                if (!m_UCOM.fuIsAssigned(dtPreData))
                {
                    sTemp = "E0";

                    byte[] bData = m_UCOM.fuCharArrToByteArr(sTemp.ToCharArray());

                    Buff = m_UCOM.fuGetCheckSendData(bData, true);
                }
                else if (dtPreData.Rows.Count > 0)
                {
                    // The row count is written without padding, so 10 or more rows take two
                    // characters and shift every later field by one.
                    sTemp = "E";
                    sTemp += m_UCOM.CStr(dtPreData.Rows.Count);

                    // Each row adds eight four-digit values followed by six date digits and four
                    // time digits, 42 characters in all. For example, fat percent 23.4 is sent as
                    // "0234".
                    for (int nCnt = 0; nCnt < dtPreData.Rows.Count; nCnt++)
                    {
                        sTemp += string.Format("{0:0000}", m_UCOM.CSng(dtPreData.Rows[nCnt]["pbf_rate"].ToString()) * 10);
                        sTemp += string.Format("{0:0000}", m_UCOM.CSng(dtPreData.Rows[nCnt]["muscle_quantity"].ToString()) * 10);
                        sTemp += string.Format("{0:0000}", m_UCOM.CSng(dtPreData.Rows[nCnt]["weight"].ToString()) * 10);
                        // Edema is scaled by 1000 instead of 10, so 0.385 becomes "0385".
                        sTemp += string.Format("{0:0000}", m_UCOM.CSng(dtPreData.Rows[nCnt]["edema"].ToString()) * 1000);
                        sTemp += string.Format("{0:0000}", m_UCOM.CSng(dtPreData.Rows[nCnt]["bone_slim"].ToString()) * 10);
                        sTemp += string.Format("{0:0000}", m_UCOM.CSng(dtPreData.Rows[nCnt]["mbf_quantity"].ToString()) * 10);
                        sTemp += string.Format("{0:0000}", m_UCOM.CSng(dtPreData.Rows[nCnt]["bmi"].ToString()) * 10);
                        // The waist-to-hip ratio is scaled by 100, so 0.92 becomes "0092".
                        sTemp += string.Format("{0:0000}", m_UCOM.CSng(dtPreData.Rows[nCnt]["whr_rate"].ToString()) * 100);
                        // Date and time are read from the same received_date column. Both parts
                        // therefore come from one value, with the date as six digits and the time
                        // as four.
                        sTemp += string.Format("{0:yyMMdd}", m_UCOM.CDate(dtPreData.Rows[nCnt]["received_date"].ToString())); //측정날짜
                        sTemp += string.Format("{0:HHmm}", m_UCOM.CDate(dtPreData.Rows[nCnt]["received_date"].ToString())); //측정시간
                    }

                    byte[] bData = m_UCOM.fuCharArrToByteArr(sTemp.ToCharArray());
                    Buff = m_UCOM.fuGetCheckSendData(bData, true);

                }
                else
                {
                    sTemp = "E0";

                    byte[] bData = m_UCOM.fuCharArrToByteArr(sTemp.ToCharArray());

                    Buff = m_UCOM.fuGetCheckSendData(bData, true);
                }
            }
            catch (Exception ex)
            {
                // If a row lacks a column or a helper throws, the exception is logged and the
                // empty array is returned. No partial command is sent.
                m_UCOM.fuSaveLog("GetSendMember_SendPreData", ex);
            }
            return Buff;
        }

        /// <summary>
        /// 디바이스에 회원 측정 이전기록 및 회원 키, 체중 정보를 보낼때 (소아전용)
        /// </summary>
        public byte[] GetSendMember_SendPreData_kid(DataTable dtPreData)
        {
            string sTemp = string.Empty;
            byte[] Buff = new byte[] { };

            try
            {
                // Unlike the adult version, a null or empty table returns an empty array rather
                // than a zero-count command.
                if (m_UCOM.fuIsAssigned(dtPreData) && dtPreData.Rows.Count > 0)
                {
                    sTemp = "C";
                    // As with "E", the count is not padded, so its width depends on the number of
                    // rows.
                    sTemp += m_UCOM.CStr(dtPreData.Rows.Count);

                    for (int nCnt = 0; nCnt < dtPreData.Rows.Count; nCnt++)
                    {
                        // Each row is 32 characters: height and weight times 10 as four digits
                        // each, an eight-digit date, a six-digit time, two three-digit target
                        // values and a four-digit filler.
                        sTemp += string.Format("{0:0000}", m_UCOM.CSng(dtPreData.Rows[nCnt]["height"].ToString()) * 10);           //키
                        sTemp += string.Format("{0:0000}", m_UCOM.CSng(dtPreData.Rows[nCnt]["weight"].ToString()) * 10);           //체중         
                        sTemp += string.Format("{0:yyyyMMdd}", m_UCOM.CDate(dtPreData.Rows[nCnt]["received_date"].ToString())); //측정날짜
                        sTemp += string.Format("{0:HHmmss}", m_UCOM.CDate(dtPreData.Rows[nCnt]["received_date"].ToString()));     //측정시간
                        // The target values are not scaled by 10, so a target height of 150.4 is
                        // formatted as "150".
                        sTemp += string.Format("{0:000}", m_UCOM.CSng(dtPreData.Rows[nCnt]["height_for_kiko"].ToString()));  //목표키
                        sTemp += string.Format("{0:000}", m_UCOM.CSng(dtPreData.Rows[nCnt]["weight_for_kiko"].ToString()));  //목표체중
                        sTemp += "0000";       // 성장속도, bca 에는 없는 항목

                    }

                    byte[] bData = m_UCOM.fuCharArrToByteArr(sTemp.ToCharArray());
                    Buff = m_UCOM.fuGetCheckSendData(bData, true);
                }
            }
            catch (Exception ex)
            {
                // Failures are logged under this method's name and give an empty array, the same
                // as having no data.
                m_UCOM.fuSaveLog("GetSendMember_SendPreData_kid", ex);
            }

            return Buff;
        }

        /// <summary>
        /// 인바디장비탑재 PC에서 인바디장비에 로고파일 전송 시 보낼 데이터 생성
        /// </summary>
        public byte[] fuGetSendLogo()
        {
            byte[] sByteResult = new byte[] { };
            byte[] sByteLogoResult = new byte[] { };

            // The logo size is sent as a four-digit width and a three-digit height taken from the
            // class fields, so the header after "PL" is 7 characters.
            string sTempLogoWidth = string.Format("{0:0000}", nLogoFileWidth);
            string sTempLogoHeigth = string.Format("{0:000}", nLogoFileHeight);

            byte[] sByteTempLogoStr = m_UCOM.fuCharArrToByteArr("PL".ToCharArray());
            byte[] sByteTempLogoSize = m_UCOM.fuCharArrToByteArr((sTempLogoWidth + sTempLogoHeigth).ToCharArray());
            // The image converter is given the width and height minus 1, the stored file size and
            // byteOnePixelValue.
            byte[] sByteLogoImgData = m_UCOM.Get_HEX_LogoBMP_File_Send_To_Machine(m_UCOM.gsu_ImageLogo1FullName, nLogoFileSize, nLogoFileWidth - 1, nLogoFileHeight - 1, byteOnePixelValue);

            // If the converter returns no bytes, nothing is wrapped and an empty array is
            // returned. This means a missing logo produces no command at all.
            if (sByteLogoImgData.Length > 0)
            {
                sByteLogoResult = m_UCOM.fuByteArrAddByteArr(sByteTempLogoStr, sByteTempLogoSize, sByteLogoImgData);
                sByteResult = m_UCOM.fuGetCheckSendData(sByteLogoResult, true);
            }
            else
            {
                sByteResult = new byte[] { };
            }

            return sByteResult;
        }

        /// <summary>
        /// 인바디장비탑재 PC에서 인바디장비에 로고이미지 전송 시 보낼 데이터 생성
        /// </summary>
        public byte[] fuGetSendLogoImg()
        {
            byte[] sByteResult = new byte[] { };

            return sByteResult;
        }

        /// <summary>
        /// 인바디장비탑재 PC에서 인바디장비에 로고이미지ok 전송 시 보낼 데이터 생성
        /// </summary>
        public byte[] fuGetSendLogoOk()
        {
            byte[] sByteResult = new byte[] { };

            return sByteResult;
        }

        public byte[] fuGetVersion()
        {
            byte[] sByte = new byte[] { };

            return sByte;
        }

        public byte[] fuGetDeviceInit()
        {
            byte[] sByte = new byte[] { };

            return sByte;
        }


        public byte[] fuGetDeviceSystemSet()
        {
            byte[] sByte = new byte[] { };

            return sByte;
        }

        public byte[] fuGetDeviceDeleteData()
        {
            byte[] sByte = new byte[] { };

            return sByte;
        }
        #endregion USB통신
        #endregion 인터페이스 함수
    }
}
