// Stands in for the body-composition analyser at the end of the serial line, which can't be had
// here. It plays one device plug-in, CPLU_<region>.dll, loaded from its own folder by the program's
// own loader (uUCOM.fuLoadFromDeviceLibrary), on a pseudo-terminal that it links under the name it
// is given (the program opens "COMn" as the file COMn in its working folder). No frame is stored:
// requests are told apart by the letters of the plug-in's own request builders, every reply is built
// by uCOM.fuGetCheckSendData (STX, payload, ETX, check byte), and each reply is shown as the
// plug-in's fuReceive_Data_Analyze reads it.
//   I  identification: "I" <colour version> "&" <main version> "&" <unit mode>; the colour version
//      is the region without "BCA_", '_' as '.', so it holds the model number the program checks.
//   A  status: "A" <state> "000" <paper 0> <unit mode>. The states are the digits the plug-in itself
//      reads, through its fuReceive_Data_Analyze on each candidate frame, as the main window's
//      measuring state (loopState) and measurement complete (receiveDataAssayComplete); idle is the
//      first digit it reads as neither, nor as another state that the main window acts on. After the
//      user's command the poll is answered measuring once, then complete until the data is taken.
//   M  data request: <machine name> <separator> <values> while a measurement is waiting, else "ME".
//   D  received-data acknowledgement: the measurement is cleared, the state is idle again; no reply.
//   Q  licence request: always refused (Q NAK).
//   any other request (T time, B member, E previous data, C kid data, P print): <letter> ACK.
//   PL logo upload: "PL" <width, 4 digits> <height, 3 digits>, then width x height / 8 pixel bytes,
//      read as they come (they may hold STX or ETX); answered P ACK.
// Each line on stdin reports a finished measurement: the values file it names or, for an empty line,
// the one named on the command line. A values file holds one value a line, in the order of the
// plug-in's fuGetMachineProtocol keys after the first (protocol_command, the machine name); the
// values it lacks are sent empty.
// With -bluetooth it first answers as the Bluetooth serial adapter that frmDxPortBluetooth talks to,
// with the played device as the one device in reach (an address of its own, the model as its name).
// Commands end with CR; each reply line is CR LF <text> CR LF, as uBLUETOOTH frames it:
//   AT: OK.  AT+BTINQ?: OK, "<address>,<model>,<type>", OK.  ATD<address>: CONNECT <address> (another
//   address: ERROR), and from then on the device is played as above.  The escape +++ (no CR, while
//   connected outside a frame): OK, and commands again.  ATH: OK.  Any other command: ERROR; bytes
//   holding no "AT" get no reply.
//   usage: mono DeviceStandIn.exe [-bluetooth] <region> <port link, e.g. COM1> [values file]
using System;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using CPLI_DEVICE;
using PRIRENOR;
using TALVITEC;

static class DeviceStandIn
{
    [DllImport("libc", SetLastError = true)] static extern int posix_openpt(int flags);
    [DllImport("libc", SetLastError = true)] static extern int grantpt(int fd);
    [DllImport("libc", SetLastError = true)] static extern int unlockpt(int fd);
    [DllImport("libc")] static extern IntPtr ptsname(int fd);
    [DllImport("libc", SetLastError = true)] static extern int open(string path, int flags);
    [DllImport("libc", SetLastError = true)] static extern int tcgetattr(int fd, byte[] termios);
    [DllImport("libc")] static extern void cfmakeraw(byte[] termios);
    [DllImport("libc", SetLastError = true)] static extern int tcsetattr(int fd, int when, byte[] termios);
    [DllImport("libc", SetLastError = true)] static extern int symlink(string target, string linkpath);
    [DllImport("libc", SetLastError = true)] static extern IntPtr read(int fd, byte[] buf, IntPtr count);
    [DllImport("libc", SetLastError = true)] static extern IntPtr write(int fd, byte[] buf, IntPtr count);

    const byte STX = 0x02, ETX = 0x03, ACK = 0x06, NAK = 0x15;
    const int O_RDWR = 2, O_NOCTTY = 0x100;
    const string sBluetoothAddress = "0019A5000970";

    static uUCOM m_UCOM;
    static iDEVICE m_DEVICE;
    static int nMaster;
    static volatile string[] asMeasurement;
    static volatile bool bMeasuringShown;
    static char cIdle, cMeasuring, cComplete;
    static bool bBluetooth, bConnected;
    static string sCommand = "";
    static int nEscape;

    static int Main(string[] args)
    {
        bBluetooth = args.Length > 0 && args[0] == "-bluetooth";
        if (bBluetooth) args = args.Skip(1).ToArray();
        if (args.Length < 2)
        {
            Console.Error.WriteLine("usage: mono DeviceStandIn.exe [-bluetooth] <region, e.g. BCA_BC360_EN_1_0_00> <port link, e.g. COM1> [values file]");
            return 2;
        }
        m_UCOM = new uUCOM
        {
            gsu_App_Path = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/') + "/",
            gs_LogFullFileName = Path.Combine(Path.GetTempPath(), "DeviceStandIn.log")
        };
        m_DEVICE = m_UCOM.fuLoadFromDeviceLibrary(args[0], new uLANG());
        if (m_DEVICE == null)
        {
            Console.Error.WriteLine("no device plug-in CPLU_" + args[0] + ".dll in " + m_UCOM.gsu_App_Path);
            return 1;
        }

        var astateActedOn = new[] { ZENNENIX.enm_Serial_Status.CheckMachine, ZENNENIX.enm_Serial_Status.generalError, ZENNENIX.enm_Serial_Status.loopState,
                                    ZENNENIX.enm_Serial_Status.loopStateStay, ZENNENIX.enm_Serial_Status.dataRequest, ZENNENIX.enm_Serial_Status.receiveDataAssayComplete };
        cMeasuring = StatusCode(state => state == ZENNENIX.enm_Serial_Status.loopState);
        cComplete = StatusCode(state => state == ZENNENIX.enm_Serial_Status.receiveDataAssayComplete);
        cIdle = StatusCode(state => !astateActedOn.Contains(state));
        Console.WriteLine(("status codes as the plug-in reads them: idle " + cIdle + ", measuring " + cMeasuring + ", complete " + cComplete).Replace("  ", " none"));

        // The program's end of the terminal is held open here as well, so the line stays up (and
        // reads wait) while the program's port is closed.
        nMaster = posix_openpt(O_RDWR | O_NOCTTY);
        grantpt(nMaster);
        unlockpt(nMaster);
        string sDevice = Marshal.PtrToStringAnsi(ptsname(nMaster));
        int nLine = open(sDevice, O_RDWR | O_NOCTTY);
        byte[] termios = new byte[256];
        tcgetattr(nLine, termios);
        cfmakeraw(termios);
        tcsetattr(nLine, 0, termios);
        File.Delete(args[1]);
        symlink(sDevice, args[1]);
        Console.WriteLine(m_DEVICE.ds_opt_region + " on " + sDevice + ", linked as " + args[1]
            + (bBluetooth ? ", behind a Bluetooth adapter (device address " + sBluetoothAddress + ")" : ""));

        string sValuesFile = args.Length > 2 ? args[2] : null;
        new Thread(() => ReadCommands(sValuesFile)) { IsBackground = true }.Start();
        Serve();
        return 0;
    }

    /// <summary>Each line of stdin is the user's command: a measurement is finished.</summary>
    static void ReadCommands(string sValuesFile)
    {
        string sLine;
        while ((sLine = Console.ReadLine()) != null)
        {
            string sFile = sLine.Trim().Length > 0 ? sLine.Trim() : sValuesFile;
            try
            {
                string[] asValues = File.ReadAllLines(sFile);
                bMeasuringShown = false;
                asMeasurement = asValues;
                Console.WriteLine("measurement finished: " + asMeasurement.Length + " values from " + sFile);
            }
            catch (Exception ex)
            {
                Console.WriteLine("no measurement: " + ex.Message);
            }
        }
        // Its input closed (the user's end, or the process that started it is gone): it ends too.
        Environment.Exit(0);
    }

    /// <summary>Reads the program's frames as uSERIAL reads the device's: STX, payload, ETX, check byte.</summary>
    static void Serve()
    {
        byte[] abyteBuffer = new byte[4096];
        var lstFrame = new System.Collections.Generic.List<byte>();
        bool bInFrame = false, bETX = false;
        int nRawLeft = 0;
        while (true)
        {
            int nRead = (int)read(nMaster, abyteBuffer, (IntPtr)abyteBuffer.Length);
            if (nRead <= 0)
            {
                Thread.Sleep(100);
                continue;
            }
            for (int i = 0; i < nRead; i++)
            {
                byte b = abyteBuffer[i];
                if (bBluetooth && Adapter(b, bInFrame))
                    continue;
                if (nRawLeft > 0)
                {
                    lstFrame.Add(b);
                    nRawLeft--;
                }
                else if (bETX)
                {
                    bInFrame = bETX = false;
                    byte[] abytePayload = lstFrame.ToArray();
                    byte[] abyteExpected = m_UCOM.fuGetCheckSendData(abytePayload, true);
                    if (abyteExpected[abyteExpected.Length - 1] == b)
                        Answer(abytePayload);
                    else
                        Console.WriteLine("dropped a frame with a wrong check byte: " + Text(abytePayload));
                }
                else if (b == STX)
                {
                    lstFrame.Clear();
                    bInFrame = true;
                }
                else if (b == ETX && bInFrame)
                    bETX = true;
                else if (bInFrame)
                {
                    lstFrame.Add(b);
                    nRawLeft = LogoPixelBytes(lstFrame);
                }
            }
        }
    }

    /// <summary>
    /// The Bluetooth adapter's part: until the device is connected every byte is the adapter's (true);
    /// while it is, only the escape outside a frame is.
    /// </summary>
    static bool Adapter(byte b, bool bInFrame)
    {
        if (bConnected)
        {
            nEscape = b == '+' && !bInFrame ? nEscape + 1 : 0;
            if (nEscape < 3) return false;
            bConnected = false;
            AdapterReply("+++", "OK");
            return true;
        }
        if (b != '\r')
        {
            if (b != '\n') sCommand += (char)b;
            if (sCommand.EndsWith("+++")) { sCommand = ""; AdapterReply("+++", "OK"); }
            return true;
        }
        string sLine = sCommand.IndexOf("AT") < 0 ? null : sCommand.Substring(sCommand.IndexOf("AT"));
        sCommand = "";
        if (sLine == "AT" || sLine == "ATH")
            AdapterReply(sLine, "OK");
        else if (sLine == "AT+BTINQ?")
            AdapterReply(sLine, "OK", sBluetoothAddress + "," + m_DEVICE.ds_opt_region.Split('_')[1] + ",1F00", "OK");
        else if (sLine == "ATD" + sBluetoothAddress)
        {
            AdapterReply(sLine, "CONNECT " + sBluetoothAddress);
            bConnected = true;
        }
        else if (sLine != null)
            AdapterReply(sLine, "ERROR");
        return true;
    }

    static void AdapterReply(string sReceived, params string[] asLines)
    {
        byte[] abyteReply = m_UCOM.fuCharArrToByteArr(string.Concat(asLines.Select(s => "\r\n" + s + "\r\n")).ToCharArray());
        write(nMaster, abyteReply, (IntPtr)abyteReply.Length);
        Console.WriteLine("adapter received " + sReceived + ", answered " + string.Join(" / ", asLines));
    }

    /// <summary>
    /// A logo upload ("PL", width in four digits, height in three) is followed by its pixels, one bit
    /// each, which may hold any byte value, STX and ETX too: the device takes that many as they come.
    /// </summary>
    static int LogoPixelBytes(System.Collections.Generic.List<byte> lstFrame)
    {
        if (lstFrame.Count != 9 || lstFrame[0] != 'P' || lstFrame[1] != 'L') return 0;
        string sSize = Text(lstFrame.GetRange(2, 7).ToArray());
        return int.Parse(sSize.Substring(0, 4)) * int.Parse(sSize.Substring(4)) / 8;
    }

    static char Letter(byte[] abyteFrame) { return abyteFrame.Length > 1 ? (char)abyteFrame[1] : '\0'; }

    /// <summary>The status reply with the given state digit: poll letter, state, "000", paper 0, unit mode.</summary>
    static string StatusReply(char cState)
    {
        return Letter(m_DEVICE.fuGetLoopStatusCheck()).ToString() + cState + "000" + "0" + m_DEVICE.dn_opt_UnitMode;
    }

    /// <summary>The first state digit whose status reply the plug-in reads as a state that fits, else a blank.</summary>
    static char StatusCode(Func<ZENNENIX.enm_Serial_Status, bool> fits)
    {
        foreach (char cState in "0123456789")
            if (fits(m_DEVICE.fuReceive_Data_Analyze(m_UCOM.fuGetCheckSendData(m_UCOM.fuCharArrToByteArr(StatusReply(cState).ToCharArray()), true))))
                return cState;
        return ' ';
    }

    static string Text(byte[] abyteData) { return m_UCOM.fuMeasureDataHexToString(abyteData); }

    static void Answer(byte[] abytePayload)
    {
        char cRequest = (char)abytePayload[0];
        string sRegion = m_DEVICE.ds_opt_region, sUnitMode = m_DEVICE.dn_opt_UnitMode.ToString();
        string sReply;
        if (cRequest == Letter(m_DEVICE.fuGetSerialSendCheck()))
        {
            string[] asVersion = sRegion.Substring(sRegion.IndexOf('_') + 1).Split('_');
            sReply = cRequest + string.Join(".", asVersion) + "&" + string.Join(".", asVersion.Skip(2)) + "&" + sUnitMode;
        }
        else if (cRequest == Letter(m_DEVICE.fuGetLoopStatusCheck()))
        {
            // Measuring once after the user's command (where the plug-in has such a state), then complete.
            bool bWaiting = asMeasurement != null;
            char cState = !bWaiting ? cIdle : bMeasuringShown || cMeasuring == ' ' ? cComplete : cMeasuring;
            bMeasuringShown = bWaiting;
            sReply = StatusReply(cState == ' ' ? cIdle : cState);
        }
        // The data request's builder is the plug-in's, not a member of iDEVICE.
        else if (cRequest == Letter((byte[])m_DEVICE.GetType().GetMethod("fuGetReceiveDataCall").Invoke(m_DEVICE, null)))
        {
            string[] asValues = asMeasurement;
            if (asValues == null)
                sReply = cRequest + "E";
            else
            {
                int nKeys = m_DEVICE.fuGetMachineProtocol().Count;
                sReply = m_DEVICE.ds_opt_machinename + m_UCOM.gsu_ProtocolSection + string.Join(m_UCOM.gsu_ProtocolSection, Enumerable.Range(0, nKeys - 1).Select(n => n < asValues.Length ? asValues[n].Trim() : ""));
            }
        }
        else if (cRequest == Letter(m_DEVICE.fuGetReceiveOK()))
        {
            asMeasurement = null;
            Console.WriteLine("received " + Text(abytePayload) + ": measurement cleared");
            return;
        }
        else if (cRequest == 'Q')
            sReply = "Q" + (char)NAK;
        else
            sReply = cRequest.ToString() + (char)ACK;

        byte[] abyteReply = m_UCOM.fuGetCheckSendData(m_UCOM.fuCharArrToByteArr(sReply.ToCharArray()), true);
        write(nMaster, abyteReply, (IntPtr)abyteReply.Length);
        string sReceived = Text(abytePayload);
        if (LogoPixelBytes(new System.Collections.Generic.List<byte>(abytePayload.Take(9))) > 0)
        {
            // The program waits for this reply in the state Send_Logo.
            sReceived = "a logo of " + Text(abytePayload.Skip(2).Take(7).ToArray()) + " (" + (abytePayload.Length - 9) + " pixel bytes)";
            m_UCOM.gn_SerialStatus = ZENNENIX.enm_Serial_Status.Send_Logo;
        }
        Console.WriteLine("received " + sReceived + ", answered " + sReply
            + " (the plug-in reads " + m_DEVICE.fuReceive_Data_Analyze(abyteReply) + ")");
    }
}
