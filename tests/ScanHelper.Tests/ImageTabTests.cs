/*
 * Drives FormMain's image tab against the simulated scanner: single and continuous pictures,
 * streaming, zoom, opening, saving and clearing files, decode-window editing on two device
 * families, and device controls such as aim, LED, gain and defaults. Helpers connect and open the
 * tab, send raw or tagged commands through the form's SendnReceive overloads, raise protected
 * mouse events to imitate drags, and sample painted pixels from the screen. One test replaces the
 * form's socket with a local loopback pair to feed a stream by hand, and another guards a tab
 * change with a watchdog timer.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;
using TBoxAndBtn;
using Xunit;

namespace ScanHelper.Tests
{
    /// <summary>The image tab and the decode window, driven through FormMain against the stand-in.</summary>
    public class ImageTabTests
    {
        /// <summary>
        /// The barcode text that the simulator's pictures are expected to decode to.
        /// </summary>
        const string Code = "6901234567892";

        static MainFormHarness OnImageTab(string model, string simArgs = "")
        {
            var h = new MainFormHarness(model, simArgs);
            h.Click("btn_LoadLastConnect_Click");
            h.Click("btn_ConnectByTcp_Click");
            h.Get<TabControl>("tabControl1").SelectTab("tabPageImage");
            // Gives the form 200 ms to finish what selecting the tab starts.
            h.Pump(200);
            return h;
        }

        static string Text(MainFormHarness h, string control)
        {
            return h.Get<Control>(control).Text;
        }

        static string Ask(MainFormHarness h, string cmd)
        {
            // The two-argument SendnReceive takes a raw command and returns the reply through its
            // out parameter, which reflection copies back into args[1].
            object[] args = { cmd, null };
            h.Call("SendnReceive", args);
            return (string)args[1];
        }

        static string AskInfo(MainFormHarness h, string tag)
        {
            object[] args = { "R", tag, "", null };
            h.Call("SendnReceive", args);
            // The reply has one leading character, then the tag, and ends in \r; for example
            // "\x06INFTYPIB100\r" with tag INFTYP yields "IB100".
            return ((string)args[3]).Substring(1 + tag.Length).TrimEnd('\r');
        }

        /// <summary>Raises a control's mouse events as the user's drag would.</summary>
        static void Drag(Control c, Point from, Point to)
        {
            // OnMouseDown, OnMouseMove and OnMouseUp are protected, so they are found by
            // reflection; the drag is one press, one move straight to the end point, and a release
            // there.
            MethodInfo Raise(string name) => typeof(Control).GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic);
            Raise("OnMouseDown").Invoke(c, new object[] { new MouseEventArgs(MouseButtons.Left, 1, from.X, from.Y, 0) });
            Raise("OnMouseMove").Invoke(c, new object[] { new MouseEventArgs(MouseButtons.Left, 0, to.X, to.Y, 0) });
            Raise("OnMouseUp").Invoke(c, new object[] { new MouseEventArgs(MouseButtons.Left, 1, to.X, to.Y, 0) });
        }

        static Color OnScreen(Control c, int x, int y)
        {
            // Copies a single pixel from the screen, so the control must be shown and uncovered
            // for the colour to be its own.
            using (var b = new Bitmap(1, 1))
            {
                using (Graphics g = Graphics.FromImage(b))
                    g.CopyFromScreen(c.PointToScreen(new Point(x, y)), Point.Empty, new Size(1, 1));
                return b.GetPixel(0, 0);
            }
        }

        [Fact]
        public void ClassicDeviceTakesAPictureInTheChosenFormatAndZooms()
        {
            using (var h = OnImageTab("FS36"))
            {
                // With the rotation slider at 90, the picture is expected to report 480×640.
                h.Get<Slider>("Sld_ImageWnd_rotate").Value = 90;
                h.Click("bt_ImageWnd_TakePict_Click");
                Assert.Equal("480×640", Text(h, "lb_ImgWnd_ImgSize"));
                Assert.NotEqual("", Text(h, "lb_ImgWnd_ByteCount"));
                Assert.Equal(Code, Text(h, "tb_StatusBar_Input"));
                Assert.EndsWith("ms", h.Get<ToolStripStatusLabel>("toolStripStatusLabel3").Text);

                // The first zoom ratio is expected to narrow the picture box to 120 pixels.
                h.Get<ComboBox>("cbo_Img_Ratio").SelectedIndex = 0;
                h.Pump(100);
                Assert.Equal(120, h.Get<PictureBox>("pictureBox1").Width);

                // Continuous capture is stopped with the button that started it.
                Button camera = h.Get<Button>("bt_ImageWnd_Camera");
                camera.PerformClick();
                // The same button starts and stops streaming; while streaming runs, its text
                // changes and the settings panel is disabled, and stopping re-enables the panel.
                Assert.True(h.WaitFor(() => camera.Text == "停止连续拍摄" && !h.Get<Control>("panel_ImageWnd_2").Enabled));
                camera.PerformClick();
                Assert.True(h.Get<Control>("panel_ImageWnd_2").Enabled && !h.Get<bool>("m_bCameraOn"));
            }
        }

        [Fact]
        public void InfoDevicePhotoIsPaintedAtFullSize()
        {
            using (var h = OnImageTab("FV"))
            {
                h.Click("btn_ImageWnd_Infocamera_Click");
                h.Pump(300);
                Assert.Equal("1280×1024", Text(h, "lb_ImgWnd_ImgSize"));
                Assert.Equal("100%", h.Get<ComboBox>("cbo_Img_Ratio").Text);
                // Sampling the screen checks that the photo was actually drawn at 100%, not merely
                // loaded.
                Color c = OnScreen(h.Get<PictureBox>("pictureBox1"), 10, 10);
                Assert.InRange(c.R, 110, 146);
            }
        }

        [Fact]
        public void FvLiveStreamShowsOutlineTextAndFrameRate()
        {
            using (var h = OnImageTab("FV"))
            {
                // Leaving the tab twice must not leave the drag selection on during the stream.
                var tabs = h.Get<TabControl>("tabControl1");
                for (int i = 0; i < 2; i++)
                {
                    tabs.SelectTab("tabPageData");
                    tabs.SelectTab("tabPageImage");
                }
                h.Pump(200);
                var overlay = h.Get<PictureBox>("pictureBox2");
                var left = h.Get<IntegerInput>("Int_Image_DECWDL");
                int leftBefore = left.Value;

                h.Click("btn_ImgaeWnd_infocamN_Click");
                // Streaming counts as on once the decoded text shows in the status bar and the
                // overlay is visible; the frame-rate label must then parse as a number from 1 to
                // 60.
                Assert.True(h.WaitFor(() => h.Get<ToolStripStatusLabel>("toolStripStatusLabel3").Text == Code && overlay.Visible, 5000));
                Assert.Equal("640×512", Text(h, "lb_ImgWnd_ImgSize"));
                double fps = double.Parse(h.Get<ToolStripStatusLabel>("toolStripStatusLabel4").Text);
                Assert.InRange(fps, 1, 60);
                // A drag over the overlay during the stream must leave the decode window's left
                // edge unchanged.
                Drag(overlay, new Point(100, 100), new Point(300, 300));
                Assert.Equal(leftBefore, left.Value);

                h.Click("btn_ImgaeWnd_infocamN_Click");
                h.Pump(300);
                Assert.Equal("连续拍摄", Text(h, "btn_ImgaeWnd_infocamN"));
                // After stopping, an ordinary INFTYP read must succeed, so the link is answering
                // commands again.
                Assert.Equal("FV", AskInfo(h, "INFTYP"));
            }
        }

        [Fact]
        public void FvStreamStaysOnThroughShortPausesInAFrame()
        {
            using (var h = new MainFormHarness(null))
            {
                // A listener on a free loopback port gives the test both ends of a TCP link: the
                // form gets one as Tcpclient, and the test writes device bytes on peer.
                var device = new TcpListener(IPAddress.Loopback, 0);
                device.Start();
                var link = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                link.Connect(device.LocalEndpoint);
                Socket peer = device.AcceptSocket();
                FieldInfo Field(string name) => typeof(FormMain).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic);
                Field("Tcpclient").SetValue(h.Form, link);
                Field("m_bCameraOn").SetValue(h.Form, true);
                // ImageAutoRec runs on its own thread so the test can keep pumping the form and
                // sending bytes while it reads.
                var stream = new Thread(() => typeof(FormMain).GetMethod("ImageAutoRec", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(h.Form, null));
                stream.Start();
                // A frame's bytes come with twelve short pauses between them, none of them long.
                for (int i = 0; i < 12; i++)
                {
                    h.Pump(800);
                    peer.Send(new byte[] { 0x80 });
                }
                h.Pump(200);
                // Twelve gaps of about 800 ms add up to roughly 9.6 s, and the stream flag must
                // still be set after them.
                Assert.True(h.Get<bool>("m_bCameraOn"));
                // The flag is cleared before Join so that the reading thread can finish.
                Field("m_bCameraOn").SetValue(h.Form, false);
                stream.Join();
                peer.Close();
                link.Close();
                device.Stop();
            }
        }

        [Fact]
        public void Fs39TimedCaptureStopsWhenTheTabIsLeft()
        {
            using (var h = OnImageTab("FS39"))
            {
                h.Click("btn_ImgaeWnd_infocamN_Click");
                Assert.True(h.WaitFor(() => Text(h, "lb_ImgWnd_ImgSize") == "832×640"));
                // Leave while a capture tick holds the camera buffer, as a user's click often does.
                var mutex = h.Get<Mutex>("m_MutexForCamera");
                // Spins until the mutex cannot be taken at once, meaning a capture tick holds it;
                // each successful take is released on this same thread, as a Mutex requires.
                while (mutex.WaitOne(0))
                {
                    mutex.ReleaseMutex();
                    Thread.Sleep(5);
                }
                var sim = (System.Diagnostics.Process)typeof(MainFormHarness).GetField("sim", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(h);
                // If leaving the tab has not returned within 20 s, the simulator is killed and the
                // process ended, because a hang would never reach an assert.
                var watchdog = new System.Threading.Timer(_ => { sim.Kill(); Environment.FailFast("StopCamera hangs"); }, null, 20000, Timeout.Infinite);
                h.Get<TabControl>("tabControl1").SelectTab("tabPageData");
                watchdog.Dispose();
                Assert.False(h.Get<bool>("m_bCameraOn"));
                Assert.Equal("连续拍摄", Text(h, "btn_ImgaeWnd_infocamN"));
            }
        }

        [Fact]
        public void OpenSaveAndClearWorkMoreThanOnceIncludingTheFvRawImage()
        {
            string dir = Path.Combine(Path.GetTempPath(), "ImageTabTests");
            Directory.CreateDirectory(dir);
            string jpg = Path.Combine(dir, "photo.jpg"), bmp = Path.Combine(dir, "raw.bmp");
            File.Delete(jpg);
            File.Delete(bmp);
            using (var h = OnImageTab("FV"))
            {
                // The default image file name is pointed at a file that does not exist.
                ScanHelper.Properties.Settings.Default.ImageFileName = Path.Combine(dir, "none.jpg");
                h.Click("btn_ImageWnd_Infocamera_Click");
                // The saved JPEG must be exactly as long as the buffer the device sent, so it is
                // written unchanged.
                long shipped = h.Get<MemoryStream>("m_ImgBuffer").Length;
                MainFormHarness.AnswerFileDialog(jpg);
                h.Click("menuFile_Save_Click");
                Assert.Equal(shipped, new FileInfo(jpg).Length);

                h.Click("menuEdit_Clear_Click");
                Assert.Null(h.Get<PictureBox>("pictureBox1").Image);
                MainFormHarness.AnswerFileDialog(jpg);
                h.Click("menuFile_Open_Click");
                Assert.Equal(Code, Text(h, "tb_StatusBar_Input"));

                h.Click("btn_ImageWnd_LIMget_Click");
                Assert.Equal("1280×1024", Text(h, "lb_ImgWnd_ImgSize"));
                // 1310720 is 1280 × 1024, one byte per pixel of the raw image.
                Assert.Equal("1310720", Text(h, "lb_ImgWnd_ByteCount"));
                MainFormHarness.AnswerFileDialog(bmp);
                h.Click("menuFile_Save_Click");
                using (var saved = new Bitmap(bmp))
                    Assert.Equal(System.Drawing.Imaging.ImageFormat.Bmp, saved.RawFormat);

                MainFormHarness.AnswerFileDialog(bmp);
                h.Click("menuFile_Open_Click");
                Assert.Equal(Code, Text(h, "tb_StatusBar_Input"));
                // No message box is expected at any point of this sequence.
                Assert.Empty(h.Messages);
            }
        }

        [Fact]
        public void ClassicDecodeWindowIsDraggedSentCheckedAndRestored()
        {
            using (var h = OnImageTab("FS36"))
            {
                Assert.Equal(100, h.Get<NumericUpDown>("num_ImgWnd_DECRGT").Value);
                h.Get<CheckBox>("ck_ImageWnd_EnableDecWinSet").Checked = true;
                var overlay = h.Get<PictureBox>("pictureBox2");
                Assert.True(overlay.Visible);
                var box = h.Get<PictureBox>("pictureBox1");
                // The drag runs from a quarter to a half of the box width, so the window's left
                // and right become 25 and 50, as the reply below confirms.
                Drag(overlay, new Point(box.Width / 4, box.Height / 5), new Point(box.Width / 2, box.Height * 4 / 5));
                Assert.Equal(25, h.Get<NumericUpDown>("num_ImgWnd_DECLFT").Value);
                Assert.True(h.Get<Button>("bt_ImageWnd_DecWinOK").Enabled);
                Assert.True(h.Get<System.Windows.Forms.Timer>("timer_ImageWnd_Twinkle").Enabled);
                h.Get<ComboBox>("cbo_ImageWnd_DECWIN").SelectedValue = "1";

                h.Click("bt_ImageWnd_DecWinOK_Click");
                Assert.Equal("解码区域设置成功", Text(h, "tb_StatusBar_Input"));
                // The combined query returns each value after its tag and followed by \x06, with
                // fields split by ';' and the whole ended by '.'.
                Assert.Equal("DECLFT25\x06;DECRGT50\x06;DECWIN1\x06.", Ask(h, "DECLFT?;DECRGT?;DECWIN?"));

                // A left edge of 90 beyond the right edge of 50 is refused with a message, and
                // cancelling restores the device's values, 25 and 开启.
                h.Get<NumericUpDown>("num_ImgWnd_DECLFT").Value = 90;
                h.Click("bt_ImageWnd_DecWinOK_Click");
                Assert.Contains("左边距和上边距分别不能大于右边距和下边距。", h.Messages);
                h.Click("bt_ImageWnd_DecWinCancel_Click");
                Assert.Equal(25, h.Get<NumericUpDown>("num_ImgWnd_DECLFT").Value);
                Assert.Equal("开启", h.Get<ComboBox>("cbo_ImageWnd_DECWIN").Text);
            }
        }

        [Fact]
        public void PixelDecodeWindowSendsFiveSettingsAndChecksItsEdges()
        {
            using (var h = OnImageTab("FS39"))
            {
                h.Click("btn_ImageWnd_Infocamera_Click");
                // Zoom index 1 sets the scale between box pixels and image pixels, on which the
                // expected edges 207 and 479 depend.
                h.Get<ComboBox>("cbo_Img_Ratio").SelectedIndex = 1;
                h.Get<CheckBox>("ck_ImageWnd_DecWinInfo").Checked = true;
                var box = h.Get<PictureBox>("pictureBox1");
                Drag(h.Get<PictureBox>("pictureBox2"), new Point(box.Width / 4, box.Height / 4), new Point(box.Width * 3 / 4, box.Height * 3 / 4));
                var left = h.Get<IntegerInput>("Int_Image_DECWDL");
                Assert.Equal(207, left.Value);
                h.Click("btn_ImageWnd_ConfigDECWND_Click");
                Assert.Equal("5/5解码窗口设置项设置成功", Text(h, "tb_StatusBar_Input"));
                Assert.Equal("207", AskInfo(h, "DECWDL"));
                Assert.Equal("479", AskInfo(h, "DECWDB"));

                // An edge out of range turns red and disables the send button until cancelling
                // reloads 207.
                left.Value = 420;
                Assert.Equal(Color.Red, left.ForeColor);
                Assert.False(h.Get<ButtonX>("btn_ImageWnd_ConfigDECWND").Enabled);
                h.Click("btn_ImageWnd_CANELDECWND_Click");
                Assert.Equal(207, left.Value);
                Assert.Equal(Color.Black, left.ForeColor);

                // Switching the window on is queued as a row in the settings list, named 解码窗口开关.
                h.Get<SwitchButton>("sw_ImageWnd_WndSet").Value = true;
                ListViewItem row = h.Get<ListView>("list_SetWnd_info").Items.Cast<ListViewItem>().Last();
                Assert.Equal("解码窗口开关", row.SubItems[1].Text);
            }

            // A device that refuses to read an edge: the tab says so and still checks the edges.
            using (var h = OnImageTab("FS39", MainFormHarness.Lacking("DECWDT")))
            {
                // Lacking makes the simulator refuse DECWDT; the tab reports the failed update but
                // still checks the other edges.
                Assert.Contains(h.Messages, m => m.StartsWith("DECWDT数据更新失败"));
                var left = h.Get<IntegerInput>("Int_Image_DECWDL");
                left.Value = 420;
                Assert.Equal(Color.Red, left.ForeColor);
            }
        }

        [Fact]
        public void DeviceControlsOnTheTabReachTheDevice()
        {
            using (var h = OnImageTab("FV"))
            {
                // The aim and LED switches recolour their labels green and red.
                h.Get<SwitchButton>("sw_ImageWnd_Aim").Value = true;
                Assert.Equal(Color.Green, h.Get<LabelX>("lab_ImageWnd_Aim").SymbolColor);
                h.Get<SwitchButton>("sw_ImageWnd_Led").Value = true;
                Assert.Equal(Color.Red, h.Get<LabelX>("lab_ImageWnd_Led").SymbolColor);

                var gain = h.Get<TBoxBtn>("TBtn_Image_Gain");
                // The gain editor is a text box plus a button; its text is set and the button
                // pressed, and then both the status bar and a fresh OPTGAI read must show 3.
                gain.Controls.OfType<TextBox>().First().Text = "3";
                gain.Controls.OfType<Button>().First().PerformClick();
                h.Pump(50);
                Assert.Equal("增益设为：3成功", Text(h, "tb_StatusBar_Input"));
                Assert.Equal("3", AskInfo(h, "OPTGAI"));

                // The queued No answers the next question the form asks; restoring the defaults
                // then brings gain back to 1.
                h.Answers.Enqueue(DialogResult.No);
                h.Click("btn_ImageWnd_DECDFT_Click");
                Assert.Equal("恢复默认设置成功", Text(h, "tb_StatusBar_Input"));
                Assert.Equal(1, gain.GetValue());

                h.Click("Menu_Aim_Open_Click");
                var aim = h.Get<Form>("m_AimWnd");
                Assert.True(aim.Visible);
                int width = h.Get<Panel>("panel_ImageWnd_1").Width;
                h.Click("Menu_Aim_S_Click");
                // The small aim size is a tenth of the image panel's width.
                Assert.Equal(width / 10, aim.Width);

                // After the forwarding mode is set, the link is expected to drop, so m_Connected
                // turns false.
                h.Answers.Enqueue(DialogResult.OK);
                h.Click("btn_ImageWnd_Ctran0_Click");
                Assert.Contains(h.Messages, m => m.StartsWith("单独转发模式设置成功"));
                Assert.False(h.Get<bool>("m_Connected"));
            }
        }
    }
}
