/*
 * Gathers shared helpers on one instance. It has loose conversions between object, text and
 * numbers that turn failures into 0, empty text or a fallback date. The constructor loads date
 * patterns and a decimal separator from the user's Windows settings into public fields. Those
 * fields are shared state: the string conversions read gs_DecimalSection, and the date methods and
 * the log writer read the pattern fields; gs_LogFullFileName and gs_INIFullFileName must be set by
 * the caller before logging or INI access. Many methods catch their own errors and pass them to
 * fuSaveLog, which appends a line to a dated log file. Other helpers cover files, INI files, the
 * registry, processes, sound, prompts, one-bit image packing, STX/ETX framing with an additive
 * checksum, several reversible encodings and a cross-process window message.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;
using System.Drawing;

using System.Globalization;
using System.Threading;
using System.Diagnostics;
using System.Windows.Forms;

using System.Text.RegularExpressions;

using Microsoft.Win32;

using System.IO;

using System.Drawing.Imaging;
using Microsoft.VisualBasic;

using System.Reflection;

using System.Security.Cryptography;



namespace ZENNENIX
{
    /// <summary>
    /// All settings live in instance fields rather than statics, so values set on one instance,
    /// such as the log path or the date patterns, are not seen by another instance.
    /// </summary>
    public class uCOM
    {
        /// <summary>
        /// Set by the first Dispose(bool) call so that later calls return at once.
        /// </summary>
        private bool Disposed;

        /// <summary>
        /// Window API 함수 선언
        /// </summary>
        [DllImport("gdi32.dll")]

        public static extern int GetPixel(IntPtr hDC, int x, int y);

        [DllImport("gdi32.dll")]

        public static extern int SetPixel(IntPtr hDC, int x, int y, int Color);

        /// <summary>
        /// Copies the value, or def when the key is absent, into retVal, writing at most size
        /// characters including the terminating zero; the return value is the number of characters
        /// copied.
        /// </summary>
        [DllImport("kernel32.dll")]
        public static extern int GetPrivateProfileString(string section, string key, string def, StringBuilder retVal, int size, string filePath);

        /// <summary>
        /// Creates the file, section or key as needed; a null val removes the key.
        /// </summary>
        [DllImport("kernel32.dll")]
        public static extern int WritePrivateProfileString(string section, string key, string val, string filePath);

        [DllImport("kernel32.dll")]
        private static extern int GetLocaleInfo(uint Locale, uint LCType, [Out] StringBuilder lpLCData, int cchData);

        //사운드 출력을 위한 Window API
        [DllImport("winmm.DLL", EntryPoint = "PlaySound", SetLastError = true, CharSet = CharSet.Unicode, ThrowOnUnmappableChar = true)]
        public static extern bool PlaySound(string szSound, System.IntPtr hMod, enm_PlaySoundFlags flags);

        /// <summary>
        /// Declared without a CharSet, so both strings are passed as ANSI text; the Cdecl
        /// convention has to match how the native function is exported.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("TALRAVIO_QRGENERATOR.dll",CallingConvention = CallingConvention.Cdecl)]
        public extern static int Create_QRCode( string szFullFileName, string szQrText );


        /// <summary>
        /// SendMessage blocks until the target window procedure has handled the message, which
        /// keeps the COPYDATASTRUCT and its string valid for the whole exchange.
        /// </summary>
        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        public static extern IntPtr SendMessage(IntPtr hWnd, uint Msg, uint wParam, ref COPYDATASTRUCT lParam);

        [DllImport("user32.dll", CharSet = CharSet.Unicode)]
        public static extern bool PostMessage(IntPtr hWnd, uint Msg, uint wParam, ref COPYDATASTRUCT lParam);
        //-------------------------------------------------------------------------------------------------------



        public struct COPYDATASTRUCT
        {
            /// <summary>
            /// A number of the sender's choosing passed through to the receiver unchanged;
            /// fuUserSendMessage sends 0.
            /// </summary>
            public IntPtr dwData;

            /// <summary>
            /// Byte count of the data lpData points to; fuUserSendMessage counts the ANSI bytes
            /// plus one for the terminating zero.
            /// </summary>
            public int cbData;

            /// <summary>
            /// Marshaled as a pointer to a zero-terminated ANSI copy of the string, which is the
            /// buffer the receiving window reads.
            /// </summary>
            [MarshalAs(UnmanagedType.LPStr)]
            public string lpData;
        }


        /// <summary>
        /// Custom 상수 선언(함수에 &&로 처리할 수 있는 상수는 제외)
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public const string CS_PERMISSION_PWD = "VNp/V9XgPDJcoVChQyYalA==";
        /// <summary>
        /// Used to join lines in the hex dump and to turn '|' in prompt text into line breaks.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public const string CS_CRLF = "\r\n";
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public const string CS_LANG_USE_DEF = @"LANG_USE_DEF";

        public const int CUT_0 = 0;
        public const int CUT_1 = 1;
        public const int CUT_2 = 2;
        public const int CUT_3 = 3;

        public const int ZERO = 0;
        public const int ONE = 1;
        public const int TEN = 10;
        public const int HUNDRED = 100;
        public const int THOUSAND = 1000;
        public const int TEN_THOUSAND = 10000;

        /// <summary>
        /// Framing control bytes; fuGetCheckSendData writes the same STX and ETX values as
        /// literals.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public const byte CS_STX = 0x02;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public const byte CS_ETX = 0x03;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public const byte CS_EOT = 0x04;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public const byte CS_ENQ = 0x05;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public const byte CS_ACK = 0x06;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public const byte CS_NAK = 0x15;



        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public const int CN_SERIAL_RELOAD = 1000;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public const int CN_SERIAL_LIMIT_COUNT = 10000;

        /// <summary>
        /// 전역 변수 선안(Custom Type 사용불가)
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public string gs_SYS_DebugLog_DB = string.Empty;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public string gs_SYS_DebugLog_Serial = string.Empty;
        /// <summary>
        /// When this equals CS_PERMISSION_PWD decrypted with the fixed DES key, fuSaveLogFile
        /// writes the full exception text with its stack trace instead of only the message.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public string gs_SYS_DebugLog_General = string.Empty;
        /// <summary>
        /// Log path template read by fuSaveLogFile; a literal {(date)} in it is replaced with the
        /// current date in the short pattern, so each day gets its own file. Empty by default, so
        /// it must be set before the first log call.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public string gs_LogFullFileName = string.Empty;
        /// <summary>
        /// Path used by fuGetIniValue and fuSetIniValue, and through them by the company and
        /// database prompts that store their answers.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public string gs_INIFullFileName = string.Empty;
        //날짜--------------------------------------------------------
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public string gs_DATETIME_SHORT_FORMAT;
        /// <summary>
        /// This and the other pattern fields start null and are filled by
        /// fuGet_International_Date_Format, which the constructor calls;
        /// fuGet_WebInternational_Date_Format can later overwrite them with fixed year-first forms.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public string gs_DATETIME_DATE_FORMAT;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public string gs_DATETIME_SHORT_TIME_FORMAT;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public string gs_DATETIME_TIME_FORMAT;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public string gs_DATETIME_DATETIME_FORMAT;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public string gs_DATETIME_SHORT_DATETIME_FORMAT;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public string gs_DATETIME_DATETIME_FORMAT_TEMP;
        /// <summary>
        /// Fixed bounds of a day as text; neither format setup method changes them.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public string gs_DATETIME_START_TIME = "00:00:00";
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public string gs_DATETIME_END_TIME = "23:59:59.998";
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public string gs_DATE_FIRST_YEAR;
        /// <summary>
        /// Fallback text that CDate and CDate(date, time) parse when the given text fails, so it
        /// has to stay parseable under the current culture.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public string gs_DATE_FIRST_DATE;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public string gs_DATE_LAST_DATE;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public string gs_DATE_MASK_FORMAT;
        /// <summary>
        /// Date and time patterns with their separators removed, e.g. yyyyMMdd and HHmmss under the
        /// year-first set.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public string gs_DATETIME_DATE_FORMAT_ONLY;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public string gs_DATETIME_TIME_FORMAT_ONLY;
        /// <summary>
        /// Culture-independent patterns set at construction; fuGet_Database_Date_Format formats
        /// with the date-time one.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public string gs_DATETIME_DB_DATE_FORMAT;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public string gs_DATETIME_DB_DATETIME_FORMAT;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public string gs_DATETIME_DB_TIME_FORMAT;

        /// <summary>
        /// Separator taken from the system short-date pattern and substituted for '-' in the date
        /// patterns.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public string gs_DateSection;
        //숫자----------------------------------------------------
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public string gs_DecimalSection;
        //감열 프린터-----------------------------------------------
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public GraphicsUnit gn_PrintUnit = GraphicsUnit.Millimeter;
        /// <summary>
        /// Resolution that fuGetSectionBackground applies to its image, together with gn_PrintUnit
        /// as the page unit of the returned Graphics.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public int gn_BitXResol = 96;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public int gn_BitYResol = 96;
        //시리얼----------------------------------------------
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public enm_Serial_Status gn_SerialStatus;
        //폰트 사이즈------------------------------------------
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public string gs_FontName;
        //에코드 코드--------------------------------------------
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public int gn_EcodeCode;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public string gs_DBCollate;


        #region GUI 작업을 위한 처리(MSG)

        /// <summary>
        /// 74 is the number of the Windows WM_COPYDATA message, the message that carries a
        /// COPYDATASTRUCT to another process; fuUserSendMessage sends it.
        /// </summary>
        public const int WM_UNITY_SECTION_SAVEDATA = 74;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public readonly System.Drawing.Color CC_NULL_COLOR = System.Drawing.Color.FromArgb(1, 2, 3);
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public readonly System.Drawing.Color CC_WHITE_COLOR = System.Drawing.Color.FromArgb(250, 250, 250);
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public readonly System.Drawing.Color CC_GRAY_COLOR = System.Drawing.Color.FromArgb(125, 125, 125);
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public readonly System.Drawing.Color CC_BLACK_COLOR = System.Drawing.Color.FromArgb(30, 30, 30);
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public readonly System.Drawing.Color CC_CHECK_ON_COLOR = System.Drawing.Color.FromArgb(0, 255, 0);
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public readonly System.Drawing.Color CC_CHECK_OFF_COLOR = System.Drawing.Color.FromArgb(255, 0, 0);

        #endregion


        /// <summary>
        /// Filling the pattern fields and gs_DecimalSection here matters: the string branches of
        /// CLng, CInt, CSng and CDbl read gs_DecimalSection, and while it is null they end in their
        /// catch and return 0.
        /// </summary>
        public uCOM()
        {
            //기본적으로 국제화 작업을 위해 (날짜/숫자)자동으로 생성함
            fuGet_International_Date_Format();
        }

        /// <summary>
        /// Only marks the instance as disposed; the class holds no handle or stream in its fields,
        /// so nothing is released.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        public void Dispose(bool bManage)
        {
            if (Disposed)
                return;

            Disposed = true;
        }

        #region 형변환

        /// <summary>        /// object형을 String형으로 변환        /// </summary>        
        public string CStr(object Value)
        {
            // Each branch compares the exact runtime type, so types such as decimal, DateTime or
            // char fall through and give the empty string; a null Value throws inside the try and
            // also gives the empty string.
            string sString = "";

            try
            {
                // A Single is formatted with at least one integer digit, one to four decimals and
                // the current culture's separator: 3.14159f gives 3.1416 and 2f gives 2.0. Double
                // uses the default ToString, and bool gives lowercase true or false.
                if (Value.GetType() == typeof(int)) //int형     
                    sString = ((int)Value).ToString();
                else if (Value.GetType() == typeof(Int64)) //long64형
                    sString = ((long)Value).ToString();
                else if (Value.GetType() == typeof(Single)) //Single형
                    sString = string.Format("{0:####0.0###}", Value);
                else if (Value.GetType() == typeof(Double)) //Double형
                    sString = ((double)Value).ToString();
                else if (Value.GetType() == typeof(string)) //문자열
                    sString = Value.ToString();
                else if (Value.GetType() == typeof(byte)) //byte형
                    sString = Value.ToString();
                else if (Value.GetType() == typeof(bool)) //Bool형            
                {
                    if ((bool)Value == true)
                        sString = "true";
                    else
                        sString = "false";
                }
            }
            catch
            {
                sString = "";
            }

            return sString;
        }

        /// <summary>        /// object형을 Long형으로 변환        /// </summary>        
        public Int64 CLng(object Value)
        {
            // Returns 0 for null, for unsupported types and for text that fails to parse, so a 0
            // result cannot tell a real zero from a failure.
            Int64 lngTemp = 0;
            try
            {

                // Single and Double are cast, which truncates toward zero: 2.9 gives 2 and -2.9
                // gives -2.
                if (Value.GetType() == typeof(int))     //int형     
                    lngTemp = ((int)Value);
                else if (Value.GetType() == typeof(byte))  //byte형 
                    lngTemp = ((byte)Value);
                else if (Value.GetType() == typeof(Int16))   //Int16형 
                    lngTemp = ((Int16)Value);
                else if (Value.GetType() == typeof(Int32))   //Int32형 
                    lngTemp = ((int)Value);
                else if (Value.GetType() == typeof(Int64))  //int64형 
                    lngTemp = ((long)Value);
                else if (Value.GetType() == typeof(Single)) //Single형    
                    lngTemp = (long)(Single)Value;
                else if (Value.GetType() == typeof(Double)) //Double형     
                    lngTemp = (long)(double)Value;
                else if (Value.GetType() == typeof(string)) //문자열 
                {
                    // Text is first normalized to the system decimal separator: with
                    // gs_DecimalSection '.', "12,7" becomes "12.7" and then 12. Commas used as
                    // thousands separators turn into decimal points as well, so "1,234" gives 1.
                    string sTemp = Value.ToString();
                    if (gs_DecimalSection.Equals('.'.ToString()))
                    {
                        sTemp = sTemp.Replace(",", gs_DecimalSection);
                    }
                    else if (gs_DecimalSection.Equals(','.ToString()))
                    {
                        sTemp = sTemp.Replace(".", gs_DecimalSection);
                    }
                    // Removing spaces lets "1 000" parse as 1000; double.Parse then uses the
                    // current culture, and the cast drops the fraction.
                    sTemp = sTemp.Replace(" ", "");
                    lngTemp = (long)double.Parse(sTemp.ToString().Trim());
                }
                else if (Value.GetType() == typeof(char))   //Char형
                    lngTemp = Int64.Parse(((char)Value).ToString().Trim());
                else if (Value.GetType() == typeof(bool))         //Bool형     
                {
                    // A char has to be a digit: '7' gives 7, while 'a' fails to parse and gives 0
                    // through the catch. true maps to 1 and false to 0.
                    if ((bool)Value == true)
                        lngTemp = 1;
                    else
                        lngTemp = 0;
                }

            }
            catch
            {
                lngTemp = 0;
            }

            return lngTemp;
        }

        /// <summary>        /// object형을 Integer형으로 변환        /// </summary>        
        public int CInt(object Value)
        {
            // Same rules as CLng, narrowed to int; decimal is also accepted and, like the floating
            // types, truncated toward zero, so 7.8m gives 7.
            int intTemp = 0;
            try
            {

                if (Value.GetType() == typeof(int))      //int형     
                    intTemp = ((int)Value);
                else if (Value.GetType() == typeof(byte))  //byte형 
                    intTemp = ((byte)Value);
                else if (Value.GetType() == typeof(Int16))   //Int16형 
                    intTemp = ((Int16)Value);
                else if (Value.GetType() == typeof(Int32))   //Int32형 
                    intTemp = ((int)Value);
                else if (Value.GetType() == typeof(Int64))  //int64형 
                    intTemp = (int)(long)Value;
                else if (Value.GetType() == typeof(long))  //long형 
                    intTemp = (int)(long)Value;
                else if (Value.GetType() == typeof(decimal))  //decimal형 
                    intTemp = (int)(decimal)Value;
                else if (Value.GetType() == typeof(Single))
                    intTemp = (int)(Single)Value;
                else if (Value.GetType() == typeof(Double))
                    intTemp = (int)(double)Value;
                else if (Value.GetType() == typeof(string)) //문자열
                {
                    // Same separator swap as CLng; the parsed double is truncated, so "3,99" with
                    // a '.' separator becomes "3.99" and then 3.
                    string sTemp = Value.ToString();
                    if (gs_DecimalSection.Equals('.'.ToString()))
                    {
                        sTemp = sTemp.Replace(",", gs_DecimalSection);
                    }
                    else if (gs_DecimalSection.Equals(','.ToString()))
                    {
                        sTemp = sTemp.Replace(".", gs_DecimalSection);
                    }
                    sTemp = sTemp.Replace(" ", "");
                    intTemp = (int)double.Parse(sTemp.ToString().Trim());
                }
                else if (Value.GetType() == typeof(char))   //Char형
                    intTemp = Int32.Parse(((char)Value).ToString().Trim());
                else if (Value.GetType() == typeof(bool))         //Bool형     
                {
                    if ((bool)Value == true)
                        intTemp = 1;
                    else
                        intTemp = 0;
                }


            }
            catch
            {
                intTemp = 0;
            }

            return intTemp;
        }

        /// <summary>        /// object형을 Integer형으로 변환        /// </summary>        
        public int CInt(object Value, enm_RoundType enType)
        {
            int intTemp = 0;
            float sngRoundUpTemp = 0f;
            double dblRoundUpTemp = 0;


            // Chooses the offset added before truncation: ROUND adds 0.5, CEILING adds 1, and any
            // other enm_RoundType adds nothing, which leaves plain truncation.
            switch (enType)
            {
                case enm_RoundType.ROUND: sngRoundUpTemp = .5f; dblRoundUpTemp = .5; break;
                case enm_RoundType.CEILING: sngRoundUpTemp = 1f; dblRoundUpTemp = 1; break;
            }

            try
            {
                if (Value.GetType() == typeof(int))      //int형     
                    intTemp = ((int)Value);
                else if (Value.GetType() == typeof(byte))  //byte형 
                    intTemp = ((byte)Value);
                else if (Value.GetType() == typeof(Int16))   //Int16형 
                    intTemp = ((Int16)Value);
                else if (Value.GetType() == typeof(Int32))   //Int32형 
                    intTemp = ((int)Value);
                else if (Value.GetType() == typeof(Int64))  //int64형 
                    intTemp = (int)(long)Value;
                else if (Value.GetType() == typeof(long))  //long형 
                    intTemp = (int)(long)Value;
                else if (Value.GetType() == typeof(Single))
                {
                    // Worked values: ROUND turns 2.5f into 3.0 and then 3, and 2.4f into 2.9 and
                    // then 2; CEILING turns 2.3f into 3.3 and then 3. Negative input gets the same
                    // offset, so ROUND gives -2 for -2.7f.
                    sngRoundUpTemp = (Single)Value + sngRoundUpTemp;
                    intTemp = (int)sngRoundUpTemp;
                }
                else if (Value.GetType() == typeof(Double))
                {
                    // Double follows the same arithmetic; only Single and Double receive the
                    // offset, while the integer types pass through unchanged.
                    dblRoundUpTemp = (double)Value + dblRoundUpTemp;
                    intTemp = (int)(double)dblRoundUpTemp;
                }
                else if (Value.GetType() == typeof(string)) //문자열 
                {
                    string sTemp = Value.ToString();
                    if (gs_DecimalSection.Equals('.'.ToString()))
                    {
                        sTemp = sTemp.Replace(",", gs_DecimalSection);
                    }
                    else if (gs_DecimalSection.Equals(','.ToString()))
                    {
                        sTemp = sTemp.Replace(".", gs_DecimalSection);
                    }

                    sTemp = sTemp.Replace(" ", "");
                    // Text is parsed with int.Parse rather than through a double, so a value with
                    // a fraction such as "12.5" fails and the catch returns 0.
                    intTemp = int.Parse(sTemp);
                }
                else if (Value.GetType() == typeof(char))   //Char형
                    intTemp = Int32.Parse(((char)Value).ToString().Trim());
                else if (Value.GetType() == typeof(bool))         //Bool형     
                {
                    if ((bool)Value == true)
                        intTemp = 1;
                    else
                        intTemp = 0;
                }

            }
            catch
            {
                intTemp = 0;
            }

            return intTemp;
        }




        /// <summary>        /// object형을 Single형으로 변환        /// </summary>        
        public Single CSng(object Value)
        {
            // Handles int, byte, long, Single, Double and text; any other type, including short
            // and decimal, returns 0, as do null and unparsable text.
            Single sngTemp = 0;
            try
            {
                // Integer types widen to Single, and a Double is narrowed, so precision beyond
                // about seven significant digits is lost.
                if (Value.GetType() == typeof(int)) //Int32형
                    sngTemp = (int)Value;
                else if (Value.GetType() == typeof(byte)) //byte형
                    sngTemp = (byte)Value;
                else if (Value.GetType() == typeof(long)) //long형
                    sngTemp = (long)Value;
                else if (Value.GetType() == typeof(Single)) //Single형
                    sngTemp = (Single)Value;
                else if (Value.GetType() == typeof(Double)) //Double형       
                    sngTemp = (Single)(double)Value;
                else if (Value.GetType() == typeof(string)) //문자열 
                {
                    string sTemp = Value.ToString();
                    if (gs_DecimalSection.Equals('.'.ToString()))
                    {
                        sTemp = sTemp.Replace(",", gs_DecimalSection);
                    }
                    else if (gs_DecimalSection.Equals(','.ToString()))
                    {
                        sTemp = sTemp.Replace(".", gs_DecimalSection);
                    }

                    sTemp = sTemp.Replace(" ", "");
                    // Single.Parse uses the current culture after the separator swap and space
                    // removal.
                    sngTemp = Single.Parse(sTemp);
                }

            }
            catch
            {
                sngTemp = 0;
            }

            return sngTemp;
        }

        /// <summary>        /// object형을 Double형으로 변환        /// </summary>        
        public Double CDbl(object Value)
        {
            // Accepts int, byte, long, Single, Double and text; every other type, null and
            // unparsable text give 0.
            Double dblTemp = 0;
            try
            {
                if (Value.GetType() == typeof(int)) //Integer형     
                    dblTemp = (int)Value;
                else if (Value.GetType() == typeof(byte)) //byte형
                    dblTemp = (byte)Value;
                else if (Value.GetType() == typeof(long)) //Long64형        
                    dblTemp = (long)Value;
                else if (Value.GetType() == typeof(Single)) //Single형     
                    dblTemp = (Single)Value;
                else if (Value.GetType() == typeof(Double)) //Double형     
                    dblTemp = (double)Value;
                else if (Value.GetType() == typeof(string)) //문자열 
                {
                    string sTemp = Value.ToString();
                    if (gs_DecimalSection.Equals('.'.ToString()))
                    {
                        sTemp = sTemp.Replace(",", gs_DecimalSection);
                    }
                    else if (gs_DecimalSection.Equals(','.ToString()))
                    {
                        sTemp = sTemp.Replace(".", gs_DecimalSection);
                    }
                    sTemp = sTemp.Replace(" ", "");
                    // With a ',' separator, "1 234,5" loses its space and parses as 1234.5 when
                    // the current culture also uses ','.
                    dblTemp = double.Parse(sTemp);
                }
            }
            catch
            {
                dblTemp = 0;
            }

            return dblTemp;
        }

        /// <summary>        /// String String형으로 Date형으로 변환(Web은 Locale설정이 달라서 재설정)        /// </summary>        
        public DateTime CDate(string sDate)
        {
            // A parse failure is logged and the fallback date is parsed instead, so bad input
            // returns that date rather than throwing; the exception escapes only if the fallback
            // text also fails.
            DateTime tempDate = System.DateTime.Now;
            //   2014-11-15 09:53:36.210
            try
            {
                tempDate = DateTime.Parse(fuGetCommaTimeTypeCheck(sDate), CultureInfo.CurrentCulture);
            }
            catch (Exception Excep)
            {
                fuSaveLog("CDate", Excep);
                tempDate = DateTime.Parse(fuGetCommaTimeTypeCheck(gs_DATE_FIRST_DATE), CultureInfo.CurrentCulture);
            }

            return tempDate;
        }

        public string fuGetCommaTimeTypeCheck(string sDate)
        {
            // Rewrites dotted dates and times into dashes and colons before DateTime.Parse:
            // "YYYY.MM.DD HH.mm.ss" becomes "YYYY-MM-DD HH:mm:ss".
            string tempResult = sDate;


            // The split is on single spaces, so two spaces in a row produce an empty token and
            // change the token count used below.
            string[] tempDateArray = tempResult.Split(new char[] { ' ' });
            tempDateArray[0] = tempDateArray[0].Replace(".", "-");

            // With three tokens, as in a date, a designator and a time, only the first and third
            // are changed. A time with milliseconds is rewritten too, so "HH:mm:ss.fff" becomes
            // "HH:mm:ss:fff".
            if (tempDateArray.Length == 3)
            {
                tempDateArray[2] = tempDateArray[2].Replace(".", ":");
                tempResult = tempDateArray[0] + " " + tempDateArray[1] + " " + tempDateArray[2];
            }
            else if (tempDateArray.Length == 2)
            {
                tempDateArray[1] = tempDateArray[1].Replace(".", ":");
                tempResult = tempDateArray[0] + " " + tempDateArray[1];
            }
            else
            {
                // A single token, or more than three, returns only the first token, so any further
                // parts are dropped.
                tempResult = tempDateArray[0];
            }

            return tempResult;
        }

        public DateTime CDate(string sDate, string sTime)
        {
            DateTime CreateDate = System.DateTime.Now;

            try
            {

                // Each part is parsed on its own, reformatted with the date pattern and the time
                // pattern, joined with a space and parsed again; the date that DateTime.Parse
                // gives a time-only string is discarded. Because CDate replaces bad input with the
                // fallback date, an invalid part yields that date or a midnight time rather than
                // reaching this catch.
                CreateDate = CDate(string.Format("{0:" + gs_DATETIME_DATE_FORMAT + "}", CDate(sDate)) + " " + string.Format("{0:" + gs_DATETIME_TIME_FORMAT + "}", CDate(sTime)));
            }
            catch (Exception Excep)
            {
                
                fuSaveLog("CDate", Excep);
                CreateDate = DateTime.Parse(fuGetCommaTimeTypeCheck(gs_DATE_FIRST_DATE), CultureInfo.CurrentCulture);

            }

            return CreateDate;
        }


        public bool IsDate(string sDate)
        {
            DateTime tempDate = System.DateTime.Now;
            //   2014-11-15 09:53:36.210
            bool bTemp;
            try
            {
                // Uses the same dot rewriting and culture as CDate, so IsDate is true exactly when
                // CDate would not need its fallback; every false result is also written to the
                // log.
                DateTime.Parse(fuGetCommaTimeTypeCheck(sDate), CultureInfo.CurrentCulture);
                bTemp = true;

            }
            catch (Exception Excep)
            {
                bTemp = false;
                fuSaveLog("IsDate", Excep);                
            }

            return bTemp;
        }

        /// <summary>        /// object형을 Bool형으로 변환        /// </summary>        
        public bool CBool(int Value)
        {
            bool bTemp = false;
            try
            {
                // Any nonzero value is true, so -1 and 5 both give true.
                if (Value != 0)
                    bTemp = true;
                else
                    bTemp = false;
            }
            catch
            {
                bTemp = false;
            }

            return bTemp;
        }

        /// <summary>        /// object형을 Bool형으로 변환        /// </summary>        
        public bool CBool(string Value)
        {
            bool bTemp = false;
            int nTemp = 0;

            // "TRUE" in any letter case is true. Other text goes through CInt: "1" is true, "0.7"
            // truncates to 0 and is false, and "false" or any non-numeric text fails to parse and
            // is false. A null Value throws, because ToUpper runs outside any try.
            if (Value.ToUpper().Equals("TRUE"))
            {
                nTemp = 1;
            }
            else
            {
                nTemp = CInt(Value);
            }
            try
            {
                if (nTemp != 0)
                    bTemp = true;
                else
                    bTemp = false;
            }
            catch
            {
                bTemp = false;
            }

            return bTemp;
        }

        /// <summary>        /// string형 byte형으로 변환        /// </summary>        
        public byte[] CStrToByteArray(string str, Encoding enc)
        {
            //사용예 CStrToByteArray(a, Encoding.ASCII);
            //<ASCII로 변환하면 한글은 ???로 변환됨>
            if (str == null)
            {
                return new byte[0];
            }
            else
            {
                // The encoding decides the byte count: one Hangul syllable is 3 bytes in UTF-8 and
                // 2 in Unicode.
                return enc.GetBytes(str);
            }
        }

        /// <summary>        /// Hex형 문자열을 Int형으로 변환        /// </summary>        
        public int CHexStrToInt(string sHex)
        {
            // Text must be hexadecimal digits: "1F" gives 31 and "FFFFFFFF" gives -1, because the
            // value is read as a 32-bit two's-complement number; other text throws FormatException
            // to the caller.
            return Convert.ToInt32(sHex, 16);
        }

        public string fuHexToHexString(byte[] sHexData)
        {
            string sTempChar = string.Empty;
            string sTempDec = string.Empty;
            string sTempResult = string.Empty;

            // Produces the bytes as characters, then a line break, fixed padding and their
            // two-digit hex codes in parentheses: {0x41, 0x42} gives "AB", the break and "(41
            // 42)". An empty array gives the empty string.
            if (sHexData.Length > 0)
            {
                for (int i = 0; i < sHexData.Length; i++)
                {
                    sTempDec += " " + fuByteToHexStr(sHexData[i]);
                    // Each byte becomes the char with that code, so values 128 to 255 map to the
                    // U+0080 to U+00FF range rather than being decoded as any multi-byte text.
                    sTempChar += ((char)(sHexData[i])).ToString();
                }

                // Drops the leading space that the first pass of the loop added.
                sTempDec = sTempDec.Substring(1, sTempDec.Length - 1);
                sTempResult = sTempChar + CS_CRLF + "                                           (" + sTempDec + ")";
            }

            return sTempResult;
        }

        public string fuMeasureDataHexToString(byte[] sHexData)
        {
            string sTempChar = string.Empty;
            if (sHexData.Length > 0)
            {
                for (int i = 0; i < sHexData.Length; i++)
                {
                    // Same one-char-per-byte mapping as fuHexToHexString without the hex line; an
                    // empty array gives the empty string.
                    sTempChar += ((char)(sHexData[i])).ToString();
                }
            }

            return sTempChar;
        }

        public byte[] fuMeasureDataHexToRealHex(byte[] sHexData)
        {
            byte[] bTemp = new byte[0];
            int nTemp = 0;

            if (sHexData.Length > 0)
            {
                // Keeps everything but the first byte and the last two: a 6-byte input yields its
                // bytes 1 to 3. A 3-byte input yields an empty array, and 1 or 2 bytes make the
                // array size negative, which throws OverflowException.
                bTemp = new byte[sHexData.Length - 3];

                for (int i = 1; i < sHexData.Length - 2; i++)
                {
                    bTemp[nTemp] = sHexData[i];
                    nTemp = nTemp + 1;
                }
            }

            return bTemp;
        }


        private string fuByteToHexStr(byte byteValue)
        {
            string sRtn = string.Empty;

            try
            {

                // {0:X} gives uppercase hex without padding, so 10 becomes "A"; the left pad makes
                // it "0A", keeping every byte two characters wide.
                sRtn = string.Format("{0:X}", byteValue);
                sRtn = fuFormatSetLengthChar(sRtn, 2, '0', enm_Direction.Left);
            }
            catch
            {
                sRtn = "00";
            }
            return sRtn;
        }





        public string ColorToStr(Color cColor)
        {
            // ToArgb with "x" prints the whole ARGB value in lowercase hex; an opaque color gives
            // eight digits such as ff1a2b3c, and Substring(2, 6) drops the alpha to leave #1a2b3c.
            // An alpha below 0x10 prints fewer than eight digits and Substring throws.
            string sColor = cColor.ToArgb().ToString("x");
            sColor = sColor.Substring(2, 6);
            sColor = "#" + sColor;
            return sColor;
        }

        public Color StrtoColor(string sColor)
        {
            Color cColor;
            // FromHtml accepts #RRGGBB text and color names, so ColorToStr output reads back with
            // full alpha.
            cColor = System.Drawing.ColorTranslator.FromHtml(sColor);
            return cColor;
        }

        #endregion

        public string fuSetPathBackslash(string sPath)
        {
            // Blank or whitespace-only input returns the empty string rather than a lone
            // backslash; otherwise exactly one trailing backslash is ensured, so C:\Data becomes
            // C:\Data\ and C:\Data\ stays as it is. A null path throws.
            if (sPath.Trim().Equals(""))
                return "";

            if (sPath.Substring(sPath.Length - 1, 1).Equals("\\"))
                return sPath;
            else
                return sPath + "\\";
        }

        public void fuDataFileSave(string sFileName, string sText)
        {
            // Appends by default; the three-argument overload does the create-or-append work.
            fuDataFileSave(sFileName, sText, false);
        }

        /// <summary>
        /// 물리적으로 Directory Check해서 없으면 생성
        /// </summary>
        /// <param name="sPath"></param>
        /// <returns></returns>

        public bool fuCheckDirectory(string sPath)
        {
            // True when the directory already existed or was created; CreateDirectory also builds
            // any missing parent folders.
            bool bRet = false;
            try
            {
                if (!Directory.Exists(sPath))
                {
                    Directory.CreateDirectory(sPath);
                }
                bRet = true;
            }
            catch (Exception Excep)
            {
                bRet = false;
                fuSaveLog("fuCheckDirectory", Excep);
            }

            return bRet;

        }

        public bool fuDeleteDirectory(string sPath)
        {
            bool bRet = false;

            try
            {
                DirectoryInfo baseDir = new DirectoryInfo(sPath);
                // 폴더 속성 설정
                foreach (System.IO.FileInfo fileInfo in baseDir.GetFiles("*.*",SearchOption.AllDirectories))
                {
                    // Clearing attributes first lets the recursive Directory.Delete remove
                    // read-only files. A missing directory makes GetFiles throw, which is logged
                    // and returns false.
                    fileInfo.Attributes = System.IO.FileAttributes.Normal;
                }                
                Directory.Delete(sPath, true);

                bRet = true;
            }
            catch (Exception Excep)
            {
                bRet = false;
                fuSaveLog("fuDeleteDirectory", Excep);
            }

            return bRet;

        }

        /// <summary>
        /// object 지정유무 확인
        /// </summary>
        /// <param name="oTemp"></param>
        /// <returns></returns>
        public bool fuIsAssigned(object oTemp)
        {
            if (oTemp != null)
                return true;

            return false;
        }

        /// <summary>
        /// String 지정유무 확인
        /// </summary>
        /// <param name="oTemp"></param>
        /// <returns></returns>
        public bool fuIsAssigned(string oTemp)
        {
            // Only null and the empty string count as unassigned; whitespace such as " " counts as
            // assigned.
            bool bRet = true;

            if (oTemp == null)
                bRet = false;
            else if (oTemp.Equals(string.Empty))
                bRet = false;

            return bRet;
        }

        /// <summary>
        /// 문자 정렬 GAP을 이용한 문자셋팅
        /// </summary>
        /// <param name="sValue">문서 데이터</param>
        /// <param name="nLen">문자 갭수</param>
        /// <param name="chrCharName">채움문자</param>
        /// <param name="IsLeftRight">채움 위지(좌/우)</param>
        /// <returns></returns>
        public string fuFormatSetLengthChar(string sValue, int nLen, char chrCharName, enm_Direction IsLeftRight)
        {
            string sTempResult = string.Empty;
            try
            {
                // Text longer than nLen is cut to its last nLen characters whatever the direction:
                // ("12345", 3) gives "345".
                if (sValue.Length > nLen)
                {
                    sTempResult = sValue.Substring(sValue.Length - nLen, nLen);
                }
                else
                {
                    // Builds nLen fill characters, joins them on the chosen side and cuts back to
                    // nLen: Left with ("A", 3, '0') gives "000A" and then "00A", and Right gives
                    // "A000" and then "A00". Any other direction returns the text unpadded.
                    for (int i = 0; i < nLen; i++)
                    {
                        sTempResult = sTempResult + chrCharName;
                    }

                    if (IsLeftRight == enm_Direction.Left)
                    {
                        sTempResult = sTempResult + sValue;
                        sTempResult = sTempResult.Substring(sTempResult.Length - nLen, nLen);
                    }
                    else if (IsLeftRight == enm_Direction.Right)
                    {
                        sTempResult = sValue + sTempResult;
                        sTempResult = sTempResult.Substring(0, nLen);
                    }
                    else
                    {
                        sTempResult = sValue;
                    }
                }
            }
            catch
            {
                // A negative nLen makes Substring throw, and the catch returns the input
                // unchanged.
                sTempResult = sValue;
            }

            return sTempResult;
        }

        /// <param name="sValue">확인 문자열</param>
        /// <param name="bUseDigit">숫자 사용유무</param>
        /// <param name="bUseLargeChar">대문자 사용유무</param>
        /// <returns></returns>
        public bool fuCheckDigitAndChar(string sValue, bool bUseDigit, bool bUseLargeChar)
        {
            // Each character is classed as digit, ASCII letter or other; letters of both cases
            // count as letters.
            bool bNum = false;
            bool bSmallEng = false;
            bool bLargeEng = false;
            bool bEtc = false;

            bool bRetValue = true;

            for (int i = 0; i < sValue.Length; i++)
            {
                // The byte cast keeps the low eight bits of the character, and 48 to 57 are the
                // codes of '0' to '9'.
                if (((byte)sValue[i] >= 48) && ((byte)sValue[i] <= 57)) bNum = true;
                else if (fuCheckEnglish(sValue[i].ToString())) bLargeEng = true;
                else bEtc = true;
            }

            // Digits only: "123" passes and "12a" fails. Letters only: "abC" passes and "ab1"
            // fails. With both flags true, digits and letters pass but "a-1" fails. With both
            // false every string passes, and an empty string passes under every setting.
            if (bUseDigit == true && bUseLargeChar == false)
            {
                if (bSmallEng || bLargeEng || bEtc) bRetValue = false;
            }
            else if (bUseDigit == false && bUseLargeChar == true)
            {
                if (bNum || bEtc) bRetValue = false;
            }
            else if (bUseDigit == true && bUseLargeChar == true)
            {
                if (bEtc) bRetValue = false;
            }

            return bRetValue;
        }

        private bool fuCheckEnglish(string letter)
        {
            bool bTemp = true;
            // Matches when the string contains any ASCII letter; callers pass a single character,
            // so it tests that character. Accented letters such as é do not match.
            Regex regEx = new Regex(@"[a-zA-Z]");

            if (!regEx.IsMatch(letter))
                bTemp = false;

            return bTemp;

        }

        /// <summary>
        /// 시스템 국제화 날짜에 자동으로 재설정(완료)
        /// 
        /// 1) 년월일 년월 1900-01-01.
        /// 5) 연월일시 1900-01-01 00:00:00
        /// 6) 연월일시분초 1900-01-01 00:00:00.000
        /// 8) 연월 1900-01
        /// </summary>
        private string fuGetInternationalDateFormatDescription(string sTempDate)
        {
            string sTemp = sTempDate;
            // Collapses a short-date pattern to its field order: yyyy-MM-dd becomes ymd, M/d/yyyy
            // becomes mdy and dd.MM.yyyy becomes dmy. Patterns with other parts, such as spaces or
            // month names, give other strings and land in the caller's default branch.
            sTemp = sTemp.ToLower().Replace("yyyy", "y").ToLower().Replace("yy", "y").ToLower().Replace("mm", "m").ToLower().Replace("dd", "d").ToLower().Replace("/", "").ToLower().Replace("-", "").ToLower().Replace(".", "").ToLower().Replace(",", "");
            return sTemp;
        }

        ////DB로 보낼 시간에 대한 처리.

        public string fuGet_Database_Date_Format(string sDate)
        {
            string sDateTime = string.Empty;

            // Empty input gives empty output without parsing.
            if (sDate.Equals(string.Empty))
            {
                sDateTime = string.Empty;
            }
            else
            {
                try
                {

                    // Parsed like CDate, then written with the fixed yyyy-MM-dd HH:mm:ss pattern,
                    // so "YYYY.MM.DD H.mm" comes back as YYYY-MM-DD HH:mm:ss with seconds 00.
                    DateTime CreateDate = DateTime.Parse(fuGetCommaTimeTypeCheck(sDate), CultureInfo.CurrentCulture);
                    sDateTime = string.Format("{0:" + gs_DATETIME_DB_DATETIME_FORMAT + "}", CreateDate);
                    // In a custom pattern ':' prints the culture's time separator, which is '.' in
                    // some cultures; this turns such dots back into colons. Unparsable text is
                    // logged and gives the empty string.
                    sDateTime = sDateTime.Replace(".", ":");
                }
                catch (Exception Excep)
                {
                    sDateTime = string.Empty;

                    fuSaveLog("fuGet_Database_Date_Format", Excep);
                }
            }
            return sDateTime;
        }


        //Compact 데이터베이스 최종 업데이트 : yyyy-MM-dd HH:mm:ss
        //설정 > 제어판 > 지역 및 언어 옵션 > 날짜 및 시간
        public void fuGet_International_Date_Format()
        {

            // The database patterns are fixed and ignore the system settings. Below,
            // gs_DecimalSection takes the user's sDecimal setting, or '.' when that is empty.
            gs_DATETIME_DB_DATE_FORMAT = "yyyy-MM-dd";
            gs_DATETIME_DB_DATETIME_FORMAT = "yyyy-MM-dd HH:mm:ss";
            gs_DATETIME_DB_TIME_FORMAT = "HH:mm:ss";


            //---------------------------------------------------------------------
            string sTemp = (string)Microsoft.Win32.Registry.GetValue(@"HKEY_CURRENT_USER\Control Panel\International", "sDecimal", string.Empty);
            //---------------------------------------------------------------------           
            if (sTemp.Equals(string.Empty))
            {
                //자동으로 설정
                gs_DecimalSection = '.'.ToString();
            }
            else
            {
                //자동으로 설정
                gs_DecimalSection = sTemp;
            }

            //---------------------------------------------------------------------
            sTemp = (string)Microsoft.Win32.Registry.GetValue(@"HKEY_CURRENT_USER\Control Panel\International", "sShortDate", string.Empty);
            //---------------------------------------------------------------------
            gs_DateSection = "-";
            // The separator is the first of '-', '/', '.' and ',' found in the user's short-date
            // pattern, tried in that order; with none found it stays '-'. For dd.MM.yyyy it is
            // '.'.
            if (sTemp.IndexOf("-") > -1)
            {
                gs_DateSection = "-";
            }
            else if (sTemp.IndexOf("/") > -1)
            {
                gs_DateSection = "/";
            }
            else if (sTemp.IndexOf(".") > -1)
            {
                gs_DateSection = ".";
            }
            else if (sTemp.IndexOf(",") > -1)
            {
                gs_DateSection = ",";
            }
            

            // The pattern is reduced to its field order, which selects one of the fixed pattern
            // sets below.
            sTemp = fuGetInternationalDateFormatDescription(sTemp);

            //---------------------------------------------------------------------
            if (sTemp.Equals(string.Empty))
            {
                //자동으로 yyyy-MM-dd 변환
                gs_DATETIME_SHORT_FORMAT = "yy-MM-dd";
                // An empty short-date setting uses the year-first set, as do ymd and any
                // unrecognized order.
                gs_DATETIME_DATE_FORMAT = "yyyy-MM-dd";
                gs_DATETIME_SHORT_TIME_FORMAT = "HH:mm";
                gs_DATETIME_TIME_FORMAT = "HH:mm:ss";
                gs_DATETIME_DATETIME_FORMAT = "yyyy-MM-dd HH:mm:ss"; //초 추가 2012-10-10
                gs_DATETIME_SHORT_DATETIME_FORMAT = "yy-MM-dd HH:mm:ss";//초 추가 2012-10-10
                gs_DATETIME_DATETIME_FORMAT_TEMP = "yyyy-MM-dd HH:mm:";
                gs_DATE_FIRST_YEAR = "1900";
                gs_DATE_FIRST_DATE = "1900-01-01";
                gs_DATE_LAST_DATE = "2999-01-01";
                gs_DATE_MASK_FORMAT = "0000/00/00";

            }
            else if (sTemp.Equals("ymd"))
            {
                //자동으로 yyyy-MM-dd 변환
                gs_DATETIME_SHORT_FORMAT = "yy-MM-dd";
                gs_DATETIME_DATE_FORMAT = "yyyy-MM-dd";
                gs_DATETIME_SHORT_TIME_FORMAT = "HH:mm";
                gs_DATETIME_TIME_FORMAT = "HH:mm:ss";
                gs_DATETIME_DATETIME_FORMAT = "yyyy-MM-dd HH:mm:ss"; //초 추가 2012-10-10
                gs_DATETIME_SHORT_DATETIME_FORMAT = "yy-MM-dd HH:mm:ss";//초 추가 2012-10-10
                gs_DATETIME_DATETIME_FORMAT_TEMP = "yyyy-MM-dd HH:mm:";
                gs_DATE_FIRST_YEAR = "1900";
                gs_DATE_FIRST_DATE = "1900-01-01";
                gs_DATE_LAST_DATE = "2999-01-01";
                gs_DATE_MASK_FORMAT = "0000/00/00";

            }

            else if (sTemp.Equals("mdy"))
            {
                //자동으로 MM-dd-yyyy 변환
                gs_DATETIME_SHORT_FORMAT = "MM-dd-yy";
                // Month-first set; the first and last dates are also month-first so they still
                // parse under this culture, and the mask puts the year last.
                gs_DATETIME_DATE_FORMAT = "MM-dd-yyyy";
                gs_DATETIME_SHORT_TIME_FORMAT = "HH:mm";
                gs_DATETIME_TIME_FORMAT = "HH:mm:ss";
                gs_DATETIME_DATETIME_FORMAT = "MM-dd-yyyy HH:mm:ss";
                gs_DATETIME_SHORT_DATETIME_FORMAT = "MM-dd-yy HH:mm:ss";
                gs_DATETIME_DATETIME_FORMAT_TEMP = "MM-dd-yyyy HH:mm:";
                gs_DATE_FIRST_YEAR = "1900";
                gs_DATE_FIRST_DATE = "01-01-1900";
                gs_DATE_LAST_DATE = "01-01-2999";
                gs_DATE_MASK_FORMAT = "00/00/0000";

            }

            else if (sTemp.Equals("dmy"))
            {
                //자동으로 dd-MM-yyyy 변환
                gs_DATETIME_SHORT_FORMAT = "dd-MM-yy";
                // Day-first set; its first and last dates read the same as the month-first ones
                // because day and month are both 01.
                gs_DATETIME_DATE_FORMAT = "dd-MM-yyyy";
                gs_DATETIME_SHORT_TIME_FORMAT = "HH:mm";
                gs_DATETIME_TIME_FORMAT = "HH:mm:ss";
                gs_DATETIME_DATETIME_FORMAT = "dd-MM-yyyy HH:mm:ss";
                gs_DATETIME_SHORT_DATETIME_FORMAT = "dd-MM-yy HH:mm:ss";
                gs_DATETIME_DATETIME_FORMAT_TEMP = "dd-MM-yyyy HH:mm:";
                gs_DATE_FIRST_YEAR = "1900";
                gs_DATE_FIRST_DATE = "01-01-1900";
                gs_DATE_LAST_DATE = "01-01-2999";
                gs_DATE_MASK_FORMAT = "00/00/0000";

            }
            else
            {
                //자동으로 Default yyyy-MM-dd 변환
                gs_DATETIME_SHORT_FORMAT = "yy-MM-dd";
                gs_DATETIME_DATE_FORMAT = "yyyy-MM-dd";
                gs_DATETIME_SHORT_TIME_FORMAT = "HH:mm";
                gs_DATETIME_TIME_FORMAT = "HH:mm:ss";
                gs_DATETIME_DATETIME_FORMAT = "yyyy-MM-dd HH:mm:ss"; //초 추가 2012-10-10
                gs_DATETIME_SHORT_DATETIME_FORMAT = "yy-MM-dd HH:mm:ss";//초 추가 2012-10-10
                gs_DATETIME_DATETIME_FORMAT_TEMP = "yyyy-MM-dd HH:mm:";
                gs_DATE_FIRST_YEAR = "1900";
                gs_DATE_FIRST_DATE = "1900-01-01";
                gs_DATE_LAST_DATE = "2999-01-01";
                gs_DATE_MASK_FORMAT = "0000/00/00";
            }


            //---------------------------------------------------------------------
            //구분에 따른 처리.

            gs_DATETIME_SHORT_FORMAT = gs_DATETIME_SHORT_FORMAT.Replace("-", gs_DateSection);
            // Only the date patterns and the first and last dates contain '-'; each is rewritten
            // to the chosen separator, so under dmy with '.' the date pattern becomes dd.MM.yyyy
            // and the fallback date 01.01.1900.
            gs_DATETIME_DATE_FORMAT = gs_DATETIME_DATE_FORMAT.Replace("-", gs_DateSection);
            gs_DATETIME_SHORT_TIME_FORMAT = gs_DATETIME_SHORT_TIME_FORMAT.Replace("-", gs_DateSection);
            gs_DATETIME_TIME_FORMAT = gs_DATETIME_TIME_FORMAT.Replace("-", gs_DateSection);
            gs_DATETIME_DATETIME_FORMAT = gs_DATETIME_DATETIME_FORMAT.Replace("-", gs_DateSection);
            gs_DATETIME_SHORT_DATETIME_FORMAT = gs_DATETIME_SHORT_DATETIME_FORMAT.Replace("-", gs_DateSection);//초 추가 2012-10-10
            gs_DATETIME_DATETIME_FORMAT_TEMP = gs_DATETIME_DATETIME_FORMAT_TEMP.Replace("-", gs_DateSection);
            gs_DATE_FIRST_YEAR = gs_DATE_FIRST_YEAR.Replace("-", gs_DateSection);
            gs_DATE_FIRST_DATE = gs_DATE_FIRST_DATE.Replace("-", gs_DateSection);
            gs_DATE_LAST_DATE = gs_DATE_LAST_DATE.Replace("-", gs_DateSection);


            // Separator-free forms: dd.MM.yyyy gives ddMMyyyy and HH:mm:ss gives HHmmss.
            gs_DATETIME_DATE_FORMAT_ONLY = gs_DATETIME_DATE_FORMAT.Replace(gs_DateSection, string.Empty);
            gs_DATETIME_TIME_FORMAT_ONLY = gs_DATETIME_TIME_FORMAT.Replace(":", string.Empty);
            gs_DATETIME_TIME_FORMAT_ONLY = gs_DATETIME_TIME_FORMAT_ONLY.Replace(".", string.Empty);

            //----------------------------------

        }

        public void fuGet_WebInternational_Date_Format()
        {
            //---------------------------------------------------------------------
            gs_DateSection = "-";
            // Forces the year-first set with '-' whatever the system settings; gs_DecimalSection
            // and the database patterns keep the values set at construction.
            gs_DATETIME_SHORT_FORMAT = "yy-MM-dd";
            gs_DATETIME_DATE_FORMAT = "yyyy-MM-dd";
            gs_DATETIME_SHORT_TIME_FORMAT = "HH:mm";
            gs_DATETIME_TIME_FORMAT = "HH:mm:ss";
            gs_DATETIME_DATETIME_FORMAT = "yyyy-MM-dd HH:mm:ss"; //초 추가 2012-10-10
            gs_DATETIME_SHORT_DATETIME_FORMAT = "yy-MM-dd HH:mm:ss";//초 추가 2012-10-10
            gs_DATETIME_DATETIME_FORMAT_TEMP = "yyyy-MM-dd HH:mm:";
            gs_DATE_FIRST_YEAR = "1900";
            gs_DATE_FIRST_DATE = "1900-01-01";
            gs_DATE_LAST_DATE = "2999-01-01";
            gs_DATE_MASK_FORMAT = "0000/00/00";



            //---------------------------------------------------------------------
            //구분에 따른 처리.

            gs_DATETIME_SHORT_FORMAT = gs_DATETIME_SHORT_FORMAT.Replace("-", gs_DateSection);
            gs_DATETIME_DATE_FORMAT = gs_DATETIME_DATE_FORMAT.Replace("-", gs_DateSection);
            gs_DATETIME_SHORT_TIME_FORMAT = gs_DATETIME_SHORT_TIME_FORMAT.Replace("-", gs_DateSection);
            gs_DATETIME_TIME_FORMAT = gs_DATETIME_TIME_FORMAT.Replace("-", gs_DateSection);
            gs_DATETIME_DATETIME_FORMAT = gs_DATETIME_DATETIME_FORMAT.Replace("-", gs_DateSection);
            gs_DATETIME_SHORT_DATETIME_FORMAT = gs_DATETIME_SHORT_DATETIME_FORMAT.Replace("-", gs_DateSection);//초 추가 2012-10-10
            gs_DATETIME_DATETIME_FORMAT_TEMP = gs_DATETIME_DATETIME_FORMAT_TEMP.Replace("-", gs_DateSection);
            gs_DATE_FIRST_YEAR = gs_DATE_FIRST_YEAR.Replace("-", gs_DateSection);
            gs_DATE_FIRST_DATE = gs_DATE_FIRST_DATE.Replace("-", gs_DateSection);
            gs_DATE_LAST_DATE = gs_DATE_LAST_DATE.Replace("-", gs_DateSection);


            gs_DATETIME_DATE_FORMAT_ONLY = gs_DATETIME_DATE_FORMAT.Replace("-", string.Empty);
            gs_DATETIME_TIME_FORMAT_ONLY = gs_DATETIME_TIME_FORMAT.Replace(":", string.Empty);
            gs_DATETIME_TIME_FORMAT_ONLY = gs_DATETIME_TIME_FORMAT_ONLY.Replace(".", string.Empty);

            //----------------------------------

        }


        //외부 Process 실행
        public bool fuProcessCommand(string sProcess, string sArgs)
        {
            bool bStatus;
            System.Diagnostics.ProcessStartInfo info;
            System.Diagnostics.Process process = new System.Diagnostics.Process();
            try
            {
                info = new System.Diagnostics.ProcessStartInfo();
                // sProcess is started directly, with UseShellExecute off so its streams can be
                // redirected. sArgs is written as one line to its standard input rather than
                // passed on the command line, and closing stdin afterwards gives the child end of
                // input.
                info.FileName = sProcess;
                info.WindowStyle = System.Diagnostics.ProcessWindowStyle.Hidden;
                info.CreateNoWindow = true;
                info.UseShellExecute = false;
                info.RedirectStandardOutput = true;
                info.RedirectStandardInput = true;
                info.RedirectStandardError = true;
                process.EnableRaisingEvents = false;
                process.StartInfo = info;
                process.Start();
                // Reading stdout and stderr asynchronously keeps both pipes drained, so the child
                // cannot stall on a full buffer while WaitForExit blocks; no handlers are
                // attached, so the output is discarded.
                process.BeginOutputReadLine();
                process.BeginErrorReadLine();
                process.StandardInput.Write(sArgs + Environment.NewLine);
                process.StandardInput.Close();
                // Blocks the calling thread until the child exits; true means the child started
                // and ended, since its exit code is not read.
                process.WaitForExit();
                process.Close();
                bStatus = true;
            }
            catch (Exception Excep)
            {
                fuSaveLog("fuProcessCommand", Excep);
                bStatus = false;
            }
            finally
            {
                process.Close();
            }
            return bStatus;
        }

        //외부 Process 실행
        public bool fuProcessExeCommand(string sProcess, string sArgs)
        {
            bool bStatus;
            try
            {
                // Unlike fuProcessCommand, sArgs goes on the command line and no stream is
                // redirected; the call blocks until the program exits and returns true whatever
                // its exit code.
                System.Diagnostics.ProcessStartInfo psi = new System.Diagnostics.ProcessStartInfo(sProcess, sArgs);
                psi.WindowStyle = ProcessWindowStyle.Hidden;
                psi.CreateNoWindow = true;
                using (System.Diagnostics.Process p = System.Diagnostics.Process.Start(psi))
                {
                    p.WaitForExit();
                }
                bStatus = true;
            }
            catch (Exception Excep)
            {

                fuSaveLog("fuProcessExeCommand", Excep);
                bStatus = false;
            }
            return bStatus;
        }

        public bool fuKillProcess(string sName)
        {
            bool bStatus = false;
            // GetProcessesByName takes the name without extension, e.g. myapp rather than
            // myapp.exe.
            System.Diagnostics.Process[] localByName = System.Diagnostics.Process.GetProcessesByName(sName);

            try
            {
                // True when at least one match was killed; an exception on any match stops the
                // loop and returns false even if earlier ones were killed.
                foreach (System.Diagnostics.Process p in localByName)
                {
                    // Kill does not wait for the process to end, so a check right after may still
                    // find it.
                    p.Kill();
                    bStatus = true;
                }
                return bStatus;
            }
            catch (Exception Excep)
            {
                fuSaveLog("KillProcess", Excep);
                bStatus = false;
            }

            return bStatus;
        }

        public bool fuFindProcess(string sName)
        {
            bool bStatus = false;
            // True when any process of that name runs on this machine, including the current one
            // when its name matches.
            System.Diagnostics.Process[] localByName = System.Diagnostics.Process.GetProcessesByName(sName);

            try
            {
                foreach (System.Diagnostics.Process p in localByName)
                {
                    bStatus = true;
                }
                return bStatus;
            }
            catch (Exception Excep)
            {
                fuSaveLog("FindProcess", Excep);
                bStatus = false;
            }

            return bStatus;
        }

        public int fuFindProcessCount(string sName)
        {
            int nCount = 0;
            // Returns the number of processes with that name, including the current process when
            // its name matches; 0 when none run.
            System.Diagnostics.Process[] localByName = System.Diagnostics.Process.GetProcessesByName(sName);

            try
            {
                foreach (System.Diagnostics.Process p in localByName)
                {
                    nCount++;
                }

            }
            catch (Exception Excep)
            {
                fuSaveLog("fuFindProcessCount", Excep);
                nCount = 0;
            }

            return nCount;
        }



        /// <summary>
        /// Delay 처리 루틴
        /// </summary>
        /// <param name="nMiliSec"></param>
        public void fuDelay(int nMiliSec)
        {
            DateTime StartTime = System.DateTime.Now;
            TimeSpan StartSpan = new TimeSpan(0, 0, 0, 0, nMiliSec);

            DateTime EndTime = StartTime.Add(StartSpan);

            // Spins until the clock passes the start time plus nMiliSec, pumping window messages
            // on each pass so the UI keeps painting; click and timer handlers can therefore run,
            // and even re-enter, during the delay, and the thread stays busy throughout. A
            // negative value returns at once, and 0 still runs one pass.
            while (EndTime >= StartTime)
            {
                Application.DoEvents();

                StartTime = System.DateTime.Now;

            }

        }


        public void fuPlaySound(string sFullFilaName)
        {
            if (File.Exists(sFullFilaName))
            {
                try
                {
                    // SND_SYNC makes PlaySound return only after the sound has finished, so the
                    // calling thread waits for the whole file; a missing file is logged and
                    // nothing is played.
                    PlaySound(sFullFilaName, (IntPtr)0, enm_PlaySoundFlags.SND_SYNC);

                }
                catch (Exception Excep)
                {
                    fuSaveLog("fuPlaySound", Excep);
                }
            }
            else
            {
                fuSaveLog("fuPlaySound", "file not found : " + sFullFilaName);
            }
        }


        /// <summary>
        /// Assembly 파일 버젼을 나타낸다
        /// </summary>
        /// <param name="sFileName"></param>
        /// <returns></returns>
        protected string fuGetFileVersion(string sFileName)
        {
            string tempSize;
            string tempFileName = System.IO.Path.GetFileName(sFileName);

            // Names longer than 16 characters get one tab and shorter ones two, so the version
            // column lines up in a listing of name, tabs, " : " and FileVersion.
            if (tempFileName.Length > 16)
            {
                tempSize = "\t";
            }
            else
            {
                tempSize = "\t\t";
            }


            return tempFileName + tempSize + " : " + System.Diagnostics.FileVersionInfo.GetVersionInfo(sFileName).FileVersion;
        }

        /// <summary>
        /// 단위 변환
        /// </summary>
        /// <param name="guType">프린트 해상도값</param>
        /// <param name="fPos">변환 대상 좌표값</param>
        /// <param name="fDpi">프트린 DPI값</param>
        public float fuPixelToPos(GraphicsUnit guType, float fPos, float fDpi)
        {
            //Millimeter 인치를 밀리미터 단브의 실제값으로 바꿈(연산 무시)

            float returnValue = fPos;
            switch (guType)
            {
                case GraphicsUnit.Millimeter:
                    // Millimeter computes fPos * 64.5 / (fDpi * 2.54): with fPos 10 and fDpi 96
                    // that is 645 / 243.84, about 2.65. Inch leaves out the 2.54, giving 645 / 96,
                    // about 6.72.
                    returnValue = (float)(fPos * 64.5) / (float)(fDpi * 2.54);
                    break;


                case GraphicsUnit.Inch:
                    returnValue = (float)(fPos * 64.5) / (float)(fDpi);
                    break;

                // Pixel and every unit not listed return fPos unchanged. A zero fDpi gives
                // infinity, or NaN when fPos is also 0, rather than throwing.
                case GraphicsUnit.Pixel:
                    returnValue = fPos;
                    break;


            }
            return returnValue;



        }

        /// <summary>
        /// 운영 국제화로 언어 처리(작성된 언어만 표시)
        /// </summary>
        /// <returns></returns>
        public enm_LANGuage fuGet_International_Language()
        {

            enm_LANGuage enLang = enm_LANGuage.ENG;
            string sTempLang;
            // Only the first two letters of the thread culture's name are compared, so ko-KR gives
            // KOR and both zh-CN and zh-TW give CHN; unlisted languages give ENG. A name shorter
            // than two characters, such as the invariant culture's empty name, makes Substring
            // throw.
            CultureInfo ci = Thread.CurrentThread.CurrentCulture;

            //2글자 표현으로만 비교
            sTempLang = ci.Name.Substring(0, 2);

            if (sTempLang.Equals("ko"))
            {
                enLang = enm_LANGuage.KOR;
            }
            else if (sTempLang.Equals("zh"))
            {
                enLang = enm_LANGuage.CHN;
            }
            else if (sTempLang.Equals("ja"))
            {
                enLang = enm_LANGuage.JPN;
            }
            else if (sTempLang.Equals("de"))
            {
                enLang = enm_LANGuage.GER;
            }
            else if (sTempLang.Equals("pl"))
            {
                enLang = enm_LANGuage.POL;
            }
            else if (sTempLang.Equals("no") || sTempLang.Equals("nb") || sTempLang.Equals("nn"))
            {
                // Norwegian appears under three culture codes: no, nb and nn.
                enLang = enm_LANGuage.NOR;
            }
            else if (sTempLang.Equals("it"))
            {
                enLang = enm_LANGuage.ITA;
            }
            else if (sTempLang.Equals("ar"))
            {
                enLang = enm_LANGuage.ARE;
                //ar-SA의 경우 ar-AE로 처리 함
                if (ci.Name.Equals("ar-SA"))
                {
                    // Side effect: for ar-SA the calling thread's culture becomes ar-AE, which
                    // changes every later parse and format on that thread, including those in the
                    // conversion methods above.
                    CultureInfo myculture = new CultureInfo("ar-AE");
                    Thread.CurrentThread.CurrentCulture = myculture;
                }



            }

            else
            {
                enLang = enm_LANGuage.ENG;
            }

            return enLang;
        }

        /// <summary>
        /// 윈도우 오에스 종류 체크(Vista는 운영체제에 따라 다름(Vista32/Vista64)
        /// </summary>
        /// <returns></returns>
        public enm_WindowsType fuGetVersionAndVistaSkinType()
        {
            // Windows 버젼정보
            // 
            // Windows 7	6.1
            // Windows Server 2008 R2	 6.1
            // Windows Server 2008	 6.0
            // Windows Vista	 6.0
            // Windows Server 2003	 5.2
            // Windows XP 64-Bit Edition	 5.2
            // Windows XP	 5.1
            // Windows 2000	 5.0

            System.Version Version = System.Environment.OSVersion.Version;

            // Maps major.minor from Environment.OSVersion: 5.1 and 5.2 give WIN_XP, 6.0 to 6.3
            // give Vista, 7, 8 and 8.1, and anything else, including 5.0 and 10.0, gives
            // WIN_OTHER.
            if (5 == Version.Major && Version.Minor > 0)
            {
                return enm_WindowsType.WIN_XP;
            }
            else if (6 == Version.Major && Version.Minor == 0)
            {
                return enm_WindowsType.WIN_VISTA;
            }
            else if (6 == Version.Major && Version.Minor == 1)
            {
                return enm_WindowsType.WIN_7;
            }
            else if (6 == Version.Major && Version.Minor == 2)
            {
                return enm_WindowsType.WIN_8;
            }
            else if (6 == Version.Major && Version.Minor == 3)
            {
                return enm_WindowsType.WIN_81;
            }
            else
            {
                return enm_WindowsType.WIN_OTHER;
            }

        }


        /// <summary>
        /// 로그 공통함수
        /// </summary>
        /// <param name="sErrFunction"></param>
        /// <param name="sExcep"></param>
        public void fuSaveLog(string sErrFunction, object sExcep)
        {
            // Writes every message; fuSaveLogFile picks the file and the wording.
            fuSaveLogFile(sErrFunction, sExcep);
        }
        /// <summary>
        /// 로그 공통함수
        /// </summary>
        /// <param name="sErrFunction"></param>
        /// <param name="sExcep"></param>
        /// <param name="sDebug"></param>
        public void fuSaveLog(string sErrFunction, object sExcep, string sDebug)
        {
            // Writes only when sDebug equals CS_PERMISSION_PWD decrypted with the fixed key; any
            // other value drops the message without notice. The decryption runs on every call.
            if (sDebug.Equals(DESDecrypt(uCOM.CS_PERMISSION_PWD, "#$&*#$&*")))
            {
                fuSaveLogFile(sErrFunction, sExcep);
            }
        }

        /// <summary>
        /// 로그 파일 저장
        /// </summary>
        /// <param name="sErrFunction"></param>
        /// <param name="sExcep"></param>
        private void fuSaveLogFile(string sErrFunction, object sExcep)
        {
            string sLogFullFilename = gs_LogFullFileName;
            // The {(date)} placeholder becomes today's date in the short pattern, e.g. yy-MM-dd,
            // so C:\Log\app_{(date)}.txt names one file per day.
            string sNewLogFullFilename = sLogFullFilename.Replace("{(date)}", string.Format("{0:" + gs_DATETIME_SHORT_FORMAT + "}", DateTime.Now).Replace('/', '-'));

            string sLogDateTime = string.Format("{0:" + gs_DATETIME_DATETIME_FORMAT + "}", DateTime.Now);

            // '/' is a path separator, and in a .NET date format "/" prints the culture's date
            // separator, which may itself be '/'. Both dates turn it into '-' so a date never
            // splits the path.
            sLogDateTime = sLogDateTime.Replace('/', '-');

            string sText = string.Empty;

            // An Exception gets the detailed or message-only form depending on
            // gs_SYS_DebugLog_General; anything else is written with its ToString, so a plain
            // string goes in as it is.
            if (sExcep is Exception)
            {
                if (gs_SYS_DebugLog_General.Equals(DESDecrypt(uCOM.CS_PERMISSION_PWD, "#$&*#$&*")))
                {
                    sText = (sLogDateTime + " " + sErrFunction + " : " + ((Exception)sExcep).ToString());
                }
                else
                {
                    sText = (sLogDateTime + " " + sErrFunction + " : " + ((Exception)sExcep).Message.ToString());
                }
            }
            else
            {
                sText = (sLogDateTime + " " + sErrFunction + " : " + sExcep.ToString());
            }

            // The folder comes from the template path, before the date is substituted, and is
            // created when missing.
            fuCheckDirectory(Path.GetDirectoryName(sLogFullFilename));

            // Each message becomes one line; failures while creating or appending are swallowed,
            // so a message lost to a locked file is not retried.
            if (!File.Exists(sNewLogFullFilename))
            {
                try
                {
                    using (StreamWriter sw = File.CreateText(sNewLogFullFilename))
                    {
                        sw.WriteLine(sText);
                    }
                }
                catch
                {
                }
            }
            else
            {
                try
                {
                    using (StreamWriter sw = File.AppendText(sNewLogFullFilename))
                    {
                        sw.WriteLine(sText);
                    }
                }
                catch
                {
                }
            }

        }

        /// <summary>
        /// 데이터 파일 저장
        /// </summary>
        /// <param name="sFileName"></param>
        /// <param name="sText"></param>
        /// <param name="bIsNew"></param>
        public void fuDataFileSave(string sFileName, string sText, bool bIsNew)
        {
            //신규 구분은 기존 파일을 삭제함
            if (bIsNew)
                File.Delete(sFileName);


            // With bIsNew the file is deleted first, so the text becomes its only line; otherwise
            // the text is added as a new last line. File.Delete does nothing for a missing file in
            // an existing folder, but a failed delete throws to the caller, while write failures
            // are swallowed.
            if (!File.Exists(sFileName))
            {
                try
                {
                    using (StreamWriter sw = File.CreateText((sFileName)))
                    {
                        sw.WriteLine(sText);
                    }
                }
                catch
                {
                }
            }
            else
            {
                try
                {
                    using (StreamWriter sw = File.AppendText((sFileName)))
                    {
                        sw.WriteLine(sText);
                    }
                }
                catch
                {
                }
            }

        }

        /// <summary>
        /// 테스트 파일 나열
        /// </summary> 
        /// <param name="sFileName"></param>
        public string[] fuGetUserFile(string sFileName)
        {
            string[] sTemp = new string[0];

            // A missing file gives an empty array without logging.
            if (File.Exists(sFileName))
            {
                try
                {
                    // Lines are decoded with the system's default encoding; a read failure is
                    // logged and gives an empty array.
                    sTemp = File.ReadAllLines(sFileName, Encoding.Default);
                }
                catch (Exception Excep)
                {
                    sTemp = new string[0];
                    fuSaveLog("fuGetUserFile", Excep);
                }

            }

            return sTemp;
        }

        //INI 관련
        /// <summary>
        /// INI 파일에서 원하는 값 가져오기
        /// </summary>
        /// <param name="Section"></param>
        /// <param name="Key"></param>
        /// <returns></returns>
        public string fuGetIniValue(string Section, string Key)
        {
            string ini_path = gs_INIFullFileName;
            StringBuilder temp = new StringBuilder(255);
            // Values longer than 254 characters are cut, since the 255-character buffer includes
            // the terminator; a missing file, section or key gives the empty string. Without a
            // full path in gs_INIFullFileName, Windows looks for the file in the Windows
            // directory.
            GetPrivateProfileString(Section, Key, "", temp, 255, ini_path);

            return temp.ToString();
        }

        /// <summary>
        /// INI파일에 값 입력
        /// </summary>
        /// <param name="Section"></param>
        /// <param name="Key"></param>
        /// <param name="Value"></param>
        public void fuSetIniValue(string Section, string Key, string Value)
        {
            string ini_path = gs_INIFullFileName;
            // Creates the file, section or key as needed; a null Value removes the key.
            WritePrivateProfileString(Section, Key, Value, ini_path);
        }
        //REG 관련
        public string fuReadRegistry(RegistryKey reg, string sRegPath, string sRegKey)
        {
            string sTemp = string.Empty;

            try
            {
                // The reg parameter is reused for the opened subkey, so Close releases only that
                // subkey and the caller's key stays open. A missing subkey or value gives the
                // empty string, and a value of another type goes through Convert.ToString, so a
                // DWORD 1 gives "1".
                reg = reg.OpenSubKey(sRegPath, false);

                if (reg == null)
                {
                    sTemp = string.Empty;
                }
                else
                {
                    sTemp = Convert.ToString(reg.GetValue(sRegKey));
                }

                reg.Close();
            }
            catch (Exception Excep)
            {
                fuSaveLog("fuReadRegistry", Excep);
                sTemp = string.Empty;
            }

            return sTemp;
        }

        public void fuWriteRegistry(RegistryKey reg, string sRegPath, string sRegKey, string sRegValue)
        {
            try
            {
                // CreateSubKey opens the path or creates every missing level, and the value is
                // stored as a string. There is no catch, so access errors reach the caller after
                // the finally block closes the key.
                reg = reg.CreateSubKey(sRegPath, RegistryKeyPermissionCheck.ReadWriteSubTree);
                reg.SetValue(sRegKey, sRegValue);
            }
            finally
            {
                reg.Close();
            }
        }

        public void fuDeleteRegistry(RegistryKey reg, string sRegPath, string sRegKey)
        {
            try
            {
                // Opens the subkey for writing; false in DeleteValue makes a missing value a
                // no-op, and a missing subkey leaves reg null so nothing is deleted or closed.
                reg = reg.OpenSubKey(sRegPath, true);
                if (reg != null)
                    reg.DeleteValue(sRegKey, false);
            }
            finally
            {
                if (reg != null)
                    reg.Close();
            }
        }




        /// <summary>
        /// 메시지박스 출력
        /// </summary>
        /// <param name="sMsgCommand"></param>
        /// <param name="sMsgDefValue"></param>
        /// <param name="sProgramName"></param>
        /// <returns></returns>
        public string fuInputMessageBox(string sMsgCommand, string sMsgDefValue, string sProgramName)
        {
            string result = string.Empty;
            // The position is half the screen width less 550 and half the screen height less 180,
            // measured on the primary screen.
            int nWidth = (Screen.PrimaryScreen.Bounds.Width - 550) / 2;
            int nHeight = (Screen.PrimaryScreen.Bounds.Height - 180) / 2;
            try
            {
                // InputBox returns the empty string when the user cancels, so cancel and an empty
                // answer look the same; the answer is trimmed.
                result = Interaction.InputBox(sMsgCommand, (sProgramName), sMsgDefValue, nWidth, nHeight);
                result = result.Trim();
            }
            catch (Exception Excep)
            {
                fuSaveLog("InputMessageBox", Excep);
            }
            return result;
        }



        /// <summary>
        /// Company 체크
        /// </summary>
        /// <param name="sMsg"></param>
        /// <param name="bCheckNull"></param>
        /// <param name="sProgramName"></param>
        /// <returns></returns>
        public bool fuCompanyMessage(string sMsg, bool bCheckNull, string sProgramName)
        {
            string sTemp;
            bool bResult = true;


            //고객명
            sTemp = fuGetIniValue("COMPANY", "COMPANY_NAME");

            //널값 체크여부와 저장 INI의 값이 널값인 경우 입력 처리
            if ((bCheckNull == true && sTemp.Trim().Equals(string.Empty)) || bCheckNull == false)
            {
                // With bCheckNull true the prompt appears only while the stored company name is
                // blank; with false it always appears, prefilled with the stored value. Each '|'
                // in sMsg becomes a line break.
                sTemp = fuInputMessageBox(sMsg.Replace("|", CS_CRLF), sTemp, sProgramName); 

                // An empty or cancelled answer leaves the INI unchanged; the method returns true
                // in every case.
                if (!(sTemp.Trim().Equals(string.Empty)))
                {
                    fuSetIniValue("COMPANY", "COMPANY_NAME", sTemp.Trim());
                }
                bResult = true;
            }

            return bResult;
        }

        /// <summary>
        /// DB 연결 IP
        /// </summary>
        /// <param name="sMsg"></param>
        /// <param name="bCheckNull"></param>
        /// <param name="sDBIp"></param>
        /// <param name="sDBInstance"></param>
        /// <param name="sProgramName"></param>
        /// <returns></returns>
        public bool fuDBConnMessage(string sMsg, bool bCheckNull, string sDBIp, string sDBInstance, string sProgramName)
        {
            string[] sSection;
            string sTemp;
            bool bResult = true;

            sTemp = fuGetIniValue("MS_EXPRESS", "DB_COM_NAME");

            // The stored value has the form host\instance, and only the part before the first
            // backslash is offered for editing: HOST1\INST prefills HOST1.
            sSection = sTemp.Trim().Split('\\');
            try
            {
                sDBIp = sSection[0].Trim();
            }
            catch
            {
                sDBIp = string.Empty;
            }

            //널값 체크여부와 저장 INI의 값이 널값인 경우 입력 처리
            if ((bCheckNull == true && sTemp.Trim().Equals(string.Empty)) || bCheckNull == false)
            {
                sTemp = fuInputMessageBox(sMsg.Replace("|", CS_CRLF), sDBIp, sProgramName);   

                if (!(sTemp.Trim().Equals(string.Empty)))
                {
                    sDBIp = sTemp;
                    // The answer is joined with sDBInstance, not with the instance read from the
                    // INI, so answering HOST2 with sDBInstance INST stores HOST2\INST. The method
                    // returns false only when the prompt was shown and left empty.
                    sTemp = sTemp + '\\' + sDBInstance;
                    fuSetIniValue("MS_EXPRESS", "DB_COM_NAME", sTemp.Trim());
                    bResult = true;
                }
                else
                {
                    bResult = false;
                }
            }

            return bResult;
        }

        /// <summary>
        /// 인쇄용지 디자인
        /// </summary>
        /// <param name="sPrintColorPage"></param>
        /// <param name="nWidth"></param>
        /// <param name="nHeight"></param>
        /// <param name="flagGraph"></param>
        /// <param name="imgMain"></param>
        /// <returns></returns>
        public bool fuGetSectionBackground(string sPrintColorPage, int nWidth, int nHeight, ref Graphics flagGraph, ref Image imgMain)
        {
            bool bRet = false;
            string sMainFileName = string.Empty;
            try
            {
                sMainFileName = sPrintColorPage;

                // A missing file yields a 1x1 32-bit bitmap instead of an error; a loaded file
                // stays locked by Image.FromFile until imgMain is disposed.
                if (File.Exists(sMainFileName))
                {
                    imgMain = Image.FromFile(sMainFileName);
                }
                else
                {

                    //Pixel사용(Millimeter || Inch)
                    imgMain = new Bitmap(1, 1, PixelFormat.Format32bppPArgb);
                }

                //버튼의 해상도(96/96)적용
                ((Bitmap)imgMain).SetResolution(gn_BitXResol, gn_BitYResol);

                // flagGraph and imgMain are handed back through ref and belong to the caller, who
                // must dispose both; drawing coordinates are in gn_PrintUnit, millimeters by
                // default, at the resolution just set.
                flagGraph = Graphics.FromImage(imgMain);
                flagGraph.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                flagGraph.PageUnit = gn_PrintUnit;
                flagGraph.ScaleTransform(1, 1);

                bRet = true;
            }
            catch (Exception Excep)
            {
                bRet = false;
                fuSaveLog("GetSectionBackground", Excep);
            }

            return bRet;

        }


        /// <summary>
        /// 이미지 형식 변환 1 비트로 변환
        /// </summary>
        /// <param name="img"></param>
        /// <returns></returns>
        public Bitmap fuBitmapTo1Bmp(Bitmap img)
        {
            int ibmW = img.Width;
            int ibmH = img.Height;

            Bitmap tBitmap = new Bitmap(ibmW, ibmH, PixelFormat.Format1bppIndexed);
            BitmapData bmpData = tBitmap.LockBits(new Rectangle(0, 0, ibmW, ibmH), ImageLockMode.ReadWrite, PixelFormat.Format1bppIndexed);
            // Each row is packed into (width + 7) / 8 bytes, eight pixels per byte with the
            // leftmost pixel in the high bit: a 224-pixel row needs 28 bytes, and a bright pixel
            // at x = 10 sets 128 >> 2, 0x20, in byte 1.
            byte[] line = new byte[(ibmW + 7) / 8];

            for (int y = 0; y < ibmH; y++)
            {
                for (int x = 0; x < ibmW; x++)
                {
                    // A byte is cleared when its first pixel is reached, so no bits from the
                    // previous row remain.
                    if (x % 8 == 0)
                        line[x / 8] = 0;

                    // A pixel with HSL brightness of 0.5 or more sets its bit, and darker pixels
                    // leave it 0; white gives 1.0 and black 0.0.
                    if (img.GetPixel(x, y).GetBrightness() >= 0.50) line[x / 8] |= (byte)(128 >> (x % 8));
                }

                // Rows are copied one at a time to Scan0 plus Stride times y, because Stride is
                // padded to a multiple of four bytes and can exceed the packed row length.
                Marshal.Copy(line, 0, (IntPtr)((long)bmpData.Scan0 + (bmpData.Stride * y)), line.Length);
            }

            // The written rows are committed to tBitmap when the bits are unlocked.
            tBitmap.UnlockBits(bmpData);

            return tBitmap;
        }



        public byte[] Make_Name_Image_For_Send_Member(string sImageBmpFullName, string sImageHexFullName, string strTempMemberNameForImage)
        {
            int nResizeWidth = 224;
            int nResizeHeight = 24;
            float fFontSize = 16;
            string strTempMemberName = string.Empty;

            byte[] bTemp = new byte[0];

            // 화면 전송 데이터에 맞춤

            try
            {
                //데이터에 맞춤---------------------------------------------
                if (strTempMemberNameForImage.Length > 15)
                {
                    // Names longer than 15 characters are drawn at 9.2 points instead of 16 so
                    // more of them fit the fixed 224 by 24 image; text past the right edge is
                    // clipped.
                    fFontSize = 9.2f;
                }
                else
                {
                    fFontSize = 16.0f;
                }

                //이름그림 폰트로 왼쪽 여백추가-------------------
                strTempMemberName = " " + strTempMemberNameForImage;





                //이름 비트맵을 생성할 bitmap 높이 32 줄 사이의 간격을 생각해서 크게 잡음.
                Bitmap bmp = new Bitmap(nResizeWidth, nResizeHeight);
                Graphics g = Graphics.FromImage(bmp);

                //컬러 지정
                g.Clear(Color.White);

                // Black bold text on white at (1, 1) in the font named by gs_FontName; the leading
                // space added above moves it further right.
                g.DrawString(strTempMemberName, new Font(gs_FontName, fFontSize, FontStyle.Bold), new SolidBrush(Color.Black), new PointF(1, 1));

                //Image 1비트로 변환
                bmp = fuBitmapTo1Bmp(bmp);
                // The 1-bit image becomes a 672-byte payload: 24 rows of 28 bytes.
                bTemp = fuMakeNewFile(sImageHexFullName, bmp);

            }
            catch (Exception Excep)
            {
                fuSaveLog("Make_Name_Image_For_Send_Member", Excep);
                bTemp = new byte[0];
            }

            return bTemp;

        }

        private byte[] fuMakeNewFile(string sImageHexFullName, Bitmap img)
        {
            int nOrgWidth = img.Width;
            int nOrgHeight = img.Height;

            byte[] NewText;
            byte[] orgText;
            byte[] SaveText;
            int nRowEndPoint = 0;

            // Reads the saved bitmap from index 62 (position 63 minus one) up to index 733: 672
            // bytes, 28 per row over 24 rows, which matches the 224 by 24 image built by
            // Make_Name_Image_For_Send_Member. Images of other sizes do not match these fixed
            // counts.
            int nOrgPosition = 63;
            int nCount = 672;
            int nbreakpoint = 734;
            int nRowBytes = 28;
            int nRowGapBytes = 0;

            NewText = new byte[nCount];
            SaveText = new byte[nRowBytes];
            MemoryStream ms = new MemoryStream();

            // Saving as BMP into memory gives a byte array from which the packed rows are taken.
            img.Save(ms, ImageFormat.Bmp);
            orgText = ms.ToArray();

            while (nOrgPosition < nbreakpoint)
            {
                int i = 0;
                // With nRowGapBytes 0, each row reads exactly 28 bytes and every byte goes through
                // the else branch below.
                nRowEndPoint = nRowBytes + nRowGapBytes;

                while (i < nRowEndPoint)
                {
                    SaveText[i] = orgText[nOrgPosition - 1];

                    if (nRowGapBytes != 0)
                    {
                        if (i < nRowBytes)
                        {
                            SaveText[i] = (byte)(SaveText[i] ^ 0xff);
                            i++;
                        }
                        else
                        {
                            i++; //폰트줄간 16에 대한 공백 그림.
                        }
                    }
                    else
                    {
                        // XOR with 0xff inverts all eight bits, swapping set and clear pixels:
                        // 0x0F becomes 0xF0.
                        SaveText[i] = (byte)(SaveText[i] ^ 0xff);
                        i++;
                    }

                    nOrgPosition += 1;
                }

                // i now points at the row's last byte. The row is written backwards from the
                // current end of NewText, so bytes keep their order within a row, but the first
                // row read lands at the end of the output and the last row read at the start.
                i--;

                while (i > -1)
                {
                    try
                    {
                        // After inversion, a byte equal to 2 is stored as 1 and a byte equal to 43
                        // as 44; all other bytes are copied as they are.
                        if (SaveText[i] == 2)
                        {
                            NewText[nCount - 1] = 1;
                        }
                        else if (SaveText[i] == 43)
                        {
                            NewText[nCount - 1] = 44;
                        }
                        else
                        {
                            NewText[nCount - 1] = SaveText[i];
                        }

                        nCount -= 1;
                        --i;
                    }
                    catch (Exception Excep)
                    {
                        // An exception is logged and an empty array is returned instead of partial
                        // data.
                        fuSaveLog("MakeNewFile", Excep);
                        return new byte[0];
                    }
                }
            }
            return NewText;
        }

        public byte[] Get_HEX_LogoBMP_File_Send_To_Machine(string sImageLogo24FullName, int nLogoFileSize, int nLogoFileWidth, int nLogoFileHeight, byte byteOnePixel)
        {
            // Same conversion with bRevers false.
            return Get_HEX_LogoBMP_File_Send_To_Machine(sImageLogo24FullName, nLogoFileSize, nLogoFileWidth, nLogoFileHeight, byteOnePixel, false);
        }

        /// <summary>
        /// 로고 이미지 파일을 Byte Array로 변환한다 (단일색 로고 전용)
        /// </summary>
        /// <param name="sImageLogo24FullName"></param>
        /// <returns></returns>
        public byte[] Get_HEX_LogoBMP_File_Send_To_Machine(string sImageLogo24FullName, int nLogoFileSize, int nLogoFileWidth, int nLogoFileHeight, byte byteOnePixel, bool bRevers)
        {
            Bitmap bmp;

            int nRHangla = 0;

            Color color;

            int nRed;


            string strTemp1 = string.Empty;
            string strTemp2;

            int int1;
            int valnum;

            int nIndex = 0;

            // The output always has nLogoFileSize bytes when the file exists; bytes never reached
            // stay 0.
            byte[] tTemp5 = new byte[nLogoFileSize];
            strTemp1 = string.Empty;

            //로고파일이 존재하는 경우
            if (File.Exists(sImageLogo24FullName))
            {
                bmp = new Bitmap(sImageLogo24FullName);
            }
            else
            {
                // A missing file returns an empty array instead of the sized buffer.
                return new byte[0];
            }


            //---------------------------------------------------------

            nRHangla = nLogoFileWidth;

            //---------------------------------------------------------

            int i = 0;
            int j = 0;
            // Walks left to right and top to bottom: j runs from 0 to nLogoFileWidth inclusive and
            // i from 0 to nLogoFileHeight inclusive, so each row reads width + 1 positions and
            // height + 1 rows are read. A GetPixel outside the bitmap throws, and the catch logs
            // it and adds no bit for that position.
            while (true)
            {
                try
                {
                    //로고 이미지을 읽을때 사용(픽셀의 Red 값으로 판단)
                    color = bmp.GetPixel(j, i);
                    nRed = color.R;

                    // Only the red channel is tested. Without bRevers a red of 0 adds byteOnePixel
                    // ^ 1 and anything else adds byteOnePixel, so with byteOnePixel 1 black adds
                    // '0' and other colors '1'. byteOnePixel is appended as decimal text, so it is
                    // expected to be 0 or 1 to add one character per pixel. With bRevers, black
                    // adds '1' and other colors '0'.
                    if (!bRevers)
                    {
                        if ((nRed == 0))
                        {
                            strTemp2 = (byteOnePixel ^ 1).ToString();
                        }
                        else
                        {
                            strTemp2 = (byteOnePixel).ToString();
                        }
                    }
                    else
                    {
                        if ((nRed == 0))
                        {
                            strTemp2 = ((int)1).ToString();
                        }
                        else
                        {
                            strTemp2 = ((int)0).ToString();
                        }
                    }


                    strTemp1 = strTemp1 + strTemp2;

                    // Every eight bit characters become one byte with the first character in the
                    // high bit: "10000001" gives 128 + 1 = 129. Fewer than eight bits left at the
                    // end are not written.
                    if (strTemp1.Length == 8)
                    {
                        int1 = 1;
                        valnum = 0;

                        do
                        {
                            if (strTemp1.Substring(int1 - 1, 1) == "1")
                            {
                                valnum = valnum + (int)(Math.Pow(2, (7 - (int1 - 1))));
                            }

                            int1 = int1 + 1;
                        }
                        while (strTemp1.Length >= int1);


                        tTemp5[nIndex] = (byte)valnum;

                        nIndex = nIndex + 1;
                        strTemp1 = string.Empty;
                    }
                }
                catch (Exception Excep)
                {
                    fuSaveLog("Get_HEX_LogoBMP_File_Send_To_Machine", Excep);
                }

                nRHangla = nRHangla - 1;
                j = j + 1;

                // After the last column the counter resets and the scan moves to the next row,
                // stopping once i passes nLogoFileHeight.
                if (nRHangla < 0)
                {
                    nRHangla = nLogoFileWidth;
                    j = 0;
                    i = i + 1;

                    if (nLogoFileHeight < i)
                    {
                        break;
                    }
                }
            }

            return tTemp5;

        }

        /// <summary>
        /// 로고 이미지 파일을 Byte Array로 변환한다(모노톤 이미지 파일)
        /// </summary>
        /// <param name="sImageLogo1FullName"></param>
        /// <returns></returns>
        public byte[] Get_HEX_LogoBMP_File_Send_To_Machine(string sImageLogo1FullName)
        {
            byte[] tTemp5 = new byte[0];
            // Returns the file's raw bytes, header included, with no conversion; a missing file
            // throws FileNotFoundException to the caller.
            using (FileStream fs = new FileStream(sImageLogo1FullName, FileMode.Open))
            {
                tTemp5 = new byte[fs.Length];
                //--------------------------------------------
                int fResult;
                int i = 0;

                //--------------------------------------------

                while ((fResult = fs.ReadByte()) != -1)
                {
                    tTemp5[i] = (byte)fResult;
                    i++;
                }
            }

            return tTemp5;
        }

        public byte[] fuCharArrToByteArr(char[] charTemp)
        {
            byte[] byteTemp;

            // Keeps the low eight bits of each char: 'A' gives 65 and U+AC00 gives 0x00, so only
            // characters up to U+00FF come through intact.
            byteTemp = new byte[charTemp.Length];

            for (int i = 0; i < charTemp.Length; i++)
            {
                byteTemp[i] = (byte)(charTemp[i]);
            }

            return byteTemp;
        }



        public byte[] fuByteArrAddByteArr(byte[] byteTemp1, byte[] byteTemp2)
        {
            int nByte1Length = byteTemp1.Length;
            int nByte2Length = byteTemp2.Length;
            // The result is the first array followed by the second; two empty arrays give an empty
            // array, and a null argument throws.
            byte[] byteAll = new byte[nByte1Length + nByte2Length];


            for (int i = 0; i < nByte1Length; i++)
            {
                byteAll[i] = byteTemp1[i];
            }

            for (int i = 0; i < nByte2Length; i++)
            {
                byteAll[nByte1Length + i] = byteTemp2[i];
            }


            return byteAll;
        }

        public byte[] fuByteArrAddByteArr(byte[] byteTemp1, byte[] byteTemp2, byte[] byteTemp3)
        {
            // fuByte1+fuByte2 하고 fuByte3 로 합치면 결과값이 같음

            byte[] byteTemp12 = fuByteArrAddByteArr(byteTemp1, byteTemp2);

            return fuByteArrAddByteArr(byteTemp12, byteTemp3);

        }

        public byte[] fuByteArrAddByteArr(byte[] byteTemp1, byte[] byteTemp2, byte[] byteTemp3, byte[] byteTemp4)
        {
            // fuByte1+fuByte2+fuByte3 하고 fuByte4 로 합치면 결과값이 같음

            byte[] byteTemp12 = fuByteArrAddByteArr(byteTemp1, byteTemp2, byteTemp3);

            return fuByteArrAddByteArr(byteTemp12, byteTemp4);

        }



        /// <summary>
        /// 소켓 통신시 사용(Check SUM을 byte 타입으로 전달)
        /// </summary>
        /// <param name="byteTemp"></param>
        /// <param name="bSetStxEtx"></param>
        /// <returns></returns>
        public byte[] fuGetCheckSendData(byte[] byteTemp, bool bSetStxEtx)
        {
            byte bCheckSum;
            byte[] bTemp;

            if (bSetStxEtx)
            {

                // Framed layout is STX, the data, ETX and one checksum byte: {0x41} becomes 02 41
                // 03 followed by the checksum.
                bTemp = new byte[byteTemp.Length + 3];
                bTemp[0] = 0x02;// -- STX
                //----------------------------------------------------------------------
                for (int i = 0; i < byteTemp.Length; i++)
                {
                    bTemp[i + 1] = byteTemp[i];
                }


                //----------------------------------------------------------------------
                bTemp[bTemp.Length - 2] = 0x03;  // -- ETX
                // The checksum slot holds 0 while summing, so it adds nothing and the checksum
                // covers STX, data and ETX: 0x02 + 0x41 + 0x03 = 0x46.
                bTemp[bTemp.Length - 1] = 0;    // -- CheckSum
            }
            else
            {
                // Unframed layout: the data plus one checksum byte computed over the data alone.
                bTemp = new byte[byteTemp.Length + 1];

                for (int i = 0; i < byteTemp.Length; i++)
                {
                    bTemp[i] = byteTemp[i];
                }

                bTemp[bTemp.Length - 1] = 0;    // -- CheckSum
            }

            //----------------------------------------------------------------------
            bCheckSum = fuGetCheckSum(bTemp);
            bTemp[bTemp.Length - 1] = bCheckSum;


            return bTemp;
        }

        /// <summary>
        /// 소켓 통신시 사용(SUM byte값 출력)
        /// </summary>
        /// <param name="byteTemp"></param>
        /// <returns></returns>
        public byte fuGetCheckSum(byte[] byteTemp)
        {
            long nSum = 0;

            for (int i = 0; i < byteTemp.Length; i++)
            {
                nSum = nSum + (int)byteTemp[i];
            }

            // Sum of all bytes, keeping the low eight bits: 0xFF + 0x02 = 0x101 gives 0x01. The
            // long accumulator cannot overflow for any array length an int index can reach.
            return (byte)(nSum & 0xFF);
        }


        private string MD5HashCrypt(string val)
        {
            // Input must be Base64; the decoded bytes are hashed with MD5, and the 16-byte digest
            // comes back as 24 Base64 characters. Invalid Base64 throws FormatException.
            byte[] originalArray = System.Convert.FromBase64String(val);
 
            MD5CryptoServiceProvider serviceProvider = new MD5CryptoServiceProvider();
            return System.Convert.ToBase64String(serviceProvider.ComputeHash(originalArray));
        }

        /// <summary>
        /// DES 암/복호화 처리
        /// </summary>
        /// <param name="inStr"></param>
        /// <param name="desKey"></param>
        /// <returns></returns>
        public string DESEncrypt(string inStr, string desKey)
        {
            return DesEncrypt(inStr, desKey);
        }
        public string DESDecrypt(string inStr, string desKey)
        {
            return DesDecrypt(inStr, desKey);
        }

        private String DesEncrypt(String str, String key)
        {
            byte[] bKey = ConvertStringToByteArrayA(key);

            // The key is taken as ASCII bytes and must be exactly 8 long, or an Exception is
            // thrown. The same 8 bytes serve as key and IV, so equal input with an equal key gives
            // equal output.
            if (bKey.Length != 8)
            {
                throw new Exception("Invalid key. Key length must be 8 byte.");
            }

            // The text is encoded as UTF-16, two bytes per character, then padded to 8-byte
            // blocks: a 4-character string is 8 bytes, which padding grows to 16 bytes of
            // ciphertext and 24 Base64 characters.
            byte[] bStr = ConvertStringToByteArray(str);

            //DES 대칭키를 생성한다.
            DESCryptoServiceProvider des = new DESCryptoServiceProvider();

            des.Key = bKey;
            des.IV = bKey;

            ICryptoTransform desEncrypt = des.CreateEncryptor();

            MemoryStream ms = new MemoryStream();

            CryptoStream cs = new CryptoStream(ms, desEncrypt, CryptoStreamMode.Write);

            cs.Write(bStr, 0, bStr.Length);
            // FlushFinalBlock writes the padded last block into ms; reading ms before it would
            // miss that block.
            cs.FlushFinalBlock();

            byte[] bTemp = ms.ToArray();


            return ConvertByteArrayToStringB(bTemp);
        }

        private String DesDecrypt(String str, String key)
        {
            byte[] bKey = ConvertStringToByteArrayA(key);

            if (bKey.Length != 8)
            {
                throw new Exception("Invalid key. Key length must be 8 byte.");
            }

            // Reverses DesEncrypt: Base64 text to ciphertext, then decrypted UTF-16 bytes back to
            // text, so the key and both encodings must match those used to encrypt.
            byte[] bStr = ConvertStringToByteArrayB(str);

            //DES 대칭키를 생성한다.
            DESCryptoServiceProvider des = new DESCryptoServiceProvider();

            des.Key = bKey;
            des.IV = bKey;

            ICryptoTransform desDecrypt = des.CreateDecryptor();

            MemoryStream ms = new MemoryStream();

            CryptoStream cs = new CryptoStream(ms, desDecrypt, CryptoStreamMode.Write);

            cs.Write(bStr, 0, bStr.Length);
            cs.FlushFinalBlock();

            byte[] bTemp = ms.ToArray();

            return ConvertByteArrayToString(bTemp);
        }

        private byte[] ConvertStringToByteArray(string s)
        {
            return new UnicodeEncoding().GetBytes(s);
        }

        private string ConvertByteArrayToString(byte[] b)
        {
            return new UnicodeEncoding().GetString(b, 0, b.Length);
        }

        //-- A : 바이트 배열
        private byte[] ConvertStringToByteArrayA(string s)
        {
            // Characters outside ASCII are replaced by '?', so the key length check counts
            // characters of a plain ASCII key.
            return new ASCIIEncoding().GetBytes(s);
        }

        private string ConvertByteArrayToStringA(byte[] b)
        {
            return new System.Text.ASCIIEncoding().GetString(b, 0, b.Length);
        }

        //-- B : Base64 배열 (최종 스트링형태) -- 
        private byte[] ConvertStringToByteArrayB(string s)
        {
            return System.Convert.FromBase64String(s);
        }

        private string ConvertByteArrayToStringB(byte[] b)
        {
            return System.Convert.ToBase64String(b);
        }



        /// <summary>
        /// RSA 암/복호화 처리
        /// </summary>
        /// <param name="sValue"></param>
        /// <param name="sPubKey"></param>
        /// <returns></returns>
        private string RSAEncrypt(string sValue, string sPubKey)
        {
            // Both keys arrive as Base64 of UTF-8 RSA key XML, which is decoded before
            // FromXmlString.
            byte[] tTemp = Convert.FromBase64String(sPubKey);
            sPubKey = (new UTF8Encoding().GetString(tTemp));

            RSACryptoServiceProvider encryption = new RSACryptoServiceProvider();
            encryption.FromXmlString(sPubKey);

            byte[] encryptedData = new UTF8Encoding().GetBytes(sValue);
            // false selects PKCS#1 v1.5 padding, which limits the UTF-8 input to the key size in
            // bytes minus 11, 117 bytes for a 1024-bit key; longer text throws
            // CryptographicException.
            return System.Convert.ToBase64String(encryption.Encrypt(encryptedData, false));

        }

        private string RSADecrypt(string sValue, string sPrvKey)
        {
            byte[] tTemp = Convert.FromBase64String(sPrvKey);
            sPrvKey = (new UTF8Encoding().GetString(tTemp));

            RSACryptoServiceProvider decryption = new RSACryptoServiceProvider();
            decryption.FromXmlString(sPrvKey);

            byte[] encryptedData = Convert.FromBase64String(sValue);

            // The private key XML must include the private parameters, and the padding flag must
            // match the false used when encrypting.
            byte[] data = decryption.Decrypt(encryptedData, false);
            return new UTF8Encoding().GetString(data, 0, data.Length);
        }

        public string KeyEncrypt(string S, ushort nKey)
        {
            // Password encryption algorithm
            // RandomSeed will be modified during the encryption.

            byte[] buffer = new byte[S.Length];
            string strRtn = String.Empty;

            // An empty string returns empty; a null S throws earlier, when the buffer is sized.
            if (S == String.Empty)
            {
                strRtn = String.Empty;
                return strRtn;
            }


            // 난수화된 문자+난수화된 키 => 난수화된 문자
            for (int i = 0; i < S.Length; i++)
            {
                // Each character keeps only its low byte and is XORed with the key's high byte;
                // the key then advances from the encrypted byte, so every later byte depends on
                // all earlier ones. With nKey 0x1234, 'A' (65) XOR 0x12 (18) gives 83.
                buffer[i] = (byte)((byte)S[i] ^ (nKey >> 8));
                // The arithmetic runs in int and the cast keeps the low 16 bits, so the key wraps
                // around instead of overflowing.
                nKey = (ushort)((buffer[i] + nKey) * 52845 + 22719);
            }

            //난수화된 문자 => 3자리 숫자 String

            for (int i = 0; i < buffer.Length; i++)
                strRtn = strRtn + buffer[i].ToString("00#");

            // Each byte was written as three decimal digits, so 83 became "083" and the output is
            // always three times the input length.
            return strRtn;
        }

        public string KeyDecrypt(string S, ushort nKey)
        {
            // Password decryption algorithm
            // RandomSeed will be modified during the decryption.

            byte[] buffer;
            string strRtn = String.Empty;

            string strTemp = String.Empty;
            byte ch;

            int nLength = 0;

            int j = 0;

            if (S == String.Empty)
            {
                strRtn = String.Empty;
                return strRtn;
            }

            // 3자리 숫자 String => byte array
            nLength = S.Length / 3;

            // The text is read in three-digit groups; a trailing group of one or two digits is
            // ignored, a non-digit group throws FormatException to the caller, and a group above
            // 255 wraps when cast to byte.
            buffer = new byte[nLength];

            for (int i = 0; i < nLength; i++)
            {
                strTemp = S.Substring(j, 3);
                buffer[i] = (byte)int.Parse(strTemp);
                j = j + 3;
            }

            // 난수화된 문자+난수화된 키 => 문자
            for (int i = 0; i < buffer.Length; i++)
            {
                // Applies the same XOR with the key's high byte and then advances the key from the
                // encrypted byte, exactly as KeyEncrypt did, so both key sequences match: with
                // nKey 0x1234, 83 XOR 0x12 gives 65, 'A'.
                ch = (byte)(buffer[i] ^ (nKey >> 8));
                // Characters are rebuilt from single bytes, so only text with characters up to
                // U+00FF survives a round trip.
                strRtn = strRtn + (char)ch;

                nKey = (ushort)((buffer[i] + nKey) * 52845 + 22719);
            }

            return strRtn;
        }

        public string Encode_Password(string strPass)
        {
            int nPos = 0;
            string sRet = string.Empty;

            try
            {

                do
                {
                    byte bTemp;

                    // Subtracts 4 from the low byte of each character, wrapping within a byte: 'e'
                    // (101) becomes 'a' (97), and a char with code 2 becomes 254. Decode_Password
                    // adds the 4 back.
                    bTemp = (byte)((byte)strPass.Substring(nPos, 1)[0] - 0x04);
                    sRet = sRet + (char)bTemp;
                    nPos += 1;
                } while (nPos < strPass.Length);
            }
            catch (Exception Excep)
            {
                fuSaveLog("Encode_Password", Excep);
                // An empty string makes Substring throw on the first pass of the do-while; the
                // catch logs it and returns the input, so empty stays empty.
                sRet = strPass;
            }

            return sRet;
        }

        public string Decode_Password(string strPass)
        {
            int nPos = 0;
            string sRet = string.Empty;

            try
            {
                do
                {
                    byte bTemp;

                    // Adds 4 with the same byte wrap, so 'a' returns to 'e' and 254 to 2; an empty
                    // string takes the same catch path as in Encode_Password.
                    bTemp = (byte)((byte)strPass.Substring(nPos, 1)[0] + 0x04);
                    sRet = sRet + (char)bTemp;
                    nPos += 1;
                } while (nPos < strPass.Length);
            }
            catch (Exception Excep)
            {
                fuSaveLog("Decode_Password", Excep);
                sRet = strPass;
            }


            return sRet;
        }



        public string URLEncode(string sData)
        {
            string sRet = string.Empty;

            if (!sData.Equals(string.Empty))
            {
                // HttpUtility.UrlEncode writes spaces as '+' and other reserved or non-ASCII
                // characters as UTF-8 percent codes: "a b&c" becomes "a+b%26c". Empty text is
                // returned without encoding, and null throws at Equals.
                sRet = System.Web.HttpUtility.UrlEncode(sData);
            }


            return sRet;
        }

        public string URLDecode(string sData)
        {
            string sRet = string.Empty;

            if (!sData.Equals(string.Empty))
            {
                // Turns '+' back into a space and decodes percent codes as UTF-8, so "a+b%26c"
                // gives "a b&c".
                sRet = System.Web.HttpUtility.UrlDecode(sData);
            }


            return sRet;
        }



        /// <summary>
        /// 유니티 전용 함수(메세지 콜백) 
        /// </summary>
        /// <param name="sProcessName"></param>
        /// <param name="sData"></param>
        /// <returns></returns>

        public bool fuUserSendMessage(string sProcessName, string sData)
        {
            bool blnRetValue = false;
            IntPtr ptrWnd;

            // Only the first process with that name is used, and the message goes to its main
            // window handle.
            Process[] process = System.Diagnostics.Process.GetProcessesByName(sProcessName);
            if (process.Length > 0)
            {
                try
                {
                    byte[] sarr = System.Text.Encoding.Default.GetBytes(sData);
                    COPYDATASTRUCT cds;
                    cds.dwData = (IntPtr)(0);
                    // cbData is the ANSI byte count plus one for the terminating zero that the
                    // LPStr marshaling adds: "AB" gives 3.
                    cds.cbData = sarr.Length + 1;
                    cds.lpData = sData;
                    ptrWnd = process[0].MainWindowHandle;
                    // SendMessage waits until the target window has handled the data; its result
                    // is not read, so true means the call completed without an exception.
                    SendMessage(ptrWnd, WM_UNITY_SECTION_SAVEDATA, 0, ref cds);
                    blnRetValue = true;
                }
                catch
                {
                    blnRetValue = false;
                }
            }
            else
            {
                blnRetValue = false;
            }
            return blnRetValue;
        }

    }
}
