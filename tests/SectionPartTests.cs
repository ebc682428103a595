using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using CPLI_SECTION;
using CPLU_SEC_PART_SLMDOUBLEGRAPH;
using TALVITEC;
using Xunit;
using ZENNENIX;

namespace ZenreLio.Tests
{
    /// <summary>Result-sheet sections drawing the measurement onto their background.</summary>
    public class SectionPartRuleTests
    {
        [Fact]
        public void SlmPercentBarsFollowTheFixedScaleOnTheShippedBackground()
        {
            var ucom = new uUCOM { gs_LogFullFileName = Path.Combine(Path.GetTempPath(), "sec-msg.log"), gnu_SYS_Language = enm_LANGuage.ENG };
            // The section images shipped with the main program (libgdiplus opens no backslash path, so the folder is given as is).
            string sSectionPath = Path.GetFullPath(Path.Combine(Path.GetDirectoryName(typeof(SectionPartRuleTests).Assembly.Location), "../ZenreLio/IMG/SECTION/ENG")) + "/";
            foreach (var kv in new[] { ("part_left_hand_slm_percent", "100"), ("part_right_hand_slm_percent", "130"), ("part_left_foot_slm_percent", "60") })
            {
                ucom.INTERFACE_PROTOCOL_TOTAL.Add(kv.Item1, new PROTOCOL_DATA { COLTYPE = "T" });
                ucom.SetInterData(kv.Item1, kv.Item2);
            }

            iSECTION sec = new frmSEC_PART_SLMDOUBLEGRAPH(ucom, new TestLangPack(ucom));
            sec.fuSetFormSize("1-1", 245 * sec.dn_xblock_size, 255 * sec.dn_yblock_size, sSectionPath);
            var img = (Bitmap)((Form)sec).BackgroundImage;

            // Percent rows lie 1 mm high at 24.5 + 8 * row mm; the scale 60, 100, 130 % ends at 26.1, 56.3, 79 mm.
            Func<float, int> px = mm => (int)Math.Round(mm * 96 / 25.4);
            Func<int, float> barEndMm = row =>
            {
                int x = px(25.5f), y = px(25f + 8 * row);
                while (img.GetPixel(x + 1, y).ToArgb() == Color.DarkGray.ToArgb()) x++;
                return x * 25.4f / 96;
            };
            Assert.Equal(490, img.Width);
            Assert.InRange(barEndMm(0), 55.8f, 56.6f);
            Assert.InRange(barEndMm(1), 78.5f, 79.3f);
            Assert.InRange(barEndMm(2), 25.5f, 26.4f);
            Assert.NotEqual(Color.DarkGray.ToArgb(), img.GetPixel(px(40), px(25f + 8 * 3)).ToArgb());
        }
    }
}
