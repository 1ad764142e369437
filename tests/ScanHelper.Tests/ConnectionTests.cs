using Xunit;

namespace ScanHelper.Tests
{
    public class ConnectionTests
    {
        [Fact]
        public void ConnectsToTheStandInOverTcpAndReadsASetting()
        {
            using (var h = new MainFormHarness("FS39"))
            {
                h.Click("btn_LoadLastConnect_Click");
                h.Click("btn_ConnectByTcp_Click");
                Assert.True(h.Get<bool>("m_Connected"));
                Assert.Equal("FS39", h.Get<string>("m_DeviceTypeInfo"));

                object[] args = { "R", "INFTYP", "", null };
                Assert.True((bool)h.Call("SendnReceive", args));
                Assert.Equal("\x06" + "INFTYPFS39\r", (string)args[3]);
            }
        }
    }
}
