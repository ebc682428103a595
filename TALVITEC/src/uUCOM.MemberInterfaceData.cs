/*
 * Turns one member's raw measurement keys into the "inter_" values that the result sheet and the
 * exports read, and returns the export string. The single method reads raw keys through
 * GetInterData and places most of them on bar scales with GetGraphPercent. It also picks a
 * body-type comment from the machine name and the kiko flag, joins impedance readings into
 * pipe-separated strings, runs the nutrition and exercise guide steps, and writes each result back
 * through SetInterData. That shared inter data is the state every step works on: some steps read
 * back keys stored by earlier ones, and the export calls at the end read the whole set. The
 * WHR/VSR choice is kept in class fields, so it also carries state from one call to the next.
 */
using System;

using ZENNENIX;
using PRIRENOR;
using CPLI_DEVICE;

namespace TALVITEC
{
    /// <summary>
    /// Get Member Interface 관련 메소드를 제공하는 클래스
    /// </summary>
    public sealed partial class uUCOM : uCOM
    {
        #region 멤버 함수

        /// <summary>
        /// Get Member Interface 관련 Data 문자열을 반환하는 메소드
        /// </summary>
        /// <param name="m_DEVICE">iDEVICE interface</param>
        /// <param name="m_LANG">LANG Class</param>
        /// <param name="sSeparate">구분자</param>
        /// <param name="nResultType">결과타입</param>
        /// <returns>Member Interface Data 문자열</returns>
        public string fuGetMemberInterfaceData(iDEVICE m_DEVICE, uLANG m_LANG, string sSeparate, int nResultType)
        {
            // Fills the "inter_" keys from the raw measurement keys, then returns the export
            // string. The steps run in a fixed order because later steps read back keys written by
            // earlier ones, and the export at the end reads all of them. Any exception in the main
            // block is logged and the method returns an empty string.
            string strResult = string.Empty;
            string strFatType = string.Empty;
            string strFatXY = string.Empty;
            // Holds the body-type comment. Neither machine-name chain below appends to it; each
            // matching branch assigns it, so whichever branch matches last decides the stored
            // value.
            string strComment = string.Empty;
            // Passed by ref to every body-type comment method, which may fill it. This method
            // never reads it afterwards and never stores it as an inter key.
            string strTempComment = string.Empty;
            string strTemp = string.Empty;
            bool bResultkikoStateExt;

            // This runs before the try block, so an exception here reaches the caller instead of
            // being logged. The flag decides, for most machine names, whether the kiko body-type
            // comment is used, and it is passed on to both export formats.
            string strResultkikoStateExt = this.GetProtocolKikoBodyResultSheetState(this.GetInterData("kiko_kids_state_ext"));
            // GetProtocolKikoBodyResultSheetState first maps the raw kiko_kids_state_ext value to
            // a state string, and CBool then turns that string into the flag used for the rest of
            // the call.
            bResultkikoStateExt = this.CBool(strResultkikoStateExt);
            try
            {
                // Only the listed regions reload the WHR/MVF limits for the person's sex. In every
                // other region, typeMVFMeasureInfo keeps whatever values it already had when the
                // WHR-level graph below reads it.
                if (gsu_SYS_Region.Equals(CSU_REGION_BC310_EN_1_0_00) || gsu_SYS_Region.Equals(CSU_REGION_XC350_CN_5_0_00) || gsu_SYS_Region.Equals(CSU_REGION_BC310_RL_1_0_00))// only TRU
                {
                    // The sex key is converted with CInt before the lookup, so the limits loaded
                    // depend only on that integer value.
                    GetWHRMeasureInfo(CInt(GetInterData("sex")));
                }
                else if (gsu_SYS_Region.Equals(CSU_REGION_XC350_EN_1_0_00)
                    || gsu_SYS_Region.Equals(CSU_REGION_XC350_EN_2_0_00)
                    || gsu_SYS_Region.Equals(CSU_REGION_XC350_EN_3_0_00)
                    || gsu_SYS_Region.Equals(CSU_REGION_XC350_RL_1_0_00)
                    || gsu_SYS_Region.Equals(CSU_REGION_XC350_RL_1_1_00)
                    || gsu_SYS_Region.Equals(CSU_REGION_XC350_RL_2_0_00))
                {
                    // The same call as the first branch. The three region branches do the same
                    // work and differ only in which region constants they accept.
                    GetWHRMeasureInfo(CInt(GetInterData("sex")));
                }
                else if (gsu_SYS_Region.Equals(CSU_REGION_XSP2_EN_1_0_00))
                {
                    // A single-region branch with the identical call. A new region that needs the
                    // reload must be added to one of these three conditions, or it falls through
                    // and keeps the earlier limits.
                    GetWHRMeasureInfo(CInt(GetInterData("sex")));
                }


                // This must be set before the export, which reads "inter_standard_beauty_weight"
                // like every other inter key.
                SetInterData("inter_standard_beauty_weight", this.GetBeautyWeight(GetInterData("standard_beauty_weight")));

                // Each GetGraphPercent call places a value on a five-limit scale (min, low, std,
                // top, max) mapped onto the given bar widths. The result is stored as a string.
                // For weight, the standard point is the stored std_weight, not the midpoint of low
                // and top.
                strResult = this.GetGraphPercent(GetInterData("weight"),
                                                this.CSng(GetInterData("weight_min_limit")),
                                                this.CSng(GetInterData("weight_low_limit")),
                                                this.CSng(GetInterData("std_weight")),
                                                this.CSng(GetInterData("weight_top_limit")),
                                                this.CSng(GetInterData("weight_max_limit")),
                                                typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT,
                                                typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH,
                                                typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH,
                                                typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH,
                                                typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH,
                                                typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH
                                                );
                // The measured value is passed as the raw string from GetInterData, while all five
                // limits are converted with CSng first. Every bar in this first group uses
                // typeGRAPH_WIDTH_Info, so changing those widths moves all the main bars at once.
                SetInterData("inter_GraphWeightPercent", strResult);

                // Here the standard point is the midpoint of the BMI low and top limits, passed
                // through GetDivide. For example, low 18.5 and top 25 give a midpoint of 21.75.
                strResult = this.GetGraphPercent(GetInterData("bmi"),
                                               this.CSng(GetInterData("bmi_min_limit")),
                                               this.CSng(GetInterData("bmi_low_limit")),
                                               this.CSng(this.GetDivide((this.CSng(GetInterData("bmi_low_limit")) + this.CSng(GetInterData("bmi_top_limit"))) / 2.0F, 0, 2)),
                                               this.CSng(GetInterData("bmi_top_limit")),
                                               this.CSng(GetInterData("bmi_max_limit")),
                                               typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT,
                                               typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH,
                                               typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH,
                                               typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH,
                                               typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH,
                                               typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH
                                               );
                // BMI is the only bar whose standard point goes through GetDivide and a second
                // CSng. The other midpoint bars pass the plain float expression straight in.
                SetInterData("inter_GraphBMIPercent", strResult);

                // The standard point is the plain midpoint of low and top. For example, pbf low 10
                // and top 20 place the standard mark at 15.
                strResult = this.GetGraphPercent(GetInterData("pbf_rate"),
                                                this.CSng(GetInterData("pbf_min_limit")),
                                                this.CSng(GetInterData("pbf_low_limit")),
                                               (this.CSng(GetInterData("pbf_low_limit")) + this.CSng(GetInterData("pbf_top_limit"))) / 2.0F,
                                                this.CSng(GetInterData("pbf_top_limit")),
                                                this.CSng(GetInterData("pbf_max_limit")),
                                                typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT,
                                                typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH,
                                                typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH,
                                                typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH,
                                                typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH,
                                                typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH
                                                );
                // The pbf limits feed only this bar in the method. No control-target bar is drawn
                // for the fat rate.
                SetInterData("inter_GraphPBFPercent", strResult);

                // Body fat mass and muscle use their own stored standard values, not a midpoint.
                strResult = this.GetGraphPercent(GetInterData("mbf_quantity"),
                                                this.CSng(GetInterData("mbf_min_limit")),
                                                this.CSng(GetInterData("mbf_low_limit")),
                                                this.CSng(GetInterData("mbf_standard")),
                                                this.CSng(GetInterData("mbf_top_limit")),
                                                this.CSng(GetInterData("mbf_max_limit")),
                                                typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT,
                                                typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH,
                                                typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH,
                                                typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH,
                                                typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH,
                                                typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH
                                                );
                // The mbf limits and mbf_standard read here are read again below for the body-fat
                // control bar. That bar places a derived percent on this same scale with different
                // widths.
                SetInterData("inter_GraphMBFPercent", strResult);

                // Muscle quantity uses its stored muscle_standard as the standard point. The same
                // muscle value and all five muscle limits are read again for
                // inter_SLMControlPercent further down.
                strResult = this.GetGraphPercent(GetInterData("muscle_quantity"),
                                                this.CSng(GetInterData("muscle_min_limit")),
                                                this.CSng(GetInterData("muscle_low_limit")),
                                                this.CSng(GetInterData("muscle_standard")),
                                                this.CSng(GetInterData("muscle_top_limit")),
                                                this.CSng(GetInterData("muscle_max_limit")),
                                                typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT,
                                                typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH,
                                                typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH,
                                                typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH,
                                                typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH,
                                                typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH
                                                );
                // The source key is muscle_quantity, but the result is stored under an SLM key, so
                // anything that reads inter_GraphSLMPercent gets this muscle bar.
                SetInterData("inter_GraphSLMPercent", strResult);

                // bone_slim and its four limits use the low/top midpoint as the standard point.
                // For example, low 24 and top 30 give a standard of 27.
                strResult = this.GetGraphPercent(GetInterData("bone_slim"),
                                                this.CSng(GetInterData("bone_slim_min")),
                                                this.CSng(GetInterData("bone_slim_low")),
                                               (this.CSng(GetInterData("bone_slim_low")) + this.CSng(GetInterData("bone_slim_top"))) / 2.0F,
                                                this.CSng(GetInterData("bone_slim_top")),
                                                this.CSng(GetInterData("bone_slim_max")),
                                                typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT,
                                                typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH,
                                                typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH,
                                                typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH,
                                                typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH,
                                                typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH
                                                );
                // The bone_slim bar is stored under the SMM key name.
                SetInterData("inter_GraphSMMPercent", strResult);

                // Lean body mass also uses the plain midpoint. For example, low 45 and top 55 give
                // a standard point of 50.
                strResult = this.GetGraphPercent(GetInterData("lbm_quantity"),
                                                this.CSng(GetInterData("lbm_min_limit")),
                                                this.CSng(GetInterData("lbm_low_limit")),
                                               (this.CSng(GetInterData("lbm_low_limit")) + this.CSng(GetInterData("lbm_top_limit"))) / 2.0F,
                                                this.CSng(GetInterData("lbm_top_limit")),
                                                this.CSng(GetInterData("lbm_max_limit")),
                                                typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT,
                                                typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH,
                                                typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH,
                                                typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH,
                                                typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH,
                                                typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH
                                                );
                // Like every main bar above, this key is overwritten on each call whatever the
                // percent is. Only the WHR and VFA bars further down keep an older value when the
                // result is not positive.
                SetInterData("inter_GraphLBMPercent", strResult);

                // The edema bar uses the bujong_judge limits, with the standard point at the
                // midpoint of low and top.
                strResult = this.GetGraphPercent(GetInterData("edema"),
                                                this.CSng(GetInterData("bujong_judge_min")),
                                                this.CSng(GetInterData("bujong_judge_low")),
                                               (this.CSng(GetInterData("bujong_judge_low")) + this.CSng(GetInterData("bujong_judge_top"))) / 2.0F,
                                                this.CSng(GetInterData("bujong_judge_top")),
                                                this.CSng(GetInterData("bujong_judge_max")),
                                                typeGRAPH_WIDTH_Info.sngGRAPH_START_POINT,
                                                typeGRAPH_WIDTH_Info.sngGRAPH_MIN_WIDTH,
                                                typeGRAPH_WIDTH_Info.sngGRAPH_LOW_WIDTH,
                                                typeGRAPH_WIDTH_Info.sngGRAPH_STD_WIDTH,
                                                typeGRAPH_WIDTH_Info.sngGRAPH_TOP_WIDTH,
                                                typeGRAPH_WIDTH_Info.sngGRAPH_TOTAL_WIDTH
                                                );
                // The measured value comes from the edema key, while the limits come from the
                // bujong_judge_* keys. bujong_judge itself is read again later as an input to the
                // body-type comment.
                SetInterData("inter_GraphEdemaPercent", strResult);

                //Graph WHR-Level
                strResult = this.GetGraphPercent(GetInterData("whr_level"),
                                                typeMVFMeasureInfo.sngStructureMVFMin,
                                                typeMVFMeasureInfo.sngStructureMVFLow,
                                                typeMVFMeasureInfo.sngStructureMVFStd,
                                                typeMVFMeasureInfo.sngStructureMVFTop,
                                                typeMVFMeasureInfo.sngStructureMVFMax + 5f,
                                                typeGRAPH_WHR_VFA_WIDTH_Info.sngGRAPH_WHR_VFA_START_POINT,
                                                typeGRAPH_WHR_VFA_WIDTH_Info.sngGRAPH_WHR_VFA_MIN_WIDTH,
                                                typeGRAPH_WHR_VFA_WIDTH_Info.sngGRAPH_WHR_VFA_LOW_WIDTH,
                                                typeGRAPH_WHR_VFA_WIDTH_Info.sngGRAPH_WHR_VFA_STD_WIDTH,
                                                typeGRAPH_WHR_VFA_WIDTH_Info.sngGRAPH_WHR_VFA_TOP_WIDTH,
                                                typeGRAPH_WHR_VFA_WIDTH_Info.sngGRAPH_WHR_VFA_TOTAL_WIDTH
                                                );
                // The key is written only when the percent is positive. If it is zero or less, the
                // key is left untouched and keeps any value it already had.
                if (CSng(strResult) > 0)
                {
                    // The percent stored here was computed on a scale whose max point is the MVF
                    // max plus 5. For example, a stored MVF max of 20 places the top of the scale
                    // at 25.
                    SetInterData("inter_GraphWHRLevelPercent", strResult);
                }
                // The VFA bar is computed only when the integer value of vfa is above zero.
                // Otherwise "inter_GraphVFAPercent" is not written in this call.
                if (this.CInt(GetInterData("vfa")) > 0)
                {
                    //Graph VFA
                    strResult = this.GetGraphPercent(GetInterData("vfa"),
                                                    CSng(GetInterData("vfa_min")),
                                                    CSng(GetInterData("vfa_low")),
                                                    (this.CSng(GetInterData("vfa_low")) + this.CSng(GetInterData("vfa_top"))) / 2.0F,
                                                    CSng(GetInterData("vfa_top")),
                                                    CSng(GetInterData("vfa_max")),
                                                    typeGRAPH_WHR_VFA_WIDTH_Info.sngGRAPH_WHR_VFA_START_POINT,
                                                    typeGRAPH_WHR_VFA_WIDTH_Info.sngGRAPH_WHR_VFA_MIN_WIDTH,
                                                    typeGRAPH_WHR_VFA_WIDTH_Info.sngGRAPH_WHR_VFA_LOW_WIDTH,
                                                    typeGRAPH_WHR_VFA_WIDTH_Info.sngGRAPH_WHR_VFA_STD_WIDTH,
                                                    typeGRAPH_WHR_VFA_WIDTH_Info.sngGRAPH_WHR_VFA_TOP_WIDTH,
                                                    typeGRAPH_WHR_VFA_WIDTH_Info.sngGRAPH_WHR_VFA_TOTAL_WIDTH
                                                    );
                    // Even when vfa passes the check above, the percent must itself be positive to
                    // be stored. The VFA bar uses the same WHR/VFA widths as the WHR-level bar.
                    if (CSng(strResult) > 0)
                    {
                        SetInterData("inter_GraphVFAPercent", strResult);
                    }
                }
                //Graph WHR/VSR
                try
                {
                    // Selection rules: if both whr_rate and vsr are zero, neither is shown. If
                    // only one is non-zero, that one is used. If both are positive, WHR wins.
                    // strWHRorVSR and strDataWHRorVSR are class fields, so when no branch matches
                    // (for example, negative values), or when this block throws, they keep their
                    // values from the previous call.
                    if ((this.CSng(GetInterData("whr_rate")) == 0) && (this.CSng(GetInterData("vsr")) == 0))
                    {
                        // Only the label is set here, and strDataWHRorVSR is left as it was. That
                        // does no harm, because the label test further down stores an empty string
                        // instead of the data field in this case.
                        strWHRorVSR = cstrNoneWHRorVSR;
                    }
                    else if (this.CSng(GetInterData("whr_rate")) == 0)
                    {
                        // whr_rate is zero and vsr is not, so VSR is chosen. This branch tests
                        // only whr_rate, so a negative vsr also lands here.
                        strWHRorVSR = cstrVSR;
                        // The raw vsr string is kept as it was read, not a converted number, so
                        // the sheet shows the stored text.
                        strDataWHRorVSR = GetInterData("vsr");
                    }
                    else if (this.CSng(GetInterData("vsr")) == 0)
                    {
                        // Reached when whr_rate is non-zero and vsr is zero. As above, a negative
                        // whr_rate also lands here.
                        strWHRorVSR = cstrWHR;
                        // Keeps the raw whr_rate string, as the VSR branch does with vsr.
                        strDataWHRorVSR = GetInterData("whr_rate");
                    }
                    else if (this.CSng(GetInterData("whr_rate")) > 0 && this.CSng(GetInterData("vsr")) > 0)
                    {
                        // When both ratios are positive, none of the VSR keys reach the display
                        // value or the limit keys below.
                        strWHRorVSR = cstrWHR;
                        strDataWHRorVSR = GetInterData("whr_rate");
                    }
                }
                catch (Exception ex)
                {
                    // The log entry is tagged with the inter key name and goes to the general
                    // debug log. The method then carries on with whatever values the two fields
                    // now hold.
                    this.fuSaveLog("inter_WHRorVSR", ex, gs_SYS_DebugLog_General);
                }

                // When neither ratio is shown, the key is set to empty, so the sheet shows nothing
                // rather than a zero.
                if (strWHRorVSR == cstrNoneWHRorVSR) { SetInterData("inter_WHRorVSR", string.Empty); }
                else
                {
                    // strDataWHRorVSR holds the raw string picked above. For example, a whr_rate
                    // of 0.86 with a vsr of 0 stores "0.86".
                    SetInterData("inter_WHRorVSR", strDataWHRorVSR);
                }

                //WHR, VSR Graph
                strResult = this.GetGraphPercent(GetInterData("whr_rate"),
                                                CSng(GetInterData("whr_min")),
                                                CSng(GetInterData("whr_low")),
                                               (this.CSng(GetInterData("whr_low")) + this.CSng(GetInterData("whr_top"))) / 2.0F,
                                                CSng(GetInterData("whr_top")),
                                                CSng(GetInterData("whr_max")),
                                                typeGRAPH_WHR_VFA_WIDTH_Info.sngGRAPH_WHR_VFA_START_POINT,
                                                typeGRAPH_WHR_VFA_WIDTH_Info.sngGRAPH_WHR_VFA_MIN_WIDTH,
                                                typeGRAPH_WHR_VFA_WIDTH_Info.sngGRAPH_WHR_VFA_LOW_WIDTH,
                                                typeGRAPH_WHR_VFA_WIDTH_Info.sngGRAPH_WHR_VFA_STD_WIDTH,
                                                typeGRAPH_WHR_VFA_WIDTH_Info.sngGRAPH_WHR_VFA_TOP_WIDTH,
                                                typeGRAPH_WHR_VFA_WIDTH_Info.sngGRAPH_WHR_VFA_TOTAL_WIDTH
                                                );
                // As with the other WHR/VFA bars, a percent of zero or less does not overwrite the
                // stored key.
                if (CSng(strResult) > 0)
                {
                    // This bar always uses the whr_* limits and the whr_rate value, even when VSR
                    // was chosen for display. The bar for the chosen ratio is
                    // inter_whr_rate_Percent, further down.
                    SetInterData("inter_GraphWHRRatePercent", strResult);
                }

                // The label field is compared with Equals. If the field were null, the call would
                // throw, and the outer catch would make the whole method return an empty string.
                if (strWHRorVSR.Equals(cstrWHR))
                {
                    // This builds the value followed by its range. For example, 0.86, low 0.75 and
                    // top 0.90 give "0.86 [0.75 - 0.90]". VSR uses its own VSR_low_limit and
                    // VSR_top_limit keys.
                    strResult = GetInterData("inter_WHRorVSR") + " [" + GetInterData("whr_low") + " - " + GetInterData("whr_top") + "]";
                }
                else
                {
                    if (strWHRorVSR.Equals(cstrVSR))
                    {
                        // Same layout as the WHR text, built from the limit strings as stored. For
                        // example, a vsr of 0.45 with VSR limits 0.3 and 0.5 gives "0.45 [0.3 -
                        // 0.5]".
                        strResult = GetInterData("inter_WHRorVSR") + " [" + GetInterData("VSR_low_limit") + " - " + GetInterData("VSR_top_limit") + "]";
                    }
                }

                SetInterData("inter_whr_rate_limit", strResult);
                // The low and top limit keys follow the same WHR/VSR choice. When neither is
                // shown, they are not written.
                if (strWHRorVSR.Equals(cstrWHR))
                {
                    // Only the low and top limits are copied for the sheet. The min and max of the
                    // chosen ratio are read directly by the bar below.
                    SetInterData("inter_whrorvsr_rate_low_limit", GetInterData("whr_low"));
                    SetInterData("inter_whrorvsr_rate_top_limit", GetInterData("whr_top"));
                }
                else
                {
                    if (strWHRorVSR.Equals(cstrVSR))
                    {
                        // The VSR limit keys are named VSR_low_limit and VSR_top_limit, with a
                        // capitalised prefix and a _limit suffix, not vsr_low or vsr_top like the
                        // whr_ pattern.
                        SetInterData("inter_whrorvsr_rate_low_limit", GetInterData("VSR_low_limit"));
                        SetInterData("inter_whrorvsr_rate_top_limit", GetInterData("VSR_top_limit"));
                    }
                }

                // This bar is drawn only when the chosen ratio parses to a positive number. An
                // empty "inter_WHRorVSR" skips it. It is placed on the limits of the chosen ratio.
                if (this.CSng(GetInterData("inter_WHRorVSR")) > 0)
                {
                    // bVSR switches all five scale points to the VSR_*_limit keys when VSR was
                    // chosen. Otherwise the whr_* keys are used, which matches the limits copied
                    // above.
                    bool bVSR = strWHRorVSR.Equals(cstrVSR);
                    // The standard point follows the same midpoint rule for either ratio. For
                    // example, with VSR chosen and VSR limits low 0.3 and top 0.5, the standard
                    // passed is 0.4.
                    strResult = this.GetGraphPercent(GetInterData("inter_WHRorVSR"),
                                                    CSng(GetInterData(bVSR ? "VSR_min_limit" : "whr_min")),
                                                    CSng(GetInterData(bVSR ? "VSR_low_limit" : "whr_low")),
                                                   (this.CSng(GetInterData(bVSR ? "VSR_low_limit" : "whr_low")) + this.CSng(GetInterData(bVSR ? "VSR_top_limit" : "whr_top"))) / 2.0F,
                                                    CSng(GetInterData(bVSR ? "VSR_top_limit" : "whr_top")),
                                                    CSng(GetInterData(bVSR ? "VSR_max_limit" : "whr_max")),
                                                    typeGRAPH_WHR_VFA_WIDTH_Info.sngGRAPH_WHR_VFA_START_POINT,
                                                    typeGRAPH_WHR_VFA_WIDTH_Info.sngGRAPH_WHR_VFA_MIN_WIDTH,
                                                    typeGRAPH_WHR_VFA_WIDTH_Info.sngGRAPH_WHR_VFA_LOW_WIDTH,
                                                    typeGRAPH_WHR_VFA_WIDTH_Info.sngGRAPH_WHR_VFA_STD_WIDTH,
                                                    typeGRAPH_WHR_VFA_WIDTH_Info.sngGRAPH_WHR_VFA_TOP_WIDTH,
                                                    typeGRAPH_WHR_VFA_WIDTH_Info.sngGRAPH_WHR_VFA_TOTAL_WIDTH
                                                    );
                    // Unlike the positive-only WHR and VFA keys above, this percent is stored
                    // whatever its value once the block is entered.
                    SetInterData("inter_whr_rate_Percent", strResult);
                }

                //상하체 밸런스
                if (this.CSng(GetInterData("upperbody_balance_std")) > this.CSng(GetInterData("upperbody_balance_low"))
                    && this.CSng(GetInterData("upperbody_balance_std")) < this.CSng(GetInterData("upperbody_balance_top")))
                {
                    // "1" means upperbody_balance_std lies strictly between the low and top
                    // limits. A value equal to either limit counts as out of range.
                    SetInterData("inter_upperlowerbody_balance", "1");
                }
                else
                {
                    // "2" covers every other case: a std below low, a std above top, or a std
                    // equal to either limit.
                    SetInterData("inter_upperlowerbody_balance", "2");
                }

                //좌우체 밸런스
                if (this.CSng(GetInterData("lowerbody_balance_std")) > this.CSng(GetInterData("lowerbody_balance_low"))
                    && this.CSng(GetInterData("lowerbody_balance_std")) < this.CSng(GetInterData("lowerbody_balance_top")))
                {
                    // The same strict range test as the upper/lower balance, applied to the
                    // lowerbody_balance keys but stored under the left/right balance key.
                    SetInterData("inter_leftrightbody_balance", "1");
                }
                else
                {
                    // For example, low 0.9, top 1.1 and std 1.1 give "2", because 1.1 is not less
                    // than the top limit.
                    SetInterData("inter_leftrightbody_balance", "2");
                }

                // strComment is reset here because the machine-name chains below only assign it
                // when a name matches.
                strFatType = string.Empty;
                strComment = string.Empty;

                // nGetFatTypeResult and strProtocolVersion only receive the ref outputs of
                // fuGetprotocol_VerCheck in the XC357S branch. Nothing reads them afterwards.
                int nGetFatTypeResult = 0;
                string strProtocolVersion = string.Empty;
                // Kiko_fatXY_ext is read once here. Every kiko comment call below receives the
                // reduced form made next, with string.Empty as its first value.
                string strKikoFatState = GetInterData("Kiko_fatXY_ext");

                // Only the last character of Kiko_fatXY_ext is kept for the kiko comment. An empty
                // or one-character value is passed through unchanged.
                if (strKikoFatState.Length > 1)
                {
                    // For example, a three-character value "xyz" becomes "z".
                    strKikoFatState = strKikoFatState.Substring(strKikoFatState.Length - 1, 1);
                }

                // The BC310 names are compared trimmed and case-insensitively. The other machine
                // names in this chain and the next one use exact, case-sensitive matches.
                if (GetInterData("machine_name").Trim().ToUpper().Equals(CSU_HEADER_BC310_BODY.Trim().ToUpper()) ||
                    GetInterData("machine_name").Trim().ToUpper().Equals(CSU_HEADER_BC310_UPPER.Trim().ToUpper()) ||
                    GetInterData("machine_name").Trim().ToUpper().Equals(CSU_HEADER_BC310_LOWER.Trim().ToUpper()))
                {
                    // BC310 names go to the XC350 comment method with fat_xy, and the kiko flag is
                    // never checked for them.
                    strComment = fuGetBodyTypeComment_XC350(m_LANG, GetInterData("fat_xy"), GetInterData("bujong_judge"), true, ref strTempComment);
                }
                else if (GetInterData("machine_name").Equals("Mb"))
                {
                    // The test uses the literal "Mb" rather than a CSU_HEADER constant. With the
                    // kiko flag set, the kiko comment is used. Otherwise the ACCUNIQ comment is
                    // used, which reads fat_type rather than fat_xy.
                    if (bResultkikoStateExt)
                    {
                        // The kiko comment gets an empty first value, the last character of
                        // Kiko_fatXY_ext and bujong_judge. It never sees fat_type or fat_xy.
                        strComment = fuGetBodyTypeComment_kiko(m_LANG, string.Empty, strKikoFatState, GetInterData("bujong_judge"), ref strTempComment);
                    }
                    else
                    {
                        // Every non-kiko comment call in both chains passes true as its fourth
                        // argument, together with bujong_judge.
                        strComment = fuGetBodyTypeComment_ACCUNIQ(m_LANG, GetInterData("fat_type"), GetInterData("bujong_judge"), true, ref strTempComment);
                    }
                }
                else if (GetInterData("machine_name").Equals(CSU_HEADER_BC360))
                {
                    // BC360 follows the same kiko-or-ACCUNIQ rule as "Mb".
                    if (bResultkikoStateExt)
                    {
                        strComment = fuGetBodyTypeComment_kiko(m_LANG, string.Empty, strKikoFatState, GetInterData("bujong_judge"), ref strTempComment);
                    }
                    else
                    {
                        // Same ACCUNIQ call and arguments as the "Mb" branch.
                        strComment = fuGetBodyTypeComment_ACCUNIQ(m_LANG, GetInterData("fat_type"), GetInterData("bujong_judge"), true, ref strTempComment);
                    }
                }
                else if (GetInterData("machine_name").Equals(CSU_HEADER_BC730) || GetInterData("machine_name").Equals(CSU_HEADER_BC720))
                {
                    // BC730 and BC720 share one branch with the same kiko-or-ACCUNIQ rule.
                    if (bResultkikoStateExt)
                    {
                        strComment = fuGetBodyTypeComment_kiko(m_LANG, string.Empty, strKikoFatState, GetInterData("bujong_judge"), ref strTempComment);
                    }
                    else
                    {
                        strComment = fuGetBodyTypeComment_ACCUNIQ(m_LANG, GetInterData("fat_type"), GetInterData("bujong_judge"), true, ref strTempComment);
                    }
                }
                else if (GetInterData("machine_name").Equals("Ma"))
                {
                    // "Ma" is the second literal name in this chain and uses the same
                    // kiko-or-ACCUNIQ rule.
                    if (bResultkikoStateExt)
                    {
                        strComment = fuGetBodyTypeComment_kiko(m_LANG, string.Empty, strKikoFatState, GetInterData("bujong_judge"), ref strTempComment);
                    }
                    else
                    {
                        strComment = fuGetBodyTypeComment_ACCUNIQ(m_LANG, GetInterData("fat_type"), GetInterData("bujong_judge"), true, ref strTempComment);
                    }
                }

                // This is a separate if chain, not an else branch of the one above. A name matched
                // here replaces any comment set above. A name matched by neither chain leaves the
                // comment empty.
                if (GetInterData("machine_name").Trim().ToUpper().Equals(CSU_HEADER_XC350_BODY.Trim().ToUpper()) ||
                    GetInterData("machine_name").Trim().ToUpper().Equals(CSU_HEADER_XC350_UPPER.Trim().ToUpper()) ||
                    GetInterData("machine_name").Trim().ToUpper().Equals(CSU_HEADER_XC350_LOWER.Trim().ToUpper()))
                {
                    // XC350 body, upper and lower names use the same trimmed, case-insensitive
                    // test and the same fat_xy comment method as the BC310 names, again without
                    // the kiko check.
                    strComment = fuGetBodyTypeComment_XC350(m_LANG, GetInterData("fat_xy"), GetInterData("bujong_judge"), true, ref strTempComment);
                }
                else if (GetInterData("machine_name").Equals(CSU_HEADER_XC357S))
                {
                    // XC357S tries three comments in order: the kiko comment when the flag is set,
                    // then the XSP970 comment when the protocol version check returns true, and
                    // otherwise its own XC357S comment.
                    if (bResultkikoStateExt)
                    {
                        strComment = fuGetBodyTypeComment_kiko(m_LANG, string.Empty, strKikoFatState, GetInterData("bujong_judge"), ref strTempComment);
                    }
                    else if (this.fuGetprotocol_VerCheck(ref strProtocolVersion, ref nGetFatTypeResult))
                    {
                        // fuGetprotocol_VerCheck is only called when the kiko flag is false, so
                        // for kiko results its ref outputs keep their starting values.
                        strComment = fuGetBodyTypeComment_XSP970(m_LANG, GetInterData("fat_type"), GetInterData("bujong_judge"), true, ref strTempComment);
                    }
                    else
                    {
                        // The fallback for XC357S when the version check returns false.
                        strComment = fuGetBodyTypeComment_XC357S(m_LANG, GetInterData("fat_type"), GetInterData("bujong_judge"), true, ref strTempComment);
                    }

                }
                else if (GetInterData("machine_name").Equals(CSU_HEADER_XC356))
                {
                    // XC356 has no version check: it uses the kiko comment when flagged and the
                    // XC357S comment otherwise.
                    if (bResultkikoStateExt)
                    {
                        strComment = fuGetBodyTypeComment_kiko(m_LANG, string.Empty, strKikoFatState, GetInterData("bujong_judge"), ref strTempComment);
                    }
                    else
                    {
                        strComment = fuGetBodyTypeComment_XC357S(m_LANG, GetInterData("fat_type"), GetInterData("bujong_judge"), true, ref strTempComment);
                    }
                }
                else if (GetInterData("machine_name").Equals(CSU_HEADER_XSP970) || GetInterData("machine_name").Equals(CSU_HEADER_XSP950))
                {
                    // XSP970 and XSP950 share the XSP970 comment when the kiko flag is not set.
                    if (bResultkikoStateExt)
                    {
                        strComment = fuGetBodyTypeComment_kiko(m_LANG, string.Empty, strKikoFatState, GetInterData("bujong_judge"), ref strTempComment);
                    }
                    else
                    {
                        strComment = fuGetBodyTypeComment_XSP970(m_LANG, GetInterData("fat_type"), GetInterData("bujong_judge"), true, ref strTempComment);
                    }
                }
                else if (GetInterData("machine_name").Equals(CSU_HEADER_XC357))
                { 
                    // XC357 always uses fat_xy and never the kiko comment, whatever the flag says.
                    strComment = fuGetBodyTypeComment_XC357(m_LANG, GetInterData("fat_xy"), GetInterData("bujong_judge"), true, ref strTempComment);
                }

                // Written on every call, so a comment chosen in an earlier call is always
                // replaced, even by an empty one.
                SetInterData("inter_bodycomment", strComment);

                //체중조절
                float sngWeightControl = 0;
                // Body fat mass as a percent of standard weight. For example, 15 kg over a
                // standard of 60 kg gives 25.0 after cutting to one decimal. It is float division,
                // so a zero std_weight gives infinity or NaN rather than throwing. The result is
                // then placed on the mbf limits.
                sngWeightControl = this.CSng(GetInterData("mbf_quantity")) / this.CSng(GetInterData("std_weight")) * 100;
                sngWeightControl = Set_Decimal_Point_Cut_Off(sngWeightControl, 1);
                // The float is turned back into a string with ToString, which uses the current
                // culture's number format. GetGraphPercent then receives it just like the raw
                // values it gets elsewhere.
                strResult = this.GetGraphPercent(sngWeightControl.ToString(),
                                                  CSng(GetInterData("mbf_min_limit")),
                                                  CSng(GetInterData("mbf_low_limit")),
                                                  CSng(GetInterData("mbf_standard")),
                                                  CSng(GetInterData("mbf_top_limit")),
                                                  CSng(GetInterData("mbf_max_limit")),
                                                  typeGRAPH_CONTROL_TARGET_Info.sngGRAPH_CONTROL_TARGET_START_POINT,
                                                  typeGRAPH_CONTROL_TARGET_Info.sngGRAPH_CONTROL_TARGET_MIN_WIDTH,
                                                  typeGRAPH_CONTROL_TARGET_Info.sngGRAPH_CONTROL_TARGET_LOW_WIDTH,
                                                  typeGRAPH_CONTROL_TARGET_Info.sngGRAPH_CONTROL_TARGET_STD_WIDTH,
                                                  typeGRAPH_CONTROL_TARGET_Info.sngGRAPH_CONTROL_TARGET_TOP_WIDTH,
                                                  typeGRAPH_CONTROL_TARGET_Info.sngGRAPH_CONTROL_TARGET_TOTAL_WIDTH
                                                 );
                // The derived body-fat percent has its own key, and inter_GraphMBFPercent above is
                // left as it was, even though both bars use the mbf limits.
                SetInterData("inter_BodyFatControlPercent", strResult);

                // The control-target bars reuse the muscle and weight limits, but use the
                // control-target bar widths.
                strResult = this.GetGraphPercent(GetInterData("muscle_quantity"),
                                                 CSng(GetInterData("muscle_min_limit")),
                                                 CSng(GetInterData("muscle_low_limit")),
                                                 CSng(GetInterData("muscle_standard")),
                                                 CSng(GetInterData("muscle_top_limit")),
                                                 CSng(GetInterData("muscle_max_limit")),
                                                 typeGRAPH_CONTROL_TARGET_Info.sngGRAPH_CONTROL_TARGET_START_POINT,
                                                 typeGRAPH_CONTROL_TARGET_Info.sngGRAPH_CONTROL_TARGET_MIN_WIDTH,
                                                 typeGRAPH_CONTROL_TARGET_Info.sngGRAPH_CONTROL_TARGET_LOW_WIDTH,
                                                 typeGRAPH_CONTROL_TARGET_Info.sngGRAPH_CONTROL_TARGET_STD_WIDTH,
                                                 typeGRAPH_CONTROL_TARGET_Info.sngGRAPH_CONTROL_TARGET_TOP_WIDTH,
                                                 typeGRAPH_CONTROL_TARGET_Info.sngGRAPH_CONTROL_TARGET_TOTAL_WIDTH
                                                );
                // The inputs are the same as for inter_GraphSLMPercent, and only the bar widths
                // differ. The two muscle percents are therefore equal only when the two width sets
                // place the value the same way.
                SetInterData("inter_SLMControlPercent", strResult);

                // The standard weight is copied as-is, for the weight-control section of the
                // sheet.
                SetInterData("inter_WeightControlStd", GetInterData("std_weight"));
                // The inputs are the same as for inter_GraphWeightPercent, with std_weight as the
                // standard point, but this bar uses the control-target widths.
                strResult = this.GetGraphPercent(GetInterData("weight"),
                                                 CSng(GetInterData("weight_min_limit")),
                                                 CSng(GetInterData("weight_low_limit")),
                                                 CSng(GetInterData("std_weight")),
                                                 CSng(GetInterData("weight_top_limit")),
                                                 CSng(GetInterData("weight_max_limit")),
                                                 typeGRAPH_CONTROL_TARGET_Info.sngGRAPH_CONTROL_TARGET_START_POINT,
                                                 typeGRAPH_CONTROL_TARGET_Info.sngGRAPH_CONTROL_TARGET_MIN_WIDTH,
                                                 typeGRAPH_CONTROL_TARGET_Info.sngGRAPH_CONTROL_TARGET_LOW_WIDTH,
                                                 typeGRAPH_CONTROL_TARGET_Info.sngGRAPH_CONTROL_TARGET_STD_WIDTH,
                                                 typeGRAPH_CONTROL_TARGET_Info.sngGRAPH_CONTROL_TARGET_TOP_WIDTH,
                                                 typeGRAPH_CONTROL_TARGET_Info.sngGRAPH_CONTROL_TARGET_TOTAL_WIDTH
                                                );
                // Stored next to inter_WeightControlStd, so the weight-control section has both
                // the standard value and its bar position.
                SetInterData("inter_WeightControlPercent", strResult);

                // Graph Practical TBW, Protein, Mineral, BodyFat
                string strTBWPercent = string.Empty;
                // The four percent strings start empty. Whatever GetPraticalGraph leaves in them
                // is stored as it is, so a value it does not set becomes an empty key.
                string strProteinPercent = string.Empty;
                string strMineralPercent = string.Empty;
                string strBodyFatPercent = string.Empty;

                // The four amounts are turned into bar percents, returned through the ref
                // arguments.
                GetPraticalGraph(GetInterData("tbw_quantity"),
                                 GetInterData("protein_quantity"),
                                 GetInterData("mineral_quantity"),
                                 GetInterData("mbf_quantity"),
                                 ref strTBWPercent,
                                 ref strProteinPercent,
                                 ref strMineralPercent,
                                 ref strBodyFatPercent
                                );

                // mbf_quantity is the body-fat input here as well, so this fourth bar and the mbf
                // bars above read the same amount.
                SetInterData("inter_PraticalTBWPercent", strTBWPercent);
                SetInterData("inter_PraticalProteinPercent", strProteinPercent);
                SetInterData("inter_PraticalMineralPercent", strMineralPercent);
                SetInterData("inter_PraticalBodyFatPercent", strBodyFatPercent);

                //////Impedance, XC
                ////// Bio-Impedance


                // Left Hand
                strResult = GetInterData("left_hand_impedance_1k") + "|"
                          + GetInterData("left_hand_impedance_5k") + "|"
                          + GetInterData("left_hand_impedance_50k") + "|"
                          + GetInterData("left_hand_impedance_250k") + "|"
                          + GetInterData("left_hand_impedance_550k") + "|"
                          + GetInterData("left_hand_impedance_1m");

                // Each impedance string holds six readings joined by "|", from 1k up to 1m, for
                // example "300|290|270|260|255|250". An empty reading still keeps its slot,
                // because string concatenation treats an empty or null part as nothing, so the
                // string always has five separators.
                SetInterData("inter_LeftHandImp", strResult);

                // Right Hand
                strResult = GetInterData("right_hand_impedance_1k") + "|"
                          + GetInterData("right_hand_impedance_5k") + "|"
                          + GetInterData("right_hand_impedance_50k") + "|"
                          + GetInterData("right_hand_impedance_250k") + "|"
                          + GetInterData("right_hand_impedance_550k") + "|"
                          + GetInterData("right_hand_impedance_1m");

                // The right hand uses the same six-frequency order as the left hand.
                SetInterData("inter_RightHandImp", strResult);

                // Left Foot
                strResult = GetInterData("left_foot_impedance_1k") + "|"
                          + GetInterData("left_foot_impedance_5k") + "|"
                          + GetInterData("left_foot_impedance_50k") + "|"
                          + GetInterData("left_foot_impedance_250k") + "|"
                          + GetInterData("left_foot_impedance_550k") + "|"
                          + GetInterData("left_foot_impedance_1m");

                // Same six-frequency layout for the left foot.
                SetInterData("inter_LeftFootImp", strResult);

                // Right Foot
                strResult = GetInterData("right_foot_impedance_1k") + "|"
                          + GetInterData("right_foot_impedance_5k") + "|"
                          + GetInterData("right_foot_impedance_50k") + "|"
                          + GetInterData("right_foot_impedance_250k") + "|"
                          + GetInterData("right_foot_impedance_550k") + "|"
                          + GetInterData("right_foot_impedance_1m");

                // Same six-frequency layout for the right foot.
                SetInterData("inter_RightFootImp", strResult);

                // Trunk
                strResult = GetInterData("trunk_impedance_1k") + "|"
                          + GetInterData("trunk_impedance_5k") + "|"
                          + GetInterData("trunk_impedance_50k") + "|"
                          + GetInterData("trunk_impedance_250k") + "|"
                          + GetInterData("trunk_impedance_550k") + "|"
                          + GetInterData("trunk_impedance_1m");

                // The trunk string completes the five six-reading impedance strings, each in the
                // same 1k-to-1m order.
                SetInterData("inter_TrunkImp", strResult);

                // Left Hand XC
                strResult = GetInterData("left_hand_xc_5k") + "|"
                          + GetInterData("left_hand_xc_50k") + "|"
                          + GetInterData("left_hand_xc_250k");

                // Reactance strings carry only three frequencies (5k, 50k and 250k), so they have
                // two "|" separators, not five.
                SetInterData("inter_LeftHandXc", strResult);

                // Right Hand XC
                strResult = GetInterData("right_hand_xc_5k") + "|"
                          + GetInterData("right_hand_xc_50k") + "|"
                          + GetInterData("right_hand_xc_250k");

                // Same three-frequency layout as the left hand reactance.
                SetInterData("inter_RightHandXc", strResult);

                // Left Foot XC
                strResult = GetInterData("left_foot_xc_5k") + "|"
                          + GetInterData("left_foot_xc_50k") + "|"
                          + GetInterData("left_foot_xc_250k");

                // Same three-frequency layout for the left foot.
                SetInterData("inter_LeftFootXc", strResult);

                // Right Foot XC
                strResult = GetInterData("right_foot_xc_5k") + "|"
                          + GetInterData("right_foot_xc_50k") + "|"
                          + GetInterData("right_foot_xc_250k");

                // Same three-frequency layout for the right foot.
                SetInterData("inter_RightFootXc", strResult);

                // Trunk XC
                strResult = GetInterData("trunk_xc_5k") + "|"
                          + GetInterData("trunk_xc_50k") + "|"
                          + GetInterData("trunk_xc_250k");

                // The trunk reactance ends the five three-reading reactance strings.
                SetInterData("inter_TrunkXc", strResult);

                // Left Hand(PA)
                strResult = GetInterData("right_hand_left_hand_pa_5k") + "|"
                          + GetInterData("right_hand_left_hand_pa_50k") + "|"
                          + GetInterData("right_hand_left_hand_pa_250k");

                // The source keys name the right hand first, while the target key puts the left
                // hand first. The three values are the 5k, 50k and 250k readings, in that order.
                SetInterData("inter_LeftHandRightHandPA", strResult);

                // Left Hand(PA)
                strResult = GetInterData("left_hand_left_foot_pa_5k") + "|"
                          + GetInterData("left_hand_left_foot_pa_50k") + "|"
                          + GetInterData("left_hand_left_foot_pa_250k");

                // The left hand to left foot pair, with the same three frequencies.
                SetInterData("inter_LeftHandLeftFootPA", strResult);

                // Right Hand(PA)
                strResult = GetInterData("right_hand_right_foot_pa_5k") + "|"
                          + GetInterData("right_hand_right_foot_pa_50k") + "|"
                          + GetInterData("right_hand_right_foot_pa_250k");

                // The right hand to right foot pair, with the same three frequencies.
                SetInterData("inter_RightHandRightFootPA", strResult);

                // Left Foot(PA)
                strResult = GetInterData("right_foot_left_foot_pa_5k") + "|"
                          + GetInterData("right_foot_left_foot_pa_50k") + "|"
                          + GetInterData("right_foot_left_foot_pa_250k");

                // The source keys read right_foot_left_foot, while the target key says
                // LeftFootRightFoot. This is the fourth and last PA string.
                SetInterData("inter_LeftFootRightFootPA", strResult);


                // Each control value is stored in two formats, the plain key and the "_1" key.
                // Both are built from the same control value and the current amount.
                SetInterData("inter_weight_control_value", this.GetWeightControl(GetInterData("weight_control_value"), GetInterData("weight")));
                // Both weight methods get their inputs in the same order: the control value first,
                // then the current weight.
                SetInterData("inter_weight_control_value_1", this.GetWeightControl_1(GetInterData("weight_control_value"), GetInterData("weight")));

                // The body-fat pair combines mbf_control_value with mbf_quantity, in the same
                // order as the weight pair.
                SetInterData("inter_mbf_control_value", this.GetBodyFatControl(GetInterData("mbf_control_value"), GetInterData("mbf_quantity")));
                SetInterData("inter_mbf_control_value_1", this.GetBodyFatControl_1(GetInterData("mbf_control_value"), GetInterData("mbf_quantity")));

                // The muscle pair combines muscle_control_value with muscle_quantity and uses the
                // SLM-named methods.
                SetInterData("inter_muscle_control_value", this.GetSLMControl(GetInterData("muscle_control_value"), GetInterData("muscle_quantity")));
                SetInterData("inter_muscle_control_value_1", this.GetSLMControl_1(GetInterData("muscle_control_value"), GetInterData("muscle_quantity")));

                // Segmental Analysis

                // # 1. Segmental Firm(Sarcopenia) - 상,하체, 몸통근육량

                strResult = this.GetGraphPercent(GetInterData("left_hand_muscle"),
                                                 CSng(GetInterData("part_hand_muscle_min")),
                                                 CSng(GetInterData("part_hand_muscle_low")),
                                                (CSng(GetInterData("part_hand_muscle_low")) + CSng(GetInterData("part_hand_muscle_top"))) / 2,
                                                 CSng(GetInterData("part_hand_muscle_top")),
                                                 CSng(GetInterData("part_hand_muscle_max")),
                                                 typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_START_POINT,
                                                 typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_MIN_WIDTH,
                                                 typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_LOW_WIDTH,
                                                 typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_STD_WIDTH,
                                                 typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_TOP_WIDTH,
                                                 typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_TOTAL_WIDTH
                                                );
                // Both hands share the part_hand_muscle limits, so the two arms sit on one scale.
                // For example, low 2.5 and top 3.5 give a standard point of 3.0.
                SetInterData("inter_left_hand_muscle_fir_percent", strResult);

                // The second bar for each segment places its slm percent on the fixed
                // csngGRAPH_SEGMENTAL_ANALYSIS_* limits. These are the same for every limb and
                // every member, unlike the stored limits used for the amount bar.
                strResult = this.GetGraphPercent(GetInterData("part_left_hand_slm_percent"),
                                                 CSng(csngGRAPH_SEGMENTAL_ANALYSIS_MIN_PERCENT),
                                                 CSng(csngGRAPH_SEGMENTAL_ANALYSIS_LOW_PERCENT),
                                                 CSng(csngGRAPH_SEGMENTAL_ANALYSIS_STD_PERCENT),
                                                 CSng(csngGRAPH_SEGMENTAL_ANALYSIS_TOP_PERCENT),
                                                 CSng(csngGRAPH_SEGMENTAL_ANALYSIS_MAX_PERCENT),
                                                 typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_START_POINT,
                                                 typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_MIN_WIDTH,
                                                 typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_LOW_WIDTH,
                                                 typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_STD_WIDTH,
                                                 typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_TOP_WIDTH,
                                                 typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_TOTAL_WIDTH
                                                );
                // For each segment, the _fir key holds the muscle amount on the stored part
                // limits, and the _sec key holds the slm percent on the constant limits.
                SetInterData("inter_left_hand_muscle_sec_percent", strResult);

                strResult = this.GetGraphPercent(GetInterData("right_hand_muscle"),
                                                 CSng(GetInterData("part_hand_muscle_min")),
                                                 CSng(GetInterData("part_hand_muscle_low")),
                                                (CSng(GetInterData("part_hand_muscle_low")) + CSng(GetInterData("part_hand_muscle_top"))) / 2,
                                                 CSng(GetInterData("part_hand_muscle_top")),
                                                 CSng(GetInterData("part_hand_muscle_max")),
                                                 typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_START_POINT,
                                                 typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_MIN_WIDTH,
                                                 typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_LOW_WIDTH,
                                                 typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_STD_WIDTH,
                                                 typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_TOP_WIDTH,
                                                 typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_TOTAL_WIDTH
                                                );
                // The right hand amount bar uses the same part_hand_muscle limits as the left.
                SetInterData("inter_right_hand_muscle_fir_percent", strResult);

                strResult = this.GetGraphPercent(GetInterData("part_right_hand_slm_percent"),
                                                 CSng(csngGRAPH_SEGMENTAL_ANALYSIS_MIN_PERCENT),
                                                 CSng(csngGRAPH_SEGMENTAL_ANALYSIS_LOW_PERCENT),
                                                 CSng(csngGRAPH_SEGMENTAL_ANALYSIS_STD_PERCENT),
                                                 CSng(csngGRAPH_SEGMENTAL_ANALYSIS_TOP_PERCENT),
                                                 CSng(csngGRAPH_SEGMENTAL_ANALYSIS_MAX_PERCENT),
                                                 typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_START_POINT,
                                                 typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_MIN_WIDTH,
                                                 typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_LOW_WIDTH,
                                                 typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_STD_WIDTH,
                                                 typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_TOP_WIDTH,
                                                 typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_TOTAL_WIDTH
                                                );
                // The right hand percent bar uses the same constant limits as every other _sec
                // bar.
                SetInterData("inter_right_hand_muscle_sec_percent", strResult);

                // Both feet share the part_foot_muscle limits, just as the hands share theirs.
                strResult = this.GetGraphPercent(GetInterData("left_foot_muscle"),
                                                 CSng(GetInterData("part_foot_muscle_min")),
                                                 CSng(GetInterData("part_foot_muscle_low")),
                                                (CSng(GetInterData("part_foot_muscle_low")) + CSng(GetInterData("part_foot_muscle_top"))) / 2,
                                                 CSng(GetInterData("part_foot_muscle_top")),
                                                 CSng(GetInterData("part_foot_muscle_max")),
                                                 typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_START_POINT,
                                                 typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_MIN_WIDTH,
                                                 typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_LOW_WIDTH,
                                                 typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_STD_WIDTH,
                                                 typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_TOP_WIDTH,
                                                 typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_TOTAL_WIDTH
                                                );
                // Left foot amount bar, stored under its _fir key.
                SetInterData("inter_left_foot_muscle_fir_percent", strResult);

                strResult = this.GetGraphPercent(GetInterData("part_left_foot_slm_percent"),
                                                 CSng(csngGRAPH_SEGMENTAL_ANALYSIS_MIN_PERCENT),
                                                 CSng(csngGRAPH_SEGMENTAL_ANALYSIS_LOW_PERCENT),
                                                 CSng(csngGRAPH_SEGMENTAL_ANALYSIS_STD_PERCENT),
                                                 CSng(csngGRAPH_SEGMENTAL_ANALYSIS_TOP_PERCENT),
                                                 CSng(csngGRAPH_SEGMENTAL_ANALYSIS_MAX_PERCENT),
                                                 typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_START_POINT,
                                                 typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_MIN_WIDTH,
                                                 typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_LOW_WIDTH,
                                                 typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_STD_WIDTH,
                                                 typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_TOP_WIDTH,
                                                 typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_TOTAL_WIDTH
                                                );
                // Left foot percent bar on the constant limits.
                SetInterData("inter_left_foot_muscle_sec_percent", strResult);

                strResult = this.GetGraphPercent(GetInterData("right_foot_muscle"),
                                                 CSng(GetInterData("part_foot_muscle_min")),
                                                 CSng(GetInterData("part_foot_muscle_low")),
                                                (CSng(GetInterData("part_foot_muscle_low")) + CSng(GetInterData("part_foot_muscle_top"))) / 2,
                                                 CSng(GetInterData("part_foot_muscle_top")),
                                                 CSng(GetInterData("part_foot_muscle_max")),
                                                 typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_START_POINT,
                                                 typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_MIN_WIDTH,
                                                 typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_LOW_WIDTH,
                                                 typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_STD_WIDTH,
                                                 typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_TOP_WIDTH,
                                                 typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_TOTAL_WIDTH
                                                );
                // Right foot amount bar on the shared foot limits.
                SetInterData("inter_right_foot_muscle_fir_percent", strResult);

                strResult = this.GetGraphPercent(GetInterData("part_right_foot_slm_percent"),
                                                 CSng(csngGRAPH_SEGMENTAL_ANALYSIS_MIN_PERCENT),
                                                 CSng(csngGRAPH_SEGMENTAL_ANALYSIS_LOW_PERCENT),
                                                 CSng(csngGRAPH_SEGMENTAL_ANALYSIS_STD_PERCENT),
                                                 CSng(csngGRAPH_SEGMENTAL_ANALYSIS_TOP_PERCENT),
                                                 CSng(csngGRAPH_SEGMENTAL_ANALYSIS_MAX_PERCENT),
                                                 typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_START_POINT,
                                                 typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_MIN_WIDTH,
                                                 typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_LOW_WIDTH,
                                                 typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_STD_WIDTH,
                                                 typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_TOP_WIDTH,
                                                 typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_TOTAL_WIDTH
                                                );
                // Right foot percent bar on the constant limits.
                SetInterData("inter_right_foot_muscle_sec_percent", strResult);

                // The trunk has its own part_trunk_muscle limits, with the standard point at their
                // low/top midpoint.
                strResult = this.GetGraphPercent(GetInterData("trunk_muscle"),
                                                 CSng(GetInterData("part_trunk_muscle_min")),
                                                 CSng(GetInterData("part_trunk_muscle_low")),
                                                (CSng(GetInterData("part_trunk_muscle_low")) + CSng(GetInterData("part_trunk_muscle_top"))) / 2,
                                                 CSng(GetInterData("part_trunk_muscle_top")),
                                                 CSng(GetInterData("part_trunk_muscle_max")),
                                                 typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_START_POINT,
                                                 typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_MIN_WIDTH,
                                                 typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_LOW_WIDTH,
                                                 typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_STD_WIDTH,
                                                 typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_TOP_WIDTH,
                                                 typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_TOTAL_WIDTH
                                                );
                // Trunk amount bar, the last of the five _fir keys.
                SetInterData("inter_trunk_muscle_fir_percent", strResult);

                strResult = this.GetGraphPercent(GetInterData("part_trunk_slm_percent"),
                                                 CSng(csngGRAPH_SEGMENTAL_ANALYSIS_MIN_PERCENT),
                                                 CSng(csngGRAPH_SEGMENTAL_ANALYSIS_LOW_PERCENT),
                                                 CSng(csngGRAPH_SEGMENTAL_ANALYSIS_STD_PERCENT),
                                                 CSng(csngGRAPH_SEGMENTAL_ANALYSIS_TOP_PERCENT),
                                                 CSng(csngGRAPH_SEGMENTAL_ANALYSIS_MAX_PERCENT),
                                                 typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_START_POINT,
                                                 typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_MIN_WIDTH,
                                                 typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_LOW_WIDTH,
                                                 typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_STD_WIDTH,
                                                 typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_TOP_WIDTH,
                                                 typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_TOTAL_WIDTH
                                                );
                // Trunk percent bar, the last of the five _sec keys.
                SetInterData("inter_trunk_muscle_sec_percent", strResult);

                // # 2. Segmental LBM - 상,하체, 몸통
                strResult = GetGraphPercent(GetInterData("left_hand_lbm"),
                                            CSng(GetInterData("lbm_hand_min")),
                                            CSng(GetInterData("lbm_hand_low")),
                                            (CSng(GetInterData("lbm_hand_low")) + CSng(GetInterData("lbm_hand_top"))) / 2,
                                            CSng(GetInterData("lbm_hand_top")),
                                            CSng(GetInterData("lbm_hand_max")),
                                            typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_START_POINT,
                                            typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_MIN_WIDTH,
                                            typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_LOW_WIDTH,
                                            typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_STD_WIDTH,
                                            typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_TOP_WIDTH,
                                            typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_TOTAL_WIDTH
                               );
                // The segmental LBM bars use the lbm_hand, lbm_foot and lbm_trunk limit sets with
                // the midpoint rule, on the same segmental widths as the muscle bars. Unlike the
                // muscle bars, each segment gets just this one bar.
                SetInterData("inter_left_hand_lbm_percent", strResult);
                // The right hand uses the same lbm_hand limits as the left.
                strResult = GetGraphPercent(GetInterData("right_hand_lbm"),
                                            CSng(GetInterData("lbm_hand_min")),
                                            CSng(GetInterData("lbm_hand_low")),
                                            (CSng(GetInterData("lbm_hand_low")) + CSng(GetInterData("lbm_hand_top"))) / 2,
                                            CSng(GetInterData("lbm_hand_top")),
                                            CSng(GetInterData("lbm_hand_max")),
                                            typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_START_POINT,
                                            typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_MIN_WIDTH,
                                            typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_LOW_WIDTH,
                                            typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_STD_WIDTH,
                                            typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_TOP_WIDTH,
                                            typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_TOTAL_WIDTH
                               );
                // Stored under the right-hand LBM key.
                SetInterData("inter_right_hand_lbm_percent", strResult);

                strResult = GetGraphPercent(GetInterData("left_foot_lbm"),
                                            CSng(GetInterData("lbm_foot_min")),
                                            CSng(GetInterData("lbm_foot_low")),
                                            (CSng(GetInterData("lbm_foot_low")) + CSng(GetInterData("lbm_foot_top"))) / 2,
                                            CSng(GetInterData("lbm_foot_top")),
                                            CSng(GetInterData("lbm_foot_max")),
                                            typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_START_POINT,
                                            typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_MIN_WIDTH,
                                            typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_LOW_WIDTH,
                                            typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_STD_WIDTH,
                                            typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_TOP_WIDTH,
                                            typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_TOTAL_WIDTH
                               );
                // The left foot uses the lbm_foot limits, shared with the right foot.
                SetInterData("inter_left_foot_lbm_percent", strResult);

                strResult = GetGraphPercent(GetInterData("right_foot_lbm"),
                                            CSng(GetInterData("lbm_foot_min")),
                                            CSng(GetInterData("lbm_foot_low")),
                                            (CSng(GetInterData("lbm_foot_low")) + CSng(GetInterData("lbm_foot_top"))) / 2,
                                            CSng(GetInterData("lbm_foot_top")),
                                            CSng(GetInterData("lbm_foot_max")),
                                            typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_START_POINT,
                                            typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_MIN_WIDTH,
                                            typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_LOW_WIDTH,
                                            typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_STD_WIDTH,
                                            typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_TOP_WIDTH,
                                            typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_TOTAL_WIDTH
                               );
                // Right foot LBM bar on the shared foot limits.
                SetInterData("inter_right_foot_lbm_percent", strResult);

                strResult = GetGraphPercent(GetInterData("trunk_lbm"),
                                            CSng(GetInterData("lbm_trunk_min")),
                                            CSng(GetInterData("lbm_trunk_low")),
                                            (CSng(GetInterData("lbm_trunk_low")) + CSng(GetInterData("lbm_trunk_top"))) / 2,
                                            CSng(GetInterData("lbm_trunk_top")),
                                            CSng(GetInterData("lbm_trunk_max")),
                                            typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_START_POINT,
                                            typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_MIN_WIDTH,
                                            typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_LOW_WIDTH,
                                            typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_STD_WIDTH,
                                            typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_TOP_WIDTH,
                                            typeGRAPH_SEGMENTAL_ANALYSIS_Info.sngSEGMENTAL_ANALYSIS_GRAPH_TOTAL_WIDTH
                               );
                // The trunk uses its own lbm_trunk limits. This is the last graph percent written
                // before the guide steps.
                SetInterData("inter_trunk_lbm_percent", strResult);

                //////Nutrition Guide for me 
                string strUpNutritionData = string.Empty;
                // The guide value is read raw here and converted in the next step before any guide
                // method sees it.
                strUpNutritionData = GetInterData("control_guide_for_me");

                
	    			// The control guide is converted to an int, passed through
	    			// CheckControl_guide_for_me, and turned back into a string. Every step below
	    			// uses that converted value.
	    			strUpNutritionData = this.CheckControl_guide_for_me(this.CInt(strUpNutritionData))+"";
                #region 몸무게, 근육량, 체지방량
                // The guide steps have their own try block. If one fails, it is logged, the
                // remaining inter keys in this block are not written, and the export still runs.
                try
                {
                    // XC357 uses the _Prev variants for the target and the period. All other
                    // machines use the current ones.
                    if (GetInterData("machine_name").Equals(CSU_HEADER_XC357))
                    {
                        // Both the _Prev and the current target methods take only the converted
                        // guide value.
                        strResult = GetControlTarget_Prev(strUpNutritionData);
                    }
                    else
                    {
                        strResult = GetControlTarget(strUpNutritionData);//몸무게, 근육량, 체지방량
                    }
                    // inter_ControlTarget is stored first, but none of the later guide steps read
                    // it back.
                    SetInterData("inter_ControlTarget", strResult);

                    // "inter_OneWeekControl" must be stored before the period and one-day steps,
                    // which read it back from the inter data.
                    SetInterData("inter_OneWeekControl", GetOneWeekControl(strUpNutritionData));

                    if (GetInterData("machine_name").Equals(CSU_HEADER_XC357))
                    {//목표기간
                        // The period methods get the one-week value by reading the stored key
                        // back, not from a local variable.
                        strResult = GetControlPeriod_Prev(strUpNutritionData, GetInterData("inter_OneWeekControl"));
                    }
                    else
                    {
                        strResult = GetControlPeriod(strUpNutritionData, GetInterData("inter_OneWeekControl"));
                    }                    
                    // The period is stored, but the later guide steps do not read it back.
                    SetInterData("inter_ControlPeriod", strResult);


                    // The one-day control uses the same method for every machine, unlike the
                    // target and the period.
                    strResult = GetOneDayControl(strUpNutritionData, GetInterData("inter_OneWeekControl"));
                    // Stored now because GetEatControl reads it back by key below.
                    SetInterData("inter_OneDayControl", strResult);

                    // The exercise control is stored first because the exercise calorie step reads
                    // it back. The eat control then reads both the one-day value and the exercise
                    // calories.
                    strResult = GetExerciseControl(m_LANG, strUpNutritionData); //운동 목표
                    SetInterData("inter_ExerciseControl", strResult);
                    // The exercise calorie step receives m_LANG, the converted guide value and the
                    // stored exercise control string.
                    strResult = GetExercisePrescriptionCalory(m_LANG, strUpNutritionData, this.GetInterData("inter_ExerciseControl")); 
                    SetInterData("inter_ExercisePrescriptionCalory", strResult);

                    int applyCalory = 0;
                    // applyCalory is filled by GetEatControl and passed on as a string to the
                    // eat-calorie step. Its starting value of zero is what that step receives if
                    // GetEatControl does not set it.
                    strResult = GetEatControl(m_LANG, strUpNutritionData, this.GetInterData("inter_OneDayControl"), this.GetInterData("inter_ExercisePrescriptionCalory"), ref applyCalory);
                    // GetEatControl's two outputs go to different places: the returned string goes
                    // to inter_EatControl, and applyCalory goes to the eat-calorie step.
                    SetInterData("inter_EatControl", strResult);
                    // CStr turns applyCalory into text, which is passed along with the member's
                    // own calory key.
                    strResult = GetEatCalory(m_LANG, strUpNutritionData, GetInterData("calory"), this.CStr(applyCalory));
                    SetInterData("inter_EatPrescriptionCalory", strResult);
                }
                catch (Exception ex)
                {
                    // This log call uses the two-argument form of fuSaveLog, without the general
                    // debug log argument that the WHR/VSR catch passes.
                    this.fuSaveLog("GetMemberInterfaceData inter Control Guide", ex);
                }
                #endregion

                // Log 처리 부분...
                this.LogExportProtocolData(bResultkikoStateExt, sSeparate, m_LANG);

                // 결과 타입에 따른 문자열 반환
                if (nResultType == 2)
                {
                    // A result type of 2 selects the chart-program format. Every other value gives
                    // the standard export.
                    strResult = StrExportProtocolDataForOKChart(bResultkikoStateExt, sSeparate, m_LANG);
                }
                else
                {
                    // The standard export takes only the kiko flag and the separator. m_LANG is
                    // not passed to it, unlike the chart format and the log call.
                    strResult = StrExportProtocolData(bResultkikoStateExt, sSeparate);
                }
            }
            catch (Exception ex)
            {
                // Any failure here yields an empty string, not a partial export. Inter keys
                // already written stay set.
                this.fuSaveLog("GetMemberInterfaceData", ex);
                strResult = string.Empty;
            }
            // On the normal path this is the string from one of the two export calls; after an
            // exception in the main block it is empty.
            return strResult;
        }

        #endregion
    }
}
