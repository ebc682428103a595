/*
 * Drives the serial and Bluetooth readers against a Linux pseudo-terminal standing in for the
 * device, so each test can feed raw bytes and watch which frames reach the reader's
 * DataReadyEvent. FakeDevicePort makes the terminal and links its device side to a "COMn" name in
 * the working directory; the reader opens that name through the shared port settings, and the test
 * writes bytes into the other side. Because frames arrive on the port's own event, each check
 * first polls through WaitFor before asserting. Each test disposes its port, which removes the
 * link and closes the terminal.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Ports;
using System.Runtime.InteropServices;
using System.Threading;
using CPLC_BLUETOOTH;
using GALVATRO;
using Xunit;
using ZENNENIX;

namespace ZenreLio.Tests
{
    /// <summary>
    /// A pseudo-terminal stands for the device: the program opens its port as "COMn", a name
    /// linked here to the terminal's device side, and the test writes the device's bytes into the
    /// other side.
    /// </summary>
    public sealed class FakeDevicePort : IDisposable
    {
        /// <summary>
        /// The three calls must run in this order, open, grantpt, then unlockpt, before the device
        /// side named by ptsname can be opened.
        /// </summary>
        [DllImport("libc", SetLastError = true)] static extern int posix_openpt(int flags);
        [DllImport("libc", SetLastError = true)] static extern int grantpt(int fd);
        [DllImport("libc", SetLastError = true)] static extern int unlockpt(int fd);
        [DllImport("libc")] static extern IntPtr ptsname(int fd);
        [DllImport("libc", SetLastError = true)] static extern int symlink(string target, string linkpath);
        [DllImport("libc", SetLastError = true)] static extern IntPtr write(int fd, byte[] buf, IntPtr count);
        [DllImport("libc")] static extern int close(int fd);

        /// <summary>
        /// The number the link name is built from; the reader is given it through PortSettings.
        /// </summary>
        public readonly int PortNo;
        /// <summary>
        /// The terminal side the test writes into; whatever is written here is read by whoever
        /// opened the device side.
        /// </summary>
        readonly int master;
        readonly string link;

        public FakeDevicePort(int nPortNo)
        {
            int fd = posix_openpt(2 /* O_RDWR */ | 0x100 /* O_NOCTTY */);
            grantpt(fd);
            unlockpt(fd);
            string slave = Marshal.PtrToStringAnsi(ptsname(fd));
            master = fd;
            PortNo = nPortNo;
            link = Path.Combine(Environment.CurrentDirectory, "COM" + nPortNo);
            // symlink fails when the path already exists, so a link left by an earlier run is
            // removed first; File.Delete does nothing when there is no file.
            File.Delete(link);
            symlink(slave, link);
        }

        /// <summary>
        /// The bytes go to the terminal in one write and reach the reader as data on its port.
        /// </summary>
        public void Write(byte[] data) { write(master, data, (IntPtr)data.Length); }

        /// <summary>
        /// The link goes first, so no later open of "COMn" finds a link to a closed terminal.
        /// </summary>
        public void Dispose() { File.Delete(link); close(master); }
    }

    public class SerialFrameTests
    {
        static Serial_Info PortSettings(int nPortNo) => new Serial_Info
        {
            PortTempNo = nPortNo, BaudRate = 9600, Parity = Parity.None, DataBit = 8, StopBit = StopBits.One,
            ReadBufferSize = 4096, WriteBufferSize = 4096, ReadTimeOut = 500, WriteTimeOut = 500, TimerInterval = 1000
        };

        /// <summary>Waits for the port's DataReceived (raised by the serial stand-in) to be handled.</summary>
        static void WaitFor(Func<bool> done)
        {
            // Polls at most 100 times, 20 ms apart, so about two seconds, and returns quietly on
            // timeout; the asserts after each call report a frame that never came.
            for (int i = 0; i < 100 && !done(); i++) Thread.Sleep(20);
        }

        [Fact]
        public void FrameWithGoodChecksumReachesListenersAndBadOneIsDroppedAlsoAfterThePortIsOpenedAgain()
        {
            var com = new uCOM { gs_LogFullFileName = Path.Combine(Path.GetTempPath(), "zenrelio-test.log") };
            using (var device = new FakeDevicePort(41))
            {
                var serial = new uSERIAL(com, PortSettings(device.PortNo));
                var frames = new List<byte[]>();
                serial.DataReadyEvent += (data, count) => frames.Add(data);
                Assert.True(serial.fuSerialOpen());
                Assert.Equal(enm_Serial_Status.SERIAL_CONNECT, com.gn_SerialStatus);

                // Builds a valid frame for the two data bytes; the next assert fixes its exact
                // five bytes.
                byte[] frame = com.fuGetCheckSendData(new byte[] { 0x41, 0x42 }, true);
                Assert.Equal(new byte[] { 0x02, 0x41, 0x42, 0x03, 0x88 }, frame);
                device.Write(frame);
                WaitFor(() => frames.Count > 0);
                Assert.Single(frames);
                Assert.Equal(frame, frames[0]);
                Assert.Equal(new byte[] { 0x41, 0x42 }, com.fuMeasureDataHexToRealHex(frames[0]));

                // Changing the last byte gives a frame that fails its check: the status turns to
                // PARSE_EXCEPTION and frames keeps its single entry.
                frame[4]++;
                device.Write(frame);
                WaitFor(() => com.gn_SerialStatus == enm_Serial_Status.PARSE_EXCEPTION);
                Assert.Single(frames);
                Assert.Equal(enm_Serial_Status.PARSE_EXCEPTION, com.gn_SerialStatus);

                Assert.True(serial.fuSerialClose());
                Assert.Equal(enm_Serial_Status.SERIAL_DISCONNECT, com.gn_SerialStatus);

                // The port closed and opened again (as the port scan does) still receives.
                Assert.True(serial.fuSerialOpen());
                // Undoing the change restores the valid frame, so a second frame in the list shows
                // the reopened port still reads and checks data.
                frame[4]--;
                device.Write(frame);
                WaitFor(() => frames.Count > 1);
                Assert.Equal(2, frames.Count);
                Assert.True(serial.fuSerialClose());
            }
        }

        [Fact]
        public void BluetoothFrameEndsOneByteAfterItsClosingReturn()
        {
            var com = new uCOM { gs_LogFullFileName = Path.Combine(Path.GetTempPath(), "zenrelio-test.log") };
            using (var device = new FakeDevicePort(42))
            {
                var serial = new uBLUETOOTH(com, PortSettings(device.PortNo));
                var frames = new List<byte[]>();
                serial.DataReadyEvent += (data, count) => frames.Add(data);
                Assert.True(serial.fuSerialOpen());

                // The frame stops at a CR with no LF yet; the 300 ms pause gives the reader time
                // to hand it on, and the list must stay empty.
                device.Write(new byte[] { 0x0D, 0x0A, 0x31, 0x32, 0x0D });
                Thread.Sleep(300);
                Assert.Empty(frames);
                device.Write(new byte[] { 0x0A });
                WaitFor(() => frames.Count > 0);

                Assert.Single(frames);
                Assert.Equal(new byte[] { 0x0D, 0x0A, 0x31, 0x32, 0x0D, 0x0A }, frames[0]);
                Assert.True(serial.fuSerialClose());
            }
        }
    }
}
