using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Threading;
using System.Text;
using CPLU_BCA_BC300_EN_1_0_00;
using CPLU_BCA_XC357S_EN_2_3_00;
using CPLI_DEVICE;
using PRIRENOR;
using TALVITEC;
using Xunit;
using ZENNENIX;

namespace ZenreLio.Tests
{
    /// <summary>Device libraries 019-022, 044, 056: a device reply read by the device's own code, a frame and an interface record it builds, and a result page.</summary>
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
            // The page backgrounds are read from IMG\PRINT\<language>\ under the program folder (ZenreLio).
            string sBin = Path.GetDirectoryName(typeof(DevicePartTests).Assembly.Location);
            ucom.fuSetGSAppImagePath(Path.GetFullPath(Path.Combine(sBin, "..", "ZenreLio")) + "/");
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

        static iDEVICE Load(uUCOM ucom, string sRegion)
        {
            ucom.gsu_App_Path = Path.GetDirectoryName(typeof(DevicePartTests).Assembly.Location) + "/";
            return ucom.fuLoadFromDeviceLibrary(sRegion, new uLANG());
        }

        [Theory]
        [InlineData("BCA_XSP950_EN_3_0_00")] [InlineData("BCA_BC300_EN_1_0_00")] [InlineData("BCA_XC357S_EN_2_3_00")]
        [InlineData("BCA_XSP970_EN_3_1_00")] [InlineData("BCA_BC510_EN_1_0_00")]
        public void KidsPreviousDataOfAMemberWithNoneIsTheNoDataFrame(string sRegion)
        {
            var ucom = new uUCOM { gs_LogFullFileName = Path.Combine(Path.GetTempPath(), "zenrelio-device.log") };

            // The kids measurements the send step reads for a member who has none: a table without rows.
            Assert.Equal(ucom.fuGetCheckSendData(Encoding.ASCII.GetBytes("C0"), true), Load(ucom, sRegion).GetSendMember_SendPreData_kid(new DataTable()));
        }

        [Theory]
        [InlineData("BCA_XSP950_EN_3_0_00")] [InlineData("BCA_XSP950_EN_3_1_00")] [InlineData("BCA_BC510_EN_1_0_00")]
        public void InterfaceRecordCarriesTheRightHandsSlmPercent(string sRegion)
        {
            var ucom = new uUCOM { gs_LogFullFileName = Path.Combine(Path.GetTempPath(), "zenrelio-device.log") };
            ucom.INTERFACE_PROTOCOL_ADULT = Load(ucom, sRegion).fuGetInterfaceProtocol_adult();
            foreach (string sColumn in ucom.INTERFACE_PROTOCOL_ADULT)
                ucom.INTERFACE_PROTOCOL_TOTAL[sColumn] = new PROTOCOL_DATA { COLTYPE = "T", VALUE = "" };
            ucom.SetInterData("received_date", "2024-05-06 07:08:09");
            ucom.SetInterData("part_left_hand_slm_percent", "90");
            ucom.SetInterData("part_right_hand_slm_percent", "110");

            Assert.Contains("110", ucom.StrExportProtocolData(false, ",").Split(','));
        }

        [Fact]
        public void VsrRatioBarStandsOnTheVsrLimits()
        {
            var ucom = new uUCOM { gs_LogFullFileName = Path.Combine(Path.GetTempPath(), "zenrelio-device.log") };
            iDEVICE device = Load(ucom, "BCA_XC357S_EN_2_3_00");
            device.GetGraphDivideData(false);
            ucom.INTERFACE_PROTOCOL_TOTAL = ucom.fuGetInterfaceTable();
            foreach (var kv in new[] { ("whr_min", "0.7"), ("whr_low", "0.8"), ("whr_top", "0.9"), ("whr_max", "1.0"),
                                       ("VSR_min_limit", "0.2"), ("VSR_low_limit", "0.3"), ("VSR_top_limit", "0.5"), ("VSR_max_limit", "0.6") })
                ucom.SetInterData(kv.Item1, kv.Item2);

            // A WHR and then a VSR alone, each in the middle of its own normal range, stand at one point of the bar.
            ucom.SetInterData("whr_rate", "0.85");
            ucom.fuGetMemberInterfaceData(device, new uLANG(), ",");
            string sWhrPercent = ucom.GetInterData("inter_whr_rate_Percent");
            ucom.SetInterData("whr_rate", "0");
            ucom.SetInterData("vsr", "0.4");
            ucom.fuGetMemberInterfaceData(device, new uLANG(), ",");
            Assert.NotEqual(0, ucom.CSng(sWhrPercent));
            Assert.Equal(sWhrPercent, ucom.GetInterData("inter_whr_rate_Percent"));
        }
    }
}
