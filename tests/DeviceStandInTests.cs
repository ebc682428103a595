using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.IO;
using System.IO.Ports;
using System.Reflection;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;
using CPLI_DEVICE;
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

        public AnalyserStandIn(string sRegion, int nPortNo, string sValuesFile)
        {
            link = Path.Combine(Environment.CurrentDirectory, "COM" + nPortNo);
            string sExe = Path.Combine(Path.GetDirectoryName(typeof(uUCOM).Assembly.Location), "DeviceStandIn.exe");
            process = Process.Start(new ProcessStartInfo("mono", "\"" + sExe + "\" " + sRegion + " \"" + link + "\" \"" + sValuesFile + "\"")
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

    public class DeviceStandInTests
    {
        /// <summary>Hands every call on to the device and keeps the frames fuReceive_Data_Analyze is given.</summary>
        sealed class AnalyseRecorder : RealProxy
        {
            readonly iDEVICE device;
            public readonly BlockingCollection<byte[]> Analysed = new BlockingCollection<byte[]>();

            public AnalyseRecorder(iDEVICE device) : base(typeof(iDEVICE)) { this.device = device; }

            public override IMessage Invoke(IMessage msg)
            {
                var call = (IMethodCallMessage)msg;
                object[] args = call.Args;
                if (call.MethodName == "fuReceive_Data_Analyze") Analysed.Add((byte[])args[0]);
                try
                {
                    object result = call.MethodBase.Invoke(device, args);
                    return new ReturnMessage(result, args, args.Length, call.LogicalCallContext, call);
                }
                catch (TargetInvocationException ex)
                {
                    return new ReturnMessage(ex.InnerException, call);
                }
            }
        }

        static void Set(object form, string sName, object value)
        {
            form.GetType().GetField(sName, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(form, value);
        }

        [Fact]
        public void MeasurementFromTheStandInReachesTheMainWindow()
        {
            const string sRegion = "BCA_BC360_EN_1_0_00";
            string sValues = Path.Combine(Path.GetTempPath(), "zenrelio-bc360-" + Guid.NewGuid().ToString("N") + ".values");
            // ap_version, received_date, id_number, sex, age, height, weight: the keys after protocol_command.
            File.WriteAllLines(sValues, new[] { "EN0100", "2501151030", "100", "1", "35", "1725", "705" });
            using (var standIn = new AnalyserStandIn(sRegion, 42, sValues))
            using (var form = new frmDxMain())
            {
                // The objects of the start (frmDxMain's Load, SetEnvObjectCreate) that lie behind its
                // hidden sysinfo.mdb password: language, device of the chosen region, the user's port.
                var ucom = (uUCOM)form.GetType().GetField("m_UCOM", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
                ucom.gsu_App_Path = Path.GetDirectoryName(typeof(uUCOM).Assembly.Location) + "/";
                ucom.gs_LogFullFileName = Path.Combine(Path.GetTempPath(), "zenrelio-standin-test.log");
                var lang = ucom.fuLoadFromDBSetLangLibrary(enm_LANGuage.ENG);
                iDEVICE device = ucom.fuLoadFromDeviceLibrary(sRegion, lang);
                Assert.True(ucom.fuGetDeviceDefaultVarient(device));
                ucom.gnu_SYS_Com1_Port = 42;
                var recorder = new AnalyseRecorder(device);
                Set(form, "m_LANG", lang);
                Set(form, "m_DEVICE", (iDEVICE)recorder.GetTransparentProxy());

                // The start's serial port, with OnResultDataReady on its DataReadyEvent.
                Serial_Info sProp = new Serial_Info();
                sProp.PortTempNo = ucom.gnu_SYS_Com1_Port; sProp.BaudRate = ucom.gnu_SYS_Com1_Baudrate; sProp.Parity = Parity.None;
                sProp.DataBit = ucom.gnu_SYS_Com1_Databit; sProp.StopBit = ucom.gnu_SYS_Com1_Stopbit; sProp.ReadBufferSize = 2048;
                sProp.WriteBufferSize = 2048; sProp.ReadTimeOut = 500; sProp.WriteTimeOut = 500;
                sProp.TimerInterval = 1000;
                var serial = new uSERIAL(ucom, sProp);
                serial.DataReadyEvent += (uSERIAL.SerialEventHandler)Delegate.CreateDelegate(typeof(uSERIAL.SerialEventHandler), form,
                    form.GetType().GetMethod("OnResultDataReady", BindingFlags.Instance | BindingFlags.NonPublic));
                Set(form, "m_SERIAL", serial);
                Assert.True(serial.fuSerialOpen());

                // The user finishes a measurement on the device; the program asks for the data.
                standIn.FinishMeasurement();
                Assert.True(serial.fuDataSend((byte[])device.GetType().GetMethod("fuGetReceiveDataCall").Invoke(device, null), false, true));

                byte[] frame;
                Assert.True(recorder.Analysed.TryTake(out frame, 20000));
                string[] asFields = ucom.fuMeasureDataHexToString(ucom.fuMeasureDataHexToRealHex(frame)).Split(',');
                Assert.Equal(device.ds_opt_machinename, asFields[0]);
                Assert.Equal(device.fuGetMachineProtocol().Count, asFields.Length);
                Assert.Equal("705", asFields[7]);
                serial.fuSerialClose();
            }
            File.Delete(sValues);
        }
    }
}
