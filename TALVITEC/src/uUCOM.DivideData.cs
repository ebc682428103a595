/*
 * Computes the recommended reference ranges for a body-composition result and writes them as
 * strings into the shared inter-data store, keyed by names such as "weight_top_limit" or
 * "ecw_low". GetDivideData first picks which items are enabled, taking the flags from the given
 * device when one is assigned and from the system-wide settings otherwise. For each enabled item
 * it reads sex, age and a base weight back from the same store and asks
 * Get_Measure_Data_Limit_Value for up to five bounds. It then derives wider min and max bounds
 * from those by fixed multipliers. The order of the blocks matters, because later blocks read keys
 * that earlier blocks write, such as the TBW limits used for the ECW and ICW ranges.
 */
using System;

using System.Windows.Forms;

using ZENNENIX;
using PRIRENOR;
using CPLI_DEVICE;

namespace TALVITEC
{
    public sealed partial class uUCOM : uCOM
    {
        /// <summary>
        /// Fills the limit keys for every item whose flag equals _enSC_ItemUse.Use and leaves all
        /// other keys untouched. The limit lookups take a selector: 0 is the minimum, 1 the low
        /// limit, 2 the standard, 3 the top limit and 4 the maximum. Any exception is logged under
        /// this method's name and swallowed. Keys written before the failure keep their new values,
        /// and the keys after it keep their old ones.
        /// </summary>
        public void GetDivideData(iDEVICE m_TempDEVICE)
        {
            #region [  variable define  ]

            // Scratch value reused by each part block for its derived standard, min and max before
            // rounding. It holds nothing across blocks.
            float sngValue;
            // Standard value for the part-LBM blocks. It is kept only in this local and is never
            // written to the store.
            float sngStdValue;

            // Per-item enable flags. Each one is compared against (int)_enSC_ItemUse.Use, so any
            // other value turns that item's block off.
            int agNU_CalcWeight;
            int agNU_CalcLBM;
            int agNU_CalcSLM;
            int agNU_CalcTBW;
            int agNU_CalcPROTEIN;
            int agNU_CalcMINERAL;
            int agNU_CalcBODYFAT;
            int agNU_CalcPBFRATE;
            int agNU_CalcMBF;
            int agNU_CalcSLM_PART;
            int agNU_CalcLBM_PART;
            int agNU_CalcBCM;
            int agNU_CalcBONESLIM;
            int agNU_CalcBMI;
            int agNU_CALCPART_JUDGE;

            #endregion [  variable define  ]

            try
            {
                #region [ Get Structure Name String  ]

                // A device that is present supplies its own option set, so one device's
                // configuration can differ from the global settings.
                if (this.fuIsAssigned(m_TempDEVICE))
                {
                    agNU_CalcWeight = m_TempDEVICE.dn_opt_calcWeight;
                    agNU_CalcLBM = m_TempDEVICE.dn_opt_calcLBM;
                    agNU_CalcSLM = m_TempDEVICE.dn_opt_calcSLM;
                    agNU_CalcTBW = m_TempDEVICE.dn_opt_calcTBW;
                    agNU_CalcPROTEIN = m_TempDEVICE.dn_opt_calcPROTEIN;
                    agNU_CalcMINERAL = m_TempDEVICE.dn_opt_calcMINERAL;
                    agNU_CalcBODYFAT = m_TempDEVICE.dn_opt_calcBODYFAT;
                    agNU_CalcPBFRATE = m_TempDEVICE.dn_opt_calcPBFRATE;
                    agNU_CalcMBF = m_TempDEVICE.dn_opt_CALCMBF;
                    agNU_CalcSLM_PART = m_TempDEVICE.dn_opt_calcSLM_PART;
                    agNU_CalcLBM_PART = m_TempDEVICE.dn_opt_calcLBM_PART;
                    agNU_CalcBCM = m_TempDEVICE.dn_opt_calcBCM;
                    agNU_CalcBONESLIM = m_TempDEVICE.dn_opt_calcBONESLIM;
                    agNU_CalcBMI = m_TempDEVICE.dn_opt_calcBMI;
                    agNU_CALCPART_JUDGE = m_TempDEVICE.dn_opt_CALCPART_JUDGE;

                    // With this region constant and an empty "lbm_hand_top", part LBM is forced
                    // on, so the arm block further down fills that key even if the device disables
                    // it. The override only applies on the device path, not on the system-settings
                    // path.
                    if (m_TempDEVICE.ds_opt_region.Equals(CSU_REGION_BCA_QRCODE_EN_1_0_00) &&
                        GetInterData("lbm_hand_top").Equals(string.Empty))
                    {
                        agNU_CalcLBM_PART = (int)(_enSC_ItemUse.Use);
                    }
                }
                else
                {
                    // With no device assigned, every flag comes from the gnu_SYS_* globals.
                    agNU_CalcWeight = gnu_SYS_CalcWeight;
                    agNU_CalcLBM = gnu_SYS_CalcLBM;
                    agNU_CalcSLM = gnu_SYS_CalcSLM;
                    agNU_CalcTBW = gnu_SYS_CalcTBW;
                    agNU_CalcPROTEIN = gnu_SYS_CalcPROTEIN;
                    agNU_CalcMINERAL = gnu_SYS_CalcMINERAL;
                    agNU_CalcBODYFAT = gnu_SYS_CalcBODYFAT;
                    agNU_CalcPBFRATE = gnu_SYS_CalcPBFRATE;
                    agNU_CalcMBF = gnu_SYS_CalcMBF;
                    agNU_CalcSLM_PART = gnu_SYS_CalcSLM_PART;
                    agNU_CalcLBM_PART = gnu_SYS_CalcLBM_PART;
                    agNU_CalcBCM = gnu_SYS_CalcBCM;
                    agNU_CalcBONESLIM = gnu_SYS_CalcBONESLIM;
                    agNU_CalcBMI = gnu_SYS_CalcBMI;
                    agNU_CALCPART_JUDGE = gnu_SYS_CalcPART_JUDGE;			        
                }

                #endregion [  Get Structure Name String  ]

                #region [ Get Measure Limit Value]

                // Reads the measure info once, before any limit lookup in this method.
                this.typeMVFMeasureInfo = GetMVFMeasureInfo();

                // Weight gets all four bounds (selectors 4, 3, 1, 0) but no standard. Each call
                // reads sex, age and "std_weight" from the store again, so those keys must already
                // be set.
                if (agNU_CalcWeight == (int)(_enSC_ItemUse.Use))
                {

                    SetInterData("weight_max_limit", CStr(Get_Measure_Data_Limit_Value(GetInterData("sex"), CInt(GetInterData("age")), CSng(GetInterData("std_weight")), 4, CInt(enm_MeasureWanted.WEIGHT))));
                    SetInterData("weight_top_limit", CStr(Get_Measure_Data_Limit_Value(GetInterData("sex"), CInt(GetInterData("age")), CSng(GetInterData("std_weight")), 3, CInt(enm_MeasureWanted.WEIGHT))));
                    SetInterData("weight_low_limit", CStr(Get_Measure_Data_Limit_Value(GetInterData("sex"), CInt(GetInterData("age")), CSng(GetInterData("std_weight")), 1, CInt(enm_MeasureWanted.WEIGHT))));
                    SetInterData("weight_min_limit", CStr(Get_Measure_Data_Limit_Value(GetInterData("sex"), CInt(GetInterData("age")), CSng(GetInterData("std_weight")), 0, CInt(enm_MeasureWanted.WEIGHT))));
                }

                // BMI limits depend only on the configured BMI mode (gnu_SYS_Apply_BMI) and age,
                // not on sex or weight.
                if (agNU_CalcBMI == (int)(_enSC_ItemUse.Use))
                {
                    SetInterData("bmi_max_limit", CStr(Get_BMI_Limit_Value((int)(gnu_SYS_Apply_BMI), CInt(GetInterData("age")), 4)));
                    SetInterData("bmi_top_limit", CStr(Get_BMI_Limit_Value((int)(gnu_SYS_Apply_BMI), CInt(GetInterData("age")), 3)));
                    SetInterData("bmi_low_limit", CStr(Get_BMI_Limit_Value((int)(gnu_SYS_Apply_BMI), CInt(GetInterData("age")), 1)));
                    SetInterData("bmi_min_limit", CStr(Get_BMI_Limit_Value((int)(gnu_SYS_Apply_BMI), CInt(GetInterData("age")), 0)));
                }

                if (agNU_CalcPBFRATE == (int)(_enSC_ItemUse.Use))
                {
                    SetInterData("pbf_max_limit", CStr(Get_Measure_Data_Limit_Value(GetInterData("sex"), CInt(GetInterData("age")), CSng(GetInterData("std_weight")), 4, CInt(enm_MeasureWanted.PBFRATE))));
                    SetInterData("pbf_top_limit", CStr(Get_Measure_Data_Limit_Value(GetInterData("sex"), CInt(GetInterData("age")), CSng(GetInterData("std_weight")), 3, CInt(enm_MeasureWanted.PBFRATE))));
                    SetInterData("pbf_low_limit", CStr(Get_Measure_Data_Limit_Value(GetInterData("sex"), CInt(GetInterData("age")), CSng(GetInterData("std_weight")), 1, CInt(enm_MeasureWanted.PBFRATE))));
                    SetInterData("pbf_min_limit", CStr(Get_Measure_Data_Limit_Value(GetInterData("sex"), CInt(GetInterData("age")), CSng(GetInterData("std_weight")), 0, CInt(enm_MeasureWanted.PBFRATE))));
                }

                // Only top, standard and low come from the lookup. The outer bounds are
                // extrapolated from the spread around the standard.
                if (agNU_CalcSLM == (int)(_enSC_ItemUse.Use))
                {
                    SetInterData("muscle_top_limit", CStr(Get_Measure_Data_Limit_Value(GetInterData("sex"), CInt(GetInterData("age")), CSng(GetInterData("std_weight")), 3, CInt(enm_MeasureWanted.SLM))));
                    SetInterData("muscle_standard", CStr(Get_Measure_Data_Limit_Value(GetInterData("sex"), CInt(GetInterData("age")), CSng(GetInterData("std_weight")), 2, CInt(enm_MeasureWanted.SLM))));
                    SetInterData("muscle_low_limit", CStr(Get_Measure_Data_Limit_Value(GetInterData("sex"), CInt(GetInterData("age")), CSng(GetInterData("std_weight")), 1, CInt(enm_MeasureWanted.SLM))));
                    // max = top + (top - standard) * 8. For top 30, standard 27 and low 24, max =
                    // 30 + 3 * 8 = 54. This line and the next read back the strings just stored,
                    // so they must run after the three lookups.
                    SetInterData("muscle_max_limit", CStr(CSng(GetInterData("muscle_top_limit")) + ((CSng(GetInterData("muscle_top_limit")) - CSng(GetInterData("muscle_standard"))) * 2 * 4)));
                    // min = low - (standard - low) * 10.5. With the same numbers, min = 24 - 3 *
                    // 10.5 = -7.5. Nothing here clamps the result, so a wide band can give a
                    // negative minimum.
                    SetInterData("muscle_min_limit", CStr(CSng(GetInterData("muscle_low_limit")) - ((CSng(GetInterData("muscle_standard")) - CSng(GetInterData("muscle_low_limit"))) * 3.5f * 3)));
                }
                
                if (agNU_CalcLBM == (int)(_enSC_ItemUse.Use))
                {
                    // The LBM maximum is the fixed segmental-graph constant rather than a lookup,
                    // and the minimum is pinned to 0.
                    SetInterData("lbm_max_limit", CStr(csngGRAPH_SEGMENTAL_ANALYSIS_STD_PERCENT));
                    SetInterData("lbm_top_limit", CStr(Get_Measure_Data_Limit_Value(GetInterData("sex"), CInt(GetInterData("age")), CSng(GetInterData("std_weight")), 3, CInt(enm_MeasureWanted.LBM))));
                    SetInterData("lbm_low_limit", CStr(Get_Measure_Data_Limit_Value(GetInterData("sex"), CInt(GetInterData("age")), CSng(GetInterData("std_weight")), 1, CInt(enm_MeasureWanted.LBM))));
                    SetInterData("lbm_min_limit", CStr(0));
                }

                // TBW uses the same fixed max and zero min as LBM. Its top and low limits are read
                // later by the ECW/ICW block.
                if (agNU_CalcTBW == (int)(_enSC_ItemUse.Use))
                {
                    SetInterData("tbw_max_limit", CStr(csngGRAPH_SEGMENTAL_ANALYSIS_STD_PERCENT));
                    SetInterData("tbw_top_limit", CStr(Get_Measure_Data_Limit_Value(GetInterData("sex"), CInt(GetInterData("age")), CSng(GetInterData("std_weight")), 3, (int)(enm_MeasureWanted.TBW))));
                    SetInterData("tbw_low_limit", CStr(Get_Measure_Data_Limit_Value(GetInterData("sex"), CInt(GetInterData("age")), CSng(GetInterData("std_weight")), 1, (int)(enm_MeasureWanted.TBW))));
                    SetInterData("tbw_min_limit", CStr(0));
                }

                if (agNU_CalcMINERAL == (int)(_enSC_ItemUse.Use))
                {
                    SetInterData("mineral_top_limit", CStr(Get_Measure_Data_Limit_Value(GetInterData("sex"), CInt(GetInterData("age")), CSng(GetInterData("std_weight")), 3, (int)(enm_MeasureWanted.MINERAL))));
                    SetInterData("mineral_low_limit", CStr(Get_Measure_Data_Limit_Value(GetInterData("sex"), CInt(GetInterData("age")), CSng(GetInterData("std_weight")), 1, (int)(enm_MeasureWanted.MINERAL))));
                }

                // MBF is the only item that calls the six-argument overload with true as its last
                // argument. The other items go through the five-argument form, which passes false.
                if (agNU_CalcMBF == (int)(_enSC_ItemUse.Use))
                {
                    SetInterData("mbf_max_limit", CStr(Get_Measure_Data_Limit_Value(GetInterData("sex"), CInt(GetInterData("age")), CSng(GetInterData("std_weight")), 4, (int)(enm_MeasureWanted.MBF), true)));
                    SetInterData("mbf_top_limit", CStr(Get_Measure_Data_Limit_Value(GetInterData("sex"), CInt(GetInterData("age")), CSng(GetInterData("std_weight")), 3, (int)(enm_MeasureWanted.MBF), true)));
                    SetInterData("mbf_low_limit", CStr(Get_Measure_Data_Limit_Value(GetInterData("sex"), CInt(GetInterData("age")), CSng(GetInterData("std_weight")), 1, (int)(enm_MeasureWanted.MBF), true)));
                    SetInterData("mbf_min_limit", CStr(Get_Measure_Data_Limit_Value(GetInterData("sex"), CInt(GetInterData("age")), CSng(GetInterData("std_weight")), 0, (int)(enm_MeasureWanted.MBF), true)));
                    SetInterData("mbf_standard", CStr(Get_Measure_Data_Limit_Value(GetInterData("sex"), CInt(GetInterData("age")), CSng(GetInterData("std_weight")), 2, (int)(enm_MeasureWanted.MBF), true)));
                }

                if (agNU_CalcPROTEIN == (int)(_enSC_ItemUse.Use))
                {
                    SetInterData("protein_top_limit", CStr(Get_Measure_Data_Limit_Value(GetInterData("sex"), CInt(GetInterData("age")), CSng(GetInterData("std_weight")), 3, (int)(enm_MeasureWanted.PROTEIN))));
                    SetInterData("protein_low_limit", CStr(Get_Measure_Data_Limit_Value(GetInterData("sex"), CInt(GetInterData("age")), CSng(GetInterData("std_weight")), 1, (int)(enm_MeasureWanted.PROTEIN))));
                }

                // Bone-slim bounds pass "muscle_quantity" where the other items pass "std_weight"
                // as the weight argument.
                if (agNU_CalcBONESLIM == (int)(_enSC_ItemUse.Use))
                {
                    SetInterData("bone_slim_top", CStr(Get_Measure_Data_Limit_Value(GetInterData("sex"), CInt(GetInterData("age")), CSng(GetInterData("muscle_quantity")), 3, (int)(enm_MeasureWanted.BONESLIM))));
                    SetInterData("bone_slim_low", CStr(Get_Measure_Data_Limit_Value(GetInterData("sex"), CInt(GetInterData("age")), CSng(GetInterData("muscle_quantity")), 1, (int)(enm_MeasureWanted.BONESLIM))));
                }

                if (agNU_CalcBCM == (int)(_enSC_ItemUse.Use))
                {
                    // BCM selects its item with cintMEASURE_BCM instead of an enm_MeasureWanted
                    // member.
                    SetInterData("bcm_top", CStr(Get_Measure_Data_Limit_Value(GetInterData("sex"), CInt(GetInterData("age")), CSng(GetInterData("std_weight")), 3, cintMEASURE_BCM)));
                    SetInterData("bcm_low", CStr(Get_Measure_Data_Limit_Value(GetInterData("sex"), CInt(GetInterData("age")), CSng(GetInterData("std_weight")), 1, cintMEASURE_BCM)));
                }

                #endregion [ Get Measure Limit Value]

                #region [ Set Attribute Value ]                

                // Every key in this block is filled only when its current numeric value is 0 or
                // less. A positive value already in the store, for example one supplied with the
                // result, is kept. Derived values then build on whatever ends up stored.
                if (agNU_CalcSLM_PART == (int)(_enSC_ItemUse.Use))
                {
                    #region [  손, 상체 근육량  ]

                    if (CSng(GetInterData("part_hand_muscle_top")) <= 0)
                    {
                        // Item number 9 is passed directly as an integer.
                        SetInterData("part_hand_muscle_top", CStr(Get_Measure_Data_Limit_Value(GetInterData("sex"), CInt(GetInterData("age")), CSng(GetInterData("std_weight")), 3, 9)));
                    }

                    if (CSng(GetInterData("part_hand_muscle_low")) <= 0)
                    {
                        SetInterData("part_hand_muscle_low", CStr(Get_Measure_Data_Limit_Value(GetInterData("sex"), CInt(GetInterData("age")), CSng(GetInterData("std_weight")), 1, 9)));
                    }

                    // The candidate standard is the mean of the stored top and low. For top 3.2
                    // and low 2.8 it is 3.0, and it is cut to 2 decimals before storing.
                    sngValue = (CSng(GetInterData("part_hand_muscle_top")) + CSng(GetInterData("part_hand_muscle_low"))) / 2;

                    if (CSng(GetInterData("part_hand_muscle_std")) <= 0)
                    {
                        SetInterData("part_hand_muscle_std", CStr(Set_Decimal_Point_Cut_Off(sngValue, 2)));
                    }

                    // min = low - (standard - low) * 10.5, using the stored standard, which may be
                    // a kept value rather than the mean. With 2.8 and 3.0, min = 2.8 - 0.2 * 10.5
                    // = 0.7.
                    sngValue = (float)(CSng(GetInterData("part_hand_muscle_low")) - (CSng(GetInterData("part_hand_muscle_std")) - CSng(GetInterData("part_hand_muscle_low"))) * 3.5f * 3);
                    if (CSng(GetInterData("part_hand_muscle_min")) <= 0)
                    {
                        SetInterData("part_hand_muscle_min", CStr(Set_Decimal_Point_Cut_Off(sngValue, 2)));
                    }

                    // max = top + (top - standard) * 8.2. With 3.2 and 3.0, max = 3.2 + 0.2 * 8.2
                    // = 4.84. The factor here is 2.05 * 4, while the foot and trunk blocks use 1.4
                    // * 4.
                    sngValue = (float)(CSng(GetInterData("part_hand_muscle_top")) + (CSng(GetInterData("part_hand_muscle_top")) - CSng(GetInterData("part_hand_muscle_std"))) * 2.05f * 4);
                    if (CSng(GetInterData("part_hand_muscle_max")) <= 0)
                    {
                        SetInterData("part_hand_muscle_max", CStr(Set_Decimal_Point_Cut_Off(sngValue, 2)));
                    }

                    #endregion [  손, 상체 근육량  ]

                    #region [  부종비  ]

                    // The two "bujong" ratio thresholds are always overwritten, unlike the ECW/ICW
                    // keys below, which are only filled when not positive. The ratios are chosen
                    // by sex and age band. Sex is compared here as the integer 1, while the
                    // part-LBM blocks compare the raw string to "1".
                    int agInt_age = CInt(GetInterData("age"));
                    if (CInt(GetInterData("sex")) == 1)
                    {
                        // The first band is bounded by CNU_MATRIX_X_CNT, and the bands after it
                        // are tested in order. An age that passes this test never reaches the
                        // later bands, whatever that constant's value. The final "> 80" test is
                        // always true when it is reached.
                        if (agInt_age <= CNU_MATRIX_X_CNT)
                        {
                            SetInterData("bujong_judge_opt_low", "0.344");
                            SetInterData("bujong_judge_opt_top", "0.400");
                        }
                        else if (agInt_age <= 30)
                        {
                            SetInterData("bujong_judge_opt_low", "0.345");
                            SetInterData("bujong_judge_opt_top", "0.402");
                        }
                        else if (agInt_age <= 40)
                        {
                            SetInterData("bujong_judge_opt_low", "0.346");
                            SetInterData("bujong_judge_opt_top", "0.404");
                        }
                        else if (agInt_age <= 50)
                        {
                            SetInterData("bujong_judge_opt_low", "0.349");
                            SetInterData("bujong_judge_opt_top", "0.406");
                        }
                        else if (agInt_age <= 60)
                        {
                            SetInterData("bujong_judge_opt_low", "0.351");
                            SetInterData("bujong_judge_opt_top", "0.408");
                        }
                        else if (agInt_age <= 70)
                        {
                            SetInterData("bujong_judge_opt_low", "0.353");
                            SetInterData("bujong_judge_opt_top", "0.410");
                        }
                        else if (agInt_age <= 80)
                        {
                            SetInterData("bujong_judge_opt_low", "0.356");
                            SetInterData("bujong_judge_opt_top", "0.413");
                        }
                        else if (agInt_age > 80)
                        {
                            SetInterData("bujong_judge_opt_low", "0.358");
                            SetInterData("bujong_judge_opt_top", "0.416");
                        }
                    }
                    else
                    {
                        // Any sex value other than 1 takes this table. Its ratios are equal to or
                        // slightly above the first table's in every band.
                        if (agInt_age <= CNU_MATRIX_X_CNT)
                        {
                            SetInterData("bujong_judge_opt_low", "0.344");
                            SetInterData("bujong_judge_opt_top", "0.400");
                        }
                        else if (agInt_age <= 30)
                        {
                            SetInterData("bujong_judge_opt_low", "0.347");
                            SetInterData("bujong_judge_opt_top", "0.403");
                        }
                        else if (agInt_age <= 40)
                        {
                            SetInterData("bujong_judge_opt_low", "0.348");
                            SetInterData("bujong_judge_opt_top", "0.405");
                        }
                        else if (agInt_age <= 50)
                        {
                            SetInterData("bujong_judge_opt_low", "0.350");
                            SetInterData("bujong_judge_opt_top", "0.407");
                        }
                        else if (agInt_age <= 60)
                        {
                            SetInterData("bujong_judge_opt_low", "0.353");
                            SetInterData("bujong_judge_opt_top", "0.410");
                        }
                        else if (agInt_age <= 70)
                        {
                            SetInterData("bujong_judge_opt_low", "0.355");
                            SetInterData("bujong_judge_opt_top", "0.413");
                        }
                        else if (agInt_age <= 80)
                        {
                            SetInterData("bujong_judge_opt_low", "0.358");
                            SetInterData("bujong_judge_opt_top", "0.416");
                        }
                        else if (agInt_age > 80)
                        {
                            SetInterData("bujong_judge_opt_low", "0.360");
                            SetInterData("bujong_judge_opt_top", "0.418");
                        }
                    }

                    // ECW low = mean of the TBW low and top limits × the low ratio. For TBW limits
                    // 36 and 44 the mean is 40, and 40 × 0.344 = 13.76 before GetDivide formats
                    // it. This reads "tbw_*_limit" from the store, so it depends on the TBW block
                    // above having run or on those keys being set elsewhere.
                    if (CSng(GetInterData("ecw_low")) <= 0)
                    {
                        SetInterData("ecw_low", GetDivide((CSng(GetInterData("tbw_low_limit")) + CSng(GetInterData("tbw_top_limit"))) / 2 * CSng(GetInterData("bujong_judge_opt_low")), 0, 1));
                    }

                    if (CSng(GetInterData("ecw_top")) <= 0)
                    {
                        // ECW top uses the same TBW mean × the top ratio. For a mean of 40 and a
                        // ratio of 0.400 that gives 16.0.
                        SetInterData("ecw_top", GetDivide((CSng(GetInterData("tbw_low_limit")) + CSng(GetInterData("tbw_top_limit"))) / 2 * CSng(GetInterData("bujong_judge_opt_top")), 0, 1));
                    }

                    if (CSng(GetInterData("ecw_min")) <= 0)
                    {
                        // ECW min = (low + top) / 2 × 0.6. For 13.76 and 16.0: 29.76 × 0.3 =
                        // 8.928. This reads back the ECW low and top just stored.
                        SetInterData("ecw_min", CStr((CSng(GetInterData("ecw_low")) + CSng(GetInterData("ecw_top"))) * 0.5f * 0.6f));
                    }

                    if (CSng(GetInterData("ecw_max")) <= 0)
                    {
                        // ECW max = (low + top) / 2 × 1.8. For the same values: 29.76 × 0.9 =
                        // 26.784.
                        SetInterData("ecw_max", CStr((CSng(GetInterData("ecw_low")) + CSng(GetInterData("ecw_top"))) * 0.5f * 1.8f));
                    }

                    if (CSng(GetInterData("icw_low")) <= 0)
                    {
                        // ICW low is the TBW mean minus the ECW top, so the two bounds are
                        // crossed. The low ICW pairs with the high ECW and the sum stays the TBW
                        // mean: 40 - 16.0 = 24.
                        SetInterData("icw_low", GetDivide((CSng(GetInterData("tbw_low_limit")) + CSng(GetInterData("tbw_top_limit"))) / 2 - CSng(GetInterData("ecw_top")), 0, 1));
                    }

                    if (CSng(GetInterData("icw_top")) <= 0)
                    {
                        // ICW top is the TBW mean minus the ECW low: 40 - 13.76 = 26.24.
                        SetInterData("icw_top", GetDivide((CSng(GetInterData("tbw_low_limit")) + CSng(GetInterData("tbw_top_limit"))) / 2 - CSng(GetInterData("ecw_low")), 0, 1));
                    }

                    if (CSng(GetInterData("icw_min")) <= 0)
                    {
                        // The ICW min and max use the same 0.6 and 1.8 factors on the ICW
                        // mid-point as the ECW pair does.
                        SetInterData("icw_min", CStr((CSng(GetInterData("icw_low")) + CSng(GetInterData("icw_top"))) * 0.5f * 0.6f));
                    }

                    if (CSng(GetInterData("icw_max")) <= 0)
                    {
                        SetInterData("icw_max", CStr((CSng(GetInterData("icw_low")) + CSng(GetInterData("icw_top"))) * 0.5f * 1.8f));
                    }

                    #endregion [  부종비  ]
                }

                // The lower-body part block has the same flag as the block above. It follows the
                // same fill-only-if-not-positive rule and uses item number 10.
                if (agNU_CalcSLM_PART == (int)(_enSC_ItemUse.Use))
                {
                    #region [  하체  ]

                    if (CSng(GetInterData("part_foot_muscle_top")) <= 0)
                    {
                        SetInterData("part_foot_muscle_top", CStr(Get_Measure_Data_Limit_Value(GetInterData("sex"), CInt(GetInterData("age")), CSng(GetInterData("std_weight")), 3, 10)));
                    }

                    if (CSng(GetInterData("part_foot_muscle_low")) <= 0)
                    {
                        SetInterData("part_foot_muscle_low", CStr(Get_Measure_Data_Limit_Value(GetInterData("sex"), CInt(GetInterData("age")), CSng(GetInterData("std_weight")), 1, 10)));
                    }

                    // The standard again defaults to the rounded mean of top and low.
                    sngValue = (CSng(GetInterData("part_foot_muscle_top")) + CSng(GetInterData("part_foot_muscle_low"))) / 2;

                    if (CSng(GetInterData("part_foot_muscle_std")) <= 0)
                    {
                        SetInterData("part_foot_muscle_std", CStr(Set_Decimal_Point_Cut_Off(sngValue, 2)));
                    }

                    // min = low - (standard - low) × 10.5, the same spread factor as the hand
                    // block. For low 9, top 11 and standard 10, min = 9 - 10.5 = -1.5.
                    sngValue = (float)(CSng(GetInterData("part_foot_muscle_low")) - (CSng(GetInterData("part_foot_muscle_std")) - CSng(GetInterData("part_foot_muscle_low"))) * 3 * 3.5f);
                    if (CSng(GetInterData("part_foot_muscle_min")) <= 0)
                    {
                        SetInterData("part_foot_muscle_min", CStr(Set_Decimal_Point_Cut_Off(sngValue, 2)));
                    }

                    // max = top + (top - standard) × 5.6. This is smaller than the hand's 8.2.
                    // With the same numbers, max = 11 + 1 × 5.6 = 16.6.
                    sngValue = (float)(CSng(GetInterData("part_foot_muscle_top")) + (CSng(GetInterData("part_foot_muscle_top")) - CSng(GetInterData("part_foot_muscle_std"))) * 4 * 1.4f);
                    if (CSng(GetInterData("part_foot_muscle_max")) <= 0)
                    {
                        SetInterData("part_foot_muscle_max", CStr(Set_Decimal_Point_Cut_Off(sngValue, 2)));
                    }

                    #endregion [  하체  ]
                }

                // The trunk block repeats the lower-body rules and factors, selecting its item
                // through cintMEASURE_SLM_PART_TRUNK.
                if (agNU_CalcSLM_PART == (int)(_enSC_ItemUse.Use))
                {
                    #region [  체간 근육량  ]

                    if (CSng(GetInterData("part_trunk_muscle_top")) <= 0)
                    {
                        SetInterData("part_trunk_muscle_top", CStr(Get_Measure_Data_Limit_Value(GetInterData("sex"), CInt(GetInterData("age")), CSng(GetInterData("std_weight")), 3, cintMEASURE_SLM_PART_TRUNK)));
                    }

                    // This if has no braces, so only the next statement is conditional.
                    if (CSng(GetInterData("part_trunk_muscle_low")) <= 0)                    
                        SetInterData("part_trunk_muscle_low", CStr(Get_Measure_Data_Limit_Value(GetInterData("sex"), CInt(GetInterData("age")), CSng(GetInterData("std_weight")), 1, cintMEASURE_SLM_PART_TRUNK)));
                    
                    sngValue = (CSng(GetInterData("part_trunk_muscle_top")) + CSng(GetInterData("part_trunk_muscle_low"))) / 2;

                    if (CSng(GetInterData("part_trunk_muscle_std")) <= 0)
                    {
                        SetInterData("part_trunk_muscle_std", CStr(Set_Decimal_Point_Cut_Off(sngValue, 2)));
                    }

                    // Trunk min uses the factor 3 × 3.5 = 10.5.
                    sngValue = (float)(CSng(GetInterData("part_trunk_muscle_low")) - (CSng(GetInterData("part_trunk_muscle_std")) - CSng(GetInterData("part_trunk_muscle_low"))) * 3 * 3.5f);
                    // This if also has no braces and guards only the next statement.
                    if (CSng(GetInterData("part_trunk_muscle_min")) <= 0)                    
                        SetInterData("part_trunk_muscle_min", CStr(Set_Decimal_Point_Cut_Off(sngValue, 2)));
                    
                    // Trunk max uses the factor 4 × 1.4 = 5.6.
                    sngValue = (float)(CSng(GetInterData("part_trunk_muscle_top")) + (CSng(GetInterData("part_trunk_muscle_top")) - CSng(GetInterData("part_trunk_muscle_std"))) * 4 * 1.4f);
                    if (CSng(GetInterData("part_trunk_muscle_max")) <= 0)
                    {
                        SetInterData("part_trunk_muscle_max", CStr(Set_Decimal_Point_Cut_Off(sngValue, 2)));
                    }

                    #endregion [  체간  ] 
                }

                // Unlike the SLM part blocks, the part-LBM blocks always overwrite their keys.
                // They have no check for an existing positive value. This is the block that fills
                // "lbm_hand_top" for the region override earlier in the method.
                if (agNU_CalcLBM_PART == (int)(_enSC_ItemUse.Use))
                {
                    #region [  상체  ]

                    SetInterData("lbm_hand_top", CStr(Get_Measure_Data_Limit_Value(GetInterData("sex"), CInt(GetInterData("age")), CSng(GetInterData("std_weight")), 3, cintMEASURE_LBM_PART_ARM)));
                    // The standard comes from the lookup (selector 2), not from the mean of top
                    // and low. It is only used to derive the min and max.
                    sngStdValue = Get_Measure_Data_Limit_Value(GetInterData("sex"), CInt(GetInterData("age")), CSng(GetInterData("std_weight")), 2, cintMEASURE_LBM_PART_ARM);
                    SetInterData("lbm_hand_low", CStr(Get_Measure_Data_Limit_Value(GetInterData("sex"), CInt(GetInterData("age")), CSng(GetInterData("std_weight")), 1, cintMEASURE_LBM_PART_ARM)));

                    // min = low - (standard - low) × 10.5. For low 2.5 and standard 2.8: 2.5 - 0.3
                    // × 10.5 = -0.65.
                    sngValue = (float)(CSng(GetInterData("lbm_hand_low")) - (sngStdValue - CSng(GetInterData("lbm_hand_low"))) * 3.5f * 3);
                    SetInterData("lbm_hand_min", CStr(Set_Decimal_Point_Cut_Off(sngValue, 2)));
                    // max = top + (top - standard) × 8.2 for either sex. For top 3.1 and standard
                    // 2.8: 3.1 + 0.3 × 8.2 = 5.56.
                    sngValue = (float)(CSng(GetInterData("lbm_hand_top")) + (CSng(GetInterData("lbm_hand_top")) - sngStdValue) * 2.05f * 4);
                    SetInterData("lbm_hand_max", CStr(Set_Decimal_Point_Cut_Off(sngValue, 2)));

                    #endregion [  상체  ]
                }

                if (agNU_CalcLBM_PART == (int)(_enSC_ItemUse.Use))
                {
                    #region [  하체  ]

                    // The leg block uses the same lookup-based standard as the arm block.
                    SetInterData("lbm_foot_top", CStr(Get_Measure_Data_Limit_Value(GetInterData("sex"), CInt(GetInterData("age")), CSng(GetInterData("std_weight")), 3, cintMEASURE_LBM_PART_FOOT)));
                    sngStdValue = Get_Measure_Data_Limit_Value(GetInterData("sex"), CInt(GetInterData("age")), CSng(GetInterData("std_weight")), 2, cintMEASURE_LBM_PART_FOOT);
                    SetInterData("lbm_foot_low", CStr(Get_Measure_Data_Limit_Value(GetInterData("sex"), CInt(GetInterData("age")), CSng(GetInterData("std_weight")), 1, cintMEASURE_LBM_PART_FOOT)));

                    sngValue = (float)(CSng(GetInterData("lbm_foot_low")) - (sngStdValue - CSng(GetInterData("lbm_foot_low"))) * 3 * 3.5f);
                    SetInterData("lbm_foot_min", CStr(Set_Decimal_Point_Cut_Off(sngValue, 2)));
                    // The comparison is an exact string match on "1". Any other text, including a
                    // different spelling of the same number, takes the 1.4 branch.
                    if (GetInterData("sex") == "1") // 남자는 값을 2.05 배로
                    {
                        // For top 10 and standard 9 this gives 10 + 1 × 8.2 = 18.2.
                        sngValue = (float)(CSng(GetInterData("lbm_foot_top")) + (CSng(GetInterData("lbm_foot_top")) - sngStdValue) * 4 * 2.05f);
                    }
                    else
                    {
                        // For the same top and standard this gives 10 + 1 × 5.6 = 15.6.
                        sngValue = (float)(CSng(GetInterData("lbm_foot_top")) + (CSng(GetInterData("lbm_foot_top")) - sngStdValue) * 4 * 1.4f);
                    }

                    SetInterData("lbm_foot_max", CStr(Set_Decimal_Point_Cut_Off(sngValue, 2)));

                    #endregion [  하체  ]
                }

                if (agNU_CalcLBM_PART == (int)(_enSC_ItemUse.Use))
                {
                    #region [  체간  ]

                    // The trunk LBM block repeats the leg block's rules, selecting its item with
                    // cintMEASURE_LBM_PART_TRUNK.
                    SetInterData("lbm_trunk_top", CStr(Get_Measure_Data_Limit_Value(GetInterData("sex"), CInt(GetInterData("age")), CSng(GetInterData("std_weight")), 3, cintMEASURE_LBM_PART_TRUNK)));
                    sngStdValue = Get_Measure_Data_Limit_Value(GetInterData("sex"), CInt(GetInterData("age")), CSng(GetInterData("std_weight")), 2, cintMEASURE_LBM_PART_TRUNK);
                    SetInterData("lbm_trunk_low", CStr(Get_Measure_Data_Limit_Value(GetInterData("sex"), CInt(GetInterData("age")), CSng(GetInterData("std_weight")), 1, cintMEASURE_LBM_PART_TRUNK)));

                    // min = low - (standard - low) × 10.5 for either sex.
                    sngValue = (float)(CSng(GetInterData("lbm_trunk_low")) - (sngStdValue - CSng(GetInterData("lbm_trunk_low"))) * 3 * 3.5f);
                    SetInterData("lbm_trunk_min", CStr(Set_Decimal_Point_Cut_Off(sngValue, 2)));
                    // The sex test is the same exact string match as in the leg block.
                    if (GetInterData("sex") == "1") // 남자는 값을 2.05 배로
                    {
                        sngValue = (float)(CSng(GetInterData("lbm_trunk_top")) + (CSng(GetInterData("lbm_trunk_top")) - sngStdValue) * 4 * 2.05f);
                    }
                    else
                    {
                        sngValue = (float)(CSng(GetInterData("lbm_trunk_top")) + (CSng(GetInterData("lbm_trunk_top")) - sngStdValue) * 4 * 1.4f);
                    }

                    SetInterData("lbm_trunk_max", CStr(Set_Decimal_Point_Cut_Off(sngValue, 2)));

                    #endregion [  체간  ]
                }
                #endregion [ Set Attribute Value ]
            }
            catch (Exception ex)
            {
                // The error is logged and not rethrown, so callers get no sign that only part of
                // the keys were updated.
                fuSaveLog("GetDivideData", ex);
            }
        }

        /// <summary>
        /// 측정 데이터의 권장범위 값을 계산하여 반환한다.
        /// </summary>
        /// <param name="strTempSex">성별</param>
        /// <param name="intTempAgeForAgeCtrl">계산될 연령</param>
        /// <param name="sngStructureWeightStd">체중계산표준체중</param>
        /// <param name="intTempSelectLimit">선택할 범위 => 
        ///     0 : 최소값, 1 : 하한값, 2 : 표준값, 3 : 상한값, 4 : 최대값</param>
        /// <param name="intTempWantedItem">반환할 측정 항목 번호</param>
        /// <returns>권장범위 값</returns>
        public float Get_Measure_Data_Limit_Value(string strTempSex, int intTempAgeForAgeCtrl, float sngStructureWeightStd, int intTempSelectLimit, int intTempWantedItem)
        {
            // Forwards to the six-argument overload with false as the last argument. Only the MBF
            // block in this method passes true.
            return this.Get_Measure_Data_Limit_Value(strTempSex, intTempAgeForAgeCtrl, sngStructureWeightStd, intTempSelectLimit, intTempWantedItem, false);
        }
    }
}
