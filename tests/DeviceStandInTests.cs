using System;
using System.Collections.Concurrent;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using CPLU_SQLER;
using CPLI_DEVICE;
using DevExpress.XtraBars;
using GALVATRO;
using TALVITEC;
using Xunit;
using ZENNENIX;

namespace ZenreLio.Tests
{
    /// <summary>
    /// The analyser stand-in (bin/DeviceStandIn.exe) as its own process, playing one device plug-in
    /// on a pseudo-terminal linked as COMn in the working folder, where the program opens its port.
    /// </summary>
    public sealed class AnalyserStandIn : IDisposable
    {
        readonly Process process;
        readonly BlockingCollection<string> output = new BlockingCollection<string>();
        readonly string link;

        public AnalyserStandIn(string sRegion, int nPortNo, string sValuesFile, bool bBluetooth = false)
        {
            link = Path.Combine(Environment.CurrentDirectory, "COM" + nPortNo);
            string sExe = Path.Combine(Path.GetDirectoryName(typeof(uUCOM).Assembly.Location), "DeviceStandIn.exe");
            process = Process.Start(new ProcessStartInfo("mono", "\"" + sExe + "\" " + (bBluetooth ? "-bluetooth " : "") + sRegion + " \"" + link + "\" \"" + sValuesFile + "\"")
            { UseShellExecute = false, RedirectStandardInput = true, RedirectStandardOutput = true });
            process.OutputDataReceived += (sender, e) => { if (e.Data != null) output.Add(e.Data); };
            process.BeginOutputReadLine();
            Expect("linked as");
        }

        void Expect(string sText)
        {
            string sLine;
            while (output.TryTake(out sLine, 20000))
                if (sLine.Contains(sText)) return;
            throw new TimeoutException("the stand-in did not say: " + sText);
        }

        /// <summary>The user's command: a measurement is finished, with the values file of the command line.</summary>
        public void FinishMeasurement()
        {
            process.StandardInput.WriteLine();
            Expect("measurement finished");
        }

        public void Dispose()
        {
            process.Kill();
            process.WaitForExit();
            File.Delete(link);
        }
    }

    /// <summary>
    /// One measurement end to end: the stand-in plays device 022 on a pseudo-terminal, the main window's
    /// own objects (made as SetEnvObjectCreate makes them) poll it, ask for the data and store it.
    /// </summary>
    public class DeviceStandInTests : IDisposable
    {
        readonly string dir = Path.Combine(Path.GetTempPath(), "zenrelio-standin-" + Guid.NewGuid().ToString("N"));

        public DeviceStandInTests()
        {
            Directory.CreateDirectory(dir);
            Environment.SetEnvironmentVariable("ZENRELIO_SQLSERVER_DIR", dir);
        }

        public void Dispose() { Directory.Delete(dir, true); }

        /// <summary>Keeps the window's messages (its timers and uSERIAL's) going until the condition holds.</summary>
        static void Until(Func<bool> condition, int nSeconds)
        {
            DateTime dtGiveUp = DateTime.Now.AddSeconds(nSeconds);
            while (!condition() && DateTime.Now < dtGiveUp) { Application.DoEvents(); Thread.Sleep(20); }
        }

        [Fact]
        public void MeasurementFromTheStandInIsStoredForTheLoggedInMemberAndShown()
        {
            // received_date, id_number, sex, age, height, weight, the weight limits, pbf_rate: 022's keys after protocol_command.
            string[] asValues = { "2412131045", "100", "1", "34", "1725", "705", "500", "580", "680", "780", "900", "-25", "215" };
            string sValues = Path.Combine(dir, "xsp970.values");
            File.WriteAllLines(sValues, asValues);
            using (var standIn = new AnalyserStandIn("BCA_XSP970_EN_3_1_00", 45, sValues))
            using (frmDxMain form = MeasurementTests.Create(dir, "BCA_XSP970_EN_3_1_00", 45))
            {
                uUCOM ucom = MeasurementTests.Field<uUCOM>(form, "m_UCOM");
                iDEVICE device = MeasurementTests.Field<iDEVICE>(form, "m_DEVICE");
                uSERIAL serial = MeasurementTests.Field<uSERIAL>(form, "m_SERIAL");
                // The interface settings ask for a text file of each measurement.
                ucom.gsu_INTER_write_file_path = Path.Combine(dir, "inter") + "/";
                ucom.gnu_INTER_check_make_measure_text = 1;
                ucom.gnu_INTER_make_whole_one_file = 1;

                // The start's connection probe; the identification reply is accepted for the 970.
                serial.fuDataSend(device.fuGetSerialSendCheck(), false, false);
                Until(() => serial.IsMachineConn, 20);
                Assert.True(serial.IsMachineConn);
                // Load starts the data timer; uSERIAL polls the status every second.
                var tmDataReceive = MeasurementTests.Field<System.Windows.Forms.Timer>(form, "tmDataReceive");
                tmDataReceive.Interval = 100;
                tmDataReceive.Start();

                standIn.FinishMeasurement();
                Control pnlMain = MeasurementTests.Field<Control>(form, "pnlMain");
                Until(() => pnlMain.Controls.Count > 0, 60);
                tmDataReceive.Stop();
                serial.fuSerialClose();

                Assert.IsType<frmDxMeasureResult>(pnlMain.Controls.Cast<Control>().FirstOrDefault());
                var db = MeasurementTests.Field<uDB_SQLER>(form, "m_SQLER");
                db.fuDatabaseOpen(true);
                DataRow stored = db.GetMeasureDate(10, "100", "", new DateTime(2024, 12, 1), new DateTime(2024, 12, 31), enm_DBOrderBy.Desc).Rows.Cast<DataRow>().Single();
                // The frame as the device sent it, its values in the order of the device's protocol (the database
                // keeps the separators as dots; the database manager reads them back as commas).
                string sFrame = device.ds_opt_machinename + "," + string.Join(",", asValues.Concat(Enumerable.Repeat("", device.fuGetMachineProtocol().Count - 1 - asValues.Length)));
                Assert.Equal(sFrame, stored["protocol"].ToString().Replace(".", ","));
                Assert.Equal(new DateTime(2024, 12, 13, 10, 45, 0), stored["received_date"]);
                Assert.Equal(70.5m, stored["weight"]);
                Assert.Equal(21.5m, stored["pbf_rate"]);
                Assert.Equal(sFrame, File.ReadAllText(Directory.GetFiles(Path.Combine(dir, "inter"), "*.txt").Single()).Trim());
            }
        }

        [Fact]
        public void BluetoothScreenOfTheLoginMenuListsTheStandInAndConnectsToIt()
        {
            var ucom = new uUCOM { gs_LogFullFileName = Path.Combine(dir, "log.txt") };
            ucom.fuSetGSAppPath(Path.GetDirectoryName(typeof(uUCOM).Assembly.Location) + "/");
            var lang = ucom.fuLoadFromDBSetLangLibrary(enm_LANGuage.ENG);
            iDEVICE device = ucom.fuLoadFromDeviceLibrary("BCA_XSP970_EN_3_1_00", lang);
            Assert.True(ucom.fuGetDeviceDefaultVarient(device));
            ListViewItem found = null;
            Exception stop;
            using (new AnalyserStandIn("BCA_XSP970_EN_3_1_00", 39, Path.Combine(dir, "none.values"), true))
            using (var login = new frmDxLogin(ucom, lang, device, null, null, null))
            using (var timer = new System.Windows.Forms.Timer { Interval = 200 })
            {
                // The user types an address the adapter does not know and presses Enter (refused), then presses Search
                // (after the tick, so that the timer ticks on through its waits), chooses the device it lists and presses
                // Apply; what is still open after 30 s (a message, then the screen) is closed.
                int nTicks = 0;
                bool bRefused = false;
                timer.Tick += (s, e) =>
                {
                    var bluetooth = Application.OpenForms.OfType<frmDxPortBluetooth>().FirstOrDefault();
                    if (bluetooth == null) return;
                    var list = MeasurementTests.Field<ListView>(bluetooth, "lvPortList");
                    var search = MeasurementTests.Field<Button>(bluetooth, "btnSearch");
                    var address = MeasurementTests.Field<TextBox>(bluetooth, "txtManualConnect");
                    if (++nTicks == 1) bluetooth.BeginInvoke((Action)(() =>
                    {
                        address.Text = "0019A5000000";
                        LoginDialogTests.Call(bluetooth, "txtManualConnect_KeyDown", address, new KeyEventArgs(Keys.Enter));
                        bRefused = true;
                    }));
                    else if (bRefused && search.Enabled) { bRefused = false; bluetooth.BeginInvoke((Action)search.PerformClick); }
                    else if (found == null && list.Items.Count > 0) { (found = list.Items[0]).Selected = true; MeasurementTests.Field<Button>(bluetooth, "btnApply").PerformClick(); }
                    else if (nTicks > 150) Application.OpenForms.Cast<Form>().Last(f => f.Modal).DialogResult = DialogResult.Cancel;
                };
                timer.Start();
                stop = Record.Exception(() => typeof(frmDxLogin).GetMethod("mnuItem_Click", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                    .Invoke(login, new object[] { login, new ItemClickEventArgs(MeasurementTests.Field<BarItem>(login, "mnuBluetooth"), null) }));
            }
            // The CONNECT reply closed the screen with OK: the login dialog keeps the port, up to sysinfo.mdb's hidden password.
            Assert.Contains("fuSavePortSetting", stop?.ToString() ?? "");
            Assert.Equal("XSP970", found.SubItems[1].Text);
            Assert.Equal(found.Text, ucom.gsu_SYS_Bluetooth_Name);
            Assert.Equal(39, ucom.gnu_SYS_Com1_Port);
        }
    }
}
