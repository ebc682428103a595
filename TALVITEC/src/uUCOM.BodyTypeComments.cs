/*
 * Turns body-composition judge codes reported by several device types into localized comment
 * strings, and sets a few related shared values. Each comment method reads its code from a string,
 * picks a message key by code range, and returns the text that m_LANG.GetMsgValue gives for that
 * key, or an empty string when no range matches. Some of these methods also write through ref
 * parameters: a screen position on a grid, or a longer total comment. fuGetXC350DetailType sets
 * shared gnu_ print and mode fields from a sub-version header. GetWHRMeasureInfo writes five range
 * values into the inter-data store, which GetInterData reads elsewhere, for example the machine
 * name used to choose a message section.
 */
using System;
using System.Windows.Forms;
using ZENNENIX;
using PRIRENOR;
namespace TALVITEC
{
    public sealed partial class uUCOM : uCOM
    {     
        #region -int XBIA var Comment GET-
        /// <summary>
        /// Reads sValue as a single code from 1 to 20 and returns the matching detail comment. Any
        /// other code, including 0, leaves the result empty, and the version step below then
        /// compares that empty text and keeps it.
        /// </summary>
        public string fuGetBodyTypeComment_XSP970         (PRIRENOR.uLANG       m_LANG
                                                          ,string                sValue
                                                          ,string                sEdemaJudge
                                                          ,bool                  bPBF3Less
                                                          ,ref string            sTotalComment
                                                          )
        {
            // Both version variables start empty or zero and are filled by reference in the
            // version check after the switch. Only the integer is used in the comparison.
            string sXSP970Version = string.Empty; int nXSP970Version = 0; int nBodyJudge = 0;
            nBodyJudge = CInt(sValue);


            string LANG_KEY = string.Empty;
            // The XSP970 detail section is used only when the language is CHN and the machine_name
            // inter-data equals one of the two headers. For example, a CHN system on another
            // machine, or any non-CHN system, reads the plain detail section. Every later lookup
            // in this method uses the section chosen here.
            if (gnu_SYS_Language == enm_LANGuage.CHN) { if(GetInterData("machine_name").Equals(CSU_HEADER_XSP970) || GetInterData("machine_name").Equals(uUCOM.CSU_HEADER_BC730)) {LANG_KEY = "INI_XBIA500_BODY_TYPE_COMMENT_DETAIL_XSP970";} else {LANG_KEY = "INI_XBIA500_BODY_TYPE_COMMENT_DETAIL";} } else { LANG_KEY = "INI_XBIA500_BODY_TYPE_COMMENT_DETAIL"; }
            
            string OutComment = string.Empty;
            // Several codes share one key, so different codes can return the same text: 4, 5 and
            // 10 give strThinFat; 9, 13 and 19 give strBorderline; 14 and 18 give strObese1; 15
            // and 17 give strObese2.
            switch (nBodyJudge)
            {
                case 1: OutComment = m_LANG.GetMsgValue(LANG_KEY, "strLowFat");                		        // 저체지방
                    break;
                case 2: OutComment = m_LANG.GetMsgValue(LANG_KEY, "strThin");		                	    // 마름
                    break;
                case 3: OutComment = m_LANG.GetMsgValue(LANG_KEY, "strLowMuscular");		                // 근육부족
                    break;
                case 4: OutComment = m_LANG.GetMsgValue(LANG_KEY, "strThinFat");		    	        // 마른비만
                    break;
                case 5: OutComment = m_LANG.GetMsgValue(LANG_KEY, "strThinFat");		    	        // 마른비만
                    break;
                case 6: OutComment = m_LANG.GetMsgValue(LANG_KEY, "strLowFatMuscular");		            // 저체지방근육질
                    break;
                case 7: OutComment = m_LANG.GetMsgValue(LANG_KEY, "strStandard");		            // 표준
                    break;
                case 8: OutComment = m_LANG.GetMsgValue(LANG_KEY, "strOverfat");		            // 과체지방                    
                    break;
                case 9: OutComment = m_LANG.GetMsgValue(LANG_KEY, "strBorderline");		                // 경계치
                    break;
                case 10: OutComment = m_LANG.GetMsgValue(LANG_KEY, "strThinFat");		                // 마른비만
                    break;
                case 11: OutComment = m_LANG.GetMsgValue(LANG_KEY, "strOverFatMuscular");		        // 과체지방근육질
                    break;
                case 12: OutComment = m_LANG.GetMsgValue(LANG_KEY, "strOverWeight");		            // 과체중근육
                    break;
                case 13: OutComment = m_LANG.GetMsgValue(LANG_KEY, "strBorderline");		            // 경계치
                    break;
                case 14: OutComment = m_LANG.GetMsgValue(LANG_KEY, "strObese1");		                // 비만1단계
                    break;
                case 15: OutComment = m_LANG.GetMsgValue(LANG_KEY, "strObese2");		                // 비만2단계
                    break;
                case 16: OutComment = m_LANG.GetMsgValue(LANG_KEY, "strObese3");		                // 비만3단계
                    break;
                case 17: OutComment = m_LANG.GetMsgValue(LANG_KEY, "strObese2");		                // 비만2단계
                    break;
                case 18: OutComment = m_LANG.GetMsgValue(LANG_KEY, "strObese1");		                // 비만1단계
                    break;
                case 19: OutComment = m_LANG.GetMsgValue(LANG_KEY, "strBorderline");                    // 경계치
                    break;
                case 20: OutComment = m_LANG.GetMsgValue(LANG_KEY, "strAthletic");                      // 근육질
                    break;
            }

            // The version check runs whatever the code was. Because of &&, the version number is
            // only compared when the check returns true. For example, a version of 400 switches
            // the standard text to strStandard_1, and 399 keeps it.
            if (fuGetprotocol_VerCheck(ref sXSP970Version, ref nXSP970Version) == true && nXSP970Version >= 400)
            {
                // The test compares localized text, not the code. Any code whose text equals the
                // strStandard text in this section is also replaced.
                if (OutComment.Equals(m_LANG.GetMsgValue(LANG_KEY, "strStandard")) == true)
                {
                    OutComment = m_LANG.GetMsgValue(LANG_KEY, "strStandard_1"); 
                }
            }


            return OutComment;
        }

        /// <summary>
        /// Uses the same code-to-key table as the method above, but always reads the plain detail
        /// section and skips the version replacement. It also places the comment on a grid with
        /// four columns and five rows. X is sngXPosStart plus sngXPosGap times the column (0 to 3),
        /// and Y is sngYPosStart plus sngYPosGap times the row (0 to 4). Codes outside 1 to 20
        /// return empty text and leave sngXPos and sngYPos as the caller passed them.
        /// </summary>
        public string fuGetBodyTypeComment_XSP970_JPN     (PRIRENOR.uLANG       m_LANG
                                                          ,string                sValue
                                                          ,string                sEdemaJudge
                                                          ,bool                  bPBF3Less
                                                          ,ref string            sTotalComment
                                                          ,float                 sngXPosStart
                                                          ,float                 sngYPosStart
                                                          ,float                 sngXPosGap
                                                          ,float                 sngYPosGap
                                                          ,ref float             sngXPos
                                                          ,ref float             sngYPos
                                                          )
        {
            int nBodyJudge = 0;
            nBodyJudge = CInt(sValue);
            string OutComment = string.Empty;
            // Codes 1–5 fill column 0, 6–10 column 1 and 11–15 column 2, each running from row 4
            // down to row 0. For example, code 8 gives X = start + gap*1 and Y = start + gap*2.
            switch (nBodyJudge)
            {
                case 1: OutComment = m_LANG.GetMsgValue("INI_XBIA500_BODY_TYPE_COMMENT_DETAIL", "strLowFat");
                        sngXPos = sngXPosStart + (sngXPosGap * 0); sngYPos = sngYPosStart + (sngYPosGap * 4); break;
                case 2: OutComment = m_LANG.GetMsgValue("INI_XBIA500_BODY_TYPE_COMMENT_DETAIL", "strThin");
                        sngXPos = sngXPosStart + (sngXPosGap * 0); sngYPos = sngYPosStart + (sngYPosGap * 3); break;
                case 3: OutComment = m_LANG.GetMsgValue("INI_XBIA500_BODY_TYPE_COMMENT_DETAIL", "strLowMuscular");
                        sngXPos = sngXPosStart + (sngXPosGap * 0); sngYPos = sngYPosStart + (sngYPosGap * 2); break;
                case 4: OutComment = m_LANG.GetMsgValue("INI_XBIA500_BODY_TYPE_COMMENT_DETAIL", "strThinFat");
                        sngXPos = sngXPosStart + (sngXPosGap * 0); sngYPos = sngYPosStart + (sngYPosGap * 1); break;
                case 5: OutComment = m_LANG.GetMsgValue("INI_XBIA500_BODY_TYPE_COMMENT_DETAIL", "strThinFat");
                        sngXPos = sngXPosStart + (sngXPosGap * 0); sngYPos = sngYPosStart + (sngYPosGap * 0); break;
                case 6: OutComment = m_LANG.GetMsgValue("INI_XBIA500_BODY_TYPE_COMMENT_DETAIL", "strLowFatMuscular");
                        sngXPos = sngXPosStart + (sngXPosGap * 1); sngYPos = sngYPosStart + (sngYPosGap * 4); break;
                case 7: OutComment = m_LANG.GetMsgValue("INI_XBIA500_BODY_TYPE_COMMENT_DETAIL", "strStandard");
                        sngXPos = sngXPosStart + (sngXPosGap * 1); sngYPos = sngYPosStart + (sngYPosGap * 3); break;
                case 8: OutComment = m_LANG.GetMsgValue("INI_XBIA500_BODY_TYPE_COMMENT_DETAIL", "strOverfat");
                        sngXPos = sngXPosStart + (sngXPosGap * 1); sngYPos = sngYPosStart + (sngYPosGap * 2); break;
                case 9: OutComment = m_LANG.GetMsgValue("INI_XBIA500_BODY_TYPE_COMMENT_DETAIL", "strBorderline");
                        sngXPos = sngXPosStart + (sngXPosGap * 1); sngYPos = sngYPosStart + (sngYPosGap * 1); break;
                case 10: OutComment = m_LANG.GetMsgValue("INI_XBIA500_BODY_TYPE_COMMENT_DETAIL", "strThinFat");
                        sngXPos = sngXPosStart + (sngXPosGap * 1); sngYPos = sngYPosStart + (sngYPosGap * 0); break;
                case 11: OutComment = m_LANG.GetMsgValue("INI_XBIA500_BODY_TYPE_COMMENT_DETAIL", "strOverFatMuscular");
                        sngXPos = sngXPosStart + (sngXPosGap * 2); sngYPos = sngYPosStart + (sngYPosGap * 4); break;
                case 12: OutComment = m_LANG.GetMsgValue("INI_XBIA500_BODY_TYPE_COMMENT_DETAIL", "strOverWeight");
                        sngXPos = sngXPosStart + (sngXPosGap * 2); sngYPos = sngYPosStart + (sngYPosGap * 3); break;
                case 13: OutComment = m_LANG.GetMsgValue("INI_XBIA500_BODY_TYPE_COMMENT_DETAIL", "strBorderline");
                        sngXPos = sngXPosStart + (sngXPosGap * 2); sngYPos = sngYPosStart + (sngYPosGap * 2); break;
                case 14: OutComment = m_LANG.GetMsgValue("INI_XBIA500_BODY_TYPE_COMMENT_DETAIL", "strObese1");
                        sngXPos = sngXPosStart + (sngXPosGap * 2); sngYPos = sngYPosStart + (sngYPosGap * 1); break;
                case 15: OutComment = m_LANG.GetMsgValue("INI_XBIA500_BODY_TYPE_COMMENT_DETAIL", "strObese2");
                        sngXPos = sngXPosStart + (sngXPosGap * 2); sngYPos = sngYPosStart + (sngYPosGap * 0); break;
                case 16: OutComment = m_LANG.GetMsgValue("INI_XBIA500_BODY_TYPE_COMMENT_DETAIL", "strObese3");
                        // Column 3 runs the other way. Code 16 sits at row 0 and code 20 at row 4,
                        // so code 16 lands next to code 15 (column 2, row 0).
                        sngXPos = sngXPosStart + (sngXPosGap * 3); sngYPos = sngYPosStart + (sngYPosGap * 0); break;
                case 17: OutComment = m_LANG.GetMsgValue("INI_XBIA500_BODY_TYPE_COMMENT_DETAIL", "strObese2");
                        sngXPos = sngXPosStart + (sngXPosGap * 3); sngYPos = sngYPosStart + (sngYPosGap * 1); break;
                case 18: OutComment = m_LANG.GetMsgValue("INI_XBIA500_BODY_TYPE_COMMENT_DETAIL", "strObese1");
                        sngXPos = sngXPosStart + (sngXPosGap * 3); sngYPos = sngYPosStart + (sngYPosGap * 2); break;
                case 19: OutComment = m_LANG.GetMsgValue("INI_XBIA500_BODY_TYPE_COMMENT_DETAIL", "strBorderline");
                        sngXPos = sngXPosStart + (sngXPosGap * 3); sngYPos = sngYPosStart + (sngYPosGap * 3); break;
                case 20: OutComment = m_LANG.GetMsgValue("INI_XBIA500_BODY_TYPE_COMMENT_DETAIL", "strAthletic");
                        sngXPos = sngXPosStart + (sngXPosGap * 3); sngYPos = sngYPosStart + (sngYPosGap * 4); break;
            }
            
            return OutComment;
        }
        /// <summary>
        /// Reads a two-part code from one string. The first character gives a body judge from 0 to
        /// 10, and the last character gives a second judge from 0 to 9. The pair selects one cell
        /// of a three-by-three table. An empty sValue returns empty text before any Substring call,
        /// so the index arithmetic below always has at least one character.
        /// </summary>
        public string fuGetBodyTypeComment_XC350          (PRIRENOR.uLANG       m_LANG
                                                          ,string                sValue
                                                          ,string                sEdemaJudge
                                                          ,bool                  bPBF3Less
                                                          ,ref string            sTotalComment
                                                          )
        {
            string OutComment = string.Empty;
            int nBodyJudge = 0, nEdemaJudge = 0;

            if (sValue.Equals(string.Empty)) { return string.Empty; }

            // In ASCII, ':' and ';' come right after '9'. Both are folded to 10 here, so the top
            // body group is reached by a digit 8 or 9 or by either of these characters.
            if (sValue.Substring(0, 1).Equals(":") || sValue.Substring(0, 1).Equals(";"))
            {
                nBodyJudge = 10;
            }
            else
            {
                nBodyJudge = CInt(sValue.Substring(0, 1));
            }
            // For a one-character sValue, the first and last character are the same. For example,
            // "5" is read as body 5 and second judge 5.
            nEdemaJudge = CInt(sValue.Substring(sValue.Length - 1, 1));
            // Body groups are 0–2, 3–7 and 8–10; second-judge groups are 0–1, 2–3 and 4–9. For
            // example, "52" gives 5 and 2, so strStandard, and ":0" gives 10 and 0, so
            // strAthletic. Values outside these ranges match no case and return empty text.
            switch (nBodyJudge)
            {
                case 0:
                case 1:
                case 2:
                    switch (nEdemaJudge)
                    {
                        case 0:
                        case 1: OutComment = m_LANG.GetMsgValue("INI_XBIA500_BODY_TYPE_COMMENT", "strLowfatLowweight");		//저체지방저체중	
                            break;
                        case 2:
                        case 3: OutComment = m_LANG.GetMsgValue("INI_XBIA500_BODY_TYPE_COMMENT", "strLowWeight");		        //저체중
                            break;
                        case 4:
                        case 5:
                        case 6:
                        case 7:
                        case 8:
                        case 9: OutComment = m_LANG.GetMsgValue("INI_XBIA500_BODY_TYPE_COMMENT", "strThinfat");		        //마른비만
                            break;
                    }
                    break;
                case 3:
                case 4:
                case 5:
                case 6:
                case 7:
                    switch (nEdemaJudge)
                    {
                        case 0:
                        case 1: OutComment = m_LANG.GetMsgValue("INI_XBIA500_BODY_TYPE_COMMENT", "strLowfatMuscular");	//저체지방근육질
                            break;
                        case 2:
                        case 3: OutComment = m_LANG.GetMsgValue("INI_XBIA500_BODY_TYPE_COMMENT", "strStandard");		    //표준
                            break;
                        case 4:
                        case 5:
                        case 6:
                        case 7:
                        case 8:
                        case 9: OutComment = m_LANG.GetMsgValue("INI_XBIA500_BODY_TYPE_COMMENT", "strOverfat");		    //과체지방
                            break;
                    }
                    break;
                case 8:
                case 9:
                case 10:
                    switch (nEdemaJudge)
                    {
                        case 0:
                        case 1: OutComment = m_LANG.GetMsgValue("INI_XBIA500_BODY_TYPE_COMMENT", "strAthletic");          //근육질
                            break;
                        case 2:
                        case 3: OutComment = m_LANG.GetMsgValue("INI_XBIA500_BODY_TYPE_COMMENT", "strOverweightMuscular");//과체중근육
                            break;
                        case 4:
                        case 5:
                        case 6:
                        case 7:
                        case 8:
                        case 9: OutComment = m_LANG.GetMsgValue("INI_XBIA500_BODY_TYPE_COMMENT", "strObese");			//비만	
                            break;
                    }
                    break;
            }
            return OutComment;
        }
        /// <summary>
        /// Applies the same three-by-three table as the XC350 method with the same section and
        /// keys, written as an if/else chain. It also returns empty text when fuIsAssigned rejects
        /// sValue.
        /// </summary>
        public string fuGetBodyTypeComment_XC357          (PRIRENOR.uLANG       m_LANG
                                                          ,string                sValue
                                                          ,string                sEdemaJudge
                                                          ,bool                  bPBF3Less
                                                          ,ref string            sTotalComment
                                                          )
        {
            string OutComment = string.Empty;
            int nBodyJudge = 0, nEdemaJudge = 0;
            //2013.06.12 XC-357의 IniMessage 따로 관리
            string LANG_KEY = "INI_XBIA500_BODY_TYPE_COMMENT";
            if (!fuIsAssigned(sValue) || sValue.Equals(string.Empty)) { return string.Empty; }

            // Uses the same first-character rule as the XC350 method: ':' or ';' becomes body
            // judge 10.
            if (sValue.Substring(0, 1).Equals(":") || sValue.Substring(0, 1).Equals(";"))
            {
                nBodyJudge = 10;
            }
            else
            {
                nBodyJudge = CInt(sValue.Substring(0, 1));
            }
            nEdemaJudge = CInt(sValue.Substring(sValue.Length - 1, 1));

            // The nine ranges do not overlap, so branch order does not change the result. A pair
            // outside every range, such as a body judge of 11, leaves the result empty.
            if (0 <= nBodyJudge && nBodyJudge <= 2 && 4 <= nEdemaJudge && nEdemaJudge <= 9)
            {
                // The literal is replaced right away by the localized lookup. Only the message
                // file controls the returned text, and the same holds for each branch below.
                OutComment = "Thin fat";
                OutComment = m_LANG.GetMsgValue(LANG_KEY, "strThinfat");         //마른비만
            }
            else if (0 <= nBodyJudge && nBodyJudge <= 2 && 2 <= nEdemaJudge && nEdemaJudge <= 3)
            {
                OutComment = "Low weight";
                OutComment = m_LANG.GetMsgValue(LANG_KEY, "strLowWeight");       		    //저체중
            }
            else if (0 <= nBodyJudge && nBodyJudge <= 2 && 0 <= nEdemaJudge && nEdemaJudge <= 1)
            {
                OutComment = "Low fat Low weight";
                OutComment = m_LANG.GetMsgValue(LANG_KEY, "strLowfatLowweight");    	    //저체지방저체중
            }
            else if (3 <= nBodyJudge && nBodyJudge <= 7 && 4 <= nEdemaJudge && nEdemaJudge <= 9)
            {
                OutComment = "Over fat%";
                OutComment = m_LANG.GetMsgValue(LANG_KEY, "strOverfat");                    //과체지방
            }
            else if (3 <= nBodyJudge && nBodyJudge <= 7 && 2 <= nEdemaJudge && nEdemaJudge <= 3)
            {
                OutComment = "Standard";
                OutComment = m_LANG.GetMsgValue(LANG_KEY, "strStandard");         		    //표준
            }
            else if (3 <= nBodyJudge && nBodyJudge <= 7 && 0 <= nEdemaJudge && nEdemaJudge <= 1)
            {
                OutComment = "Low fat muscular";
                OutComment = m_LANG.GetMsgValue(LANG_KEY, "strLowfatMuscular");         	    //저체지방근육질
            }
            else if (8 <= nBodyJudge && nBodyJudge <= 10 && 4 <= nEdemaJudge && nEdemaJudge <= 9)
            {
                OutComment = "Obese";
                OutComment = m_LANG.GetMsgValue(LANG_KEY, "strObese");         		        //비만
            }
            else if (8 <= nBodyJudge && nBodyJudge <= 10 && 2 <= nEdemaJudge && nEdemaJudge <= 3)
            {
                OutComment = "Over weight muscular";
                OutComment = m_LANG.GetMsgValue(LANG_KEY, "strOverweightMuscular");         //과체중근육
            }
            else if (8 <= nBodyJudge && nBodyJudge <= 10 && 0 <= nEdemaJudge && nEdemaJudge <= 1)
            {
                OutComment = "Athletic";
                OutComment = m_LANG.GetMsgValue(LANG_KEY, "strAthletic");         		    //근육질
            }
           
            return OutComment;
        }
        
        /// <summary>
        /// Does not use a code table. The incremented kiko value becomes the suffix of two key
        /// names in the INI_KIKO_COMMENT section. The short text is returned, and the long text
        /// goes out through sTotalComment.
        /// </summary>
        public string fuGetBodyTypeComment_kiko           (PRIRENOR.uLANG       m_LANG
                                                          ,string                sValue
                                                          ,string                sKikoValue
                                                          ,string                sEdemaJudge
                                                          ,ref string            sTotalComment
                                                          ) 
        {
            int nKikoValue  = CInt(sEdemaJudge);
            string sTmpPosition1 = string.Empty;
            string sTmpPosition2 = string.Empty;
            // The value is shifted by one before it is used as a suffix. For example, "2" becomes
            // "3", which selects strKikoShortBodyType3 and strKikoBodyType3, so a source value of
            // 0 maps to keys ending in 1.
            sKikoValue = CStr(CInt(sKikoValue) + 1);

            string strOutvalue = m_LANG.GetMsgValue("INI_KIKO_COMMENT", "strKikoShortBodyType" + sKikoValue);
            sTotalComment = m_LANG.GetMsgValue("INI_KIKO_COMMENT", "strKikoBodyType" + sKikoValue);
            // Every comma in the long text becomes a space before it reaches the caller. The
            // returned short text is left unchanged.
            sTotalComment = sTotalComment.Replace(",", " ");

            return strOutvalue;
        }

        /// <summary>
        /// Sets five shared gnu_ fields from the sub-version header. The BC310 and XC350 groups
        /// follow the same pattern. A BODY header turns on segmental, ECW/TBW and WHR printing and
        /// the target PBF mode, and turns off wrestler mode. An UPPER or LOWER header turns all
        /// five off. A header outside both groups leaves every field as it was.
        /// </summary>
        public void fuGetXC350DetailType(string sSubMain_Version)
        {
            // Inside each group, the company check runs after the header assignments. For the
            // matching company type it turns target PBF and wrestler mode on, even for UPPER or
            // LOWER headers.
            if (sSubMain_Version.Equals(CSU_HEADER_BC310_BODY) ||
                sSubMain_Version.Equals(CSU_HEADER_BC310_UPPER) ||
                sSubMain_Version.Equals(CSU_HEADER_BC310_LOWER))
            {
                if (sSubMain_Version.Equals(CSU_HEADER_BC310_BODY)) 
                { gnu_XM350_Print_Measure_Segmental = 1; gnu_XM350_Print_Measure_ECWTBW = 1; gnu_XM350_Print_Measure_WHR_Rate = 1; gnu_SYS_TargetPbfMode = 1; gnu_SYS_WrestlerMode = 0; }
                else if (sSubMain_Version.Equals(CSU_HEADER_BC310_UPPER) || sSubMain_Version.Equals(CSU_HEADER_BC310_LOWER))
                { gnu_XM350_Print_Measure_Segmental = 0; gnu_XM350_Print_Measure_ECWTBW = 0; gnu_XM350_Print_Measure_WHR_Rate = 0; gnu_SYS_TargetPbfMode = 0; gnu_SYS_WrestlerMode = 0; }
                //2014.1.10 해당 업체는 자동으로 설정 되도록.
                if (m_enmCompanyType == enum_Company_Type.Galbetro) { gnu_SYS_TargetPbfMode = 1; gnu_SYS_WrestlerMode = 1; }
            }
            // This is a separate if, not an else, so the XC350 group is tested even after a BC310
            // header was handled.
            if (sSubMain_Version.Equals(CSU_HEADER_XC350_BODY) ||
                sSubMain_Version.Equals(CSU_HEADER_XC350_UPPER) ||
                sSubMain_Version.Equals(CSU_HEADER_XC350_LOWER))
            {
                if (sSubMain_Version.Equals(CSU_HEADER_XC350_BODY))
                { gnu_XM350_Print_Measure_Segmental = 1; gnu_XM350_Print_Measure_ECWTBW = 1; gnu_XM350_Print_Measure_WHR_Rate = 1; gnu_SYS_TargetPbfMode = 1; gnu_SYS_WrestlerMode = 0; }
                else if (sSubMain_Version.Equals(CSU_HEADER_XC350_UPPER) || sSubMain_Version.Equals(CSU_HEADER_XC350_LOWER))
                { gnu_XM350_Print_Measure_Segmental = 0; gnu_XM350_Print_Measure_ECWTBW = 0; gnu_XM350_Print_Measure_WHR_Rate = 0; gnu_SYS_TargetPbfMode = 0; gnu_SYS_WrestlerMode = 0; }
                //2014.1.10 해당 업체는 자동으로 설정 되도록.
                if (m_enmCompanyType == enum_Company_Type.Galbetro) { gnu_SYS_TargetPbfMode = 1; gnu_SYS_WrestlerMode = 1; }
            }            
        }
        #endregion

        /// <summary>
        /// Builds a judge string from five segment measurements in a fixed order: left hand, right
        /// hand, left foot, right foot, trunk. Hands share one low/top range and feet share
        /// another. The trunk has its own range.
        /// </summary>
        public string fuGetMBFJudge(string sHandLow, string sHandTop, string sFootLow, string sFootTop, string sTrunkLow, string sTrunkTop, string sLeftHand, string sRightHand, string sLeftFoot, string sRightFoot, string sTrunk)
        {
            string sProtocol_Version = string.Empty;
            string sTmpBalanceJudge = string.Empty;
            // Each judge starts as "0", so the result is "00000" when the guard below fails.
            string sLeftHandJudge = "0";
            string sRightHandJudge = "0";
            string sLeftFootJudge = "0";
            string sRightFootJudge = "0";
            string sTrunkJudge = "0";
            // Only the three low limits and the left-hand value are checked against zero. The top
            // limits and the other four measurements are judged as they are once this passes.
            if (CSng(sHandLow) != 0 && CSng(sFootLow) != 0 && CSng(sTrunkLow) != 0 && CSng(sLeftHand) != 0)
            {
                sLeftHandJudge = CStr(Get_Compare_Measure_Data_Judge(sHandLow, sHandTop, sLeftHand));
                sRightHandJudge = CStr(Get_Compare_Measure_Data_Judge(sHandLow, sHandTop, sRightHand));
                sLeftFootJudge = CStr(Get_Compare_Measure_Data_Judge(sFootLow, sFootTop, sLeftFoot));
                sRightFootJudge = CStr(Get_Compare_Measure_Data_Judge(sFootLow, sFootTop, sRightFoot));
                sTrunkJudge = CStr(Get_Compare_Measure_Data_Judge(sTrunkLow, sTrunkTop, sTrunk));
            }
            // The string starts empty, so += works here as a plain assignment of the five
            // concatenated judges.
            sTmpBalanceJudge += sLeftHandJudge + sRightHandJudge + sLeftFootJudge + sRightFootJudge + sTrunkJudge;
            return sTmpBalanceJudge;
        }

        /// <summary>
        /// Uses the same 1-to-20 code scheme as the XSP970 method, with its own key names. The
        /// section name comes from the brand parameter. Codes outside 1 to 20 return empty text,
        /// and no version replacement is applied.
        /// </summary>
        public string fuGetBodyTypeComment_ACCUNIQ       (PRIRENOR.uLANG       m_LANG
                                                          ,string                sValue
                                                          ,string                sEdemaJudge
                                                          ,bool                  bPBF3Less
                                                          ,ref string            sTotalComment
                                                          ,string                sBrand = "ACCUNIQ"
                                                          )
        {
            string sTmpPosition = string.Empty;
            int nBodyJudge = 0;
            nBodyJudge = CInt(sValue);
            string OutComment = string.Empty;
            // The brand string is appended to the section prefix. For example, sBrand "X" gives
            // INI_XBIA500_BODY_TYPE_COMMENT_DETAIL_X, so each brand needs its own section in the
            // message file.
            string LANG_KEY = "INI_XBIA500_BODY_TYPE_COMMENT_DETAIL_" + sBrand;
            // Codes 14 and 18 share strObeseClass1, and 15 and 17 share strObeseClass2. Codes 12
            // and 19 use two different over-weight muscular classes.
            switch (nBodyJudge)
            {
                case 1: OutComment = m_LANG.GetMsgValue(LANG_KEY, "strSkinny");
                    break;
                case 2: OutComment = m_LANG.GetMsgValue(LANG_KEY, "strThinness");
                    break;
                case 3: OutComment = m_LANG.GetMsgValue(LANG_KEY, "strLackOfMuscle");
                    break;
                case 4: OutComment = m_LANG.GetMsgValue(LANG_KEY, "strSkinnyFatClass1");
                    break;
                case 5: OutComment = m_LANG.GetMsgValue(LANG_KEY, "strSkinnyFatClass2");
                    break;
                case 6: OutComment = m_LANG.GetMsgValue(LANG_KEY, "strFit");
                    break;
                case 7: OutComment = m_LANG.GetMsgValue(LANG_KEY, "strStandard");
                    break;
                case 8: OutComment = m_LANG.GetMsgValue(LANG_KEY, "strOverfatClass1");
                    break;
                case 9: OutComment = m_LANG.GetMsgValue(LANG_KEY, "strOverfatClass2");
                    break;
                case 10: OutComment = m_LANG.GetMsgValue(LANG_KEY, "strOverfatClass3");
                    break;
                case 11: OutComment = m_LANG.GetMsgValue(LANG_KEY, "strMuscular");
                    break;
                case 12: OutComment = m_LANG.GetMsgValue(LANG_KEY, "strOverWeightMuscularClass1");
                    break;
                case 13: OutComment = m_LANG.GetMsgValue(LANG_KEY, "strPreObese");
                    break;
                case 14: OutComment = m_LANG.GetMsgValue(LANG_KEY, "strObeseClass1");
                    break;
                case 15: OutComment = m_LANG.GetMsgValue(LANG_KEY, "strObeseClass2");
                    break;
                case 16: OutComment = m_LANG.GetMsgValue(LANG_KEY, "strObeseClass3");
                    break;
                case 17: OutComment = m_LANG.GetMsgValue(LANG_KEY, "strObeseClass2");
                    break;
                case 18: OutComment = m_LANG.GetMsgValue(LANG_KEY, "strObeseClass1");
                    break;
                case 19: OutComment = m_LANG.GetMsgValue(LANG_KEY, "strOverWeightMuscularClass2");
                    break;
                case 20: OutComment = m_LANG.GetMsgValue(LANG_KEY, "strAthletic");
                    break;
            }

            return OutComment;
        }
        /// <summary>
        /// Shifts sKikoValue by one just like the plain kiko method. The short text is read from a
        /// brand-suffixed section, and the long text still comes from the plain INI_KIKO_COMMENT
        /// section.
        /// </summary>
        public string fuGetBodyTypeComment_kiko_ACCUNIQ   (PRIRENOR.uLANG       m_LANG
                                                          ,string                sValue
                                                          ,string                sKikoValue
                                                          ,string                sEdemaJudge
                                                          ,ref string            sTotalComment
                                                          ,string                sBrand = "ACCUNIQ"
                                                          )
        {
            int nKikoValue = CInt(sEdemaJudge);
            string sTmpPosition1 = string.Empty;
            string sTmpPosition2 = string.Empty;
            sKikoValue = CStr(CInt(sKikoValue) + 1);

            // The short text depends on the brand. For example, sBrand "X" with sKikoValue "0"
            // reads strKikoShortBodyType1 from INI_KIKO_COMMENT_X.
            string strOutvalue = m_LANG.GetMsgValue("INI_KIKO_COMMENT_" + sBrand, "strKikoShortBodyType" + sKikoValue);
            // The long comment is not brand-suffixed, so all brands share the same total text for
            // a given value.
            sTotalComment = m_LANG.GetMsgValue("INI_KIKO_COMMENT", "strKikoBodyType" + sKikoValue);
            sTotalComment = sTotalComment.Replace(",", " ");

            return strOutvalue;
        }

        /// <summary>
        /// Stores five waist-hip-ratio bounds as inter-data keys, from whr_min to whr_max. An
        /// nValue of 1 selects the first set, and any other value selects the second. Any exception
        /// is caught and ignored, so a failure partway leaves the keys written before it in place
        /// and skips the rest.
        /// </summary>
        private void GetWHRMeasureInfo(int nValue)
        {
            try
            {
                if (nValue == 1)//xc350
                {
                    // Each bound goes through CStr and GetDivide before SetInterData, so the store
                    // holds strings, not numbers.
                    SetInterData("whr_min", GetDivide(CStr(0), 0, 2));
                    SetInterData("whr_low", GetDivide(CStr(0.75), 0, 2));
                    // whr_std is the midpoint of whr_low and whr_top: (0.75 + 0.9) / 2 = 0.825. It
                    // passes 3 as the last GetDivide argument where the other bounds pass 2.
                    SetInterData("whr_std", GetDivide(CStr(0.825), 0, 3));
                    SetInterData("whr_top", GetDivide(CStr(0.9), 0, 2));
                    SetInterData("whr_max", GetDivide(CStr(1.5), 0, 2));
                }
                else//xsp970
                {
                    SetInterData("whr_min", GetDivide(CStr(0), 0, 2));
                    SetInterData("whr_low", GetDivide(CStr(0.7), 0, 2));
                    // The midpoint holds in this set too: (0.7 + 0.85) / 2 = 0.775. Keep it in
                    // step if either bound changes.
                    SetInterData("whr_std", GetDivide(CStr(0.775), 0, 3));
                    SetInterData("whr_top", GetDivide(CStr(0.85), 0, 2));
                    SetInterData("whr_max", GetDivide(CStr(1.3), 0, 2));
                }
            }
            catch { }
        }
    }
}
