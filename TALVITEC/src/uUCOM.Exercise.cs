/*
 * Extends the partial uUCOM control with exercise-helper and body-analysis routines. A six-case
 * code comes from the signs of the mbf and muscle control values. The exercise text, time and
 * calorie methods switch on that same 1-to-6 numbering, and the time and calorie methods share one
 * per-case calorie budget of 330 or 264. GetMemberKsgInterfaceData parses two hex record strings
 * from the interface data into the typeMeasureKsgInfo and typeMeasureKsgInfo_r arrays, filtered by
 * the sys and dias bounds. Pulse-wave samples are parsed from a fixed-width string and then
 * scanned for extremes, while the judge and body-type methods map codes, age and sex to localized
 * message keys through uLANG.
 */
namespace TALVITEC {
    using System;
    using System.Windows.Forms;
    using ZENNENIX;
    using PRIRENOR;
    using DevExpress.XtraCharts;

    /// <summary>
    /// XC-Series UserContOl 모듈
    /// </summary>
    public sealed partial class uUCOM : uCOM {
        #region Global Function

        /// <summary>
        /// Classifies the sign pair of the mbf and muscle control values into a code from 1 to 6. A
        /// positive, zero or negative mbf picks the pair 1-2, 3-4 or 5-6; muscle at or above zero
        /// then picks the odd case, below zero the even one. For example mbf 1.5 with muscle -0.3
        /// gives 2, and mbf 0 with muscle 0 gives 3.
        /// </summary>
        public int Get_Calculation_Food_Menu() {
            /*
             * 1: Hicol.Do/toSpeed.Increase
             * 2: Increase
             * 3: Lose weight(calorie).toSpeed.Do/increase
             * 4: Lose weight(calorie).Increase
             * 5: Lose weight(fat).toSpeed.Do/Increase
             * 6: Lose weight(fat).Increase
             */

            float sngTempMBF = 0;
            float sngTempMuscle = 0;
            // Stays 0 only when no branch matches; the six branches cover every ordinary float, so
            // that happens only for NaN, where every comparison is false.
            int intFoodMenuCase = 0;

            sngTempMBF = base.CSng(this.GetInterData("inter_mbf_control_value"));
            sngTempMuscle = base.CSng(this.GetInterData("inter_muscle_control_value"));

            if(sngTempMBF > 0 && sngTempMuscle >= 0) {
                intFoodMenuCase = 1;
            }
            else if(sngTempMBF > 0 && sngTempMuscle < 0) {
                intFoodMenuCase = 2;
            }
            else if(sngTempMBF == 0 && sngTempMuscle >= 0) {
                // Equality here is exact, so a value such as 0.0001 counts as positive and lands
                // in case 1 or 2, not 3 or 4.
                intFoodMenuCase = 3;
            }
            else if(sngTempMBF == 0 && sngTempMuscle < 0) {
                intFoodMenuCase = 4;
            }
            else if(sngTempMBF < 0 && sngTempMuscle >= 0) {
                intFoodMenuCase = 5;
            }
            else if(sngTempMBF < 0 && sngTempMuscle < 0) {
                intFoodMenuCase = 6;
            }

            return intFoodMenuCase;
        }

        /// <summary>
        /// Same classification as Get_Calculation_Food_Menu, applied to the second pair of control
        /// values stored under the keys ending in _1; the two methods share no state.
        /// </summary>
        public int Get_Calculation_Food_Menu_1() {
            /*
             * 1: Hicol.Do/toSpeed.Increase
             * 2: Increase
             * 3: Lose weight(calorie).toSpeed.Do/increase
             * 4: Lose weight(calorie).Increase
             * 5: Lose weight(fat).toSpeed.Do/Increase
             * 6: Lose weight(fat).Increase
             */

            float sngTempMBF = 0;
            float sngTempMuscle = 0;
            int intFoodMenuCase = 0;

            sngTempMBF = base.CSng(this.GetInterData("inter_mbf_control_value_1"));
            sngTempMuscle = base.CSng(this.GetInterData("inter_muscle_control_value_1"));

            if(sngTempMBF > 0 && sngTempMuscle >= 0) {
                intFoodMenuCase = 1;
            }
            else if(sngTempMBF > 0 && sngTempMuscle < 0) {
                intFoodMenuCase = 2;
            }
            else if(sngTempMBF == 0 && sngTempMuscle >= 0) {
                intFoodMenuCase = 3;
            }
            else if(sngTempMBF == 0 && sngTempMuscle < 0) {
                intFoodMenuCase = 4;
            }
            else if(sngTempMBF < 0 && sngTempMuscle >= 0) {
                intFoodMenuCase = 5;
            }
            else if(sngTempMBF < 0 && sngTempMuscle < 0) {
                intFoodMenuCase = 6;
            }

            return intFoodMenuCase;
        }

        /// <summary>
        /// 운동도우미 표시 문구 처리
        /// </summary>
        public void Get_Exercise_Helper_Exhortation(ref string strTempWarmingUp, ref string strTempStretching, ref string strTempStrengthTraining, ref string strTempAerobicsTraining, ref string strTempFinishTraining, int intTempSelectBodyCase, uLANG m_LANG) {
            // All eleven labels are looked up in the EXERCISE_HELPER section on every call,
            // whatever the case, before any output is assigned.
            string strTextQuickSteps = m_LANG.GetMsgValue("EXERCISE_HELPER", "strQuickSteps");
            string strTextStretching = m_LANG.GetMsgValue("EXERCISE_HELPER", "strStretching");
            string strTextPushUp = m_LANG.GetMsgValue("EXERCISE_HELPER", "strPushUp");
            string strTextWalk = m_LANG.GetMsgValue("EXERCISE_HELPER", "strWalk");
            string strTextAbdominalMusclesExercisee = m_LANG.GetMsgValue("EXERCISE_HELPER", "strAbdominalMusclesExercise");
            string strTextBicycleRider = m_LANG.GetMsgValue("EXERCISE_HELPER", "strBicycleRider");
            string strTextBarbellExercise = m_LANG.GetMsgValue("EXERCISE_HELPER", "strBarbellExercise");
            string strTextAerobic = m_LANG.GetMsgValue("EXERCISE_HELPER", "strAerobic");
            string strTextUpDownStairs = m_LANG.GetMsgValue("EXERCISE_HELPER", "strUpDownStairs");
            string strTextRopeskipping = m_LANG.GetMsgValue("EXERCISE_HELPER", "strRopeskipping");
            string strTextDumbbellExercise = m_LANG.GetMsgValue("EXERCISE_HELPER", "strDumbbellExercise");

            // Warm-up, stretching and finish do not depend on the case, and finish reuses the
            // stretching label, so both of those slots show the same text.
            strTempWarmingUp = strTextQuickSteps;
            strTempStretching = strTextStretching;
            strTempFinishTraining = strTextStretching;

            // Only strength and aerobic training vary with the case; case 4, for instance, pairs
            // push-ups with stair climbing. For a case outside 1 to 6 no branch runs, and both ref
            // parameters keep whatever the caller passed in.
            switch (intTempSelectBodyCase) {
                case 1:
                    strTempStrengthTraining = strTextPushUp;
                    strTempAerobicsTraining = strTextWalk;
                    break;
                case 2:
                    strTempStrengthTraining = strTextAbdominalMusclesExercisee;
                    strTempAerobicsTraining = strTextBicycleRider;
                    break;
                case 3:
                    strTempStrengthTraining = strTextBarbellExercise;
                    strTempAerobicsTraining = strTextAerobic;
                    break;
                case 4:
                    strTempStrengthTraining = strTextPushUp;
                    strTempAerobicsTraining = strTextUpDownStairs;
                    break;
                case 5:
                    strTempStrengthTraining = strTextBarbellExercise;
                    strTempAerobicsTraining = strTextRopeskipping;
                    break;
                case 6:
                    strTempStrengthTraining = strTextDumbbellExercise;
                    strTempAerobicsTraining = strTextWalk;
                    break;
            }
        }

        /// <summary>
        /// Turns the per-case calorie budget into whole minutes per exercise phase for a given body
        /// weight. Each phase time is its share of the budget divided by a phase-specific rate
        /// times the weight, rounded by CInt with enm_RoundType.Round. In every active case the
        /// shares add up to the whole budget: 5% each for warm-up, stretching and finish, with the
        /// remaining 85% split between strength and aerobics. Cases 3 and 5 return zero for every
        /// phase.
        /// </summary>
        public void Get_Exercise_Helper_Exhortation_Time(ref int intWarmingUpTime, ref int intStretchingTime, ref int intStrengthTrainingTime, ref int intAerobicsTrainingTime, ref int intFinishTrainingTime, int intTempSelectBodyCase, float sngTempWeight) {
            /*
             * 1: Composed of 6 kinds of programs according to the fat rate curve for downward type Hicol.Do/toSpeed.Increase
             * 2: Composed of 6 kinds of programs according to the fat rate curve for downward type Increase
             * 3: Composed of 6 kinds of programs according to the fat rate curve for downward type Lose weight(calorie).toSpeed.Do/increase
             * 4: Composed of 6 kinds of programs according to the fat rate curve for downward type Lose weight(calorie).Increase
             * 5: Composed of 6 kinds of programs according to the fat rate curve for downward type Lose weight(fat).toSpeed.Do/Increase
             * 6: Composed of 6 kinds of programs according to the fat rate curve for downward type Lose weight(fat).Increase
             */

            float sngTempCalory = 0;
            // The budget is 330 for cases 1, 2, 3 and 5 and 264 for cases 4 and 6. Any other case
            // leaves it at 0, so the shared phases come out 0 for a nonzero weight, while strength
            // and aerobics keep the caller's values.
            switch (intTempSelectBodyCase) {
                case 1:
                    sngTempCalory = 330;
                    break;
                case 2:
                    sngTempCalory = 330;
                    break;
                case 3:
                    sngTempCalory = 330;
                    break;
                case 4:
                    sngTempCalory = 264;
                    break;
                case 5:
                    sngTempCalory = 330;
                    break;
                case 6:
                    sngTempCalory = 264;
                    break;
            }
            //Warming up
            intWarmingUpTime = base.CInt((0.05F * sngTempCalory) / (0.06F * sngTempWeight), enm_RoundType.Round);
            //Stretching
            intStretchingTime = base.CInt((0.05F * sngTempCalory) / (0.067F * sngTempWeight), enm_RoundType.Round);
            //Finish training
            intFinishTrainingTime = base.CInt((0.05F * sngTempCalory) / (0.067F * sngTempWeight), enm_RoundType.Round);
            //Strength training
            //Aerobics training
            switch (intTempSelectBodyCase) {
                // Worked case 1 at weight 60 with budget 330: warm-up 16.5 / 3.6 = 4.58 gives 5,
                // stretching and finish 16.5 / 4.02 = 4.10 give 4, strength 56.1 / 7.56 = 7.42
                // gives 7, and aerobics 224.4 / 6.3 = 35.6 gives 36. A weight of 0 makes each
                // quotient infinite, or NaN where the budget is 0, and that value goes to CInt as
                // is.
                case 1:
                    intStrengthTrainingTime = base.CInt((0.17F * sngTempCalory) / (0.126F * sngTempWeight), enm_RoundType.Round);
                    intAerobicsTrainingTime = base.CInt((0.68F * sngTempCalory) / (0.105F * sngTempWeight), enm_RoundType.Round);
                    break;
                case 2:
                    // Case 2 moves a third of the budget to strength, with its own rates. At
                    // weight 70, strength is 112.2 / 10.78 = 10.4, giving 10, and aerobics is
                    // 168.3 / 7.7 = 21.9, giving 22.
                    intStrengthTrainingTime = base.CInt((0.34F * sngTempCalory) / (0.154F * sngTempWeight), enm_RoundType.Round);
                    intAerobicsTrainingTime = base.CInt((0.51F * sngTempCalory) / (0.110F * sngTempWeight), enm_RoundType.Round);
                    break;
                case 3:
                    // Cases 3 and 5 overwrite all five outputs with 0, including the three shared
                    // phases computed above, so their 330 budget has no effect on the result.
                    intWarmingUpTime = 0;
                    intStretchingTime = 0;
                    intStrengthTrainingTime = 0;
                    intAerobicsTrainingTime = 0;
                    intFinishTrainingTime = 0;
                    break;
                case 4:
                    // At weight 60 with a budget of 264: strength 134.64 / 7.56 = 17.8 gives 18.
                    intStrengthTrainingTime = base.CInt((0.51F * sngTempCalory) / (0.126F * sngTempWeight), enm_RoundType.Round);
                    // Aerobics for the same weight and budget: 89.76 / 6.06 = 14.8, which gives
                    // 15.
                    intAerobicsTrainingTime = base.CInt((0.34F * sngTempCalory) / (0.101F * sngTempWeight), enm_RoundType.Round);
                    break;
                case 5:
                    intWarmingUpTime = 0;
                    intStretchingTime = 0;
                    intStrengthTrainingTime = 0;
                    intAerobicsTrainingTime = 0;
                    intFinishTrainingTime = 0;
                    break;
                case 6:
                    // Case 6 at weight 60 with budget 264: strength 179.52 / 13.38 = 13.4 gives
                    // 13, and aerobics 44.88 / 6.3 = 7.1 gives 7.
                    intStrengthTrainingTime = base.CInt((0.68F * sngTempCalory) / (0.223F * sngTempWeight), enm_RoundType.Round);
                    intAerobicsTrainingTime = base.CInt((0.17F * sngTempCalory) / (0.105F * sngTempWeight), enm_RoundType.Round);
                    intFinishTrainingTime = base.CInt((0.05F * sngTempCalory) / (0.067F * sngTempWeight), enm_RoundType.Round);
                    break;
            }
        }

        /// <summary>
        /// 운동도우미 소비열량
        /// </summary>
        public void Get_Exercise_Consumption_Calory(ref int intWarmingUpCalory, ref int intStretchingCalory, ref int intStrengthTrainingCalory, ref int intAerobicsTrainingCalory, ref int intFinishTrainingCalory, int intTempSelectBodyCase) {
            /*
             * 1: Hicol.Do/toSpeed.Increase
             * 2: Increase
             * 3: Lose weight(calorie).toSpeed.Do/increase
             * 4: Lose weight(calorie).Increase
             * 5: Lose weight(fat).toSpeed.Do/Increase
             * 6: Lose weight(fat).Increase
             */

            float sngTempCalory = 0;

            // Uses the same budget table as Get_Exercise_Helper_Exhortation_Time, so these
            // calories follow the same phase shares as the times there. An unknown case gives
            // budget 0 and zero shared-phase calories, and leaves strength and aerobic calories as
            // passed in.
            switch (intTempSelectBodyCase) {
                case 1:
                    sngTempCalory = 330;
                    break;
                case 2:
                    sngTempCalory = 330;
                    break;
                case 3:
                    sngTempCalory = 330;
                    break;
                case 4:
                    sngTempCalory = 264;
                    break;
                case 5:
                    sngTempCalory = 330;
                    break;
                case 6:
                    sngTempCalory = 264;
                    break;
            }

            // Each calorie value is the budget times the phase share, converted by CInt without a
            // rounding-mode argument. Its default conversion therefore decides halves such as 330
            // × 0.05, about 16.5.
            intWarmingUpCalory = base.CInt(sngTempCalory * 0.05F);
            intStretchingCalory = base.CInt(sngTempCalory * 0.05F);
            intFinishTrainingCalory = base.CInt(sngTempCalory * 0.05F);

            // Before conversion, case 1 gives 56.1 and 224.4 for strength and aerobics, and case 2
            // gives 112.2 and 168.3. With budget 264, case 4 gives 134.64 and 89.76, and case 6
            // gives 179.52 and 44.88.
            switch (intTempSelectBodyCase) {
                case 1:
                    intStrengthTrainingCalory = base.CInt(sngTempCalory * 0.17F);
                    intAerobicsTrainingCalory = base.CInt(sngTempCalory * 0.68F);
                    break;
                case 2:
                    intStrengthTrainingCalory = base.CInt(sngTempCalory * 0.34F);
                    intAerobicsTrainingCalory = base.CInt(sngTempCalory * 0.51F);
                    break;
                case 3:
                    // Cases 3 and 5 zero every output, overriding the shared-phase values set just
                    // above.
                    intWarmingUpCalory = 0;
                    intStretchingCalory = 0;
                    intStrengthTrainingCalory = 0;
                    intAerobicsTrainingCalory = 0;
                    intFinishTrainingCalory = 0;
                    break;
                case 4:
                    intStrengthTrainingCalory = base.CInt(sngTempCalory * 0.51F);
                    intAerobicsTrainingCalory = base.CInt(sngTempCalory * 0.34F);
                    break;
                case 5:
                    intWarmingUpCalory = 0;
                    intStretchingCalory = 0;
                    intStrengthTrainingCalory = 0;
                    intAerobicsTrainingCalory = 0;
                    intFinishTrainingCalory = 0;
                    break;
                case 6:
                    intStrengthTrainingCalory = base.CInt(sngTempCalory * 0.68F);
                    intAerobicsTrainingCalory = base.CInt(sngTempCalory * 0.17F);
                    break;
            }
        }

        /// <summary>
        /// Parses the hex record strings ksg_data and ksg_data_se into typeMeasureKsgInfo and
        /// typeMeasureKsgInfo_r, keeping only records whose leading value lies between the dias and
        /// sys values inclusive. Returns true on success, or when typeMeasureInfo.simple_index is
        /// negative, in which case neither array is touched. On an exception it logs and returns
        /// false; if the failure is in the second string, the first array has already been
        /// replaced.
        /// </summary>
        public bool GetMemberKsgInterfaceData() {
            bool bResult = false;

            int nLen = 0, nCount = 0;
            string sData;
            int nKsgCount = 0;
            int nKsgResult = 0;

            int nSimpleIdx = typeMeasureInfo.simple_index;

            // sys is the upper bound and dias the lower bound of the filter. If sys is below dias,
            // no record can pass and both arrays end up empty.
            int nH_KUKYOU = base.CInt(this.GetInterData("sys"));
            int nL_KUKYOU = base.CInt(this.GetInterData("dias"));

            if(nSimpleIdx < 0) return true;

            try {
                // Pass 0 reads ksg_data into typeMeasureKsgInfo and pass 1 reads ksg_data_se into
                // typeMeasureKsgInfo_r; the pass number is also stored as each record's direction.
                for(int i = 0; i < 2; i++) {
                    if(i == 0) {
                        sData = this.GetInterData("ksg_data");
                    }
                    else {
                        sData = this.GetInterData("ksg_data_se");
                    }

                    // Each record is 32 characters, and integer division drops a trailing partial
                    // record, so a 70-character string yields two records and its last 6
                    // characters are ignored. A null string throws here and is caught below.
                    nLen = base.CInt(sData.Length / 32);

                    // The array is sized for every record and shrunk after filtering. Fields are
                    // written straight into fresh slots, which relies on Measure_KSG being a value
                    // type.
                    Measure_KSG[] typeMeasureKsgInfoTemp = new Measure_KSG[nLen];

                    nCount = 0;

                    for(int k = 0; k < nLen; k++) {
                        // nCount is the write position plus one. It is raised for every record and
                        // stepped back for rejected ones, so kept records pack to the front in
                        // input order, and a rejected record's slot is taken by the next kept one.
                        nCount++;

                        nKsgCount = k * 32;

                        // The first 4 hex digits of a record form the value tested against the
                        // bounds and stored as pres.
                        nKsgResult = base.CHexStrToInt(sData.Substring(nKsgCount + 0, 4));

                        if(nKsgResult >= nL_KUKYOU && nKsgResult <= nH_KUKYOU) {
                            // simple_index ties each kept record to the current measurement taken
                            // from typeMeasureInfo.
                            typeMeasureKsgInfoTemp[nCount - 1].simple_index = nSimpleIdx;
                            typeMeasureKsgInfoTemp[nCount - 1].direction = i;
                            typeMeasureKsgInfoTemp[nCount - 1].pres = nKsgResult;
                            // Layout by offset within a record: 0-3 pres, 6-7 sn, 8-11 pp, 14-27
                            // ks1 to ks7 at two digits each, 28-29 total1, 30-31 total2.
                            // Characters 4-5 and 12-13 are not read.
                            typeMeasureKsgInfoTemp[nCount - 1].sn = base.CHexStrToInt(sData.Substring(nKsgCount + 6, 2));
                            typeMeasureKsgInfoTemp[nCount - 1].pp = base.CHexStrToInt(sData.Substring(nKsgCount + 8, 4));
                            // pp is forced to 0 when sn is below 64 or pp exceeds 32767, the
                            // largest signed 16-bit value. Since four hex digits can reach 65535,
                            // the upper half of that range is discarded.
                            if(typeMeasureKsgInfoTemp[nCount - 1].sn < 64 || typeMeasureKsgInfoTemp[nCount - 1].pp > 32767) {
                                typeMeasureKsgInfoTemp[nCount - 1].pp = 0;
                            }
                            typeMeasureKsgInfoTemp[nCount - 1].ks1 = base.CHexStrToInt(sData.Substring(nKsgCount + 14, 2));
                            typeMeasureKsgInfoTemp[nCount - 1].ks2 = base.CHexStrToInt(sData.Substring(nKsgCount + 16, 2));
                            typeMeasureKsgInfoTemp[nCount - 1].ks3 = base.CHexStrToInt(sData.Substring(nKsgCount + 18, 2));
                            typeMeasureKsgInfoTemp[nCount - 1].ks4 = base.CHexStrToInt(sData.Substring(nKsgCount + 20, 2));
                            typeMeasureKsgInfoTemp[nCount - 1].ks5 = base.CHexStrToInt(sData.Substring(nKsgCount + 22, 2));
                            typeMeasureKsgInfoTemp[nCount - 1].ks6 = base.CHexStrToInt(sData.Substring(nKsgCount + 24, 2));
                            typeMeasureKsgInfoTemp[nCount - 1].ks7 = base.CHexStrToInt(sData.Substring(nKsgCount + 26, 2));
                            typeMeasureKsgInfoTemp[nCount - 1].total1 = base.CHexStrToInt(sData.Substring(nKsgCount + 28, 2));
                            typeMeasureKsgInfoTemp[nCount - 1].total2 = base.CHexStrToInt(sData.Substring(nKsgCount + 30, 2));
                        }
                        else {
                            nCount -= 1;
                        }
                    }

                    // Shrinks the array to the kept count; with nothing kept, the result is an
                    // empty array rather than null.
                    System.Array.Resize(ref typeMeasureKsgInfoTemp, nCount);

                    if(i == 0) {
                        typeMeasureKsgInfo = (Measure_KSG[])typeMeasureKsgInfoTemp.Clone();
                    }
                    else {
                        typeMeasureKsgInfo_r = (Measure_KSG[])typeMeasureKsgInfoTemp.Clone();
                    }
                }

                bResult = true;
            }
            catch(Exception ex) {
                // Any parse failure, such as a non-hex digit in CHexStrToInt or a null string,
                // stops both passes, and the log entry is tagged with this method's name.
                bResult = false;

                base.fuSaveLog("GetMemberKsgInterfaceData", ex);
            }

            return bResult;
        }

        /// <summary>
        /// Splits sData into nCount fixed-width samples of 6 characters: the first 3 go through
        /// CInt into PulsPress, the next 3 into PulsLevel, and idx is numbered from 1. For example
        /// '120045' gives idx 1, PulsPress from '120' and PulsLevel from '045'. An empty sData
        /// returns false without touching pulswavedat; sData must not be null, because that check
        /// runs outside the try.
        /// </summary>
        public bool fuGetPulsWaveData(int nCount, string sData, ref Measure_PulseWave[] pulswavedat) {
            bool bResult = false;

            string sValue = string.Empty;
            string sBuff = string.Empty;

            string sPwaveData = string.Empty;

            if(sData.Equals(string.Empty)) return bResult;

            try {
                // The caller's array is replaced before parsing. If sData holds fewer than nCount
                // × 6 characters, Substring throws, the catch returns false, and pulswavedat is
                // left partly filled. A negative nCount makes this allocation throw and is caught
                // the same way.
                pulswavedat = new Measure_PulseWave[nCount];
                sPwaveData = sData;
                int idxOffset = 0;
                int nBlkLen = 6;
                for(int i = 0; i < nCount; i++) {
                    pulswavedat[i].idx = i + 1;
                    pulswavedat[i].PulsPress = base.CInt(sPwaveData.Substring(idxOffset, nBlkLen / 2));
                    pulswavedat[i].PulsLevel = base.CInt(sPwaveData.Substring(idxOffset + (nBlkLen / 2), nBlkLen / 2));
                    idxOffset += nBlkLen;
                }
                bResult = true;
            }
            catch(Exception ex) {
                bResult = false;
                // Failures are logged under the tag lf_GetPulsWaveData, which is the name to
                // search for in the log.
                base.fuSaveLog("lf_GetPulsWaveData", ex);
            }

            return bResult;
        }

        /// <summary>
        /// Scans the samples once for the largest PulsPress and PulsLevel, tracked independently,
        /// so the two maxima may come from different samples. Both start at 0, so an empty array,
        /// or one holding only negative values, reports 0; a null array throws.
        /// </summary>
        public void fuGetPulseWaveMaxData(Measure_PulseWave[] pulswavedat, ref int nMaxPress, ref int nMaxLevel) {
            int maxPress = 0;
            int maxLevel = 0;

            for(int i = 0; i < pulswavedat.Length; i++) {
                if(pulswavedat[i].PulsLevel > maxLevel) {
                    maxLevel = pulswavedat[i].PulsLevel;
                }

                if(pulswavedat[i].PulsPress > maxPress) {
                    maxPress = pulswavedat[i].PulsPress;
                }
            }

            nMaxLevel = maxLevel;
            nMaxPress = maxPress;
        }

        /// <summary>
        /// Finds minima the same way, starting from 999. An empty array reports 999 for both, and
        /// if every level is 999 or more, the level stays 999. With levels 45, 30 and 1200, the
        /// minimum level is 30.
        /// </summary>
        public void fuGetPulseWaveMinData(Measure_PulseWave[] pulswavedat, ref int nMinPress, ref int nMinLevel) {
            int minPress = 999;
            int minLevel = 999;

            for(int i = 0; i < pulswavedat.Length; i++) {
                if(pulswavedat[i].PulsLevel < minLevel) {
                    minLevel = pulswavedat[i].PulsLevel;
                }
                if(pulswavedat[i].PulsPress < minPress) {
                    minPress = pulswavedat[i].PulsPress;
                }
            }

            nMinLevel = minLevel;
            nMinPress = minPress;
        }

        /// <summary>
        /// 6번 고도비만격차 정보 처리 (XC-357S)
        /// </summary>
        /// <param name="nFatType">체지방상태</param>
        /// <param name="nAge">나이</param>
        /// <param name="nSex">성별</param>
        /// <returns> 출력 문구 </returns>
        public string fuGS_JUDGE_XC357S(int nFatType, int nAge, int nSex, uLANG m_LANG) {
            // Picks a message key in the INI_JUDGE_XC357S section from the fat type, then an age
            // band, then for some bands the sex; nSex 1 selects the _M key and any other value the
            // _F key. Each '|' in the message becomes CRLF. Fat types outside 1 to 9 return an
            // empty string. For types 1 to 9 the age bands cover every integer, and negative ages
            // fall in the lowest band.
            string result = string.Empty;
            // Types 1 and 2 use three bands: up to 19, 20 to 64, and 65 and over.
            if(nFatType == 1) {
                if(nAge >= 20 && nAge <= 64)
                    result = m_LANG.GetMsgValue("INI_JUDGE_XC357S", "BODY_JUDGE_XC357S_1_20_64").Replace("|", "\r\n");
                else if(nAge <= 19)
                    result = m_LANG.GetMsgValue("INI_JUDGE_XC357S", "BODY_JUDGE_XC357S_1_0_19").Replace("|", "\r\n");
                else if(nAge >= 65)
                    result = m_LANG.GetMsgValue("INI_JUDGE_XC357S", "BODY_JUDGE_XC357S_1_65_99").Replace("|", "\r\n");
            }
            else if(nFatType == 2) {
                if(nAge >= 20 && nAge <= 64)
                    result = m_LANG.GetMsgValue("INI_JUDGE_XC357S", "BODY_JUDGE_XC357S_2_20_64").Replace("|", "\r\n");
                else if(nAge <= 19)
                    result = m_LANG.GetMsgValue("INI_JUDGE_XC357S", "BODY_JUDGE_XC357S_2_0_19").Replace("|", "\r\n");
                else if(nAge >= 65)
                    result = m_LANG.GetMsgValue("INI_JUDGE_XC357S", "BODY_JUDGE_XC357S_2_65_99").Replace("|", "\r\n");
            }
            else if(nFatType == 3) {
                // Types 3, 8 and 9 use one key regardless of age and sex.
                result = m_LANG.GetMsgValue("INI_JUDGE_XC357S", "BODY_JUDGE_XC357S_3").Replace("|", "\r\n");
            }
            else if(nFatType == 4) {
                // Type 4 uses the bands up to 19, 20 to 29, 30 to 39, 40 to 49, 50 to 64, and 65
                // up; only the under-20 band depends on sex.
                if(nAge >= 20 && nAge <= 29)
                    result = m_LANG.GetMsgValue("INI_JUDGE_XC357S", "BODY_JUDGE_XC357S_4_20_29").Replace("|", "\r\n");
                else if(nAge <= 19) {
                    if(nSex == 1)
                        result = m_LANG.GetMsgValue("INI_JUDGE_XC357S", "BODY_JUDGE_XC357S_4_0_19_M").Replace("|", "\r\n");
                    else
                        result = m_LANG.GetMsgValue("INI_JUDGE_XC357S", "BODY_JUDGE_XC357S_4_0_19_F").Replace("|", "\r\n");
                }
                else if(nAge >= 30 && nAge <= 39)
                    result = m_LANG.GetMsgValue("INI_JUDGE_XC357S", "BODY_JUDGE_XC357S_4_30_39").Replace("|", "\r\n");
                else if(nAge >= 40 && nAge <= 49)
                    result = m_LANG.GetMsgValue("INI_JUDGE_XC357S", "BODY_JUDGE_XC357S_4_40_49").Replace("|", "\r\n");
                else if(nAge >= 50 && nAge <= 64)
                    result = m_LANG.GetMsgValue("INI_JUDGE_XC357S", "BODY_JUDGE_XC357S_4_50_64").Replace("|", "\r\n");
                else if(nAge >= 65)
                    result = m_LANG.GetMsgValue("INI_JUDGE_XC357S", "BODY_JUDGE_XC357S_4_65_99").Replace("|", "\r\n");
            }
            else if(nFatType == 5) {
                // Type 5 splits by sex in every band from 20 to 64; for example age 45 with nSex 2
                // gives BODY_JUDGE_XC357S_5_40_49_F. Under 20 and 65 up have one key each.
                if(nAge >= 20 && nAge <= 29) {
                    if(nSex == 1)
                        result = m_LANG.GetMsgValue("INI_JUDGE_XC357S", "BODY_JUDGE_XC357S_5_20_29_M").Replace("|", "\r\n");
                    else
                        result = m_LANG.GetMsgValue("INI_JUDGE_XC357S", "BODY_JUDGE_XC357S_5_20_29_F").Replace("|", "\r\n");
                }
                else if(nAge <= 19)
                    result = m_LANG.GetMsgValue("INI_JUDGE_XC357S", "BODY_JUDGE_XC357S_5_0_19").Replace("|", "\r\n");
                else if(nAge >= 30 && nAge <= 39) {
                    if(nSex == 1)
                        result = m_LANG.GetMsgValue("INI_JUDGE_XC357S", "BODY_JUDGE_XC357S_5_30_39_M").Replace("|", "\r\n");
                    else
                        result = m_LANG.GetMsgValue("INI_JUDGE_XC357S", "BODY_JUDGE_XC357S_5_30_39_F").Replace("|", "\r\n");
                }
                else if(nAge >= 40 && nAge <= 49) {
                    if(nSex == 1)
                        result = m_LANG.GetMsgValue("INI_JUDGE_XC357S", "BODY_JUDGE_XC357S_5_40_49_M").Replace("|", "\r\n");
                    else
                        result = m_LANG.GetMsgValue("INI_JUDGE_XC357S", "BODY_JUDGE_XC357S_5_40_49_F").Replace("|", "\r\n");
                }
                else if(nAge >= 50 && nAge <= 64) {
                    if(nSex == 1)
                        result = m_LANG.GetMsgValue("INI_JUDGE_XC357S", "BODY_JUDGE_XC357S_5_50_64_M").Replace("|", "\r\n");
                    else
                        result = m_LANG.GetMsgValue("INI_JUDGE_XC357S", "BODY_JUDGE_XC357S_5_50_64_F").Replace("|", "\r\n");
                }
                else if(nAge >= 65)
                    result = m_LANG.GetMsgValue("INI_JUDGE_XC357S", "BODY_JUDGE_XC357S_5_65_99").Replace("|", "\r\n");
            }
            else if(nFatType == 7) {
                // Type 7 has separate bands up to 12 and from 13 to 19, and splits by sex only
                // between 30 and 64.
                if(nAge <= 12)
                    result = m_LANG.GetMsgValue("INI_JUDGE_XC357S", "BODY_JUDGE_XC357S_7_0_12").Replace("|", "\r\n");
                else if(nAge >= 13 && nAge <= 19)
                    result = m_LANG.GetMsgValue("INI_JUDGE_XC357S", "BODY_JUDGE_XC357S_7_13_19").Replace("|", "\r\n");
                else if(nAge >= 20 && nAge <= 29)
                    result = m_LANG.GetMsgValue("INI_JUDGE_XC357S", "BODY_JUDGE_XC357S_7_20_29").Replace("|", "\r\n");
                else if(nAge >= 30 && nAge <= 39) {
                    if(nSex == 1)
                        result = m_LANG.GetMsgValue("INI_JUDGE_XC357S", "BODY_JUDGE_XC357S_7_30_39_M").Replace("|", "\r\n");
                    else
                        result = m_LANG.GetMsgValue("INI_JUDGE_XC357S", "BODY_JUDGE_XC357S_7_30_39_F").Replace("|", "\r\n");
                }
                else if(nAge >= 40 && nAge <= 64) {
                    if(nSex == 1)
                        result = m_LANG.GetMsgValue("INI_JUDGE_XC357S", "BODY_JUDGE_XC357S_7_40_64_M").Replace("|", "\r\n");
                    else
                        result = m_LANG.GetMsgValue("INI_JUDGE_XC357S", "BODY_JUDGE_XC357S_7_40_64_F").Replace("|", "\r\n");
                }
                else if(nAge >= 65)
                    result = m_LANG.GetMsgValue("INI_JUDGE_XC357S", "BODY_JUDGE_XC357S_7_65_99").Replace("|", "\r\n");
            }
            else if(nFatType == 6) {
                // Type 6 has just two bands, split at age 18.
                if(nAge <= 17)
                    result = m_LANG.GetMsgValue("INI_JUDGE_XC357S", "BODY_JUDGE_XC357S_6_0_17").Replace("|", "\r\n");
                else if(nAge >= 18)
                    result = m_LANG.GetMsgValue("INI_JUDGE_XC357S", "BODY_JUDGE_XC357S_6_18_99").Replace("|", "\r\n");
            }
            else if(nFatType == 8) {
                result = m_LANG.GetMsgValue("INI_JUDGE_XC357S", "BODY_JUDGE_XC357S_8").Replace("|", "\r\n");
            }
            else if(nFatType == 9) {
                result = m_LANG.GetMsgValue("INI_JUDGE_XC357S", "BODY_JUDGE_XC357S_9").Replace("|", "\r\n");
            }

            return result;
        }

        /// <summary>
        /// 6번 고도비만격차 정보 처리 (XSP-970S)
        /// </summary>
        /// <param name="nFatType">체지방상태</param>
        /// <param name="nAge">나이</param>
        /// <param name="nSex">성별</param>
        /// <returns> 출력 문구 </returns>
        public string fuGS_JUDGE_XSP970(int nFatType, int nAge, int nSex, uLANG m_LANG) {
            // Maps fat types 1 to 20 directly to the key BODY_JUDGE_XSP970_n in the
            // INI_JUDGE_XSP970 section, with '|' turned into CRLF. The result depends only on
            // nFatType, and any other value returns an empty string.
            string result = string.Empty;

            if(nFatType == 1) { //몸통 체지방 양호
                result = m_LANG.GetMsgValue("INI_JUDGE_XSP970", "BODY_JUDGE_XSP970_1").Replace("|", "\r\n");
            }
            else if(nFatType == 2) { //몸통 체지방 부족
                result = m_LANG.GetMsgValue("INI_JUDGE_XSP970", "BODY_JUDGE_XSP970_2").Replace("|", "\r\n");
            }
            else if(nFatType == 3) { //몸통 체지방 과잉
                result = m_LANG.GetMsgValue("INI_JUDGE_XSP970", "BODY_JUDGE_XSP970_3").Replace("|", "\r\n");
            }
            else if(nFatType == 4) { //팔 체지방 양호
                result = m_LANG.GetMsgValue("INI_JUDGE_XSP970", "BODY_JUDGE_XSP970_4").Replace("|", "\r\n");
            }
            else if(nFatType == 5) { //팔 체지방 부족
                result = m_LANG.GetMsgValue("INI_JUDGE_XSP970", "BODY_JUDGE_XSP970_5").Replace("|", "\r\n");
            }
            else if(nFatType == 6) { //팔 체지방 과잉
                result = m_LANG.GetMsgValue("INI_JUDGE_XSP970", "BODY_JUDGE_XSP970_6").Replace("|", "\r\n");
            }
            else if(nFatType == 7) { //발 체지방 양호
                result = m_LANG.GetMsgValue("INI_JUDGE_XSP970", "BODY_JUDGE_XSP970_7").Replace("|", "\r\n");
            }
            else if(nFatType == 8) { //발 체지방 부족
                result = m_LANG.GetMsgValue("INI_JUDGE_XSP970", "BODY_JUDGE_XSP970_8").Replace("|", "\r\n");
            }
            else if(nFatType == 9) { //발 체지방 과잉
                result = m_LANG.GetMsgValue("INI_JUDGE_XSP970", "BODY_JUDGE_XSP970_9").Replace("|", "\r\n");
            }
            else if(nFatType == 10) {//체지방 율 양호
                result = m_LANG.GetMsgValue("INI_JUDGE_XSP970", "BODY_JUDGE_XSP970_10").Replace("|", "\r\n");
            }
            else if(nFatType == 11) {//체지방 율 부족
                result = m_LANG.GetMsgValue("INI_JUDGE_XSP970", "BODY_JUDGE_XSP970_11").Replace("|", "\r\n");
            }
            else if(nFatType == 12) {//체지방 율 과잉
                result = m_LANG.GetMsgValue("INI_JUDGE_XSP970", "BODY_JUDGE_XSP970_12").Replace("|", "\r\n");
            }
            else if(nFatType == 13) {//제제지방 양호
                result = m_LANG.GetMsgValue("INI_JUDGE_XSP970", "BODY_JUDGE_XSP970_13").Replace("|", "\r\n");
            }
            else if(nFatType == 14) {//제제지방 부족
                result = m_LANG.GetMsgValue("INI_JUDGE_XSP970", "BODY_JUDGE_XSP970_14").Replace("|", "\r\n");
            }
            else if(nFatType == 15) {//제제지방 과잉
                result = m_LANG.GetMsgValue("INI_JUDGE_XSP970", "BODY_JUDGE_XSP970_15").Replace("|", "\r\n");
            }
            else if(nFatType == 16) {//기초대사량 보통
                result = m_LANG.GetMsgValue("INI_JUDGE_XSP970", "BODY_JUDGE_XSP970_16").Replace("|", "\r\n");
            }
            else if(nFatType == 17) {//기초대사량 적음
                result = m_LANG.GetMsgValue("INI_JUDGE_XSP970", "BODY_JUDGE_XSP970_17").Replace("|", "\r\n");
            }
            else if(nFatType == 18) {//기초대사량 많음
                result = m_LANG.GetMsgValue("INI_JUDGE_XSP970", "BODY_JUDGE_XSP970_18").Replace("|", "\r\n");
            }
            else if(nFatType == 19) {//세포외수분평가 양호
                result = m_LANG.GetMsgValue("INI_JUDGE_XSP970", "BODY_JUDGE_XSP970_19").Replace("|", "\r\n");
            }
            else if(nFatType == 20) {//세포외수분평가 나쁨
                result = m_LANG.GetMsgValue("INI_JUDGE_XSP970", "BODY_JUDGE_XSP970_20").Replace("|", "\r\n");
            }

            return result;
        }
        #region 인바디베타 적용

        /// <summary>
        /// Converts sValue with CInt to a body type from 1 to 9 and returns the matching label from
        /// the INI_XBIA500_BODY_TYPE_COMMENT section; any other value returns an empty string. The
        /// result depends only on sValue and m_LANG.
        /// </summary>
        public string fuGetBodyTypeComment_XC357S(uLANG m_LANG, string sValue, string sEdemaJudge, bool bPBF3Less, ref string sTotalComment) {
            /*
             * 체형분석
             */
            int nValue = 0;
            string sMsgName = string.Empty;
            string sResult = string.Empty;
            nValue = base.CInt(sValue);

            sMsgName = "INI_XBIA500_BODY_TYPE_COMMENT";
            switch(nValue) {
                case 1: sResult = m_LANG.GetMsgValue(sMsgName, "strThinfat"); break;
                case 2: sResult = m_LANG.GetMsgValue(sMsgName, "strLowWeight"); break;
                case 3: sResult = m_LANG.GetMsgValue(sMsgName, "strLowfatLowweight"); break;
                case 4: sResult = m_LANG.GetMsgValue(sMsgName, "strOverfat"); break;
                case 5: sResult = m_LANG.GetMsgValue(sMsgName, "strStandard"); break;
                case 6: sResult = m_LANG.GetMsgValue(sMsgName, "strLowfatMuscular"); break;
                case 7: sResult = m_LANG.GetMsgValue(sMsgName, "strObese"); break;
                case 8: sResult = m_LANG.GetMsgValue(sMsgName, "strOverweightMuscular"); break;
                case 9: sResult = m_LANG.GetMsgValue(sMsgName, "strAthletic"); break;
            }
            return sResult;
        }


        /// <summary>
        /// Returns the same label as fuGetBodyTypeComment_XC357S and also places it on a 3 by 3
        /// grid. For type n the column index is (n - 1) / 3 and the row index is 2 - (n - 1) % 3,
        /// so the row index falls from 2 to 0 within each column. Each position is the start plus
        /// the gap times that index: type 5 with start (100, 200) and gap (50, 30) gives (150,
        /// 230). For a value outside 1 to 9, sngXPos and sngYPos keep the caller's values.
        /// </summary>
        public string fuGetBodyTypeComment_XC357S_JPN(uLANG m_LANG, string sValue, string sEdemaJudge, bool bPBF3Less, ref string sTotalComment, float sngXPosStart, float sngYPosStart, float sngXPosGap, float sngYPosGap, ref float sngXPos, ref float sngYPos) {
            /*
             * 체형분석
             */
            int nValue = 0;
            string sMsgName = string.Empty;
            string sResult = string.Empty;
            nValue = base.CInt(sValue);

            sMsgName = "INI_XBIA500_BODY_TYPE_COMMENT";
            switch(nValue) {
                case 1:
                    sResult = m_LANG.GetMsgValue(sMsgName, "strThinfat");
                    sngXPos = sngXPosStart + (0F * sngXPosGap);
                    sngYPos = sngYPosStart + (2F * sngYPosGap);
                    break;
                case 2:
                    sResult = m_LANG.GetMsgValue(sMsgName, "strLowWeight");
                    sngXPos = sngXPosStart + (0F * sngXPosGap);
                    sngYPos = sngYPosStart + (1F * sngYPosGap);
                    break;
                case 3:
                    sResult = m_LANG.GetMsgValue(sMsgName, "strLowfatLowweight");
                    sngXPos = sngXPosStart + (0F * sngXPosGap);
                    sngYPos = sngYPosStart + (0F * sngYPosGap);
                    break;
                case 4:
                    sResult = m_LANG.GetMsgValue(sMsgName, "strOverfat");
                    sngXPos = sngXPosStart + (1F * sngXPosGap);
                    sngYPos = sngYPosStart + (2F * sngYPosGap);
                    break;
                case 5: sResult = m_LANG.GetMsgValue(sMsgName, "strStandard");
                    sngXPos = sngXPosStart + (1F * sngXPosGap);
                    sngYPos = sngYPosStart + (1F * sngYPosGap);
                    break;
                case 6: sResult = m_LANG.GetMsgValue(sMsgName, "strLowfatMuscular");
                    sngXPos = sngXPosStart + (1F * sngXPosGap);
                    sngYPos = sngYPosStart + (0F * sngYPosGap);
                    break;
                case 7: sResult = m_LANG.GetMsgValue(sMsgName, "strObese");
                    sngXPos = sngXPosStart + (2F * sngXPosGap);
                    sngYPos = sngYPosStart + (2F * sngYPosGap);
                    break;
                case 8: sResult = m_LANG.GetMsgValue(sMsgName, "strOverweightMuscular");
                    sngXPos = sngXPosStart + (2F * sngXPosGap);
                    sngYPos = sngYPosStart + (1F * sngYPosGap);
                    break;
                case 9: sResult = m_LANG.GetMsgValue(sMsgName, "strAthletic");
                    sngXPos = sngXPosStart + (2F * sngXPosGap);
                    sngYPos = sngYPosStart + (0F * sngYPosGap);
                    break;
            }
            return sResult;
        }
        #endregion
        #endregion
    }
}
