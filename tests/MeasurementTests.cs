/*
 * Drives the main window's serial measurement path on a pseudo-terminal. Create gives a bare
 * frmDxMain the settings, databases, device, serial line and logged-in member that its start would
 * make, and Start adds the identification exchange. Tests then feed framed analyser replies in
 * with Reply and read back what the program wrote with Sent. Reply waits on nDelivered, which a
 * second DataReadyEvent handler raises. Sent keeps partial bytes in pending and records every
 * whole frame in received. One theory checks the device libraries alone, without a port.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using CPLI_DEVICE;
using CPLU_SQLER;
using CPLU_SQLER_MDB;
using DevExpress.XtraBars;
using GALVATRO;
using TALVITEC;
using Xunit;
using ZENNENIX;

namespace ZenreLio.Tests
{
    /// <summary>
    /// The main window's measurement path: the analyser's replies (built as the device library reads
    /// them) arrive through uSERIAL on a pseudo-terminal in frmDxMain.OnResultDataReady, whose objects
    /// are made here as SetEnvObjectCreate makes them (the start stops at the sysinfo.mdb password's
    /// placeholder, so the passwords are the test's own).
    /// </summary>
    public class MeasurementTests : IDisposable
    {
        /// <summary>
        /// Reads the pseudo-terminal's master side, where the bytes the program writes to its port
        /// appear. Once Start sets O_NONBLOCK, it returns -1 instead of waiting when nothing is
        /// there, and Sent treats that like zero.
        /// </summary>
        [DllImport("libc", SetLastError = true)] static extern IntPtr read(int fd, byte[] buf, IntPtr count);
        [DllImport("libc")] static extern int fcntl(int fd, int cmd, int arg);

        readonly string dir = Path.Combine(Path.GetTempPath(), "zenrelio-measure-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Every frame Sent has returned during the test, in arrival order; the send test checks
        /// the first letters of the whole exchange from it.
        /// </summary>
        readonly List<string> received = new List<string>();
        /// <summary>
        /// Bytes read from the master that do not yet make a whole frame. They stay here across
        /// Sent calls, so a frame split between two reads is joined before it is cut out.
        /// </summary>
        byte[] pending = new byte[0];
        /// <summary>
        /// Counts DataReadyEvent raises. Interlocked is used because the serial port raises the
        /// event on a thread of its own, and Reply polls this count to know its frame was handled.
        /// </summary>
        int nDelivered;

        public MeasurementTests()
        {
            Directory.CreateDirectory(dir);
            // The database layer builds its files under this folder, so each test instance gets
            // fresh databases, and Dispose removes them together with the log.
            Environment.SetEnvironmentVariable("ZENRELIO_SQLSERVER_DIR", dir);
        }

        public void Dispose() { Directory.Delete(dir, true); }

        internal static T Field<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(o);
        }

        static void Set(object o, string name, object value)
        {
            o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(o, value);
        }

        static void Call(object o, string name, params object[] args)
        {
            o.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(o, args);
        }

        /// <summary>
        /// The main window with its settings, language, databases, device and serial line on port COMn (open,
        /// its replies going to OnResultDataReady, the status poll set), and a member logged in.
        /// </summary>
        internal static frmDxMain Create(string dir, string sRegion, int nPortNo)
        {
            // Only the constructor runs. The window is never shown, so its Load does not fire, and
            // the objects its start would make are set into its fields below.
            var form = new frmDxMain();
            uUCOM ucom = Field<uUCOM>(form, "m_UCOM");
            ucom.fuSetGSAppPath(Path.GetDirectoryName(typeof(uUCOM).Assembly.Location) + Path.DirectorySeparatorChar);
            ucom.gs_LogFullFileName = Path.Combine(dir, "log.txt");
            ucom.gsu_DATABASE_DATABASE_NAME = "ZMeasure";
            var lang = ucom.fuLoadFromDBSetLangLibrary(enm_LANGuage.ENG);

            File.WriteAllBytes(Path.Combine(dir, "sysinfo.mdb"), new byte[0]);
            var mdb = new uDB_SQLER_MDB(ucom, "Admin", "pw", Path.Combine(dir, "sysinfo.mdb"));
            Assert.True(mdb.fuCheckTables(true));
            var db = new uDB_SQLER(ucom, enm_DBType.LOCALDB, "", "ZenreLio", ucom.gsu_DATABASE_DATABASE_NAME, "sa", "pw", dir + "/");
            db.fuDatabaseOpen(true);
            Assert.True(db.fuCheckDatabase(true));
            db.fuDatabaseOpen(true);
            Assert.True(db.fuCheckTables(true));

            iDEVICE device = ucom.fuLoadFromDeviceLibrary(sRegion, lang);
            ucom.fuGetDeviceDefaultVarient(device);
            mdb.fuGetCurrentInterfaceVarient();
            ucom.fuSetGSAppImagePath(ucom.gsu_App_Path);

            // PortTempNo is the test port's number, so uSERIAL opens the pseudo-terminal whose
            // master the test reads and writes; the line runs at 9600 baud, eight data bits, no
            // parity and one stop bit.
            var serial = new uSERIAL(ucom, new Serial_Info { PortTempNo = nPortNo, BaudRate = 9600, Parity = Parity.None, DataBit = 8, StopBit = StopBits.One,
                                                             ReadBufferSize = 2048, WriteBufferSize = 2048, ReadTimeOut = 500, WriteTimeOut = 500, TimerInterval = 1000 });
            // OnResultDataReady is private, so a delegate bound to this form is made by
            // reflection. It is subscribed before the port opens, leaving no moment in which a
            // reply has no handler.
            serial.DataReadyEvent += (uSERIAL.SerialEventHandler)Delegate.CreateDelegate(typeof(uSERIAL.SerialEventHandler), form,
                typeof(frmDxMain).GetMethod("OnResultDataReady", BindingFlags.Instance | BindingFlags.NonPublic));
            Assert.True(serial.fuSerialOpen());

            Set(form, "m_LANG", lang);
            Set(form, "m_SQLER_MDB", mdb);
            Set(form, "m_SQLER", db);
            Set(form, "m_DEVICE", device);
            Set(form, "m_SERIAL", serial);
            serial.fuSetLoopStatusCode(device.fuGetLoopStatusCheck());
            ucom.INTERFACE_PROTOCOL_TOTAL = db.fuGetInterfaceTableDictionary();
            ucom.MACHINE_PROTOCOL = device.fuGetMachineProtocol();

            // A member logged in as the login dialog leaves it.
            var member = new Member_Info();
            ucom.fuSetMemberInfoClear(ref member);
            member.id_num = "100"; member.pname = "Kim"; member.sungbyul = "1"; member.birthday = "1990-02-03"; member.height = "172.5"; member.IsKgLb = "0";
            db.fuDatabaseOpen(true);
            Assert.True(db.SetMemberInsert(ref member));
            // The member is read back by its id and copied into typeMemberInfo, so the logged-in
            // member holds exactly what the database stored.
            ucom.fuGetDBMemberToType(db.GetMember(1, "100", "", false), ref ucom.typeMemberInfo);
            Assert.Equal("Kim", ucom.typeMemberInfo.pname);
            return form;
        }

        /// <summary>The main window on the test's own port, after the analyser's identification reply.</summary>
        frmDxMain Start(string sRegion, string sModel, FakeDevicePort port)
        {
            frmDxMain form = Create(dir, sRegion, port.PortNo);
            uUCOM ucom = Field<uUCOM>(form, "m_UCOM");
            iDEVICE device = Field<iDEVICE>(form, "m_DEVICE");
            uSERIAL serial = Field<uSERIAL>(form, "m_SERIAL");
            // Subscribed after OnResultDataReady, so with an ordinary multicast raise the count
            // rises only once the window's own handler has returned.
            serial.DataReadyEvent += (data, count) => Interlocked.Increment(ref nDelivered);
            fcntl(Field<int>(port, "master"), 4 /* F_SETFL */, 0x800 /* O_NONBLOCK */);

            // The connection probe and the analyser's identification reply with its versions.
            serial.fuDataSend(device.fuGetSerialSendCheck(), false, false);
            Assert.Equal("I", Sent(port).Single());
            Reply(form, port, "I1.0." + sModel + ".1.0.7&2.0.1&0");
            Assert.Equal(enm_Serial_Status.CheckMachine, ucom.gn_SerialStatus);
            Assert.True(serial.IsMachineConn);
            return form;
        }

        /// <summary>A top button pressed.</summary>
        static void Click(frmDxMain form, string sButton)
        {
            BarItem btn = Field<BarItem>(form, sButton);
            // One handler serves all the top buttons and tells them apart by the sender, so the
            // BarItem is passed both as sender and in the event arguments.
            Call(form, "btnTop_Click", btn, new ItemClickEventArgs(btn, null));
        }

        /// <summary>One reply of the analyser, framed as it sends it, delivered by the port.</summary>
        void Reply(frmDxMain form, FakeDevicePort port, string sPayload)
        {
            uUCOM ucom = Field<uUCOM>(form, "m_UCOM");
            // Taken before writing, so only a delivery caused by this frame ends the wait below.
            int nBefore = nDelivered;
            // fuGetCheckSendData frames the payload the same way the program frames what it sends,
            // so the reply arrives in the format the window parses.
            port.Write(ucom.fuGetCheckSendData(Encoding.ASCII.GetBytes(sPayload), true));
            // The port raises DataReceived on a thread of its own; the window's thread keeps its messages going meanwhile.
            for (int i = 0; i < 500 && nDelivered == nBefore; i++) { Application.DoEvents(); Thread.Sleep(10); }
        }

        /// <summary>The frames the program has written to the analyser since the last call, without STX, ETX and checksum.</summary>
        List<string> Sent(FakeDevicePort port)
        {
            var buf = new byte[4096];
            // At most 20 reads. Data are appended; an empty read with bytes already pending ends
            // the loop; an empty read with nothing pending waits 20 ms. With no output at all, the
            // call returns an empty list after about 400 ms.
            for (int i = 0; i < 20; i++)
            {
                long n = (long)read(Field<int>(port, "master"), buf, (IntPtr)buf.Length);
                if (n > 0) pending = pending.Concat(buf.Take((int)n)).ToArray();
                else if (pending.Length > 0) break;
                else Thread.Sleep(20);
            }
            var frames = new List<string>();
            int nEtx;
            // A frame is cut only once its ETX and the checksum byte after it are both present.
            // For STX 'M' ETX checksum, nEtx is 2, the four bytes give "M", and pending becomes
            // empty.
            while ((nEtx = Array.IndexOf(pending, (byte)3)) >= 0 && pending.Length > nEtx + 1)
            {
                frames.Add(Encoding.ASCII.GetString(pending, 1, nEtx - 1));
                pending = pending.Skip(nEtx + 2).ToArray();
            }
            received.AddRange(frames);
            return frames;
        }

        [Fact]
        public void FinishedMeasurementNotSeenMeasuringIsNotAskedForButReDataAsksAndSearchShowsTheTypedMembersData()
        {
            using (var port = new FakeDevicePort(43))
            using (var form = Start("BCA_XSP970_EN_3_1_00", "970", port))
            {
                // A finished measurement that was not seen measuring asks for nothing.
                Reply(form, port, "A6000000");
                Assert.Equal(enm_Serial_Status.receiveDataAssayComplete, Field<uUCOM>(form, "m_UCOM").gn_SerialStatus);
                // The receive timer's tick is run by hand. With no measuring state seen before the
                // completion reply, it writes nothing, which the empty Sent confirms.
                Call(form, "tmDataReceive_Tick", form, EventArgs.Empty);
                Assert.Empty(Sent(port));

                // Re-data asks for the last data again.
                Click(form, "btnReData");
                Assert.Equal(new[] { "M" }, Sent(port));

                // Search lists the measurements of the member typed (100, one stored), not the logged-in one (200).
                uUCOM ucom = Field<uUCOM>(form, "m_UCOM");
                var db = Field<uDB_SQLER>(form, "m_SQLER");
                DateTime dtMeasured = DateTime.Now.AddHours(-1);
                ucom.fuSetMeasureInfoClear(ref ucom.typeMeasureInfo);
                foreach (var kv in new[] { ("id_number", "100"), ("IsKgLb", "0"), ("received_date", dtMeasured.ToString("yyyy-MM-dd HH:mm:ss")), ("weight", "70.5") })
                    ucom.SetInterData(kv.Item1, kv.Item2);
                db.fuDatabaseOpen(true);
                Assert.True(db.SetMeasureDataIncludeInterfaceInsert(dtMeasured, "100"));
                db.fuDatabaseOpen(false);
                ucom.GetGridTotalColumn(Field<PRIRENOR.uLANG>(form, "m_LANG"));
                ucom.GetGridUserColumn("received_date@id_number@weight");
                // A different logged-in id makes the single listed row prove that the search used
                // the typed id.
                ucom.typeMemberInfo.id_num = "200";
                var typist = new System.Windows.Forms.Timer { Interval = 50 };
                // The input dialog opens modally inside Click. This WinForms timer ticks on the
                // same thread within the dialog's message loop, so it can type 100 and press save;
                // while no dialog is open it returns at once.
                typist.Tick += (s, e) =>
                {
                    frmDxInputMessage input = Application.OpenForms.OfType<frmDxInputMessage>().FirstOrDefault();
                    if (input == null) return;
                    Field<Control>(input, "txtValue").Text = "100";
                    Call(input, "btnClick", Field<Control>(input, "btnSave"), EventArgs.Empty);
                };
                typist.Start();
                Click(form, "btnTopSearch");
                typist.Stop();
                Assert.Equal("100", Field<string>(form, "sSearchMemberList"));
                var view = Assert.IsType<frmDxMeasureResult>(Field<Control>(form, "pnlMain").Controls[0]);
                Call(view, "frmDxMeasureResult_Load", view, EventArgs.Empty); // as it loads in the shown window
                Assert.Equal(1, Field<DataGridView>(view, "dgvMeasure").Rows.Count);
                Field<uSERIAL>(form, "m_SERIAL").fuSerialClose();
            }
        }

        [Theory]
        [InlineData("BCA_BC360_EN_1_0_00")] [InlineData("BCA_CZ930_EN_2_3_00")] [InlineData("BCA_XC350_CN_5_0_00")]
        [InlineData("BCA_XC350_EN_1_0_00")] [InlineData("BCA_XC350_EN_2_0_00")] [InlineData("BCA_XC356_EN_3_1_00")]
        [InlineData("BCA_XC357S_EN_2_3_00")] [InlineData("BCA_XSP950_EN_3_0_00")] [InlineData("BCA_XSP950_EN_3_1_00")]
        [InlineData("BCA_XSP970_EN_3_1_00")] [InlineData("BCA_BC300_EN_1_0_00")] [InlineData("BCA_BC510_EN_1_0_00")]
        public void EveryDeviceGivesItsIdentificationReplyTheStateTheMainWindowChecks(string sRegion)
        {
            var ucom = new uUCOM { gs_LogFullFileName = Path.Combine(dir, "log.txt"),
                                   gsu_App_Path = Path.GetDirectoryName(typeof(uUCOM).Assembly.Location) + "/" };
            iDEVICE device = ucom.fuLoadFromDeviceLibrary(sRegion, new PRIRENOR.uLANG());

            // The same identification frame, with model 000, must yield CheckMachine for every
            // library listed.
            Assert.Equal(enm_Serial_Status.CheckMachine, device.fuReceive_Data_Analyze(ucom.fuGetCheckSendData(Encoding.ASCII.GetBytes("I1.0.000.1.0.7&2.0&0"), true)));
        }

        [Fact]
        public void MemberSentFromTheSendButtonIsAcknowledgedAfterARefusedPartIsSentAgain()
        {
            using (var port = new FakeDevicePort(44))
            using (var form = Start("BCA_BC360_EN_1_0_00", "360", port))
            {
                // The analyser answers the member (B) and its previous measurements (E) while the dialog
                // is open; it refuses the first E, which is then sent again.
                frmDxSendMember dialog = null;
                // Reply pumps messages with DoEvents, which can fire this timer again inside a
                // running tick; the flag makes such nested ticks return at once.
                bool bBusy = false;
                // Post-increment makes only the first E frame see 0 and get NAK (0x15); every
                // later E and every B gets ACK (0x06).
                int nRefused = 0;
                var analyser = new System.Windows.Forms.Timer { Interval = 50 };
                // After 30 seconds the tick closes the dialog, so Click returns and the assertions
                // report what happened instead of the test hanging.
                DateTime dtGiveUp = DateTime.Now.AddSeconds(30);
                analyser.Tick += (s, e) =>
                {
                    if (bBusy) return;
                    bBusy = true;
                    dialog = dialog ?? Application.OpenForms.OfType<frmDxSendMember>().FirstOrDefault();
                    foreach (string sFrame in Sent(port).Where(f => f[0] == 'B' || f[0] == 'E'))
                        Reply(form, port, sFrame.Substring(0, 1) + (sFrame[0] == 'E' && nRefused++ == 0 ? "\u0015" : "\u0006"));
                    if (DateTime.Now > dtGiveUp && dialog != null) dialog.Close();
                    bBusy = false;
                };
                analyser.Start();
                // Blocks while the send dialog is open; the analyser timer answers from inside its
                // message loop.
                Click(form, "btnTopSend");
                analyser.Stop();

                Assert.True(dialog.bTrueCose);
                Assert.True(dialog.bIsSuccess);
                // Frames starting with A are left out. The rest must be the probe, the member, the
                // refused E and its resend, in that order.
                Assert.Equal(new[] { 'I', 'B', 'E', 'E' }, received.Where(f => f[0] != 'A').Select(f => f[0]));
                Assert.StartsWith("100", received.First(f => f[0] == 'B').Substring(1).Trim());
                Assert.Null(Field<frmDxSendMember>(form, "m_SendMember"));
                Field<uSERIAL>(form, "m_SERIAL").fuSerialClose();
            }
        }
    }
}
