using System.IO;
using System.Text;
using CPLU_BCA_BC300_EN_1_0_00;
using PRIRENOR;
using TALVITEC;
using Xunit;
using ZENNENIX;

namespace ZenreLio.Tests
{
    /// <summary>A device library's own reading of a device reply (BCA_BC300_EN_1_0_00, part 044).</summary>
    public class DevicePartTests
    {
        [Fact]
        public void StatusReplyGivesReadyAndSetsUnitAndPaperModes()
        {
            var ucom = new uUCOM { gs_LogFullFileName = Path.Combine(Path.GetTempPath(), "zenrelio-device.log") };
            var device = new uBCA_BC300_EN_1_0_00(ucom, new uLANG());

            // STX, 'A', state '1' (ready), four spare bytes, unit mode '1', paper '2' (Letter), one more, ETX.
            byte[] reply = Encoding.ASCII.GetBytes("\u0002A10000120\u0003");

            Assert.Equal(enm_Serial_Status.Serial_Status_MACHINE_STATUS_READY, device.fuReceive_Data_Analyze(reply));
            Assert.Equal(1, ucom.gnu_SYS_UnitMode);
            Assert.Equal(2, ucom.gnu_result_paper_a4_letter);
        }
    }
}
