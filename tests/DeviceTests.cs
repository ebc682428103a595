/*
 * Loads device plug-ins by region name from the test assembly's folder through one uUCOM, then
 * checks how each device reads reply frames into a status and into uUCOM fields, builds a member
 * frame, and draws a result page. xUnit makes a new class instance for each test, so every test
 * gets a fresh uUCOM, and unit modes or versions set by one test do not carry into another. Frames
 * are ASCII bytes from Frame, or raw byte arrays that open with STX (2) and close with ETX (3).
 */
using System;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Threading;
using System.Text;
using CPLI_DEVICE;
using PRIRENOR;
using TALVITEC;
using Xunit;
using ZENNENIX;

namespace ZenreLio.Tests
{
    /// <summary>Device libraries 010 013 014 015 016 018: loaded from bin/ by region name, and their frame rules and a result page.</summary>
    public class DeviceTests
    {
        /// <summary>
        /// The loader looks for the region's library under gsu_App_Path, here the test assembly's
        /// folder with a trailing slash; the log goes to the temp folder.
        /// </summary>
        readonly uUCOM ucom = new uUCOM { gsu_App_Path = Path.GetDirectoryName(typeof(DeviceTests).Assembly.Location) + "/",
                                          gs_LogFullFileName = Path.Combine(Path.GetTempPath(), "device-tests.log") };

        /// <summary>
        /// Each device gets a fresh uLANG but this instance's ucom, so the fields a device writes
        /// while reading a frame are the ones the assertions read.
        /// </summary>
        iDEVICE Load(string sRegion) { return ucom.fuLoadFromDeviceLibrary(sRegion, new uLANG()); }

        static byte[] Frame(string s) { return Encoding.ASCII.GetBytes(s); }

        [Theory]
        [InlineData("BCA_BC360_EN_1_0_00")]
        [InlineData("BCA_CZ930_EN_2_3_00")]
        [InlineData("BCA_XC350_CN_5_0_00")]
        [InlineData("BCA_XC350_EN_1_0_00")]
        [InlineData("BCA_XC350_EN_2_0_00")]
        [InlineData("BCA_XC356_EN_3_1_00")]
        public void LoaderCreatesTheDeviceOfItsRegionFromBin(string sRegion)
        {
            iDEVICE device = Load(sRegion);

            Assert.NotNull(device);
            Assert.Equal(sRegion, device.ds_opt_region);
            // The defaults call is asserted to succeed, and afterwards gsu_SYS_Region holds the
            // loaded device's region.
            Assert.True(ucom.fuGetDeviceDefaultVarient(device));
            Assert.Equal(sRegion, ucom.gsu_SYS_Region);
        }

        [Fact]
        public void BC360StatusFrameReportsPaperEndAndTakesTheUnitMode()
        {
            iDEVICE device = Load("BCA_BC360_EN_1_0_00");

            // "A" reply, code 6 (paper), byte 6 = 1 (paper end), byte 7 = 1 (pound/inch unit).
            Assert.Equal(enm_Serial_Status.no_paper_or_paper_end, device.fuReceive_Data_Analyze(Frame("\u0002A6000110\u0003\0")));
            // Reading the frame has side effects beyond the returned status: unit mode and the
            // A4/Letter paper field in ucom are both set to 1 here.
            Assert.Equal(1, ucom.gnu_SYS_UnitMode);
            Assert.Equal(1, ucom.gnu_result_paper_a4_letter);
            // A short frame keeps the unit mode; byte 6 not 1 is another media fault.
            Assert.Equal(enm_Serial_Status.out_of_media, device.fuReceive_Data_Analyze(Frame("\u0002A60000")));
            // The unit mode still reads 1, the value the first frame set.
            Assert.Equal(1, ucom.gnu_SYS_UnitMode);
        }

        [Fact]
        public void CZ930LicenceReplyGrantsAndARefusalRevokesCertification()
        {
            iDEVICE device = Load("BCA_CZ930_EN_2_3_00");

            // A 'Q' reply carrying 6 (ACK) grants certification and one carrying 21 (NAK) takes it
            // away, so IsMachineCertification follows the latest licence reply.
            Assert.Equal(enm_Serial_Status.License_Ok, device.fuReceive_Data_Analyze(new byte[] { 2, (byte)'Q', 6, 3 }));
            Assert.True(device.IsMachineCertification);
            Assert.Equal(enm_Serial_Status.License_Fail, device.fuReceive_Data_Analyze(new byte[] { 2, (byte)'Q', 21, 3 }));
            Assert.False(device.IsMachineCertification);
        }

        [Fact]
        public void XC350CNStartFrameNamesTheKidsCheckAndKeepsTheMemberTypeAndCount()
        {
            iDEVICE device = Load("BCA_XC350_CN_5_0_00");

            Assert.Equal(enm_Serial_Status.Health_Check_Kids, device.fuReceive_Data_Analyze(new byte[] { 2, (byte)'S', (byte)'I', (byte)'2', (byte)'1', (byte)'1', 4, 3 }));
            Assert.Equal(1, ucom.gnu_XM350_SendMemberType);
            // The count of 4 equals the raw byte value 4 just before ETX, not a digit character.
            Assert.Equal(4, ucom.gnu_XM350_MeasureCount);
        }

        [Fact]
        public void XC350ENMemberFrameLaysOutIdGenderAgeAndHeight()
        {
            iDEVICE device = Load("BCA_XC350_EN_1_0_00");
            // The device's defaults are applied to ucom before the frame is built.
            ucom.fuGetDeviceDefaultVarient(device);

            // Height 170.5 is sent as "1705"; the expected bytes are the plain text run through
            // the same fuGetCheckSendData call with true.
            byte[] frame = device.fuGetSendMember("A12", "Kim", 1, 35, 35, 1990, 170.5f, 60f);

            // FI, ID padded behind to 9, gender, age, height x10, pressure 0000, unit mode 0, WHR 99 when unset, wrestler 0.
            Assert.Equal(ucom.fuGetCheckSendData(Frame("FIA12      1003517050000099" + "0"), true), frame);
        }

        [Fact]
        public void XC350ENVersionReplyPicksTheLongerFieldListForX4()
        {
            iDEVICE device = Load("BCA_XC350_EN_2_0_00");
            ucom.gsu_SYS_SubMain_Version = "X3";
            // Under sub-main version X3 the adult interface list has 44 fields.
            Assert.Equal(44, device.fuGetInterfaceProtocol_adult().Length);

            // "VI" reply: the sub-main version sits at offsets 20 and 21.
            Assert.Equal(enm_Serial_Status.CONNECT_OK, device.fuReceive_Data_Analyze(Frame("\u0002VI" + new string('0', 17) + "X4\u0003\0")));
            Assert.Equal("X4", ucom.gsu_SYS_SubMain_Version);
            Assert.Equal(57, device.fuGetInterfaceProtocol_adult().Length);
        }

        [Fact]
        public void XC356PreviousMeasureAckAdvancesOnlyFromACheckedState()
        {
            iDEVICE device = Load("BCA_XC356_EN_3_1_00");

            // The same ACK to 'P' gives AdsMode from QCCheckOk, and from IdleMode_Ack it returns
            // IdleMode_Ack unchanged.
            ucom.gn_SerialStatus = enm_Serial_Status.QCCheckOk;
            Assert.Equal(enm_Serial_Status.AdsMode, device.fuReceive_Data_Analyze(new byte[] { 2, (byte)'P', 6, 3 }));
            ucom.gn_SerialStatus = enm_Serial_Status.IdleMode_Ack;
            Assert.Equal(enm_Serial_Status.IdleMode_Ack, device.fuReceive_Data_Analyze(new byte[] { 2, (byte)'P', 6, 3 }));
        }

        [Fact]
        public void BC360PreviewPageIsDrawnOnItsBackground()
        {
            // This page test loads the device with the test's language pack instead of a plain
            // uLANG.
            iDEVICE device = ucom.fuLoadFromDeviceLibrary("BCA_BC360_EN_1_0_00", new TestLangPack(ucom));
            ucom.fuGetDeviceDefaultVarient(device);
            // The page backgrounds are read from IMG\PRINT\<language>\ under the program folder (ZenreLio).
            ucom.fuSetGSAppImagePath(Path.GetFullPath(Path.Combine(ucom.gsu_App_Path, "..", "ZenreLio")) + "/");
            CultureInfo ci = Thread.CurrentThread.CurrentCulture;
            // The culture is pinned to en-US only while the page is drawn and is restored in
            // finally, so the runner's culture does not decide how numbers are formatted.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
            Image img = null;
            try { Assert.True(device.GetPrintInterfaceData_Page1(false, 0, ref img, "")); }
            finally { Thread.CurrentThread.CurrentCulture = ci; }

            // The blank page-size background now carries the sheet's text and graph frames.
            Bitmap bmp = (Bitmap)img;
            // The returned bitmap keeps the size of the background it was given.
            Assert.Equal(new Size(794, 1123), bmp.Size);
            bool bDrawn = false;
            // Every third pixel in each direction is sampled, and the loops stop at the first
            // pixel that is not white.
            for (int y = 0; y < bmp.Height && !bDrawn; y += 3)
                for (int x = 0; x < bmp.Width && !bDrawn; x += 3)
                    bDrawn = bmp.GetPixel(x, y).ToArgb() != Color.White.ToArgb();
            Assert.True(bDrawn);
        }
    }
}
