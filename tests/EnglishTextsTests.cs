/*
 * Loads the English language pack the way the programs do, and checks its texts in several places:
 * captions on the backup schedule dialog and the login dialog, interface names mapped back to
 * database columns, an interface file name built from chosen parts, export column heads for each
 * device region, and judgement texts read back as levels. Each test instance loads the pack in its
 * constructor and has its own temp folder for the log and database, which Dispose deletes.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CPE_DataBackup;
using CPLU_SQLER_MDB;
using DevExpress.XtraEditors;
using PRIRENOR;
using TALVITEC;
using Xunit;
using ZENNENIX;

namespace ZenreLio.Tests
{
    /// <summary>The English pack (BELRARIO.dll with BELRARIO.lang beside it in bin/), loaded as the programs load it.</summary>
    public class EnglishTextsTests : IDisposable
    {
        /// <summary>
        /// Directory.CreateDirectory returns a DirectoryInfo, so the folder is made and its full
        /// path kept in one field initializer.
        /// </summary>
        readonly string dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "zenrelio-english-" + Guid.NewGuid().ToString("N"))).FullName;
        readonly uUCOM ucom;
        readonly uLANG lang;

        public EnglishTextsTests()
        {
            ucom = new uUCOM { gs_LogFullFileName = Path.Combine(dir, "log.txt") };
            ucom.gsu_App_Path = Path.GetDirectoryName(typeof(uUCOM).Assembly.Location) + Path.DirectorySeparatorChar;
            // The pack is loaded from gsu_App_Path, the folder that holds BELRARIO.dll and
            // BELRARIO.lang.
            lang = ucom.fuLoadFromDBSetLangLibrary(enm_LANGuage.ENG);
        }

        public void Dispose() { Directory.Delete(dir, true); }

        /// <summary>
        /// Find searches nested child controls as well and takes the first match; if no control has
        /// that name, indexing the empty result throws.
        /// </summary>
        static T Find<T>(Control form, string name) where T : Control { return (T)form.Controls.Find(name, true)[0]; }

        [Fact]
        public void BackupScheduleDialogShowsItsCaptionsFromTheFile()
        {
            string file = Path.Combine(dir, "sysinfo.mdb");
            File.WriteAllBytes(file, new byte[0]);
            var mdb = new uDB_SQLER_MDB(ucom, "Admin", "pw", file);
            // The backup dialog reads its settings from a sysinfo.mdb that starts as an empty file
            // with its tables checked.
            Assert.True(mdb.fuCheckTables(true));

            using (var auto = new frmDBBackupAuto(ucom, lang, null, mdb))
            {
                // The captions are read only after Show, which raises the form's Load.
                auto.Show();
                Assert.Equal("Automatic backup settings", Find<Label>(auto, "lblDbAutoFormTitle").Text);
                Assert.Equal("Days", Find<GroupBox>(auto, "grbWeek").Text);
                Assert.Equal("Mon", Find<CheckBox>(auto, "chkWeek1").Text);
                // The paths are the form's own, set after the language pass.
                Assert.EndsWith("\\", Find<Label>(auto, "lblDbAutoTargetPath").Text);
            }
        }

        [Fact]
        public void LoginDialogTakesEnglishLabelsAndKeepsItsInputs()
        {
            using (var login = new frmDxLogin(ucom, lang, ucom.fuLoadFromDeviceLibrary("BCA_XSP970_EN_3_1_00", lang), null, null, null))
            {
                var gender = Find<RadioGroup>(login, "rdGenderType");
                // The gender items are already English after the constructor, before
                // fuSetComponentLang runs over the form.
                Assert.Equal("Male", gender.Properties.Items[0].Description);
                Assert.Equal("Female", gender.Properties.Items[1].Description);

                lang.fuSetComponentLang(login);
                // The labels are checked only after the explicit language pass over the login
                // form.
                Assert.Equal("ID", Find<LabelControl>(login, "lblIDNumber").Text);
                Assert.Equal("Birth date", Find<LabelControl>(login, "lblBirthdate").Text);
                // Input fields have LANG_USE_DEF rows: the search count chosen in the constructor stays.
                Assert.Equal("50", Find<ComboBoxEdit>(login, "cmbSearchCnt").Text);
            }
            // The pack stores line breaks in messages as '|', so they are swapped for CRLF before
            // the comparison.
            Assert.Equal("This ID is already registered.\r\nEnter another ID.",
                         lang.GetMsgValue("MSGBOX", "member_id_douplicate_error").Replace("|", "\r\n"));
        }

        [Fact]
        public void EveryInterfaceItemMapsBackToItsDatabaseColumn()
        {
            string[] columns = { "weight", "bmi", "pbf_rate", "muscle_quantity", "mbf_quantity", "lbm_quantity", "tbw_quantity",
                "protein_quantity", "mineral_quantity", "icf", "ecf", "edema", "mvf_level", "vfa", "whr_rate", "mvf_quantity",
                "msf_quantity", "right_hand_muscle", "left_hand_muscle", "right_foot_muscle", "left_foot_muscle", "trunk_muscle",
                "right_hand_mbf", "left_hand_bmf", "right_foot_mbf", "left_foot_mbf", "trunk_mbf", "right_hand_edema_ecw",
                "left_hand_edema_ecw", "right_foot_edema_ecw", "left_foot_edema_ecw", "trunk_ecw", "sys", "mean", "dias", "pulse" };

            foreach (string column in columns)
                Assert.Equal(column, lang.fuGetInterfaceNameToDBColumn(lang.GetColumnValue("INTERFACE", column)));
            // A text with no INTERFACE row maps to an empty string rather than a column.
            Assert.Equal(string.Empty, lang.fuGetInterfaceNameToDBColumn("Height"));
        }

        [Fact]
        public void InterfaceFileIsNamedFromTheChosenParts()
        {
            // The file name below needs only the received date and the ID from the total table.
            ucom.INTERFACE_PROTOCOL_TOTAL["received_date"] = new PROTOCOL_DATA { VALUE = "2024-05-06 07:08:09" };
            ucom.INTERFACE_PROTOCOL_TOTAL["id_number"] = new PROTOCOL_DATA { VALUE = "A12" };
            ucom.gnu_INTER_id_format = 3;
            ucom.gnu_INTER_make_whole_one_file = 0;
            ucom.gnu_INTER_make_text_file_name_default = 1;
            ucom.gsu_INTER_user_define_file_char = "_";
            // Positions in the name-part list: 0 none, 1 date, 2 time, 3 ID.
            ucom.gnu_INTER_text_file_name_first_index = 1;
            ucom.gnu_INTER_text_file_name_second_index = 3;
            ucom.gnu_INTER_text_file_name_third_index = 2;
            ucom.gnu_INTER_text_file_name_fourth_index = 0;
            ucom.gnu_INTER_text_file_name_fifth_index = 0;

            // Traced: first part 1 gives the date "20240506", second part 3 gives the ID "A12",
            // third part 2 gives the time "070809", and parts four and five are 0 and add nothing;
            // "_" joins the three.
            Assert.Equal("20240506_A12_070809", ucom.fuGetInterfaceFileName(lang));
        }

        [Theory]
        [InlineData("BCA_BC300_EN_1_0_00")] [InlineData("BCA_BC360_EN_1_0_00")] [InlineData("BCA_BC510_EN_1_0_00")]
        [InlineData("BCA_CZ930_EN_2_3_00")] [InlineData("BCA_XC350_CN_5_0_00")] [InlineData("BCA_XC350_EN_1_0_00")]
        [InlineData("BCA_XC350_EN_2_0_00")] [InlineData("BCA_XC356_EN_3_1_00")] [InlineData("BCA_XC357S_EN_2_3_00")]
        [InlineData("BCA_XSP950_EN_3_0_00")] [InlineData("BCA_XSP950_EN_3_1_00")] [InlineData("BCA_XSP970_EN_3_1_00")]
        public void EveryExportedColumnOfADeviceHasAnEnglishHead(string sRegion)
        {
            var device = ucom.fuLoadFromDeviceLibrary(sRegion, lang);
            ucom.INTERFACE_PROTOCOL_ADULT = device.fuGetInterfaceProtocol_adult();
            // Both the adult and the kids protocol lists are set, because the grid columns are
            // built from them.
            ucom.INTERFACE_PROTOCOL_KIDS = device.fuGetInterfaceProtocol_kids();

            Assert.True(ucom.GetGridTotalColumn(lang));
            // Each head is written as name=description, so a failing assertion shows which column
            // has the "Empty" description.
            var heads = ucom.GRID_TOTAL_COLUMN.Select(c => c.sName + "=" + c.sDescript).ToArray();
            Assert.DoesNotContain(heads, h => h.EndsWith("=Empty"));
        }

        [Fact]
        public void JudgementTextsReadBackAsTheirLevels()
        {
            string[] sections = { "INI_DEVELOP_OPTIMAL_SHORTAGE_JUDGE", "INI_CONTROL_TARGET", "INI_LOW_OPTIMAL_TOP_JUDGE",
                                  "INI_KIKO_CURVE_RESULT", "INI_KIKO_PART_BODY_JUDGE" };
            foreach (string section in sections)
            {
                // For every section, the UNDER, IDEAL_WEIGHT and OVER texts must read back as
                // levels 1, 2 and 3.
                Assert.Equal(1, ucom.fuGetStrToPointJudge(lang, ucom.Get_Compare_Measure_Data_Judge_Sub(lang, section, (int)enm_StatusType.UNDER)));
                Assert.Equal(2, ucom.fuGetStrToPointJudge(lang, ucom.Get_Compare_Measure_Data_Judge_Sub(lang, section, (int)enm_StatusType.IDEAL_WEIGHT)));
                Assert.Equal(3, ucom.fuGetStrToPointJudge(lang, ucom.Get_Compare_Measure_Data_Judge_Sub(lang, section, (int)enm_StatusType.OVER)));
            }
        }
    }
}
