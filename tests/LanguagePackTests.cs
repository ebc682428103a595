using System;
using System.Globalization;
using System.IO;
using System.Threading;
using TALVITEC;
using Xunit;
using ZENNENIX;

namespace ZenreLio.Tests
{
    /// <summary>The language packs in bin/, picked and created by uUCOM's loaders as the programs do.</summary>
    public class LanguagePackTests : IDisposable
    {
        readonly uUCOM ucom = new uUCOM();
        readonly CultureInfo culture = Thread.CurrentThread.CurrentCulture;

        public LanguagePackTests()
        {
            ucom.gsu_App_Path = Path.GetDirectoryName(typeof(uUCOM).Assembly.Location) + Path.DirectorySeparatorChar;
            ucom.gs_LogFullFileName = Path.Combine(Path.GetTempPath(), "lang-tests.log");
        }

        public void Dispose() { Thread.CurrentThread.CurrentCulture = culture; }

        [Fact]
        public void WindowsLanguagePicksItsPackOrFallsBackToEnglish()
        {
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");

            PRIRENOR.uLANG lang = ucom.fuLoadFromWinSysLangLibrary();

            Assert.Equal("CPLU_LANG_DE.uULANG_DE", lang.GetType().FullName);
            Assert.Equal(enm_LANGuage.GER, ucom.gnu_SYS_Language);
            Assert.Equal("Arial", ucom.gs_FontName);
            Assert.Equal(20273, ucom.gn_EcodeCode);
            Assert.Equal("Latin1_General_CI_AS", ucom.gs_DBCollate);
            Assert.Equal(10290, lang.fuGetKikoHeightTable()[1, 0, 4]);
            Assert.Equal(8870, lang.fuGetKikoWeightTable()[1, 6, 16]);
            // No CPLU_LANG_DE.lang is shipped: the pack loads no texts.
            Assert.Equal(string.Empty, lang.GetMsgValue("MSGBOX", "delete"));

            // There is no CPLU_LANG_JP.dll: the Japanese setting ends with the English pack, BELRARIO.dll.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("ja-JP");
            Assert.Equal("BELRARIO.uULANG_EN", ucom.fuLoadFromWinSysLangLibrary().GetType().FullName);
            Assert.Equal(enm_LANGuage.ENG, ucom.gnu_SYS_Language);
        }

        [Fact]
        public void DatabaseLanguageLoadsKoreanAndChinesePacksWithTheirOwnData()
        {
            PRIRENOR.uLANG kr = ucom.fuLoadFromDBSetLangLibrary(enm_LANGuage.KOR);
            Assert.Equal("CPLU_LANG_KR.uULANG_KR", kr.GetType().FullName);
            Assert.Equal("Korean_Wansung_CI_AS_KS", ucom.gs_DBCollate);
            Assert.Equal(8205, kr.fuGetKikoHeightTable()[0, 3, 0]);

            // The Chinese pack has its own font and collation and empty kiko tables (callers test GetLength(0)).
            PRIRENOR.uLANG cn = ucom.fuLoadFromDBSetLangLibrary(enm_LANGuage.CHN);
            Assert.Equal("Microsoft YaHei", ucom.gs_FontName);
            Assert.Equal("Chinese_PRC_90_CI_AS", ucom.gs_DBCollate);
            Assert.Equal(0, cn.fuGetKikoHeightTable().GetLength(0));
        }
    }
}
