// Data window, trigger and command window jobs, run through FormMain against the scanner stand-in.
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ScanHelper.Properties;
using Xunit;

namespace ScanHelper.Tests
{
    /// <summary>
    /// Each test builds its own harness and disposes it through using, so no form or connection
    /// carries over to the next test. Tests that change Settings.Default put back what they changed
    /// in finally blocks.
    /// </summary>
    public class DataWindowTests
    {
        const string Code = "6901234567892";

        /// <summary>
        /// Both clicks run before the assert, so any test built on this helper fails here if
        /// m_Connected is not set, rather than later on a missing scan.
        /// </summary>
        static MainFormHarness Connected(string model)
        {
            var h = new MainFormHarness(model);
            h.Click("btn_LoadLastConnect_Click");
            h.Click("btn_ConnectByTcp_Click");
            Assert.True(h.Get<bool>("m_Connected"));
            return h;
        }

        static string Shown(MainFormHarness h)
        {
            return h.Get<RichTextBox>("rtb_DataWnd_Input").Text;
        }

        static string Bytes(MainFormHarness h)
        {
            return h.Get<Control>("lb_DataWnd_ByteCount").Text;
        }

        static int Scans(MainFormHarness h)
        {
            // Counts occurrences of Code by splitting on it: n occurrences give n + 1 pieces. For
            // example, "x6901234567892y6901234567892" splits into 3 pieces and counts 2. Text in
            // between, such as a prefix, suffix or CR, does not affect the count.
            return Shown(h).Split(new[] { Code }, StringSplitOptions.None).Length - 1;
        }

        static T Field<T>(object o, string name)
        {
            Type t = o.GetType();
            // Type.GetField with NonPublic does not return a private field declared on a base
            // class. So the loop climbs BaseType until the declaring type is found.
            while (t.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic) == null)
                t = t.BaseType;
            return (T)t.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(o);
        }

        /// <summary>Triggers as the button does and waits for the scan count to reach n.</summary>
        static bool TriggerUntil(MainFormHarness h, int n, int ms = 2000)
        {
            h.Click("btn_easyset_trigger_Click");
            return h.WaitFor(() => Scans(h) >= n, ms);
        }

        [Fact]
        public void ScansShowAsTextOrHexInTheChosenEncodingOrAreOnlyCounted()
        {
            using (var h = Connected("FV"))
            {
                // Two triggers, each awaited, leave exactly two scans in the box. That fixes the
                // length of text that the byte counts below are measured against.
                Assert.True(TriggerUntil(h, 1));
                Assert.True(TriggerUntil(h, 2));
                Assert.StartsWith(Code, h.Get<Control>("tb_StatusBar_Input").Text);
                string text = Shown(h);

                // The hex view re-renders the existing text: "36 39 30 31" is the ASCII of the
                // code's first digits "6901". Turning it off must restore the text exactly.
                h.Get<CheckBox>("cbHexDisplay").Checked = true;
                Assert.StartsWith("36 39 30 31", Shown(h));
                h.Get<CheckBox>("cbHexDisplay").Checked = false;
                Assert.Equal(text, Shown(h));

                // the display encoding must not change the trigger string sent
                h.Get<ComboBox>("cmb_Encoding").SelectedIndex = 1;
                h.Click("btn_easyset_trigger_Click");
                // If each scan is k bytes, text is 2k long and a third scan brings the count to 3k
                // = text.Length * 3 / 2. For example, 14-byte scans give text 28 and a wait for
                // 42. Because the count is reached, the encoding change has not altered the
                // trigger.
                Assert.True(h.WaitFor(() => Bytes(h) == (text.Length * 3 / 2).ToString(), 2000));
                h.Get<ComboBox>("cmb_Encoding").SelectedIndex = 0;
                // Checked after the encoding is set back, so all three scans appear as the code.
                Assert.Equal(3, Scans(h));

                h.Click("lab_IsShow_DoubleClick");
                Assert.Equal("不显示", h.Get<Control>("lab_IsShow").Text);
                h.Click("btn_easyset_trigger_Click");
                // With display off, the fourth scan is counted (4k = text.Length * 2) but not
                // shown, so Scans stays at 3.
                Assert.True(h.WaitFor(() => Bytes(h) == (text.Length * 2).ToString(), 2000));
                Assert.Equal(3, Scans(h));

                h.Click("toolStripButton1_Click");
                Assert.Equal("", Shown(h));
                Assert.Equal("", Bytes(h));
            }
        }

        [Fact]
        public void SymbologyBoxesShowTheDeviceAndBoxesAndButtonsWriteIt()
        {
            using (var h = Connected("FV"))
            {
                CheckBox qr = h.Get<CheckBox>("ck_DataWnd_QR");
                Assert.True(qr.Checked);
                Assert.Empty(h.Messages);
                h.Get<CheckBox>("ck_DataWnd_EnableConfig").Checked = true;
                qr.Checked = false;
                // Setting Checked does not raise the Click handler, so the test calls it directly.
                // It does so only after enabling config, which lets the box write to the device.
                h.Call("ck_DataWnd_Symbol_Click", qr, EventArgs.Empty);
                Assert.Equal("QRMEAN设置为0成功", h.Get<Control>("tb_StatusBar_Input").Text);
                Assert.False(TriggerUntil(h, 1, 500));

                h.Get<Button>("bt_DataWnd_SuffixCR").PerformClick();
                h.Pump(100);
                Assert.Equal("ALLEAN设置为1成功", h.Get<Control>("tb_StatusBar_Input").Text);
                Assert.True(TriggerUntil(h, 1));
            }
        }

        [Fact]
        public void CapturedDataIsSavedAndOpenedMoreThanOnce()
        {
            string dir = Path.Combine(Path.GetTempPath(), "datawnd-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            Settings.Default.DataFileName = Path.Combine(dir, "a.txt");
            Settings.Default.CmdWndVisible = false;
            using (var h = new MainFormHarness(null))
            {
                byte[] scan = System.Text.Encoding.ASCII.GetBytes(Code + "\r");
                // This harness has no device, so a scan of the code plus CR is handed straight to
                // the receive path.
                h.Form.ProcessReceivedData(ref scan);
                string offered = null;
                foreach (string name in new[] { "a.txt", "b.txt" })
                {
                    MainFormHarness.AnswerFileDialog(Path.Combine(dir, name), d => offered = d);
                    h.Click("menuFile_Save_Click");
                }
                Assert.Equal(dir, offered);
                // The second save writes the same 14 bytes as the first, so saving does not clear
                // the captured data.
                Assert.Equal(Code + "\r", File.ReadAllText(Path.Combine(dir, "b.txt")));

                File.WriteAllText(Path.Combine(dir, "c.txt"), "ABC");
                foreach (string name in new[] { "c.txt", "a.txt" })
                {
                    // The box is cleared before each open. Afterwards, only a.txt's content is
                    // shown, not c.txt's "ABC". The count of 14 is the 13-digit code plus CR.
                    h.Click("toolStripButton1_Click");
                    MainFormHarness.AnswerFileDialog(Path.Combine(dir, name), d => offered = d);
                    h.Click("menuFile_Open_Click");
                }
                Assert.Equal(Code + "\r", Shown(h));
                Assert.Equal("14", Bytes(h));
            }
            Directory.Delete(dir, true);
        }

        [Fact]
        public void TriggerOnceOrContinuouslyOnAClassicDevice()
        {
            using (var h = Connected("FS36"))
            {
                Assert.True(TriggerUntil(h, 1));
                h.Click("btn_easyset_untri_Click");
                h.Get<NumericUpDown>("int_easyset_time").Value = 200;
                h.Get<CheckBox>("ck_easyset_triC").Checked = true;
                // The earlier scan counts as one, so continuous triggering at 200 ms has to add
                // three more within 3 s.
                Assert.True(h.WaitFor(() => Scans(h) >= 4, 3000));
                // leaving the data page stops it
                h.Get<TabControl>("tabControl1").SelectTab("tabPageImage");
                // Switching to the image tab has to stop both the timer and the check box;
                // otherwise triggering would go on off-page.
                Assert.False(h.Get<Timer>("timer_Trigget").Enabled);
                Assert.False(h.Get<CheckBox>("ck_easyset_triC").Checked);
            }
        }

        [Fact]
        public void CommandWindowSendsClassicCommandsRepeatsAndKeepsItsHistory()
        {
            // History starts empty so that the list asserted after closing holds only this test's
            // commands.
            Settings.Default.CmdList = null;
            Settings.Default.CmdWndVisible = false;
            try
            {
                using (var h = Connected("FS36"))
                {
                    h.Click("menuView_ShowCmdWnd_Click");
                    var wnd = h.Get<FormCommandInput>("m_CmdWnd");
                    Assert.Equal("指令输入窗口", wnd.Text);
                    Assert.False(Field<Control>(wnd, "panel_cmdinfo").Visible);
                    var cmd = Field<ComboBox>(wnd, "cmb_CmdWnd_Cmd");
                    var send = Field<Button>(wnd, "bt_CmdWnd_Send");

                    cmd.Text = "  ";
                    send.PerformClick();
                    // A command of only blanks is refused with a message. It is also absent from
                    // the saved history.
                    Assert.Contains("指令不能为空，请输入指令！", h.Messages);

                    cmd.Text = "QRCENA0";
                    send.PerformClick();
                    h.Pump(100);
                    Assert.StartsWith("QRCENA0\x06", h.Get<Control>("tb_StatusBar_Input").Text);
                    Assert.False(TriggerUntil(h, 1, 500));
                    cmd.Text = "QRCENA1";
                    send.PerformClick();
                    Assert.Contains("QRCENA1\x06", Shown(h));

                    // a raw trigger sent over and over until the box is cleared
                    cmd.Text = @"\x16T\x0d";
                    Field<NumericUpDown>(wnd, "num_CmdWnd_Interval").Value = 200;
                    Field<CheckBox>(wnd, "ck_CmdWnd_Repeat").Checked = true;
                    Assert.True(h.WaitFor(() => Scans(h) >= 3, 3000));
                    Field<CheckBox>(wnd, "ck_CmdWnd_Repeat").Checked = false;
                    h.Pump(300);
                    int n = Scans(h);
                    h.Pump(500);
                    Assert.Equal(n, Scans(h));

                    cmd.Text = "IMGSHP";
                    send.PerformClick();
                    Assert.Equal("tabPageImage", h.Get<TabControl>("tabControl1").SelectedTab.Name);
                    Assert.NotNull(h.Get<PictureBox>("pictureBox1").Image);

                    // closing the program saves the open window and its history, latest first
                    h.Form.Close();
                    h.Pump(200);
                    Settings.Default.Reload();
                    Assert.True(Settings.Default.CmdWndVisible);
                    // Latest command first. The repeated trigger appears once, and the blank
                    // command not at all.
                    Assert.Equal(new[] { "IMGSHP", @"\x16T\x0d", "QRCENA1", "QRCENA0" }, Settings.Default.CmdList.Cast<string>());
                }
            }
            finally
            {
                // Close stored CmdWndVisible as true. Left that way, the command window would open
                // at start in later harnesses, as the next test relies on.
                Settings.Default.CmdWndVisible = false;
                Settings.Default.Save();
            }
        }

        [Fact]
        public void CommandWindowOfAnInfoDeviceOpensAtStartWithItsFullFramePanel()
        {
            // Set before connecting, so the window exists without the menu click used in the test
            // above.
            Settings.Default.CmdWndVisible = true;
            try
            {
                using (var h = Connected("FV"))
                {
                    var wnd = h.Get<FormCommandInput>("m_CmdWnd");
                    Assert.True(Field<Control>(wnd, "panel_cmdinfo").Visible);
                    var frame = Field<ComboBox>(wnd, "Cmb_CmdFullTag");
                    var send = Field<Button>(wnd, "btn_SendinfoCmd");

                    frame.Text = @"\x02R\x0dQRMEAN\x03";
                    // The hex box mirrors the frame with its escapes resolved: 02 52 0D, the six
                    // tag letters in ASCII, then 03.
                    Assert.Equal("02520D51524D45414E03", Field<TextBox>(wnd, "tb_FullTag_Hex").Text);
                    send.PerformClick();
                    Assert.True(h.WaitFor(() => Shown(h).Contains("QRMEAN1\r"), 2000));

                    Field<CheckBox>(wnd, "ck_HexInput").Checked = true;
                    Field<TextBox>(wnd, "tb_FullTag_Hex").Text = "544F4E";
                    Assert.Equal("TON", frame.Text);
                    send.PerformClick();
                    Assert.True(h.WaitFor(() => Scans(h) == 1, 2000));
                }
            }
            finally
            {
                Settings.Default.CmdWndVisible = false;
                Settings.Default.Save();
            }
        }
    }
}
