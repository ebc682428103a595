/*
 * Loads a tab-separated language file into three fixed-size tables: form-control settings, message
 * texts and column texts. It then applies the form entries to WinForms and DevExpress controls.
 * SetLanguage parses each line and passes it to SetMsgValue, which appends the row to the table
 * for its type and records in an index list the slot where a run of rows for a section begins.
 * Every lookup goes through GetValue, which uses that index list to pick a start slot and then
 * scans forward for an exact match on section and column, plus the toggle for form rows.
 * fuSetComponentLang walks a form's controls, descending into panels and group boxes, and
 * fuSetCaption applies each control's row (text, bounds, font, colors, image) with the form's Name
 * as section. Init has to run before the other calls because colors and logging come from m_COM,
 * and SetLanguage must run before lookups return anything but empty strings.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Drawing;
using System.IO;
using System.Collections;
using System.Diagnostics;
using ZENNENIX;

namespace PRIRENOR
{
    /// <summary>
    /// All tables, counters and index lists are instance fields, so a lookup only sees rows loaded
    /// through the same object's SetLanguage or SetMsgValue calls; two instances loaded from
    /// different files do not share data.
    /// </summary>
    public class uLANG
    {
        /// <summary>
        /// Assigned only by Init. GetValue reads CC_NULL_COLOR from it on every call and logging
        /// goes through fuSaveLog, so a lookup made before Init fails with a NullReferenceException
        /// instead of returning an empty string.
        /// </summary>
        protected ZENNENIX.uCOM m_COM;
        /// <summary>
        /// The int type parameters throughout carry these values: FORM is 0, INI is 1 and COLUMN is
        /// 2. SetLanguage parses the first field of each line against these names ignoring case, so
        /// "form" and "Ini" are accepted. A numeric field such as "1" is also accepted and read as
        /// INI, while a number outside 0-2 parses without error and the row is then dropped by
        /// SetMsgValue's switch.
        /// </summary>
        protected enum enm_MSG_TYPE
        {
            FORM,
            INI,
            COLUMN
        }

        /// <summary>
        /// fuSetCaption joins this prefix to an image file name by plain string concatenation, so
        /// the prefix needs its own trailing directory separator. While it is left empty, image
        /// names are resolved against the process's current directory.
        /// </summary>
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        protected string ls_ImageIconPath = string.Empty;


        
        /// <summary>
        /// One FORM row. The numeric fields use -1, sFontName and sBackImage use an empty string,
        /// and the two colors use m_COM.CC_NULL_COLOR to mean "leave the control's own value". In
        /// nFontBold, 0 clears bold, 1 sets it, and any other value is ignored by fuSetCaption.
        /// </summary>
        private struct FORM_MSG
        {
            /// <summary>
            /// Kept exactly as written in the file; GetValue compares it case-sensitively with the
            /// caller's section, so a row stored as "frmMain" is not found by a lookup for
            /// "FRMMAIN".
            /// </summary>
            public string sSection;
            public string sColumn;
            /// <summary>
            /// Part of the lookup key together with section and column, so one control can have
            /// several rows that differ only here; fuSetCaption picks one through its nToogle
            /// argument, and the form walk always asks for 0.
            /// </summary>
            public int nToogle;
            public string sValue;
            public int nLeft;
            public int nTop;
            public int nWidth;
            public int nHeight;
            public string sFontName;
            public float fFontSize;
            public int nFontBold;
            public Color nFontColor;
            public Color nBackColor;
            public string sBackImage;
        }
        /// <summary>
        /// Message text rows. They carry no toggle, so lookups match them on section and column
        /// only.
        /// </summary>
        private struct INI_MSG
        {
            public string sSection;
            public string sColumn;
            public string sValue;
        }

        /// <summary>
        /// Same shape as INI_MSG, but it has its own table and index list, so the same section and
        /// column names can exist in both without clashing. fuGetInterfaceNameToDBColumn reads this
        /// table.
        /// </summary>
        private struct COLUMN_MSG
        {
            public string sSection;
            public string sColumn;
            public string sValue;
        }

        /// <summary>
        /// Shared by all three tables: nPos is the array slot where a run of rows for sSection
        /// begins, and sSection holds the section upper-cased.
        /// </summary>
        private struct INI_INDEX
        {
            public int nPos;
            public string sSection;
        }

        /// <summary>
        /// The last section seen for each table, stored upper-cased. SetMsgValue checks the
        /// incoming section against it to decide whether a new index entry is due. These values
        /// persist between calls, so rows of one section added over several SetMsgValue calls still
        /// continue the same run.
        /// </summary>
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private string sPrevMsgSection = string.Empty;
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private string sPrevFormSection = string.Empty;
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private string sPrevColumnSection = string.Empty;
        /// <summary>
        /// ArrayLists of boxed INI_INDEX values in load order. GetValue takes the first entry whose
        /// section matches ignoring case, so only the earliest start slot of a section is used for
        /// scanning.
        /// </summary>
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private ArrayList alMsgIndexList = new ArrayList();
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private ArrayList alFormIndexList = new ArrayList();
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private ArrayList alColumnIndexList = new ArrayList();

        /// <summary>
        /// Each table has a fixed capacity of 5000 rows. Slots past the last loaded row keep a null
        /// sSection, which GetValue treats as the end of data. Storing a 5001st row of one type
        /// makes SetMsgValue throw IndexOutOfRangeException, which SetLanguage does not catch, so
        /// loading stops there.
        /// </summary>
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private FORM_MSG[] sFormVAL = new FORM_MSG[5000];
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private INI_MSG[] sMsgVAL = new INI_MSG[5000];
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private COLUMN_MSG[] sColumnVAL = new COLUMN_MSG[5000];
        /// <summary>
        /// Each counter is the next free slot in its table and equals the number of rows loaded so
        /// far. Nothing in this class resets the counters, so a second SetLanguage call appends
        /// after the first load, and on duplicate keys lookups keep returning the earlier rows.
        /// </summary>
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private int nTempMsgCount = 0;
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private int nTempFormCount = 0;
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private int nTempColumnCount = 0;

        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private string sFontName = string.Empty;

        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private string sDBCollate = string.Empty;

        //*********************************************************************************************************************************************************
        // 기능 설명  : uLang 초기화 설정을 한다.
        // 리턴정보   : 없음
        //*********************************************************************************************************************************************************
        protected void Init(uCOM m_TempCOM)
        {
            // Must run before SetLanguage and before any lookup or fuSetCaption call, since all of
            // those read CC_NULL_COLOR or log through this object.
            m_COM = m_TempCOM;
        }

        /// <summary>
        /// Kiko height and weight tables, [sex, group, age]. Each language pack hands its own
        /// arrays over before it calls SetLanguage.
        /// </summary>
        protected int[,,] KIKO_HEIGHT_TABLE;
        protected int[,,] KIKO_WEIGHT_TABLE;

        /// <summary>
        /// Returns the array itself rather than a copy, so a caller that writes into it changes the
        /// table every later caller sees. The result is null until a derived class assigns the
        /// field.
        /// </summary>
        public int[,,] fuGetKikoHeightTable()
        {
            return KIKO_HEIGHT_TABLE;
        }

        /// <summary>
        /// Same as the height getter: returns the shared weight array, or null while it is
        /// unassigned.
        /// </summary>
        public int[,,] fuGetKikoWeightTable()
        {
            return KIKO_WEIGHT_TABLE;
        }

        //*********************************************************************************************************************************************************
        // 기능 설명  : 언어팩의 언어셋 파일(언어팩 dll과 같은 이름, 확장자 .lang)을 읽어 SetMsgValue로 저장한다.
        //              한 줄이 한 행이며 탭으로 나눈다: FORM 섹션 컬럼 토글 값 Left Top Width Height 폰트 크기 굵게 글자색 배경색 배경이미지
        //              (값이 빈 칸이면 설정 안함), INI 섹션 컬럼 값, COLUMN 섹션 컬럼 값. ';'로 시작하는 줄은 건너뛴다.
        // 리턴정보   : 없음
        //*********************************************************************************************************************************************************
        protected void SetLanguage()
        {
            // GetType() gives the runtime type, so in a derived language pack this is the path of
            // the pack's own assembly with the extension swapped; a pack file Pack.dll is paired
            // with Pack.lang in the same folder.
            string sFile = Path.ChangeExtension(GetType().Assembly.Location, ".lang");

            if (!File.Exists(sFile))
            {
                // A missing file is only logged and the tables stay empty. Later lookups then
                // return empty strings, and fuSetCaption clears the text of the controls it
                // handles.
                m_COM.fuSaveLog("SetLanguage", "not finded language file : " + sFile);
                return;
            }

            // The whole file is read at once as UTF-8, and each line becomes at most one row.
            foreach (string sLine in File.ReadAllLines(sFile, System.Text.Encoding.UTF8))
            {
                string[] s = sLine.Split('\t');
                // A line needs at least four tab-separated fields. The length test runs first, so
                // a ';' line with fewer than four fields is dropped by it, and one with more is
                // dropped by the prefix test. Blank lines and lines that use spaces instead of
                // tabs vanish without any log entry.
                if (s.Length < 4 || sLine.StartsWith(";"))
                    continue;

                // Any first field that is neither a type name nor a number makes Enum.Parse throw.
                // That exception is not caught here, so SetLanguage ends at that line and no later
                // line is stored.
                int nType = (int)Enum.Parse(typeof(enm_MSG_TYPE), s[0], true);
                if (nType != (int)enm_MSG_TYPE.FORM)
                {
                    // INI and COLUMN rows use only fields 1-3 (section, column, value), and
                    // anything after the value is ignored. They go through the short overload,
                    // which stores toggle 1, but those tables neither keep nor compare a toggle.
                    SetMsgValue(nType, s[1], s[2], s[3]);
                    continue;
                }

                // F returns an empty string for a field past the end of the line, so a FORM line
                // may stop after any field. N turns an empty field into -1 and C turns one into
                // CC_NULL_COLOR, which are the "leave as is" markers fuSetCaption tests. Example:
                // the fields FORM, frmMain, lblTitle, 0, Hello, "", "", 120 give Left -1, Top -1
                // and Width 120, and Height -1 because field 8 is absent.
                Func<int, string> F = i => i < s.Length ? s[i] : string.Empty;
                Func<int, int> N = i => F(i) == string.Empty ? -1 : int.Parse(F(i));
                Func<int, Color> C = i => F(i) == string.Empty ? m_COM.CC_NULL_COLOR : ColorTranslator.FromHtml(F(i));
                // Field 3 (toggle) has no empty fallback, so it must be an integer; a non-numeric
                // toggle or numeric field throws FormatException out of SetLanguage. Font size is
                // parsed with the invariant culture, so "9.5" works on any system locale. The
                // integers use the current culture. ColorTranslator.FromHtml takes forms such as
                // #FF0000 or a known color name.
                SetMsgValue(nType, s[1], s[2], int.Parse(s[3]), F(4), N(5), N(6), N(7), N(8), F(9), F(10) == string.Empty ? -1.0F : float.Parse(F(10), System.Globalization.CultureInfo.InvariantCulture), N(11), C(12), C(13), F(14));
            }
        }

        //*********************************************************************************************************************************************************
        // 기능 설명  : 파일에서 읽어온 언어셋의 섹션, 컬럼, 값을 저장한다.(TOOGLE="DEF" 사용)
        // 리턴정보   : 없음
        //*********************************************************************************************************************************************************
        protected void SetMsgValue(int nTempType, string sTempSection, string sTempColumn, string sTempValue)
        {
            // Short form for rows that carry only text. Every layout field is set to its "leave as
            // is" marker and the toggle to 1. A FORM row stored through this overload can only be
            // found by a lookup that asks for toggle 1, not by fuSetComponentLang, which asks for
            // 0.
            SetMsgValue(nTempType, sTempSection, sTempColumn, 1, sTempValue, -1, -1, -1, -1, string.Empty, -1.0F, -1, m_COM.CC_NULL_COLOR, m_COM.CC_NULL_COLOR);
        }

        //*********************************************************************************************************************************************************
        // 기능 설명  : 파일에서 읽어온 언어셋의 섹션, 컬럼, 값을 저장한다.(TOOGLE="DEF" 사용)
        // 리턴정보   : 없음
        //*********************************************************************************************************************************************************
        protected void SetMsgValue(int nTempType, string sTempSection, string sTempColumn, int nTempToogle, string sTempValue, int nTempLeft, int nTempTop, int nTempWidth,
                                                                                                                                int nTempHeight, string sTempFontName, float fTempFontSize, int nTempFontBold, Color nTempFontColor, Color nTempBackColor)
        {
            // Same as the full overload, with no background image.
            SetMsgValue(nTempType, sTempSection, sTempColumn, nTempToogle, sTempValue, nTempLeft, nTempTop, nTempWidth,
                                                                                        nTempHeight, sTempFontName, fTempFontSize, nTempFontBold, nTempFontColor, nTempBackColor, string.Empty);
        }

        /// <summary>
        /// Appends one row to the table chosen by nTempType. A type outside 0-2 matches no case and
        /// the row is dropped without a log entry. Rows are never replaced: a duplicate key is
        /// stored again, and GetValue keeps returning the earlier one because its scan stops at the
        /// first match.
        /// </summary>
        protected void SetMsgValue(int nTempType, string sTempSection, string sTempColumn, int nTempToogle, string sTempValue, int nTempLeft, int nTempTop, int nTempWidth, 
                                                                                                                                int nTempHeight, string sTempFontName, float fTempFontSize, int nTempFontBold, Color nTempFontColor, Color nTempBackColor, string sTempBackImage)
        {
            switch (nTempType)
            {
                case (int)enm_MSG_TYPE.FORM:
                    {
                        // The row goes into the next free slot. The counter moves on only after
                        // the index step below, so a new index entry points at this very slot.
                        sFormVAL[nTempFormCount].sSection = sTempSection;
                        sFormVAL[nTempFormCount].sColumn = sTempColumn;
                        sFormVAL[nTempFormCount].nToogle = nTempToogle;
                        sFormVAL[nTempFormCount].sValue = sTempValue;
                        sFormVAL[nTempFormCount].nLeft = nTempLeft;
                        sFormVAL[nTempFormCount].nTop = nTempTop;
                        sFormVAL[nTempFormCount].nWidth = nTempWidth;
                        sFormVAL[nTempFormCount].nHeight = nTempHeight;
                        sFormVAL[nTempFormCount].sFontName = sTempFontName;
                        sFormVAL[nTempFormCount].fFontSize = fTempFontSize;
                        sFormVAL[nTempFormCount].nFontBold = nTempFontBold;
                        sFormVAL[nTempFormCount].nFontColor = nTempFontColor;
                        sFormVAL[nTempFormCount].nBackColor = nTempBackColor;
                        sFormVAL[nTempFormCount].sBackImage = sTempBackImage;

                        // When this check does not find the same section as the previous row, the
                        // current slot is recorded as a start slot for the section. GetValue uses
                        // the first such entry, so scanning for a section always begins at its
                        // earliest stored row.
                        if (!sPrevFormSection.ToUpper().Equals(sTempSection))
                        {
                            sPrevFormSection = sTempSection.ToUpper();

                            SetIndexValue(nTempType, nTempFormCount, sPrevFormSection);
                        }

                        // After this increment the counter equals the number of FORM rows stored
                        // so far.
                        nTempFormCount++;
                    } break;
                case (int)enm_MSG_TYPE.INI:
                    {
                        // Message rows follow the same append-and-index steps as FORM rows, using
                        // their own counter and last-section field.
                        sMsgVAL[nTempMsgCount].sSection = sTempSection;
                        sMsgVAL[nTempMsgCount].sColumn = sTempColumn;
                        sMsgVAL[nTempMsgCount].sValue = sTempValue;

                        if (!sPrevMsgSection.ToUpper().Equals(sTempSection))
                        {
                            sPrevMsgSection = sTempSection.ToUpper();

                            SetIndexValue(nTempType, nTempMsgCount, sPrevMsgSection);
                        }

                        nTempMsgCount++;
                    } break;
                case (int)enm_MSG_TYPE.COLUMN:
                    {
                        // Column rows follow the same append-and-index steps, kept apart from the
                        // message table.
                        sColumnVAL[nTempColumnCount].sSection = sTempSection;
                        sColumnVAL[nTempColumnCount].sColumn = sTempColumn;
                        sColumnVAL[nTempColumnCount].sValue = sTempValue;

                        if (!sPrevColumnSection.ToUpper().Equals(sTempSection))
                        {
                            sPrevColumnSection = sTempSection.ToUpper();

                            SetIndexValue(nTempType, nTempColumnCount, sPrevColumnSection);
                        }

                        nTempColumnCount++;
                    } break;
            }
        }

        //*********************************************************************************************************************************************************
        // 기능 설명  : 입력한 섹션, 컬럼에 해당하는 값을 가져온다.
        // 리턴정보   : 없음
        //*********************************************************************************************************************************************************
        private void GetValue(int nTempType, string sTempSection, string sTempColumn, int nTempToogle, ref string sTempValue, ref int nTempLeft, ref int nTempTop, ref int nTempWidth, ref int nTempHeight, ref string sTempFontName, ref float fTempFontSize, ref int nTempFontBold, ref Color nTempFontColor, ref Color nTempBackColor, ref string sTempBackImage)
        {
            // All outputs start at their "not set" markers, so a missing row yields an empty
            // string, -1 numbers, an empty font name and image, and CC_NULL_COLOR colors.
            string sGetValue = string.Empty;

            int nGetLeft = -1;
            int nGetTop = -1;
            int nGetWidth = -1;
            int nGetHeight = -1;
            string sGetFontName = string.Empty;
            float fGetFontSize = -1.0F;
            int nGetFontBold = -1;
            bool bGetFinded = false;


            Color nGetFontColor = this.m_COM.CC_NULL_COLOR;
            Color nGetBackColor = this.m_COM.CC_NULL_COLOR;
            string sGetBackImage = string.Empty;
            
            int nFindPos = 0;

            // A blank column name returns before any output is written, so the caller's ref
            // variables keep what they held; every caller in this class passes markers there. A
            // null column throws a NullReferenceException at this line instead.
            if (sTempColumn.Trim().Equals(string.Empty))
            {
                return;
            }
            
            switch (nTempType)
            {
                case (int)enm_MSG_TYPE.FORM:
                    {
                        // The index search ignores case and takes the first entry for the section.
                        // If none matches, nFindPos stays 0 and the scan starts from the first
                        // row, which reaches the same rows, only after more steps.
                        for (int i = 0; i < this.alFormIndexList.Count; i++)
                        {
                            INI_INDEX sTempIndex = (INI_INDEX)alFormIndexList[i];

                            if (sTempIndex.sSection.ToUpper().Equals(sTempSection.ToUpper()))
                            {
                                nFindPos = sTempIndex.nPos;
                                break;
                            }
                        }

                        // The scan runs from the section start to the end of the loaded rows, not
                        // just to the end of the section's run, so rows of that section loaded
                        // further on are still reached. Matching is exact and case-sensitive on
                        // section and column, plus the toggle, so the caller must pass them as
                        // written in the file, and the first match wins.
                        for (int i = nFindPos; i < sFormVAL.GetLength(0); i++)
                        {
                            try
                            {
                                // An unfilled slot has a null section and marks the end of loaded
                                // rows. A row stored with a blank or whitespace section also ends
                                // the scan, so rows beyond it cannot be reached by a scan that
                                // starts before it.
                                if (null == sFormVAL[i].sSection)
                                {
                                    break;
                                }

                                if (sFormVAL[i].sSection.Trim() == string.Empty)
                                {
                                    break;
                                }

                                if (sFormVAL[i].sSection.Equals(sTempSection) && sFormVAL[i].sColumn.Equals(sTempColumn) && sFormVAL[i].nToogle.Equals(nTempToogle))
                                {
                                    sGetValue = sFormVAL[i].sValue;
                                    nGetLeft = sFormVAL[i].nLeft;
                                    nGetTop = sFormVAL[i].nTop;
                                    nGetWidth = sFormVAL[i].nWidth;
                                    nGetHeight = sFormVAL[i].nHeight;
                                    sGetFontName = sFormVAL[i].sFontName;
                                    fGetFontSize = sFormVAL[i].fFontSize;
                                    nGetFontBold = sFormVAL[i].nFontBold;
                                    nGetFontColor = sFormVAL[i].nFontColor;
                                    nGetBackColor = sFormVAL[i].nBackColor;
                                    sGetBackImage = sFormVAL[i].sBackImage;

                                    bGetFinded = true;
                                    break;
                                }
                            }
                            catch (System.Exception e)
                            {
                                m_COM.fuSaveLog("GetValue", e);
                                break;
                            }
                        }

                        // A missing row is logged at the general debug level with the section and
                        // column, which shows which control names lack a row for a form.
                        if (!bGetFinded)
                        {
                            m_COM.fuSaveLog("GetValue", "not finded control : " + sTempSection + " " + sTempColumn
                                , m_COM.gs_SYS_DebugLog_General);
                        }
                    } break;
                // Same two-step search as for FORM rows, but the toggle argument is not compared,
                // so GetMsgValue passing 0 still finds rows that SetLanguage stored with toggle 1.
                case (int)enm_MSG_TYPE.INI:
                    {
                        for (int i = 0; i < this.alMsgIndexList.Count; i++)
                        {
                            INI_INDEX sTempIndex = (INI_INDEX)alMsgIndexList[i];

                            if (sTempIndex.sSection.ToUpper().Equals(sTempSection.ToUpper()))
                            {
                                nFindPos = sTempIndex.nPos;
                                break;
                            }
                        }

                        for (int i = nFindPos; i < sMsgVAL.GetLength(0); i++)
                        {
                            try
                            {
                                if (null == sMsgVAL[i].sSection)
                                {
                                    break;
                                }

                                if (sMsgVAL[i].sSection.Trim() == string.Empty)
                                {
                                    break;
                                }

                                if (sMsgVAL[i].sSection.Equals(sTempSection) && sMsgVAL[i].sColumn.Equals(sTempColumn))
                                {
                                    sGetValue = sMsgVAL[i].sValue;

                                    bGetFinded = true;
                                    break;
                                }
                            }
                            catch (System.Exception e)
                            {
                                m_COM.fuSaveLog("GetValue", e);
                                break;
                            }
                        }

                        if (!bGetFinded)
                        {
                            m_COM.fuSaveLog("GetValue", "not finded msg : " + sTempSection + " " + sTempColumn
                                , m_COM.gs_SYS_DebugLog_General);
                        }
                    } break;
                // Same search over the column table; only the text is taken from a match.
                case (int)enm_MSG_TYPE.COLUMN:
                    {
                        for (int i = 0; i < this.alColumnIndexList.Count; i++)
                        {
                            INI_INDEX sTempIndex = (INI_INDEX)alColumnIndexList[i];

                            if (sTempIndex.sSection.ToUpper().Equals(sTempSection.ToUpper()))
                            {
                                nFindPos = sTempIndex.nPos;
                                break;
                            }
                        }

                        for (int i = nFindPos; i < sColumnVAL.GetLength(0); i++)
                        {
                            try
                            {
                                if (null == sColumnVAL[i].sSection)
                                {
                                    break;
                                }

                                if (sColumnVAL[i].sSection.Trim() == string.Empty)
                                {
                                    break;
                                }

                                if (sColumnVAL[i].sSection.Equals(sTempSection) && sColumnVAL[i].sColumn.Equals(sTempColumn))
                                {
                                    sGetValue = sColumnVAL[i].sValue;

                                    bGetFinded = true;
                                    break;
                                }
                            }
                            catch (System.Exception e)
                            {
                                m_COM.fuSaveLog("GetValue", e);
                                break;
                            }
                        }

                        if (!bGetFinded)
                        {
                            m_COM.fuSaveLog("GetValue", "not finded column : " + sTempSection + " " + sTempColumn
                                , m_COM.gs_SYS_DebugLog_General);
                        }
                    } break;
            }

            // Outputs are written only here, after the switch. INI and COLUMN matches set only the
            // text, so for those types the layout outputs always come back as markers.
            sTempValue = sGetValue;
            nTempLeft = nGetLeft;
            nTempTop = nGetTop;
            nTempWidth = nGetWidth;
            nTempHeight = nGetHeight;
            sTempFontName = sGetFontName;
            fTempFontSize = fGetFontSize;
            nTempFontBold = nGetFontBold;
            nTempFontColor = nGetFontColor;
            nTempBackColor = nGetBackColor;
            sTempBackImage = sGetBackImage;
        }



        //*********************************************************************************************************************************************************
        // 기능 설명  : 섹션 이하의 Position 정보를 가져온다.
        // 리턴정보   : 없음
        //*********************************************************************************************************************************************************
        private void SetIndexValue(int nType, int nTmpPos, string sTmpSection)
        {
            // INI_INDEX is a struct, so Add stores a boxed copy in the ArrayList, and GetValue
            // unboxes it again with a cast.
            INI_INDEX tmpIndex;

            tmpIndex.nPos = nTmpPos;
            tmpIndex.sSection = sTmpSection;

            // A type outside 0-2 adds no entry; SetMsgValue never reaches this method with one,
            // since its own switch has no case for it.
            switch (nType)
            {
                case (int)enm_MSG_TYPE.FORM:
                    {
                        alFormIndexList.Add(tmpIndex);
                        break;
                    }
                case (int)enm_MSG_TYPE.INI:
                    {
                        alMsgIndexList.Add(tmpIndex);
                        break;
                    }
                case (int)enm_MSG_TYPE.COLUMN:
                    {
                        alColumnIndexList.Add(tmpIndex);
                        break;
                    }
            }
        }

        /// <summary>
        /// Returns the INI text for a section and column. It returns an empty string when the
        /// column is blank, when no row matches, or when the lookup throws; such exceptions, for
        /// example from a null column, are logged here instead of reaching the caller.
        /// </summary>
        public string GetMsgValue(string sSection, string sColumn)
        {
            string sGetValue = string.Empty;

            int nGetLeft = -1;
            int nGetTop = -1;
            int nGetWidth = -1;
            int nGetHeight = -1;
            string sGetFontName = string.Empty;
            float fGetFontSize = -1.0F;
            int nGetFontBold = -1;

            Color nGetFontColor = this.m_COM.CC_NULL_COLOR;
            Color nGetBackColor = this.m_COM.CC_NULL_COLOR;
            string sGetBackImage = string.Empty;
            

            try
            {
                GetValue((int)enm_MSG_TYPE.INI, sSection, sColumn, 0, ref sGetValue, ref nGetLeft, ref nGetTop, ref nGetWidth, ref nGetHeight, ref sGetFontName, ref fGetFontSize, ref nGetFontBold, ref nGetFontColor, ref nGetBackColor, ref sGetBackImage);
            }
            catch (System.Exception e)
            {
                m_COM.fuSaveLog("GetMsgValue", e);
            }

            return sGetValue;
        }

        /// <summary>
        /// Returns only the text of the FORM row with toggle 0. This getter has no try block, so a
        /// null column name reaches the caller as a NullReferenceException.
        /// </summary>
        public string GetFormValue(string sSection, string sColumn)
        {
            string sGetValue = string.Empty;

            int nGetLeft = -1;
            int nGetTop = -1;
            int nGetWidth = -1;
            int nGetHeight = -1;
            string sGetFontName = string.Empty;
            float fGetFontSize = -1.0F;
            int nGetFontBold = -1;

            Color nGetFontColor = this.m_COM.CC_NULL_COLOR;
            Color nGetBackColor = this.m_COM.CC_NULL_COLOR;
            string sGetBackImage = string.Empty;
            

            this.GetValue((int)enm_MSG_TYPE.FORM, sSection, sColumn, 0, ref sGetValue, ref nGetLeft, ref nGetTop, ref nGetWidth, ref nGetHeight, ref sGetFontName, ref fGetFontSize, ref nGetFontBold, ref nGetFontColor, ref nGetBackColor, ref sGetBackImage);

            return sGetValue;
        }

        /// <summary>
        /// Column-table counterpart of GetMsgValue, with the same empty-string result on a blank
        /// column, a missing row or an error. fuGetInterfaceNameToDBColumn calls it once for each
        /// key it tests.
        /// </summary>
        public string GetColumnValue(string sSection, string sColumn)
        {
            string sGetValue = string.Empty;

            int nGetLeft = -1;
            int nGetTop = -1;
            int nGetWidth = -1;
            int nGetHeight = -1;
            string sGetFontName = string.Empty;
            float fGetFontSize = -1.0F;
            int nGetFontBold = -1;
            Color nGetFontColor = this.m_COM.CC_NULL_COLOR;
            Color nGetBackColor = this.m_COM.CC_NULL_COLOR;
            string sGetBackImage = string.Empty;
            
            try
            {
                this.GetValue((int)enm_MSG_TYPE.COLUMN, sSection, sColumn, 0, ref sGetValue, ref nGetLeft, ref nGetTop, ref nGetWidth, ref nGetHeight, ref sGetFontName, ref fGetFontSize, ref nGetFontBold, ref nGetFontColor, ref nGetBackColor, ref sGetBackImage);
            }
            catch (System.Exception e)
            {
                m_COM.fuSaveLog("GetColumnValue", e);
            }

            return sGetValue;
        }

        /// <summary>
        /// Returns the whole FORM row for a given toggle. Every output is overwritten with either
        /// the stored value or its marker (-1, empty string, CC_NULL_COLOR). This holds even for a
        /// blank column, because GetValue then leaves the locals at their markers and those are
        /// copied out.
        /// </summary>
        private void GetFormValue(string sSection, string sColumn, int nToogle, ref string sValue, ref int nLeft, ref int nTop, ref int nWidth, ref int nHeight, ref string sFontName, ref float fFontSize, ref int nFontBold, ref Color nFontColor, ref Color nBackColor, ref  string sBackImage)
        {
            string sGetValue = string.Empty;

            int nGetLeft = -1;
            int nGetTop = -1;
            int nGetWidth = -1;
            int nGetHeight = -1;
            string sGetFontName = string.Empty;
            float fGetFontSize = -1.0F;
            int nGetFontBold = -1;
            Color nGetFontColor = this.m_COM.CC_NULL_COLOR;
            Color nGetBackColor = this.m_COM.CC_NULL_COLOR;
            string sGetBackImage = string.Empty;
            

            this.GetValue((int)enm_MSG_TYPE.FORM, sSection, sColumn, nToogle, ref sGetValue, ref nGetLeft, ref nGetTop, ref nGetWidth, ref nGetHeight, ref sGetFontName, ref fGetFontSize, ref nGetFontBold, ref nGetFontColor, ref nGetBackColor, ref sGetBackImage);

            sValue = sGetValue;
            nLeft = nGetLeft;
            nTop = nGetTop;
            nWidth = nGetWidth;
            nHeight = nGetHeight;
            sFontName = sGetFontName;
            fFontSize = fGetFontSize;
            nFontBold = nGetFontBold;
            nFontColor = nGetFontColor;
            nBackColor = nGetBackColor;
            sBackImage = sGetBackImage;
        }




        //*********************************************************************************************************************************************************
        // 기능 설명  : Form 의 객체에 언어셋을 설정한다.
        // 리턴정보   : 없음
        //*********************************************************************************************************************************************************
        public void fuSetComponentLang(Form uTempForm)
        {
            // Walks only the form's direct Controls itself. A control that has children is passed
            // to fuSetSubComponentLang first and then gets its own row, so inner controls are
            // handled before their container. At every depth the section is the form's Name, so
            // the file's section must equal Form.Name exactly, and control names must be unique
            // within one form's rows.
            for (int i = 0; i < uTempForm.Controls.Count; i++)
            {
                if (uTempForm.Controls[i].Controls.Count > 0)
                {
                    // Any control with children is handed over; fuSetSubComponentLang decides by
                    // exact runtime type whether to descend.
                    fuSetSubComponentLang(uTempForm.Controls[i], uTempForm.Name);
                }
                // Runs for every direct child with toggle 0, whether or not it is a container.
                fuSetCaption(uTempForm.Controls[i], uTempForm.Name, 0);
            }
        }

        //*********************************************************************************************************************************************************
        // 기능 설명  : Form 의 SubForm의 객체에 언어셋을 설정한다.
        // 리턴정보   : 없음
        //*********************************************************************************************************************************************************
        private void fuSetSubComponentLang(object uTempObject, string sFormName)
        {
            // Descends only when the runtime type is exactly one of four container types. A
            // subclass of Panel or GroupBox, or any other container, is not entered, so its
            // children keep their designer settings. The object passed in is not captioned here;
            // the caller does that after this returns.
            if (uTempObject.GetType() == typeof(System.Windows.Forms.Panel))
            {
                System.Windows.Forms.Panel uPanel = (System.Windows.Forms.Panel)uTempObject;

                for (int i = 0; i < uPanel.Controls.Count; i++)
                {
                    if (uPanel.Controls[i].Controls.Count > 0)
                    {
                        fuSetSubComponentLang(uPanel.Controls[i], sFormName);
                    }
                    fuSetCaption(uPanel.Controls[i], sFormName, 0);
                }
            }
            // The Panel branch has no return, but a Panel fails this and the later type tests, so
            // control still leaves without touching it twice.
            if (uTempObject.GetType() == typeof(DevExpress.XtraEditors.PanelControl))
            {
                DevExpress.XtraEditors.PanelControl uPanelControl = (DevExpress.XtraEditors.PanelControl)uTempObject;

                for (int i = 0; i < uPanelControl.Controls.Count; i++)
                {
                    if (uPanelControl.Controls[i].Controls.Count > 0)
                    {
                        fuSetSubComponentLang(uPanelControl.Controls[i], sFormName);
                    }
                    fuSetCaption(uPanelControl.Controls[i], sFormName, 0);
                }

                return;
            }
            if (uTempObject.GetType() == typeof(System.Windows.Forms.GroupBox))
            {
                System.Windows.Forms.GroupBox uGroupbox = (System.Windows.Forms.GroupBox)uTempObject;

                for (int i = 0; i < uGroupbox.Controls.Count; i++)
                {
                    if (uGroupbox.Controls[i].Controls.Count > 0)
                    {
                        fuSetSubComponentLang(uGroupbox.Controls[i], sFormName);
                    }
                    fuSetCaption(uGroupbox.Controls[i], sFormName, 0);
                }

                return;
            }
            if (uTempObject.GetType() == typeof(DevExpress.XtraEditors.GroupControl))
            {
                DevExpress.XtraEditors.GroupControl uGroupControl = (DevExpress.XtraEditors.GroupControl)uTempObject;

                for (int i = 0; i < uGroupControl.Controls.Count; i++)
                {
                    if (uGroupControl.Controls[i].Controls.Count > 0)
                    {
                        fuSetSubComponentLang(uGroupControl.Controls[i], sFormName);
                    }
                    fuSetCaption(uGroupControl.Controls[i], sFormName, 0);
                }
            }
        }


        //*********************************************************************************************************************************************************
        // 기능 설명  : 컴포넌트에 해당하는 캡션을 설정해준다.
        // 인수정보   : uTempObject - 객체, sFormName - Form의 이름, nToogle - 캡션의 Toogle 상태(DB 인터페이스 일때 상태구분용 일반적으로는 0)
        // 리턴정보   : 없음
        //*********************************************************************************************************************************************************
        public void fuSetCaption(object uTempObject, string sFormName, int nToogle)
        {
            // These locals start at the same markers GetValue uses. A control whose type is not
            // listed below gets an empty instance name, so GetValue returns at once and no branch
            // applies anything to it.
            string sGetValue = string.Empty;

            int nGetLeft = -1;
            int nGetTop = -1;
            int nGetWidth = -1;
            int nGetHeight = -1;
            string sGetFontName = string.Empty;
            float fGetFontSize = -1.0F;
            int nGetFontBold = -1;
            Color nGetFontColor = this.m_COM.CC_NULL_COLOR;
            Color nGetBackColor = this.m_COM.CC_NULL_COLOR;
            string sGetBackImage = string.Empty;
            

            string sInstanceName = string.Empty;

            Object uObject = new Object();

            // Each variable starts as a placeholder instance and is replaced by the real control
            // only in the branch matching the runtime type. Types are compared exactly, so a class
            // derived from one of these controls matches nothing and is left as it is.
            System.Windows.Forms.Label uLabel = new System.Windows.Forms.Label();
            DevExpress.XtraEditors.LabelControl uLabelControl = new DevExpress.XtraEditors.LabelControl();
            System.Windows.Forms.Button uButton = new System.Windows.Forms.Button();
            DevExpress.XtraEditors.SimpleButton uSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            DevExpress.XtraEditors.CheckButton uCheckButton = new DevExpress.XtraEditors.CheckButton();
            System.Windows.Forms.TextBox uTextBox = new System.Windows.Forms.TextBox();
            DevExpress.XtraEditors.ComboBoxEdit uComboBox = new DevExpress.XtraEditors.ComboBoxEdit();
            System.Windows.Forms.CheckBox uCheckBox = new System.Windows.Forms.CheckBox();
            DevExpress.XtraEditors.CheckEdit uCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            System.Windows.Forms.RadioButton uRadioButton = new System.Windows.Forms.RadioButton();
            System.Windows.Forms.DateTimePicker uDateTimePicker = new System.Windows.Forms.DateTimePicker();
            System.Windows.Forms.MaskedTextBox uMaskedTextBox = new System.Windows.Forms.MaskedTextBox();
            System.Windows.Forms.GroupBox uGroupBox = new System.Windows.Forms.GroupBox();
            DevExpress.XtraEditors.GroupControl uGroupControl = new GroupControl();
            System.Windows.Forms.Panel uPanel = new System.Windows.Forms.Panel();
            DevExpress.XtraEditors.PanelControl uPanelControl = new DevExpress.XtraEditors.PanelControl();
            System.Windows.Forms.PictureBox uPictureBox = new System.Windows.Forms.PictureBox();
            

            try
            {
                
                Type typeTemp = uTempObject.GetType();

                // Label is tested in its own if rather than in the else-if chain. A Label fails
                // every test in that chain, so the result is the same as a chained test.
                if (typeTemp == typeof(System.Windows.Forms.Label))
                {
                    uLabel = (System.Windows.Forms.Label)uTempObject;
                    sInstanceName = uLabel.Name;
                }

                if (typeTemp == typeof(DevExpress.XtraEditors.LabelControl))
                {
                    uLabelControl = (DevExpress.XtraEditors.LabelControl)uTempObject;
                    sInstanceName = uLabelControl.Name;
                }
                else if (typeTemp == typeof(System.Windows.Forms.Button))
                {
                    uButton = (System.Windows.Forms.Button)uTempObject;
                    sInstanceName = uButton.Name;

                    // This styling runs before the lookup and whether or not a row exists: every
                    // Button handled here becomes flat, with no border and a hand cursor.
                    uButton.UseVisualStyleBackColor = false;
                    uButton.FlatStyle = FlatStyle.Flat;
                    uButton.FlatAppearance.BorderSize = 0;
                    uButton.Cursor = Cursors.Hand;
                }
                else if (typeTemp == typeof(DevExpress.XtraEditors.SimpleButton))
                {
                    uSimpleButton = (DevExpress.XtraEditors.SimpleButton)uTempObject;
                    sInstanceName = uSimpleButton.Name;
                    uSimpleButton.Cursor = Cursors.Hand;
                }
                else if (typeTemp == typeof(DevExpress.XtraEditors.CheckButton))
                {
                    uCheckButton = (DevExpress.XtraEditors.CheckButton)uTempObject;
                    sInstanceName = uCheckButton.Name;
                    uCheckButton.Cursor = Cursors.Hand;
                }
                else if (typeTemp == typeof(System.Windows.Forms.TextBox))
                {
                    uTextBox = (System.Windows.Forms.TextBox)uTempObject;

                    // TextBox and MaskedTextBox get a single-line border here, also independent of
                    // any row.
                    uTextBox.BorderStyle = BorderStyle.FixedSingle;

                    sInstanceName = uTextBox.Name;
                }
                else if (typeTemp == typeof(System.Windows.Forms.CheckBox))
                {
                    uCheckBox = (System.Windows.Forms.CheckBox)uTempObject;
                    // CheckBox and RadioButton are reset to the standard flat style before their
                    // row is read.
                    uCheckBox.FlatStyle = FlatStyle.Standard;
                    sInstanceName = uCheckBox.Name;
                }
                else if (typeTemp == typeof(DevExpress.XtraEditors.CheckEdit))
                {
                    uCheckEdit = (DevExpress.XtraEditors.CheckEdit)uTempObject;
                    sInstanceName = uCheckEdit.Name;
                }

                else if (typeTemp == typeof(DevExpress.XtraEditors.ComboBoxEdit))
                {
                    uComboBox = (DevExpress.XtraEditors.ComboBoxEdit)uTempObject;
                    sInstanceName = uComboBox.Name;
                }
                else if (typeTemp == typeof(System.Windows.Forms.RadioButton))
                {
                    uRadioButton = (System.Windows.Forms.RadioButton)uTempObject;
                    uRadioButton.FlatStyle = FlatStyle.Standard;
                    sInstanceName = uRadioButton.Name;
                }
                else if (typeTemp == typeof(System.Windows.Forms.DateTimePicker))
                {
                    uDateTimePicker = (System.Windows.Forms.DateTimePicker)uTempObject;
                    sInstanceName = uDateTimePicker.Name;
                }
                else if (typeTemp == typeof(System.Windows.Forms.MaskedTextBox))
                {
                    uMaskedTextBox = (System.Windows.Forms.MaskedTextBox)uTempObject;
                    uMaskedTextBox.BorderStyle = BorderStyle.FixedSingle;
                    sInstanceName = uMaskedTextBox.Name;
                }
                else if (typeTemp == typeof(System.Windows.Forms.GroupBox))
                {
                    uGroupBox = (System.Windows.Forms.GroupBox)uTempObject;
                    sInstanceName = uGroupBox.Name;
                }
                else if (typeTemp == typeof(DevExpress.XtraEditors.GroupControl))
                {
                    uGroupControl = (DevExpress.XtraEditors.GroupControl)uTempObject;
                    sInstanceName = uGroupControl.Name;
                }
                else if (typeTemp == typeof(System.Windows.Forms.Panel))
                {
                    uPanel = (System.Windows.Forms.Panel)uTempObject;
                    sInstanceName = uPanel.Name;
                }
                else if (typeTemp == typeof(DevExpress.XtraEditors.PanelControl))
                {
                    uPanelControl = (DevExpress.XtraEditors.PanelControl)uTempObject;
                    sInstanceName = uPanelControl.Name;
                }
                else if (typeTemp == typeof(System.Windows.Forms.PictureBox))
                {
                    uPictureBox = (System.Windows.Forms.PictureBox)uTempObject;
                    sInstanceName = uPictureBox.Name;
                }


                // One lookup per control, keyed by the form name, the control's Name and the
                // toggle. When no row matches, the text comes back empty and all other fields come
                // back as markers.
                GetValue((int)enm_MSG_TYPE.FORM, sFormName, sInstanceName, nToogle, ref sGetValue, ref nGetLeft, ref nGetTop, ref nGetWidth, ref nGetHeight, ref sGetFontName,
                                                                                    ref fGetFontSize, ref nGetFontBold, ref nGetFontColor, ref nGetBackColor , ref sGetBackImage);

                if (typeTemp == typeof(System.Windows.Forms.Label))
                {
                    
                    // Each branch that has text writes the looked-up text unless it is the literal
                    // LANG_USE_DEF. A listed control with no row, or with an empty Name, therefore
                    // has its Text cleared. Write LANG_USE_DEF as the value to keep the designer
                    // text while still changing layout or font.
                    if (!sGetValue.Equals("LANG_USE_DEF"))      
                        uLabel.Text = sGetValue;

                    // A value of -1 means "not given". Any value from 0 up replaces the designer
                    // value, so 0 is a real position or size.
                    if (nGetLeft > -1)
                        uLabel.Left = nGetLeft;
                    if (nGetTop > -1)
                        uLabel.Top = nGetTop;
                    if (nGetWidth > -1)
                        uLabel.Width = nGetWidth;
                    if (nGetHeight > -1)
                        uLabel.Height = nGetHeight;
                    // The font steps run in this order: name, then size, then bold. The Font(name,
                    // size) constructor yields a regular style, so giving a name or size drops
                    // bold or italic from the designer font, and the bold step, which comes last,
                    // can add bold back. Example: a designer font of Arial 9 Bold, with name
                    // Tahoma and bold -1, ends as regular Tahoma 9.
                    if (!sGetFontName.Equals(string.Empty))
                        uLabel.Font = new Font(sGetFontName, uLabel.Font.Size);
                    if (fGetFontSize > -1.0F)
                        uLabel.Font = new Font(uLabel.Font.Name, fGetFontSize);
                    if (nGetFontBold > -1)
                    {
                        // Only 0 and 1 have an effect. 0 removes bold and keeps the other style
                        // bits, 1 adds bold, and any other number leaves the font as it is.
                        switch (nGetFontBold)
                        {
                            case 0: uLabel.Font = new Font(uLabel.Font.Name, uLabel.Font.Size, uLabel.Font.Style & ~FontStyle.Bold); break;
                            case 1: uLabel.Font = new Font(uLabel.Font.Name, uLabel.Font.Size, uLabel.Font.Style | FontStyle.Bold); break;
                        }
                    }

                    // Colors are applied only when the row gave one; a row's CC_NULL_COLOR keeps
                    // the designer color.
                    if (nGetFontColor != this.m_COM.CC_NULL_COLOR)
                        uLabel.ForeColor = nGetFontColor;
                    if (nGetBackColor != this.m_COM.CC_NULL_COLOR)
                        uLabel.BackColor = nGetBackColor;
                }
                
                if (typeTemp == typeof(DevExpress.XtraEditors.LabelControl))
                {

                    if (!sGetValue.Equals("LANG_USE_DEF"))
                        uLabelControl.Text = sGetValue;

                    if (nGetLeft > -1)
                        uLabelControl.Left = nGetLeft;
                    if (nGetTop > -1)
                        uLabelControl.Top = nGetTop;
                    if (nGetWidth > -1)
                        uLabelControl.Width = nGetWidth;
                    if (nGetHeight > -1)
                        uLabelControl.Height = nGetHeight;
                    if (!sGetFontName.Equals(string.Empty))
                        uLabelControl.Font = new Font(sGetFontName, uLabelControl.Font.Size);
                    if (fGetFontSize > -1.0F)
                        uLabelControl.Font = new Font(uLabelControl.Font.Name, fGetFontSize);
                    if (nGetFontBold > -1)
                    {
                        switch (nGetFontBold)
                        {
                            case 0: uLabelControl.Font = new Font(uLabelControl.Font.Name, uLabelControl.Font.Size, uLabelControl.Font.Style & ~FontStyle.Bold); break;
                            case 1: uLabelControl.Font = new Font(uLabelControl.Font.Name, uLabelControl.Font.Size, uLabelControl.Font.Style | FontStyle.Bold); break;
                        }
                    }
                }
                else if (typeTemp == typeof(System.Windows.Forms.Button))
                {
                    if (!sGetValue.Equals("LANG_USE_DEF"))
                        uButton.Text = sGetValue;
                    if (nGetLeft > -1)
                        uButton.Left = nGetLeft;
                    if (nGetTop > -1)
                        uButton.Top = nGetTop;
                    if (nGetWidth > -1)
                        uButton.Width = nGetWidth;
                    if (nGetHeight > -1)
                        uButton.Height = nGetHeight;
                    if (!sGetFontName.Equals(string.Empty))
                        uButton.Font = new Font(sGetFontName, uButton.Font.Size);
                    if (fGetFontSize > -1.0F)
                        uButton.Font = new Font(uButton.Font.Name, fGetFontSize);
                    if (nGetFontBold > -1)
                    {
                        switch (nGetFontBold)
                        {
                            case 0: uButton.Font = new Font(uButton.Font.Name, uButton.Font.Size, uButton.Font.Style & ~FontStyle.Bold); break;
                            case 1: uButton.Font = new Font(uButton.Font.Name, uButton.Font.Size, uButton.Font.Style | FontStyle.Bold); break;
                        }
                    }

                    if (nGetFontColor != this.m_COM.CC_NULL_COLOR)
                        uButton.ForeColor = nGetFontColor;
                    if (nGetBackColor != this.m_COM.CC_NULL_COLOR)
                    {
                        uButton.BackColor = nGetBackColor;
                        // MouseOverBackColor is set to the same color, so a flat button keeps its
                        // shade when the pointer is over it.
                        uButton.FlatAppearance.MouseOverBackColor = nGetBackColor;
                    }

                    // With no image name, which is also the case when the button has no row, any
                    // designer background image is removed. A name whose file is not found under
                    // ls_ImageIconPath also clears it. A found file is loaded as a new Bitmap and
                    // stretched over the button.
                    if (sGetBackImage.Trim().Equals(string.Empty))
                    {
                        uButton.BackgroundImage = null;
                    }
                    else
                    {
                        if (File.Exists(ls_ImageIconPath + sGetBackImage))
                        {
                            uButton.BackgroundImage = new Bitmap(ls_ImageIconPath + sGetBackImage);
                            uButton.BackgroundImageLayout = ImageLayout.Stretch;
                        }
                        else
                        {
                            uButton.BackgroundImage = null;
                        }
                    }

                    // Centered text is set on every Button handled here, with or without a row.
                    uButton.TextAlign = ContentAlignment.MiddleCenter;
                }

                else if (typeTemp == typeof(DevExpress.XtraEditors.SimpleButton))
                {
                    if (!sGetValue.Equals("LANG_USE_DEF"))
                        uSimpleButton.Text = sGetValue;
                    if (nGetLeft > -1)
                        uSimpleButton.Left = nGetLeft;
                    if (nGetTop > -1)
                        uSimpleButton.Top = nGetTop;
                    if (nGetWidth > -1)
                        uSimpleButton.Width = nGetWidth;
                    if (nGetHeight > -1)
                        uSimpleButton.Height = nGetHeight;
                    if (!sGetFontName.Equals(string.Empty))
                        uSimpleButton.Font = new Font(sGetFontName, uSimpleButton.Font.Size);
                    if (fGetFontSize > -1.0F)
                        uSimpleButton.Font = new Font(uSimpleButton.Font.Name, fGetFontSize);
                    if (nGetFontBold > -1)
                    {
                        switch (nGetFontBold)
                        {
                            case 0: uSimpleButton.Font = new Font(uSimpleButton.Font.Name, uSimpleButton.Font.Size, uSimpleButton.Font.Style & ~FontStyle.Bold); break;
                            case 1: uSimpleButton.Font = new Font(uSimpleButton.Font.Name, uSimpleButton.Font.Size, uSimpleButton.Font.Style | FontStyle.Bold); break;
                        }
                    }
                }

                else if (typeTemp == typeof(DevExpress.XtraEditors.CheckButton))
                {
                    if (!sGetValue.Equals("LANG_USE_DEF"))
                        uCheckButton.Text = sGetValue;
                    if (nGetLeft > -1)
                        uCheckButton.Left = nGetLeft;
                    if (nGetTop > -1)
                        uCheckButton.Top = nGetTop;
                    if (nGetWidth > -1)
                        uCheckButton.Width = nGetWidth;
                    if (nGetHeight > -1)
                        uCheckButton.Height = nGetHeight;
                    if (!sGetFontName.Equals(string.Empty))
                        uCheckButton.Font = new Font(sGetFontName, uCheckButton.Font.Size);
                    if (fGetFontSize > -1.0F)
                        uCheckButton.Font = new Font(uCheckButton.Font.Name, fGetFontSize);
                    if (nGetFontBold > -1)
                    {
                        switch (nGetFontBold)
                        {
                            case 0: uCheckButton.Font = new Font(uCheckButton.Font.Name, uCheckButton.Font.Size, uCheckButton.Font.Style & ~FontStyle.Bold); break;
                            case 1: uCheckButton.Font = new Font(uCheckButton.Font.Name, uCheckButton.Font.Size, uCheckButton.Font.Style | FontStyle.Bold); break;
                        }
                    }
                }
                else if (typeTemp == typeof(System.Windows.Forms.TextBox))
                {
                    // For a TextBox the row's value becomes the box's content, so a TextBox
                    // without a row, or without the LANG_USE_DEF value, is emptied.
                    if (!sGetValue.Equals("LANG_USE_DEF"))
                        uTextBox.Text = sGetValue;

                    if (nGetLeft > -1)
                        uTextBox.Left = nGetLeft;
                    if (nGetTop > -1)
                        uTextBox.Top = nGetTop;
                    if (nGetWidth > -1)
                        uTextBox.Width = nGetWidth;
                    if (nGetHeight > -1)
                        uTextBox.Height = nGetHeight;
                    if (!sGetFontName.Equals(string.Empty))
                        uTextBox.Font = new Font(sGetFontName, uTextBox.Font.Size);

                    if (fGetFontSize > -1.0F)
                        uTextBox.Font = new Font(uTextBox.Font.Name, fGetFontSize);

                    if (nGetFontBold > -1)
                    {
                        switch (nGetFontBold)
                        {
                            case 0: uTextBox.Font = new Font(uTextBox.Font.Name, uTextBox.Font.Size, uTextBox.Font.Style & ~FontStyle.Bold); break;
                            case 1: uTextBox.Font = new Font(uTextBox.Font.Name, uTextBox.Font.Size, uTextBox.Font.Style | FontStyle.Bold); break;
                        }
                    }

                    if (nGetFontColor != this.m_COM.CC_NULL_COLOR)
                        uTextBox.ForeColor = nGetFontColor;
                    if (nGetBackColor != this.m_COM.CC_NULL_COLOR)
                        uTextBox.BackColor = nGetBackColor;
                }
                else if (typeTemp == typeof(System.Windows.Forms.CheckBox))
                {
                    if (!sGetValue.Equals("LANG_USE_DEF"))
                        uCheckBox.Text = sGetValue;

                    if (nGetLeft > -1)
                        uCheckBox.Left = nGetLeft;

                    if (nGetTop > -1)
                        uCheckBox.Top = nGetTop;

                    if (nGetWidth > -1)
                        uCheckBox.Width = nGetWidth;

                    if (nGetHeight > -1)
                        uCheckBox.Height = nGetHeight;

                    if (!sGetFontName.Equals(string.Empty))
                        uCheckBox.Font = new Font(sGetFontName, uCheckBox.Font.Size);

                    if (fGetFontSize > -1.0F)
                        uCheckBox.Font = new Font(uCheckBox.Font.Name, fGetFontSize);

                    if (nGetFontBold > -1)
                    {
                        switch (nGetFontBold)
                        {
                            case 0: uCheckBox.Font = new Font(uCheckBox.Font.Name, uCheckBox.Font.Size, uCheckBox.Font.Style & ~FontStyle.Bold); break;
                            case 1: uCheckBox.Font = new Font(uCheckBox.Font.Name, uCheckBox.Font.Size, uCheckBox.Font.Style | FontStyle.Bold); break;
                        }
                    }

                    if (nGetFontColor != this.m_COM.CC_NULL_COLOR)
                        uCheckBox.ForeColor = nGetFontColor;

                    if (nGetBackColor != this.m_COM.CC_NULL_COLOR)
                        uCheckBox.BackColor = nGetBackColor;
                }
                else if (typeTemp == typeof(DevExpress.XtraEditors.CheckEdit))
                {
                    if (!sGetValue.Equals("LANG_USE_DEF"))
                        uCheckEdit.Text = sGetValue;

                    if (nGetLeft > -1)
                        uCheckEdit.Left = nGetLeft;

                    if (nGetTop > -1)
                        uCheckEdit.Top = nGetTop;

                    if (nGetWidth > -1)
                        uCheckEdit.Width = nGetWidth;

                    if (nGetHeight > -1)
                        uCheckEdit.Height = nGetHeight;

                    if (!sGetFontName.Equals(string.Empty))
                        uCheckEdit.Font = new Font(sGetFontName, uCheckEdit.Font.Size);

                    if (fGetFontSize > -1.0F)
                        uCheckEdit.Font = new Font(uCheckEdit.Font.Name, fGetFontSize);

                    if (nGetFontBold > -1)
                    {
                        switch (nGetFontBold)
                        {
                            case 0: uCheckEdit.Font = new Font(uCheckEdit.Font.Name, uCheckEdit.Font.Size, uCheckEdit.Font.Style & ~FontStyle.Bold); break;
                            case 1: uCheckEdit.Font = new Font(uCheckEdit.Font.Name, uCheckEdit.Font.Size, uCheckEdit.Font.Style | FontStyle.Bold); break;
                        }
                    }

                    if (nGetFontColor != this.m_COM.CC_NULL_COLOR)
                        uCheckEdit.ForeColor = nGetFontColor;

                    if (nGetBackColor != this.m_COM.CC_NULL_COLOR)
                        uCheckEdit.BackColor = nGetBackColor;
                }
                else if (typeTemp == typeof(DevExpress.XtraEditors.ComboBoxEdit))
                {
                    // For ComboBoxEdit the value goes into the editor's Text, so the same emptying
                    // rule applies as for text boxes.
                    if (!sGetValue.Equals("LANG_USE_DEF"))
                        uComboBox.Text = sGetValue;

                    if (nGetLeft > -1)
                        uComboBox.Left = nGetLeft;

                    if (nGetTop > -1)
                        uComboBox.Top = nGetTop;

                    if (nGetWidth > -1)
                        uComboBox.Width = nGetWidth;

                    if (nGetHeight > -1)
                        uComboBox.Height = nGetHeight;

                    if (!sGetFontName.Equals(string.Empty))
                        uComboBox.Font = new Font(sGetFontName, uComboBox.Font.Size);

                    if (fGetFontSize > -1.0F)
                        uComboBox.Font = new Font(uComboBox.Font.Name, fGetFontSize);

                    if (nGetFontBold > -1)
                    {
                        switch (nGetFontBold)
                        {
                            case 0: uComboBox.Font = new Font(uComboBox.Font.Name, uComboBox.Font.Size, uComboBox.Font.Style & ~FontStyle.Bold); break;
                            case 1: uComboBox.Font = new Font(uComboBox.Font.Name, uComboBox.Font.Size, uComboBox.Font.Style | FontStyle.Bold); break;
                        }
                    }

                    if (nGetFontColor != this.m_COM.CC_NULL_COLOR)
                        uComboBox.ForeColor = nGetFontColor;

                    if (nGetBackColor != this.m_COM.CC_NULL_COLOR)
                        uComboBox.BackColor = nGetBackColor;
                }
                else if (typeTemp == typeof(System.Windows.Forms.RadioButton))
                {
                    if (!sGetValue.Equals("LANG_USE_DEF"))
                        uRadioButton.Text = sGetValue;

                    if (nGetLeft > -1)
                        uRadioButton.Left = nGetLeft;

                    if (nGetTop > -1)
                        uRadioButton.Top = nGetTop;

                    if (nGetWidth > -1)
                        uRadioButton.Width = nGetWidth;

                    if (nGetHeight > -1)
                        uRadioButton.Height = nGetHeight;

                    if (!sGetFontName.Equals(string.Empty))
                        uRadioButton.Font = new Font(sGetFontName, uRadioButton.Font.Size);

                    if (fGetFontSize > -1.0F)
                        uRadioButton.Font = new Font(uRadioButton.Font.Name, fGetFontSize);

                    if (nGetFontBold > -1)
                    {
                        switch (nGetFontBold)
                        {
                            case 0: uRadioButton.Font = new Font(uRadioButton.Font.Name, uRadioButton.Font.Size, uRadioButton.Font.Style & ~FontStyle.Bold); break;
                            case 1: uRadioButton.Font = new Font(uRadioButton.Font.Name, uRadioButton.Font.Size, uRadioButton.Font.Style | FontStyle.Bold); break;
                        }
                    }

                    if (nGetFontColor != this.m_COM.CC_NULL_COLOR)
                        uRadioButton.ForeColor = nGetFontColor;

                    if (nGetBackColor != this.m_COM.CC_NULL_COLOR)
                        uRadioButton.BackColor = nGetBackColor;
                }
                else if (typeTemp == typeof(System.Windows.Forms.GroupBox))
                {
                    if (!sGetValue.Equals("LANG_USE_DEF"))
                        uGroupBox.Text = sGetValue;

                    if (nGetLeft > -1)
                        uGroupBox.Left = nGetLeft;

                    if (nGetTop > -1)
                        uGroupBox.Top = nGetTop;

                    if (nGetWidth > -1)
                        uGroupBox.Width = nGetWidth;

                    if (nGetHeight > -1)
                        uGroupBox.Height = nGetHeight;

                    if (!sGetFontName.Equals(string.Empty))
                        uGroupBox.Font = new Font(sGetFontName, uGroupBox.Font.Size);

                    if (fGetFontSize > -1.0F)
                        uGroupBox.Font = new Font(uGroupBox.Font.Name, fGetFontSize);

                    if (nGetFontBold > -1)
                    {
                        switch (nGetFontBold)
                        {
                            case 0: uGroupBox.Font = new Font(uGroupBox.Font.Name, uGroupBox.Font.Size, uGroupBox.Font.Style & ~FontStyle.Bold); break;
                            case 1: uGroupBox.Font = new Font(uGroupBox.Font.Name, uGroupBox.Font.Size, uGroupBox.Font.Style | FontStyle.Bold); break;
                        }
                    }

                    if (nGetFontColor != this.m_COM.CC_NULL_COLOR)
                        uGroupBox.ForeColor = nGetFontColor;

                    if (nGetBackColor != this.m_COM.CC_NULL_COLOR)
                        uGroupBox.BackColor = nGetBackColor;
                }
                else if (typeTemp == typeof(DevExpress.XtraEditors.GroupControl))
                {
                    if (!sGetValue.Equals("LANG_USE_DEF"))
                        uGroupControl.Text = sGetValue;

                    if (nGetLeft > -1)
                        uGroupControl.Left = nGetLeft;

                    if (nGetTop > -1)
                        uGroupControl.Top = nGetTop;

                    if (nGetWidth > -1)
                        uGroupControl.Width = nGetWidth;

                    if (nGetHeight > -1)
                        uGroupControl.Height = nGetHeight;

                    if (!sGetFontName.Equals(string.Empty))
                        uGroupControl.Font = new Font(sGetFontName, uGroupControl.Font.Size);

                    if (fGetFontSize > -1.0F)
                        uGroupControl.Font = new Font(uGroupControl.Font.Name, fGetFontSize);

                    if (nGetFontBold > -1)
                    {
                        switch (nGetFontBold)
                        {
                            case 0: uGroupControl.Font = new Font(uGroupControl.Font.Name, uGroupControl.Font.Size, uGroupControl.Font.Style & ~FontStyle.Bold); break;
                            case 1: uGroupControl.Font = new Font(uGroupControl.Font.Name, uGroupControl.Font.Size, uGroupControl.Font.Style | FontStyle.Bold); break;
                        }
                    }

                    if (nGetFontColor != this.m_COM.CC_NULL_COLOR)
                        uGroupControl.ForeColor = nGetFontColor;

                    if (nGetBackColor != this.m_COM.CC_NULL_COLOR)
                        uGroupControl.BackColor = nGetBackColor;
                }
                else if (typeTemp == typeof(System.Windows.Forms.Panel))
                {
                    // Panels, panel controls and picture boxes take only the image field from
                    // their row. Without a row, with a blank name or with a missing file, the
                    // background image is set to null, so a designer image remains only if the row
                    // names a file that exists.
                    if (sGetBackImage.Trim().Equals(string.Empty))
                    {
                        uPanel.BackgroundImage = null;
                    }
                    else
                    {
                        if (File.Exists(ls_ImageIconPath + sGetBackImage))
                        {
                            uPanel.BackgroundImage = new Bitmap(ls_ImageIconPath + sGetBackImage);
                            uPanel.BackgroundImageLayout = ImageLayout.Stretch;
                        }
                        else
                        {
                            uPanel.BackgroundImage = null;
                        }
                    }
                }
                else if (typeTemp == typeof(DevExpress.XtraEditors.PanelControl))
                {
                    if (sGetBackImage.Trim().Equals(string.Empty))
                    {
                        uPanelControl.BackgroundImage = null;
                    }
                    else
                    {
                        if (File.Exists(ls_ImageIconPath + sGetBackImage))
                        {
                            // For PanelControl a found file is put into ContentImage, while the
                            // no-file paths clear BackgroundImage.
                            uPanelControl.ContentImage = new Bitmap(ls_ImageIconPath + sGetBackImage);

                            uPanelControl.BackgroundImageLayout = ImageLayout.Stretch;
                        }
                        else
                        {
                            uPanelControl.BackgroundImage = null;
                        }
                    }
                }
                else if (typeTemp == typeof(System.Windows.Forms.PictureBox))
                {
                    if (sGetBackImage.Trim().Equals(string.Empty))
                    {
                        uPictureBox.BackgroundImage = null;
                    }
                    else
                    {
                        if (File.Exists(ls_ImageIconPath + sGetBackImage))
                        {
                            uPictureBox.BackgroundImage = new Bitmap(ls_ImageIconPath + sGetBackImage);
                            uPictureBox.BackgroundImageLayout = ImageLayout.Stretch;
                        }
                        else
                        {
                            uPictureBox.BackgroundImage = null;
                        }
                    }
                }
            }
            catch (System.Exception e)
            {
                // Any exception while casting, looking up or applying is logged here, for example
                // when an image file is not a valid bitmap. Settings applied before the failure
                // stay on the control, and the form walk goes on with the next control.
                m_COM.fuSaveLog("fuSetCaption", e);
            }
        }


        //*********************************************************************************************************************************************************
        // 기능 설명  : 트랜드 그래프 타입명을 DB 칼럼명으로 변환
        // 인수정보   : sTempTrendGraphType - 트랜드 그래프 타입명
        // 리턴정보   : DB 컬럼명
        //*********************************************************************************************************************************************************
        public string fuGetInterfaceNameToDBColumn(string sTempTrendGraphType)
        {
            // Reverse lookup: compares the display text with the INTERFACE row of each known key
            // in the column table and returns the first key whose text equals it exactly (string
            // == is ordinal and case-sensitive). If two keys share one display text, the earlier
            // key in this chain wins. Each failed test costs a full GetValue scan, and a key
            // without a row is logged and compares as an empty string.
            string sDBColumn = string.Empty;

            //bioelectricla impedance
            if (sTempTrendGraphType == GetColumnValue("INTERFACE", "weight"))
            {
                sDBColumn = "weight";
            }
            else if (sTempTrendGraphType == GetColumnValue("INTERFACE", "bmi"))
            {
                sDBColumn = "bmi";
            }
            else if (sTempTrendGraphType == GetColumnValue("INTERFACE", "pbf_rate"))
            {
                sDBColumn = "pbf_rate";
            }
            else if (sTempTrendGraphType == GetColumnValue("INTERFACE", "muscle_quantity"))
            {
                sDBColumn = "muscle_quantity";
            }
            else if (sTempTrendGraphType == GetColumnValue("INTERFACE", "mbf_quantity"))
            {
                sDBColumn = "mbf_quantity";
            }
            else if (sTempTrendGraphType == GetColumnValue("INTERFACE", "lbm_quantity"))
            {
                sDBColumn = "lbm_quantity";
            }
            else if (sTempTrendGraphType == GetColumnValue("INTERFACE", "tbw_quantity"))
            {
                sDBColumn = "tbw_quantity";
            }
            else if (sTempTrendGraphType == GetColumnValue("INTERFACE", "protein_quantity"))
            {
                sDBColumn = "protein_quantity";
            }
            else if (sTempTrendGraphType == GetColumnValue("INTERFACE", "mineral_quantity"))
            {
                sDBColumn = "mineral_quantity";
            }
            else if (sTempTrendGraphType == GetColumnValue("INTERFACE", "icf"))
            {
                sDBColumn = "icf";
            }
            else if (sTempTrendGraphType == GetColumnValue("INTERFACE", "ecf"))
            {
                sDBColumn = "ecf";
            }
            else if (sTempTrendGraphType == GetColumnValue("INTERFACE", "edema"))
            {
                sDBColumn = "edema";
            }
            else if (sTempTrendGraphType == GetColumnValue("INTERFACE", "mvf_level"))
            {
                sDBColumn = "mvf_level";
            }
            else if (sTempTrendGraphType == GetColumnValue("INTERFACE", "vfa"))
            {
                sDBColumn = "vfa";
            }
            else if (sTempTrendGraphType == GetColumnValue("INTERFACE", "whr_rate"))
            {
                sDBColumn = "whr_rate";
            }


            else if (sTempTrendGraphType == GetColumnValue("INTERFACE", "mvf_quantity"))
            {
                sDBColumn = "mvf_quantity";
            }
            else if (sTempTrendGraphType == GetColumnValue("INTERFACE", "msf_quantity"))
            {
                sDBColumn = "msf_quantity";
            }
            else if (sTempTrendGraphType == GetColumnValue("INTERFACE", "right_hand_muscle"))
            {
                sDBColumn = "right_hand_muscle";
            }
            else if (sTempTrendGraphType == GetColumnValue("INTERFACE", "left_hand_muscle"))
            {
                sDBColumn = "left_hand_muscle";
            }
            else if (sTempTrendGraphType == GetColumnValue("INTERFACE", "right_foot_muscle"))
            {
                sDBColumn = "right_foot_muscle";
            }
            else if (sTempTrendGraphType == GetColumnValue("INTERFACE", "left_foot_muscle"))
            {
                sDBColumn = "left_foot_muscle";
            }
            else if (sTempTrendGraphType == GetColumnValue("INTERFACE", "trunk_muscle"))
            {
                sDBColumn = "trunk_muscle";
            }
            else if (sTempTrendGraphType == GetColumnValue("INTERFACE", "right_hand_mbf"))
            {
                sDBColumn = "right_hand_mbf";
            }
            else if (sTempTrendGraphType == GetColumnValue("INTERFACE", "left_hand_bmf"))
            {
                sDBColumn = "left_hand_bmf";
            }
            else if (sTempTrendGraphType == GetColumnValue("INTERFACE", "right_foot_mbf"))
            {
                sDBColumn = "right_foot_mbf";
            }
            else if (sTempTrendGraphType == GetColumnValue("INTERFACE", "left_foot_mbf"))
            {
                sDBColumn = "left_foot_mbf";
            }
            else if (sTempTrendGraphType == GetColumnValue("INTERFACE", "trunk_mbf"))
            {
                sDBColumn = "trunk_mbf";
            }
            else if (sTempTrendGraphType == GetColumnValue("INTERFACE", "right_hand_edema_ecw"))
            {
                sDBColumn = "right_hand_edema_ecw";
            }
            else if (sTempTrendGraphType == GetColumnValue("INTERFACE", "left_hand_edema_ecw"))
            {
                sDBColumn = "left_hand_edema_ecw";
            }
            else if (sTempTrendGraphType == GetColumnValue("INTERFACE", "right_foot_edema_ecw"))
            {
                sDBColumn = "right_foot_edema_ecw";
            }
            else if (sTempTrendGraphType == GetColumnValue("INTERFACE", "left_foot_edema_ecw"))
            {
                sDBColumn = "left_foot_edema_ecw";
            }
            else if (sTempTrendGraphType == GetColumnValue("INTERFACE", "trunk_ecw"))
            {
                sDBColumn = "trunk_ecw";
            }

            //Blood pressure
            else if (sTempTrendGraphType == GetColumnValue("INTERFACE", "sys"))
            {
                sDBColumn = "sys";
            }
            else if (sTempTrendGraphType == GetColumnValue("INTERFACE", "mean"))
            {
                sDBColumn = "mean";
            }
            else if (sTempTrendGraphType == GetColumnValue("INTERFACE", "dias"))
            {
                sDBColumn = "dias";
            }
            else if (sTempTrendGraphType == GetColumnValue("INTERFACE", "pulse"))
            {
                sDBColumn = "pulse";
            }

            // Empty when nothing matched, so callers have to check for that before using the
            // result as a database column name.
            return sDBColumn;
        }
    }
}
