using System.Drawing;
using System.Globalization;
using System.IO;
using System.Threading;
using System.Text;
using CPLU_BCA_BC300_EN_1_0_00;
using CPLU_BCA_XC357S_EN_2_3_00;
using PRIRENOR;
using TALVITEC;
using Xunit;
using ZENNENIX;

namespace ZenreLio.Tests
{
    /// <summary>Device libraries 019-022, 044, 056: a device reply read by the device's own code, and a result page.</summary>
    public class DevicePartTests
    {
        [Fact]
        public void StatusReplyGivesReadyAndSetsUnitAndPaperModes()
        {
            var ucom = new uUCOM { gs_LogFullFileName = Path.Combine(Path.GetTempPath(), "zenrelio-device.log") };
            var device = new uBCA_BC300_EN_1_0_00(ucom, new uLANG());

            // STX, 'A', state '1' (ready), four spare bytes, unit mode '1', paper '2' (Letter), one more, ETX.
            byte[] reply = Encoding.ASCII.GetBytes("\u0002A10000120\u0003");

            Assert.Equal(enm_Serial_Status.Serial_Status_MACHINE_STATUS_READY, device.fuReceive_Data_Analyze(reply));
            Assert.Equal(1, ucom.gnu_SYS_UnitMode);
            Assert.Equal(2, ucom.gnu_result_paper_a4_letter);
        }

        [Fact]
        public void XC357SPreviewPageIsDrawnOnItsBackground()
        {
            var ucom = new uUCOM { gs_LogFullFileName = Path.Combine(Path.GetTempPath(), "zenrelio-device.log"), gnu_SYS_Language = enm_LANGuage.ENG };
            var device = new uBCA_XC357S_EN_2_3_00(ucom, new TestLangPack(ucom));
            // The page backgrounds are read from IMG\PRINT\<language>\ under the program folder (059_ZenreLio).
            string sBin = Path.GetDirectoryName(typeof(DevicePartTests).Assembly.Location);
            ucom.fuSetGSAppImagePath(Path.GetFullPath(Path.Combine(sBin, "..", "059_ZenreLio")) + "/");
            CultureInfo ci = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
            Image img = null;
            try { Assert.True(device.GetPrintInterfaceData_Page1(false, 0, ref img, "")); }
            finally { Thread.CurrentThread.CurrentCulture = ci; }

            // The sheet is drawn onto the blank background it was given, not onto a screen surface.
            Bitmap bmp = (Bitmap)img;
            bool bDrawn = false;
            for (int y = 0; y < bmp.Height && !bDrawn; y += 3)
                for (int x = 0; x < bmp.Width && !bDrawn; x += 3)
                    bDrawn = bmp.GetPixel(x, y).ToArgb() != Color.White.ToArgb();
            Assert.True(bDrawn);
        }
    }
}
