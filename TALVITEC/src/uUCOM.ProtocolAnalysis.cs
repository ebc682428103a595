/*
 * Decodes one measurement frame from a device into this instance's key/value store and returns the
 * device's own timestamp. The raw bytes become text through fuMeasureDataHexToString, the text is
 * split on the protocol separator characters, and each field is paired by position with the keys
 * of the caller's protocol dictionary. Named fields are then read back through GetMP, mostly
 * passed through GetDivide, and written with SetInterData; a few steps adjust values by machine
 * model, company type, member settings or language. Later steps read earlier entries back through
 * GetInterData, so the order of the writes matters. Once the store is filled, GetDivideData and
 * the device's GetGraphDivideData run, and the result is parsed from received_date; any caught
 * failure returns CDate(gs_DATE_FIRST_DATE) instead.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Globalization;

using CPLI_DEVICE;

using CPLI_SECTION;

using PRIRENOR;
using ZENNENIX;

namespace TALVITEC
{
    public sealed partial class uUCOM : uCOM
    {
        /// <summary>
        /// Takes the device object, the protocol key map, the raw frame, the member name, the
        /// program label and the member record by ref. The record's height, weight, sungbyul and
        /// age are overwritten with the device's values along the way. The method returns the
        /// device timestamp parsed from received_date, or CDate(gs_DATE_FIRST_DATE) when either try
        /// block fails, so a caller can recognise a failed decode by that date. Store entries
        /// written before a failure are not rolled back.
        /// </summary>
        public DateTime fuProtocol_Data_Analyze(iDEVICE m_DEVICE, Dictionary<string, string> TEMP_MACHINE_PROTOCOL, byte[] byteData, string sMemberName, string sUsed_Program, ref Member_Info typeTempMemberInfo)
		{
			DateTime dtGetDateTime = DateTime.Now;
			string reviceText = string.Empty;
			// The hex conversion happens once, and everything below works on this text rather than
			// on the bytes.
			reviceText = fuMeasureDataHexToString(byteData);

            // The text is stored under "protocol" before the '$' replacement below, so this copy
            // keeps the frame exactly as the hex conversion produced it.
            this.SetInterData("protocol", reviceText);
			// Maps each protocol key name to the raw field text of this frame. The loop fills it
			// once, and after that it is only read through GetMP.
			Dictionary<string, string> aryMPtoValue = new Dictionary<string, string>();

            // Each '$' becomes '+' before the split, so any field that carried '$' reaches GetMP
            // and the numeric conversions with '+' in its place.
            reviceText = reviceText.Replace('$', '+');

            // Split treats each character of gsu_ProtocolSection as a separator and keeps empty
            // entries. Two adjacent separators therefore yield an empty field, and the positions
            // stay aligned with the protocol keys. For example, with separator ',' the text "a,,b"
            // gives "a", "", "b", and "b" still lands on the third key.
            string[] sArrayData = reviceText.Split(gsu_ProtocolSection.ToCharArray());

			// protocol value 전역번수 담기
			int iSinhapSykNum = 0;

			// Keys are matched to fields by position, in the order in which the dictionary
			// enumerates them: the first key gets field 0, the second gets field 1, and so on.
			// This map is the only link between protocol names and positions in the frame.
			foreach (KeyValuePair<string, string> s in (TEMP_MACHINE_PROTOCOL))
			{
				// protocol value 변수에 담기
				try
				{
                    if (iSinhapSykNum > TEMP_MACHINE_PROTOCOL.Count)
                    {
                        break;
                    }

                    // When the frame has fewer fields than the map has keys, indexing past the end
                    // of sArrayData throws. The catch below logs it and leaves that key out of
                    // aryMPtoValue, so later GetMP calls find no entry for it. Fields beyond the
                    // key count are never read.
                    aryMPtoValue.Add(s.Key.ToString(), sArrayData[iSinhapSykNum]);
				}
				catch (Exception ex)
				{
					// Logging per entry lets the loop go on, so one missing field does not stop
					// the rest of the mapping.
					fuSaveLog("fuProtocol_Data_Analyze TEMP_MACHINE_PROTOCOL Insert error", ex);
				}	
				// The counter advances outside the try, so a failed entry still uses up its
				// position and the keys after it keep their alignment.
				iSinhapSykNum++;
			}

            // Any exception in this block is caught at its end, logged, and turned into the
            // fallback date; this includes the deliberate unit-mismatch exception below. Entries
            // already written to the store stay there.
            try
            {
                // pinfo_index comes from the member record, not from the frame.
                this.SetInterData("pinfo_index", typeTempMemberInfo.pindex);

                // The four Del_State entries are reset to "0" on each decoded frame.
                this.SetInterData("Del_State", "0");
                this.SetInterData("Del_State_2_duplicate", "0");
                this.SetInterData("Del_State_3_duplicate", "0");
                this.SetInterData("Del_State_4_duplicate", "0");

                // Values copied without GetDivide, like this one, are stored exactly as GetMP
                // returns them.
                this.SetInterData("Company_Name", GetMP("Company_Name", aryMPtoValue));

                // The program label comes straight from the caller.
                this.SetInterData("used_program", sUsed_Program);

                // bca_main_set is stored as received here. For BC310 and XC350 models it is
                // overwritten further down from the dex_mode field when bmr_mode is non-empty.
                this.SetInterData("bca_main_set", GetMP("bca_main_set", aryMPtoValue));
                
                this.SetInterData("ap_version", GetMP("ap_version", aryMPtoValue));

                // GetDivide always appears in this method with one of a few fixed argument pairs:
                // 0 with 0, 10 with 1, 1000 with 3, or csngGRAPH_SEGMENTAL_ANALYSIS_STD_PERCENT
                // with 2. total_score uses the 0/0 pair, like the other whole-number fields.
                this.SetInterData("total_score", GetDivide(GetMP("total_score", aryMPtoValue), 0, 0));

                // region_machine_model_name comes from the gsu_SYS_Region setting, not from the
                // frame. The frame's own region_code is stored separately near the end of this
                // block.
                this.SetInterData("region_machine_model_name", gsu_SYS_Region);

                // GetMachine_Model_Name receives both the model name and the protocol_command
                // fields, and its return value is not used here. It runs before
                // m_lstMachine_Received_Name is read just below.
                GetMachine_Model_Name(GetMP("machine_model_name", aryMPtoValue), GetMP("protocol_command", aryMPtoValue));

                // key_machine_name joins the color and main version settings with a colon, so
                // settings "C" and "M" give "C:M".
                this.SetInterData("key_machine_name", gsu_SYS_Color_Version + ":" + gsu_SYS_Main_Version);

                // With an empty list, machine_name is not written here. The BC310, XC350, BC360
                // and XC356 checks below then compare whatever the store already held under that
                // key.
                if (m_lstMachine_Received_Name.Count > 0)
                {
                    // Only the first received name is used.
                    this.SetInterData("machine_name", m_lstMachine_Received_Name[0].ToString());
                }

                // mname is the member name supplied by the caller.
                this.SetInterData("mname", sMemberName);

                // Asterisks are removed and the result is trimmed, so "**1234 " becomes "1234". A
                // field made only of asterisks and spaces becomes empty.
                string sGetHealthIdNum = GetMP("id_number", aryMPtoValue).Replace("*", string.Empty).Trim();
                if (sGetHealthIdNum.Equals(string.Empty) == true)
                {
                    // An empty id only logs. Decoding continues, but the unit check further down
                    // is skipped for this frame.
                    fuSaveLog("fuProtocol_Data_Analyze", "Id Number is Null");
                }

                // The cleaned id is stored even when it is empty.
                this.SetInterData("id_number", sGetHealthIdNum);

                // The device object turns the raw received_date field into a date string.
                // received_time is built from both the date field and the time field.
                SetInterData("received_date", m_DEVICE.GetMeasureDate(GetMP("received_date", aryMPtoValue)));
                SetInterData("received_time", m_DEVICE.GetMeasureTime(GetMP("received_date", aryMPtoValue), GetMP("received_time", aryMPtoValue)));
                // These two lines must run in this order. First received_date becomes "date time",
                // using the time just stored; then received_time is overwritten with that same
                // combined text, so both keys end up equal.
                SetInterData("received_date", GetInterData("received_date") + " " + GetInterData("received_time"));
                SetInterData("received_time", GetInterData("received_date"));

                // measure_date and measure_time come from the local clock at decode time,
                // formatted with invariant culture. They are then combined the same way as the
                // received pair, leaving both keys holding "date time".
                SetInterData("measure_date", DateTime.Now.ToString(gs_DATETIME_DATE_FORMAT, CultureInfo.InvariantCulture));
                SetInterData("measure_time", DateTime.Now.ToString(gs_DATETIME_TIME_FORMAT, CultureInfo.InvariantCulture));
                SetInterData("measure_date", GetInterData("measure_date") + " " + GetInterData("measure_time"));
                SetInterData("measure_time", GetInterData("measure_date"));

                SetInterData("mode", GetMP("mode", aryMPtoValue));

                // Height goes through fuGetUnitForFtInToInch before GetDivide with 10/1. The same
                // resulting string is written to the member record and to the store.
                typeTempMemberInfo.height = GetDivide(fuGetUnitForFtInToInch(GetMP("height", aryMPtoValue)), 10, 1);
                this.SetInterData("height", typeTempMemberInfo.height);

                // Weight skips the feet/inch step and goes straight into GetDivide with 10/1. The
                // member record keeps the result.
                typeTempMemberInfo.weight = GetDivide(GetMP("weight", aryMPtoValue), 10, 1);

                this.SetInterData("weight", typeTempMemberInfo.weight);

                // weight_recommend is scaled the same way but is not copied into the member
                // record.
                SetInterData("weight_recommend", GetDivide(GetMP("weight_recommend", aryMPtoValue), 10, 1));

                // The unit check runs only when an id number was present.
                if (sGetHealthIdNum.Equals(string.Empty) == false)
                {
                    // The BC310 and XC350 branches make the same comparison. Other models are not
                    // checked here.
                    if (GetInterData("machine_name").Equals(CSU_HEADER_BC310_BODY) == true
                        || GetInterData("machine_name").Equals(CSU_HEADER_BC310_UPPER) == true
                        || GetInterData("machine_name").Equals(CSU_HEADER_BC310_LOWER) == true)
                    {
                        // CInt of the member's IsKgLb is compared with CInt of the device's IsKgLb
                        // field. On a mismatch a modal warning is shown, and the thrown exception
                        // leaves through the catch at the end of this block. The method then
                        // returns the fallback date, with only the entries written so far in the
                        // store.
                        if (CInt(typeTempMemberInfo.IsKgLb) != CInt(GetMP("IsKgLb", aryMPtoValue)))
                        {
                            MessageBox.Show("The unit setting is different.", CSU_PROGRAM_NAME, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            throw new Exception("difference unit mode");
                        }
                    }
                    else if (GetInterData("machine_name").Equals(CSU_HEADER_XC350_BODY) == true
                            || GetInterData("machine_name").Equals(CSU_HEADER_XC350_UPPER) == true
                            || GetInterData("machine_name").Equals(CSU_HEADER_XC350_LOWER) == true)
                    {
                        // Same mismatch handling as the BC310 branch.
                        if (CInt(typeTempMemberInfo.IsKgLb) != CInt(GetMP("IsKgLb", aryMPtoValue)))
                        {
                            MessageBox.Show("The unit setting is different.", CSU_PROGRAM_NAME, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            throw new Exception("difference unit mode");
                        }
                    }
                }

                // The device's sex value replaces the member record's. It is read back later
                // through GetInterData("sex") to choose the vfa defaults.
                typeTempMemberInfo.sungbyul = GetMP("sex", aryMPtoValue);
                this.SetInterData("sex", typeTempMemberInfo.sungbyul);

                // 측정프로그램의 >설정중 '다른나이로 변경출력' 부분
                int iGetSungbyul = CInt(GetDivide(GetMP("age", aryMPtoValue), 0, 0));

                // iGetSungbyul holds the device's age field after GetDivide with 0/0 and CInt.
                // When it equals the member's stored age, man_age comes from the record: the
                // stored age if no birthday is set, otherwise fuGetMemberAge of the birthday.
                if (CInt(typeTempMemberInfo.age) == iGetSungbyul)
                {
                    // Because of short-circuiting, Equals on the birthday runs only when
                    // fuIsAssigned returns true.
                    if (fuIsAssigned(typeTempMemberInfo.birthday) == false || typeTempMemberInfo.birthday.Equals(string.Empty) == true)
                    {
                        // A record with no birthday keeps its stored age as man_age.
                        this.SetInterData("man_age", typeTempMemberInfo.age);
                    }
                    else
                    {
                        // fuGetMemberAge is called with argument 1, and CStr turns its number into
                        // text.
                        this.SetInterData("man_age", CStr(fuGetMemberAge(typeTempMemberInfo.birthday, 1)));
                    }
                }
                else
                {
                    // When the ages differ, the ENG language setting stores one less than the
                    // device age, and other settings store it unchanged. A device age of 30 gives
                    // man_age "29" under ENG and "30" otherwise.
                    if (gnu_SYS_Language == enm_LANGuage.ENG) this.SetInterData("man_age", CStr(iGetSungbyul - 1));
                    else this.SetInterData("man_age", CStr(iGetSungbyul));
                }

                // The record's age is overwritten only after the comparison above. Moving this
                // line earlier would make the two ages always match.
                typeTempMemberInfo.age = CStr(iGetSungbyul);
                this.SetInterData("age", typeTempMemberInfo.age);

                // pbf_rate uses 10/1.
                this.SetInterData("pbf_rate", GetDivide(GetMP("pbf_rate", aryMPtoValue), 10, 1));
                // bmr must be stored before the calory branch, because that branch reads it back
                // from the store.
                this.SetInterData("bmr", GetDivide(GetMP("bmr", aryMPtoValue), 0, 0));

                // calory takes the device value when the member's calory setting is missing,
                // empty, or equal to 2.
                if (fuIsAssigned(typeTempMemberInfo.calory) == false || typeTempMemberInfo.calory.Equals(string.Empty))
                {
                    this.SetInterData("calory", GetDivide(GetMP("calory", aryMPtoValue), 0, 0));
                }
                else if (CInt(typeTempMemberInfo.calory) == 2)
                {
                    this.SetInterData("calory", GetDivide(GetMP("calory", aryMPtoValue), 0, 0));
                }
                else
                {
                    // Otherwise the stored bmr is multiplied by GetActionValue of the member's
                    // calory code. For instance, a bmr of 1500 and a factor of 1.2 give 1800,
                    // which then passes through GetDivide with 0/0.
                    float fBmr = CSng(GetInterData("bmr"));

                    float fCalory = (fBmr * GetActionValue(CInt(typeTempMemberInfo.calory)));

                    // CStr turns the float product back into text so it can go through the same
                    // GetDivide call as the device value would.
                    this.SetInterData("calory", GetDivide(CStr(fCalory), 0, 0));
                }

                // mbf_quantity and lbm_quantity use the 10/1 pair, like most mass values in this
                // method.
                this.SetInterData("mbf_quantity", GetDivide(GetMP("mbf_quantity", aryMPtoValue), 10, 1));
                this.SetInterData("lbm_quantity", GetDivide(GetMP("lbm_quantity", aryMPtoValue), 10, 1));

                this.SetInterData("tbw_quantity", GetDivide(GetMP("tbw_quantity", aryMPtoValue), 10, 1));
                
                // From bmi through bcm these are direct reads with either 10/1 or 0/0. impedance
                // and fat_type use 0/0, and fat_xy is stored unscaled.
                this.SetInterData("bmi", GetDivide(GetMP("bmi", aryMPtoValue), 10, 1));
                this.SetInterData("std_weight", GetDivide(GetMP("std_weight", aryMPtoValue), 10, 1));
                this.SetInterData("fat", GetDivide(GetMP("fat", aryMPtoValue), 10, 1));
                this.SetInterData("impedance", GetDivide(GetMP("impedance", aryMPtoValue), 0, 0));
                this.SetInterData("fat_xy", GetMP("fat_xy", aryMPtoValue));
                this.SetInterData("fat_type", GetDivide(GetMP("fat_type", aryMPtoValue), 0, 0));
                this.SetInterData("protein_quantity", GetDivide(GetMP("protein_quantity", aryMPtoValue), 10, 1));
                this.SetInterData("muscle_quantity", GetDivide(GetMP("muscle_quantity", aryMPtoValue), 10, 1));
                this.SetInterData("mineral_quantity", GetDivide(GetMP("mineral_quantity", aryMPtoValue), 10, 1));
                this.SetInterData("icf", GetDivide(GetMP("icf", aryMPtoValue), 10, 1));
                this.SetInterData("ecf", GetDivide(GetMP("ecf", aryMPtoValue), 10, 1));
                this.SetInterData("bcm", GetDivide(GetMP("bcm", aryMPtoValue), 10, 1));
                
                this.SetInterData("muscle_standard", GetDivide(GetMP("muscle_standard", aryMPtoValue), 10, 1));	// 근육표준량
                this.SetInterData("lbm_top_limit", GetDivide(GetMP("lbm_top_limit", aryMPtoValue), 10, 1));	// 근력표준량
                this.SetInterData("lbm_low_limit", GetDivide(GetMP("lbm_low_limit", aryMPtoValue), 10, 1));	// 근력표준량
                this.SetInterData("reserved", GetMP("reserved", aryMPtoValue)); //  미사용 필드


                // The ten segmental water and muscle values below use the
                // csngGRAPH_SEGMENTAL_ANALYSIS_STD_PERCENT/2 pair, as do most segment and per-part
                // values in this method. Key spellings such as rigth_hand_water must match the
                // protocol dictionary's keys character for character.
                this.SetInterData("rigth_hand_water", GetDivide(GetMP("rigth_hand_water", aryMPtoValue), csngGRAPH_SEGMENTAL_ANALYSIS_STD_PERCENT, 2));
                this.SetInterData("left_hand_water", GetDivide(GetMP("left_hand_water", aryMPtoValue), csngGRAPH_SEGMENTAL_ANALYSIS_STD_PERCENT, 2));
                this.SetInterData("right_foot_water", GetDivide(GetMP("right_foot_water", aryMPtoValue), csngGRAPH_SEGMENTAL_ANALYSIS_STD_PERCENT, 2));
                this.SetInterData("left_foot_water", GetDivide(GetMP("left_foot_water", aryMPtoValue), csngGRAPH_SEGMENTAL_ANALYSIS_STD_PERCENT, 2));
                this.SetInterData("trunk_water", GetDivide(GetMP("trunk_water", aryMPtoValue), csngGRAPH_SEGMENTAL_ANALYSIS_STD_PERCENT, 2));
                this.SetInterData("right_hand_muscle", GetDivide(GetMP("right_hand_muscle", aryMPtoValue), csngGRAPH_SEGMENTAL_ANALYSIS_STD_PERCENT, 2));
                this.SetInterData("left_hand_muscle", GetDivide(GetMP("left_hand_muscle", aryMPtoValue), csngGRAPH_SEGMENTAL_ANALYSIS_STD_PERCENT, 2));
                this.SetInterData("right_foot_muscle", GetDivide(GetMP("right_foot_muscle", aryMPtoValue), csngGRAPH_SEGMENTAL_ANALYSIS_STD_PERCENT, 2));
                this.SetInterData("left_foot_muscle", GetDivide(GetMP("left_foot_muscle", aryMPtoValue), csngGRAPH_SEGMENTAL_ANALYSIS_STD_PERCENT, 2));
                this.SetInterData("trunk_muscle", GetDivide(GetMP("trunk_muscle", aryMPtoValue), csngGRAPH_SEGMENTAL_ANALYSIS_STD_PERCENT, 2));

                // mvf_quantity and msf_quantity use 10/1, and their level and type codes use 0/0.
                this.SetInterData("mvf_quantity", GetDivide(GetMP("mvf_quantity", aryMPtoValue), 10, 1));
                this.SetInterData("mvf_level", GetDivide(GetMP("mvf_level", aryMPtoValue), 0, 0));
                this.SetInterData("mvf_type", GetDivide(GetMP("mvf_type", aryMPtoValue), 0, 0));
                this.SetInterData("msf_quantity", GetDivide(GetMP("msf_quantity", aryMPtoValue), 10, 1));
                // whr_rate uses the segmental pair rather than 10/1.
                this.SetInterData("whr_rate", GetDivide(GetMP("whr_rate", aryMPtoValue), csngGRAPH_SEGMENTAL_ANALYSIS_STD_PERCENT, 2));
                this.SetInterData("whr_level", GetDivide(GetMP("whr_level", aryMPtoValue), 0, 0));
                this.SetInterData("whr_type", GetDivide(GetMP("whr_type", aryMPtoValue), 0, 0));

                this.SetInterData("body_age", GetDivide(GetMP("body_age", aryMPtoValue), 0, 0));

                // These four control values are stored unscaled, so any sign or decimal format
                // stays as GetMP returns it.
                this.SetInterData("weight_control_value", GetMP("weight_control_value", aryMPtoValue));	// 비만도(체질량지수)인 weight_control_value를 초과 또는 미만인 만큼 체중조절 권장량량
                this.SetInterData("mbf_control_value", GetMP("mbf_control_value", aryMPtoValue));		// 비만도(체질량지수)인 mbf_control_value를 초과 또는 미만인 만큼 체중조절 권장량량
                this.SetInterData("lbm_control_value", GetMP("lbm_control_value", aryMPtoValue));		// 비만도(체질량지수)인 lbm_control_value를 초과 또는 미만인 만큼 체중조절 권장량량
                this.SetInterData("muscle_control_value", GetMP("muscle_control_value", aryMPtoValue));	// 비만도(체질량지수)인 muscle_control_value를 초과 또는 미만인 만큼 체중조절 권장량량

                this.SetInterData("mbf_standard_under", GetDivide(GetMP("mbf_standard_under", aryMPtoValue), 10, 1));	// 표준 체지방 -30%
                this.SetInterData("mbf_standard", GetDivide(GetMP("mbf_standard", aryMPtoValue), 10, 1));	// 표준 체지방
                this.SetInterData("mbf_standard_over", GetDivide(GetMP("mbf_standard_over", aryMPtoValue), 10, 1));	// 표준 체지방 +30%
                this.SetInterData("mbf_control_step", GetMP("mbf_control_step", aryMPtoValue));	// 체지방 체조절 단계

                // standard_beauty_weight uses 0/0, while beauty_weight further down uses 10/1.
                this.SetInterData("standard_beauty_weight", GetDivide(GetMP("standard_beauty_weight", aryMPtoValue), 0, 0));	// 표준 미용 체중

                // edema uses the 1000/3 pair, as do vsr, its limits, and the segment ecf and ecw
                // values below.
                this.SetInterData("edema", GetDivide(GetMP("edema", aryMPtoValue), 1000, 3));	// 부종지수
                
                // vfa uses 0/0, unlike edema just above.
                this.SetInterData("vfa", GetDivide(GetMP("vfa", aryMPtoValue), 0, 0));	// 내장지방지수

                // The segment mbf keys mix the mbf and bmf spellings, as in left_hand_bmf. Each
                // must match its protocol key and every reader of the store.
                this.SetInterData("right_hand_mbf", GetDivide(GetMP("right_hand_mbf", aryMPtoValue), csngGRAPH_SEGMENTAL_ANALYSIS_STD_PERCENT, 2));
                this.SetInterData("left_hand_bmf", GetDivide(GetMP("left_hand_bmf", aryMPtoValue), csngGRAPH_SEGMENTAL_ANALYSIS_STD_PERCENT, 2));
                this.SetInterData("right_foot_mbf", GetDivide(GetMP("right_foot_mbf", aryMPtoValue), csngGRAPH_SEGMENTAL_ANALYSIS_STD_PERCENT, 2));
                this.SetInterData("left_foot_mbf", GetDivide(GetMP("left_foot_mbf", aryMPtoValue), csngGRAPH_SEGMENTAL_ANALYSIS_STD_PERCENT, 2));
                this.SetInterData("trunk_mbf", GetDivide(GetMP("trunk_mbf", aryMPtoValue), csngGRAPH_SEGMENTAL_ANALYSIS_STD_PERCENT, 2));
                // The judge entries are stored unscaled.
                this.SetInterData("right_hand_mbf_judge", GetMP("right_hand_mbf_judge", aryMPtoValue));
                this.SetInterData("left_hand_bmf_judge", GetMP("left_hand_bmf_judge", aryMPtoValue));
                this.SetInterData("right_foot_mbf_judge", GetMP("right_foot_mbf_judge", aryMPtoValue));
                this.SetInterData("left_foot_mbf_judge", GetMP("left_foot_mbf_judge", aryMPtoValue));
                this.SetInterData("trunk_mbf_judge", GetMP("trunk_mbf_judge", aryMPtoValue));

                // Grade entries are stored unscaled.
                this.SetInterData("muscle_grade_i", GetMP("muscle_grade_i", aryMPtoValue));
                this.SetInterData("muscle_grade_ii", GetMP("muscle_grade_ii", aryMPtoValue));
                this.SetInterData("mbf_grade_i", GetMP("mbf_grade_i", aryMPtoValue));
                this.SetInterData("mbf_grade_ii", GetMP("mbf_grade_ii", aryMPtoValue));

                this.SetInterData("protein_grade", GetMP("protein_grade", aryMPtoValue));
                this.SetInterData("mineral_grade", GetMP("mineral_grade", aryMPtoValue));
                this.SetInterData("lbm_grade", GetMP("lbm_grade", aryMPtoValue));

                // The limit groups below use 10/1. protein and mineral carry only top and low
                // limits; weight, bmi, pbf, muscle, tbw and mbf each carry min, low, top and max.
                this.SetInterData("protein_top_limit", GetDivide(GetMP("protein_top_limit", aryMPtoValue), 10, 1));
                this.SetInterData("protein_low_limit", GetDivide(GetMP("protein_low_limit", aryMPtoValue), 10, 1));
                this.SetInterData("mineral_top_limit", GetDivide(GetMP("mineral_top_limit", aryMPtoValue), 10, 1));
                this.SetInterData("mineral_low_limit", GetDivide(GetMP("mineral_low_limit", aryMPtoValue), 10, 1));
                
                this.SetInterData("weight_min_limit", GetDivide(GetMP("weight_min_limit", aryMPtoValue), 10, 1));
                this.SetInterData("weight_low_limit", GetDivide(GetMP("weight_low_limit", aryMPtoValue), 10, 1));
                this.SetInterData("weight_top_limit", GetDivide(GetMP("weight_top_limit", aryMPtoValue), 10, 1));
                this.SetInterData("weight_max_limit", GetDivide(GetMP("weight_max_limit", aryMPtoValue), 10, 1));

                this.SetInterData("bmi_min_limit", GetDivide(GetMP("bmi_min_limit", aryMPtoValue), 10, 1));
                this.SetInterData("bmi_low_limit", GetDivide(GetMP("bmi_low_limit", aryMPtoValue), 10, 1));
                this.SetInterData("bmi_top_limit", GetDivide(GetMP("bmi_top_limit", aryMPtoValue), 10, 1));
                this.SetInterData("bmi_max_limit", GetDivide(GetMP("bmi_max_limit", aryMPtoValue), 10, 1));

                this.SetInterData("pbf_min_limit", GetDivide(GetMP("pbf_min_limit", aryMPtoValue), 10, 1));
                this.SetInterData("pbf_low_limit", GetDivide(GetMP("pbf_low_limit", aryMPtoValue), 10, 1));
                this.SetInterData("pbf_top_limit", GetDivide(GetMP("pbf_top_limit", aryMPtoValue), 10, 1));
                this.SetInterData("pbf_max_limit", GetDivide(GetMP("pbf_max_limit", aryMPtoValue), 10, 1));

                this.SetInterData("muscle_min_limit", GetDivide(GetMP("muscle_min_limit", aryMPtoValue), 10, 1));
                this.SetInterData("muscle_low_limit", GetDivide(GetMP("muscle_low_limit", aryMPtoValue), 10, 1));
                this.SetInterData("muscle_top_limit", GetDivide(GetMP("muscle_top_limit", aryMPtoValue), 10, 1));
                this.SetInterData("muscle_max_limit", GetDivide(GetMP("muscle_max_limit", aryMPtoValue), 10, 1));

                this.SetInterData("tbw_min_limit", GetDivide(GetMP("tbw_min_limit", aryMPtoValue), 10, 1));
                this.SetInterData("tbw_low_limit", GetDivide(GetMP("tbw_low_limit", aryMPtoValue), 10, 1));
                this.SetInterData("tbw_top_limit", GetDivide(GetMP("tbw_top_limit", aryMPtoValue), 10, 1));
                this.SetInterData("tbw_max_limit", GetDivide(GetMP("tbw_max_limit", aryMPtoValue), 10, 1));

                this.SetInterData("mbf_min_limit", GetDivide(GetMP("mbf_min_limit", aryMPtoValue), 10, 1));
                this.SetInterData("mbf_low_limit", GetDivide(GetMP("mbf_low_limit", aryMPtoValue), 10, 1));
                this.SetInterData("mbf_top_limit", GetDivide(GetMP("mbf_top_limit", aryMPtoValue), 10, 1));
                this.SetInterData("mbf_max_limit", GetDivide(GetMP("mbf_max_limit", aryMPtoValue), 10, 1));

                // vsr and its four limits use 1000/3. The limit keys are written with upper-case
                // VSR, both when read and when stored.
                this.SetInterData("vsr", GetDivide(GetMP("vsr", aryMPtoValue), 1000, 3));

                this.SetInterData("VSR_min_limit", GetDivide(GetMP("VSR_min_limit", aryMPtoValue), 1000, 3));
                this.SetInterData("VSR_low_limit", GetDivide(GetMP("VSR_low_limit", aryMPtoValue), 1000, 3));
                this.SetInterData("VSR_top_limit", GetDivide(GetMP("VSR_top_limit", aryMPtoValue), 1000, 3));
                this.SetInterData("VSR_max_limit", GetDivide(GetMP("VSR_max_limit", aryMPtoValue), 1000, 3));

                this.SetInterData("beauty_weight", GetDivide(GetMP("beauty_weight", aryMPtoValue), 10, 1));
                // print_option_ctrl is stored unscaled.
                this.SetInterData("print_option_ctrl", GetMP("print_option_ctrl", aryMPtoValue));

                ////////////////////////////////////////////////////////////

                this.SetInterData("right_impedance_1k", GetDivide(GetMP("right_impedance_1k", aryMPtoValue), 0, 0));
                // Impedance per side and frequency uses 0/0, as do the reactance entries and the
                // _year groups that follow.
                this.SetInterData("right_impedance_5k", GetDivide(GetMP("right_impedance_5k", aryMPtoValue), 0, 0));
                this.SetInterData("right_impedance_50k", GetDivide(GetMP("right_impedance_50k", aryMPtoValue), 0, 0));
                this.SetInterData("right_impedance_250k", GetDivide(GetMP("right_impedance_250k", aryMPtoValue), 0, 0));
                this.SetInterData("right_impedance_550k", GetDivide(GetMP("right_impedance_550k", aryMPtoValue), 0, 0));
                this.SetInterData("right_impedance_1m", GetDivide(GetMP("right_impedance_1m", aryMPtoValue), 0, 0));
                this.SetInterData("left_impedance_1k", GetDivide(GetMP("left_impedance_1k", aryMPtoValue), 0, 0));
                this.SetInterData("left_impedance_5k", GetDivide(GetMP("left_impedance_5k", aryMPtoValue), 0, 0));
                this.SetInterData("left_impedance_50k", GetDivide(GetMP("left_impedance_50k", aryMPtoValue), 0, 0));
                this.SetInterData("left_impedance_250k", GetDivide(GetMP("left_impedance_250k", aryMPtoValue), 0, 0));
                this.SetInterData("left_impedance_550k", GetDivide(GetMP("left_impedance_550k", aryMPtoValue), 0, 0));
                this.SetInterData("left_impedance_1m", GetDivide(GetMP("left_impedance_1m", aryMPtoValue), 0, 0));
                this.SetInterData("right_impedance_hand", GetDivide(GetMP("right_impedance_hand", aryMPtoValue), 0, 0));
                this.SetInterData("left_impedance_hand", GetDivide(GetMP("left_impedance_hand", aryMPtoValue), 0, 0));
                this.SetInterData("right_impedance_foot", GetDivide(GetMP("right_impedance_foot", aryMPtoValue), 0, 0));
                this.SetInterData("left_impedance_foot", GetDivide(GetMP("left_impedance_foot", aryMPtoValue), 0, 0));
                this.SetInterData("trunk_impedance", GetDivide(GetMP("trunk_impedance", aryMPtoValue), 0, 0));
                // The pbf, vfa and bmr _year entries for 05, 10, 15 and 20 all use 0/0.
                this.SetInterData("pbf_05_year", GetDivide(GetMP("pbf_05_year", aryMPtoValue), 0, 0));
                this.SetInterData("pbf_10_year", GetDivide(GetMP("pbf_10_year", aryMPtoValue), 0, 0));
                this.SetInterData("pbf_15_year", GetDivide(GetMP("pbf_15_year", aryMPtoValue), 0, 0));
                this.SetInterData("pbf_20_year", GetDivide(GetMP("pbf_20_year", aryMPtoValue), 0, 0));
                this.SetInterData("vfa_05_year", GetDivide(GetMP("vfa_05_year", aryMPtoValue), 0, 0));
                this.SetInterData("vfa_10_year", GetDivide(GetMP("vfa_10_year", aryMPtoValue), 0, 0));
                this.SetInterData("vfa_15_year", GetDivide(GetMP("vfa_15_year", aryMPtoValue), 0, 0));
                this.SetInterData("vfa_20_year", GetDivide(GetMP("vfa_20_year", aryMPtoValue), 0, 0));
                this.SetInterData("bmr_05_year", GetDivide(GetMP("bmr_05_year", aryMPtoValue), 0, 0));
                this.SetInterData("bmr_10_year", GetDivide(GetMP("bmr_10_year", aryMPtoValue), 0, 0));
                this.SetInterData("bmr_15_year", GetDivide(GetMP("bmr_15_year", aryMPtoValue), 0, 0));
                this.SetInterData("bmr_20_year", GetDivide(GetMP("bmr_20_year", aryMPtoValue), 0, 0));
                // Reactance entries mirror the impedance keys above, side by side and frequency by
                // frequency.
                this.SetInterData("right_reactance_1k", GetDivide(GetMP("right_reactance_1k", aryMPtoValue), 0, 0));
                this.SetInterData("right_reactance_5k", GetDivide(GetMP("right_reactance_5k", aryMPtoValue), 0, 0));
                this.SetInterData("right_reactance_50k", GetDivide(GetMP("right_reactance_50k", aryMPtoValue), 0, 0));
                this.SetInterData("right_reactance_250k", GetDivide(GetMP("right_reactance_250k", aryMPtoValue), 0, 0));
                this.SetInterData("right_reactance_550k", GetDivide(GetMP("right_reactance_550k", aryMPtoValue), 0, 0));
                this.SetInterData("right_reactance_1m", GetDivide(GetMP("right_reactance_1m", aryMPtoValue), 0, 0));
                this.SetInterData("left_reactance_1k", GetDivide(GetMP("left_reactance_1k", aryMPtoValue), 0, 0));
                this.SetInterData("left_reactance_5k", GetDivide(GetMP("left_reactance_5k", aryMPtoValue), 0, 0));
                this.SetInterData("left_reactance_50k", GetDivide(GetMP("left_reactance_50k", aryMPtoValue), 0, 0));
                this.SetInterData("left_reactance_250k", GetDivide(GetMP("left_reactance_250k", aryMPtoValue), 0, 0));
                this.SetInterData("left_reactance_550k", GetDivide(GetMP("left_reactance_550k", aryMPtoValue), 0, 0));
                this.SetInterData("left_reactance_1m", GetDivide(GetMP("left_reactance_1m", aryMPtoValue), 0, 0));
                // The segment edema ecf and ecw entries use 1000/3. The trunk keys leave out the
                // word edema.
                this.SetInterData("right_hand_edema_ecf", GetDivide(GetMP("right_hand_edema_ecf", aryMPtoValue), 1000, 3));
                this.SetInterData("left_hand_edema_ecf", GetDivide(GetMP("left_hand_edema_ecf", aryMPtoValue), 1000, 3));
                this.SetInterData("right_foot_edema_ecf", GetDivide(GetMP("right_foot_edema_ecf", aryMPtoValue), 1000, 3));
                this.SetInterData("left_foot_edema_ecf", GetDivide(GetMP("left_foot_edema_ecf", aryMPtoValue), 1000, 3));
                this.SetInterData("trunk_ecf", GetDivide(GetMP("trunk_ecf", aryMPtoValue), 1000, 3));
                this.SetInterData("right_hand_edema_ecw", GetDivide(GetMP("right_hand_edema_ecw", aryMPtoValue), 1000, 3));
                this.SetInterData("left_hand_edema_ecw", GetDivide(GetMP("left_hand_edema_ecw", aryMPtoValue), 1000, 3));
                this.SetInterData("right_foot_edema_ecw", GetDivide(GetMP("right_foot_edema_ecw", aryMPtoValue), 1000, 3));
                this.SetInterData("left_foot_edema_ecw", GetDivide(GetMP("left_foot_edema_ecw", aryMPtoValue), 1000, 3));
                this.SetInterData("trunk_ecw", GetDivide(GetMP("trunk_ecw", aryMPtoValue), 1000, 3));

                // bujong_judge is stored unscaled, and its four bounds use 1000/3.
                this.SetInterData("bujong_judge", GetMP("bujong_judge", aryMPtoValue));	// 판정값
                this.SetInterData("bujong_judge_top", GetDivide(GetMP("bujong_judge_top", aryMPtoValue), 1000, 3));
                this.SetInterData("bujong_judge_low", GetDivide(GetMP("bujong_judge_low", aryMPtoValue), 1000, 3));
                this.SetInterData("bujong_judge_opt_top", GetDivide(GetMP("bujong_judge_opt_top", aryMPtoValue), 1000, 3));
                this.SetInterData("bujong_judge_opt_low", GetDivide(GetMP("bujong_judge_opt_low", aryMPtoValue), 1000, 3));
                
                // The bcm water entries use 10/1.
                this.SetInterData("bcm_in_water", GetDivide(GetMP("bcm_in_water", aryMPtoValue), 10, 1));
				this.SetInterData("bcm_out_water", GetDivide(GetMP("bcm_out_water", aryMPtoValue), 10, 1));

				// bone_slim is scaled here. Its min and max are set further down, either from the
				// device or derived from bone_slim_low and bone_slim_top.
				this.SetInterData("bone_slim", GetDivide(GetMP("bone_slim", aryMPtoValue), 10, 1));

                // The ecw and icw bounds use 10/1.
                this.SetInterData("ecw_top", GetDivide(GetMP("ecw_top", aryMPtoValue), 10, 1));
                this.SetInterData("ecw_low", GetDivide(GetMP("ecw_low", aryMPtoValue), 10, 1));
                this.SetInterData("icw_top", GetDivide(GetMP("icw_top", aryMPtoValue), 10, 1));
                this.SetInterData("icw_low", GetDivide(GetMP("icw_low", aryMPtoValue), 10, 1));

                // child_print uses 0/0.
                this.SetInterData("child_print", GetDivide(GetMP("child_print", aryMPtoValue), 0, 0));

				// The blood_type field is a single letter, matched case-sensitively and mapped to
				// a code: A gives 1, L gives 2, R gives 3, a gives 11, l gives 12 and r gives 13.
				// Any other value leaves the code empty.
				string hBloodType = string.Empty;
                // GetMP is called again for each comparison, so one field can be looked up as many
                // as six times.
                if (GetMP("blood_type", aryMPtoValue).Equals("A"))			{ hBloodType = "1"; }
                else if (GetMP("blood_type", aryMPtoValue).Equals("L"))	{ hBloodType = "2"; }
                else if (GetMP("blood_type", aryMPtoValue).Equals("R"))	{ hBloodType = "3"; }
                else if (GetMP("blood_type", aryMPtoValue).Equals("a"))	{ hBloodType = "11"; }
                else if (GetMP("blood_type", aryMPtoValue).Equals("l"))	{ hBloodType = "12"; }
                else if (GetMP("blood_type", aryMPtoValue).Equals("r"))	{ hBloodType = "13"; }
                // The swap below tests this mapped code, not the letter.
                this.SetInterData("blood_type", hBloodType);
                
                // In the main group, sys through prp use 0/0, and the entries from tpks on are
                // stored unscaled.
                this.SetInterData("sys", GetDivide(GetMP("sys", aryMPtoValue), 0, 0));
                this.SetInterData("mean", GetDivide(GetMP("mean", aryMPtoValue), 0, 0));
                this.SetInterData("dias", GetDivide(GetMP("dias", aryMPtoValue), 0, 0));
                this.SetInterData("pulse", GetDivide(GetMP("pulse", aryMPtoValue), 0, 0));
                this.SetInterData("prp", GetDivide(GetMP("prp", aryMPtoValue), 0, 0));
                // tpks through ksg_data are stored unscaled, including the pulswavedata and
                // ksg_data entries.
                this.SetInterData("tpks", GetMP("tpks", aryMPtoValue));
                this.SetInterData("tpr", GetMP("tpr", aryMPtoValue));
                this.SetInterData("sv", GetMP("sv", aryMPtoValue));
                this.SetInterData("co", GetMP("co", aryMPtoValue));
                this.SetInterData("ci", GetMP("ci", aryMPtoValue));
                this.SetInterData("bsa", GetMP("bsa", aryMPtoValue));
                this.SetInterData("etime", GetMP("etime", aryMPtoValue));
                this.SetInterData("ptime", GetMP("ptime", aryMPtoValue));
                this.SetInterData("svi", GetMP("svi", aryMPtoValue));
                this.SetInterData("pulswavedata", GetMP("pulswavedata", aryMPtoValue));
                this.SetInterData("pulswavenum", GetMP("pulswavenum", aryMPtoValue));
                this.SetInterData("ksg_pattern_type", GetMP("ksg_pattern_type", aryMPtoValue));
                this.SetInterData("ksg_data", GetMP("ksg_data", aryMPtoValue));

                // The _se group mirrors the main group key for key, with the same scaling.
                this.SetInterData("sys_se", GetDivide(GetMP("sys_se", aryMPtoValue), 0, 0));
                this.SetInterData("mean_se", GetDivide(GetMP("mean_se", aryMPtoValue), 0, 0));
                this.SetInterData("dias_se", GetDivide(GetMP("dias_se", aryMPtoValue), 0, 0));
                this.SetInterData("pulse_se", GetDivide(GetMP("pulse_se", aryMPtoValue), 0, 0));
                this.SetInterData("prp_se", GetDivide(GetMP("prp_se", aryMPtoValue), 0, 0));
                this.SetInterData("tpks_se", GetMP("tpks_se", aryMPtoValue));
                this.SetInterData("tpr_se", GetMP("tpr_se", aryMPtoValue));
                this.SetInterData("sv_se", GetMP("sv_se", aryMPtoValue));
                this.SetInterData("co_se", GetMP("co_se", aryMPtoValue));
                this.SetInterData("ci_se", GetMP("ci_se", aryMPtoValue));
                this.SetInterData("bsa_se", GetMP("bsa_se", aryMPtoValue));
                this.SetInterData("etime_se", GetMP("etime_se", aryMPtoValue));
                this.SetInterData("ptime_se", GetMP("ptime_se", aryMPtoValue));
                this.SetInterData("svi_se", GetMP("svi_se", aryMPtoValue));
                this.SetInterData("pulswavedata_se", GetMP("pulswavedata_se", aryMPtoValue));
                this.SetInterData("pulswavenum_se", GetMP("pulswavenum_se", aryMPtoValue));
                this.SetInterData("ksg_pattern_type_se", GetMP("ksg_pattern_type_se", aryMPtoValue));
                this.SetInterData("ksg_data_se", GetMP("ksg_data_se", aryMPtoValue));

                // When the code is "3" (the letter R), each _se value moves into its main key and
                // the _se key is emptied. Both groups must already be stored, so this block has to
                // stay after them. Lower-case r maps to 13 and does not trigger the swap.
                if (GetInterData("blood_type").Equals("3") == true)
                {
                    // Each value is copied before its _se key is emptied. Swapping the two lines
                    // of a pair would copy an empty value.
                    this.SetInterData("sys", GetInterData("sys_se"));
                    this.SetInterData("sys_se", string.Empty);
                    this.SetInterData("mean", GetInterData("mean_se"));
                    this.SetInterData("mean_se", string.Empty);
                    this.SetInterData("dias", GetInterData("dias_se"));
                    this.SetInterData("dias_se", string.Empty);
                    this.SetInterData("pulse", GetInterData("pulse_se"));
                    this.SetInterData("pulse_se", string.Empty);
                    this.SetInterData("prp", GetInterData("prp_se"));
                    this.SetInterData("prp_se", string.Empty);
                    this.SetInterData("tpks", GetInterData("tpks_se"));
                    this.SetInterData("tpks_se", string.Empty);
                    this.SetInterData("tpr", GetInterData("tpr_se"));
                    this.SetInterData("tpr_se", string.Empty);
                    this.SetInterData("sv", GetInterData("sv_se"));
                    this.SetInterData("sv_se", string.Empty);
                    this.SetInterData("co", GetInterData("co_se"));
                    this.SetInterData("co_se", string.Empty);
                    this.SetInterData("ci", GetInterData("ci_se"));
                    this.SetInterData("ci_se", string.Empty);
                    this.SetInterData("bsa", GetInterData("bsa_se"));
                    this.SetInterData("bsa_se", string.Empty);
                    this.SetInterData("etime", GetInterData("etime_se"));
                    this.SetInterData("etime_se", string.Empty);
                    this.SetInterData("ptime", GetInterData("ptime_se"));
                    this.SetInterData("ptime_se", string.Empty);
                    this.SetInterData("svi", GetInterData("svi_se"));
                    this.SetInterData("svi_se", string.Empty);
                    this.SetInterData("pulswavedata", GetInterData("pulswavedata_se"));
                    this.SetInterData("pulswavedata_se", string.Empty);
                    this.SetInterData("pulswavenum", GetInterData("pulswavenum_se"));
                    this.SetInterData("pulswavenum_se", string.Empty);
                    this.SetInterData("ksg_pattern_type", GetInterData("ksg_pattern_type_se"));
                    this.SetInterData("ksg_pattern_type_se", string.Empty);
                    this.SetInterData("ksg_data", GetInterData("ksg_data_se"));
                    this.SetInterData("ksg_data_se", string.Empty);
                }

                // The kiko positions are read from differently named protocol keys (kiko_height_x,
                // kiko_height_y, kiko_weight_x, kiko_weight_y) and stored under the
                // _xposition_for_kiko and _yposition_for_kiko names. Height and weight here use
                // 0/0.
                this.SetInterData("height_for_kiko", GetDivide(GetMP("height_for_kiko", aryMPtoValue), 0, 0));
                this.SetInterData("height_xposition_for_kiko", GetDivide(GetMP("kiko_height_x", aryMPtoValue), 0, 0));
                this.SetInterData("height_yposition_for_kiko", GetDivide(GetMP("kiko_height_y", aryMPtoValue), 0, 0));
                this.SetInterData("weight_for_kiko", GetDivide(GetMP("weight_for_kiko", aryMPtoValue), 0, 0));
                this.SetInterData("weight_xposition_for_kiko", GetDivide(GetMP("kiko_weight_x", aryMPtoValue), 0, 0));
                this.SetInterData("weight_yposition_for_kiko", GetDivide(GetMP("kiko_weight_y", aryMPtoValue), 0, 0));
                this.SetInterData("Draw_Edema", GetMP("Draw_Edema", aryMPtoValue));
                this.SetInterData("Kiko_fatXY_ext", GetMP("Kiko_fatXY_ext", aryMPtoValue));
                // waist_measurement uses 10/1, while the guide and week calory values use 0/0.
                this.SetInterData("waist_measurement", GetDivide(GetMP("waist_measurement", aryMPtoValue), 10, 1));
                this.SetInterData("control_guide_for_me", GetDivide(GetMP("control_guide_for_me", aryMPtoValue), 0, 0));
                this.SetInterData("week_time_for_calory", GetDivide(GetMP("week_time_for_calory", aryMPtoValue), 0, 0));

                // Segment lbm values and their hand, foot and trunk ranges use the segmental pair.
                // The overall lbm_min_limit and lbm_max_limit below go back to 10/1.
                this.SetInterData("right_hand_lbm", GetDivide(GetMP("right_hand_lbm", aryMPtoValue), csngGRAPH_SEGMENTAL_ANALYSIS_STD_PERCENT, 2));
                this.SetInterData("left_hand_lbm", GetDivide(GetMP("left_hand_lbm", aryMPtoValue), csngGRAPH_SEGMENTAL_ANALYSIS_STD_PERCENT, 2));
                this.SetInterData("right_foot_lbm", GetDivide(GetMP("right_foot_lbm", aryMPtoValue), csngGRAPH_SEGMENTAL_ANALYSIS_STD_PERCENT, 2));
                this.SetInterData("left_foot_lbm", GetDivide(GetMP("left_foot_lbm", aryMPtoValue), csngGRAPH_SEGMENTAL_ANALYSIS_STD_PERCENT, 2));
                this.SetInterData("trunk_lbm", GetDivide(GetMP("trunk_lbm", aryMPtoValue), csngGRAPH_SEGMENTAL_ANALYSIS_STD_PERCENT, 2));

                this.SetInterData("lbm_hand_min", GetDivide(GetMP("lbm_hand_min", aryMPtoValue), csngGRAPH_SEGMENTAL_ANALYSIS_STD_PERCENT, 2));
                this.SetInterData("lbm_hand_low", GetDivide(GetMP("lbm_hand_low", aryMPtoValue), csngGRAPH_SEGMENTAL_ANALYSIS_STD_PERCENT, 2));
                this.SetInterData("lbm_hand_top", GetDivide(GetMP("lbm_hand_top", aryMPtoValue), csngGRAPH_SEGMENTAL_ANALYSIS_STD_PERCENT, 2));
                this.SetInterData("lbm_hand_max", GetDivide(GetMP("lbm_hand_max", aryMPtoValue), csngGRAPH_SEGMENTAL_ANALYSIS_STD_PERCENT, 2));
                this.SetInterData("lbm_foot_min", GetDivide(GetMP("lbm_foot_min", aryMPtoValue), csngGRAPH_SEGMENTAL_ANALYSIS_STD_PERCENT, 2));
                this.SetInterData("lbm_foot_low", GetDivide(GetMP("lbm_foot_low", aryMPtoValue), csngGRAPH_SEGMENTAL_ANALYSIS_STD_PERCENT, 2));
                this.SetInterData("lbm_foot_top", GetDivide(GetMP("lbm_foot_top", aryMPtoValue), csngGRAPH_SEGMENTAL_ANALYSIS_STD_PERCENT, 2));
                this.SetInterData("lbm_foot_max", GetDivide(GetMP("lbm_foot_max", aryMPtoValue), csngGRAPH_SEGMENTAL_ANALYSIS_STD_PERCENT, 2));
                this.SetInterData("lbm_trunk_min", GetDivide(GetMP("lbm_trunk_min", aryMPtoValue), csngGRAPH_SEGMENTAL_ANALYSIS_STD_PERCENT, 2));
                this.SetInterData("lbm_trunk_low", GetDivide(GetMP("lbm_trunk_low", aryMPtoValue), csngGRAPH_SEGMENTAL_ANALYSIS_STD_PERCENT, 2));
                this.SetInterData("lbm_trunk_top", GetDivide(GetMP("lbm_trunk_top", aryMPtoValue), csngGRAPH_SEGMENTAL_ANALYSIS_STD_PERCENT, 2));
                this.SetInterData("lbm_trunk_max", GetDivide(GetMP("lbm_trunk_max", aryMPtoValue), csngGRAPH_SEGMENTAL_ANALYSIS_STD_PERCENT, 2));
                this.SetInterData("lbm_min_limit", GetDivide(GetMP("lbm_min_limit", aryMPtoValue), 10, 1));
                this.SetInterData("lbm_max_limit", GetDivide(GetMP("lbm_max_limit", aryMPtoValue), 10, 1));

                // goal_target_pbf is a whole number with 0/0, and the predicted weight and fat
                // mass use 10/1.
                this.SetInterData("goal_target_pbf", GetDivide(GetMP("goal_target_pbf", aryMPtoValue), 0, 0));
                this.SetInterData("goal_predicted_weight", GetDivide(GetMP("goal_predicted_weight", aryMPtoValue), 10, 1));
                this.SetInterData("goal_predicted_fat_mass", GetDivide(GetMP("goal_predicted_fat_mass", aryMPtoValue), 10, 1));
                
                // Default and Cylarix keep the device sign, Galbetro negates it, and any other
                // company type falls back to the raw value read here.
                float goal_control = CSng(GetMP("goal_control", aryMPtoValue));

                // For Evderel and Cylarix the field is read again, unchanged. Galbetro multiplies
                // it by -1, so a field of 35 becomes -35.
                if (m_enmCompanyType == enum_Company_Type.Evderel
                    || m_enmCompanyType == enum_Company_Type.Cylarix)
                {
                    goal_control = CSng(GetMP("goal_control", aryMPtoValue));
                }
                else if (m_enmCompanyType == enum_Company_Type.Galbetro)
                {
                    goal_control = CSng(GetMP("goal_control", aryMPtoValue)) * -1;
                }
                
                // CStr turns the float back into text for GetDivide with 10/1 and a fourth
                // argument of true, which no other call in this method passes.
                this.SetInterData("goal_control", GetDivide(CStr(goal_control), 10, 1, true));

                this.SetInterData("wrestler_target_pbf", GetDivide(GetMP("wrestler_target_pbf", aryMPtoValue), 0, 0));	// 체급조절 목표 %pbf:정수로변환차트추가
                this.SetInterData("wrestler_min_weight", GetDivide(GetMP("wrestler_min_weight", aryMPtoValue), 10, 1));		// 체급조절 최소 체중
                this.SetInterData("wrestler_fat_mass", GetDivide(GetMP("wrestler_fat_mass", aryMPtoValue), 10, 1));			// 체급조절 체조절


                // IsKgLb falls back to the gnu_SYS_UnitMode setting when the field is empty.
                // Otherwise only its first character is kept, so "1xyz" is stored as "1". The
                // earlier unit check compared CInt of the whole field, not this first character.
                if (GetMP("IsKgLb", aryMPtoValue).Equals(string.Empty))
                {
                    this.SetInterData("IsKgLb", CStr(gnu_SYS_UnitMode));
                }
                else
                {
                    this.SetInterData("IsKgLb", GetMP("IsKgLb", aryMPtoValue).Substring(0, 1));
                }

                // The icf and ecf quantities and the bone_slim bounds use 10/1, and muscle_grade
                // uses 0/0.
                this.SetInterData("icf_quantity", GetDivide(GetMP("icf_quantity", aryMPtoValue), 10, 1));
                this.SetInterData("ecf_quantity", GetDivide(GetMP("ecf_quantity", aryMPtoValue), 10, 1));
                this.SetInterData("muscle_grade", GetDivide(GetMP("muscle_grade", aryMPtoValue), 0, 0));
                this.SetInterData("bone_slim_top", GetDivide(GetMP("bone_slim_top", aryMPtoValue), 10, 1));
                this.SetInterData("bone_slim_low", GetDivide(GetMP("bone_slim_low", aryMPtoValue), 10, 1));
                // Per-segment impedance at six frequencies, all with 0/0. For BC360 and XC356 some
                // of these are blanked again just below, so these writes must come first.
                this.SetInterData("right_hand_impedance_1k", GetDivide(GetMP("right_hand_impedance_1k", aryMPtoValue), 0, 0));
                this.SetInterData("right_hand_impedance_5k", GetDivide(GetMP("right_hand_impedance_5k", aryMPtoValue), 0, 0));
                this.SetInterData("right_hand_impedance_50k", GetDivide(GetMP("right_hand_impedance_50k", aryMPtoValue), 0, 0));
                this.SetInterData("right_hand_impedance_250k", GetDivide(GetMP("right_hand_impedance_250k", aryMPtoValue), 0, 0));
                this.SetInterData("right_hand_impedance_550k", GetDivide(GetMP("right_hand_impedance_550k", aryMPtoValue), 0, 0));
                this.SetInterData("right_hand_impedance_1m", GetDivide(GetMP("right_hand_impedance_1m", aryMPtoValue), 0, 0));
                this.SetInterData("left_hand_impedance_1k", GetDivide(GetMP("left_hand_impedance_1k", aryMPtoValue), 0, 0));
                this.SetInterData("left_hand_impedance_5k", GetDivide(GetMP("left_hand_impedance_5k", aryMPtoValue), 0, 0));
                this.SetInterData("left_hand_impedance_50k", GetDivide(GetMP("left_hand_impedance_50k", aryMPtoValue), 0, 0));
                this.SetInterData("left_hand_impedance_250k", GetDivide(GetMP("left_hand_impedance_250k", aryMPtoValue), 0, 0));
                this.SetInterData("left_hand_impedance_550k", GetDivide(GetMP("left_hand_impedance_550k", aryMPtoValue), 0, 0));
                this.SetInterData("left_hand_impedance_1m", GetDivide(GetMP("left_hand_impedance_1m", aryMPtoValue), 0, 0));
                this.SetInterData("trunk_impedance_1k", GetDivide(GetMP("trunk_impedance_1k", aryMPtoValue), 0, 0));
                this.SetInterData("trunk_impedance_5k", GetDivide(GetMP("trunk_impedance_5k", aryMPtoValue), 0, 0));
                this.SetInterData("trunk_impedance_50k", GetDivide(GetMP("trunk_impedance_50k", aryMPtoValue), 0, 0));
                this.SetInterData("trunk_impedance_250k", GetDivide(GetMP("trunk_impedance_250k", aryMPtoValue), 0, 0));
                this.SetInterData("trunk_impedance_550k", GetDivide(GetMP("trunk_impedance_550k", aryMPtoValue), 0, 0));
                this.SetInterData("trunk_impedance_1m", GetDivide(GetMP("trunk_impedance_1m", aryMPtoValue), 0, 0));
                this.SetInterData("right_foot_impedance_1k", GetDivide(GetMP("right_foot_impedance_1k", aryMPtoValue), 0, 0));
                this.SetInterData("right_foot_impedance_5k", GetDivide(GetMP("right_foot_impedance_5k", aryMPtoValue), 0, 0));
                this.SetInterData("right_foot_impedance_50k", GetDivide(GetMP("right_foot_impedance_50k", aryMPtoValue), 0, 0));
                this.SetInterData("right_foot_impedance_250k", GetDivide(GetMP("right_foot_impedance_250k", aryMPtoValue), 0, 0));
                this.SetInterData("right_foot_impedance_550k", GetDivide(GetMP("right_foot_impedance_550k", aryMPtoValue), 0, 0));
                this.SetInterData("right_foot_impedance_1m", GetDivide(GetMP("right_foot_impedance_1m", aryMPtoValue), 0, 0));
                this.SetInterData("left_foot_impedance_1k", GetDivide(GetMP("left_foot_impedance_1k", aryMPtoValue), 0, 0));
                this.SetInterData("left_foot_impedance_5k", GetDivide(GetMP("left_foot_impedance_5k", aryMPtoValue), 0, 0));
                this.SetInterData("left_foot_impedance_50k", GetDivide(GetMP("left_foot_impedance_50k", aryMPtoValue), 0, 0));
                this.SetInterData("left_foot_impedance_250k", GetDivide(GetMP("left_foot_impedance_250k", aryMPtoValue), 0, 0));
                this.SetInterData("left_foot_impedance_550k", GetDivide(GetMP("left_foot_impedance_550k", aryMPtoValue), 0, 0));
                this.SetInterData("left_foot_impedance_1m", GetDivide(GetMP("left_foot_impedance_1m", aryMPtoValue), 0, 0));

                // For BC360, the 1k, 550k and 1m impedance of all five segments are set to empty,
                // fifteen entries in all. The 5k, 50k and 250k entries keep their values.
                if (GetInterData("machine_name").Equals(CSU_HEADER_BC360) == true)
                {
                    this.SetInterData("right_hand_impedance_1k", string.Empty);
                    this.SetInterData("left_hand_impedance_1k", string.Empty);
                    this.SetInterData("trunk_impedance_1k", string.Empty);
                    this.SetInterData("right_foot_impedance_1k", string.Empty);
                    this.SetInterData("left_foot_impedance_1k", string.Empty);
                    this.SetInterData("right_hand_impedance_550k", string.Empty);
                    this.SetInterData("left_hand_impedance_550k", string.Empty);
                    this.SetInterData("trunk_impedance_550k", string.Empty);
                    this.SetInterData("right_foot_impedance_550k", string.Empty);
                    this.SetInterData("left_foot_impedance_550k", string.Empty);
                    this.SetInterData("right_hand_impedance_1m", string.Empty);
                    this.SetInterData("left_hand_impedance_1m", string.Empty);
                    this.SetInterData("trunk_impedance_1m", string.Empty);
                    this.SetInterData("right_foot_impedance_1m", string.Empty);
                    this.SetInterData("left_foot_impedance_1m", string.Empty);
                }


                // XC356 clears the same fifteen entries as BC360.
                if (GetInterData("machine_name").Equals(CSU_HEADER_XC356) == true)
                {
                    this.SetInterData("right_hand_impedance_1k", string.Empty);
                    this.SetInterData("left_hand_impedance_1k", string.Empty);
                    this.SetInterData("trunk_impedance_1k", string.Empty);
                    this.SetInterData("right_foot_impedance_1k", string.Empty);
                    this.SetInterData("left_foot_impedance_1k", string.Empty);
                    this.SetInterData("right_hand_impedance_550k", string.Empty);
                    this.SetInterData("left_hand_impedance_550k", string.Empty);
                    this.SetInterData("trunk_impedance_550k", string.Empty);
                    this.SetInterData("right_foot_impedance_550k", string.Empty);
                    this.SetInterData("left_foot_impedance_550k", string.Empty);
                    this.SetInterData("right_hand_impedance_1m", string.Empty);
                    this.SetInterData("left_hand_impedance_1m", string.Empty);
                    this.SetInterData("trunk_impedance_1m", string.Empty);
                    this.SetInterData("right_foot_impedance_1m", string.Empty);
                    this.SetInterData("left_foot_impedance_1m", string.Empty);
                }


                // Per-segment xc values at the same six frequencies use 0/0 and are not blanked
                // for any model.
                this.SetInterData("right_hand_xc_1k", GetDivide(GetMP("right_hand_xc_1k", aryMPtoValue), 0, 0));
                this.SetInterData("right_hand_xc_5k", GetDivide(GetMP("right_hand_xc_5k", aryMPtoValue), 0, 0));
                this.SetInterData("right_hand_xc_50k", GetDivide(GetMP("right_hand_xc_50k", aryMPtoValue), 0, 0));
                this.SetInterData("right_hand_xc_250k", GetDivide(GetMP("right_hand_xc_250k", aryMPtoValue), 0, 0));
                this.SetInterData("right_hand_xc_550k", GetDivide(GetMP("right_hand_xc_550k", aryMPtoValue), 0, 0));
                this.SetInterData("right_hand_xc_1m", GetDivide(GetMP("right_hand_xc_1m", aryMPtoValue), 0, 0));
                this.SetInterData("left_hand_xc_1k", GetDivide(GetMP("left_hand_xc_1k", aryMPtoValue), 0, 0));
                this.SetInterData("left_hand_xc_5k", GetDivide(GetMP("left_hand_xc_5k", aryMPtoValue), 0, 0));
                this.SetInterData("left_hand_xc_50k", GetDivide(GetMP("left_hand_xc_50k", aryMPtoValue), 0, 0));
                this.SetInterData("left_hand_xc_250k", GetDivide(GetMP("left_hand_xc_250k", aryMPtoValue), 0, 0));
                this.SetInterData("left_hand_xc_550k", GetDivide(GetMP("left_hand_xc_550k", aryMPtoValue), 0, 0));
                this.SetInterData("left_hand_xc_1m", GetDivide(GetMP("left_hand_xc_1m", aryMPtoValue), 0, 0));
                this.SetInterData("trunk_xc_1k", GetDivide(GetMP("trunk_xc_1k", aryMPtoValue), 0, 0));
                this.SetInterData("trunk_xc_5k", GetDivide(GetMP("trunk_xc_5k", aryMPtoValue), 0, 0));
                this.SetInterData("trunk_xc_50k", GetDivide(GetMP("trunk_xc_50k", aryMPtoValue), 0, 0));
                this.SetInterData("trunk_xc_250k", GetDivide(GetMP("trunk_xc_250k", aryMPtoValue), 0, 0));
                this.SetInterData("trunk_xc_550k", GetDivide(GetMP("trunk_xc_550k", aryMPtoValue), 0, 0));
                this.SetInterData("trunk_xc_1m", GetDivide(GetMP("trunk_xc_1m", aryMPtoValue), 0, 0));
                this.SetInterData("right_foot_xc_1k", GetDivide(GetMP("right_foot_xc_1k", aryMPtoValue), 0, 0));
                this.SetInterData("right_foot_xc_5k", GetDivide(GetMP("right_foot_xc_5k", aryMPtoValue), 0, 0));
                this.SetInterData("right_foot_xc_50k", GetDivide(GetMP("right_foot_xc_50k", aryMPtoValue), 0, 0));
                this.SetInterData("right_foot_xc_250k", GetDivide(GetMP("right_foot_xc_250k", aryMPtoValue), 0, 0));
                this.SetInterData("right_foot_xc_550k", GetDivide(GetMP("right_foot_xc_550k", aryMPtoValue), 0, 0));
                this.SetInterData("right_foot_xc_1m", GetDivide(GetMP("right_foot_xc_1m", aryMPtoValue), 0, 0));
                this.SetInterData("left_foot_xc_1k", GetDivide(GetMP("left_foot_xc_1k", aryMPtoValue), 0, 0));
                this.SetInterData("left_foot_xc_5k", GetDivide(GetMP("left_foot_xc_5k", aryMPtoValue), 0, 0));
                this.SetInterData("left_foot_xc_50k", GetDivide(GetMP("left_foot_xc_50k", aryMPtoValue), 0, 0));
                this.SetInterData("left_foot_xc_250k", GetDivide(GetMP("left_foot_xc_250k", aryMPtoValue), 0, 0));
                this.SetInterData("left_foot_xc_550k", GetDivide(GetMP("left_foot_xc_550k", aryMPtoValue), 0, 0));
                this.SetInterData("left_foot_xc_1m", GetDivide(GetMP("left_foot_xc_1m", aryMPtoValue), 0, 0));
                // pa_quantity and the pairwise pa values at 5k, 50k and 250k use 10/1.
                this.SetInterData("pa_quantity", GetDivide(GetMP("pa_quantity", aryMPtoValue), 10, 1));
                this.SetInterData("right_hand_left_hand_pa_5k", GetDivide(GetMP("right_hand_left_hand_pa_5k", aryMPtoValue), 10, 1));
                this.SetInterData("right_hand_left_hand_pa_50k", GetDivide(GetMP("right_hand_left_hand_pa_50k", aryMPtoValue), 10, 1));
                this.SetInterData("right_hand_left_hand_pa_250k", GetDivide(GetMP("right_hand_left_hand_pa_250k", aryMPtoValue), 10, 1));
                this.SetInterData("right_hand_right_foot_pa_5k", GetDivide(GetMP("right_hand_right_foot_pa_5k", aryMPtoValue), 10, 1));
                this.SetInterData("right_hand_right_foot_pa_50k", GetDivide(GetMP("right_hand_right_foot_pa_50k", aryMPtoValue), 10, 1));
                this.SetInterData("right_hand_right_foot_pa_250k", GetDivide(GetMP("right_hand_right_foot_pa_250k", aryMPtoValue), 10, 1));
                this.SetInterData("left_hand_left_foot_pa_5k", GetDivide(GetMP("left_hand_left_foot_pa_5k", aryMPtoValue), 10, 1));
                this.SetInterData("left_hand_left_foot_pa_50k", GetDivide(GetMP("left_hand_left_foot_pa_50k", aryMPtoValue), 10, 1));
                this.SetInterData("left_hand_left_foot_pa_250k", GetDivide(GetMP("left_hand_left_foot_pa_250k", aryMPtoValue), 10, 1));
                this.SetInterData("right_foot_left_foot_pa_5k", GetDivide(GetMP("right_foot_left_foot_pa_5k", aryMPtoValue), 10, 1));
                this.SetInterData("right_foot_left_foot_pa_50k", GetDivide(GetMP("right_foot_left_foot_pa_50k", aryMPtoValue), 10, 1));
                this.SetInterData("right_foot_left_foot_pa_250k", GetDivide(GetMP("right_foot_left_foot_pa_250k", aryMPtoValue), 10, 1));

                // The per-part ranges for muscle, mbf, tbw, icw and ecw each carry min, low, std,
                // top and max, all with the segmental pair. Muscle ranges are given per hand, foot
                // and trunk; the other groups are given per side as well.
                this.SetInterData("part_hand_muscle_min", GetDivide(GetMP("part_hand_muscle_min", aryMPtoValue), csngGRAPH_SEGMENTAL_ANALYSIS_STD_PERCENT, 2));
                this.SetInterData("part_hand_muscle_low", GetDivide(GetMP("part_hand_muscle_low", aryMPtoValue), csngGRAPH_SEGMENTAL_ANALYSIS_STD_PERCENT, 2));
                this.SetInterData("part_hand_muscle_std", GetDivide(GetMP("part_hand_muscle_std", aryMPtoValue), csngGRAPH_SEGMENTAL_ANALYSIS_STD_PERCENT, 2));
                this.SetInterData("part_hand_muscle_top", GetDivide(GetMP("part_hand_muscle_top", aryMPtoValue), csngGRAPH_SEGMENTAL_ANALYSIS_STD_PERCENT, 2));
                this.SetInterData("part_hand_muscle_max", GetDivide(GetMP("part_hand_muscle_max", aryMPtoValue), csngGRAPH_SEGMENTAL_ANALYSIS_STD_PERCENT, 2));
                this.SetInterData("part_foot_muscle_min", GetDivide(GetMP("part_foot_muscle_min", aryMPtoValue), csngGRAPH_SEGMENTAL_ANALYSIS_STD_PERCENT, 2));
                this.SetInterData("part_foot_muscle_low", GetDivide(GetMP("part_foot_muscle_low", aryMPtoValue), csngGRAPH_SEGMENTAL_ANALYSIS_STD_PERCENT, 2));
                this.SetInterData("part_foot_muscle_std", GetDivide(GetMP("part_foot_muscle_std", aryMPtoValue), csngGRAPH_SEGMENTAL_ANALYSIS_STD_PERCENT, 2));
                this.SetInterData("part_foot_muscle_top", GetDivide(GetMP("part_foot_muscle_top", aryMPtoValue), csngGRAPH_SEGMENTAL_ANALYSIS_STD_PERCENT, 2));
                this.SetInterData("part_foot_muscle_max", GetDivide(GetMP("part_foot_muscle_max", aryMPtoValue), csngGRAPH_SEGMENTAL_ANALYSIS_STD_PERCENT, 2));
                this.SetInterData("part_trunk_muscle_min", GetDivide(GetMP("part_trunk_muscle_min", aryMPtoValue), csngGRAPH_SEGMENTAL_ANALYSIS_STD_PERCENT, 2));
                this.SetInterData("part_trunk_muscle_low", GetDivide(GetMP("part_trunk_muscle_low", aryMPtoValue), csngGRAPH_SEGMENTAL_ANALYSIS_STD_PERCENT, 2));
                this.SetInterData("part_trunk_muscle_std", GetDivide(GetMP("part_trunk_muscle_std", aryMPtoValue), csngGRAPH_SEGMENTAL_ANALYSIS_STD_PERCENT, 2));
                this.SetInterData("part_trunk_muscle_top", GetDivide(GetMP("part_trunk_muscle_top", aryMPtoValue), csngGRAPH_SEGMENTAL_ANALYSIS_STD_PERCENT, 2));
                this.SetInterData("part_trunk_muscle_max", GetDivide(GetMP("part_trunk_muscle_max", aryMPtoValue), csngGRAPH_SEGMENTAL_ANALYSIS_STD_PERCENT, 2));
                this.SetInterData("part_right_hand_mbf_min", GetDivide(GetMP("part_right_hand_mbf_min", aryMPtoValue), csngGRAPH_SEGMENTAL_ANALYSIS_STD_PERCENT, 2));
                this.SetInterData("part_right_hand_mbf_low", GetDivide(GetMP("part_right_hand_mbf_low", aryMPtoValue), csngGRAPH_SEGMENTAL_ANALYSIS_STD_PERCENT, 2));
                this.SetInterData("part_right_hand_mbf_std", GetDivide(GetMP("part_right_hand_mbf_std", aryMPtoValue), csngGRAPH_SEGMENTAL_ANALYSIS_STD_PERCENT, 2));
                this.SetInterData("part_right_hand_mbf_top", GetDivide(GetMP("part_right_hand_mbf_top", aryMPtoValue), csngGRAPH_SEGMENTAL_ANALYSIS_STD_PERCENT, 2));
                this.SetInterData("part_right_hand_mbf_max", GetDivide(GetMP("part_right_hand_mbf_max", aryMPtoValue), csngGRAPH_SEGMENTAL_ANALYSIS_STD_PERCENT, 2));
                this.SetInterData("part_left_hand_mbf_min", GetDivide(GetMP("part_left_hand_mbf_min", aryMPtoValue), csngGRAPH_SEGMENTAL_ANALYSIS_STD_PERCENT, 2));
                this.SetInterData("part_left_hand_mbf_low", GetDivide(GetMP("part_left_hand_mbf_low", aryMPtoValue), csngGRAPH_SEGMENTAL_ANALYSIS_STD_PERCENT, 2));
                this.SetInterData("part_left_hand_mbf_std", GetDivide(GetMP("part_left_hand_mbf_std", aryMPtoValue), csngGRAPH_SEGMENTAL_ANALYSIS_STD_PERCENT, 2));
                this.SetInterData("part_left_hand_mbf_top", GetDivide(GetMP("part_left_hand_mbf_top", aryMPtoValue), csngGRAPH_SEGMENTAL_ANALYSIS_STD_PERCENT, 2));
                this.SetInterData("part_left_hand_mbf_max", GetDivide(GetMP("part_left_hand_mbf_max", aryMPtoValue), csngGRAPH_SEGMENTAL_ANALYSIS_STD_PERCENT, 2));
                this.SetInterData("part_right_foot_mbf_min", GetDivide(GetMP("part_right_foot_mbf_min", aryMPtoValue), csngGRAPH_SEGMENTAL_ANALYSIS_STD_PERCENT, 2));
                this.SetInterData("part_right_foot_mbf_low", GetDivide(GetMP("part_right_foot_mbf_low", aryMPtoValue), csngGRAPH_SEGMENTAL_ANALYSIS_STD_PERCENT, 2));
                this.SetInterData("part_right_foot_mbf_std", GetDivide(GetMP("part_right_foot_mbf_std", aryMPtoValue), csngGRAPH_SEGMENTAL_ANALYSIS_STD_PERCENT, 2));
                this.SetInterData("part_right_foot_mbf_top", GetDivide(GetMP("part_right_foot_mbf_top", aryMPtoValue), csngGRAPH_SEGMENTAL_ANALYSIS_STD_PERCENT, 2));
                this.SetInterData("part_right_foot_mbf_max", GetDivide(GetMP("part_right_foot_mbf_max", aryMPtoValue), csngGRAPH_SEGMENTAL_ANALYSIS_STD_PERCENT, 2));
                this.SetInterData("part_left_foot_mbf_min", GetDivide(GetMP("part_left_foot_mbf_min", aryMPtoValue), csngGRAPH_SEGMENTAL_ANALYSIS_STD_PERCENT, 2));
                this.SetInterData("part_left_foot_mbf_low", GetDivide(GetMP("part_left_foot_mbf_low", aryMPtoValue), csngGRAPH_SEGMENTAL_ANALYSIS_STD_PERCENT, 2));
                this.SetInterData("part_left_foot_mbf_std", GetDivide(GetMP("part_left_foot_mbf_std", aryMPtoValue), csngGRAPH_SEGMENTAL_ANALYSIS_STD_PERCENT, 2));
                this.SetInterData("part_left_foot_mbf_top", GetDivide(GetMP("part_left_foot_mbf_top", aryMPtoValue), csngGRAPH_SEGMENTAL_ANALYSIS_STD_PERCENT, 2));
                this.SetInterData("part_left_foot_mbf_max", GetDivide(GetMP("part_left_foot_mbf_max", aryMPtoValue), csngGRAPH_SEGMENTAL_ANALYSIS_STD_PERCENT, 2));
                this.SetInterData("part_trunk_mbf_min", GetDivide(GetMP("part_trunk_mbf_min", aryMPtoValue), csngGRAPH_SEGMENTAL_ANALYSIS_STD_PERCENT, 2));
                this.SetInterData("part_trunk_mbf_low", GetDivide(GetMP("part_trunk_mbf_low", aryMPtoValue), csngGRAPH_SEGMENTAL_ANALYSIS_STD_PERCENT, 2));
                this.SetInterData("part_trunk_mbf_std", GetDivide(GetMP("part_trunk_mbf_std", aryMPtoValue), csngGRAPH_SEGMENTAL_ANALYSIS_STD_PERCENT, 2));
                this.SetInterData("part_trunk_mbf_top", GetDivide(GetMP("part_trunk_mbf_top", aryMPtoValue), csngGRAPH_SEGMENTAL_ANALYSIS_STD_PERCENT, 2));
                this.SetInterData("part_trunk_mbf_max", GetDivide(GetMP("part_trunk_mbf_max", aryMPtoValue), csngGRAPH_SEGMENTAL_ANALYSIS_STD_PERCENT, 2));
                this.SetInterData("part_right_hand_tbw_min", GetDivide(GetMP("part_right_hand_tbw_min", aryMPtoValue), csngGRAPH_SEGMENTAL_ANALYSIS_STD_PERCENT, 2));
                this.SetInterData("part_right_hand_tbw_low", GetDivide(GetMP("part_right_hand_tbw_low", aryMPtoValue), csngGRAPH_SEGMENTAL_ANALYSIS_STD_PERCENT, 2));
                this.SetInterData("part_right_hand_tbw_std", GetDivide(GetMP("part_right_hand_tbw_std", aryMPtoValue), csngGRAPH_SEGMENTAL_ANALYSIS_STD_PERCENT, 2));
                this.SetInterData("part_right_hand_tbw_top", GetDivide(GetMP("part_right_hand_tbw_top", aryMPtoValue), csngGRAPH_SEGMENTAL_ANALYSIS_STD_PERCENT, 2));
                this.SetInterData("part_right_hand_tbw_max", GetDivide(GetMP("part_right_hand_tbw_max", aryMPtoValue), csngGRAPH_SEGMENTAL_ANALYSIS_STD_PERCENT, 2));
                this.SetInterData("part_left_hand_tbw_min", GetDivide(GetMP("part_left_hand_tbw_min", aryMPtoValue), csngGRAPH_SEGMENTAL_ANALYSIS_STD_PERCENT, 2));
                this.SetInterData("part_left_hand_tbw_low", GetDivide(GetMP("part_left_hand_tbw_low", aryMPtoValue), csngGRAPH_SEGMENTAL_ANALYSIS_STD_PERCENT, 2));
                this.SetInterData("part_left_hand_tbw_std", GetDivide(GetMP("part_left_hand_tbw_std", aryMPtoValue), csngGRAPH_SEGMENTAL_ANALYSIS_STD_PERCENT, 2));
                this.SetInterData("part_left_hand_tbw_top", GetDivide(GetMP("part_left_hand_tbw_top", aryMPtoValue), csngGRAPH_SEGMENTAL_ANALYSIS_STD_PERCENT, 2));
                this.SetInterData("part_left_hand_tbw_max", GetDivide(GetMP("part_left_hand_tbw_max", aryMPtoValue), csngGRAPH_SEGMENTAL_ANALYSIS_STD_PERCENT, 2));
                this.SetInterData("part_right_foot_tbw_min", GetDivide(GetMP("part_right_foot_tbw_min", aryMPtoValue), csngGRAPH_SEGMENTAL_ANALYSIS_STD_PERCENT, 2));
                this.SetInterData("part_right_foot_tbw_low", GetDivide(GetMP("part_right_foot_tbw_low", aryMPtoValue), csngGRAPH_SEGMENTAL_ANALYSIS_STD_PERCENT, 2));
                this.SetInterData("part_right_foot_tbw_std", GetDivide(GetMP("part_right_foot_tbw_std", aryMPtoValue), csngGRAPH_SEGMENTAL_ANALYSIS_STD_PERCENT, 2));
                this.SetInterData("part_right_foot_tbw_top", GetDivide(GetMP("part_right_foot_tbw_top", aryMPtoValue), csngGRAPH_SEGMENTAL_ANALYSIS_STD_PERCENT, 2));
                this.SetInterData("part_right_foot_tbw_max", GetDivide(GetMP("part_right_foot_tbw_max", aryMPtoValue), csngGRAPH_SEGMENTAL_ANALYSIS_STD_PERCENT, 2));
                this.SetInterData("part_left_foot_tbw_min", GetDivide(GetMP("part_left_foot_tbw_min", aryMPtoValue), csngGRAPH_SEGMENTAL_ANALYSIS_STD_PERCENT, 2));
                this.SetInterData("part_left_foot_tbw_low", GetDivide(GetMP("part_left_foot_tbw_low", aryMPtoValue), csngGRAPH_SEGMENTAL_ANALYSIS_STD_PERCENT, 2));
                this.SetInterData("part_left_foot_tbw_std", GetDivide(GetMP("part_left_foot_tbw_std", aryMPtoValue), csngGRAPH_SEGMENTAL_ANALYSIS_STD_PERCENT, 2));
                this.SetInterData("part_left_foot_tbw_top", GetDivide(GetMP("part_left_foot_tbw_top", aryMPtoValue), csngGRAPH_SEGMENTAL_ANALYSIS_STD_PERCENT, 2));
                this.SetInterData("part_left_foot_tbw_max", GetDivide(GetMP("part_left_foot_tbw_max", aryMPtoValue), csngGRAPH_SEGMENTAL_ANALYSIS_STD_PERCENT, 2));
                this.SetInterData("part_trunk_tbw_min", GetDivide(GetMP("part_trunk_tbw_min", aryMPtoValue), csngGRAPH_SEGMENTAL_ANALYSIS_STD_PERCENT, 2));
                this.SetInterData("part_trunk_tbw_low", GetDivide(GetMP("part_trunk_tbw_low", aryMPtoValue), csngGRAPH_SEGMENTAL_ANALYSIS_STD_PERCENT, 2));
                this.SetInterData("part_trunk_tbw_std", GetDivide(GetMP("part_trunk_tbw_std", aryMPtoValue), csngGRAPH_SEGMENTAL_ANALYSIS_STD_PERCENT, 2));
                this.SetInterData("part_trunk_tbw_top", GetDivide(GetMP("part_trunk_tbw_top", aryMPtoValue), csngGRAPH_SEGMENTAL_ANALYSIS_STD_PERCENT, 2));
                this.SetInterData("part_trunk_tbw_max", GetDivide(GetMP("part_trunk_tbw_max", aryMPtoValue), csngGRAPH_SEGMENTAL_ANALYSIS_STD_PERCENT, 2));
                this.SetInterData("part_right_hand_icw_min", GetDivide(GetMP("part_right_hand_icw_min", aryMPtoValue), csngGRAPH_SEGMENTAL_ANALYSIS_STD_PERCENT, 2));
                this.SetInterData("part_right_hand_icw_low", GetDivide(GetMP("part_right_hand_icw_low", aryMPtoValue), csngGRAPH_SEGMENTAL_ANALYSIS_STD_PERCENT, 2));
                this.SetInterData("part_right_hand_icw_std", GetDivide(GetMP("part_right_hand_icw_std", aryMPtoValue), csngGRAPH_SEGMENTAL_ANALYSIS_STD_PERCENT, 2));
                this.SetInterData("part_right_hand_icw_top", GetDivide(GetMP("part_right_hand_icw_top", aryMPtoValue), csngGRAPH_SEGMENTAL_ANALYSIS_STD_PERCENT, 2));
                this.SetInterData("part_right_hand_icw_max", GetDivide(GetMP("part_right_hand_icw_max", aryMPtoValue), csngGRAPH_SEGMENTAL_ANALYSIS_STD_PERCENT, 2));
                this.SetInterData("part_left_hand_icw_min", GetDivide(GetMP("part_left_hand_icw_min", aryMPtoValue), csngGRAPH_SEGMENTAL_ANALYSIS_STD_PERCENT, 2));
                this.SetInterData("part_left_hand_icw_low", GetDivide(GetMP("part_left_hand_icw_low", aryMPtoValue), csngGRAPH_SEGMENTAL_ANALYSIS_STD_PERCENT, 2));
                this.SetInterData("part_left_hand_icw_std", GetDivide(GetMP("part_left_hand_icw_std", aryMPtoValue), csngGRAPH_SEGMENTAL_ANALYSIS_STD_PERCENT, 2));
                this.SetInterData("part_left_hand_icw_top", GetDivide(GetMP("part_left_hand_icw_top", aryMPtoValue), csngGRAPH_SEGMENTAL_ANALYSIS_STD_PERCENT, 2));
                this.SetInterData("part_left_hand_icw_max", GetDivide(GetMP("part_left_hand_icw_max", aryMPtoValue), csngGRAPH_SEGMENTAL_ANALYSIS_STD_PERCENT, 2));
                this.SetInterData("part_right_foot_icw_min", GetDivide(GetMP("part_right_foot_icw_min", aryMPtoValue), csngGRAPH_SEGMENTAL_ANALYSIS_STD_PERCENT, 2));
                this.SetInterData("part_right_foot_icw_low", GetDivide(GetMP("part_right_foot_icw_low", aryMPtoValue), csngGRAPH_SEGMENTAL_ANALYSIS_STD_PERCENT, 2));
                this.SetInterData("part_right_foot_icw_std", GetDivide(GetMP("part_right_foot_icw_std", aryMPtoValue), csngGRAPH_SEGMENTAL_ANALYSIS_STD_PERCENT, 2));
                this.SetInterData("part_right_foot_icw_top", GetDivide(GetMP("part_right_foot_icw_top", aryMPtoValue), csngGRAPH_SEGMENTAL_ANALYSIS_STD_PERCENT, 2));
                this.SetInterData("part_right_foot_icw_max", GetDivide(GetMP("part_right_foot_icw_max", aryMPtoValue), csngGRAPH_SEGMENTAL_ANALYSIS_STD_PERCENT, 2));
                this.SetInterData("part_left_foot_icw_min", GetDivide(GetMP("part_left_foot_icw_min", aryMPtoValue), csngGRAPH_SEGMENTAL_ANALYSIS_STD_PERCENT, 2));
                this.SetInterData("part_left_foot_icw_low", GetDivide(GetMP("part_left_foot_icw_low", aryMPtoValue), csngGRAPH_SEGMENTAL_ANALYSIS_STD_PERCENT, 2));
                this.SetInterData("part_left_foot_icw_std", GetDivide(GetMP("part_left_foot_icw_std", aryMPtoValue), csngGRAPH_SEGMENTAL_ANALYSIS_STD_PERCENT, 2));
                this.SetInterData("part_left_foot_icw_top", GetDivide(GetMP("part_left_foot_icw_top", aryMPtoValue), csngGRAPH_SEGMENTAL_ANALYSIS_STD_PERCENT, 2));
                this.SetInterData("part_left_foot_icw_max", GetDivide(GetMP("part_left_foot_icw_max", aryMPtoValue), csngGRAPH_SEGMENTAL_ANALYSIS_STD_PERCENT, 2));
                this.SetInterData("part_trunk_icw_min", GetDivide(GetMP("part_trunk_icw_min", aryMPtoValue), csngGRAPH_SEGMENTAL_ANALYSIS_STD_PERCENT, 2));
                this.SetInterData("part_trunk_icw_low", GetDivide(GetMP("part_trunk_icw_low", aryMPtoValue), csngGRAPH_SEGMENTAL_ANALYSIS_STD_PERCENT, 2));
                this.SetInterData("part_trunk_icw_std", GetDivide(GetMP("part_trunk_icw_std", aryMPtoValue), csngGRAPH_SEGMENTAL_ANALYSIS_STD_PERCENT, 2));
                this.SetInterData("part_trunk_icw_top", GetDivide(GetMP("part_trunk_icw_top", aryMPtoValue), csngGRAPH_SEGMENTAL_ANALYSIS_STD_PERCENT, 2));
                this.SetInterData("part_trunk_icw_max", GetDivide(GetMP("part_trunk_icw_max", aryMPtoValue), csngGRAPH_SEGMENTAL_ANALYSIS_STD_PERCENT, 2));
                this.SetInterData("part_right_hand_ecw_min", GetDivide(GetMP("part_right_hand_ecw_min", aryMPtoValue), csngGRAPH_SEGMENTAL_ANALYSIS_STD_PERCENT, 2));
                this.SetInterData("part_right_hand_ecw_low", GetDivide(GetMP("part_right_hand_ecw_low", aryMPtoValue), csngGRAPH_SEGMENTAL_ANALYSIS_STD_PERCENT, 2));
                this.SetInterData("part_right_hand_ecw_std", GetDivide(GetMP("part_right_hand_ecw_std", aryMPtoValue), csngGRAPH_SEGMENTAL_ANALYSIS_STD_PERCENT, 2));
                this.SetInterData("part_right_hand_ecw_top", GetDivide(GetMP("part_right_hand_ecw_top", aryMPtoValue), csngGRAPH_SEGMENTAL_ANALYSIS_STD_PERCENT, 2));
                this.SetInterData("part_right_hand_ecw_max", GetDivide(GetMP("part_right_hand_ecw_max", aryMPtoValue), csngGRAPH_SEGMENTAL_ANALYSIS_STD_PERCENT, 2));
                this.SetInterData("part_left_hand_ecw_min", GetDivide(GetMP("part_left_hand_ecw_min", aryMPtoValue), csngGRAPH_SEGMENTAL_ANALYSIS_STD_PERCENT, 2));
                this.SetInterData("part_left_hand_ecw_low", GetDivide(GetMP("part_left_hand_ecw_low", aryMPtoValue), csngGRAPH_SEGMENTAL_ANALYSIS_STD_PERCENT, 2));
                this.SetInterData("part_left_hand_ecw_std", GetDivide(GetMP("part_left_hand_ecw_std", aryMPtoValue), csngGRAPH_SEGMENTAL_ANALYSIS_STD_PERCENT, 2));
                this.SetInterData("part_left_hand_ecw_top", GetDivide(GetMP("part_left_hand_ecw_top", aryMPtoValue), csngGRAPH_SEGMENTAL_ANALYSIS_STD_PERCENT, 2));
                this.SetInterData("part_left_hand_ecw_max", GetDivide(GetMP("part_left_hand_ecw_max", aryMPtoValue), csngGRAPH_SEGMENTAL_ANALYSIS_STD_PERCENT, 2));
                this.SetInterData("part_right_foot_ecw_min", GetDivide(GetMP("part_right_foot_ecw_min", aryMPtoValue), csngGRAPH_SEGMENTAL_ANALYSIS_STD_PERCENT, 2));
                this.SetInterData("part_right_foot_ecw_low", GetDivide(GetMP("part_right_foot_ecw_low", aryMPtoValue), csngGRAPH_SEGMENTAL_ANALYSIS_STD_PERCENT, 2));
                this.SetInterData("part_right_foot_ecw_std", GetDivide(GetMP("part_right_foot_ecw_std", aryMPtoValue), csngGRAPH_SEGMENTAL_ANALYSIS_STD_PERCENT, 2));
                this.SetInterData("part_right_foot_ecw_top", GetDivide(GetMP("part_right_foot_ecw_top", aryMPtoValue), csngGRAPH_SEGMENTAL_ANALYSIS_STD_PERCENT, 2));
                this.SetInterData("part_right_foot_ecw_max", GetDivide(GetMP("part_right_foot_ecw_max", aryMPtoValue), csngGRAPH_SEGMENTAL_ANALYSIS_STD_PERCENT, 2));
                this.SetInterData("part_left_foot_ecw_min", GetDivide(GetMP("part_left_foot_ecw_min", aryMPtoValue), csngGRAPH_SEGMENTAL_ANALYSIS_STD_PERCENT, 2));
                this.SetInterData("part_left_foot_ecw_low", GetDivide(GetMP("part_left_foot_ecw_low", aryMPtoValue), csngGRAPH_SEGMENTAL_ANALYSIS_STD_PERCENT, 2));
                this.SetInterData("part_left_foot_ecw_std", GetDivide(GetMP("part_left_foot_ecw_std", aryMPtoValue), csngGRAPH_SEGMENTAL_ANALYSIS_STD_PERCENT, 2));
                this.SetInterData("part_left_foot_ecw_top", GetDivide(GetMP("part_left_foot_ecw_top", aryMPtoValue), csngGRAPH_SEGMENTAL_ANALYSIS_STD_PERCENT, 2));
                this.SetInterData("part_left_foot_ecw_max", GetDivide(GetMP("part_left_foot_ecw_max", aryMPtoValue), csngGRAPH_SEGMENTAL_ANALYSIS_STD_PERCENT, 2));
                this.SetInterData("part_trunk_ecw_min", GetDivide(GetMP("part_trunk_ecw_min", aryMPtoValue), csngGRAPH_SEGMENTAL_ANALYSIS_STD_PERCENT, 2));
                this.SetInterData("part_trunk_ecw_low", GetDivide(GetMP("part_trunk_ecw_low", aryMPtoValue), csngGRAPH_SEGMENTAL_ANALYSIS_STD_PERCENT, 2));
                this.SetInterData("part_trunk_ecw_std", GetDivide(GetMP("part_trunk_ecw_std", aryMPtoValue), csngGRAPH_SEGMENTAL_ANALYSIS_STD_PERCENT, 2));
                this.SetInterData("part_trunk_ecw_top", GetDivide(GetMP("part_trunk_ecw_top", aryMPtoValue), csngGRAPH_SEGMENTAL_ANALYSIS_STD_PERCENT, 2));
                this.SetInterData("part_trunk_ecw_max", GetDivide(GetMP("part_trunk_ecw_max", aryMPtoValue), csngGRAPH_SEGMENTAL_ANALYSIS_STD_PERCENT, 2));

                // The bcm bounds use 10/1.
                this.SetInterData("bcm_low", GetDivide(GetMP("bcm_low", aryMPtoValue), 10, 1));
                this.SetInterData("bcm_top", GetDivide(GetMP("bcm_top", aryMPtoValue), 10, 1));

                // The growth and balance bounds and the whr range use the segmental pair, while
                // the vfa range below uses 0/0.
                this.SetInterData("upperbody_growth_top", GetDivide(GetMP("upperbody_growth_top", aryMPtoValue), csngGRAPH_SEGMENTAL_ANALYSIS_STD_PERCENT, 2));
                this.SetInterData("upperbody_growth_low", GetDivide(GetMP("upperbody_growth_low", aryMPtoValue), csngGRAPH_SEGMENTAL_ANALYSIS_STD_PERCENT, 2));
                this.SetInterData("upperbody_growth_std", GetDivide(GetMP("upperbody_growth_std", aryMPtoValue), csngGRAPH_SEGMENTAL_ANALYSIS_STD_PERCENT, 2));
                this.SetInterData("lowerbody_growth_top", GetDivide(GetMP("lowerbody_growth_top", aryMPtoValue), csngGRAPH_SEGMENTAL_ANALYSIS_STD_PERCENT, 2));
                this.SetInterData("lowerbody_growth_low", GetDivide(GetMP("lowerbody_growth_low", aryMPtoValue), csngGRAPH_SEGMENTAL_ANALYSIS_STD_PERCENT, 2));
                this.SetInterData("lowerbody_growth_std", GetDivide(GetMP("lowerbody_growth_std", aryMPtoValue), csngGRAPH_SEGMENTAL_ANALYSIS_STD_PERCENT, 2));
                this.SetInterData("upperbody_balance_top", GetDivide(GetMP("upperbody_balance_top", aryMPtoValue), csngGRAPH_SEGMENTAL_ANALYSIS_STD_PERCENT, 2));
                this.SetInterData("upperbody_balance_std", GetDivide(GetMP("upperbody_balance_std", aryMPtoValue), csngGRAPH_SEGMENTAL_ANALYSIS_STD_PERCENT, 2));
                this.SetInterData("upperbody_balance_low", GetDivide(GetMP("upperbody_balance_low", aryMPtoValue), csngGRAPH_SEGMENTAL_ANALYSIS_STD_PERCENT, 2));
                this.SetInterData("lowerbody_balance_top", GetDivide(GetMP("lowerbody_balance_top", aryMPtoValue), csngGRAPH_SEGMENTAL_ANALYSIS_STD_PERCENT, 2));
                this.SetInterData("lowerbody_balance_std", GetDivide(GetMP("lowerbody_balance_std", aryMPtoValue), csngGRAPH_SEGMENTAL_ANALYSIS_STD_PERCENT, 2));
                this.SetInterData("lowerbody_balance_low", GetDivide(GetMP("lowerbody_balance_low", aryMPtoValue), csngGRAPH_SEGMENTAL_ANALYSIS_STD_PERCENT, 2));
                this.SetInterData("whr_min", GetDivide(GetMP("whr_min", aryMPtoValue), csngGRAPH_SEGMENTAL_ANALYSIS_STD_PERCENT, 2));
                this.SetInterData("whr_low", GetDivide(GetMP("whr_low", aryMPtoValue), csngGRAPH_SEGMENTAL_ANALYSIS_STD_PERCENT, 2));
                this.SetInterData("whr_std", GetDivide(GetMP("whr_std", aryMPtoValue), csngGRAPH_SEGMENTAL_ANALYSIS_STD_PERCENT, 2));
                this.SetInterData("whr_top", GetDivide(GetMP("whr_top", aryMPtoValue), csngGRAPH_SEGMENTAL_ANALYSIS_STD_PERCENT, 2));
                this.SetInterData("whr_max", GetDivide(GetMP("whr_max", aryMPtoValue), csngGRAPH_SEGMENTAL_ANALYSIS_STD_PERCENT, 2));
                this.SetInterData("vfa_min", GetDivide(GetMP("vfa_min", aryMPtoValue), 0, 0));
                this.SetInterData("vfa_low", GetDivide(GetMP("vfa_low", aryMPtoValue), 0, 0));
                this.SetInterData("vfa_std", GetDivide(GetMP("vfa_std", aryMPtoValue), 0, 0));
                this.SetInterData("vfa_top", GetDivide(GetMP("vfa_top", aryMPtoValue), 0, 0));
                this.SetInterData("vfa_max", GetDivide(GetMP("vfa_max", aryMPtoValue), 0, 0));

                // CInt of the stored sex value picks the vfa defaults: 1 selects the first set,
                // and any other value selects the second.
                int vfa_sex = CInt(GetInterData("sex"));

                // Each vfa bound is filled from a default only when its stored entry is empty, so
                // a value present in the frame is kept. With sex 1 the defaults for min, low, std,
                // top and max are 5, 50, 75, 100 and 295; otherwise they are 4, 40, 60, 80 and
                // 236.
                if (GetInterData("vfa_min").Equals(string.Empty) == true)
                {
                    if (vfa_sex == 1)
                    {
                        this.SetInterData("vfa_min", "5");
                    }
                    else
                    {
                        this.SetInterData("vfa_min", "4");
                    }
                }

                if (GetInterData("vfa_low").Equals(string.Empty) == true)
                {
                    if (vfa_sex == 1)
                    {
                        this.SetInterData("vfa_low", "50");
                    }
                    else
                    {
                        this.SetInterData("vfa_low", "40");
                    }
                }

                if (GetInterData("vfa_std").Equals(string.Empty) == true)
                {
                    if (vfa_sex == 1)
                    {
                        this.SetInterData("vfa_std", "75");
                    }
                    else
                    {
                        this.SetInterData("vfa_std", "60");
                    }
                }

                if (GetInterData("vfa_top").Equals(string.Empty) == true)
                {
                    if (vfa_sex == 1)
                    {
                        this.SetInterData("vfa_top", "100");
                    }
                    else
                    {
                        this.SetInterData("vfa_top", "80");
                    }
                }

                if (GetInterData("vfa_max").Equals(string.Empty) == true)
                {
                    if (vfa_sex == 1)
                    {
                        this.SetInterData("vfa_max", "295");
                    }
                    else
                    {
                        this.SetInterData("vfa_max", "236");
                    }
                }

                // sfm_top uses 10/1. tbw_lbm, its bounds, and bujong_judge_min and
                // bujong_judge_max use 1000/3.
                this.SetInterData("sfm_top", GetDivide(GetMP("sfm_top", aryMPtoValue), 10, 1));
                this.SetInterData("tbw_lbm", GetDivide(GetMP("tbw_lbm", aryMPtoValue), 1000, 3));
                this.SetInterData("tbw_lbm_low", GetDivide(GetMP("tbw_lbm_low", aryMPtoValue), 1000, 3));
                this.SetInterData("tbw_lbm_top", GetDivide(GetMP("tbw_lbm_top", aryMPtoValue), 1000, 3));
                this.SetInterData("bujong_judge_min", GetDivide(GetMP("bujong_judge_min", aryMPtoValue), 1000, 3));
                this.SetInterData("bujong_judge_max", GetDivide(GetMP("bujong_judge_max", aryMPtoValue), 1000, 3));

                
                // slm_graph_percent uses 0/0. The icw and ecw extremes use 10/1, and the per-part
                // ecw and icw values use the segmental pair.
                this.SetInterData("slm_graph_percent", GetDivide(GetMP("slm_graph_percent", aryMPtoValue), 0, 0));
                this.SetInterData("icw_max", GetDivide(GetMP("icw_max", aryMPtoValue), 10, 1));
                this.SetInterData("icw_min", GetDivide(GetMP("icw_min", aryMPtoValue), 10, 1));
                this.SetInterData("ecw_max", GetDivide(GetMP("ecw_max", aryMPtoValue), 10, 1));
                this.SetInterData("ecw_min", GetDivide(GetMP("ecw_min", aryMPtoValue), 10, 1));
                this.SetInterData("part_right_hand_ecw", GetDivide(GetMP("part_right_hand_ecw", aryMPtoValue), csngGRAPH_SEGMENTAL_ANALYSIS_STD_PERCENT, 2));
                this.SetInterData("part_left_hand_ecw", GetDivide(GetMP("part_left_hand_ecw", aryMPtoValue), csngGRAPH_SEGMENTAL_ANALYSIS_STD_PERCENT, 2));
                this.SetInterData("part_right_foot_ecw", GetDivide(GetMP("part_right_foot_ecw", aryMPtoValue), csngGRAPH_SEGMENTAL_ANALYSIS_STD_PERCENT, 2));
                this.SetInterData("part_left_foot_ecw", GetDivide(GetMP("part_left_foot_ecw", aryMPtoValue), csngGRAPH_SEGMENTAL_ANALYSIS_STD_PERCENT, 2));
                this.SetInterData("part_trunk_ecw", GetDivide(GetMP("part_trunk_ecw", aryMPtoValue), csngGRAPH_SEGMENTAL_ANALYSIS_STD_PERCENT, 2));
                this.SetInterData("part_right_hand_icw", GetDivide(GetMP("part_right_hand_icw", aryMPtoValue), csngGRAPH_SEGMENTAL_ANALYSIS_STD_PERCENT, 2));
                this.SetInterData("part_left_hand_icw", GetDivide(GetMP("part_left_hand_icw", aryMPtoValue), csngGRAPH_SEGMENTAL_ANALYSIS_STD_PERCENT, 2));
                this.SetInterData("part_right_foot_icw", GetDivide(GetMP("part_right_foot_icw", aryMPtoValue), csngGRAPH_SEGMENTAL_ANALYSIS_STD_PERCENT, 2));
                this.SetInterData("part_left_foot_icw", GetDivide(GetMP("part_left_foot_icw", aryMPtoValue), csngGRAPH_SEGMENTAL_ANALYSIS_STD_PERCENT, 2));
                this.SetInterData("part_trunk_icw", GetDivide(GetMP("part_trunk_icw", aryMPtoValue), csngGRAPH_SEGMENTAL_ANALYSIS_STD_PERCENT, 2));

                // BC310 and XC350 models get bone_slim_max and bone_slim_min derived from the
                // bone_slim_low and bone_slim_top fields instead of taking them from the device.
                if (GetInterData("machine_name").Equals(CSU_HEADER_BC310_BODY) == true ||
                    GetInterData("machine_name").Equals(CSU_HEADER_BC310_UPPER) == true ||
                    GetInterData("machine_name").Equals(CSU_HEADER_BC310_LOWER) == true ||
                    GetInterData("machine_name").Equals(CSU_HEADER_XC350_BODY) == true ||
                    GetInterData("machine_name").Equals(CSU_HEADER_XC350_UPPER) == true ||
                    GetInterData("machine_name").Equals(CSU_HEADER_XC350_LOWER) == true)
                {
                    // The average uses the fields read through GetMP, not the scaled values stored
                    // above. With low 200 and top 300 the average is 250, so max is 450 and min is
                    // 150 before GetDivide with 10/1.
                    float fBoneSlimAverages = (CSng(GetMP("bone_slim_low", aryMPtoValue)) + CSng(GetMP("bone_slim_top", aryMPtoValue))) / 2f;
                    this.SetInterData("bone_slim_max", GetDivide(CSng(fBoneSlimAverages * 1.8f), 10, 1));
                    // The min factor 0.6 and the max factor 1.8 are applied to the same average.
                    this.SetInterData("bone_slim_min", GetDivide(CSng(fBoneSlimAverages * 0.6f), 10, 1));
                }
                else
                {
                    // Other models store the device's own bone_slim_max and bone_slim_min.
                    this.SetInterData("bone_slim_max", GetDivide(GetMP("bone_slim_max", aryMPtoValue), 10, 1));
                    this.SetInterData("bone_slim_min", GetDivide(GetMP("bone_slim_min", aryMPtoValue), 10, 1));
                }


                // The per-part slm and mbf percentages use 0/0, unlike the other per-part values.
                this.SetInterData("part_right_hand_slm_percent", GetDivide(GetMP("part_right_hand_slm_percent", aryMPtoValue), 0, 0));
                this.SetInterData("part_left_hand_slm_percent", GetDivide(GetMP("part_left_hand_slm_percent", aryMPtoValue), 0, 0));
                this.SetInterData("part_right_foot_slm_percent", GetDivide(GetMP("part_right_foot_slm_percent", aryMPtoValue), 0, 0));
                this.SetInterData("part_left_foot_slm_percent", GetDivide(GetMP("part_left_foot_slm_percent", aryMPtoValue), 0, 0));
                this.SetInterData("part_trunk_slm_percent", GetDivide(GetMP("part_trunk_slm_percent", aryMPtoValue), 0, 0));
                this.SetInterData("part_right_hand_mbf_percent", GetDivide(GetMP("part_right_hand_mbf_percent", aryMPtoValue), 0, 0));
                this.SetInterData("part_left_hand_mbf_percent", GetDivide(GetMP("part_left_hand_mbf_percent", aryMPtoValue), 0, 0));
                this.SetInterData("part_right_foot_mbf_percent", GetDivide(GetMP("part_right_foot_mbf_percent", aryMPtoValue), 0, 0));
                this.SetInterData("part_left_foot_mbf_percent", GetDivide(GetMP("part_left_foot_mbf_percent", aryMPtoValue), 0, 0));
                this.SetInterData("part_trunk_mbf_percent", GetDivide(GetMP("part_trunk_mbf_percent", aryMPtoValue), 0, 0));
                // target_to_control is stored unscaled.
                this.SetInterData("target_to_control", GetMP("target_to_control", aryMPtoValue));
                
                
                //----- 전달 받은 비트 셋팅 해체
                if (GetInterData("machine_name").Equals(CSU_HEADER_BC310_BODY) == true ||
                    GetInterData("machine_name").Equals(CSU_HEADER_BC310_UPPER) == true ||
                    GetInterData("machine_name").Equals(CSU_HEADER_BC310_LOWER) == true)
                {
                    // For BC310 models with a non-empty bmr_mode, the dex_mode field carries two
                    // characters. The first is stored as dex_mode through sBmr_Mode. The second
                    // becomes the fourth character of a nine-character bca_main_set, replacing the
                    // value stored near the top. A dex_mode of "12" gives dex_mode "1" and
                    // bca_main_set "000200000".
                    string sBmr_Mode = string.Empty;
                    string sDex_Mode = string.Empty;

                    if (GetMP("bmr_mode", aryMPtoValue).Length > 0)
                    {
                        sBmr_Mode = GetMP("dex_mode", aryMPtoValue).Substring(0, 1);
                        // A dex_mode field shorter than two characters makes Substring throw,
                        // which ends the method with the fallback date.
                        sDex_Mode = GetMP("dex_mode", aryMPtoValue).Substring(1, 1);
                        this.SetInterData("dex_mode", sBmr_Mode);
                        this.SetInterData("bca_main_set", "000" + sDex_Mode + "00000");
                    }

                    // bmr_mode keeps only its first character.
                    if (GetMP("bmr_mode", aryMPtoValue).Length > 0)
                    {
                        this.SetInterData("bmr_mode", GetMP("bmr_mode", aryMPtoValue).Substring(0, 1));
                    }
                }
                //----- 전달 받은 비트 셋팅 해체
                else if (GetInterData("machine_name").Equals(CSU_HEADER_XC350_BODY) == true ||
                    GetInterData("machine_name").Equals(CSU_HEADER_XC350_UPPER) == true ||
                    GetInterData("machine_name").Equals(CSU_HEADER_XC350_LOWER) == true)
                {
                    // XC350 models unpack dex_mode, bca_main_set and bmr_mode the same way as
                    // BC310.
                    string sBmr_Mode = string.Empty;
                    string sDex_Mode = string.Empty;

                    if (GetMP("bmr_mode", aryMPtoValue).Length > 0)
                    {
                        sBmr_Mode = GetMP("dex_mode", aryMPtoValue).Substring(0, 1);
                        sDex_Mode = GetMP("dex_mode", aryMPtoValue).Substring(1, 1);
                        this.SetInterData("dex_mode", sBmr_Mode);
                        this.SetInterData("bca_main_set", "000" + sDex_Mode + "00000");
                    }

                    if (GetMP("bmr_mode", aryMPtoValue).Length > 0)
                    {
                        this.SetInterData("bmr_mode", GetMP("bmr_mode", aryMPtoValue).Substring(0, 1));
                    }
                }
                else
                {
                    // Other models store dex_mode and bmr_mode as received and keep the
                    // bca_main_set stored at the top.
                    this.SetInterData("dex_mode", GetMP("dex_mode", aryMPtoValue));
                    this.SetInterData("bmr_mode", GetMP("bmr_mode", aryMPtoValue));
                }
                

                // These flag fields are stored unscaled. Kiko_fatXY_ext is written again from the
                // same lookup as before.
                this.SetInterData("kiko_kids_state_ext", GetMP("kiko_kids_state_ext", aryMPtoValue));
                this.SetInterData("Kiko_fatXY_ext", GetMP("Kiko_fatXY_ext", aryMPtoValue));
                this.SetInterData("IsQRCode", GetMP("IsQRCode", aryMPtoValue));
                this.SetInterData("jnc7_who", GetMP("jnc7_who", aryMPtoValue));

               
                // The rohrer values and the topmax and fat bounds use 10/1.
                this.SetInterData("rohrer_quantity", GetDivide(GetMP("rohrer_quantity", aryMPtoValue), 10, 1));
                this.SetInterData("rohrer_std", GetDivide(GetMP("rohrer_std", aryMPtoValue), 10, 1));
                this.SetInterData("rohrer_low", GetDivide(GetMP("rohrer_low", aryMPtoValue), 10, 1));
                this.SetInterData("rohrer_top", GetDivide(GetMP("rohrer_top", aryMPtoValue), 10, 1));
                this.SetInterData("bmi_topmax_limit", GetDivide(GetMP("bmi_topmax_limit", aryMPtoValue), 10, 1));
                this.SetInterData("pbf_topmax_limit", GetDivide(GetMP("pbf_topmax_limit", aryMPtoValue), 10, 1));
                this.SetInterData("fat_low", GetDivide(GetMP("fat_low", aryMPtoValue), 10, 1));
                this.SetInterData("fat_top", GetDivide(GetMP("fat_top", aryMPtoValue), 10, 1));
                this.SetInterData("rohrer_min", GetDivide(GetMP("rohrer_min", aryMPtoValue), 10, 1));
                this.SetInterData("rohrer_max", GetDivide(GetMP("rohrer_max", aryMPtoValue), 10, 1));
                // IsPA, IsTotalScore and IsSecondPage are stored as received.
                this.SetInterData("IsPA", GetMP("IsPA", aryMPtoValue));
                this.SetInterData("IsTotalScore", GetMP("IsTotalScore", aryMPtoValue));
                this.SetInterData("rohrer_topmax", GetDivide(GetMP("rohrer_topmax", aryMPtoValue), 10, 1));
                this.SetInterData("IsSecondPage", GetMP("IsSecondPage", aryMPtoValue));
                // region_code is the frame's own field, separate from region_machine_model_name,
                // which comes from the system setting.
                this.SetInterData("region_code", GetMP("region_code", aryMPtoValue));
            }
            catch (Exception e)
            {
                // Returning here skips GetDivideData and the timestamp parse, so the graph step
                // runs only after a complete decode.
                fuSaveLog("fuProtocol_Data_Analyze : default", e);
                dtGetDateTime = CDate(gs_DATE_FIRST_DATE);
                return dtGetDateTime;
            }

            try
            {
                // GetDivideData and GetGraphDivideData run only once the store has been filled
                // above. If either throws, the parse below is skipped and the fallback date is
                // returned.
                GetDivideData(m_DEVICE);

                // The device's graph step is called with false.
                m_DEVICE.GetGraphDivideData(false);

                
                // The century comes from the first two digits of the current four-digit year,
                // because received_date carries only a two-digit year.
                string getYear = DateTime.Now.ToString("yyyy", CultureInfo.InvariantCulture).Substring(0, 2);
                string sSookjungsikDateTime;
                // A received_date longer than ten characters is read as six two-digit parts: year,
                // month, day, hour, minute and second. A shorter one is read as five parts, with
                // the seconds set to "00".
                if (GetMP("received_date", aryMPtoValue).Length > 10)
                {
                    // These fixed-offset Substring calls need at least twelve characters, so an
                    // eleven-character field throws and falls through to the catch.
                    sSookjungsikDateTime = getYear + GetMP("received_date", aryMPtoValue).Substring(0, 2) + "-"
                                          + GetMP("received_date", aryMPtoValue).Substring(2, 2) + "-"
                                          + GetMP("received_date", aryMPtoValue).Substring(4, 2) + " "
                                          + GetMP("received_date", aryMPtoValue).Substring(6, 2) + ":"
                                          + GetMP("received_date", aryMPtoValue).Substring(8, 2) + ":"
                                          + GetMP("received_date", aryMPtoValue).Substring(10, 2);
                }
                else
                {
                    // This branch needs at least ten characters, and a shorter field throws.
                    sSookjungsikDateTime = getYear + GetMP("received_date", aryMPtoValue).Substring(0, 2) + "-"
                                           + GetMP("received_date", aryMPtoValue).Substring(2, 2) + "-"
                                           + GetMP("received_date", aryMPtoValue).Substring(4, 2) + " "
                                           + GetMP("received_date", aryMPtoValue).Substring(6, 2) + ":"
                                           + GetMP("received_date", aryMPtoValue).Substring(8, 2) + ":00";
                }
                // ParseExact with invariant culture rejects impossible parts, such as a month of
                // 13, and that failure also lands in the catch.
                dtGetDateTime = DateTime.ParseExact(sSookjungsikDateTime, "yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
                
            }
            catch (Exception e)
            {
                // A failure here leaves every decoded entry in the store but still returns the
                // fallback date, just like a failure in the main block.
                fuSaveLog("fuProtocol_Data_Analyze : GetDivideData", e);
                dtGetDateTime = CDate(gs_DATE_FIRST_DATE);
            }

			// The result is the parsed device time on success, or CDate(gs_DATE_FIRST_DATE) after
			// any caught failure.
			return dtGetDateTime;
        }
    }
}
