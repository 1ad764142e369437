// Rules FormMain relies on in the small dialogs: serial parameters, login, progress.
using System.IO.Ports;
using System.Windows.Forms;
using Xunit;

namespace ScanHelper.Tests
{
    public class SmallFormsTests
    {
        private static T Find<T>(Form form, string name) where T : Control
        {
            // Searches nested controls too; an unknown name or wrong type throws.
            return (T)form.Controls.Find(name, true)[0];
        }

        [Fact]
        public void ComParaOkAppliesTheChoicesToThePort()
        {
            var port = new SerialPort("COM1", 9600, Parity.None, 8, StopBits.One);
            using (var form = new FormComPara(port))
            {
                form.Show();
                // The form starts from the port's current settings.
                Assert.Equal("9600", Find<ComboBox>(form, "cmb_BaudRate").Text);
                Find<ComboBox>(form, "cmb_PortNum").Text = "COM7";
                Find<ComboBox>(form, "cmb_BaudRate").Text = "115200";
                Find<ComboBox>(form, "cmb_DataBits").Text = "7";
                // Indices map as asserted below: parity 2 to Even, stop bits 1 to Two, flow
                // control 2 to RequestToSend.
                Find<ComboBox>(form, "cmb_ParityBits").SelectedIndex = 2;
                Find<ComboBox>(form, "cmb_StopBits").SelectedIndex = 1;
                Find<ComboBox>(form, "cmb_FlowControl").SelectedIndex = 2;
                Find<Button>(form, "bt_OK").PerformClick();
                Assert.Equal(DialogResult.OK, form.DialogResult);
            }
            // The choices stay on the port after the form is disposed; the port is never opened.
            Assert.Equal("COM7", port.PortName);
            Assert.Equal(115200, port.BaudRate);
            Assert.Equal(7, port.DataBits);
            Assert.Equal(Parity.Even, port.Parity);
            Assert.Equal(StopBits.Two, port.StopBits);
            Assert.Equal(Handshake.RequestToSend, port.Handshake);
        }

        [Fact]
        public void LoginRefusesEveryPassword()
        {
            using (var form = new FormLogin())
            {
                form.Show();
                foreach (string pw in new[] { "", "admin", "123456" })
                {
                    Find<TextBox>(form, "tb_Password").Text = pw;
                    Find<Button>(form, "bt_OK").PerformClick();
                    // No password tried yields OK, and the form stays open after each attempt.
                    Assert.NotEqual(DialogResult.OK, form.DialogResult);
                    Assert.True(form.Visible);
                }
            }
        }

        [Fact]
        public void ConnectingClosesWhenProgressReachesHundred()
        {
            using (var form = new FormConnecting())
            {
                form.Show();
                // 10 + 30 + 30 + 29 = 99, one short of 100, so the form stays visible.
                foreach (int step in new[] { 10, 30, 30, 29 })
                    form.IncreaseProgress(step);
                Assert.True(form.Visible);
                form.IncreaseProgress(1);
                Assert.False(form.Visible);
            }
            using (var form = new FormConnecting())
            {
                form.Show();
                form.IncreaseProgress(10);
                // 10 + 100 = 110 goes past 100 and still closes the form.
                form.IncreaseProgress(100);
                Assert.False(form.Visible);
            }
        }
    }
}
