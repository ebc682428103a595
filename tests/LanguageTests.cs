/*
 * Builds a language pack from rows written to a temporary .lang file, then checks its lookups and
 * how it captions a form. LoadPack writes the rows beside the test assembly, constructs
 * TestLangPack and deletes the file whether or not construction succeeds. The assertions run after
 * the delete, so the pack keeps its texts from construction on. Rows are tab-separated: kind,
 * section or form, key, then the text and any further columns.
 */
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Xunit;
using ZENNENIX;

namespace ZenreLio.Tests
{
    /// <summary>A language pack as the packs are written: Init, the kiko tables, then SetLanguage.</summary>
    public sealed class TestLangPack : PRIRENOR.uLANG
    {
        public TestLangPack(uCOM m_TempCOM)
        {
            Init(m_TempCOM);
            KIKO_HEIGHT_TABLE = new int[,,] { { { 10400, 10930 } } };
            KIKO_WEIGHT_TABLE = new int[,,] { { { 1530, 1700 } } };
            SetLanguage();
        }
    }

    public class LanguageTests
    {
        static TestLangPack LoadPack(params string[] rows)
        {
            // Only the extension changes, so X.dll becomes X.lang, the name under which the pack
            // looks for its texts.
            string sFile = Path.ChangeExtension(typeof(TestLangPack).Assembly.Location, ".lang");
            File.WriteAllLines(sFile, rows);
            try { return new TestLangPack(new uCOM()); }
            finally { File.Delete(sFile); }
        }

        [Fact]
        public void RowsAreFoundBySectionAndColumn()
        {
            var lang = LoadPack("; messages", "INI\tMSGBOX\tsave_successed\tSaved.", "INI\tMSGBOX\tdelete\tDeleted.",
                                "COLUMN\tINTERFACE\tweight\tWeight(kg)", "INI\tINTER_DATE\tdt_now\tNow");

            Assert.Equal("Deleted.", lang.GetMsgValue("MSGBOX", "delete"));
            Assert.Equal("Now", lang.GetMsgValue("INTER_DATE", "dt_now"));
            // Round trip: GetColumnValue yields the shown text "Weight(kg)", and
            // fuGetInterfaceNameToDBColumn maps it back to the column key "weight".
            Assert.Equal("weight", lang.fuGetInterfaceNameToDBColumn(lang.GetColumnValue("INTERFACE", "weight")));
            // The index finds a section in any case, but a row matches only its exact section.
            Assert.Equal(string.Empty, lang.GetMsgValue("msgbox", "delete"));
            // A key missing from its section gives an empty string, just as the wrong-case section
            // does.
            Assert.Equal(string.Empty, lang.GetMsgValue("MSGBOX", "missing"));
            Assert.Equal(10930, lang.fuGetKikoHeightTable()[0, 0, 1]);
        }

        [Fact]
        public void FormCaptionsKeepDesignerTextForUseDef()
        {
            // LANG_USE_DEF keeps the designer text and the trailing 1 makes lblKeep bold. The 90
            // in the eighth field sets btnOk's width, and the row marked 1 in the fourth field
            // leaves its label empty.
            var lang = LoadPack("FORM\tfrmTest\tlblKeep\t0\tLANG_USE_DEF\t\t\t\t\t\t\t1",
                                "FORM\tfrmTest\tbtnOk\t0\tConfirm\t\t\t90",
                                "FORM\tfrmTest\tlblToggle1\t1\tOnly for toggle 1");
            using (var form = new XtraForm { Name = "frmTest" })
            {
                var pnl = new PanelControl { Name = "pnlMain" };
                var lblKeep = new LabelControl { Name = "lblKeep", Text = "Designer text" };
                var lblToggle1 = new LabelControl { Name = "lblToggle1", Text = "Designer" };
                var btnOk = new SimpleButton { Name = "btnOk", Text = "OK", Width = 40 };
                pnl.Controls.AddRange(new Control[] { lblKeep, lblToggle1, btnOk });
                form.Controls.Add(pnl);

                lang.fuSetComponentLang(form);

                Assert.Equal("Designer text", lblKeep.Text);
                Assert.True(lblKeep.Font.Bold);
                Assert.Equal("Confirm", btnOk.Text);
                Assert.Equal(90, btnOk.Width);
                Assert.Equal(string.Empty, lblToggle1.Text);
            }
        }
    }
}
