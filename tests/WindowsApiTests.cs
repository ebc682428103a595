using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using Xunit;
using ZENNENIX;

namespace ZenreLio.Tests
{
    /// <summary>The Windows calls of uCOM (stubs/win32), made as the program makes them.</summary>
    public class WindowsApiTests : IDisposable
    {
        readonly string dir = Path.Combine(Path.GetTempPath(), "win32-" + Guid.NewGuid().ToString("N"));
        readonly uCOM com = new uCOM();

        public WindowsApiTests()
        {
            Directory.CreateDirectory(dir);
            com.gs_LogFullFileName = Path.Combine(dir, "msg.log");
            // The program joins its folder and the file name with '\'.
            com.gs_INIFullFileName = dir + "\\ZenreLio.ini";
        }

        public void Dispose() { Directory.Delete(dir, true); }

        [Fact]
        public void IniValueWrittenIsReadBackWhateverTheCase()
        {
            com.fuSetIniValue("COMPANY", "UPGRADE", "0");
            com.fuSetIniValue("MS_EXPRESS", "DB_COM_NAME", "PC01");
            com.fuSetIniValue("ms_express", "db_com_name", @"PC02\SQLEXPRESS");

            Assert.Equal(@"PC02\SQLEXPRESS", com.fuGetIniValue("Ms_Express", "DB_COM_NAME"));
            Assert.Equal("0", com.fuGetIniValue("COMPANY", "UPGRADE"));
            Assert.Equal(new[] { "[COMPANY]", "UPGRADE=0", "[MS_EXPRESS]", @"db_com_name=PC02\SQLEXPRESS" },
                         File.ReadAllLines(Path.Combine(dir, "ZenreLio.ini")));
        }

        [Fact]
        public void MissingKeyOrFileGivesTheDefault()
        {
            Assert.Equal("", com.fuGetIniValue("COMPANY", "UPGRADE"));
            com.fuSetIniValue("COMPANY", "DB_INSTANCE_TYPE", "Cylarix");
            Assert.Equal("", com.fuGetIniValue("COMPANY", "UPGRADE"));
            Assert.Equal("", com.fuGetIniValue("MS_EXPRESS", "DB_INSTANCE_TYPE"));
        }

        [Fact]
        public void QrCodeImageDecodesToItsText()
        {
            string text = "https://qr.scanlink.example/qview.aspx?bcadata=Mf2401011230AB12********X1035+1700@";
            uCOM.Create_QRCode(dir + "\\QRCODE.BMP", text);
            string file = Path.Combine(dir, "QRCODE.BMP");

            using (Bitmap bmp = new Bitmap(file))
                Assert.Equal(bmp.Width, bmp.Height);
            Process zbar = Process.Start(new ProcessStartInfo("zbarimg", "--quiet --raw \"" + file + "\"")
            { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true });
            string decoded = zbar.StandardOutput.ReadToEnd();
            zbar.WaitForExit();
            Assert.Equal(text, decoded.TrimEnd('\n'));
        }
    }
}
