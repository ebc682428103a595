/*
 * Supplies device-specific pieces for one measuring device: fixed layout numbers for printed
 * graphs, parsers that turn received date, time, mode and level fields into display strings, two
 * routines that mark a body-type judgement on a printed table, and builders for the command
 * packets sent to the device. The graph getters fill small structs, and GetGraphDivideData copies
 * six of them into m_UCOM fields. Each packet builder turns ASCII command letters and fixed-width
 * digit fields into bytes with m_UCOM.fuCharArrToByteArr, joins the parts, and returns whatever
 * m_UCOM.fuGetCheckSendData(packet, true) produces. Several builders also read m_UCOM state, such
 * as the unit mode, the previous-measurement table and image file paths, so that state must be set
 * before they are called.
 */
using System;
using System.Data;
using System.Drawing;
using TALVITEC;

namespace CPLU_BCA_X_SCAN_PLUS_950_EN_3_0_00
{
    public partial class uBCA_X_SCAN_PLUS_950_EN_3_0_00 : CPLI_DEVICE.iDEVICE
    {
        #region Print Format Member ------------------------------------------------------

        /// <summary>
        /// 출력물 Page3 구성을 위한 이미지를 반환한다.
        /// </summary>
        /// <param name="bIsReal">Real 출력인지 Preview출력인지 구분</param>
        /// <param name="imgMain">출력할 이미지</param>
        public bool GetPrintInterfaceData_Page3(bool bIsReal, ref System.Drawing.Image imgMain, string strTempQRFilePath)
        {
            return true;
        }

        /// <summary>
        /// 출력물 Page4 구성을 위한 이미지를 반환한다.
        /// </summary>
        /// <param name="bIsReal">Real 출력인지 Preview출력인지 구분</param>
        /// <param name="imgMain">출력할 이미지</param>
        public bool GetPrintInterfaceData_Page4(bool bIsReal, ref System.Drawing.Image imgMain, string strTempQRFilePath)
        {
            return true;
        }

        /// <summary>
        /// Returns fixed layout values for one graph. The marks fall from total width through top,
        /// standard and low to min, and the start point sits 1 unit below the min mark (34.6
        /// against 33.6).
        /// </summary>
        public GRAPH_WIDTH_Info GetGRAPH_WIDTH_Info()
        {
            GRAPH_WIDTH_Info structGraph_Width_Info = new GRAPH_WIDTH_Info();

            structGraph_Width_Info.sngGRAPH_TOTAL_WIDTH = 117.7f;
            structGraph_Width_Info.sngGRAPH_TOP_WIDTH = 81.2f;
            structGraph_Width_Info.sngGRAPH_STD_WIDTH = 71.7f;
            structGraph_Width_Info.sngGRAPH_LOW_WIDTH = 62.2f;
            structGraph_Width_Info.sngGRAPH_MIN_WIDTH = 34.6f;
            structGraph_Width_Info.sngGRAPH_START_POINT = 33.6f;

            return structGraph_Width_Info;
        }

        /// <summary>
        /// Same pattern as GetGRAPH_WIDTH_Info on a narrower scale: the marks fall from 74.5 to a
        /// min of 25.3, and the start point, 24.3, is again 1 unit below the min.
        /// </summary>
        public GRAPH_WHR_VFA_WIDTH_Info GetGRAPH_WHR_VFA_WIDTH_Info()
        {
            GRAPH_WHR_VFA_WIDTH_Info structGraph_Width_Info = new GRAPH_WHR_VFA_WIDTH_Info();

            structGraph_Width_Info.sngGRAPH_WHR_VFA_TOTAL_WIDTH = 74.5f;
            structGraph_Width_Info.sngGRAPH_WHR_VFA_TOP_WIDTH = 51.9f;
            structGraph_Width_Info.sngGRAPH_WHR_VFA_STD_WIDTH = 45.4f;
            structGraph_Width_Info.sngGRAPH_WHR_VFA_LOW_WIDTH = 34.9f;
            structGraph_Width_Info.sngGRAPH_WHR_VFA_MIN_WIDTH = 25.3f;
            structGraph_Width_Info.sngGRAPH_WHR_VFA_START_POINT = 24.3f;
            return structGraph_Width_Info;
        }

        /// <summary>
        /// Same falling pattern from a total of 107.4, with the start point (51) 1 unit below the
        /// min mark (52).
        /// </summary>
        public GRAPH_CONTROL_TARGET_Info GetGRAPH_CONTROL_TARGET_Info()
        {
            GRAPH_CONTROL_TARGET_Info structGRAPH_CONTROL_TARGET_Info = new GRAPH_CONTROL_TARGET_Info();

            structGRAPH_CONTROL_TARGET_Info.sngGRAPH_CONTROL_TARGET_TOTAL_WIDTH = 107.4f;
            structGRAPH_CONTROL_TARGET_Info.sngGRAPH_CONTROL_TARGET_TOP_WIDTH = 88.5f;
            structGRAPH_CONTROL_TARGET_Info.sngGRAPH_CONTROL_TARGET_STD_WIDTH = 79f;
            structGRAPH_CONTROL_TARGET_Info.sngGRAPH_CONTROL_TARGET_LOW_WIDTH = 69.5f;
            structGRAPH_CONTROL_TARGET_Info.sngGRAPH_CONTROL_TARGET_MIN_WIDTH = 52f;
            structGRAPH_CONTROL_TARGET_Info.sngGRAPH_CONTROL_TARGET_START_POINT = 51f;

            return structGRAPH_CONTROL_TARGET_Info;
        }

        /// <summary>
        /// Unlike GetGRAPH_WIDTH_Info, these values rise from the total (110) to the start point
        /// (148.2), so the same struct fields carry an ascending scale here. GetGraphDivideData
        /// does not store this struct.
        /// </summary>
        public GRAPH_WIDTH_Info GetKideGRAPH_WIDTH_Info()
        {
            GRAPH_WIDTH_Info structGraph_Width_Info = new GRAPH_WIDTH_Info();

            structGraph_Width_Info.sngGRAPH_TOTAL_WIDTH = 110f;
            structGraph_Width_Info.sngGRAPH_TOP_WIDTH = 122.8f;
            structGraph_Width_Info.sngGRAPH_STD_WIDTH = 129.1f;
            structGraph_Width_Info.sngGRAPH_LOW_WIDTH = 135.5f;
            structGraph_Width_Info.sngGRAPH_MIN_WIDTH = 145.2f;
            structGraph_Width_Info.sngGRAPH_START_POINT = 148.2f;

            return structGraph_Width_Info;
        }


        //세그먼트 분석 그래프 좌표
        public GRAPH_SEGMENTAL_ANALYSIS_Info GetGRAPH_SEGMENTAL_ANALYSIS_Info()
        {
            // The start point again sits 1 unit below the min mark (34.3 against 33.3), matching
            // the other width getters.
            GRAPH_SEGMENTAL_ANALYSIS_Info structGraph_Width_Info = new GRAPH_SEGMENTAL_ANALYSIS_Info();

            structGraph_Width_Info.sngSEGMENTAL_ANALYSIS_GRAPH_TOTAL_WIDTH = 84f; //총폭
            structGraph_Width_Info.sngSEGMENTAL_ANALYSIS_GRAPH_TOP_WIDTH = 71.2f;//과잉상한
            structGraph_Width_Info.sngSEGMENTAL_ANALYSIS_GRAPH_STD_WIDTH = 61.9f;//정상상한;
            structGraph_Width_Info.sngSEGMENTAL_ANALYSIS_GRAPH_LOW_WIDTH = 52.6f;//정상하한
            structGraph_Width_Info.sngSEGMENTAL_ANALYSIS_GRAPH_MIN_WIDTH = 34.3f;//부족
            structGraph_Width_Info.sngSEGMENTAL_ANALYSIS_GRAPH_START_POINT = 33.3f;//시작점

            return structGraph_Width_Info;
        }

        //세그먼트 분석 그래프 최대 퍼센트
        public GRAPH_SEGMENTAL_ANALYSIS_MAX_PERCENT_Info GetGRAPH_SEGMENTAL_ANALYSIS_MAX_PERCENT_Info()
        {
            // Percent marks for the segmental graph: 100 is the standard mark with 110 and 90 on
            // either side, and 150 and 60 bound the whole scale.
            GRAPH_SEGMENTAL_ANALYSIS_MAX_PERCENT_Info structGraph_Width_Info = new GRAPH_SEGMENTAL_ANALYSIS_MAX_PERCENT_Info();

            structGraph_Width_Info.sngSEGMENTAL_ANALYSIS_MAX_PERCENT_GRAPH_MAX_WIDTH = 150f;   //맥스
            structGraph_Width_Info.sngSEGMENTAL_ANALYSIS_MAX_PERCENT_GRAPH_TOP_WIDTH = 110f;   //상한
            structGraph_Width_Info.sngSEGMENTAL_ANALYSIS_MAX_PERCENT_GRAPH_STD_WIDTH = 100f;   //정상
            structGraph_Width_Info.sngSEGMENTAL_ANALYSIS_MAX_PERCENT_GRAPH_LOW_WIDTH = 90f;    //하한
            structGraph_Width_Info.sngSEGMENTAL_ANALYSIS_MAX_PERCENT_GRAPH_MIN_WIDTH = 60f;    //최소

            return structGraph_Width_Info;
        }

        //전사영역 예측 그래프 최대 퍼센트
        public GRAPH_VFA_PRECICTION_Info GetGRAPH_VFA_PRECICTION_Info()
        {
            // Fixed bounds run from 82 to 115, with 99.4 as the standard mark and 109.5 and 89.5
            // as the upper and lower marks.
            GRAPH_VFA_PRECICTION_Info structGraph_Width_Info = new GRAPH_VFA_PRECICTION_Info();

            structGraph_Width_Info.sngGRAPH_VFA_PRECICTION_MAX = 115f;   //맥스
            structGraph_Width_Info.sngGRAPH_VFA_PRECICTION_TOP = 109.5f;   //상한
            structGraph_Width_Info.sngGRAPH_VFA_PRECICTION_STD = 99.4f;   //정상
            structGraph_Width_Info.sngGRAPH_VFA_PRECICTION_LOW = 89.5f;    //하한
            structGraph_Width_Info.sngGRAPH_VFA_PRECICTION_MIN = 82f;    //최소

            return structGraph_Width_Info;
        }

        //체형분류그래프 좌표
        public GRAPH_WIDTH_Info GetGRAPH_KIDE_WIDTH_Info()
        {
            // Uses the same struct as GetGRAPH_WIDTH_Info but with its own values. The start point
            // (120.5) is 1 below the min (121.5). GetGraphDivideData does not store this struct.
            GRAPH_WIDTH_Info structGraph_Width_Info = new GRAPH_WIDTH_Info();
            structGraph_Width_Info.sngGRAPH_TOTAL_WIDTH = 190.5f;  //총각도
            structGraph_Width_Info.sngGRAPH_TOP_WIDTH = 160f;      //과잉상한
            structGraph_Width_Info.sngGRAPH_STD_WIDTH = 152.5f;    //정상상한;
            structGraph_Width_Info.sngGRAPH_LOW_WIDTH = 144.3f;    //정상하한
            structGraph_Width_Info.sngGRAPH_MIN_WIDTH = 121.5f;    //부족
            structGraph_Width_Info.sngGRAPH_START_POINT = 120.5f;  //시작점
            return structGraph_Width_Info;
        }

        public void GetGraphDivideData(bool bTempKiko_Kids_State)
        {
            // Copies six layout structs into m_UCOM so that code reading m_UCOM sees this device's
            // values. This must run before those fields are read; repeated calls just overwrite
            // them with the same constants.
            m_UCOM.typeGRAPH_WIDTH_Info = GetGRAPH_WIDTH_Info();
            m_UCOM.typeGRAPH_WHR_VFA_WIDTH_Info = GetGRAPH_WHR_VFA_WIDTH_Info();
            m_UCOM.typeGRAPH_CONTROL_TARGET_Info = GetGRAPH_CONTROL_TARGET_Info();
            m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info = GetGRAPH_SEGMENTAL_ANALYSIS_Info(); //세그먼트 분석 그래프 좌표
            m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_MAX_PERCENT_Info = GetGRAPH_SEGMENTAL_ANALYSIS_MAX_PERCENT_Info(); //세그먼트 분석 그래프 최대 퍼센트
            m_UCOM.typeGRAPH_VFA_PRECICTION_Info = GetGRAPH_VFA_PRECICTION_Info(); //전사영역예측 그래프 표시 80-115
        }

        #endregion

        #region Real Calculate - Print --------------------------------------------------
        public string GetMeasureDate(string sValue)
        {
            DateTime tmpDateTime;
            string tmpStrData = string.Empty;

            try
            {
                // sValue must begin with yyMMdd digits. The two-digit year is prefixed with "20",
                // so characters "YYMMDD" become "20YY-MM-DD" before parsing. A string shorter than
                // six characters throws in Substring and ends in the catch.
                tmpStrData = "20" + sValue.Substring(0, 2) + "-" + sValue.Substring(2, 2) + "-" + sValue.Substring(4, 2);
                // Invariant culture keeps parsing of this dashed form independent of the machine
                // locale. An impossible month or day throws, and an empty string is returned.
                tmpDateTime = DateTime.Parse(tmpStrData, System.Globalization.CultureInfo.InvariantCulture);
                // The display format comes from m_UCOM.gs_DATETIME_DATE_FORMAT, so changing that
                // setting changes every date this method returns.
                tmpStrData = string.Format("{0:" + m_UCOM.gs_DATETIME_DATE_FORMAT + "}", tmpDateTime);
            }
            catch
            {
                tmpStrData = "";
            }

            return tmpStrData;
        }

        public string GetMeasureTime(string sDateValue, string sTimeValue)
        {
            string tmpStrData = string.Empty;

            try
            {
                // Hours and minutes are read from characters 6-7 and 8-9 of sDateValue, and
                // seconds are fixed at 00. For example, "14" and "30" at those positions give
                // "14:30:00". A value shorter than ten characters throws and returns an empty
                // string.
                tmpStrData = sDateValue.Substring(6, 2) + ":" + sDateValue.Substring(8, 2) + ":00";
            }
            catch
            {
                tmpStrData = "";
            }

            return tmpStrData;
        }

        public string GetMode(string sValue)
        {
            string tmpStrData = string.Empty;

            try
            {
                // Only the second character decides the mode: "01" gives "1", while "00" or "02"
                // gives "0". Any failure, including a value shorter than two characters, also
                // gives "0".
                tmpStrData = sValue.Substring(1, 1);

                if (m_UCOM.CInt(tmpStrData) == 1)
                    tmpStrData = "1"; //kid
                else
                    tmpStrData = "0"; //adult
            }
            catch
            {
                tmpStrData = "0"; //adult
            }
            return tmpStrData;
        }

        private string GetAbdominalLevelPercent(string sValue)
        {
            string tmpStrData = string.Empty;

            try
            {
                // The level is multiplied by 5, so a level of "12" becomes "60". If the conversion
                // throws, an empty string is returned.
                tmpStrData = m_UCOM.CStr(m_UCOM.CInt(sValue) * 5);
            }
            catch
            {
                tmpStrData = "";
            }
            return tmpStrData;
        }

        #endregion

        #region Kids Interface Function ---------------------------------------------
        /// <summary>
        /// For each entry, the first character gives a column and the last character gives a row;
        /// the pair maps to fixed X/Y positions on the printed table. The first entry is drawn with
        /// fuDrawCircle and later ones with fuDrawPoint. The loop stops at the first unassigned or
        /// empty entry, so the order of arsData matters.
        /// </summary>
        private void Print_Measure_Body_Type_Judge_Table(Graphics drawGraph, Brush drawBrush, string[] arsData, int nBujong_judge)
        {
            string tmpstrData;
            float tmpX, tmpY, tmpX1, tmpY1;
            int nRow, nCol;


            for (int i = 0; i < arsData.Length; i++)
            {
                tmpstrData = arsData[i];

                if (m_UCOM.fuIsAssigned(tmpstrData) == false || tmpstrData.Equals(string.Empty))
                    return;

                // ':' and ';' are the two characters that follow '9' in ASCII. Both map to column
                // 10, which a single digit cannot express.
                if (tmpstrData.Substring(0, 1).Equals(":") || tmpstrData.Substring(0, 1).Equals(";"))
                {
                    nCol = 10;
                }
                else
                {
                    nCol = m_UCOM.CInt(tmpstrData.Substring(0, 1));
                }
                // The row comes from the last character, so "53" gives column 5 (X 160.75) and row
                // 3 (Y 70.3). A one-character entry such as "4" uses the same character for both
                // column and row.
                nRow = m_UCOM.CInt(tmpstrData.Substring(tmpstrData.Length - 1, 1));

                // Column spacing is uneven: columns 3 to 7 step by 3.875, while the other gaps
                // range from 5.5 to 9.5. An unrecognised column falls back to column 0's X of 132.
                switch (nCol)
                {
                    case 0: tmpX1 = 132f; break;
                    case 1: tmpX1 = 138f; break;
                    case 2: tmpX1 = 143.5f; break;
                    case 3: tmpX1 = 153f; break;
                    case 4: tmpX1 = 156.875f; break;
                    case 5: tmpX1 = 160.75f; break;
                    case 6: tmpX1 = 164.625f; break;
                    case 7: tmpX1 = 168.5f; break;
                    case 8: tmpX1 = 178f; break;
                    case 9: tmpX1 = 183.75f; break;
                    case 10: tmpX1 = 189.5f; break;
                    default: tmpX1 = 132f; break;
                }

                // Higher rows get smaller Y values: row 9 is at 47.5 and row 0 at 98.7. Rows 9
                // down to 4 step by 2.9 and the lower rows by larger gaps. An unrecognised row
                // falls back to Y 88.
                switch (nRow)
                {
                    case 9: tmpY1 = 47.5f; break;
                    case 8: tmpY1 = 50.4f; break;
                    case 7: tmpY1 = 53.3f; break;
                    case 6: tmpY1 = 56.2f; break;
                    case 5: tmpY1 = 59.1f; break;
                    case 4: tmpY1 = 62f; break;
                    case 3: tmpY1 = 70.3f; break;
                    case 2: tmpY1 = 79.3f; break;
                    case 1: tmpY1 = 89.7f; break;
                    case 0: tmpY1 = 98.7f; break;
                    default: tmpY1 = 88f; break;
                }

                tmpX = tmpX1;
                tmpY = tmpY1;

                SizeF metHalf = new SizeF(2, 2);
                if (i == 0)
                {
                    m_UCOM.fuDrawCircle(drawGraph, drawBrush, (SizeF)metHalf, new PointF(tmpX, tmpY), true);
                }
                else
                {
                    m_UCOM.fuDrawPoint(drawGraph, drawBrush,
                                       (SizeF)metHalf, new PointF(tmpX, tmpY), false);
                }
            }
        }

        /// <summary>
        /// Reduces the single entry to a 3 by 3 grid. Columns 0-2, 3-7 and 8-10 give X 125, 141 and
        /// 156; rows 0-1, 2-3 and 4-9 give Y 139, 126 and 113.5. The same cell selects a localized
        /// comment from the INI_KIKO_COMMENT section, which is printed in a fixed text area.
        /// </summary>
        private void Print_Measure_Body_Type_Judge_Kiko_Table(Graphics drawGraph, Brush drawBrush, string sData, int nBujong_judge)
        {
            float tmpX, tmpY;
            Font tmpFont = new Font(m_UCOM.gs_FontName, 6);

            int nRow, nCol;
            string sTempMeaning = string.Empty;

            // Only an empty string returns early. The first and last characters are then read
            // exactly as in Print_Measure_Body_Type_Judge_Table, including ':' and ';' as column
            // 10.
            if (sData.Equals(string.Empty))
                return;

            if (sData.Substring(0, 1).Equals(":") || sData.Substring(0, 1).Equals(";"))
            {
                nCol = 10;
            }
            else
            {
                nCol = m_UCOM.CInt(sData.Substring(0, 1));
            }
            nRow = m_UCOM.CInt(sData.Substring(sData.Length - 1, 1));

            switch (nCol)
            {
                case 0:
                case 1:
                case 2:
                    tmpX = 125;
                    break;
                case 3:
                case 4:
                case 5:
                case 6:
                case 7:
                    tmpX = 141;
                    break;
                case 8:
                case 9:
                case 10:
                    tmpX = 156;
                    break;
                default:
                    tmpX = 125;
                    break;
            }

            // Example: "72" gives column 7 and row 2, so X 141, Y 126 and key strKikoBodyType5. A
            // row outside 0-9 keeps Y 139 and leaves the comment text empty.
            switch (nRow)
            {
                case 0:
                case 1:
                    tmpY = 139;
                    switch (nCol)
                    {
                        case 0:
                        case 1:
                        case 2:
                            sTempMeaning = (m_LANG.GetMsgValue("INI_KIKO_COMMENT", "strKikoBodyType1"));//소아비만-마름, 고도비만아-마름, 중도비만아--마름
                            break;
                        case 3:
                        case 4:
                        case 5:
                        case 6:
                        case 7:
                            sTempMeaning = (m_LANG.GetMsgValue("INI_KIKO_COMMENT", "strKikoBodyType2"));
                            break;
                        case 8:
                        case 9:
                        case 10:
                            sTempMeaning = (m_LANG.GetMsgValue("INI_KIKO_COMMENT", "strKikoBodyType3"));//소아비만-근육형, 비만-근육형, 고도비만아-근육형, 중도비만아-근육형
                            break;
                    }
                    break;
                case 2:
                case 3:
                    tmpY = 126;
                    switch (nCol)
                    {
                        case 0:
                        case 1:
                        case 2:
                            sTempMeaning = m_LANG.GetMsgValue("INI_KIKO_COMMENT", "strKikoBodyType4");//마름, 중도비만아-마른비만
                            break;
                        case 3:
                        case 4:
                        case 5:
                        case 6:
                        case 7:
                            sTempMeaning = m_LANG.GetMsgValue("INI_KIKO_COMMENT", "strKikoBodyType5");//마른비만, 비만-마른비만, 중도비만아-마른비만
                            break;
                        case 8:
                        case 9:
                        case 10:
                            sTempMeaning = m_LANG.GetMsgValue("INI_KIKO_COMMENT", "strKikoBodyType6");//마른비만-근육형, 비만-근육형, 중도비만아-근육형
                            break;
                    }
                    break;
                case 4:
                    tmpY = 113.5f;
                    switch (nCol)
                    {
                        case 0:
                        case 1:
                        case 2:
                            sTempMeaning = m_LANG.GetMsgValue("INI_KIKO_COMMENT", "strKikoBodyType7");//비만, 소아비만
                            break;
                        case 3:
                        case 4:
                        case 5:
                        case 6:
                        case 7:
                            sTempMeaning = m_LANG.GetMsgValue("INI_KIKO_COMMENT", "strKikoBodyType8");//비만, 중도비만아
                            break;
                        case 8:
                        case 9:
                        case 10:
                            sTempMeaning = m_LANG.GetMsgValue("INI_KIKO_COMMENT", "strKikoBodyType9");//비만, 소아비만, 고도비만아, 중도비만아
                            break;
                    }
                    break;
                // Rows 5 to 9 share Y 113.5 and the outer-band keys with row 4. The middle band
                // uses strKikoBodyType8-1 instead of strKikoBodyType8, so row 4 and rows 5-9 print
                // different text for the same mark position.
                case 5:
                case 6:
                case 7:
                case 8:
                case 9:
                    tmpY = 113.5f;
                    switch (nCol)
                    {
                        case 0:
                        case 1:
                        case 2:
                            sTempMeaning = m_LANG.GetMsgValue("INI_KIKO_COMMENT", "strKikoBodyType7");//비만, 소아비만
                            break;
                        case 3:
                        case 4:
                        case 5:
                        case 6:
                        case 7:
                            sTempMeaning = m_LANG.GetMsgValue("INI_KIKO_COMMENT", "strKikoBodyType8-1");//비만, 중도비만아
                            break;
                        case 8:
                        case 9:
                        case 10:
                            sTempMeaning = m_LANG.GetMsgValue("INI_KIKO_COMMENT", "strKikoBodyType9");//비만, 소아비만, 고도비만아, 중도비만아
                            break;
                    }
                    break;
                default:
                    tmpY = 139;
                    break;
            }


            SizeF metHalf = new SizeF(2, 2);
            m_UCOM.fuDrawPoint(drawGraph, drawBrush,
                               (SizeF)metHalf, new PointF(tmpX, tmpY), true);

            // The comment is written at the fixed point (171, 114) with a width of 24 in a 6-point
            // font, whichever cell was marked.
            m_UCOM.fuDrawTxtData_Area(drawGraph, new PointF(171.0f, 114), tmpFont, (SolidBrush)drawBrush, sTempMeaning, 24.0f);
        }
        #endregion

        #region Device Command Public ------------------------------------------------
        /// <summary>
        /// Every device command here has the same shape: ASCII letters become bytes, and the result
        /// of fuGetCheckSendData(packet, true) is returned unchanged. This command is the single
        /// letter I.
        /// </summary>
        public byte[] fuGetSerialSendCheck()
        {
            byte[] rtnVal = new byte[0];
            byte[] tmpSendPacket = m_UCOM.fuCharArrToByteArr("I".ToCharArray());

            rtnVal = (byte[])(m_UCOM.fuGetCheckSendData(tmpSendPacket, true));

            return rtnVal;
        }

        public byte[] fuGetKeyCheck(string sEncLicense)
        {
            byte[] rtnVal = new byte[0];
            byte[] tmpSendPacket;
            string sSendPacket = string.Empty;
            string sDecLicense = string.Empty;
            string[] sArrDecLicense;

            // The license string is DES-decrypted with the given key string. Only the text before
            // the first '-' is used afterwards.
            sDecLicense = m_UCOM.DESDecrypt(sEncLicense, "YOUR_KEY");


            sArrDecLicense = sDecLicense.Split('-');
            // If the decrypted text is empty or starts with '-', the first segment is empty. In
            // that case an empty array is returned instead of a packet, so callers must treat a
            // zero-length result as nothing to send.
            if (sArrDecLicense.Length > 0 && (sArrDecLicense[0].Equals(string.Empty) == false))
            {
                // The packet is "Q" followed by that first segment; a decrypted "ABC-DEF" gives
                // "QABC".
                sSendPacket = "Q" + sArrDecLicense[0];

                tmpSendPacket = m_UCOM.fuCharArrToByteArr(sSendPacket.ToCharArray());
                rtnVal = (byte[])(m_UCOM.fuGetCheckSendData(tmpSendPacket, true));
            }

            return rtnVal;
        }

        public byte[] fuGetLoopStatusCheck()
        {
            byte[] rtnVal = new byte[0];
            // Single-letter A command, built the same way as fuGetSerialSendCheck.
            byte[] tmpSendPacket = m_UCOM.fuCharArrToByteArr("A".ToCharArray());

            rtnVal = (byte[])(m_UCOM.fuGetCheckSendData(tmpSendPacket, true));

            return rtnVal;
        }

        public byte[] fuGetStatusCall()
        {
            byte[] rtnVal = new byte[0];
            return rtnVal;
        }

        public byte[] fuGetReceiveDataCall()
        {
            byte[] rtnVal = new byte[0];
            // Single-letter M command, built the same way as the other one-letter commands.
            byte[] tmpSendPacket = m_UCOM.fuCharArrToByteArr("M".ToCharArray());

            rtnVal = m_UCOM.fuGetCheckSendData(tmpSendPacket, true);

            return rtnVal;
        }

        public byte[] fuGetReceiveOK()
        {
            byte[] rtnVal = new byte[0];
            // The payload is "D" followed by the control character 0x06, which is ACK in ASCII,
            // giving two bytes before fuGetCheckSendData.
            byte[] tmpSendPacket = m_UCOM.fuCharArrToByteArr(("D" + ((Char)0x06).ToString()).ToCharArray());

            rtnVal = m_UCOM.fuGetCheckSendData(tmpSendPacket, true);

            return rtnVal;
        }

        public byte[] fuGetSendMember(string MemberID,
                               string MemberName,
                               int MemberGender,
                               int MemberAge,
                               int nMemberManAge,
                               int nMemberBirthYear,
                               float MemberHeight,
                               float MemberWeight)
        {
            // Builds the B command that carries one member's profile: fixed-width text fields, a
            // block for the previous measurement and image size, then the name rendered as an
            // image. Nothing in the packet marks where one part ends, so every field width and the
            // order of parts must be kept.
            byte[] rtnVal = new byte[0];
            byte[] tmpSendPacket = new byte[0];
            string tmpSendData;
            string tmpMemID = string.Empty;
            string tmpMemName = string.Empty;
            string tmpMemGender = string.Empty;
            string tmpMemAge = string.Empty;
            string tmpMemManAge = string.Empty;
            string tmpMemHeight = string.Empty;

            string tmpPreDate = string.Empty;
            string tmpPreWeight = string.Empty;
            string tmpPrePbf = string.Empty;
            string tmpPreMuscle = string.Empty;
            string tmpPreLevel_abdominal = string.Empty;
            string tmpMemFileWidth = string.Empty;
            string tmpMemFileHeight = string.Empty;

            // The ID is padded with spaces to gnu_SYS_Use_ID_Number characters using
            // ZENNENIX.enm_Direction.LEFT, which keeps its width fixed whatever the ID length.
            tmpMemID = m_UCOM.fuFormatSetLengthChar(MemberID, m_UCOM.gnu_SYS_Use_ID_Number, ' ', ZENNENIX.enm_Direction.LEFT);

            // The name is not sent as text; it is only trimmed here and then rendered into image
            // bytes further down.
            tmpMemName = MemberName.Trim();

            tmpMemGender = string.Format("{0:0}", MemberGender);
            tmpMemAge = string.Format("{0:00}", MemberAge);
            tmpMemManAge = string.Format("{0:00}", nMemberManAge);


            // In cm mode, height is sent as tenths in four digits, so 172.5 becomes "1725".
            if (m_UCOM.gnu_SYS_UnitMode == 0) //cm
            {
                tmpMemHeight = string.Format("{0:0000}", MemberHeight * 10f);
            }
            else //inch
            {
                // In inch mode, MemberHeight holds total inches and is split into feet and
                // remaining inches. For example, 64 gives 5 feet and 4 inches, sent as "5" + "040"
                // = "5040".
                int tmpFeet = m_UCOM.CInt((MemberHeight / 12));
                float tmpInch = ((MemberHeight) - (tmpFeet * 12));

                tmpMemHeight = string.Format("{0:0}", tmpFeet) + string.Format("{0:000}", tmpInch * 10f);
            }

            // The previous-measurement values come from the first row of m_UCOM.dtPrevData when
            // that table exists and has rows. Otherwise each value is zero-filled to the same
            // width, so the block length does not depend on which branch runs.
            if (m_UCOM.fuIsAssigned(m_UCOM.dtPrevData))
            {
                if (m_UCOM.dtPrevData.Rows.Count > 0)
                {
                    // Weight, body-fat rate and muscle are sent as tenths in four digits, so 65.3
                    // becomes "0653". The abdominal field is always "00" in every branch, and the
                    // image size fields always come from nMemberFileWidth and nMemberFileHeight.
                    tmpPreDate = string.Format("{0:yyMMdd}", m_UCOM.CDate(m_UCOM.dtPrevData.Rows[0]["received_date"].ToString()));  //날짜
                    tmpPreWeight = string.Format("{0:0000}", m_UCOM.CSng(m_UCOM.dtPrevData.Rows[0]["weight"].ToString()) * 10); //체중
                    tmpPrePbf = string.Format("{0:0000}", m_UCOM.CSng(m_UCOM.dtPrevData.Rows[0]["pbf_rate"].ToString()) * 10);  //체지방률
                    tmpPreMuscle = string.Format("{0:0000}", m_UCOM.CSng(m_UCOM.dtPrevData.Rows[0]["muscle_quantity"].ToString()) * 10);    //골격근량
                    tmpPreLevel_abdominal = string.Format("{0:00}", 0); //내장지방
                    tmpMemFileWidth = string.Format("{0:0000}", nMemberFileWidth); //이미지넓이
                    tmpMemFileHeight = string.Format("{0:000}", nMemberFileHeight); //이미지높이
                }
                else
                {
                    tmpPreDate = string.Format("{0:000000}", 0); //날짜
                    tmpPreWeight = string.Format("{0:0000}", 0); //체중
                    tmpPrePbf = string.Format("{0:0000}", 0);  //체지방률
                    tmpPreMuscle = string.Format("{0:0000}", 0);    //골격근량
                    tmpPreLevel_abdominal = string.Format("{0:00}", 0); //내장지방
                    tmpMemFileWidth = string.Format("{0:0000}", nMemberFileWidth); //이미지넓이
                    tmpMemFileHeight = string.Format("{0:000}", nMemberFileHeight); //이미지높이
                }
            }
            else
            {
                tmpPreDate = string.Format("{0:000000}", 0); //날짜
                tmpPreWeight = string.Format("{0:0000}", 0); //체중
                tmpPrePbf = string.Format("{0:0000}", 0);  //체지방률
                tmpPreMuscle = string.Format("{0:0000}", 0);    //골격근량
                tmpPreLevel_abdominal = string.Format("{0:00}", 0); //내장지방
                tmpMemFileWidth = string.Format("{0:0000}", nMemberFileWidth); //이미지넓이
                tmpMemFileHeight = string.Format("{0:000}", nMemberFileHeight); //이미지높이
            }

            // Gender "1" is kept, and every other value, including 0, is sent as "2".
            if (tmpMemGender.Equals("1"))
                tmpMemGender = "1";
            else
                tmpMemGender = "2";

            // The member fields are joined in this order: ID, gender, the nMemberManAge digits,
            // the MemberAge digits, then height.
            tmpSendData = tmpMemID + tmpMemGender + tmpMemManAge + tmpMemAge + tmpMemHeight;

            // tmpMemFileWidth is reused here to hold the whole previous-measurement block plus the
            // image width and height. That combined string is what sendImageDataBarCode carries.
            tmpMemFileWidth = tmpPreDate + tmpPreWeight + tmpPrePbf + tmpPreMuscle + tmpPreLevel_abdominal + tmpMemFileWidth + tmpMemFileHeight;

            // Send 
            byte[] Send = m_UCOM.fuCharArrToByteArr("B".ToCharArray());
            byte[] arrbyteData = m_UCOM.fuCharArrToByteArr(tmpSendData.ToCharArray());
            byte[] sendImageDataBarCode = m_UCOM.fuCharArrToByteArr(tmpMemFileWidth.ToCharArray());
            // The name image is produced by m_UCOM from the configured BMP and HEX file paths and
            // the trimmed name, and it is appended last.
            byte[] sendImageData = m_UCOM.Make_Name_Image_For_Send_Member(m_UCOM.gsu_ImageBmpFullName, m_UCOM.gsu_ImageHexFullName, tmpMemName);

            // The parts are joined as the B letter, member fields, previous block, then name
            // image, and the whole array is wrapped once by fuGetCheckSendData.
            tmpSendPacket = m_UCOM.fuByteArrAddByteArr(Send, arrbyteData, sendImageDataBarCode, sendImageData);

            rtnVal = (byte[])(m_UCOM.fuGetCheckSendData(tmpSendPacket, true));

            return rtnVal;
        }

        /// <summary>
        /// Preview 데이타 쓰기 실행
        /// </summary>
        /// <param name="dtPreData">이전 측정 정보</param>
        /// <returns>전송 데이타</returns>
        public byte[] GetSendMember_SendPreData(DataTable dtPreData)
        {
            string tmpSendDataString = string.Empty;
            byte[] rtnVal = new byte[0];

            try
            {
                // A null table and an empty table both produce "E0", so the count field is present
                // in every result built without an exception.
                if (m_UCOM.fuIsAssigned(dtPreData) == false)
                {
                    tmpSendDataString = "E0";

                    byte[] tmpSendData = m_UCOM.fuCharArrToByteArr(tmpSendDataString.ToCharArray());
                    rtnVal = m_UCOM.fuGetCheckSendData(tmpSendData, true);
                }
                else if (dtPreData.Rows.Count > 0) //전회 측정 data가 있을때
                {
                    tmpSendDataString = "E";
                    // The row count is appended with CStr and no padding, so ten or more rows give
                    // a multi-digit count, for example "E12".
                    tmpSendDataString = tmpSendDataString + m_UCOM.CStr(dtPreData.Rows.Count);

                    for (int i = 0; i < dtPreData.Rows.Count; i++)
                    {
                        // Each row adds 26 characters: body-fat, muscle and weight as tenths, and
                        // edema multiplied by 1000, each in four digits; then the date as yyMMdd
                        // and the time as HHmm. For example, an edema of 0.385 becomes "0385".
                        tmpSendDataString = tmpSendDataString + string.Format("{0:0000}", (m_UCOM.CSng(dtPreData.Rows[i]["pbf_rate"].ToString()) * 10)); //체지방률
                        tmpSendDataString = tmpSendDataString + string.Format("{0:0000}", (m_UCOM.CSng(dtPreData.Rows[i]["muscle_quantity"].ToString()) * 10)); //골격근량
                        tmpSendDataString = tmpSendDataString + string.Format("{0:0000}", (m_UCOM.CSng(dtPreData.Rows[i]["weight"].ToString()) * 10)); //체중
                        tmpSendDataString = tmpSendDataString + string.Format("{0:0000}", (m_UCOM.CSng(dtPreData.Rows[i]["edema"].ToString()) * 1000)); //수분량
                        tmpSendDataString = tmpSendDataString + string.Format("{0:yyMMdd}", m_UCOM.CDate(dtPreData.Rows[i]["received_date"].ToString()));     //측정일자
                        tmpSendDataString = tmpSendDataString + string.Format("{0:HHmm}", m_UCOM.CDate(dtPreData.Rows[i]["received_date"].ToString()));        //측정시간
                    }



                    byte[] tmpSendData = m_UCOM.fuCharArrToByteArr(tmpSendDataString.ToCharArray());
                    rtnVal = m_UCOM.fuGetCheckSendData(tmpSendData, true);
                }
                else
                {
                    tmpSendDataString = "E0";

                    byte[] tmpSendData = m_UCOM.fuCharArrToByteArr(tmpSendDataString.ToCharArray());
                    rtnVal = m_UCOM.fuGetCheckSendData(tmpSendData, true);
                }
            }
            catch (Exception ex)
            {
                // Any exception is logged and the method returns the empty array, so a partly
                // built string is never sent.
                m_UCOM.fuSaveLog("GetSendMember_SendPreData", ex);
            }

            return rtnVal;
        }


        /// <summary>
        /// Preview 데이타(키즈 전용) 쓰기 실행
        /// </summary>
        /// <param name="dtPreData">이전 측정 정보</param>
        /// <returns>전송 데이타</returns>
        public byte[] GetSendMember_SendPreData_kid(DataTable dtPreData)
        {
            string tmpSendDataString = string.Empty;
            byte[] rtnVal = new byte[0];

            try
            {
                if (m_UCOM.fuIsAssigned(dtPreData) == false)
                {
                    // Same structure as GetSendMember_SendPreData, but with the letter C; a null
                    // or empty table gives "C0".
                    tmpSendDataString = "C0";

                    byte[] tmpSendData = m_UCOM.fuCharArrToByteArr(tmpSendDataString.ToCharArray());
                    rtnVal = m_UCOM.fuGetCheckSendData(tmpSendData, true);
                }
                else if (dtPreData.Rows.Count > 0) //전회 측정 data가 있을때
                {
                    tmpSendDataString = "C";
                    tmpSendDataString = tmpSendDataString + m_UCOM.CStr(dtPreData.Rows.Count);

                    for (int i = 0; i < dtPreData.Rows.Count; i++)
                    {
                        // Each row adds 32 characters: height and weight as tenths in four digits,
                        // the date as yyyyMMdd, the time as HHmmss, the two kiko values as three
                        // whole digits, then a constant "0000". For example, a height_for_kiko of
                        // 45 becomes "045".
                        tmpSendDataString = tmpSendDataString + string.Format("{0:0000}", (m_UCOM.CSng(dtPreData.Rows[i]["height"].ToString()) * 10)); //신장 
                        tmpSendDataString = tmpSendDataString + string.Format("{0:0000}", (m_UCOM.CSng(dtPreData.Rows[i]["weight"].ToString()) * 10)); //체중
                        tmpSendDataString = tmpSendDataString + string.Format("{0:yyyyMMdd}", m_UCOM.CDate(dtPreData.Rows[i]["received_date"].ToString()));     //날짜
                        tmpSendDataString = tmpSendDataString + string.Format("{0:HHmmss}", m_UCOM.CDate(dtPreData.Rows[i]["received_date"].ToString()));        //시간
                        tmpSendDataString = tmpSendDataString + string.Format("{0:000}", m_UCOM.CSng(dtPreData.Rows[i]["height_for_kiko"].ToString()));     //백분위 지수 키  
                        tmpSendDataString = tmpSendDataString + string.Format("{0:000}", m_UCOM.CSng(dtPreData.Rows[i]["weight_for_kiko"].ToString()));        //백분위 지수 체중
                        tmpSendDataString = tmpSendDataString + string.Format("{0:0000}", 0);        //temp
                    }

                    byte[] tmpSendData = m_UCOM.fuCharArrToByteArr(tmpSendDataString.ToCharArray());
                    rtnVal = m_UCOM.fuGetCheckSendData(tmpSendData, true);
                }
                else
                {
                    tmpSendDataString = "C0";

                    byte[] tmpSendData = m_UCOM.fuCharArrToByteArr(tmpSendDataString.ToCharArray());
                    rtnVal = m_UCOM.fuGetCheckSendData(tmpSendData, true);
                }
            }
            catch (Exception ex)
            {
                // Logs under this method's own name, so its failures can be told apart from those
                // of the adult variant.
                m_UCOM.fuSaveLog("GetSendMember_SendPreData_kid", ex);
            }

            return rtnVal;
        }

        public byte[] fuGetSendLogo()
        {
            byte[] rtnVal = new byte[0];
            byte[] tmpSendPacket = new byte[0];
            // Width is padded to four digits and height to three, the same widths used for the
            // member image size in fuGetSendMember.
            string sFileSize = string.Format("{0:0000}", nLogoFileWidth);
            string sFileHeight = string.Format("{0:000}", nLogoFileHeight);

            byte[] sendStatus = m_UCOM.fuCharArrToByteArr("PL".ToCharArray());
            byte[] sendTargetSize = m_UCOM.fuCharArrToByteArr((sFileSize + sFileHeight).ToCharArray());
            // The logo bytes come from the file at gsu_ImageLogo24FullName, read with
            // nLogoFileSize, width minus one, height minus one and byteOnePixelValue.
            byte[] sendImageData = m_UCOM.Get_HEX_LogoBMP_File_Send_To_Machine(m_UCOM.gsu_ImageLogo24FullName, nLogoFileSize, nLogoFileWidth - 1, nLogoFileHeight - 1, byteOnePixelValue);

            // When the logo yields no bytes, nothing is wrapped and an empty array is returned, so
            // a zero-length result means there is no logo command to send.
            if (sendImageData.Length > 0)
            {
                tmpSendPacket = m_UCOM.fuByteArrAddByteArr(sendStatus, sendTargetSize, sendImageData);
                rtnVal = (byte[])(m_UCOM.fuGetCheckSendData(tmpSendPacket, true));
            }
            else
            {
                rtnVal = new byte[0];
            }

            return rtnVal;
        }

        /// <summary>
        /// 로고이미지 파일보내기
        /// File Sending
        /// </summary>
        public byte[] fuGetSendLogoImg()
        {
            return new byte[0];
        }

        /// <summary>
        /// 로고이미지 파일보내기 완료
        /// </summary>
        public byte[] fuGetSendLogoOk()
        {
            return new byte[0];
        }

        public byte[] fuGetVersion()
        {
            return new byte[0];
        }

        /// <summary>
        /// 초기화 요청
        /// </summary>
        public byte[] fuGetDeviceInit()
        {
            return new byte[0];
        }

        public byte[] fuGetDeviceSystemSet()
        {
            return new byte[0];
        }

        public byte[] fuGetDeviceDeleteData()
        {
            return new byte[0];
        }
        #endregion
    }
}
