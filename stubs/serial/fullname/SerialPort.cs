// Compiled into a part that names System.IO.Ports.SerialPort in full (002, uBLUETOOTH), where the
// global stand-in is not found: a type of that name in the part's own compilation is taken before
// the framework's (warning CS0436), and it is the stand-in port that raises DataReceived under Mono.
namespace System.IO.Ports
{
    class SerialPort : global::SerialPort { }
}
