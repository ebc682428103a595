// Stands in for the DataReceived event of System.IO.Ports.SerialPort, which Mono's SerialPort never
// raises. This SerialPort is declared in the global namespace, so the project's files find it before
// the one of their "using System.IO.Ports;" line; it is the framework's port, and a background
// thread watches it: while the port is open and more bytes are waiting than after the last event,
// it raises DataReceived (SerialData.Chars) on that thread, as the framework raises it on a thread
// of its own. Ports are opened as the framework opens them: under Mono "COMn" is the file COMn in
// the working folder (libmonoserial.so lets a pseudo-terminal open).
using System;
using System.IO.Ports;
using System.Reflection;
using System.Threading;

public class SerialPort : System.IO.Ports.SerialPort
{
    // Mono's own way into the event; where it is missing the framework raises the event itself.
    static readonly MethodInfo RaiseDataReceived = typeof(System.IO.Ports.SerialPort).GetMethod("OnDataReceived",
        BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { typeof(SerialDataReceivedEventArgs) }, null);
    static readonly object[] CharsArrived = { Activator.CreateInstance(typeof(SerialDataReceivedEventArgs),
        BindingFlags.Instance | BindingFlags.NonPublic, null, new object[] { SerialData.Chars }, null) };

    volatile bool disposed;

    public SerialPort()
    {
        if (RaiseDataReceived != null)
            new Thread(Watch) { IsBackground = true, Name = "SerialPort DataReceived" }.Start(new WeakReference(this));
    }

    // Mono's Close() disposes the port as well, and a closed port may be opened again: only a port
    // disposed while it is closed is done with.
    protected override void Dispose(bool disposing)
    {
        disposed = !IsOpen;
        base.Dispose(disposing);
    }

    static void Watch(object weakPort)
    {
        int nLeft = 0;
        for (; ; Thread.Sleep(10))
        {
            SerialPort port = (SerialPort)((WeakReference)weakPort).Target;
            if (port == null || port.disposed)
                return;
            try
            {
                int nWaiting = port.IsOpen ? port.BytesToRead : 0;
                if (nWaiting > nLeft)
                {
                    RaiseDataReceived.Invoke(port, CharsArrived);
                    nWaiting = port.IsOpen ? port.BytesToRead : 0;
                }
                nLeft = nWaiting;
            }
            catch (Exception)
            {
                // The port was closed while it was read, or a handler failed; the next round starts afresh.
                nLeft = 0;
            }
        }
    }
}
