/*
 * Keeps application-wide state for the program in public fields and provides shared helpers that
 * read and change it. The state covers folder paths, main-form geometry, text separators, print
 * and search options, panel code tables, grid column widths and the arrays that hold received
 * measurements. The helpers build a version report, search removable drives for a CSV file, pick a
 * weight unit suffix, lay out border and content panels on a form, clear member and measurement
 * records, and convert between birth dates and ages. The unit helpers read gnu_SYS_UnitMode, and
 * fuGetSearchLibraryFile needs gsu_App_Path set before it is called.
 */
using System;
using System.Collections;
using System.IO;
using System.Windows.Forms;
using System.Drawing;
using System.Globalization;
using Microsoft.Win32;
using System.Collections.Generic;

using DevExpress.XtraCharts;
using DevExpress.XtraEditors;

using ZENNENIX;
using PRIRENOR;
using CPLI_SECTION;
using System.Runtime.CompilerServices;
using System.Diagnostics;

namespace TALVITEC
{
    public sealed partial class uUCOM : uCOM
    {
        /// <summary>
        /// Fixed program version text. fuGetUnityFileVersion always puts it on the first labelled
        /// line of its report.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public string gsu_SYS_Program_Version = "CP.0.0.00.00 15.02.17";
        /// <summary>
        /// These version strings start empty. fuGetUnityFileVersion adds the color and main lines
        /// only after a caller has assigned a non-empty value.
        /// </summary>
        public string gsu_SYS_Color_Version = string.Empty;
        public string gsu_SYS_Main_Version = string.Empty;
        public string gsu_SYS_SubMain_Version = string.Empty;

        /// <summary>
        /// Each row pairs a name with one long string of four-digit codes. The codes are separated
        /// by "|" and grouped by ":". The same two characters are stored below in
        /// gsu_EmptySection_1 and gsu_EmptySection_2.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public readonly string[,] CAU_BCA_MATRIX_PANEL = { { "name_1", "0100|0000|0101|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|:0102|0000|0103|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|:0000|0000|0105|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|:0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|:0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|:0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000" },
                                                     { "name_2", "0100|0000|0203|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|:0202|0000|0201|0204|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|:0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|:0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|:0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|:0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000" },
                                                     { "name_3", "0402|0000|0404|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|:0000|0000|0405|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|:0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|:0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|:0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|:0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000" }};

        /// <summary>
        /// A one-row table with the same name-plus-code-string layout as CAU_BCA_MATRIX_PANEL, but
        /// with its own codes.
        /// </summary>
        public readonly string[,] CAU_BCA_MATRIX_PANEL_XC350 = { { "name_1", "0100|0000|0101|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|:0103|0000|0105|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|:0301|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|:0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|:0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|:0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000" }};


        /// <summary>
        /// This code string is shorter than the others and ends with a trailing "|". Anything that
        /// splits it gets an empty last field.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public readonly string[,] CAU_BPM_MATRIX_PANEL = { { "name_4", "0901|0000|0902|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|:0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|:0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|:0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|" }};

        /// <summary>
        /// A one-row table that reuses the "name_4" key of CAU_BPM_MATRIX_PANEL with a different
        /// code string. A lookup by name alone cannot tell the two tables apart.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public readonly string[,] CAU_FA48_MATRIX_PANEL = { { "name_4", "0100|0000|0901|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|:0902|0000|0904|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|:0903|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|:0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|:0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|:0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000|0000" }};

        //Common CONST, STRING, INTEGER
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public int CNU_MAIN_FORM_BORDER_WIDTH = 1;

        /// <summary>
        /// All folder and file path fields start as empty strings and stay empty until something
        /// assigns them. Directory calls on an empty path throw ArgumentException.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public string gsu_App_Path = string.Empty;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public string gsu_Img_Path = string.Empty;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public string gsu_Img_Print_Path = string.Empty;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public string gsu_Img_Section_Path = string.Empty;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public string gsu_Img_Default_Eng_Print_Path = string.Empty;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public string gsu_Img_Default_Eng_Section_Path = string.Empty;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public string gsu_Img_Background_Path = string.Empty;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public string gsu_Img_Icon_Path = string.Empty;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public string gsu_User_Data_Path = string.Empty;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public string gsu_Wav_Path = string.Empty;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public string gsu_Upgrade_Path = string.Empty;
        /// <summary>
        /// Stored location and size of the main form. The size starts at 1 x 1 so it is never zero
        /// before a real size is saved.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public Point gpu_MainFormLocation = new Point(0, 0);

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public Size gzu_MainFormSize = new Size(1, 1);
        /// <summary>
        /// Opacity on the 0 to 1 scale that Form.Opacity uses, so 0.9 is 90 percent opaque.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public double gdu_Form_Opacity = 0.9;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public string gsu_SYS_Admin_Mode = string.Empty;

        /// <summary>
        /// Protocol and CSV fields are both split on a comma.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public string gsu_ProtocolSection = ",";
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public string gsu_CSVSection = ",";
        /// <summary>
        /// Match the "|" and ":" separators used inside the matrix panel code strings.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public string gsu_EmptySection_1 = "|";
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public string gsu_EmptySection_2 = ":";

        /// <summary>
        /// Set once, when the instance is created. Nothing here refreshes it, so it is not the
        /// current time on later reads.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public DateTime gtu_NowSection = System.DateTime.Now;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public string gsu_Img_Dicom_Dcm_File = "dicom.dcm";
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public string gsu_Interface_Read_Filename = "member.txt";
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public string gsu_Img_Dicom_Jpg_File = "img.jpg";

        /// <summary>
        /// Ten native handle slots. All start at zero.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public nint[] gpu_SectionChartHandle = new nint[10];
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public string gsu_SYS_Region = string.Empty;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public string gsu_SYS_Lang_FileName = string.Empty;
        /// <summary>
        /// Untyped ArrayList, so each element comes back as object and must be cast when read.
        /// </summary>
        public System.Collections.ArrayList m_lstMachine_Received_Name = new System.Collections.ArrayList();
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public string gsu_SYS_QRCode_Http = "https://qr2.example/";
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public string gsu_SYS_Bluetooth_Name = string.Empty;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public string gsu_Option_User_ColumnList = string.Empty;
        /// <summary>
        /// Option value 365; the name points to days, which this code does not confirm.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public int gnu_Option_User_SearchDate = 365;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool gbu_lifecorder_15day = true;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool gbu_result_print_color = true;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool gbu_result_paper_normal = true;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool gbu_result_first_print = true;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool gbu_result_second_print = true;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool gbu_result_third_print = true;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool gbu_result_lifecorder_print = true;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public string gsu_skin_name = "Office 2010 Silver";
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public string gsu_Admin_Detail_Paper = string.Empty;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public string gsu_Admin_Kid_Paper = string.Empty;

        /// <summary>
        /// Starts at 30. No unit is shown in this code.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public int gnu_AutoSendMemberReadyTime = 30;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public string m_sSubCompanyType = string.Empty;

        /// <summary>
        /// These arrays start empty rather than null, so callers can read Length or loop over them
        /// before any data arrives.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public Measure_KSG[] typeMeasureKsgInfo = new Measure_KSG[0];
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public Measure_KSG[] typeMeasureKsgInfo_r = new Measure_KSG[0];
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public Measure_FA48_Data[] typeMeasureFA48Data = new Measure_FA48_Data[0];

        /// <summary>
        /// Korean and default font names are the same value.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public string g_sKoreanFontName = "굴림";
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public string g_sChinaFontName = "Microsoft YaHei";
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public string g_sDefaultFontName = "굴림";

        /// <summary>
        /// Fixed labels compared against strWHRorVSR and strDataWHRorVSR, which both start empty.
        /// </summary>
        private string cstrWHR = "WHR";
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string cstrVSR = "VSR";
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string cstrNoneWHRorVSR = "None";

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string strWHRorVSR = string.Empty;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string strDataWHRorVSR = string.Empty;

        //////////////////////////////////
        //# SGD41 Flat Design
        //# Background #E7EDED
        //# Button_ON	#5EAADE
        //# Button_OFF  #3F3F3F
        //# Gray_Light	#E7E7E7
        //# Gray_Middle	#D7D7D7
        //# Gray_Dark	#CCCCCC
        //# Gray_Line   #A1A1A1
        //# Value_Color_Light	#5EAADE
        //# Value_Color_Middle	#FF6D00
        //# Value_Color_Dark	#D13D2F

        private Color coBackground = Color.FromArgb(231, 237, 237);
        /// <summary>
        /// These RGB values match the hex palette in the comment above: E7 is 231 and A1 is 161.
        /// </summary>
        private Color coGrayLight = Color.FromArgb(231, 231, 231);
        private Color coGrayMiddle = Color.FromArgb(215, 215, 215);
        private Color coGrayDark = Color.FromArgb(204, 204, 204);
        private Color coGrayLine = Color.FromArgb(161, 161, 161);

        /// <summary>
        /// coButtonOn and coValueLight are the same colour, 94,170,222, which is #5EAADE.
        /// </summary>
        private Color coButtonOn = Color.FromArgb(94, 170, 222);
        private Color coButtonOff = Color.FromArgb(63, 63, 63);

        private Color coValueLight = Color.FromArgb(94, 170, 222);
        private Color coValueMiddle = Color.FromArgb(255, 109, 0);
        private Color coValueDark = Color.FromArgb(209, 61, 47);

        /// <summary>
        /// Pairs of grid column field name and width. Widths are stored as strings, and four
        /// columns have width "0".
        /// </summary>
        public readonly string[,] DEF_GRID_MEMBER = new string[,] { { "cum_id_number", "180" },
                                                                    { "cum_mname", "223" },
                                                                    { "cum_sex", "80" },
                                                                    { "cum_age", "70" },
                                                                    { "cum_tel", "0" },
                                                                    { "cum_email", "0" },
                                                                    { "cum_address", "0" } };

        /// <summary>
        /// Builds a multi-line version report. Each line is a label, a tab and " : ", then the
        /// value.
        /// </summary>
        public string fuGetUnityFileVersion()
        {
            string res = string.Empty;

            // The report starts with a line break, so it can be appended straight after other
            // text.
            res = "\r\n";
            res = res + "CONTACT PLUS" + "\t : " + this.gsu_SYS_Program_Version;
            // An optional line is added only when its version string is non-empty. With nothing
            // assigned, the result is the line break plus the program line.
            if (false == this.gsu_SYS_Color_Version.Equals(string.Empty))
            {
                res += "\r\n";
                res = res + "COLOR" + "\t\t : " + this.gsu_SYS_Color_Version;

            }
            if (false == this.gsu_SYS_Main_Version.Equals(string.Empty))
            {
                res += "\r\n";
                res = res + "MAIN MODULE" + "\t : " + this.gsu_SYS_Main_Version;
            }

            return res;
        }

        //BCA 전용 파일이 있는 경우 파일 Path
        public string[] fuGetBCADataDrive()
        {
            // Starts as an empty array, so the method returns an empty array, not null, when no
            // drive matches.
            string[] getFileName = new string[0];
            string filePath = string.Empty;

            // 플로피 디스크 등 IO처리 관련 오류가 발생할 수 있으므로(Exception)
            // try로 감싸서 처리해 준다
            foreach (DriveInfo d in DriveInfo.GetDrives())
            {
                // 리무버블 디스크 대상으로만 찾기.
                if (d.DriveType == DriveType.Removable)
                {
                    // Every exception from a drive, such as one that is not ready, is swallowed.
                    // The loop then moves on to the next removable drive.
                    try
                    {
                        // Turns the CSV name template into a wildcard by replacing "{(000)}" with
                        // "*". The search looks only at the drive root, because GetFiles with a
                        // pattern and no option does not go into subfolders.
                        getFileName = Directory.GetFiles(d.ToString(), CSU_BCA_CSV_FILE.Replace("{(000)}", "*"));
                        // Stops at the first removable drive that has a match. Only that drive's
                        // files are returned, even if later drives also match.
                        if (getFileName.Length > 0)
                        {
                            break;
                        }
                    }
                    catch
                    { }
                }
            }

            return getFileName;
        }

        /// <summary>
        /// Returns " kg" or " lb" with a leading space so it can be appended straight after a
        /// number. Any other unit mode gives an empty string.
        /// </summary>
        public string fuGetUnitType()
        {
            string res = string.Empty;

            if (this.gnu_SYS_UnitMode == (int)enm_UnitMode.KG)
            {
                res = " kg";
            }
            else if (this.gnu_SYS_UnitMode == (int)enm_UnitMode.LBM)
            {
                res = " lb";
            }
            else
            {
                //none
            }

            return res;
        }

        /// <summary>
        /// Same mapping as fuGetUnitType: " kg", " lb", or empty for any other unit mode.
        /// </summary>
        public string fuGetBraledorUnitType()
        {
            string res = string.Empty;

            if (this.gnu_SYS_UnitMode == (int)enm_UnitMode.KG)
            {
                res = " kg";
            }
            else if (this.gnu_SYS_UnitMode == (int)enm_UnitMode.LBM)
            {
                res = " lb";
            }
            else
            {
                //none
            }

            return res;
        }

        /// <summary>
        /// Places five panels of CNU_MAIN_FORM_BORDER_WIDTH pixels on the top, bottom, left and
        /// right edges and the bottom-right corner of the form. Anchors keep them on those edges
        /// when the form resizes, and BringToFront keeps them above other controls.
        /// </summary>
        public void fuSetComponentBorder(Form frmTemp, bool bSizeType, ref Panel pnlTop, ref Panel pnlBottom,
                    ref Panel pnlLeft, ref Panel pnlRight, ref Panel pnlSizeble)
        {
            // 상단 영역
            pnlTop.Parent = frmTemp;
            pnlTop.Left = 0;
            pnlTop.Top = 0;
            pnlTop.Width = frmTemp.Width;
            pnlTop.Height = CNU_MAIN_FORM_BORDER_WIDTH;
            pnlTop.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            pnlTop.BringToFront();

            // 하단 영역
            pnlBottom.Parent = frmTemp;
            pnlBottom.Left = 0;
            // Positions come from the form's current Width and Height. For a 400 x 300 form with
            // width 1, the bottom panel sits at Top 299.
            pnlBottom.Top = frmTemp.Height - CNU_MAIN_FORM_BORDER_WIDTH;
            pnlBottom.Width = frmTemp.Width;
            pnlBottom.Height = CNU_MAIN_FORM_BORDER_WIDTH;
            pnlBottom.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            pnlBottom.BringToFront();

            // 좌측 영역
            pnlLeft.Parent = frmTemp;
            pnlLeft.Left = 0;
            pnlLeft.Top = 0;
            pnlLeft.Width = CNU_MAIN_FORM_BORDER_WIDTH;
            pnlLeft.Height = frmTemp.Height;
            pnlLeft.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            pnlLeft.BringToFront();

            // 우측 영역
            pnlRight.Parent = frmTemp;
            // With a 400-pixel-wide form, the right panel and the corner panel start at Left 399.
            pnlRight.Left = frmTemp.Width - CNU_MAIN_FORM_BORDER_WIDTH;
            pnlRight.Top = 0;
            pnlRight.Width = CNU_MAIN_FORM_BORDER_WIDTH;
            pnlRight.Height = frmTemp.Height;
            pnlRight.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
            pnlRight.BringToFront();

            // 우측 하단 영역
            pnlSizeble.Parent = frmTemp;
            pnlSizeble.Left = frmTemp.Width - CNU_MAIN_FORM_BORDER_WIDTH;
            pnlSizeble.Top = frmTemp.Height - CNU_MAIN_FORM_BORDER_WIDTH;
            pnlSizeble.Width = CNU_MAIN_FORM_BORDER_WIDTH;
            pnlSizeble.Height = CNU_MAIN_FORM_BORDER_WIDTH;
            pnlSizeble.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            pnlSizeble.BringToFront();

            // Sets resize cursors on the bottom, right and corner panels only. The top and left
            // panels keep their default cursor either way.
            if (bSizeType)
            {
                pnlBottom.Cursor = Cursors.SizeNS;
                pnlRight.Cursor = Cursors.SizeWE;
                pnlSizeble.Cursor = Cursors.SizeNWSE;
            }
        }

        /// <summary>
        /// Fills the form with a content panel. It leaves 5 pixels on the left, right and bottom,
        /// and starts nHeadSize pixels from the top.
        /// </summary>
        public void fuSetComponentPanel(Form frmTemp, Size szTemp, int nHeadSize, ref Panel pnlTemp)
        {
            int nEmptySize = 5;
            int nHead = nHeadSize;

            pnlTemp.Parent = frmTemp;
            // For an 800 x 600 size with nHeadSize 40, the panel is 790 x 555 at (5, 40). If
            // nHeadSize plus 5 exceeds the height, the height goes negative.
            pnlTemp.Size = new Size(szTemp.Width - (nEmptySize * 2), szTemp.Height - nHead - nEmptySize);
            pnlTemp.Location = new Point(nEmptySize, nHead);
            pnlTemp.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            // SendToBack puts the content panel under the border panels. Because
            // fuSetComponentBorder brings those to the front, either call order keeps the borders
            // visible.
            pnlTemp.SendToBack();
        }

        /// <summary>
        /// Lists DLLs in gsu_App_Path whose names start with sSearchName and returns those names
        /// without the folder or ".dll". For example, "Abc" matching Abc_X.dll returns "Abc_X".
        /// </summary>
        public string[] fuGetSearchLibraryFile(string sSearchName)
        {
            // Throws if gsu_App_Path is still empty or the folder does not exist. Nothing here
            // catches the exception.
            string[] getFileName = Directory.GetFiles(this.gsu_App_Path, sSearchName + "*.dll");
            string[] getFileAlias = new string[getFileName.Length];

            for (int nCount = 0; nCount < getFileAlias.Length; nCount++)
            {
                getFileAlias[nCount] = Path.GetFileNameWithoutExtension(getFileName[nCount]);
            }

            return getFileAlias;
        }

        /// <summary>
        /// Sets every listed string field of the record to empty through ref. The caller's own
        /// record is reset, even when Member_Info is a struct.
        /// </summary>
        public void fuSetMemberInfoClear(ref Member_Info typeTempMemberInfo)
        {
            typeTempMemberInfo.pindex = string.Empty;
            typeTempMemberInfo.pgubun = string.Empty;
            typeTempMemberInfo.id_num = string.Empty;
            typeTempMemberInfo.id_pwd = string.Empty;
            typeTempMemberInfo.member_num = string.Empty;
            typeTempMemberInfo.pname = string.Empty;
            typeTempMemberInfo.sungbyul = string.Empty;
            typeTempMemberInfo.age = string.Empty;
            typeTempMemberInfo.citizen_no = string.Empty;
            typeTempMemberInfo.address = string.Empty;
            typeTempMemberInfo.email = string.Empty;
            typeTempMemberInfo.birthday = string.Empty;
            typeTempMemberInfo.tel_num = string.Empty;
            typeTempMemberInfo.calory = string.Empty;
            typeTempMemberInfo.height = string.Empty;
            typeTempMemberInfo.weight = string.Empty;
            typeTempMemberInfo.target_pbf = string.Empty;
            typeTempMemberInfo.Wrestler_Mode = string.Empty;
            typeTempMemberInfo.IsKgLb = string.Empty;
            typeTempMemberInfo.hiragana = string.Empty;
            typeTempMemberInfo.japen_date = string.Empty;
            typeTempMemberInfo.measure_date = string.Empty;
            typeTempMemberInfo.measure_time = string.Empty;
            typeTempMemberInfo.pmemo = string.Empty;
            typeTempMemberInfo.lifecorder_cpuno = string.Empty;
            typeTempMemberInfo.lifecorder_data_exist_state = string.Empty;
            typeTempMemberInfo.fill_finish_state = string.Empty;
        }

        /// <summary>
        /// Empties VALUE on the entries of INTERFACE_PROTOCOL_TOTAL, then sets simple_index to -1.
        /// Apart from simple_index, none of the passed record's own fields are changed.
        /// </summary>
        public void fuSetMeasureInfoClear(ref Measure_Info typeTempMeasureInfo)
        {
            foreach (KeyValuePair<string, PROTOCOL_DATA> keyValue in this.INTERFACE_PROTOCOL_TOTAL)
            {
                PROTOCOL_DATA tempProtocolData = keyValue.Value;
                tempProtocolData.VALUE = string.Empty;
            }
            typeTempMeasureInfo.simple_index = -1;
        }

        /// <summary>
        /// Resets the passed record to empty strings and zero counts, including battery, sleep and
        /// wake fields.
        /// </summary>
        public void fuSetMeasureFA48InfoClear(ref Measure_FA48_Info typeTempMeasureFa48Info)
        {
            typeTempMeasureFa48Info.strReceiveDate = string.Empty;
            typeTempMeasureFa48Info.strReceiveTime = string.Empty;
            typeTempMeasureFa48Info.intReceiveDataSum = 0;
            typeTempMeasureFa48Info.intReceiveDataCnt = 0;
            typeTempMeasureFa48Info.strReceiveID = string.Empty;
            typeTempMeasureFa48Info.strReceiveSerialNumber = string.Empty;
            typeTempMeasureFa48Info.intRemainBattery = 0;
            typeTempMeasureFa48Info.intFrequencyWake = 0;
            typeTempMeasureFa48Info.strWakeuptime = string.Empty;
            typeTempMeasureFa48Info.strBedtime = string.Empty;
            typeTempMeasureFa48Info.intFrequencySleep = 0;
        }

        /// <summary>
        /// Array.Resize with size 0 swaps the caller's variable for a new empty array, because the
        /// array is passed by ref.
        /// </summary>
        public void fuSetMeasureFA48DataClear(ref Measure_FA48_Data[] typeTempMeasureFa48Data)
        {
            Array.Resize(ref typeTempMeasureFa48Data, 0);
        }

        /// <summary>
        /// Returns an age from a birth date string, using one of two rules picked by IsManApply. It
        /// returns 0 for an empty or unassigned input, and logs and returns 0 on any parse failure.
        /// </summary>
        public int fuGetMemberAge(string strTempBirthDay, int IsManApply)
        {
            int nAge = 0;

            if (false == this.fuIsAssigned(strTempBirthDay))
            {
                return 0;
            }

            if (strTempBirthDay == string.Empty)
            {
                return 0;
            }

            try
            {
                // With IsManApply equal to 0, the age is current year minus birth year plus 1,
                // ignoring month and day. For a birth year of Y minus 30, the result is 31.
                if (IsManApply == 0)
                {
                    // 계산 : (현재년도) - (생년월일년도) + 1
                    int nNowYear = this.CInt(string.Format("{0:yyyy}", System.DateTime.Now));
                    DateTime tempBirthDay = System.DateTime.Parse(this.fuGetCommaTimeTypeCheck(strTempBirthDay), CultureInfo.CurrentCulture);
                    int nMemberBirthYear = this.CInt(string.Format("{0:yyyy}", tempBirthDay));

                    nAge = nNowYear - nMemberBirthYear;
                    nAge = nAge + 1;
                }
                else
                {
                    // 한국식 나이
                    nAge = fuKorean_Age_Calculation(strTempBirthDay);
                }
            }
            catch (Exception er)
            {
                // A date that fails to parse, or any other exception, is logged through fuSaveLog.
                // The age falls back to 0 instead of being thrown to the caller.
                nAge = 0;
                fuSaveLog("fuGetMemberAge", er);
            }

            return nAge;
        }

        /// <summary>
        /// Does the reverse of the age rules and builds a birth date from an age and a month-day
        /// string. It chooses the rule from gnu_SYS_KorAgeApply, not from a parameter. A bad
        /// sMonthDay throws, because nothing here catches it.
        /// </summary>
        public DateTime GetMemberAgeToBirthday(int nAge, string sMonthDay)
        {
            int nNowYear = this.CInt(string.Format("{0:yyyy}", System.DateTime.Now));
            DateTime tempBirthDay;
            string makeBirthDay;

            // The 0 branch undoes the "+1" rule in fuGetMemberAge. With nAge 31, the year is the
            // current year minus 30.
            if (this.gnu_SYS_KorAgeApply == 0)
            {
                nNowYear = this.CInt(string.Format("{0:yyyy}", System.DateTime.Now));

                makeBirthDay = this.CStr(nNowYear - nAge + 1) + "-" + sMonthDay;
                tempBirthDay = System.DateTime.Parse(this.fuGetCommaTimeTypeCheck(makeBirthDay), CultureInfo.CurrentCulture);
            }
            else
            {
                nNowYear = this.CInt(string.Format("{0:yyyy}", System.DateTime.Now));

                // The other branch takes the birth year as the current year minus nAge, with no
                // "+1".
                makeBirthDay = this.CStr(nNowYear - nAge) + "-" + sMonthDay;
                tempBirthDay = System.DateTime.Parse(this.fuGetCommaTimeTypeCheck(makeBirthDay), CultureInfo.CurrentCulture);
            }

            return tempBirthDay;
        }

        /// <summary>
        /// Counts completed years. It subtracts the birth year from the current year, then takes
        /// one off if this year's birthday is still ahead. The result is never below 0.
        /// </summary>
        private int fuKorean_Age_Calculation(string strTempBirthDay)
        {
            DateTime today = System.DateTime.Now;
            DateTime nowBirthday;
            DateTime birthday;
            string changeBirthDay;
            int nAge = 0;

            today = System.DateTime.Now;
            // Parsed with the current culture, so the accepted input format follows the machine's
            // regional settings.
            birthday = System.DateTime.Parse(this.fuGetCommaTimeTypeCheck(strTempBirthDay), CultureInfo.CurrentCulture);
            // Builds this year's birthday as "yyyy-MM-dd" and parses it with the invariant
            // culture.
            changeBirthDay = string.Format("{0:yyyy}", System.DateTime.Now)
                    + "-" + string.Format("{0:MM}", birthday)
                    + "-" + string.Format("{0:dd}", birthday);

            // If the built date does not exist, such as 29 February in a non-leap year, the
            // birthday moves back one day to the 28th and is rebuilt.
            try
            {
                nowBirthday = System.DateTime.Parse(changeBirthDay, CultureInfo.InvariantCulture);
            }
            catch
            {
                birthday = birthday.AddDays(-1);
                changeBirthDay = string.Format("{0:yyyy}", System.DateTime.Now)
                    + "-" + string.Format("{0:MM}", birthday)
                    + "-" + string.Format("{0:dd}", birthday);
            }

            // The string is parsed again outside the try. The first parse only tests whether the
            // date is valid.
            nowBirthday = System.DateTime.Parse(changeBirthDay, CultureInfo.InvariantCulture);

            // A birthday that falls today counts as reached. For a birth year Y minus 40 with the
            // birthday still to come, the age is 39.
            if (nowBirthday <= today)
            {
                nAge = this.CInt(string.Format("{0:yyyy}", today)) - this.CInt(string.Format("{0:yyyy}", birthday));
            }
            else
            {
                nAge = this.CInt(string.Format("{0:yyyy}", today)) - this.CInt(string.Format("{0:yyyy}", birthday)) - 1;
            }

            // A birth date in the future would give a negative age, so it is set to 0.
            if (nAge < 0)
            {
                nAge = 0;
            }

            return nAge;
        }

        /// <summary>
        /// Returns the first m_AtomSection entry whose ds_index equals nFormIndex. The result is
        /// index, x block size, y block size and name joined by "|". It returns an empty string
        /// when nothing matches.
        /// </summary>
        public string fuGetAtomTagData(int nFormIndex)
        {
            string atomData = string.Empty;

            for (int index = 0; index < this.m_AtomSection.Length; index++)
            {
                if (this.m_AtomSection[index].ds_index != nFormIndex)
                {
                    continue;
                }

                atomData = this.CStr(this.m_AtomSection[index].ds_index) + "|" +
                                this.CStr(this.m_AtomSection[index].dn_xblock_size) + "|" +
                                this.CStr(this.m_AtomSection[index].dn_yblock_size) + "|" +
                                this.CStr(this.m_AtomSection[index].ds_name);

                break;
            }

            return atomData;
        }

        //1inch == (2.54) Cm
        public string fuGetUnitForInchToFtIn(string sInch)
        {
            // Used for display only. Any conversion error is logged and the input text is returned
            // unchanged.
            string res = string.Empty;

            try
            {
                float fInchValue = this.CSng(sInch);
                string strInchValue = string.Empty;
                string sFt = string.Empty;
                string sIn = string.Empty;

                // Only in LBM mode is the value rewritten as "X ft Y in", with feet from CInt of
                // the value divided by 12 and inches formatted "#0.0". In every other mode the
                // input comes back as given.
                if (this.gnu_SYS_UnitMode == (int)enm_UnitMode.LBM)
                {
                    // lbm, inch => ft, inch
                    sFt = this.CStr(this.CInt(fInchValue / 12));
                    sIn = string.Format("{0:#0.0}", (fInchValue - (this.CInt(fInchValue / 12) * cintMEASURE_LBM_PART_ARM)), "#0.0");
                    res = sFt + " ft " + sIn + " in";
                }
                else
                {
                    // kg, cm => none
                    res = sInch;
                }
            }
            catch (Exception er)
            {
                // The log tag matches the ref overload below, so log entries do not show which
                // overload failed.
                fuSaveLog("fuGetUnitForInchToFtIn", er);
                res = sInch;
            }

            return res;
        }

        //1inch == (2.54) Cm
        public string fuGetUnitForInchToFtIn(string sInch, ref string sFt, ref string sIn)
        {
            // Works like the single-argument overload but also hands back the feet and inch parts.
            // Outside LBM mode, and on failure, sFt and sIn keep whatever the caller passed in.
            string res = string.Empty;

            try
            {
                float fInchValue = this.CSng(sInch);

                if (this.gnu_SYS_UnitMode == (int)enm_UnitMode.LBM)
                {
                    // lbm, inch => ft, inch
                    sFt = this.CStr(this.CInt(fInchValue / 12));
                    // These inch digits feed both the out parameter sIn and the combined result
                    // text.
                    sIn = string.Format("{0:#0.0}", (fInchValue - (this.CInt(fInchValue / 12) * cintMEASURE_LBM_PART_ARM)), "#0.0");
                    res = sFt + " ft " + sIn + " in";
                }
                else
                {
                    // kg, cm => none
                    res = sInch;
                }
            }
            catch (Exception er)
            {
                // On any error the method logs it and returns the input. Any sFt value already
                // written before the failure stays with the caller.
                fuSaveLog("fuGetUnitForInchToFtIn", er);
                res = sInch;
            }

            return res;
        }
    }
}
