using System;
using System.Data;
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

        [Fact]
        public void BodyTypeTrendGivesEachEarlierRowTheCommentOfItsOwnMachine()
        {
            ucom.fuSetGSAppImagePath(Path.GetFullPath(sBin + "../ZenreLio") + "\\");
            var lang = ucom.fuLoadFromDBSetLangLibrary(enm_LANGuage.ENG);
            ucom.dtPrevData = new DataTable();
            foreach (string s in new[] { "received_date", "machine_name", "kiko_kids_state_ext", "man_age", "Kiko_fatXY_ext", "fat_type", "bujong_judge", "fat_xy" })
                ucom.dtPrevData.Columns.Add(s);
            // One date for all rows, so they differ only by their comments: an adult row of a kids model with no
            // Kiko_fatXY_ext, an MC row and an ME row of one body type, an MB row (the current measurement is none),
            // and a row of a machine that no branch names.
            foreach (string sMachine in new[] { "Mb", "MC", "ME", "MB", "ZZ" })
                ucom.dtPrevData.Rows.Add("2024-03-01 09:30:00", sMachine, "", "40", "", "1", "", "");

            iSECTION sec = ucom.fuGetAssembly_uSection(lang, ucom.gsu_App_Path + "CPLU_SEC_" + "BODY_BodyTypeTrend" + ".dll");
            sec.fuSetFormSize("204|1|1|BODY_BodyTypeTrend-1", 245 * sec.dn_xblock_size, 255 * sec.dn_yblock_size, ucom.gsu_Img_Section_Path);
            var img = (Bitmap)((Form)sec).BackgroundImage;

            // Row j's comment stands 9.5 to 14 mm down, plus 9 mm a row.
            Func<int, int[]> comment = j => Enumerable.Range((int)((9.5 + 9 * j) * 96 / 25.4), 17)
                .SelectMany(y => Enumerable.Range(0, img.Width).Select(x => img.GetPixel(x, y).ToArgb())).ToArray();
            Func<int, bool> written = j => comment(j).Any(c => Color.FromArgb(c).R < 128);
            Assert.True(written(0));
            Assert.Equal(comment(2), comment(1));
            Assert.True(written(3));
            Assert.False(written(4));
        }

        [Fact]
        public void BodyTypeShowsTheResultOfEachMachine()
        {
            ucom.fuSetGSAppImagePath(Path.GetFullPath(sBin + "../ZenreLio") + "\\");
            var lang = ucom.fuLoadFromDBSetLangLibrary(enm_LANGuage.ENG);
            ucom.INTERFACE_PROTOCOL_TOTAL = ucom.fuGetInterfaceTable();
            ucom.SetInterData("fat_type", "5");
            Func<string, int[]> tile = sMachine =>
            {
                ucom.SetInterData("machine_name", sMachine);
                iSECTION sec = ucom.fuGetAssembly_uSection(lang, ucom.gsu_App_Path + "CPLU_SEC_" + "BODY_BodyType" + ".dll");
                sec.fuSetFormSize("201|1|1|BODY_BodyType-1", 245 * sec.dn_xblock_size, 255 * sec.dn_yblock_size, ucom.gsu_Img_Section_Path);
                var img = (Bitmap)((Form)sec).BackgroundImage;
                return Enumerable.Range(0, img.Width * img.Height).Select(n => img.GetPixel(n % img.Width, n / img.Width).ToArgb()).ToArray();
            };
            Func<int[], bool> text = px => px.Any(c => Color.FromArgb(c).R < 80);
            Func<int[], bool> marker = px => px.Any(c => Color.FromArgb(c).R > 200 && Color.FromArgb(c).G < 80);

            // The XSP970 comment of ME and MC, the 357S grid marker of MF, and the adult grid marker of a kids
            // model whose Kiko_fatXY_ext is empty.
            int[] me = tile("ME");
            Assert.True(text(me));
            Assert.Equal(me, tile("MC"));
            Assert.True(marker(tile("MF")));
            Assert.True(marker(tile("Mb")));
        }
    }
}
