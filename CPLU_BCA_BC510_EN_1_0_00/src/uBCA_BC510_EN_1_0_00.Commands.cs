/*
 * Holds fixed layout numbers for the report graphs, turns fields of the device's measurement text
 * into display strings, places markers on the body-type judge charts, and builds the command byte
 * arrays sent to the device. Each graph getter returns a new object filled with constants, and
 * GetGraphDivideData copies six of them into m_UCOM. The two judge-table printers read digit codes
 * from the data strings and map them to drawing coordinates through switch tables. Every command
 * builder turns a leading command letter plus any payload into bytes with
 * m_UCOM.fuCharArrToByteArr, then returns the result of m_UCOM.fuGetCheckSendData(bytes, true).
 */
using System;
using CPLI_DEVICE;
using ZENNENIX;
using TALVITEC;
namespace CPLU_BCA_BC510_EN_1_0_00{
	public sealed partial class uBCA_BC510_EN_1_0_00 : iDEVICE{
		public bool GetPrintInterfaceData_Page3(bool bIsReal, ref System.Drawing.Image imgMain, string strTempQRFilePath) { return true; }
		public bool GetPrintInterfaceData_Page4(bool bIsReal, ref System.Drawing.Image imgMain, string strTempQRFilePath) { return true; }
		/// <summary>
		/// A new object is built on each call. The widths step down from top 62.6 to std 55.6 to
		/// low 48.6, a step of 7.0, so std is the midpoint of top and low. The start point, 27.7,
		/// sits 1.0 below min.
		/// </summary>
		public GRAPH_WIDTH_Info GetGRAPH_WIDTH_Info() {
			GRAPH_WIDTH_Info typeGRAPH_WIDTH_Info = new GRAPH_WIDTH_Info();
			typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH     = 115.0f; 
			typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH       = 62.6f;       
			typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH       = 55.6f;     
			typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH       = 48.6f;		  
			typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH       = 28.7f;      
			typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT     = 27.7f;	  
			return typeGRAPH_WIDTH_Info;
		}
		/// <summary>
		/// Unlike the general graph, std here is not the midpoint of top and low: 69.0 to 58.4 is a
		/// step of 10.6, but 58.4 to 43.1 is 15.3. Min and start point match the general graph at
		/// 28.7 and 27.7.
		/// </summary>
		public GRAPH_WHR_VFA_WIDTH_Info GetGRAPH_WHR_VFA_WIDTH_Info() {
			GRAPH_WHR_VFA_WIDTH_Info typeGRAPH_WHR_VFA_WIDTH_Info = new GRAPH_WHR_VFA_WIDTH_Info();
			typeGRAPH_WHR_VFA_WIDTH_Info.sngGRAPH_WHR_VFA_TOTAL_WIDTH  = 119.0f; 
			typeGRAPH_WHR_VFA_WIDTH_Info.sngGRAPH_WHR_VFA_TOP_WIDTH    = 69.0f;      
			typeGRAPH_WHR_VFA_WIDTH_Info.sngGRAPH_WHR_VFA_STD_WIDTH    = 58.4f;     
			typeGRAPH_WHR_VFA_WIDTH_Info.sngGRAPH_WHR_VFA_LOW_WIDTH    = 43.1f;
			typeGRAPH_WHR_VFA_WIDTH_Info.sngGRAPH_WHR_VFA_MIN_WIDTH    = 28.7f; 
			typeGRAPH_WHR_VFA_WIDTH_Info.sngGRAPH_WHR_VFA_START_POINT  = 27.7f; 
			return typeGRAPH_WHR_VFA_WIDTH_Info;
		}
		/// <summary>
		/// Top, std and low are 9.5 apart (88.5, 79.0, 69.5). The start point, 51.0, is again 1.0
		/// below min.
		/// </summary>
		public GRAPH_CONTROL_TARGET_Info GetGRAPH_CONTROL_TARGET_Info() {
			GRAPH_CONTROL_TARGET_Info typeGRAPH_CONTROL_TARGET_Info = new GRAPH_CONTROL_TARGET_Info();
			typeGRAPH_CONTROL_TARGET_Info.sngGRAPH_CONTROL_TARGET_TOTAL_WIDTH  = 107.4f; 
			typeGRAPH_CONTROL_TARGET_Info.sngGRAPH_CONTROL_TARGET_TOP_WIDTH    = 88.5f;       
			typeGRAPH_CONTROL_TARGET_Info.sngGRAPH_CONTROL_TARGET_STD_WIDTH    = 79.0f;     
			typeGRAPH_CONTROL_TARGET_Info.sngGRAPH_CONTROL_TARGET_LOW_WIDTH    = 69.5f;	 
			typeGRAPH_CONTROL_TARGET_Info.sngGRAPH_CONTROL_TARGET_MIN_WIDTH    = 52.0f;    
			typeGRAPH_CONTROL_TARGET_Info.sngGRAPH_CONTROL_TARGET_START_POINT  = 51.0f;	
			return typeGRAPH_CONTROL_TARGET_Info;
		}

		/// <summary>
		/// In this set the values rise from top 122.8 to start point 148.2, the reverse of the
		/// other width sets. The total, 110, is smaller than any of those values.
		/// GetGraphDivideData does not call this getter.
		/// </summary>
		public GRAPH_WIDTH_Info GetKideGRAPH_WIDTH_Info() {
			GRAPH_WIDTH_Info typeKideGRAPH_WIDTH_Info = new GRAPH_WIDTH_Info();
			typeKideGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH     = 110.0f;
			typeKideGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH       = 122.80f;       
			typeKideGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH       = 129.1f;     
			typeKideGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH       = 135.5f;	  
			typeKideGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH       = 145.20f;      
			typeKideGRAPH_WIDTH_Info.sngGRAPH_START_POINT     = 148.20f;	  
			return typeKideGRAPH_WIDTH_Info;
		}
		
		/// <summary>
		/// Std 56.45 is the midpoint of top 63.7 and low 49.2, a step of 7.25 each side. Min and
		/// start point are the same as in GetGRAPH_WIDTH_Info.
		/// </summary>
		public GRAPH_SEGMENTAL_ANALYSIS_Info GetGRAPH_SEGMENTAL_ANALYSIS_Info() {
			GRAPH_SEGMENTAL_ANALYSIS_Info typeGRAPH_SEGMENTAL_ANALYSIS_Info = new GRAPH_SEGMENTAL_ANALYSIS_Info();
			typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_TOTAL_WIDTH  = 115.0f; 
			typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_TOP_WIDTH    =  63.7f;       
			typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_STD_WIDTH    =  56.45f;     
			typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_LOW_WIDTH    =  49.2f;	
			typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_MIN_WIDTH    =  28.7f;    
			typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_START_POINT  =  27.7f;	
			return typeGRAPH_SEGMENTAL_ANALYSIS_Info;
		}
		/// <summary>
		/// Holds five levels and no start point: 150, 110, 100, 90 and 60. Std is 100, and top and
		/// low sit 10 either side of it.
		/// </summary>
		public GRAPH_SEGMENTAL_ANALYSIS_MAX_PERCENT_Info GetGRAPH_SEGMENTAL_ANALYSIS_MAX_PERCENT_Info() {
			GRAPH_SEGMENTAL_ANALYSIS_MAX_PERCENT_Info typeGRAPH_SEGMENTAL_ANALYSIS_MAX_PERCENT_Info = new GRAPH_SEGMENTAL_ANALYSIS_MAX_PERCENT_Info();
			typeGRAPH_SEGMENTAL_ANALYSIS_MAX_PERCENT_Info.sngSEGMENTAL_ANALYSIS_MAX_PERCENT_GRAPH_MAX_WIDTH = 150f; 
			typeGRAPH_SEGMENTAL_ANALYSIS_MAX_PERCENT_Info.sngSEGMENTAL_ANALYSIS_MAX_PERCENT_GRAPH_TOP_WIDTH = 110f;       
			typeGRAPH_SEGMENTAL_ANALYSIS_MAX_PERCENT_Info.sngSEGMENTAL_ANALYSIS_MAX_PERCENT_GRAPH_STD_WIDTH = 100f;     
			typeGRAPH_SEGMENTAL_ANALYSIS_MAX_PERCENT_Info.sngSEGMENTAL_ANALYSIS_MAX_PERCENT_GRAPH_LOW_WIDTH =  90f;	
			typeGRAPH_SEGMENTAL_ANALYSIS_MAX_PERCENT_Info.sngSEGMENTAL_ANALYSIS_MAX_PERCENT_GRAPH_MIN_WIDTH =  60f;    
			return typeGRAPH_SEGMENTAL_ANALYSIS_MAX_PERCENT_Info;
		}

		/// <summary>
		/// Std 162.25 is the midpoint of top 173 and low 151.5. Max 185.1 and min 138.6 bound the
		/// range.
		/// </summary>
		public GRAPH_VFA_PRECICTION_Info GetGRAPH_VFA_PRECICTION_Info() {
			GRAPH_VFA_PRECICTION_Info typeGRAPH_VFA_PRECICTION_Info = new GRAPH_VFA_PRECICTION_Info();
			typeGRAPH_VFA_PRECICTION_Info.sngGRAPH_VFA_PRECICTION_MAX = 185.1f; 
			typeGRAPH_VFA_PRECICTION_Info.sngGRAPH_VFA_PRECICTION_TOP = 173f;       
			typeGRAPH_VFA_PRECICTION_Info.sngGRAPH_VFA_PRECICTION_STD = 162.25f;     
			typeGRAPH_VFA_PRECICTION_Info.sngGRAPH_VFA_PRECICTION_LOW = 151.5f;	  
			typeGRAPH_VFA_PRECICTION_Info.sngGRAPH_VFA_PRECICTION_MIN = 138.6f;      
			return typeGRAPH_VFA_PRECICTION_Info;
		}

		/// <summary>
		/// Values fall from top 160.0 through 152.5 and 144.3 to min 121.5, with the start point
		/// 1.0 below min. GetGraphDivideData does not call this getter either.
		/// </summary>
		public GRAPH_WIDTH_Info GetGRAPH_KIDE_WIDTH_Info() {
			GRAPH_WIDTH_Info typeGRAPH_KIDE_WIDTH_Info = new GRAPH_WIDTH_Info();
			typeGRAPH_KIDE_WIDTH_Info.sngGRAPH_TOTAL_WIDTH     = 190.50f;
			typeGRAPH_KIDE_WIDTH_Info.sngGRAPH_TOP_WIDTH       = 160.00f;       
			typeGRAPH_KIDE_WIDTH_Info.sngGRAPH_STD_WIDTH       = 152.50f;     
			typeGRAPH_KIDE_WIDTH_Info.sngGRAPH_LOW_WIDTH       = 144.30f;	  
			typeGRAPH_KIDE_WIDTH_Info.sngGRAPH_MIN_WIDTH       = 121.50f;      
			typeGRAPH_KIDE_WIDTH_Info.sngGRAPH_START_POINT     = 120.50f;	  
			return typeGRAPH_KIDE_WIDTH_Info;
		}

		/// <summary>
		/// Each call replaces the six m_UCOM graph fields with newly built objects. Layout values
		/// therefore have to be changed in the getters above, because any edit made to the m_UCOM
		/// copies is overwritten on the next call.
		/// </summary>
		public void GetGraphDivideData(bool bTempKiko_Kids_State) {
			m_UCOM.typeGRAPH_WIDTH_Info                            = GetGRAPH_WIDTH_Info();
			m_UCOM.typeGRAPH_WHR_VFA_WIDTH_Info                    = GetGRAPH_WHR_VFA_WIDTH_Info();
			m_UCOM.typeGRAPH_CONTROL_TARGET_Info                   = GetGRAPH_CONTROL_TARGET_Info();
			m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_Info               = GetGRAPH_SEGMENTAL_ANALYSIS_Info();
			m_UCOM.typeGRAPH_SEGMENTAL_ANALYSIS_MAX_PERCENT_Info   = GetGRAPH_SEGMENTAL_ANALYSIS_MAX_PERCENT_Info();
			m_UCOM.typeGRAPH_VFA_PRECICTION_Info                   = GetGRAPH_VFA_PRECICTION_Info();
		}

		/// <summary>
		/// Reads the first six characters of sValue as two-digit year, month and day.
		/// </summary>
		public string GetMeasureDate(string sValue) {
			string strReturn;
			strReturn = "";
			try {
				System.DateTime dtDateTime; string strTime; string strCentury;
				// The century comes from the first two digits of the current year. A two-digit
				// year is therefore always placed in the current century.
				strCentury = System.DateTime.Now.ToString("yyyy").Substring(0, 2);
				// Builds a yyyy-MM-dd string; input shorter than six characters, or null, throws
				// and falls to the catch, which returns "".
				strTime = strCentury + sValue.Substring(0, 2) + "-" + sValue.Substring(2, 2) + "-" + sValue.Substring(4, 2);
				// Parsing uses CurrentCulture; text that does not parse as a date also ends in the
				// catch.
				dtDateTime = System.DateTime.Parse(strTime, System.Globalization.CultureInfo.CurrentCulture);
				// The output pattern comes from m_UCOM.gs_DATETIME_DATE_FORMAT with invariant
				// culture. Any '.' or ':' in the result is replaced by '-' so that the date text
				// uses only dashes.
				strReturn = dtDateTime.ToString(m_UCOM.gs_DATETIME_DATE_FORMAT, System.Globalization.CultureInfo.InvariantCulture).Replace(".", "-").Replace(":", "-"); ;
			} catch {
				strReturn = "";
			}
			return strReturn;
		}

		/// <summary>
		/// Hours and minutes are taken from sDateValue at offsets 6 and 8, so a yyMMddHHmm value
		/// gives "HH:mm:00"; seconds are always "00". A value shorter than ten characters returns
		/// "".
		/// </summary>
		public string GetMeasureTime(string sDateValue, string sTimeValue) {
			string strReturn;
			strReturn = "";
			try {
				strReturn = sDateValue.Substring(6, 2) + ":" + sDateValue.Substring(8, 2) + ":00";
			} catch {
				strReturn = "";
			}
			return strReturn;
		}
		/// <summary>
		/// Only the second character of sValue is read. If m_UCOM.CInt gives 1 the result is "1";
		/// any other value gives "0". A missing character or a null value also gives "0", by way of
		/// the catch.
		/// </summary>
		public string GetMode(string sValue) {
			string strReturn;
			strReturn = "";
			try {
				strReturn = sValue.Substring(1, 1);
				if (m_UCOM.CInt(strReturn) == 1) {
					strReturn = "1";
				} else {
					strReturn = "0";
				}
			} catch {
				strReturn = "0";
			}
			return strReturn;
		}

		/// <summary>
		/// Multiplies the integer value by 5, so "12" becomes "60". An exception returns "" rather
		/// than "0".
		/// </summary>
		private string GetAbdominalLevelPercent(string sValue) {
			string strReturn;
			strReturn = "";
			try {
				strReturn = m_UCOM.CStr(m_UCOM.CInt(sValue) * 5);
			} catch {
				strReturn = "";
			}
			return strReturn;
		}
		/// <summary>
		/// Each entry in arsData is one marker. The first character is a column code and the last
		/// character is a row code. The first entry is drawn with fuDrawCircle and every later
		/// entry with fuDrawPoint. For example, "3…5" is drawn at X 153.0, Y 59.1.
		/// </summary>
		private void Print_Measure_Body_Type_Judge_Table(System.Drawing.Graphics drawGraph, System.Drawing.Brush drawBrush, string[] arsData, int nBujong_judge) {
			float     sngX, sngY = 0.0f, sngX2 , sngY2 ; 
			int       intX, intY; 
			string    sData;
			int       i;
		
			for(i = 0;i < arsData.Length ; i++) {
				sData = arsData[i];
				// The method returns at the first null or empty entry, so nothing after it is
				// drawn.
				if((!m_UCOM.fuIsAssigned(sData)) || sData.Equals(string.Empty)) {return;}
				// ':' and ';' follow '9' in ASCII and stand for column 10, so one character covers
				// the codes 0 to 10.
				if(sData.Substring(0, 1).Equals(":") || sData.Substring(0, 1).Equals(";")) {
					intX = 10;
				} else {
					intX = m_UCOM.CInt(sData.Substring(0, 1));
				}
				// For a one-character entry, the same character supplies both the column and the
				// row.
				intY = m_UCOM.CInt(sData.Substring(sData.Length - 1, 1));
				// Columns 0–2 lie about 6 apart, columns 3–7 are 3.875 apart, and columns 8–10 are
				// 5.75 apart. Any other code falls back to 132.0, the same position as column 0.
				switch(intX) {
				case 0:
					sngX = 132.0f;
					break;
				case 1:
					sngX = 138.0f;
					break;
				case 2:
					sngX = 143.5f;
					break;
				case 3:
					sngX = 153.0f;
					break;
				case 4:
					sngX = 156.875f;
					break;
				case 5:
					sngX = 160.75f;
					break;
				case 6:
					sngX = 164.625f;
					break;
				case 7:
					sngX = 168.5f;
					break;
				case 8:
					sngX = 178.0f;
					break;
				case 9:
					sngX = 183.75f;
					break;
				case 10:
					sngX = 189.5f;
					break;
				default:
					sngX = 132.0f;
					break;
				}
				// Row 9 is highest, at 47.5. Rows 9 down to 4 are 2.9 apart, while rows 3 to 0 are
				// spaced more widely. Any other code is drawn at 88.
				switch(intY) {
				case 9:
					sngY = 47.5f;
					break;
				case 8:
					sngY = 50.4f;
					break;
				case 7:
					sngY = 53.3f;
					break;
				case 6:
					sngY = 56.2f;
					break;
				case 5:
					sngY = 59.1f;
					break;
				case 4:
					sngY = 62.0f;
					break;
				case 3:
					sngY = 70.3f;
					break;
				case 2:
					sngY = 79.3f;
					break;
				case 1:
					sngY = 89.7f;
					break;
				case 0:
					sngY = 98.7f;
					break;
				default:
					sngY = 88f;
					break;
				}
				sngX2 = sngX; 
				sngY2 = sngY;
				System.Drawing.SizeF type_sizeElipse = new System.Drawing.SizeF(2.0f, 2.0f);
				// Only the first entry gets a circle (true flag). The later entries use
				// fuDrawPoint with false, which sets the first marker apart from the rest.
				if(i == 0) {
					m_UCOM.fuDrawCircle(drawGraph, drawBrush, type_sizeElipse, new System.Drawing.PointF(sngX2, sngY2), true);
				} else {
					m_UCOM.fuDrawPoint(drawGraph, drawBrush, type_sizeElipse, new System.Drawing.PointF(sngX2, sngY2), false);
				}
			}
		}
		/// <summary>
		/// Draws one marker and one caption for a single code. Columns fall into three bands (0–2
		/// at X 125, 3–7 at 141, 8–10 at 156). Rows fall into three levels (0–1 at Y 139, 2–3 at
		/// 126, 4–9 at 113.5). The band pair chooses an INI_KIKO_COMMENT key. For example, column 5
		/// and row 2 give X 141, Y 126 and strKikoBodyType5.
		/// </summary>
		private void Print_Measure_Body_Type_Judge_Kiko_Table(System.Drawing.Graphics drawGraph, System.Drawing.Brush drawBrush, string sData, int nBujong_judge) {
			float     sngX, sngY = 0.0f, sngX2 , sngY2 ; 
			int       intX, intY; 
			System.Drawing.Font fontReport = new System.Drawing.Font(m_UCOM.gs_FontName, 6);			
			string    sPrintData = string.Empty;
		
			// An empty string returns before anything is drawn. A null sData would throw here.
			if (sData.Equals(string.Empty)) {return;}
			if (sData.Substring(0, 1).Equals(":") || sData.Substring(0, 1).Equals(";")) {
				intX = 10;
			} else {
				intX = m_UCOM.CInt(sData.Substring(0, 1));
			}
			intY = m_UCOM.CInt(sData.Substring(sData.Length - 1, 1));
			switch (intX) {
				case 0:
				case 1:
				case 2:
					sngX = 125;
					break;
				case 3:
				case 4:
				case 5:
				case 6:
				case 7:
					sngX = 141;
					break;
				case 8:
				case 9:
				case 10:
					sngX = 156;
					break;
				default:
					sngX = 125;
					break;
			}
			// A row outside 0–9 gets Y 139 and no caption. Inner switches have no default, so a
			// column outside 0–10 in a known row gets X 125 and an empty caption.
			switch (intY) {
				case 0:
				case 1:
					sngY = 139;
					switch (intX) {
						case 0:
						case 1:
						case 2:
							sPrintData = m_LANG.GetMsgValue("INI_KIKO_COMMENT","strKikoBodyType1");
							break;
						case 3:
						case 4:
						case 5:
						case 6:
						case 7:
							sPrintData = m_LANG.GetMsgValue("INI_KIKO_COMMENT","strKikoBodyType2");
							break;
						case 8:
						case 9:
						case 10:
							sPrintData = m_LANG.GetMsgValue("INI_KIKO_COMMENT","strKikoBodyType3");
							break;
					}
					break;
				case 2:
				case 3:
					sngY = 126;
					switch (intX) {
						case 0:
						case 1:
						case 2:
							sPrintData = m_LANG.GetMsgValue("INI_KIKO_COMMENT","strKikoBodyType4");
							break;
						case 3:
						case 4:
						case 5:
						case 6:
						case 7:
							sPrintData = m_LANG.GetMsgValue("INI_KIKO_COMMENT","strKikoBodyType5");
							break;
						case 8:
						case 9:
						case 10:
							sPrintData = m_LANG.GetMsgValue("INI_KIKO_COMMENT","strKikoBodyType6");
							break;
					}
					break;
				case 4:
					sngY = 113.5f;
					switch (intX) {
						case 0:
						case 1:
						case 2:
							sPrintData = m_LANG.GetMsgValue("INI_KIKO_COMMENT","strKikoBodyType7");
							break;
						case 3:
						case 4:
						case 5:
						case 6:
						case 7:
							sPrintData = m_LANG.GetMsgValue("INI_KIKO_COMMENT","strKikoBodyType8");
							break;
						case 8:
						case 9:
						case 10:
							sPrintData = m_LANG.GetMsgValue("INI_KIKO_COMMENT","strKikoBodyType9");
							break;
					}
					break;
				// Rows 5–9 are drawn at the same height as row 4. They differ only in the middle
				// band, which uses the key strKikoBodyType8-1 instead of strKikoBodyType8.
				case 5:
				case 6:
				case 7:
				case 8:
				case 9:
					sngY = 113.5f;
					switch (intX) {
						case 0:
						case 1:
						case 2:
							sPrintData = m_LANG.GetMsgValue("INI_KIKO_COMMENT","strKikoBodyType7");
							break;
						case 3:
						case 4:
						case 5:
						case 6:
						case 7:
							sPrintData = m_LANG.GetMsgValue("INI_KIKO_COMMENT","strKikoBodyType8-1");
							break;
						case 8:
						case 9:
						case 10:
							sPrintData = m_LANG.GetMsgValue("INI_KIKO_COMMENT","strKikoBodyType9");
							break;
					}
					break;
				default:
					sngY = 139;
					break;
			}
			sngX2 = sngX;
			sngY2 = sngY;
			System.Drawing.SizeF type_sizeElipse = new System.Drawing.SizeF(2.0f, 2.0f);
			m_UCOM.fuDrawPoint(drawGraph, drawBrush, type_sizeElipse, new System.Drawing.PointF(sngX2, sngY2), true);
			// The caption is always placed at (171, 114) in a size-6 font of gs_FontName.
			// drawBrush is cast to SolidBrush, so any other Brush type throws InvalidCastException
			// at this line.
			m_UCOM.fuDrawTxtData_Area(drawGraph, new System.Drawing.PointF(171, 114), fontReport, (System.Drawing.SolidBrush)drawBrush, sPrintData, 24);
		}
		/// <summary>
		/// Finds the centre of the reference picture for fat types 1–20 in a grid of 4 columns and
		/// 5 rows. Columns 0–2 take their rows in type order: types 1–5 are column 0, 6–10 column
		/// 1, and 11–15 column 2. Column 3 runs the other way, so type 16 is row 4 and type 20 is
		/// row 0. For example, with width 100, height 120 and gap 4, a cell is 23 by 22.4, and type
		/// 8 returns X 38.5, Y -64.
		/// </summary>
		private void Picture_Print_Measure_Body_Type_Judge_Table(int intTempFatType, float sngBodyTypeWidth, float sngBodyTypeHeight, float sngBodyTypeGridGap, ref float sngTempBodyTypeImageX, ref float sngTempBodyTypeImageY) {
			// 참고사진 폭
			float sngPictureWidth = (sngBodyTypeWidth - (sngBodyTypeGridGap * 2)) / (float)4;
			// 참고사진 높이
			float sngPictureHeight = (sngBodyTypeHeight - (sngBodyTypeGridGap * 2)) / (float)5;

			// A type outside 1–20 matches no case. The ref values keep what the caller passed in,
			// and the half-cell offset is still added to them.
			switch (intTempFatType) {
				case 1: // A5
					sngTempBodyTypeImageX = (sngPictureWidth + sngBodyTypeGridGap) * 0;
					sngTempBodyTypeImageY = (sngPictureHeight + sngBodyTypeGridGap) * 0;
					break;
				case 2: // A4
					sngTempBodyTypeImageX = (sngPictureWidth + sngBodyTypeGridGap) * 0;
					sngTempBodyTypeImageY = (sngPictureHeight + sngBodyTypeGridGap) * 1;
					break;
				case 3: // A3
					sngTempBodyTypeImageX = (sngPictureWidth + sngBodyTypeGridGap) * 0;
					sngTempBodyTypeImageY = (sngPictureHeight + sngBodyTypeGridGap) * 2;
					break;
				case 4: // A2
					sngTempBodyTypeImageX = (sngPictureWidth + sngBodyTypeGridGap) * 0;
					sngTempBodyTypeImageY = (sngPictureHeight + sngBodyTypeGridGap) * 3;
					break;
				case 5: // A1
					sngTempBodyTypeImageX = (sngPictureWidth + sngBodyTypeGridGap) * 0;
					sngTempBodyTypeImageY = (sngPictureHeight + sngBodyTypeGridGap) * 4;
					break;
				case 6: // B5
					sngTempBodyTypeImageX = (sngPictureWidth + sngBodyTypeGridGap) * 1;
					sngTempBodyTypeImageY = (sngPictureHeight + sngBodyTypeGridGap) * 0;
					break;
				case 7: // B4
					sngTempBodyTypeImageX = (sngPictureWidth + sngBodyTypeGridGap) * 1;
					sngTempBodyTypeImageY = (sngPictureHeight + sngBodyTypeGridGap) * 1;
					break;
				case 8: // B3
					sngTempBodyTypeImageX = (sngPictureWidth + sngBodyTypeGridGap) * 1;
					sngTempBodyTypeImageY = (sngPictureHeight + sngBodyTypeGridGap) * 2;
					break;
				case 9: // B2
					sngTempBodyTypeImageX = (sngPictureWidth + sngBodyTypeGridGap) * 1;
					sngTempBodyTypeImageY = (sngPictureHeight + sngBodyTypeGridGap) * 3;
					break;
				case 10: // B1
					sngTempBodyTypeImageX = (sngPictureWidth + sngBodyTypeGridGap) * 1;
					sngTempBodyTypeImageY = (sngPictureHeight + sngBodyTypeGridGap) * 4;
					break;
				case 11: // C5
					sngTempBodyTypeImageX = (sngPictureWidth + sngBodyTypeGridGap) * 2;
					sngTempBodyTypeImageY = (sngPictureHeight + sngBodyTypeGridGap) * 0;
					break;
				case 12: // C4
					sngTempBodyTypeImageX = (sngPictureWidth + sngBodyTypeGridGap) * 2;
					sngTempBodyTypeImageY = (sngPictureHeight + sngBodyTypeGridGap) * 1;
					break;
				case 13: // C3
					sngTempBodyTypeImageX = (sngPictureWidth + sngBodyTypeGridGap) * 2;
					sngTempBodyTypeImageY = (sngPictureHeight + sngBodyTypeGridGap) * 2;
					break;
				case 14: // C2
					sngTempBodyTypeImageX = (sngPictureWidth + sngBodyTypeGridGap) * 2;
					sngTempBodyTypeImageY = (sngPictureHeight + sngBodyTypeGridGap) * 3;
					break;
				case 15: // C1
					sngTempBodyTypeImageX = (sngPictureWidth + sngBodyTypeGridGap) * 2;
					sngTempBodyTypeImageY = (sngPictureHeight + sngBodyTypeGridGap) * 4;
					break;
				case 16: // D5
					sngTempBodyTypeImageX = (sngPictureWidth + sngBodyTypeGridGap) * 3;
					sngTempBodyTypeImageY = (sngPictureHeight + sngBodyTypeGridGap) * 4;
					break;
				case 17: // D4
					sngTempBodyTypeImageX = (sngPictureWidth + sngBodyTypeGridGap) * 3;
					sngTempBodyTypeImageY = (sngPictureHeight + sngBodyTypeGridGap) * 3;
					break;
				case 18: // D3
					sngTempBodyTypeImageX = (sngPictureWidth + sngBodyTypeGridGap) * 3;
					sngTempBodyTypeImageY = (sngPictureHeight + sngBodyTypeGridGap) * 2;
					break;
				case 19: // D2
					sngTempBodyTypeImageX = (sngPictureWidth + sngBodyTypeGridGap) * 3;
					sngTempBodyTypeImageY = (sngPictureHeight + sngBodyTypeGridGap) * 1;
					break;
				case 20: // D1
					sngTempBodyTypeImageX = (sngPictureWidth + sngBodyTypeGridGap) * 3;
					sngTempBodyTypeImageY = (sngPictureHeight + sngBodyTypeGridGap) * 0;
					break;
			}
			// Adding half a picture width and half a picture height moves the result from the
			// cell's corner to its centre.
			sngTempBodyTypeImageX = sngTempBodyTypeImageX + (sngPictureWidth / 2);
			sngTempBodyTypeImageY = sngTempBodyTypeImageY + (sngPictureHeight / 2);
			// Y is negated for the caller, so a larger row index gives a more negative Y.
			sngTempBodyTypeImageY = sngTempBodyTypeImageY * -1;
		}
		

		/// <summary>
		/// Command "I" with no payload.
		/// </summary>
		public byte[] fuGetSerialSendCheck() {
			byte[] arrEnd_Flag = m_UCOM.fuCharArrToByteArr(("I".ToCharArray()));
			return (m_UCOM.fuGetCheckSendData(arrEnd_Flag, true));
		}
		/// <summary>
		/// Decrypts sEncLicense with m_UCOM.DESDecrypt and splits the text on '-'. Only the first
		/// segment is sent, after the letter "Q". An empty first segment returns an empty array and
		/// sends nothing.
		/// </summary>
		public byte[] fuGetKeyCheck(string sEncLicense) {
			byte[] arrReturn = new byte[0];
			string strTempSendData = string.Empty;
			string[] arsData = m_UCOM.DESDecrypt(sEncLicense, "YOUR_KEY").Split('-');
			if ((arsData.Length != 0) && (!arsData[0].Equals(string.Empty))) {
				strTempSendData = "Q" + arsData[0];
				byte[] strTempSendArr = m_UCOM.fuCharArrToByteArr((strTempSendData.ToCharArray()));
				arrReturn = m_UCOM.fuGetCheckSendData(strTempSendArr, true);
			}
			return arrReturn;
		}

		/// <summary>
		/// Command "A" with no payload.
		/// </summary>
		public byte[] fuGetLoopStatusCheck() {
			byte[] arrEnd_Flag = m_UCOM.fuCharArrToByteArr(("A".ToCharArray()));
			return (m_UCOM.fuGetCheckSendData(arrEnd_Flag, true));
		}

		/// <summary>
		/// Command "T" followed by the current local time as yyMMddHHmmss, making 13 characters
		/// before the check step.
		/// </summary>
		public byte[] fuGetStatusCall() {
			string sSendDateTimeData;
			byte[] bytTempArrSendData;

			sSendDateTimeData = string.Format("{0:yyMMddHHmmss}", System.DateTime.Now);
			sSendDateTimeData = "T" + sSendDateTimeData;
			bytTempArrSendData = m_UCOM.fuCharArrToByteArr((sSendDateTimeData.ToCharArray()));
			bytTempArrSendData = m_UCOM.fuGetCheckSendData(bytTempArrSendData, true);
			return bytTempArrSendData;
		}

		/// <summary>
		/// Command "M" with no payload.
		/// </summary>
		public byte[] fuGetReceiveDataCall() {
			byte[] arrEnd_Flag = m_UCOM.fuCharArrToByteArr(("M".ToCharArray()));
			return (m_UCOM.fuGetCheckSendData(arrEnd_Flag, true));
		}

		/// <summary>
		/// "D" followed by the control character U+0006, ASCII ACK.
		/// </summary>
		public byte[] fuGetReceiveOK() {
			byte[] arrEnd_Flag = m_UCOM.fuCharArrToByteArr(("D\x0006".ToCharArray()));
			return (m_UCOM.fuGetCheckSendData(arrEnd_Flag, true));
		}

		/// <summary>
		/// Builds the "B" command as one array, in this order: the letter, the member block, the
		/// previous-result block, then the bytes that m_UCOM.Make_Name_Image_For_Send_Member
		/// returns for the trimmed name. The name is passed to that method instead of being added
		/// as text.
		/// </summary>
		public byte[] fuGetSendMember(string MemberID, string MemberName, int MemberGender, int MemberAge, int nMemberManAge, int nMemberBirthYear,float MemberHeight, float MemberWeight) {
			byte[] strTempSendArr = new byte[0]{ }; 
			byte[] arrReturn = new byte[0]{ }; 
			string sMemberHeight, strFileHeight;
			string sPreCheckDate, sPreCheckWeight, sPreCheckPBF, sPreCheckMuscle;
			string sPreCheckMode; string sPreCheckStepCount;
			string sTtemp, strTempSendData, strTempPreData; 
			int nCOUNT_Detail;

			// The ID is padded with spaces to gnu_SYS_Use_ID_Number characters, so the member
			// block is that length plus 9 characters (gender 1, two ages 2 each, height 4).
			sTtemp = m_UCOM.fuFormatSetLengthChar(MemberID, m_UCOM.gnu_SYS_Use_ID_Number, ' ', enm_Direction.LEFT);
			string sMemberName = MemberName.Trim();
			string sMemberGender = string.Format("{0:0}", MemberGender);
			string sMemberAge = string.Format("{0:00}", MemberAge);
			string sMemberManAge = string.Format("{0:00}", nMemberManAge);			
			// Unit mode 0 sends height in tenths, so 172.5 becomes "1725". Any other mode treats
			// MemberHeight as inches and sends whole feet plus tenths of the remaining inches. For
			// example, 62 gives 5 feet and 2.0 inches, sent as "5020".
			if (m_UCOM.gnu_SYS_UnitMode == 0) {
				sMemberHeight = string.Format("{0:0000}", (MemberHeight * 10)); //cm로
			} else {
				int nFeet = m_UCOM.CInt(MemberHeight / 12f);
				float sngInch = MemberHeight - (nFeet * 12);
				sMemberHeight = string.Format("{0:0}", nFeet) + string.Format("{0:000}", (sngInch * 10));
			}

			sPreCheckDate = string.Empty;
			sPreCheckWeight = string.Empty;
			sPreCheckPBF = string.Empty;
			sPreCheckMuscle = string.Empty;
			sPreCheckMode = string.Empty;
			sPreCheckStepCount = string.Empty;
			strFileHeight = string.Empty;

			nCOUNT_Detail = 0;
			// Only the first row of m_UCOM.dtPrevData is read. Weight, body-fat rate and muscle
			// are each sent as four digits in tenths.
			if (m_UCOM.fuIsAssigned(m_UCOM.dtPrevData)) {
				nCOUNT_Detail = m_UCOM.dtPrevData.Rows.Count;
			}
			if (nCOUNT_Detail > 0) {
				sPreCheckDate = string.Format("{0:yyMMdd}", m_UCOM.CDate(m_UCOM.dtPrevData.Rows[0]["received_date"].ToString()));
				sPreCheckWeight = string.Format("{0:0000}", (m_UCOM.CSng(m_UCOM.dtPrevData.Rows[0]["weight"].ToString()) * 10));
				sPreCheckPBF = string.Format("{0:0000}", (m_UCOM.CSng(m_UCOM.dtPrevData.Rows[0]["pbf_rate"].ToString()) * 10));
				sPreCheckMuscle = string.Format("{0:0000}", (m_UCOM.CSng(m_UCOM.dtPrevData.Rows[0]["muscle_quantity"].ToString()) * 10));
				sPreCheckMode = string.Format("{0:00}", 0);
				sPreCheckStepCount = string.Format("{0:0000}", nMemberFileWidth);
				strFileHeight = string.Format("{0:000}", nMemberFileHeight);
			} else {
				sPreCheckDate = string.Format("{0:000000}", 0);
				sPreCheckWeight = string.Format("{0:0000}", 0);
				sPreCheckPBF = string.Format("{0:0000}", 0);
				sPreCheckMuscle = string.Format("{0:0000}", 0);
				sPreCheckMode = string.Format("{0:00}", 0);
				sPreCheckStepCount = string.Format("{0:0000}", nMemberFileWidth);
				strFileHeight = string.Format("{0:000}", nMemberFileHeight);
			}

			// Only "1" is kept as itself. Every other gender number, including 0, is sent as "2".
			if (sMemberGender.Equals("1")) {
				sMemberGender = "1";
			} else {
				sMemberGender = "2";
			}

			
			//' 회원저장
			strTempSendData = sTtemp + sMemberGender + sMemberManAge + sMemberAge + sMemberHeight;
			//'최근 검사데이터
			
			strTempPreData = sPreCheckDate + sPreCheckWeight + sPreCheckPBF + sPreCheckMuscle + sPreCheckMode + sPreCheckStepCount + strFileHeight;
			byte[] arrEnd_Flag = m_UCOM.fuCharArrToByteArr(("B".ToCharArray()));
			strTempSendArr = m_UCOM.fuCharArrToByteArr((strTempSendData.ToCharArray()));
			byte[] strTempSendData2 = m_UCOM.fuCharArrToByteArr((strTempPreData.ToCharArray()));
			byte[] bImageFile = m_UCOM.Make_Name_Image_For_Send_Member(m_UCOM.gsu_ImageBmpFullName, m_UCOM.gsu_ImageHexFullName, sMemberName);
			arrReturn = m_UCOM.fuByteArrAddByteArr(arrEnd_Flag, strTempSendArr, strTempSendData2, bImageFile);
			return (m_UCOM.fuGetCheckSendData(arrReturn, true));
		}

		/// <summary>
		/// Builds the "E" command from past results. A null table, or one with no rows, sends "E0".
		/// Otherwise the message is "E", the row count without padding (so 10 or more rows take two
		/// digits), and then 42 characters for each row. Any exception is logged and an empty array
		/// is returned.
		/// </summary>
		public byte[] GetSendMember_SendPreData(System.Data.DataTable dtPreData) {
			string sPreData;
			byte[] arrSendData = new byte[0];
			try {
				sPreData = string.Empty;

				if(!m_UCOM.fuIsAssigned(dtPreData)) {
					sPreData = "E0";
					byte[] arrEnd_Flag = m_UCOM.fuCharArrToByteArr(sPreData.ToCharArray());
					arrSendData = m_UCOM.fuGetCheckSendData(arrEnd_Flag, true);
				}
				else if (dtPreData.Rows.Count > 0) {
					sPreData = "E";
					sPreData = sPreData + m_UCOM.CStr(dtPreData.Rows.Count);
					for(int i = 0;i < dtPreData.Rows.Count;i++) {
						// Most values are scaled by 10 into four digits, for example 23.4 becomes
						// "0234". Edema is scaled by 1000 (0.385 becomes "0385") and whr_rate by
						// 100 (0.87 becomes "0087"). A larger value widens the field, because the
						// format does not cut it short.
						sPreData = sPreData + String.Format("{0:0000}", (m_UCOM.CSng(dtPreData.Rows[i]["pbf_rate"].ToString()) * 10));

						sPreData = sPreData + String.Format("{0:0000}", (m_UCOM.CSng(dtPreData.Rows[i]["muscle_quantity"].ToString()) * 10));
						
						sPreData = sPreData + String.Format("{0:0000}", (m_UCOM.CSng(dtPreData.Rows[i]["weight"].ToString()) * 10)); 

						sPreData = sPreData + String.Format("{0:0000}", (m_UCOM.CSng(dtPreData.Rows[i]["edema"].ToString()) * 1000));

						sPreData = sPreData + String.Format("{0:0000}", (m_UCOM.CSng(dtPreData.Rows[i]["bone_slim"].ToString()) * 10));

						sPreData = sPreData + String.Format("{0:0000}", (m_UCOM.CSng(dtPreData.Rows[i]["mbf_quantity"].ToString()) * 10));
						
						sPreData = sPreData + String.Format("{0:0000}", (m_UCOM.CSng(dtPreData.Rows[i]["bmi"].ToString()) * 10));
						
						sPreData = sPreData + String.Format("{0:0000}", (m_UCOM.CSng(dtPreData.Rows[i]["whr_rate"].ToString()) * 100));

						// The date and the time both come from received_date, as yyMMdd and then
						// HHmm, which closes the row's 42 characters.
						sPreData = sPreData + String.Format("{0:yyMMdd}", m_UCOM.CDate(dtPreData.Rows[i]["received_date"].ToString()));

						sPreData = sPreData + String.Format("{0:HHmm}", m_UCOM.CDate(dtPreData.Rows[i]["received_date"].ToString()));
					}

					byte[] arrEnd_Flag = m_UCOM.fuCharArrToByteArr(sPreData.ToCharArray());
					arrSendData = m_UCOM.fuGetCheckSendData(arrEnd_Flag, true);
				} else {

					sPreData = "E0";
					byte[] arrEnd_Flag = m_UCOM.fuCharArrToByteArr(sPreData.ToCharArray());
					arrSendData = m_UCOM.fuGetCheckSendData(arrEnd_Flag, true);
				}
			} catch (System.Exception exp) {
				m_UCOM.fuSaveLog("GetSendMember_SendPreData", exp);
			}
			return arrSendData;
		}
	}
}
