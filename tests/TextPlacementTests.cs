using System;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using CPLI_DEVICE;
using TALVITEC;
using Xunit;
using ZENNENIX;

namespace ZenreLio.Tests
{
    /// <summary>Result page 1 of the device libraries, drawn in millimetres on the page backgrounds shipped with the main program.</summary>
    public class TextPlacementTests
    {
        static readonly string sBin = Path.GetDirectoryName(typeof(TextPlacementTests).Assembly.Location) + "/";
        readonly uUCOM ucom = new uUCOM { gsu_App_Path = sBin, gs_LogFullFileName = Path.Combine(Path.GetTempPath(), "text-tests.log"), gnu_SYS_Language = enm_LANGuage.ENG };

        /// <summary>Page 1 of a measurement whose every field reads "111" (the grades the pages split by position included), with the weight given.</summary>
        Bitmap Page1(string sRegion, string sWeight)
        {
            iDEVICE device = ucom.fuLoadFromDeviceLibrary(sRegion, new TestLangPack(ucom));
            Assert.True(ucom.fuGetDeviceDefaultVarient(device));
            // The page backgrounds are read from IMG\PRINT\<language>\ under the program folder (ZenreLio).
            ucom.fuSetGSAppImagePath(Path.GetFullPath(sBin + "../ZenreLio") + "/");
            foreach (string sKey in device.fuGetInterfaceProtocol_adult().Concat(new[] { "muscle_grade_i", "muscle_grade_ii", "mbf_grade_i", "mbf_grade_ii", "fat_xy", "dex_mode" }))
                if (sKey != null)
                    ucom.INTERFACE_PROTOCOL_TOTAL[sKey] = new PROTOCOL_DATA { COLTYPE = "T", VALUE = "111" };
            ucom.INTERFACE_PROTOCOL_TOTAL["weight"] = new PROTOCOL_DATA { COLTYPE = "T", VALUE = sWeight };

            CultureInfo ci = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
            Image img = null;
            try { Assert.True(device.GetPrintInterfaceData_Page1(false, 0, ref img, "")); }
            finally { Thread.CurrentThread.CurrentCulture = ci; }
            return (Bitmap)img;
        }

        [Theory]
        [InlineData("BCA_BC300_EN_1_0_00")]
        [InlineData("BCA_BC360_EN_1_0_00")]
        [InlineData("BCA_BC510_EN_1_0_00")]
        [InlineData("BCA_CZ930_EN_2_3_00")]
        [InlineData("BCA_XC350_CN_5_0_00")]
        [InlineData("BCA_XC350_EN_1_0_00")]
        [InlineData("BCA_XC350_EN_2_0_00")]
        [InlineData("BCA_XC356_EN_3_1_00")]
        [InlineData("BCA_XC357S_EN_2_3_00")]
        [InlineData("BCA_XSP950_EN_3_0_00")]
        [InlineData("BCA_XSP950_EN_3_1_00")]
        [InlineData("BCA_XSP970_EN_3_1_00")]
        public void DevicePageOneIsDrawnOnItsBackground(string sRegion)
        {
            // Without its background the page is a 1 x 1 placeholder and page 1 returns false.
            using (Bitmap page = Page1(sRegion, "65.3"))
                Assert.Equal(new Size(794, 1123), page.Size);
        }

        [Fact]
        public void BC300WeightIsCentredInItsBox()
        {
            // The weight is drawn centred on (112, 66) mm, moved down by the A4 offset of 3.5 mm: (423, 263) px at 96 dpi.
            // Two pages that differ only in the weight differ only where the weight is written.
            using (Bitmap a = Page1("BCA_BC300_EN_1_0_00", "65.3"))
            using (Bitmap b = Page1("BCA_BC300_EN_1_0_00", "88.8"))
            {
                int nLeft = int.MaxValue, nRight = -1;
                for (int y = 250; y < 276; y++)
                    for (int x = 373; x < 473; x++)
                        if (a.GetPixel(x, y) != b.GetPixel(x, y))
                        {
                            nLeft = Math.Min(nLeft, x);
                            nRight = Math.Max(nRight, x);
                        }
                Assert.True(nRight >= 0, "no weight text in its box");
                Assert.InRange((nLeft + nRight) / 2, 415, 431);
            }
        }

        [Fact]
        public void CommentWithAWordWiderThanItsBoxKeepsTheWordsAfterIt()
        {
            // As the device pages wrap a comment into a box so many millimetres wide: the first word is wider than the
            // 20 mm box, so it takes a line alone and "is good" follows on the second line.
            using (var page = new Bitmap(400, 200))
            using (Graphics g = Graphics.FromImage(page))
            using (var font = new Font(FontFamily.GenericSansSerif, 10))
            {
                g.PageUnit = ucom.gn_PrintUnit;
                ucom.fuDrawTxtData_Area(g, new PointF(0, 0), font, new SolidBrush(Color.Black), "Bodycompositionanalysis is good", 20f);
                int nLine = (int)(g.MeasureString("B", font).Height * 96 / 25.4);
                Assert.Contains(Enumerable.Range(nLine + 2, nLine - 4), y => Enumerable.Range(0, 400).Any(x => page.GetPixel(x, y).A != 0));
            }
        }
    }
}
