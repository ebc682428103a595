using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CPLI_DEVICE;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using GALVATRO;
using PRIRENOR;
using TALVITEC;
using Xunit;
using ZENNENIX;
using ZenreLio.LOGOMAKER;
using static ZenreLio.Tests.LoginDialogTests;

namespace ZenreLio.Tests
{
    /// <summary>
    /// The logo maker (frmDxLogoMaker) on the logo of the CZ930 plug-in (296 x 70), whose reply
    /// analysis reads the logo's acknowledgement. The device and the port are the objects the start
    /// hands to the login dialog, behind its hidden sysinfo.mdb password.
    /// </summary>
    public class LogoMakerTests : IDisposable
    {
        const string sRegion = "BCA_CZ930_EN_2_3_00";
        readonly string dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "zenrelio-logo-" + Guid.NewGuid().ToString("N"))).FullName;
        readonly uUCOM ucom;
        readonly uLANG lang;
        readonly iDEVICE device;

        public LogoMakerTests()
        {
            ucom = new uUCOM { gs_LogFullFileName = Path.Combine(dir, "log.txt") };
            ucom.gsu_App_Path = Path.GetDirectoryName(typeof(uUCOM).Assembly.Location) + "/";
            ucom.gsu_ImageLogo24FullName = Path.Combine(dir, uUCOM.CSU_LOGO_BMP24_FILE);
            ucom.gsu_ImageLogo1FullName = Path.Combine(dir, uUCOM.CSU_LOGO_BMP1_FILE);
            lang = ucom.fuLoadFromDBSetLangLibrary(enm_LANGuage.ENG);
            device = ucom.fuLoadFromDeviceLibrary(sRegion, lang);
            Assert.True(ucom.fuGetDeviceDefaultVarient(device));
        }

        public void Dispose() { Directory.Delete(dir, true); }

        /// <summary>The user drags the mouse on a control (the canvas, a picture) from one point to another.</summary>
        static void Drag(object target, string sControl, Point ptFrom, Point ptTo)
        {
            Call(target, sControl + "_MouseDown", target, new MouseEventArgs(MouseButtons.Left, 1, ptFrom.X, ptFrom.Y, 0));
            Call(target, sControl + "_MouseMove", target, new MouseEventArgs(MouseButtons.Left, 0, ptTo.X, ptTo.Y, 0));
            Call(target, sControl + "_MouseUp", target, new MouseEventArgs(MouseButtons.Left, 1, ptTo.X, ptTo.Y, 0));
        }

        /// <summary>The user drags the chosen tool on the canvas from one corner to the other and saves.</summary>
        static void DrawAndSave(frmDxLogoMaker logo, int nTool, Point ptFrom, Point ptTo)
        {
            Field<RadioGroup>(logo, "rdgTool").SelectedIndex = nTool;
            Drag(logo, "picCanvas", ptFrom, ptTo);
            Call(logo, "btnFuncButton_Click", Field<SimpleButton>(logo, "btnSave"), EventArgs.Empty);
        }

        /// <summary>The pixels that the device's upload frame marks dark ("PL", width, height, then a bit a pixel).</summary>
        bool[,] DarkPixelsOfTheUpload()
        {
            byte[] frame = device.fuGetSendLogo();
            Assert.Equal("PL0296070", ucom.fuMeasureDataHexToString(frame.Skip(1).Take(9).ToArray()));
            var dark = new bool[device.nLogoFileWidth, device.nLogoFileHeight];
            for (int y = 0; y < device.nLogoFileHeight; y++)
                for (int x = 0; x < device.nLogoFileWidth; x++)
                {
                    int nBit = y * device.nLogoFileWidth + x;
                    // This device's pixel value is 1: a light pixel is a 1 bit, a dark one 0.
                    dark[x, y] = (frame[10 + nBit / 8] & (0x80 >> nBit % 8)) == 0;
                }
            return dark;
        }

        [Fact]
        public void RectangleDrawnAndSavedIsWhatTheUploadFramePacks()
        {
            using (var logo = new frmDxLogoMaker(ucom, lang, device, null))
            {
                Assert.Equal(new Size(296, 70), Field<PictureBox>(logo, "picCanvas").ClientSize);
                DrawAndSave(logo, 1, new Point(60, 40), new Point(20, 10));
                Assert.Equal("Saved.", Field<LabelControl>(logo, "lblStatus").Text);
            }

            bool[,] dark = DarkPixelsOfTheUpload();
            for (int y = 0; y < 70; y++)
                for (int x = 0; x < 296; x++)
                {
                    bool bOutline = (x == 20 || x == 60) && y >= 10 && y <= 40 || (y == 10 || y == 40) && x >= 20 && x <= 60;
                    Assert.True(bOutline == dark[x, y], "pixel " + x + "," + y);
                }
            // The result sheets' logo is the same drawing in 24 bits.
            using (var bmp24 = new Bitmap(ucom.gsu_ImageLogo24FullName))
            {
                Assert.Equal(0, bmp24.GetPixel(20, 25).R);
                Assert.Equal(255, bmp24.GetPixel(40, 25).R);
            }
        }

        [Fact]
        public void PictureMovedOnTheCanvasIsSavedWhereItWasMoved()
        {
            string sPicture = Path.Combine(dir, "mark.bmp");
            using (var bmpMark = new Bitmap(10, 10))
            {
                using (Graphics g = Graphics.FromImage(bmpMark)) g.Clear(Color.Black);
                bmpMark.Save(sPicture, System.Drawing.Imaging.ImageFormat.Bmp);
            }
            using (var logo = new frmDxLogoMaker(ucom, lang, device, null))
            using (var timer = new Timer { Interval = 200 })
            {
                // The picture's file is chosen in the dialog that the box dragged on the canvas opens.
                Field<OpenFileDialog>(logo, "opnDlg").FileName = sPicture;
                // The dialog is answered once it has shown a while: Mono's file dialog draws the
                // folder's pictures on a thread of its own, which must not outlive it.
                int nShown = 0;
                timer.Tick += (s, e) =>
                {
                    Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && All(f).OfType<Button>().Any(b => b.Text == "Open"));
                    if (dialog == null || ++nShown < 5) return;
                    timer.Stop();
                    All(dialog).OfType<Button>().First(b => b.Text == "Open").PerformClick();
                };
                timer.Start();
                DrawAndSave(logo, 6, new Point(100, 20), new Point(120, 40));
                uHSMoveBox box = Field<PictureBox>(logo, "picCanvas").Controls.OfType<uHSMoveBox>().Single();
                Assert.Equal(new Rectangle(100, 20, 20, 20), box.Bounds);

                // The user moves the picture 50 pixels to the right and saves again.
                Drag(box, "uHSMoveBox", new Point(5, 5), new Point(55, 5));
                Call(logo, "btnFuncButton_Click", Field<SimpleButton>(logo, "btnSave"), EventArgs.Empty);
            }
            bool[,] dark = DarkPixelsOfTheUpload();
            Assert.True(dark[150, 20] && dark[169, 39]);
            Assert.False(dark[100, 20] || dark[149, 30] || dark[170, 30]);
        }

        [Fact]
        public void LogoFromTheLoginMenuIsAcknowledgedByTheAnalyser()
        {
            string sStatus = null;
            Environment.SetEnvironmentVariable("ZENRELIO_SQLSERVER_DIR", dir);
            using (var standIn = new AnalyserStandIn(sRegion, 43, Path.Combine(dir, "none.values")))
            using (frmDxMain main = MeasurementTests.Create(dir, sRegion, 43))
            {
                // The main window's objects, its OnResultDataReady listening on the polled port.
                uUCOM ucomMain = Field<uUCOM>(main, "m_UCOM");
                ucomMain.gsu_ImageLogo24FullName = ucom.gsu_ImageLogo24FullName;
                ucomMain.gsu_ImageLogo1FullName = ucom.gsu_ImageLogo1FullName;
                var serial = Field<uSERIAL>(main, "m_SERIAL");
                // The device answered the start's identification (frmDxMain.OnResultDataReady).
                serial.IsMachineConn = true;

                using (var login = new frmDxLogin(ucomMain, Field<uLANG>(main, "m_LANG"), Field<iDEVICE>(main, "m_DEVICE"), null, serial, null))
                using (var timer = new Timer { Interval = 200 })
                {
                    timer.Tick += (s, e) =>
                    {
                        var logo = Application.OpenForms.OfType<frmDxLogoMaker>().FirstOrDefault();
                        if (logo == null) return;
                        timer.Stop();
                        // A filled box over pixels 16-29 of a row: its last byte is 0x03, the frame's ETX.
                        DrawAndSave(logo, 2, new Point(16, 8), new Point(30, 20));
                        Call(logo, "btnFuncButton_Click", Field<SimpleButton>(logo, "btnSend"), EventArgs.Empty);
                        sStatus = Field<LabelControl>(logo, "lblStatus").Text;
                        logo.Close();
                    };
                    timer.Start();
                    Call(login, "mnuItem_Click", login, new ItemClickEventArgs(Field<BarItem>(login, "mnuSendLogo"), null));
                }
                serial.fuSerialClose();
            }
            Assert.Equal("The logo was sent to the analyser.", sStatus);
            Assert.True(DarkPixelsOfTheUpload()[29, 8]);
        }
    }
}
