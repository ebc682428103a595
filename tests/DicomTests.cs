/*
 * Checks DICOM output through the uDICOM plug-in that uUCOM loads from EVVANIA.dll. One path
 * writes a JPEG page image into a .dcm file and reads the patient fields back with gdcm; a second
 * shows that without the image nothing is written and the failure is logged. A third sends the
 * file to a storescp process on a free loopback port, using server settings kept in a new
 * sysinfo.mdb, and a fourth sends with no listener. Each test has its own temp folder for the log,
 * images, database and received files, deleted in Dispose.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Diagnostics;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using CPLU_SQLER_MDB;
using TALVITEC;
using Xunit;
using ZENNENIX;

namespace ZenreLio.Tests
{
    /// <summary>DICOM output: uUCOM loads uDICOM from EVVANIA.dll in the program's folder and writes through gdcm.</summary>
    public class DicomTests : IDisposable
    {
        /// <summary>
        /// A Guid in the folder name keeps the folders of different test instances apart.
        /// </summary>
        readonly string dir = Path.Combine(Path.GetTempPath(), "dicom-" + Guid.NewGuid().ToString("N"));
        readonly uUCOM ucom = new uUCOM();

        public DicomTests()
        {
            Directory.CreateDirectory(dir);
            ucom.gs_LogFullFileName = Path.Combine(dir, "msg.log");
            ucom.gsu_App_Path = Path.GetDirectoryName(typeof(DicomTests).Assembly.Location) + "/";
            // The program finds gdcm-sharp.dll (and its native glue) beside it; the runner's own folder
            // would send Mono to the GAC copy, which has no glue beside it.
            Assembly.LoadFrom(ucom.gsu_App_Path + "gdcm-sharp.dll");
            // Every test depends on the plug-in loading here; if this is false the constructor
            // fails, and so does each test.
            Assert.True(ucom.fuGetAssembly_uDICOM("EVVANIA.dll"));
        }

        public void Dispose() { Directory.Delete(dir, true); }

        /// <summary>Cleared by the plug-in, then the names and the patient as fuGetDicomData fills them.</summary>
        Dicom_Info Info()
        {
            Dicom_Info info = new Dicom_Info();
            // The plug-in clears the new struct first, and the fields below then overwrite its
            // values.
            ucom.fuCleartypeDicomInfo(ucom, ref info);
            info.sDicomFullFileName = Path.Combine(dir, "A1.dcm");
            info.sImageFullFileName = Path.Combine(dir, "A1.jpg");
            // ISO_IR 149 is the DICOM term for the Korean character set, which matches the code
            // page Read decodes with.
            info.sCharacterSet = "ISO_IR 149";
            info.sModality = "OT";
            info.sPatientName = "홍길동";
            info.sPatientID = "A12345";
            info.sPatientBirthDate = "19800102";
            info.sPatientSex = "M";
            // The DICOM age string is three digits plus a unit, so "044Y" is 44 years.
            info.sPatientAge = "044Y";
            return info;
        }

        [Fact]
        public void PageImageBecomesDicomFileCarryingThePatient()
        {
            Dicom_Info info = Info();
            using (Bitmap bmp = new Bitmap(16, 8))
                bmp.Save(info.sImageFullFileName, ImageFormat.Jpeg);

            // The 16 and 8 passed here match the size of the JPEG saved above.
            ucom.fuSetDatatypeDicomInfo(ucom, info, 16, 8);

            using (gdcm.Reader reader = new gdcm.Reader())
            {
                reader.SetFileName(info.sDicomFullFileName);
                Assert.True(reader.Read());
                gdcm.DataSet ds = reader.GetFile().GetDataSet();
                // Read takes an element's raw bytes, decodes them with the Korean code page, and
                // trims the NUL and space padding DICOM uses to keep value lengths even.
                Func<ushort, ushort, string> Read = (group, element) =>
                {
                    gdcm.ByteValue bv = ds.GetDataElement(new gdcm.Tag(group, element)).GetByteValue();
                    byte[] buf = new byte[(uint)bv.GetLength()];
                    bv.GetBuffer(buf, (uint)buf.Length);
                    return Encoding.GetEncoding("ks_c_5601-1987").GetString(buf).TrimEnd('\0', ' ');
                };
                // The name is stored in the Korean code page: two bytes a syllable.
                Assert.Equal(6u, (uint)ds.GetDataElement(new gdcm.Tag(0x10, 0x10)).GetVL());
                Assert.Equal("홍길동", Read(0x10, 0x10));
                // In DICOM, tags (0010,0010) to (0010,1010) are patient name, ID, birth date, sex
                // and age, and (0008,0005) is the specific character set.
                Assert.Equal("A12345", Read(0x10, 0x20));
                Assert.Equal("19800102", Read(0x10, 0x30));
                Assert.Equal("M", Read(0x10, 0x40));
                Assert.Equal("044Y", Read(0x10, 0x1010));
                Assert.Equal("ISO_IR 149", Read(0x08, 0x05));
            }
        }

        [Fact]
        public void WithoutThePageImageNoDicomFileIsWritten()
        {
            Dicom_Info info = Info();

            // No JPEG was saved at sImageFullFileName, so the call has no page image to wrap.
            ucom.fuSetDatatypeDicomInfo(ucom, info, 16, 8);

            Assert.False(File.Exists(info.sDicomFullFileName));
            Assert.Contains("Jpeg File Not Found for DICOM File", File.ReadAllText(ucom.gs_LogFullFileName));
        }
    
        /// <summary>The server settings as the start reads them from sysinfo.mdb's member_interface.</summary>
        Dicom_Info SentInfo(int port)
        {
            // The database starts as an empty file, and fuCheckTables(true) must succeed on it
            // before any option is written.
            File.WriteAllBytes(Path.Combine(dir, "sysinfo.mdb"), new byte[0]);
            var mdb = new uDB_SQLER_MDB(ucom, "Admin", "pw", Path.Combine(dir, "sysinfo.mdb"));
            Assert.True(mdb.fuCheckTables(true));
            Assert.True(mdb.SetSystemOption("member_interface", "dicom_server_ip", "127.0.0.1"));
            Assert.True(mdb.SetSystemOption("member_interface", "dicom_server_port", port));
            Assert.True(mdb.SetSystemOption("member_interface", "dicom_server_aetitle", "ZENRELIO"));
            Assert.True(mdb.SetSystemOption("member_interface", "dicom_server_call", "PACS"));
            // The options are read back through the same call the start uses, before
            // fuGetDicomData copies the server settings into info.
            Assert.True(mdb.fuGetCurrentInterfaceVarient());

            Dicom_Info info = Info();
            ucom.fuGetDicomData(ref info);
            // The name, ID and character set are then replaced with Latin text under ISO_IR 100,
            // which StringFilter reads back in plain form in the send test.
            info.sPatientName = "Hong Gildong";
            info.sPatientID = "A12345";
            info.sCharacterSet = "ISO_IR 100";
            using (Bitmap bmp = new Bitmap(16, 8))
                bmp.Save(info.sImageFullFileName, ImageFormat.Jpeg);
            // The .dcm file is written here, so both send tests have a file to send.
            ucom.fuSetDatatypeDicomInfo(ucom, info, 16, 8);
            return info;
        }

        static int FreePort()
        {
            // Port 0 lets the system pick a free loopback port; the listener is stopped straight
            // away so the port can be handed to storescp or left unused.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        [Fact]
        public void DicomFileIsSentToThePacsOfTheSettings()
        {
            int port = FreePort();
            Dicom_Info info = SentInfo(port);
            string store = Path.Combine(dir, "pacs");
            Directory.CreateDirectory(store);
            // The PACS application entity title passed with -aet is the dicom_server_call value
            // stored in the settings; -od sets the folder where received files land, and +xa
            // accepts all supported transfer syntaxes.
            using (Process pacs = Process.Start(new ProcessStartInfo("storescp", "+xa -aet PACS -od \"" + store + "\" " + port) { UseShellExecute = false }))
            {
                try
                {
                    // The one-second wait gives storescp time to start listening before the send.
                    System.Threading.Thread.Sleep(1000);
                    ucom.fuSendDicomFile(ucom, info);
                }
                finally { pacs.Kill(); pacs.WaitForExit(); }
            }

            string[] stored = Directory.GetFiles(store);
            // Exactly one received file shows that the single send arrived once.
            Assert.Single(stored);
            using (gdcm.Reader reader = new gdcm.Reader())
            {
                reader.SetFileName(stored[0]);
                Assert.True(reader.Read());
                gdcm.StringFilter filter = new gdcm.StringFilter();
                filter.SetFile(reader.GetFile());
                Assert.Equal("Hong Gildong", filter.ToString(new gdcm.Tag(0x10, 0x10)).Trim());
                Assert.Equal("A12345", filter.ToString(new gdcm.Tag(0x10, 0x20)).Trim());
            }
        }

        [Fact]
        public void WithNoPacsListeningTheSendIsLoggedAsFailed()
        {
            Dicom_Info info = SentInfo(FreePort());

            ucom.fuSendDicomFile(ucom, info);

            // With no process on the port, the verification (C-ECHO) step fails and the send
            // leaves this line in the log.
            Assert.Contains("Server CEcho Failed", File.ReadAllText(ucom.gs_LogFullFileName));
        }
    }
}
