/*
 * Checks uCOM's INI reading and writing, and uUCOM's QR code generation, against real files in a
 * temporary folder for each test. The INI tests write through fuSetIniValue, then check both
 * fuGetIniValue and the exact text of the file. The QR tests fill the interface table with
 * SetInterData and generate the bitmap. They decode it with the external zbarimg tool, which must
 * be on the path, and compare the result with the fields' fixed-width encoding.
 */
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
        /// <summary>
        /// xUnit makes a new instance for each test, so each test gets its own folder, which
        /// Dispose deletes.
        /// </summary>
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
            // This differs from the previous write only in letter case, so it replaces that entry
            // rather than adding one.
            com.fuSetIniValue("ms_express", "db_com_name", @"PC02\SQLEXPRESS");

            // A third spelling of the section still finds the value.
            Assert.Equal(@"PC02\SQLEXPRESS", com.fuGetIniValue("Ms_Express", "DB_COM_NAME"));
            Assert.Equal("0", com.fuGetIniValue("COMPANY", "UPGRADE"));
            // Exactly four lines are expected. The section header keeps its first spelling, the
            // key takes the spelling of the last write, and the backslash in the value is kept as
            // it is.
            Assert.Equal(new[] { "[COMPANY]", "UPGRADE=0", "[MS_EXPRESS]", @"db_com_name=PC02\SQLEXPRESS" },
                         File.ReadAllLines(Path.Combine(dir, "ZenreLio.ini")));
        }

        [Fact]
        public void MissingKeyOrFileGivesTheDefault()
        {
            // No file exists yet, so the empty default comes back.
            Assert.Equal("", com.fuGetIniValue("COMPANY", "UPGRADE"));
            com.fuSetIniValue("COMPANY", "DB_INSTANCE_TYPE", "Cylarix");
            // Writing a different key in the same section does not make UPGRADE appear.
            Assert.Equal("", com.fuGetIniValue("COMPANY", "UPGRADE"));
            // Lookups go by section: DB_INSTANCE_TYPE exists only under COMPANY.
            Assert.Equal("", com.fuGetIniValue("MS_EXPRESS", "DB_INSTANCE_TYPE"));
        }

        [Fact]
        public void ResultSheetQrCodeDecodesToTheMeasurementText()
        {
            // It shares the test's log file, so the log goes away with the folder.
            var ucom = new TALVITEC.uUCOM { gs_LogFullFileName = com.gs_LogFullFileName };
            foreach (var field in new[] { "received_date", "id_number", "sex", "age", "height" })
                ucom.INTERFACE_PROTOCOL_TOTAL.Add(field, new TALVITEC.PROTOCOL_DATA { COLTYPE = "T" });
            ucom.SetInterData("received_date", "2024-12-13 10:45");
            ucom.SetInterData("id_number", "AB12");
            ucom.SetInterData("sex", "1");
            ucom.SetInterData("age", "35");
            ucom.SetInterData("height", "170.5");

            // The result sheet's QR code, at the path the device libraries give.
            ucom.Picture_Print_Measure_QRCODE_Create_BCA_160518("Mf", dir + "\\QRCODE.BMP");
            // Path.Combine names the same file on Windows as the '\'-joined path given to the
            // generator.
            string file = Path.Combine(dir, "QRCODE.BMP");

            using (Bitmap bmp = new Bitmap(file))
                Assert.Equal(bmp.Width, bmp.Height);
            Process zbar = Process.Start(new ProcessStartInfo("zbarimg", "--quiet --raw \"" + file + "\"")
            { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true });
            // Output is read to the end before waiting, so a full pipe cannot stall zbarimg; --raw
            // output ends in a newline, which is trimmed.
            string decoded = zbar.StandardOutput.ReadToEnd().TrimEnd('\n');
            zbar.WaitForExit();
            // The received date "2024-12-13 10:45" appears as yyMMddHHmm, "2412131045", after the
            // prefix passed in and a fixed code.
            string head = ucom.gsu_SYS_QRCode_Http + "braledor?bcadata=Mf" + "EN0100" + "2412131045";
            Assert.StartsWith(head, decoded);
            // The id is brought to CNU_MATRIX_X_CNT characters, padded with '*'.
            string id = ucom.fuFormatSetLengthChar("AB12", TALVITEC.uUCOM.CNU_MATRIX_X_CNT, '*', enm_Direction.Left);
            // After the id come sex "1", age "035" at three digits and height "1705" with the
            // point removed: 1 + 3 + 4 = 8 characters.
            Assert.Equal(id + "1" + "035" + "1705", decoded.Substring(head.Length, id.Length + 8));
        }

        [Fact]
        public void BodyCompositionQrCodeKeepsItsFieldWidthsWithSpacedValues()
        {
            // The link of the XC356, X-SCAN and XSP970 result sheets: a muscle control value holding a space and a setting
            // padded with a space give the same link as "-*1.2" and "000100000", with no space and no field moved.
            var ucom = new TALVITEC.uUCOM { gs_LogFullFileName = com.gs_LogFullFileName };
            foreach (var field in new[] { "received_date", "muscle_control_value", "bca_main_set" })
                ucom.INTERFACE_PROTOCOL_TOTAL.Add(field, new TALVITEC.PROTOCOL_DATA { COLTYPE = "T" });
            ucom.SetInterData("received_date", "2024-12-13 10:45");
            Func<string, string, string> link = (sControl, sMainSet) =>
            {
                ucom.SetInterData("muscle_control_value", sControl);
                ucom.SetInterData("bca_main_set", sMainSet);
                // Each call overwrites the same QRCODE.BMP, so each decode reads the image for the
                // latest values.
                ucom.Picture_Print_Measure_QRCODE_Create_BCA_KgLb("MF", dir + "\\QRCODE.BMP");
                Process zbar = Process.Start(new ProcessStartInfo("zbarimg", "--quiet --raw \"" + Path.Combine(dir, "QRCODE.BMP") + "\"")
                { UseShellExecute = false, RedirectStandardOutput = true });
                string decoded = zbar.StandardOutput.ReadToEnd().TrimEnd('\n');
                zbar.WaitForExit();
                return decoded;
            };
            string expected = link("-*1.2", "000100000");
            // The reference link must carry "-*1.2" unchanged.
            Assert.Contains("-*1.2", expected);
            // Call order matters: the spaced inputs are encoded second and must decode to the same
            // text.
            Assert.Equal(expected, link("- 1.2", "000100000 "));
        }
    }
}
