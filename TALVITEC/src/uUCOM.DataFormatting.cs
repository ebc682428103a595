/*
 * Turns the measurement values kept on this class into export rows, log dumps and member records.
 * The two export methods pull each field through GetInterData, replace line breaks and the
 * caller's separator with spaces so every field stays one column, join the fields with that
 * separator and log the result. The dump method writes the same key set to a text file when the
 * debug setting allows it. Other helpers parse a raw device string into a Member_Info, copy a
 * database row into one, decide whether a measurement fell in sleep hours, and format numbers by
 * dividing, truncating to a fixed count of decimals and finding a midpoint between limits.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using ZENNENIX;
using PRIRENOR;

namespace TALVITEC
{
    public sealed partial class uUCOM : uCOM
    {
        #region << 로그 처리 관련 >>

        /// <summary>
        /// Writes every stored protocol value, then the language column names of the adult
        /// interface keys, framed by separator lines, to log\INTERFACE_LOG.txt under the
        /// application path. Nothing is written unless the general debug-log setting equals the
        /// decrypted value it is compared against.
        /// </summary>
        public void LogExportProtocolData(bool bTempKiko_Kids_State, string sSeparate, uLANG _LANG)
        {
            // 설정에 따라서 로그 파일 저장 \\
            if (gs_SYS_DebugLog_General.Equals(DESDecrypt("VNc/D4GeGBTgyAQvHjNezG==", "YOUR_DES_KEY")) == true)
            {
                string sTemp;
                string sLogFullPath = gsu_App_Path + "log\\INTERFACE_LOG.txt";

                // Only this opening call passes true to fuDataFileSave; every later write in the
                // dump passes false.
                fuDataFileSave(sLogFullPath, "============================================================", true);
                fuDataFileSave(sLogFullPath, "MEMBER DATA FILE", false);
                fuDataFileSave(sLogFullPath, "============================================================", false);

                // 중간 저장 변수 (KEY) 전체 저장
                foreach (KeyValuePair<string, PROTOCOL_DATA> item in INTERFACE_PROTOCOL_TOTAL)
                {
                    // Each entry is written inside its own try, so a value that fails to convert
                    // skips only that line. A tab separates key and value, and line breaks and the
                    // separator become spaces so one entry stays on one line.
                    try
                    {
                        sTemp = item.Key.ToString() + "\t" + item.Value.VALUE.ToString().Replace("\r\n", " ").Replace(sSeparate, " ");
                        fuDataFileSave(sLogFullPath, sTemp, false);
                    }
                    catch
                    {

                    }
                }

                fuDataFileSave(sLogFullPath, "============================================================", false);
                fuDataFileSave(sLogFullPath, "INTER FILE", false);
                fuDataFileSave(sLogFullPath, "============================================================", false);

                // Lists the localized column name for each adult interface key in the same order
                // StrExportProtocolData uses, so the dump can be matched against an exported row
                // column by column.
                for (int i = 0; i <= this.INTERFACE_PROTOCOL_ADULT.GetLength(0) - 1; i++)
                {
                    sTemp = _LANG.GetColumnValue("INTERFACE", this.INTERFACE_PROTOCOL_ADULT[i]);
                    fuDataFileSave(sLogFullPath, sTemp, false);
                }

                fuDataFileSave(sLogFullPath, "============================================================", false);
            }
        }
        #endregion

        #region << 자료 가공 함수 >>

        /// <summary>
        /// Builds one delimited row in the order of INTERFACE_PROTOCOL_ADULT. Each field is
        /// prefixed with the separator and the first separator is cut off at the end, so with
        /// separator "," the text ",A1,170.5" becomes "A1,170.5". The row is logged before it is
        /// returned.
        /// </summary>
        public string StrExportProtocolData(bool bTempKiko_Kids_State, string sSeparate)
        {
            string rtnValue;

            // Starts as the current time and is replaced only when received_date is reached.
            // received_time formats whatever this holds, so a received_time key listed before
            // received_date exports the current clock time instead of the measured time.
            System.DateTime dateMeasure = DateTime.Now;

            rtnValue = string.Empty;

            for (int i = 0; i <= this.INTERFACE_PROTOCOL_ADULT.GetLength(0) - 1; i++)
            {
                if (this.INTERFACE_PROTOCOL_ADULT[i].Equals("received_date"))
                {
                    // DateTime.Parse follows the current culture and throws on a value it cannot
                    // read; the exception is not caught here and reaches the caller.
                    dateMeasure = DateTime.Parse(this.GetInterData(this.INTERFACE_PROTOCOL_ADULT[i]));
                    rtnValue += sSeparate + string.Format("{0:yyyy-MM-dd}", dateMeasure);
                }
                else if (this.INTERFACE_PROTOCOL_ADULT[i].Equals("received_time"))
                {
                    rtnValue += sSeparate + string.Format("{0:HH:mm:ss}", dateMeasure);
                }
                else
                {
                    // Line breaks and any occurrence of the separator inside a value become
                    // spaces, so "a,b" with separator "," becomes "a b" and cannot add an extra
                    // column.
                    rtnValue += sSeparate + this.GetInterData(this.INTERFACE_PROTOCOL_ADULT[i]).Replace("\r\n", " ").Replace(sSeparate, " ");
                }
            }
            rtnValue = rtnValue.Substring(sSeparate.Length);
            fuSaveLog("INTERFACE DATA", rtnValue);
            return rtnValue;
        }

        /// <summary>
        /// Builds a fixed-order delimited row for a chart export: date, time, member details,
        /// body-composition values with their limits, graph percentages, ten segment judgments,
        /// segment values, blood-pressure figures and control and calorie values. The column order
        /// comes only from the append order below, so inserting or moving a line shifts every later
        /// column for the consumer.
        /// </summary>
        public string StrExportProtocolDataForOKChart(bool bTempKiko_Kids_State, string sSeparate, uLANG m_TempLang)
        {
            string rtnValue = string.Empty;

            int nCompareNo;
            string sJudge_RET, sJudge_LET, sJudge_LL, sJudge_RL, sJudge_Trunk, sJudge_RA, sJudge_LA, sJudge_RF, sJudge_LF, sJudge_ET, sGender;

            // Both the date column and the time column come from this one parse of received_date;
            // a value without a time part exports its time as 00:00:00. A value that cannot be
            // parsed throws out of this method.
            DateTime dateMeasure = DateTime.Parse(this.GetInterData("received_date"));

            // Each judgment passes the lower and upper limit, converted with CSng, plus the
            // measured value to Get_Compare_Measure_Data_Judge, then turns the returned code into
            // text through the language section named in the second call. The fat judgments read
            // INI_KIKO_CURVE_RESULT and the muscle judgments read
            // INI_DEVELOP_OPTIMAL_SHORTAGE_JUDGE.
            nCompareNo = this.Get_Compare_Measure_Data_Judge(CSng(this.GetInterData("part_right_hand_mbf_low")), CSng(this.GetInterData("part_right_hand_mbf_top")), this.GetInterData("right_hand_mbf"));
            sJudge_RA = this.Get_Compare_Measure_Data_Judge_Sub(m_TempLang, "INI_KIKO_CURVE_RESULT", nCompareNo);

            nCompareNo = this.Get_Compare_Measure_Data_Judge(CSng(this.GetInterData("part_right_hand_mbf_low")), CSng(this.GetInterData("part_right_hand_mbf_top")), this.GetInterData("left_hand_bmf"));
            sJudge_LA = this.Get_Compare_Measure_Data_Judge_Sub(m_TempLang, "INI_KIKO_CURVE_RESULT", nCompareNo);

            nCompareNo = this.Get_Compare_Measure_Data_Judge(CSng(this.GetInterData("part_right_foot_mbf_low")), CSng(this.GetInterData("part_right_foot_mbf_top")), this.GetInterData("right_foot_mbf"));
            sJudge_RF = this.Get_Compare_Measure_Data_Judge_Sub(m_TempLang, "INI_KIKO_CURVE_RESULT", nCompareNo);

            nCompareNo = this.Get_Compare_Measure_Data_Judge(CSng(this.GetInterData("part_right_foot_mbf_low")), CSng(this.GetInterData("part_right_foot_mbf_top")), this.GetInterData("left_foot_mbf"));
            sJudge_LF = this.Get_Compare_Measure_Data_Judge_Sub(m_TempLang, "INI_KIKO_CURVE_RESULT", nCompareNo);

            nCompareNo = this.Get_Compare_Measure_Data_Judge(CSng(this.GetInterData("part_trunk_mbf_low")), CSng(this.GetInterData("part_trunk_mbf_top")), this.GetInterData("trunk_mbf"));
            sJudge_Trunk = this.Get_Compare_Measure_Data_Judge_Sub(m_TempLang, "INI_KIKO_CURVE_RESULT", nCompareNo);

            nCompareNo = this.Get_Compare_Measure_Data_Judge(CSng(this.GetInterData("part_hand_muscle_low")), CSng(this.GetInterData("part_hand_muscle_top")), this.GetInterData("right_hand_muscle"));
            sJudge_RL = this.Get_Compare_Measure_Data_Judge_Sub(m_TempLang, "INI_DEVELOP_OPTIMAL_SHORTAGE_JUDGE", nCompareNo);

            nCompareNo = this.Get_Compare_Measure_Data_Judge(CSng(this.GetInterData("part_hand_muscle_low")), CSng(this.GetInterData("part_hand_muscle_top")), this.GetInterData("left_hand_muscle"));
            sJudge_LL = this.Get_Compare_Measure_Data_Judge_Sub(m_TempLang, "INI_DEVELOP_OPTIMAL_SHORTAGE_JUDGE", nCompareNo);

            nCompareNo = this.Get_Compare_Measure_Data_Judge(CSng(this.GetInterData("part_foot_muscle_low")), CSng(this.GetInterData("part_foot_muscle_top")), this.GetInterData("right_foot_muscle"));
            sJudge_RET = this.Get_Compare_Measure_Data_Judge_Sub(m_TempLang, "INI_DEVELOP_OPTIMAL_SHORTAGE_JUDGE", nCompareNo);

            nCompareNo = this.Get_Compare_Measure_Data_Judge(CSng(this.GetInterData("part_foot_muscle_low")), CSng(this.GetInterData("part_foot_muscle_top")), this.GetInterData("left_foot_muscle"));
            sJudge_LET = this.Get_Compare_Measure_Data_Judge_Sub(m_TempLang, "INI_DEVELOP_OPTIMAL_SHORTAGE_JUDGE", nCompareNo);

            nCompareNo = this.Get_Compare_Measure_Data_Judge(CSng(this.GetInterData("part_trunk_muscle_low")), CSng(this.GetInterData("part_trunk_muscle_top")), this.GetInterData("trunk_muscle"));
            sJudge_ET = this.Get_Compare_Measure_Data_Judge_Sub(m_TempLang, "INI_DEVELOP_OPTIMAL_SHORTAGE_JUDGE", nCompareNo);

            // Any sex code other than the male enum value yields the female text.
            sGender = GetMemberGender(m_TempLang, CInt(this.GetInterData("sex")));

            // From here the row is appended in export order; each raw value has line breaks and
            // the separator replaced with spaces.
            rtnValue += sSeparate + string.Format("{0:yyyy-MM-dd}", dateMeasure);
            rtnValue += sSeparate + string.Format("{0:HH:mm:ss}", dateMeasure);
            rtnValue += sSeparate + this.GetInterData("id_number").Replace("\r\n", " ").Replace(sSeparate, " ");
            rtnValue += sSeparate + this.GetInterData("mname").Replace("\r\n", " ").Replace(sSeparate, " ");
            rtnValue += sSeparate + this.GetInterData("height").Replace("\r\n", " ").Replace(sSeparate, " ");
            rtnValue += sSeparate + this.GetInterData("age").Replace("\r\n", " ").Replace(sSeparate, " ");
            rtnValue += sSeparate + sGender;
            rtnValue += sSeparate + this.GetInterData("weight").Replace("\r\n", " ").Replace(sSeparate, " ");
            rtnValue += sSeparate + this.GetInterData("weight_low_limit").Replace("\r\n", " ").Replace(sSeparate, " ");
            rtnValue += sSeparate + this.GetInterData("weight_top_limit").Replace("\r\n", " ").Replace(sSeparate, " ");
            rtnValue += sSeparate + this.GetInterData("std_weight").Replace("\r\n", " ").Replace(sSeparate, " ");
            // A fixed 0.0 fills this column whatever the measurement.
            rtnValue += sSeparate + "0.0";
            rtnValue += sSeparate + this.GetInterData("lbm_quantity").Replace("\r\n", " ").Replace(sSeparate, " ");
            rtnValue += sSeparate + this.GetInterData("lbm_low_limit").Replace("\r\n", " ").Replace(sSeparate, " ");
            rtnValue += sSeparate + this.GetInterData("lbm_top_limit").Replace("\r\n", " ").Replace(sSeparate, " ");
            rtnValue += sSeparate + this.GetInterData("muscle_quantity").Replace("\r\n", " ").Replace(sSeparate, " ");
            rtnValue += sSeparate + this.GetInterData("muscle_low_limit").Replace("\r\n", " ").Replace(sSeparate, " ");
            rtnValue += sSeparate + this.GetInterData("muscle_top_limit").Replace("\r\n", " ").Replace(sSeparate, " ");
            rtnValue += sSeparate + this.GetInterData("tbw_quantity").Replace("\r\n", " ").Replace(sSeparate, " ");
            rtnValue += sSeparate + this.GetInterData("tbw_low_limit").Replace("\r\n", " ").Replace(sSeparate, " ");
            rtnValue += sSeparate + this.GetInterData("tbw_top_limit").Replace("\r\n", " ").Replace(sSeparate, " ");
            rtnValue += sSeparate + this.GetInterData("protein_quantity").Replace("\r\n", " ").Replace(sSeparate, " ");
            rtnValue += sSeparate + this.GetInterData("protein_low_limit").Replace("\r\n", " ").Replace(sSeparate, " ");
            rtnValue += sSeparate + this.GetInterData("protein_top_limit").Replace("\r\n", " ").Replace(sSeparate, " ");
            rtnValue += sSeparate + this.GetInterData("mineral_quantity").Replace("\r\n", " ").Replace(sSeparate, " ");
            rtnValue += sSeparate + this.GetInterData("mineral_low_limit").Replace("\r\n", " ").Replace(sSeparate, " ");
            rtnValue += sSeparate + this.GetInterData("mineral_top_limit").Replace("\r\n", " ").Replace(sSeparate, " ");
            rtnValue += sSeparate + this.GetInterData("mbf_quantity").Replace("\r\n", " ").Replace(sSeparate, " ");
            rtnValue += sSeparate + this.GetInterData("mbf_low_limit").Replace("\r\n", " ").Replace(sSeparate, " ");
            rtnValue += sSeparate + this.GetInterData("mbf_top_limit").Replace("\r\n", " ").Replace(sSeparate, " ");
            // weight is written again here, paired with its graph percentage in the next column;
            // mbf_quantity is likewise written again before its percentage.
            rtnValue += sSeparate + this.GetInterData("weight").Replace("\r\n", " ").Replace(sSeparate, " ");
            rtnValue += sSeparate + this.GetInterData("inter_GraphWeightPercent").Replace("\r\n", " ").Replace(sSeparate, " ");
            rtnValue += sSeparate + this.GetInterData("bmi").Replace("\r\n", " ").Replace(sSeparate, " ");
            rtnValue += sSeparate + this.GetInterData("inter_GraphBMIPercent").Replace("\r\n", " ").Replace(sSeparate, " ");
            rtnValue += sSeparate + this.GetInterData("pbf_rate").Replace("\r\n", " ").Replace(sSeparate, " ");
            rtnValue += sSeparate + this.GetInterData("inter_GraphPBFPercent").Replace("\r\n", " ").Replace(sSeparate, " ");
            rtnValue += sSeparate + this.GetInterData("mbf_quantity").Replace("\r\n", " ").Replace(sSeparate, " ");
            rtnValue += sSeparate + this.GetInterData("inter_GraphMBFPercent").Replace("\r\n", " ").Replace(sSeparate, " ");
            rtnValue += sSeparate + this.GetInterData("whr_level").Replace("\r\n", " ").Replace(sSeparate, " ");
            rtnValue += sSeparate + this.GetInterData("inter_GraphWHRLevelPercent").Replace("\r\n", " ").Replace(sSeparate, " ");
            rtnValue += sSeparate + this.GetInterData("vfa").Replace("\r\n", " ").Replace(sSeparate, " ");
            rtnValue += sSeparate + this.GetInterData("inter_GraphVFAPercent").Replace("\r\n", " ").Replace(sSeparate, " ");
            rtnValue += sSeparate + this.GetInterData("waist_measurement").Replace("\r\n", " ").Replace(sSeparate, " ");
            rtnValue += sSeparate + this.GetInterData("whr_rate").Replace("\r\n", " ").Replace(sSeparate, " ");
            rtnValue += sSeparate + this.GetInterData("inter_bodycomment").Replace("\r\n", " ").Replace(sSeparate, " ");
            // The ten judgments are written in this order, which differs from the order they were
            // computed in above; this order is the one the consumer sees.
            rtnValue += sSeparate + sJudge_LL;
            rtnValue += sSeparate + sJudge_LA;
            rtnValue += sSeparate + sJudge_RL;
            rtnValue += sSeparate + sJudge_RA;
            rtnValue += sSeparate + sJudge_LET;
            rtnValue += sSeparate + sJudge_LF;
            rtnValue += sSeparate + sJudge_RET;
            rtnValue += sSeparate + sJudge_RF;
            rtnValue += sSeparate + sJudge_ET;
            rtnValue += sSeparate + sJudge_Trunk;
            rtnValue += sSeparate + this.GetInterData("left_hand_muscle").Replace("\r\n", " ").Replace(sSeparate, " ");
            rtnValue += sSeparate + this.GetInterData("left_hand_bmf").Replace("\r\n", " ").Replace(sSeparate, " ");
            rtnValue += sSeparate + this.GetInterData("right_hand_muscle").Replace("\r\n", " ").Replace(sSeparate, " ");
            rtnValue += sSeparate + this.GetInterData("right_hand_mbf").Replace("\r\n", " ").Replace(sSeparate, " ");
            rtnValue += sSeparate + this.GetInterData("trunk_muscle").Replace("\r\n", " ").Replace(sSeparate, " ");
            rtnValue += sSeparate + this.GetInterData("trunk_mbf").Replace("\r\n", " ").Replace(sSeparate, " ");
            rtnValue += sSeparate + this.GetInterData("left_foot_muscle").Replace("\r\n", " ").Replace(sSeparate, " ");
            rtnValue += sSeparate + this.GetInterData("left_foot_mbf").Replace("\r\n", " ").Replace(sSeparate, " ");
            rtnValue += sSeparate + this.GetInterData("right_foot_muscle").Replace("\r\n", " ").Replace(sSeparate, " ");
            rtnValue += sSeparate + this.GetInterData("right_foot_mbf").Replace("\r\n", " ").Replace(sSeparate, " ");
            rtnValue += sSeparate + this.GetInterData("sys").Replace("\r\n", " ").Replace(sSeparate, " ");
            rtnValue += sSeparate + this.GetInterData("dias").Replace("\r\n", " ").Replace(sSeparate, " ");
            rtnValue += sSeparate + this.GetInterData("pulse").Replace("\r\n", " ").Replace(sSeparate, " ");
            rtnValue += sSeparate + this.GetInterData("prp").Replace("\r\n", " ").Replace(sSeparate, " ");
            rtnValue += sSeparate + this.GetInterData("inter_weight_control_value_1").Replace("\r\n", " ").Replace(sSeparate, " ");
            rtnValue += sSeparate + this.GetInterData("inter_mbf_control_value_1").Replace("\r\n", " ").Replace(sSeparate, " ");
            rtnValue += sSeparate + this.GetInterData("inter_muscle_control_value_1").Replace("\r\n", " ").Replace(sSeparate, " ");
            rtnValue += sSeparate + this.GetInterData("inter_ControlTarget").Replace("\r\n", " ").Replace(sSeparate, " ");
            rtnValue += sSeparate + this.GetInterData("inter_OneWeekControl").Replace("\r\n", " ").Replace(sSeparate, " ");
            rtnValue += sSeparate + this.GetInterData("week_time_for_calory").Replace("\r\n", " ").Replace(sSeparate, " ");
            rtnValue += sSeparate + this.GetInterData("bmr").Replace("\r\n", " ").Replace(sSeparate, " ");
            rtnValue += sSeparate + this.GetInterData("calory").Replace("\r\n", " ").Replace(sSeparate, " ");
            rtnValue += sSeparate + this.GetInterData("body_age").Replace("\r\n", " ").Replace(sSeparate, " ");
            rtnValue += sSeparate + this.GetInterData("impedance").Replace("\r\n", " ").Replace(sSeparate, " ");
            rtnValue += sSeparate + this.GetInterData("inter_OneDayControl").Replace("\r\n", " ").Replace(sSeparate, " ");
            rtnValue += sSeparate + this.GetInterData("inter_EatControl").Replace("\r\n", " ").Replace(sSeparate, " ");
            rtnValue += sSeparate + this.GetInterData("inter_EatPrescriptionCalory").Replace("\r\n", " ").Replace(sSeparate, " ");
            rtnValue += sSeparate + this.GetInterData("inter_ExerciseControl").Replace("\r\n", " ").Replace(sSeparate, " ");
            rtnValue += sSeparate + this.GetInterData("inter_ExercisePrescriptionCalory").Replace("\r\n", " ").Replace(sSeparate, " ");


            rtnValue = rtnValue.Substring(sSeparate.Length);
            fuSaveLog("INTERFACE DATA", rtnValue);
            return rtnValue;
        }

        /// <summary>
        /// Reports true when the measurement's time of day falls outside the waking span from
        /// wake-up time to bedtime. If any of the three times cannot be converted, the exception is
        /// logged and false is returned.
        /// </summary>
        public bool IsSleep(Measure_FA48_Data typeTempData)
        {
            bool rtnBoolean = false;

            try
            {
                DateTime dtSleepStartTime;
                DateTime dtSleepEndTime = CDate(typeTempData.strWakeuptime);
                DateTime dtSleepStartTime_Before = CDate(typeTempData.strBedtime);
                // The measurement timestamp is reduced to its time of day with
                // gs_DATETIME_TIME_FORMAT so it can be compared with the two time-only settings.
                DateTime dtMeasureTime = CDate(string.Format("{0:" + gs_DATETIME_TIME_FORMAT + "}", typeTempData.dtDatetime));

                // When wake-up is later than bedtime, bedtime is taken to belong to the following
                // day and is pushed forward a day, and a measurement earlier than wake-up is
                // pushed forward too. Example: bedtime 01:00, wake-up 07:00, measurement 03:00
                // becomes 03:00 next day, which is past the 01:00 next-day bedtime, so the result
                // is true. A measurement at 12:00 stays between 07:00 and 01:00 next day and gives
                // false.
                if (dtSleepEndTime > dtSleepStartTime_Before == true)
                {
                    // dtSleepStartTime holds the original bedtime only long enough to shift it by
                    // a day.
                    dtSleepStartTime = dtSleepStartTime_Before;
                    dtSleepStartTime_Before = dtSleepStartTime.AddDays(1);

                    if (dtMeasureTime < dtSleepEndTime)
                    {
                        dtMeasureTime = dtMeasureTime.AddDays(1);
                    }
                }

                // Both bounds are inclusive. Example without the shift: bedtime 23:00, wake-up
                // 07:00; 10:00 lies inside the waking span and gives false, while 02:00 lies
                // outside and gives true.
                if (dtMeasureTime >= dtSleepEndTime && dtMeasureTime <= dtSleepStartTime_Before)
                {
                    rtnBoolean = false;
                }
                else
                {
                    rtnBoolean = true;
                }
            }
            catch (Exception ex)
            {
                fuSaveLog("IsSleep", ex);
                rtnBoolean = false;
            }

            return rtnBoolean;
        }
        #endregion

        #region << 타사 장비 전용 함수 >>

        /// <summary>
        /// Converts a raw device string into a Member_Info by pairing its fields, in order, with
        /// the keys of TEMP_MACHINE_PROTOCOL, then reading id, sex, age, height, weight and unit
        /// flag out of that pairing.
        /// </summary>
        public Member_Info GetMeasureDataToMemberData(Dictionary<string, string> TEMP_MACHINE_PROTOCOL, string strTempProtocol, ref System.DateTime dateMeasureDate)
        {
            Member_Info rtnTypeInfo;

            rtnTypeInfo = new Member_Info();
            // Starts from a cleared record so fields not set below keep the values
            // fuSetMemberInfoClear gives them.
            this.fuSetMemberInfoClear(ref rtnTypeInfo);

            Dictionary<string, string> TEMP_INTERFACE_PROTOCOL = new Dictionary<string, string>();
            // Every '$' becomes '+' before splitting, and each character of gsu_ProtocolSection
            // acts as a split character on its own.
            strTempProtocol = strTempProtocol.Replace('$', '+');
            string[] strSplitData = strTempProtocol.Split(gsu_ProtocolSection.ToCharArray());

            int i = 0;
            // Keys are matched to fields by position in the dictionary's enumeration order, so the
            // first key gets the first field. When the string has fewer fields than keys, the
            // index error for each missing field is caught and logged and that key is left out;
            // fields beyond the key count are ignored.
            foreach (KeyValuePair<string, string> item in TEMP_MACHINE_PROTOCOL)
            {
                try
                {
                    if (i > TEMP_MACHINE_PROTOCOL.Count)
                        break;

                    TEMP_INTERFACE_PROTOCOL.Add(item.Key.ToString(), strSplitData[i]);
                }
                catch (Exception ex)
                {
                    fuSaveLog("GetMeasureDataToMemberData TEMP_MACHINE_PROTOCOL", ex);
                }

                i++;
            }

            // Asterisks are stripped from the id and surrounding spaces are trimmed.
            rtnTypeInfo.id_num = GetMP("id_number", TEMP_INTERFACE_PROTOCOL).Replace("*", string.Empty).Trim();
            rtnTypeInfo.sungbyul = GetMP("sex", TEMP_INTERFACE_PROTOCOL).Trim();
            rtnTypeInfo.pname = "USB Member";
            rtnTypeInfo.age = GetMP("age", TEMP_INTERFACE_PROTOCOL).Trim();
            // The birthday is derived from the age and the fixed "01-01" month-day through
            // GetMemberAgeToBirthday; the age text is converted with CInt first.
            rtnTypeInfo.birthday = GetMemberAgeToBirthday(CInt(rtnTypeInfo.age), "01-01").ToString();

            // Height and weight are divided by 10 and kept to one decimal, so "1705" becomes
            // "170.5".
            rtnTypeInfo.height = GetDivide(GetMP("height", TEMP_INTERFACE_PROTOCOL), 10, 1);
            rtnTypeInfo.weight = GetDivide(GetMP("weight", TEMP_INTERFACE_PROTOCOL), 10, 1);

            // calory is set to "2", the same value fuGetDBMemberToType falls back to when the
            // database field is empty.
            rtnTypeInfo.calory = "2";

            // An empty unit flag falls back to "0".
            if (GetMP("IsKgLb", TEMP_INTERFACE_PROTOCOL).Equals(string.Empty) == true)
            {
                rtnTypeInfo.IsKgLb = "0";
            }
            else
            {
                rtnTypeInfo.IsKgLb = GetMP("IsKgLb", TEMP_INTERFACE_PROTOCOL);
            }

            return rtnTypeInfo;
        }

        /// <summary>
        /// Leaves m_lstMachine_Received_Name holding exactly one entry, the received command,
        /// replacing whatever it held before.
        /// </summary>
        public void GetMachine_Model_Name(string sMachineModel, string sProtocolCommand)
        {
            m_lstMachine_Received_Name.Clear();

            // 측정 장비 가져오기
            m_lstMachine_Received_Name.Add(sProtocolCommand);
        }
        #endregion

        #region << 멤버 정보 관련 >>

        /// <summary>
        /// Any code other than the male enum value, including unknown codes, returns the female
        /// text from the RESULT_UI_COMMENT section.
        /// </summary>
        public string GetMemberGender(uLANG m_TempLang, int nGender)
        {
            string rtnValue;

            if (nGender == (int)enm_Gender.MALE)
            {
                rtnValue = m_TempLang.GetMsgValue("RESULT_UI_COMMENT", "strGenderMan1");
            }
            else
            {
                rtnValue = m_TempLang.GetMsgValue("RESULT_UI_COMMENT", "strGenderWoman1");
            }

            return rtnValue;
        }

        /// <summary>
        /// Same mapping as GetMemberGender, but the text comes from the RESULT_PAPER_COMMENT
        /// section.
        /// </summary>
        public string GetResultSheetMemberGender(uLANG m_TempLang, int nGender)
        {
            string rtnValue;

            if (nGender == (int)enm_Gender.MALE)
            {
                rtnValue = m_TempLang.GetMsgValue("RESULT_PAPER_COMMENT", "strGenderMan1");
            }
            else
            {
                rtnValue = m_TempLang.GetMsgValue("RESULT_PAPER_COMMENT", "strGenderWoman1");
            }

            return rtnValue;
        }

        /// <summary>
        /// Copies the first row of the member table into the caller's record field by field. A
        /// missing row or column throws, is logged, and leaves the record partly filled with
        /// whatever was copied before the failure.
        /// </summary>
        public void fuGetDBMemberToType(DataTable dtTempMemberData, ref Member_Info typeTempMemberInfo)
        {
            try
            {
                typeTempMemberInfo.pindex = dtTempMemberData.Rows[0]["pindex"].ToString();
                typeTempMemberInfo.pgubun = dtTempMemberData.Rows[0]["pgubun"].ToString();
                typeTempMemberInfo.id_num = dtTempMemberData.Rows[0]["id_num"].ToString();
                typeTempMemberInfo.id_pwd = dtTempMemberData.Rows[0]["id_pwd"].ToString();
                typeTempMemberInfo.member_num = dtTempMemberData.Rows[0]["member_num"].ToString();
                typeTempMemberInfo.pname = dtTempMemberData.Rows[0]["pname"].ToString();
                typeTempMemberInfo.sungbyul = dtTempMemberData.Rows[0]["sungbyul"].ToString();
                typeTempMemberInfo.citizen_no = dtTempMemberData.Rows[0]["citizen_no"].ToString();
                typeTempMemberInfo.address = dtTempMemberData.Rows[0]["address"].ToString();
                typeTempMemberInfo.email = dtTempMemberData.Rows[0]["email"].ToString();
                typeTempMemberInfo.birthday = dtTempMemberData.Rows[0]["birthday"].ToString();
                // Age is recomputed from the birthday with the gnu_SYS_KorAgeApply setting rather
                // than read from the row.
                typeTempMemberInfo.age = fuGetMemberAge(typeTempMemberInfo.birthday, gnu_SYS_KorAgeApply).ToString();

                typeTempMemberInfo.tel_num = dtTempMemberData.Rows[0]["tel_num"].ToString();
                typeTempMemberInfo.calory = dtTempMemberData.Rows[0]["calory"].ToString();
                typeTempMemberInfo.height = dtTempMemberData.Rows[0]["height"].ToString();
                typeTempMemberInfo.weight = dtTempMemberData.Rows[0]["weight"].ToString();
                typeTempMemberInfo.target_pbf = dtTempMemberData.Rows[0]["target_pbf"].ToString();
                typeTempMemberInfo.Wrestler_Mode = dtTempMemberData.Rows[0]["Wrestler_Mode"].ToString();
                typeTempMemberInfo.IsKgLb = dtTempMemberData.Rows[0]["IsKgLb"].ToString();

                typeTempMemberInfo.hiragana = dtTempMemberData.Rows[0]["hiragana"].ToString();
                typeTempMemberInfo.japen_date = dtTempMemberData.Rows[0]["japen_date"].ToString();
                typeTempMemberInfo.measure_date = dtTempMemberData.Rows[0]["measure_date"].ToString();
                typeTempMemberInfo.measure_time = dtTempMemberData.Rows[0]["measure_time"].ToString();
                typeTempMemberInfo.pmemo = dtTempMemberData.Rows[0]["pmemo"].ToString();

                typeTempMemberInfo.lifecorder_cpuno = dtTempMemberData.Rows[0]["lifecorder_cpuno"].ToString();
                typeTempMemberInfo.lifecorder_data_exist_state = dtTempMemberData.Rows[0]["lifecorder_data_exist_state"].ToString();
                typeTempMemberInfo.fill_finish_state = dtTempMemberData.Rows[0]["fill_finish_state"].ToString();

                typeTempMemberInfo.neis_hakyunyear = dtTempMemberData.Rows[0]["neis_hakyunyear"].ToString();
                typeTempMemberInfo.neis_gwajungname = dtTempMemberData.Rows[0]["neis_gwajungname"].ToString();
                typeTempMemberInfo.neis_gyeyualname = dtTempMemberData.Rows[0]["neis_gyeyualname"].ToString();
                typeTempMemberInfo.neis_hakyun = dtTempMemberData.Rows[0]["neis_hakyun"].ToString();
                typeTempMemberInfo.neis_hakgwaname = dtTempMemberData.Rows[0]["neis_hakgwaname"].ToString();
                typeTempMemberInfo.neis_banname = dtTempMemberData.Rows[0]["neis_banname"].ToString();
                typeTempMemberInfo.neis_bancode = dtTempMemberData.Rows[0]["neis_bancode"].ToString();
                typeTempMemberInfo.neis_hakbunnumber = dtTempMemberData.Rows[0]["neis_hakbunnumber"].ToString();

                // An empty calory falls back to "2"; this step is skipped when any earlier column
                // read fails.
                if (typeTempMemberInfo.calory.Equals(string.Empty) == true)
                {
                    typeTempMemberInfo.calory = "2";
                }
            }
            catch (Exception ex)
            {
                fuSaveLog("fuGetDBMemberToType", ex);
            }
        }

        #endregion

        #region << 측정 자료 가공(분리, 자리수 설정) 함수 >>

        /// <summary>
        /// Same as the three-argument GetDivide, but with bSign set a non-negative result gains a
        /// leading "+": "0" with divisor 10 and one digit yields "+0.0", while "-15" yields "-1.5".
        /// An unassigned input returns an empty string.
        /// </summary>
        public string GetDivide(string sValue, int nDivide, int nDigit, bool bSign)
        {
            string rtnStr = string.Empty;

            if (fuIsAssigned(sValue) == true)
            {
                rtnStr = GetDivide(sValue, nDivide, nDigit);

                // 부호 처리
                if (bSign == true && CSng(rtnStr) >= 0)
                {
                    rtnStr = "+" + rtnStr;
                }
            }
            else
            {
                rtnStr = string.Empty;
            }

            return rtnStr;
        }

        /// <summary>
        /// Divides the text value, truncates it to nDigit decimals and formats it with exactly that
        /// many decimals. Example: "1705", 10, 1 builds the format {0:####0.0}, divides to 170.5
        /// and returns "170.5". A divisor of 0 skips the division, and a conversion failure formats
        /// 0.
        /// </summary>
        public string GetDivide(string sValue, int nDivide, int nDigit)
        {
            float sngBuffer = 0;
            string rtnStr = string.Empty;
            string sFormat = "{0:####0";

            if (fuIsAssigned(sValue) == false)
            {
                rtnStr = string.Empty;
                return rtnStr;
            }

            // 데이터가 양수일 때는 0.000001 을 더하고 음수일 때는 0.000001 을 뺌
            if (CSng(sValue) < 0)
            {
                sValue = CStr(CSng(sValue) - 0.000001F);
            }
            else if (CSng(sValue) > 0)
            {
                sValue = CStr(CSng(sValue) + 0.000001F);
            }

            // 포멧에 자리수만큼 0 을 추가
            for (int i = 0; i <= nDigit - 1; i++)
            {
                if (i == 0)
                {
                    sFormat += ".0";
                }
                else
                {
                    sFormat = sFormat + 0;
                }
            }
            sFormat += "}";

            try
            {
                // 소숫점 처리 (절사) 
                if (nDivide == 0)
                {
                    sngBuffer = CSng(sValue);
                }
                else
                {
                    sngBuffer = CSng(sValue) / nDivide;
                }
                // Truncation happens before formatting, so string.Format has nothing left to
                // round: 170.56 with one digit becomes 170.5, not 170.6.
                sngBuffer = Set_Decimal_Point_Cut_Off(sngBuffer, nDigit);
            }
            catch
            {
                sngBuffer = 0;
            }

            rtnStr = string.Format(sFormat, sngBuffer);

            return rtnStr;
        }

        public string GetDivide(float sngValue, int nDivide, int nDigit)
        {
            return GetDivide(CStr(sngValue), nDivide, nDigit);
        }
              
        // 중간값 추출(상한과 하한값 중간)
        public string Get_Middle_Value(string sTempLow, string sTempTop, int cintTempDecimalPoint)
        {
            // Returns the midpoint of the two limits, truncated to cintTempDecimalPoint decimals.
            // Example: low "10", top "20" gives a half-width of 5, then 20 - 5 + 0.0001 = 15.0001,
            // and one decimal yields 15. Empty limits give an empty string; unparsable ones are
            // logged and also give an empty string.
            string rtnValue = string.Empty;
            float sngTempBuffer = 0;

            if (fuIsAssigned(sTempLow) == false || fuIsAssigned(sTempTop) == false)
            {
                rtnValue = string.Empty;
            }
            else
            {
                try
                {
                    // float.Parse follows the current culture, so the limit strings must use its
                    // decimal separator.
                    float sngTempLow = float.Parse(sTempLow);
                    float sngTempTop = float.Parse(sTempTop);

                    // 상한에서 하한을 뺀 중간값에 하한값을 구함
                    sngTempBuffer = (sngTempTop - sngTempLow) / 2;
                    // 정규식 0.0001 + 처리
                    sngTempBuffer = Set_Decimal_Point_Cut_Off((float)(sngTempTop - sngTempBuffer + 0.0001), cintTempDecimalPoint);

                    // The result is the float's plain ToString, so 15 comes out as "15" without
                    // trailing zeros.
                    rtnValue = sngTempBuffer.ToString();
                }
                catch (Exception ex)
                {
                    fuSaveLog("Get_Middle_Value", ex);
                }
            }

            return rtnValue;
        }

        // 중간값 추출(상한과 하한값 중간)
        public string Get_Middle_Value(float sngTempLow, float sngTempTop, int cintTempDecimalPoint)
        {
            // Same midpoint as the string overload; a zero in either limit is treated as no value
            // and returns an empty string.
            string rtnValue = string.Empty;
            float sngTempBuffer = 0;

            if ((sngTempLow == 0) || (sngTempTop == 0))
            {
                rtnValue = string.Empty;
            }
            else
            {
                try
                {
                    // 상한에서 하한을 뺀 중간값에 하한값을 구함
                    sngTempBuffer = (sngTempTop - sngTempLow) / 2;
                    // 정규식 0.0001 + 처리
                    sngTempBuffer = Set_Decimal_Point_Cut_Off((float)(sngTempTop - sngTempBuffer + 0.0001), cintTempDecimalPoint);

                    rtnValue = sngTempBuffer.ToString();
                }
                catch (Exception ex)
                {
                    fuSaveLog("Get_Middle_Value", ex);
                }
            }

            return rtnValue;
        }

        /// <summary>
        /// Truncates, never rounds, a float to 1, 2 or 3 decimals by cutting its text after that
        /// many digits past gs_DecimalSection; 0 or any other length cuts off the whole fraction.
        /// Example with "." as separator: 12.345 with 2 has the separator at index 2, so the first
        /// 2 + 1 + 2 = 5 characters, "12.34", are kept. Negative values are cut toward zero the
        /// same way.
        /// </summary>
        public float Set_Decimal_Point_Cut_Off(float sngTempResultValue, int intTempCutOffLength)
        {
            int intTempCutOffRate;
            float rtnValue;
            int cintDecimalPointIndex = 0;
            rtnValue = 0;

            switch (intTempCutOffLength)
            {
                case 0:
                    intTempCutOffRate = 0;
                    break;
                case 1:
                    intTempCutOffRate = 10;
                    break;
                case 2:
                    intTempCutOffRate = 100;
                    break;
                case 3:
                    intTempCutOffRate = 1000;
                    break;
                default:
                    intTempCutOffRate = 0;
                    break;
            }

            if (intTempCutOffRate == 0)
            {
                // IndexOf plus one makes 0 mean that no separator was found, so the value's text
                // has no fraction part to cut.
                cintDecimalPointIndex = sngTempResultValue.ToString().IndexOf(gs_DecimalSection) + 1;

                if (cintDecimalPointIndex != 0)
                {
                    // A conversion failure here is logged and leaves the result at 0.
                    try
                    {
                        rtnValue = CSng(CStr(sngTempResultValue).Substring(0, cintDecimalPointIndex - 1));
                    }
                    catch (Exception ex)
                    {
                        fuSaveLog("Set_Decimal_Point_Cut_Off", ex);
                    }
                }
                else
                {
                    rtnValue = CInt(sngTempResultValue);
                }
            }
            else
            {
                cintDecimalPointIndex = sngTempResultValue.ToString().IndexOf(gs_DecimalSection) + 1;

                if (cintDecimalPointIndex != 0)
                {
                    try
                    {
                        // If the text has fewer decimals than requested, such as 12.3 with 2, the
                        // value is returned unchanged.
                        if (CStr(sngTempResultValue).Length >= cintDecimalPointIndex + intTempCutOffLength)
                        {
                            rtnValue = CSng(CStr(sngTempResultValue).Substring(0, cintDecimalPointIndex + intTempCutOffLength));
                        }
                        else
                        {
                            rtnValue = sngTempResultValue;
                        }
                    }
                    catch (Exception ex)
                    {
                        fuSaveLog("Set_Decimal_Point_Cut_Off", ex);
                    }
                }
                else
                {
                    rtnValue = CInt(sngTempResultValue);
                }
            }

            return rtnValue;
        }
        #endregion

        #region << 인터페이스 출력 변수 가공 프로토콜 >>

        /// <summary>
        /// Maps a result-sheet setting to the flag the interface output uses: "0" gives "1", "1" or
        /// empty gives "0", "2" gives "1" only when man_age is below cintMEASURE_ECW, and anything
        /// else gives "0". Example with "2": an age under the threshold yields "1", and an age at
        /// or above it yields "0".
        /// </summary>
        public string GetProtocolKikoBodyResultSheetState(string sValue)
        {
            string rtnValue = string.Empty;

            sValue = sValue.Trim();
            // Empty input is treated as "1" and therefore ends as "0".
            if (sValue.Equals(string.Empty))
            {
                sValue = "1";
            }

            if (sValue.Equals("0"))
            {
                rtnValue = "1";
            }
            else if (sValue.Equals("1"))
            {
                rtnValue = "0";
            }
            else if (sValue.Equals("2"))
            {
                if (CInt(GetInterData("man_age")) < cintMEASURE_ECW)
                {
                    rtnValue = "1";
                }
                else
                {
                    rtnValue = "0";
                }
            }
            else
            {
                rtnValue = "0";
            }

            return rtnValue;
        }

        /// <summary>
        /// Same mapping as the one-argument overload, but the age comes from nManAge instead of the
        /// man_age interface value.
        /// </summary>
        public string GetProtocolKikoBodyResultSheetState(string sValue, int nManAge)
        {
            string rtnValue = string.Empty;

            sValue = sValue.Trim();
            if (sValue.Equals(string.Empty))
            {
                sValue = "1";
            }

            if (sValue.Equals("0"))
            {
                rtnValue = "1";
            }
            else if (sValue.Equals("1"))
            {
                rtnValue = "0";
            }
            else if (sValue.Equals("2"))
            {
                if (nManAge < cintMEASURE_ECW)
                {
                    rtnValue = "1";
                }
                else
                {
                    rtnValue = "0";
                }
            }
            else
            {
                rtnValue = "0";
            }

            return rtnValue;
        }

        /// <summary>
        /// Blanks a value that converts to zero so it shows as empty; any other value is returned
        /// exactly as given, keeping its original formatting such as "52.50".
        /// </summary>
        public string GetBeautyWeight(string sValue)
        {
            if (CSng(sValue) == 0)
            {
                sValue = string.Empty;
            }

            return sValue;
        }
        #endregion

        #region << 인터페이스 그래프 가공 프로토콜 >>

        /// <summary>
        /// Computes where a value falls on a result graph as a rate: GetGraphWidth turns the value
        /// and the structure and graph breakpoints into a bar width, and the rate helper relates
        /// that width to the graph start and total. A zero value yields "0", and any exception,
        /// including an unparsable value, yields an empty string.
        /// </summary>
        public string GetGraphPercent(string sValue, float sngStructureMin, float sngStructureLow, float sngStructureStd, float sngStructureTop, float sngStructureMax, float sngGraphStart, float sngGraphMin, float sngGraphLow, float sngGraphStd, float sngGraphTop, float sngGraphTotal)
        {
            string rtnValue = string.Empty;

            // 그래프 절대 값
            try
            {
                float tmpTotal = sngGraphTotal;
                float tmpGraphStart = sngGraphStart;
                float tmpGraphWidth = 0;

                // 그래프의 길이을 구함
                tmpGraphWidth = GetGraphWidth(sValue, sngStructureMin, sngStructureLow, sngStructureStd, sngStructureTop, sngStructureMax, sngGraphStart, sngGraphMin, sngGraphLow, sngGraphStd, sngGraphTop, sngGraphTotal);

                // 그래프 비율 가져오기
                rtnValue = CStr(Graph_Width_Rate_For_Interface_160222(tmpGraphStart, tmpTotal, tmpGraphWidth));

                // This zero check runs after the width is computed, so the calculation still runs
                // for a zero value but its result is replaced.
                if (CSng(sValue) == 0)
                {
                    rtnValue = "0";
                }
            }
            catch
            {
                rtnValue = string.Empty;
            }

            return rtnValue;
        }
        #endregion
    }
}
