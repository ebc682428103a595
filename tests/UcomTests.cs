/*
 * Runs uUCOM's frame analysis end to end through a RealProxy that implements iDEVICE, then reads
 * back what landed in the interface table through GetInterData. Each test instance gets its own
 * temporary log folder and a table with the four device keys plus "protocol", all of column type
 * "T". The proxy answers only the date and time calls, so the frame's yyMMddHHmm field drives the
 * measured time while other device members yield an empty or default value. A last test checks
 * IsSleep with a bedtime after midnight.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;
using System.Text;
using System.Threading;
using CPLI_DEVICE;
using TALVITEC;
using Xunit;
using ZENNENIX;

namespace ZenreLio.Tests
{
    /// <summary>uUCOM (TALVITEC): a measurement frame through the interface table.</summary>
    public class UcomTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so each test logs into a fresh folder that
        /// Dispose removes.
        /// </summary>
        readonly string dir = Path.Combine(Path.GetTempPath(), "ucom-" + Guid.NewGuid().ToString("N"));
        readonly uUCOM ucom = new uUCOM();
        // The device's key list: field i of the frame goes to key i.
        readonly Dictionary<string, string> keys = new Dictionary<string, string>
            { { "id_number", "" }, { "received_date", "" }, { "received_time", "" }, { "weight", "" } };

        public UcomTests()
        {
            Directory.CreateDirectory(dir);
            ucom.gs_LogFullFileName = Path.Combine(dir, "msg.log");
            // ShortFrameWithUnreadableTimeKeepsItsFieldsAndGivesTheFirstDate expects exactly this
            // date back when the time cannot be read.
            ucom.gs_DATE_FIRST_DATE = "1900-01-01";
            // "protocol" is not one of the device keys; the first test expects it to hold the
            // whole raw frame.
            foreach (string s in new[] { "protocol", "id_number", "received_date", "received_time", "weight" })
                ucom.INTERFACE_PROTOCOL_TOTAL.Add(s, new PROTOCOL_DATA { COLTYPE = "T" });
        }

        public void Dispose() { Directory.Delete(dir, true); }

        /// <summary>A device that formats the frame's yyMMddHHmm as a device library does; other members give empty values.</summary>
        class Device : RealProxy
        {
            public Device() : base(typeof(iDEVICE)) { }

            public override IMessage Invoke(IMessage msg)
            {
                var call = (IMethodCallMessage)msg;
                Type type = ((MethodInfo)call.MethodBase).ReturnType;
                // Default result by return type: "" for string, a zeroed value for value types,
                // null for void and other reference types.
                object ret = type == typeof(string) ? "" : type.IsValueType && type != typeof(void) ? Activator.CreateInstance(type) : null;
                // Only the first argument is read, and only as a string.
                string s = call.ArgCount > 0 ? call.Args[0] as string : null;
                // For "2412131045" this gives "2024-12-13"; the century is always 20.
                if (call.MethodName == "GetMeasureDate") ret = "20" + s.Substring(0, 2) + "-" + s.Substring(2, 2) + "-" + s.Substring(4, 2);
                // The same argument gives "10:45"; characters past the tenth are ignored, so an
                // 11-character field still yields a full time.
                if (call.MethodName == "GetMeasureTime") ret = s.Substring(6, 2) + ":" + s.Substring(8, 2);
                return new ReturnMessage(ret, null, 0, call.LogicalCallContext, call);
            }
        }

        DateTime Analyze(string sFrame)
        {
            Member_Info member = new Member_Info();
            // A new proxy and Member_Info on each call keep calls apart; the frame goes in as
            // ASCII bytes.
            return ucom.fuProtocol_Data_Analyze((iDEVICE)new Device().GetTransparentProxy(), keys,
                                                Encoding.ASCII.GetBytes(sFrame), "Kim", "ZenreLio", ref member);
        }

        [Fact]
        public void FrameIsSplitIntoTheInterfaceTableByTheDeviceKeys()
        {
            DateTime dtMeasure = Analyze("A1234**,2412131045,0,605");

            Assert.Equal(new DateTime(2024, 12, 13, 10, 45, 0), dtMeasure);
            // The asterisks after the id are expected to be gone.
            Assert.Equal("A1234", ucom.GetInterData("id_number"));
            // The raw "605" is expected back with one decimal place.
            Assert.Equal("60.5", ucom.GetInterData("weight"));
            Assert.Equal("2024-12-13 10:45", ucom.GetInterData("received_date"));
            Assert.Equal("A1234**,2412131045,0,605", ucom.GetInterData("protocol"));
        }

        [Fact]
        public void ShortFrameWithUnreadableTimeKeepsItsFieldsAndGivesTheFirstDate()
        {
            // 11 characters: seconds are expected but cut off; the weight field is missing.
            DateTime dtMeasure = Analyze("C9,24121310455,0");

            // The 11-character time field is not accepted, so the first date from the constructor
            // comes back.
            Assert.Equal(new DateTime(1900, 1, 1), dtMeasure);
            Assert.Equal("C9", ucom.GetInterData("id_number"));
            // With only three fields, weight gets no value and stays empty.
            Assert.Equal("", ucom.GetInterData("weight"));
            // Still filled, because the proxy reads only the first ten characters of the field.
            Assert.Equal("2024-12-13 10:45", ucom.GetInterData("received_date"));
        }

        [Fact]
        public void FrameTimeIsReadAsTheDevicesYearUnderAThaiCulture()
        {
            CultureInfo ci = Thread.CurrentThread.CurrentCulture;
            // th-TH defaults to the Thai Buddhist calendar, whose years run 543 higher; the year
            // must still come out as 2024, and the culture is restored in finally for later code
            // on the thread.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("th-TH");
            try { Assert.Equal(new DateTime(2024, 12, 13, 10, 45, 0), Analyze("A1234**,2412131045,0,605")); }
            finally { Thread.CurrentThread.CurrentCulture = ci; }
        }

        [Fact]
        public void MeasurementBeforeABedtimeAfterMidnightIsAwake()
        {
            ucom.gs_DATETIME_TIME_FORMAT = "HH:mm:ss";
            var data = new Measure_FA48_Data { strWakeuptime = "07:00", strBedtime = "01:00" };
            data.dtDatetime = new DateTime(2024, 12, 13, 0, 30, 0);
            // 00:30 comes before the 01:00 bedtime, so the person counts as awake.
            Assert.False(ucom.IsSleep(data));
            data.dtDatetime = new DateTime(2024, 12, 13, 3, 0, 0);
            // 03:00 lies in the 01:00 to 07:00 window that wraps past midnight, so it counts as
            // asleep.
            Assert.True(ucom.IsSleep(data));
        }
    }
}
