using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CPLI_SECTION;
using TALVITEC;
using Xunit;
using ZENNENIX;

namespace ZenreLio.Tests
{
    /// <summary>Result-sheet sections loaded from bin/ as the program loads them.</summary>
    public class SectionTests
    {
        static readonly string sBin = Path.GetDirectoryName(typeof(SectionTests).Assembly.Location) + "/";
        readonly uUCOM ucom = new uUCOM { gs_LogFullFileName = Path.Combine(Path.GetTempPath(), "zenrelio-test.log"), gnu_SYS_Language = enm_LANGuage.ENG, gsu_App_Path = sBin };

        [Fact]
        public void SectionLibrariesAreCreatedAndSortedByTheirIndex()
        {
            // fuLoadFromSectionLibrary itself stops at its admin-mode check (a DESDecrypt of placeholders) and keeps
            // nothing; this is the rest of it: each CPLU_SEC_*.dll created by fuGetAssembly_uSection, then fuSectionSort.
            var lang = new TestLangPack(ucom);
            iSECTION[] sections = Directory.GetFiles(sBin, "CPLU_SEC_*.dll").Select(f => ucom.fuGetAssembly_uSection(lang, f)).Where(s => s != null).ToArray();
            ucom.fuSectionSort(ref sections);

            string[] names = { "COMPO_Assessment", "BODY_BodyType", "BODY_BMIBodyTypeComment", "BODY_BodyTypeTrend", "ABDOM_AbdominalTrend",
                               "ABDOM_AbdominalKidsGraph", "BLOOD_Data", "BLOOD_PulseWave", "BLOOD_KSG_Graph", "BLOOD_BloodPress" };
            Assert.Equal(names, sections.Select(s => s.ds_name).Where(names.Contains));
            Assert.Equal(sections.Select(s => s.ds_index).OrderBy(n => n), sections.Select(s => s.ds_index));
        }

        [Fact]
        public void BloodDataPlacedOnTheGridDrawsTheSecondArmAloneAsTheFirst()
        {
            // The section images shipped with the main program, found by the program's own '\' paths.
            ucom.gnu_SYS_Language = enm_LANGuage.ENG;
            ucom.fuSetGSAppImagePath(Path.GetFullPath(sBin + "../ZenreLio") + "\\");
            foreach (var kv in new[] { ("sys_se", "130"), ("dias_se", "80") })
            {
                ucom.INTERFACE_PROTOCOL_TOTAL.Add(kv.Item1, new PROTOCOL_DATA { COLTYPE = "T" });
                ucom.SetInterData(kv.Item1, kv.Item2);
            }

            // As uGridPanel places a dropped 2 x 1 atom (its tag is "index|x|y|name-count").
            iSECTION sec = ucom.fuGetAssembly_uSection(new TestLangPack(ucom), ucom.gsu_App_Path + "CPLU_SEC_" + "BLOOD_Data" + ".dll");
            sec.fuSetFormSize("901|2|1|BLOOD_Data-1", 245 * sec.dn_xblock_size, 255 * sec.dn_yblock_size, ucom.gsu_Img_Section_Path);
            var img = (Bitmap)((Form)sec).BackgroundImage;
            Assert.Equal(new Size(490, 255), ((Form)sec).Size);
            Assert.Equal(new Size(490, 255), img.Size);

            // The dial is centred at (98.5, 34.5) mm; the pulse pressure is the slice from -130 to -80 degrees, drawn in the
            // first arm's orange out to 20.5 mm, with no second arm's cyan ring inside it.
            Func<double, double, Color> at = (deg, r) => img.GetPixel((int)((98.5 + r * Math.Cos(deg * Math.PI / 180)) * 96 / 25.4),
                                                                     (int)((34.5 + r * Math.Sin(deg * Math.PI / 180)) * 96 / 25.4));
            Assert.Equal(Color.FromArgb(255, 163, 30).ToArgb(), at(-105, 18).ToArgb());
            Assert.Equal(Color.FromArgb(255, 163, 30).ToArgb(), at(-105, 8).ToArgb());
            Assert.Equal(Color.White.ToArgb(), at(-30, 12).ToArgb());
        }

        [Fact]
        public void PulseWaveOfMoreThanSixtySamplesStaysInItsPane()
        {
            ucom.fuSetGSAppImagePath(Path.GetFullPath(sBin + "../ZenreLio") + "\\");
            // The second arm: 78 samples (pressure 100, level 50), none at its sys or dias; the first arm has no data.
            foreach (var kv in new[] { ("sys_se", "130"), ("dias_se", "80"), ("pulswavenum_se", "78"), ("pulswavedata_se", string.Concat(Enumerable.Repeat("100050", 78))) })
            {
                ucom.INTERFACE_PROTOCOL_TOTAL.Add(kv.Item1, new PROTOCOL_DATA { COLTYPE = "T" });
                ucom.SetInterData(kv.Item1, kv.Item2);
            }

            iSECTION sec = ucom.fuGetAssembly_uSection(new TestLangPack(ucom), ucom.gsu_App_Path + "CPLU_SEC_" + "BLOOD_PulseWave" + ".dll");
            sec.fuSetFormSize("903|2|1|BLOOD_PulseWave-1", 245 * sec.dn_xblock_size, 255 * sec.dn_yblock_size, ucom.gsu_Img_Section_Path);
            var img = (Bitmap)((Form)sec).BackgroundImage;

            // The second arm's bars (blue) stand between X 6.5 and 58.5 mm, up to 23 mm; none reaches the first arm's pane.
            Func<int, int, bool> blue = (x0, x1) => Enumerable.Range(x0 * 96 * 10 / 254, (x1 - x0) * 96 * 10 / 254)
                .Select(x => img.GetPixel(x, 26 * 96 * 10 / 254)).Any(c => c.B - c.R > 60);
            Assert.True(blue(6, 59));
            Assert.False(blue(60, 120));
        }
    }
}
