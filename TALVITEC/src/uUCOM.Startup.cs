/*
 * Startup helpers for the partial uUCOM class. They convert a packed unit string, read the company
 * type from an INI file, build the application's folder and file paths from a base path, map
 * language codes both ways, drive a modeless message form, and return a fixed set of MVF
 * thresholds. The path setters share the gsu_* fields: fuSetGSAppPath fills gsu_Img_Path, which
 * fuSetGSAppImagePath then reads, and m_enmCompanyType and gnu_SYS_Language are expected to be set
 * first. fuStartMessage with bShow true creates m_Message, the Msg and Progress methods update it,
 * and a later call with bShow false closes it.
 */
using System;
using System.Text;
using System.IO;
using System.Windows.Forms; //한 폼에서 다른 폼의 핸들 처리시 필요함.
using System.Diagnostics; //시간관련함수

using System.Threading; //Thread namespace

using System.Drawing; //Bitmap, Icon등

using CPLI_SECTION; //Section Analysis Interface
using CPLI_DEVICE; //Section Analysis Interface
using TALVITEC.MODULE; //굴곡상태 갱신 폼 namespace

using ZENNENIX;
using PRIRENOR; //다국어 구분 관련 열거형 namespace

namespace TALVITEC
{
    public sealed partial class uUCOM : uCOM
    {
        #region Function

        /// <summary>
        /// Only in LBM mode is the string decoded, as the first digit times 120 plus the next three
        /// characters: "5123" gives 5*120 + 123 = 723. In other modes it is returned unchanged.
        /// </summary>
        public string fuGetUnitForFtInToInch(string sFtIn)
        {
            string sReturn = string.Empty;

            try
            {
                float fSrc = CSng(sFtIn);
                float fDec = 0;

                if (this.gnu_SYS_UnitMode == (int)enm_UnitMode.LBM) //mm로 표시
                {
                    // Substring(1, 3) needs at least four characters; shorter input throws, and
                    // the catch returns the original text.
                    fDec = (CInt(sFtIn.Substring(0, 1)) * 120);
                    fDec += CInt(sFtIn.Substring(1, 3));
                    sReturn = CStr(fDec);
                }
                else
                {
                    sReturn = sFtIn;
                }
            }
            catch (Exception ex)
            {
                // Any failure is logged and the input is passed back unchanged, so callers always
                // receive a displayable string.
                fuSaveLog("fuGetUnitForFtInToInch", ex);
                sReturn = sFtIn;
            }

            return sReturn;
        }

        //--------------------------------------------------------------------------------
        // 기 능 : CP Type 식별, CPCTWNER 여부에 따른 Program Name, ICON 지정
        // Input : void
        // Return : string CP Type
        //--------------------------------------------------------------------------------
        public enum_Company_Type fuGetCompanyType()
        {
            // Only "Cylarix" and "Evderel" are recognised, after trimming and ignoring case. An
            // empty, missing or unknown DB_INSTANCE_TYPE leaves the default Cylarix.
            string ssTemp = string.Empty;
            enum_Company_Type enmCompanyType = enum_Company_Type.Cylarix;

            //Client Program 설정
            string sPath = (Application.StartupPath + "\\" + CSU_INI_FILE);
            // The INI file is read from Application.StartupPath, not from gsu_App_Path. The same
            // constant is both the buffer capacity and the size passed to GetPrivateProfileString,
            // so the read stays inside the buffer and longer values are cut off.
            StringBuilder szBuf = new StringBuilder(TALVITEC.uUCOM.CNU_ATOM_FORM_HEIGHT);
            TALVITEC.uUCOM.GetPrivateProfileString("COMPANY",
                                                        "DB_INSTANCE_TYPE",
                                                        "",
                                                        szBuf,
                                                        TALVITEC.uUCOM.CNU_ATOM_FORM_HEIGHT,
                                                        sPath);
            ssTemp = szBuf.ToString().Trim().ToUpper();

            if (enum_Company_Type.Cylarix.ToString().ToUpper().Equals(ssTemp))
            {
                //Cylarix (Default)
                enmCompanyType = enum_Company_Type.Cylarix;
            }
            else if (enum_Company_Type.Evderel.ToString().ToUpper().Equals(ssTemp))
            {
                //Evderel
                enmCompanyType = enum_Company_Type.Evderel;
            }

            return enmCompanyType;
        }

        public void fuSetGSAppPath(string sValue)
        {
            // This is assigned before the try, so the base path is kept even if a later step
            // throws.
            gsu_App_Path = sValue;

            try
            {
                gsu_Img_Path = (sValue + CSU_DirIMG);

                gsu_Img_Background_Path = (sValue + CSU_DirIMG_BACKGROUND);
                gsu_Img_Icon_Path = (sValue + CSU_DirIMG_ICON);

                gsu_User_Data_Path = (sValue + CSU_DirUSER_DATA);
                gsu_Wav_Path = (sValue + CSU_DirWAV);
                gsu_Upgrade_Path = (sValue + CSU_DirUPGRADE);

                // "log\\" is appended straight onto the base path, so sValue is expected to end
                // with a backslash. The "{(date)}" text is stored literally here.
                gs_LogFullFileName = gsu_App_Path + "log\\msg_{(date)}.log";
                gs_INIFullFileName = gsu_App_Path + CSU_INI_FILE;

                // Only these two folders are passed to fuCheckDirectory; the image and sound
                // folders are not checked.
                fuCheckDirectory(gsu_User_Data_Path);
                fuCheckDirectory(gsu_Upgrade_Path);

                //Icon File Set
                if(m_enmCompanyType == enum_Company_Type.Galbetro)
                {
                    gsu_IconFile = CSU_CP_ICON_FILE_GALBETRO;
                }
                else if (m_enmCompanyType == enum_Company_Type.Cylarix)
                {
                    gsu_IconFile = CSU_CP_ICON_FILE_CYLARIX;
                }
                else
                {
                    gsu_IconFile = CSU_CP_ICON_FILE_CYLARIX;
                }
            }
            catch (Exception ex)
            {
                fuSaveLog("fuSetGSAppPath", ex);
            }
        }

        public void fuSetGSAppImagePath(string sValue)
        {
            // This relies on gsu_Img_Path from fuSetGSAppPath and on gnu_SYS_Language, so it must
            // run after both are set. The print and section folders get a subfolder named after
            // the language enum, and the ENG variants give an English path alongside them.
            gsu_Img_Print_Path = (sValue + CSU_DirIMG_PRINT + gnu_SYS_Language.ToString() + "\\");
            gsu_Img_Section_Path = (sValue + CSU_DirIMG_SECTION + gnu_SYS_Language.ToString() + "\\");
            gsu_Img_Default_Eng_Print_Path = (sValue + CSU_DirIMG_PRINT + enm_LANGuage.ENG.ToString() + "\\");
            gsu_Img_Default_Eng_Section_Path = (sValue + CSU_DirIMG_SECTION + enm_LANGuage.ENG.ToString() + "\\");

            // These names are built from gsu_Img_Path, not from sValue. There is no try here,
            // unlike fuSetGSAppPath.
            gsu_ImageBmpFullName = (gsu_Img_Path + CSU_SENDMEMBER_BMP_FILE);
            gsu_ImageHexFullName = (gsu_Img_Path + CSU_SENDMEMBER_HEX_FILE);
            gsu_ImageLogo24FullName = (gsu_Img_Path + CSU_LOGO_BMP24_FILE);
            gsu_ImageLogo1FullName = (gsu_Img_Path + CSU_LOGO_BMP1_FILE);
        }

        /// <summary>
        /// The match is exact and case-sensitive, so "lang_en" falls through to ENG like any
        /// unknown code. sLangFile must not be null because Equals is called on it.
        /// </summary>
        public enm_LANGuage fuSetLangFileToLang(string sLangFile)
        {
            enm_LANGuage r_enLang;

            if (sLangFile.Equals("LANG_EN"))
            {
                r_enLang = enm_LANGuage.ENG;
            }
            else if (sLangFile.Equals("LANG_KR"))
            {
                r_enLang = enm_LANGuage.KOR;
            }
            else if (sLangFile.Equals("LANG_CN"))
            {
                r_enLang = enm_LANGuage.CHN;
            }
            else if (sLangFile.Equals("LANG_JP"))
            {
                r_enLang = enm_LANGuage.JPN;
            }
            else if (sLangFile.Equals("LANG_DE"))
            {
                r_enLang = enm_LANGuage.GER;
            }
            else if (sLangFile.Equals("LANG_PL"))
            {
                r_enLang = enm_LANGuage.POL;
            }
            else if (sLangFile.Equals("LANG_NO"))
            {
                r_enLang = enm_LANGuage.NOR;
            }
            else if (sLangFile.Equals("LANG_IT"))
            {
                r_enLang = enm_LANGuage.ITA;
            }
            else if (sLangFile.Equals("LANG_AE"))
            {
                r_enLang = enm_LANGuage.ARE;
            }
            else if (sLangFile.Equals("LANG_TH"))
            {
                r_enLang = enm_LANGuage.THA;
            }
            else if (sLangFile.Equals("LANG_TR"))
            {
                r_enLang = enm_LANGuage.TUR;
            }
            else if (sLangFile.Equals("LANG_RU"))
            {
                r_enLang = enm_LANGuage.RUS;
            }
            else if (sLangFile.Equals("LANG_PT"))
            {
                r_enLang = enm_LANGuage.PRT;
            }
            else
            {
                r_enLang = enm_LANGuage.ENG;
            }

            return r_enLang;
        }
        public string fuSetLangToLangFile(enm_LANGuage enLang)
        {
            // This is the inverse of fuSetLangFileToLang. All thirteen codes round-trip, and any
            // enum value without a branch stays "LANG_EN".
            string r_sLangFile = "LANG_EN";

            if (enLang == enm_LANGuage.ENG)
            {
                r_sLangFile = "LANG_EN";
            }
            else if (enLang == enm_LANGuage.KOR)
            {
                r_sLangFile = "LANG_KR";
            }
            else if (enLang == enm_LANGuage.CHN)
            {
                r_sLangFile = "LANG_CN";
            }
            else if (enLang == enm_LANGuage.JPN)
            {
                r_sLangFile = "LANG_JP";
            }
            else if (enLang == enm_LANGuage.GER)
            {
                r_sLangFile = "LANG_DE";
            }
            else if (enLang == enm_LANGuage.POL)
            {
                r_sLangFile = "LANG_PL";
            }
            else if (enLang == enm_LANGuage.NOR)
            {
                r_sLangFile = "LANG_NO";
            }
            else if (enLang == enm_LANGuage.ITA)
            {
                r_sLangFile = "LANG_IT";
            }
            else if (enLang == enm_LANGuage.ARE)
            {
                r_sLangFile = "LANG_AE";
            }
            else if (enLang == enm_LANGuage.THA)
            {
                r_sLangFile = "LANG_TH";
            }
            else if (enLang == enm_LANGuage.TUR)
            {
                r_sLangFile = "LANG_TR";
            }
            else if (enLang == enm_LANGuage.RUS)
            {
                r_sLangFile = "LANG_RU";
            }
            else if (enLang == enm_LANGuage.PRT)
            {
                r_sLangFile = "LANG_PT";
            }

            return r_sLangFile;
        }

        public void fuStartMessage(System.Windows.Forms.Form frmOwner, bool bShow)
        {
            // This overload opens the form with no progress option.
            fuStartMessage(frmOwner, bShow, false);
        }

        public void fuStartMessage(System.Windows.Forms.Form frmOwner, bool bShow, bool bProgress)
        {
            if (bShow)
            {
                try
                {
                    // Each show creates a new form and stores it in m_Message, which the Msg and
                    // Progress methods then update. It is positioned from the main form's location
                    // and size, owned by frmOwner and kept on top. Show() is modeless, so the
                    // caller keeps running.
                    m_Message = new frmDxMessage(this, this.gpu_MainFormLocation, this.gzu_MainFormSize, false, bProgress);
                    m_Message.Owner = frmOwner;
                    m_Message.TopMost = true;
                    m_Message.Show();
                }
                catch (Exception ex)
                {
                    fuSaveLog("fuStartMessage", ex);
                }
            }
            else
            {
                try
                {
                    if (fuIsAssigned(m_Message))
                    {
                        // If _pause is not yet set, the close waits through fuDelay(1000) first
                        // and then sets the flag.
                        if (!m_Message._pause)
                        {
                            fuDelay(1000);
                            m_Message._pause = true;
                        }

                        // Pending window messages are pumped before the form is closed and
                        // disposed.
                        Application.DoEvents();
                        m_Message.Close();
                        m_Message.Dispose();
                    }
                }
                catch (Exception ex)
                {
                    fuSaveLog("fuStartMessage", ex);
                }
            }
        }
        public void fuStartMessageMsg(string sTitle, string sMessage)
        {
            // Each of these updaters does nothing while no message form is assigned. DoEvents lets
            // the modeless form repaint while the caller keeps the UI thread busy.
            if (fuIsAssigned(m_Message))
            {
                m_Message.fuStartMessageMsg(sTitle, sMessage);
                Application.DoEvents();
            }
        }
        public void fuStartMessageMaxProgress(int nMax)
        {
            if (fuIsAssigned(m_Message))
            {
                // This forwards the maximum to the form.
                m_Message.fuSetMaxProgress(nMax);
                Application.DoEvents();
            }
        }
        public void fuStartMessageValueProgress(int nValue)
        {
            if (fuIsAssigned(m_Message))
            {
                // This forwards the current value to the form.
                m_Message.fuSetValueProgress(nValue);
                Application.DoEvents();
            }
        }
        #endregion //Function

        //DotB 장착된 슬리브 안, 밖(MVF 측정) 기준값 반환
        public Member_MVF_Info GetMVFMeasureInfo()
        {
            //단위는 % (기준값에서 벗어나면 주황색 배경으로 나타내고, WAV 주의 알람 오디오 재생)★

            Member_MVF_Info CPLC_DEV_COMMON;
            // The local is declared without new, so every field must be assigned before the return
            // will compile; a new field added to the type needs a line here. The thresholds rise
            // as 0, 4, 8, 10 and cFIFTEEN.
            CPLC_DEV_COMMON.sngStructureMVFMin = 0.0f; // 최소 MVF (0 % ~ 4 %) : MVF < 4 라는 기준값 비교에 사용 (현재 사용안함. 결함레벨에 추가하자고 TAM 31에서 미팅때 결정.)
            CPLC_DEV_COMMON.sngStructureMVFLow = 4.0f; // 낮은 MVF (4 % ~ 8 %) : goToMVFLowLevel 라는 기준값 비교에 사용
            CPLC_DEV_COMMON.sngStructureMVFStd = 8.0f; // 적절 MVF (8 % ~ 10 %) : goToMVFStdLevel 라는 기준값 비교에 사용
            CPLC_DEV_COMMON.sngStructureMVFTop = 10.0f; // 우수 MVF (10 % ~ 15 %) : goToMVFGoodLevel 라는 기준값 비교에 사용
            CPLC_DEV_COMMON.sngStructureMVFMax = cFIFTEEN; // 최강 MVF (15 % ~  30 %) : goToMVFBestLevel 라는 기준값 비교에 사용 (실질적인 마지막 값)

            // A fresh value is built on each call, so callers cannot change the thresholds seen by
            // later calls.
            return CPLC_DEV_COMMON;
        }

    }
}
