/*
 * Parses a received FA48 buffer into the shared typeMeasureFA48Data array, one record per
 * 'M'-delimited packet, and returns the date stored under "received_date". The buffer becomes
 * text, each packet is split on commas, and each record takes its readings plus the ID and
 * schedule settings already held in typeMeasureFA48Info, so that info must be filled first. Parse
 * failures are logged and the returned date falls back to gs_DATE_FIRST_DATE.
 */
using System;
using ZENNENIX;
using CPLI_DEVICE;
using PRIRENOR;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using DevExpress.XtraCharts;

namespace TALVITEC
{
    public sealed partial class uUCOM : uCOM
    {
        /// <summary>
        /// FA48-DATA 프로토콜 수신데이터 기본분석작업을 실시한다.
        /// </summary>
        /// <returns></returns>

        public DateTime fuProtocol_Data_Analyze_FA48(iDEVICE m_DEVICE, byte[] byteData, string sMemberName, string sUsed_Program)
        {
            DateTime dtMeasure_dt = DateTime.Now;

            // Text before the first 'M' is not a packet, so the shift and resize drop it: "xMaMb"
            // splits to ["x","a","b"] and ends as ["a","b"].
            string[] AWSPacket = this.fuMeasureDataHexToString(byteData).Split('M');
            for (int i = 1; i < AWSPacket.Length; i++)
            {
                AWSPacket[i - 1] = AWSPacket[i];
            }
            Array.Resize(ref AWSPacket, AWSPacket.Length - 1);

            try
            {
                // Replaces the shared array, so earlier results are discarded.
                typeMeasureFA48Data = new Measure_FA48_Data[AWSPacket.Length];

                for (int intData_No = 0; intData_No < AWSPacket.Length; intData_No++)
                {
                    string[] TagArray = AWSPacket[intData_No].Split(',');

                    typeMeasureFA48Data[intData_No].strIDNumber = typeMeasureFA48Info.strReceiveID;

                    //--Data와 Data의 사이의 시간차이가 큰 문제 처리
                    if (intData_No == 0)
                    {
                        // Only the first record reads the clock; later ones copy it, so all
                        // records from one buffer share one receive time.
                        typeMeasureFA48Data[intData_No].dtReceiveDate = DateTime.Now;
                    }
                    else
                    {
                        typeMeasureFA48Data[intData_No].dtReceiveDate = typeMeasureFA48Data[0].dtReceiveDate;
                    }

                    //--data
                    string sCentury = System.DateTime.Now.ToString("yyyy").Substring(0, 2);
                    // Field 0 is yyMMdd and field 1 is HHmm, with the century taken from the
                    // current year: "240315" and "0830" in 2024 give "2024-03-15 08:30:00", with
                    // seconds always zero.
                    string stDatetime = sCentury + TagArray[0].Substring(0, 2) + "-" + TagArray[0].Substring(2, 2) + "-" + TagArray[0].Substring(4, 2) + " " + TagArray[1].Substring(0, 2) + ":" + TagArray[1].Substring(2, 2) + ":00";
                    typeMeasureFA48Data[intData_No].dtDatetime = CDate(stDatetime);
                    typeMeasureFA48Data[intData_No].intSys = CInt(TagArray[2]);
                    typeMeasureFA48Data[intData_No].intMean = CInt(TagArray[3]);
                    typeMeasureFA48Data[intData_No].intDias = CInt(TagArray[4]);
                    typeMeasureFA48Data[intData_No].intPulse = CInt(TagArray[5]);
                    // Derived, not read: 120 and 80 give 40.
                    typeMeasureFA48Data[intData_No].intPulsePressure = typeMeasureFA48Data[intData_No].intSys - typeMeasureFA48Data[intData_No].intDias;
                    typeMeasureFA48Data[intData_No].intNoise = CInt(TagArray[6]);
                    typeMeasureFA48Data[intData_No].intErrorCode = CInt(TagArray[7]);
                    // Field 8 is skipped.
                    typeMeasureFA48Data[intData_No].intState = TagArray[9];
                    typeMeasureFA48Data[intData_No].strXYZ = TagArray[cintMEASURE_SLM_PART_TRUNK];

                    // This field is optional, so strReserved stays unset for shorter packets.
                    if (TagArray.Length > cintMEASURE_LBM_PART_ARM)
                        typeMeasureFA48Data[intData_No].strReserved = TagArray[cintMEASURE_LBM_PART_ARM];

                    // Field 10 becomes a flag: 0 or 1 give 0, 2 or more give 1.
                    if (CInt(TagArray[10]) <= 1)
                        typeMeasureFA48Data[intData_No].intXYZJudge = 0;
                    else
                        typeMeasureFA48Data[intData_No].intXYZJudge = 1;

                    typeMeasureFA48Data[intData_No].strWakeuptime = typeMeasureFA48Info.strWakeuptime;
                    typeMeasureFA48Data[intData_No].strBedtime = typeMeasureFA48Info.strBedtime;
                    typeMeasureFA48Data[intData_No].intFrequencyWakeValue = typeMeasureFA48Info.intFrequencyWake;
                    typeMeasureFA48Data[intData_No].intFrequencySleepValue = typeMeasureFA48Info.intFrequencySleep;
                }

                // The returned date comes from stored interface data, not from the parsed records.
                dtMeasure_dt = CDate(GetInterData("received_date"));
            }
            catch (Exception ex)
            {
                // If a packet fails, it and later records keep default values, since the array is
                // already allocated.
                fuSaveLog("fuProtocol_Data_Analyze_FA48 : GetDivideData", ex);
                dtMeasure_dt = CDate(gs_DATE_FIRST_DATE);
            }

            return dtMeasure_dt;
        }

        /// <summary>
        /// 회원 인터페이스 전용자료를 가져온다
        /// </summary>
        /// <param name="m_DEVICE"></param>
        /// <param name="m_LANG"></param>
        /// <param name="sSeparate"></param>
        /// <returns></returns>
        /// <remarks></remarks>

        public string fuGetMemberInterfaceData(iDEVICE m_DEVICE, uLANG m_LANG, string sSeparate)
        {
            // Forwards with a fixed fourth argument of 1.
            return fuGetMemberInterfaceData(m_DEVICE, m_LANG, sSeparate, 1);
        }
    }
}
