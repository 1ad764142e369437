/*
 * Runs FormMain's connection paths end to end against a simulated device process, through
 * MainFormHarness, which each test drives by naming the form's handlers, fields and controls. The
 * TCP tests search, recall, connect, disconnect and switch between a control box and its devices.
 * The serial tests pair pseudo-terminals with socat, so the simulator answers on one name while
 * the form opens the other. Modal dialogs are worked by a Windows Forms timer whose ticks run
 * inside the dialog's message loop and click through its pages.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DevComponents.AdvTree;
using DevComponents.Editors;
using Xunit;

namespace ScanHelper.Tests
{
    public class ConnectionTests
    {
        [Fact]
        public void SearchesConnectsShowsTheDeviceAndDisconnectsOverTcp()
        {
            using (var h = new MainFormHarness("FS39"))
            {
                // The search is expected to list the device as its address, two spaces, then the
                // model given to the harness.
                h.Click("btn_SearchByUdp_Click");
                Assert.Equal("127.0.0.1:4096  FS39", h.Get<ComboBox>("cmb_DeviceAdd_List").Text);
                // The same button connects here and disconnects at the second click below, so
                // these clicks must alternate.
                h.Click("btn_ConnectByTcp_Click");
                Assert.True(h.Get<bool>("m_Connected"));
                Assert.Equal("FS39", h.Get<string>("m_DeviceTypeInfo"));
                Assert.Equal("127.0.0.1:4096", h.Get<ToolStripStatusLabel>("toolStripStatusLabel2").Text);
                Assert.Contains(h.Get<TabPage>("tabPageSettings"), h.Get<TabControl>("tabControl1").TabPages.Cast<TabPage>());

                h.Click("menu_deviceinfo_Click");
                // The device info fields are joined with \n, one per line, in this order.
                Assert.Equal("设备型号：FS39\n固件版本：V1.0.0\n解码版本：V1.0.0\n引擎型号：832x640", h.Messages.Last());
                h.Click("btn_ConnectByTcp_Click");
                Assert.False(h.Get<bool>("m_Connected"));
                Assert.Equal(" 未连接 ", h.Get<ToolStripStatusLabel>("toolStripStatusLabel1").Text);
            }
        }

        [Fact]
        public void RecallsTheLastDeviceAndReportsWhenNoneAnswers()
        {
            using (var h = new MainFormHarness(null))
            {
                h.Click("btn_LoadLastConnect_Click");
                Assert.Equal("127.0.0.1:4096", h.Get<ComboBox>("cmb_DeviceAdd_List").Text);
                h.Click("btn_ConnectByTcp_Click");
                Assert.False(h.Get<bool>("m_Connected"));
                Assert.Equal("连接失败", h.Messages.Last());
            }
        }

        [Fact]
        public void ControlBoxListsItsDevicesAndSwitchesBetweenThem()
        {
            using (var h = new MainFormHarness("Control", "--child FS56"))
            {
                h.Click("btn_LoadLastConnect_Click");
                h.Click("btn_ConnectByTcp_Click");
                var tree = h.Get<AdvTree>("Tree_Device");
                // The tree's root is the box, named by its reported type, and its children are the
                // devices behind it.
                Assert.Equal("IB100/FS56", tree.Nodes[0].Text + "/" + tree.Nodes[0].Nodes[0].Text);
                Assert.Equal("192.168.0.100", h.Get<IpAddressInput>("IP_Interfaces_IPA").Value);

                // Selecting a node and opening its settings changes the type the form works with;
                // the two selections show that it switches both ways.
                tree.SelectedNode = (Node)tree.Nodes[0].Nodes[0];
                h.Click("CSMenu_DeviceSetting_Click");
                Assert.Equal("FS56", h.Get<string>("m_DeviceTypeInfo"));
                tree.SelectedNode = (Node)tree.Nodes[0];
                h.Click("CSMenu_DeviceSetting_Click");
                Assert.Equal("Control", h.Get<string>("m_DeviceTypeInfo"));

                // The box's own settings: a new address and two devices behind it.
                h.Get<IpAddressInput>("IP_Interfaces_IPA").Value = "172.16.5.9";
                h.Click("sym_Interface_IPA_Click");
                h.Get<IntegerInput>("Int_Interfaces_DevNum").Value = 2;
                h.Click("sym_Interface_DevNum_Click");
                h.Click("btn_SettingWnd_InfoDown_Click");
                Assert.Equal("172.16.5.9", h.Get<IpAddressInput>("IP_Interfaces_IPA").Value);
                h.Click("CSMenu_DeviceSetting_Click");
                Assert.Equal("未知1/未知2", string.Join("/", tree.Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Text)));
            }
        }

        [Fact]
        public void ReconnectsToTheBoxAfterALogicDownload()
        {
            using (var h = new MainFormHarness("Control"))
            {
                h.Click("btn_LoadLastConnect_Click");
                h.Click("btn_ConnectByTcp_Click");
                Socket before = h.Get<Socket>("Tcpclient");
                // Reflection writes out and ref values back into the args array, so each call gets
                // an array of its own; the two exchanges send a logic command and then a logic
                // string.
                object[] args = { null, "\x7F" + "D\rLOG0015\x03", null };
                Assert.True((bool)h.Call("LogicCmdSendnReceive", args));
                args = new object[] { null, "L00P00E00O00R00000000", null };
                Assert.True((bool)h.Call("LogicCmdSendnReceive", args));
                // A different Tcpclient shows that the form reconnected after the download, and
                // the INFTYP read that follows shows the new link answers.
                Assert.NotSame(before, h.Get<Socket>("Tcpclient"));
                args = new object[] { "R", "INFTYP", "", null };
                Assert.True((bool)h.Call("SendnReceive", args));
                Assert.Equal("\x06" + "INFTYPIB100\r", (string)args[3]);
            }
        }

        [Theory]
        [InlineData("LogicCmdSendnReceive")]
        [InlineData("SendnReceive")]
        public void CommandsOnALinkTheDeviceResetFail(string exchange)
        {
            using (var h = new MainFormHarness("FV"))
            {
                h.Click("btn_LoadLastConnect_Click");
                h.Click("btn_ConnectByTcp_Click");
                // sim is private to the harness, so it is read by reflection; killing it closes
                // the device end of the link.
                var sim = (Process)typeof(MainFormHarness).GetField("sim", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(h);
                sim.Kill();
                sim.WaitForExit();
                // The first command meets the closed link, the second the device's reset.
                for (int i = 0; i < 2; i++)
                    Assert.False((bool)h.Call(exchange, exchange == "SendnReceive" ? new object[] { "R", "INFTYP", "", null } : new object[] { null, "\x02G\rLOG\x03", null }));
            }
        }

        [Fact]
        public void SerialConnectTriesEachPortAndFindsAClassicDevice()
        {
            // Appending the process id and a digit keeps these device names apart from other test
            // runs and from each other.
            string silent = "/dev/ttyUSB" + Process.GetCurrentProcess().Id + "1", live = "/dev/ttyUSB" + Process.GetCurrentProcess().Id + "2";
            // Only the live port has the simulator behind it, through the --serial argument;
            // nothing answers on the silent one.
            using (Pty(silent))
            using (Pty(live))
            using (var h = new MainFormHarness("FS36", "--serial " + Sim(live)))
            {
                var port = h.Get<ComboBox>("cmb_PortNum");
                h.Click("btn_UpdataComNum_Click");
                port.Text = silent;
                // Setting Text does not raise SelectionChangeCommitted, so the handler is called
                // directly to pick the silent port first; the connect must then go on to the live
                // one.
                h.Call("cmb_PortNum_SelectionChangeCommitted", port, EventArgs.Empty);
                h.Get<ComboBox>("cmb_BaudRate").Text = "115200";
                h.Click("btn_confiComPara_Click");
                h.Click("menuComm_Connect_Click");
                Assert.Equal("FS36", h.Get<string>("m_DeviceTypeInfo"));
                // The status label reads port : baud , parity , data bits , stop bits.
                Assert.Equal(live + " : 115200 , None , 8 , One", h.Get<ToolStripStatusLabel>("toolStripStatusLabel2").Text);

                h.Click("menu_deviceinfo_Click");
                Assert.StartsWith("Type: FS36", h.Messages.Last());
                h.Click("menuComm_Connect_Click");
                // The second menu click must close the serial port.
                Assert.False(h.Get<SerialPort>("serialPort1").IsOpen);
            }
        }

        [Fact]
        public void WizardConnectsOverSerialAfterALanSession()
        {
            string live = "/dev/ttyUSB" + Process.GetCurrentProcess().Id + "3";
            using (Pty(live))
            using (var h = new MainFormHarness("FS39", "--serial " + Sim(live)))
            using (var driver = new System.Windows.Forms.Timer { Interval = 100 })
            {
                // A TCP connect and a disconnect come first, so the wizard starts after a LAN
                // session has ended.
                h.Click("btn_LoadLastConnect_Click");
                h.Click("btn_ConnectByTcp_Click");
                h.Click("btn_ConnectByTcp_Click");
                driver.Tick += (s, e) =>
                {
                    // OpenForms is copied to an array before any click, because a click can close
                    // one page or open the next and so change the collection during the loop.
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Visible).ToArray())
                    {
                        if (f is FormConnectWizard1)
                            Field<RadioButton>(f, "rb_232").Checked = true;
                        if (f is FormConnectWizard3)
                            Field<ComboBox>(f, "cmb_Port").Text = live;
                        if (f is FormConnectWizard1 || f is FormConnectWizard2)
                            Field<Button>(f, "bt_Next").PerformClick();
                        if (f is FormConnectWizard3)
                            Field<Button>(f, "bt_Finish").PerformClick();
                    }
                };
                driver.Start();
                // The timer was started first so that its ticks are already running when the
                // wizard's pages open.
                h.Click("menuComm_Wizard_Click");
                Assert.True(h.Get<bool>("m_Connected"));
                Assert.Equal(live + " : 115200 , None , 8 , One", h.Get<ToolStripStatusLabel>("toolStripStatusLabel2").Text);
            }
        }

        [Fact]
        public void SerialParametersDialogSettingsComeBackAfterARestart()
        {
            using (var h = new MainFormHarness(null))
            using (var driver = new System.Windows.Forms.Timer { Interval = 100 })
            {
                driver.Tick += (s, e) =>
                {
                    // Ticks before the dialog opens do nothing; once FormComPara is open, it is
                    // filled in and accepted.
                    Form f = Application.OpenForms.OfType<FormComPara>().FirstOrDefault();
                    if (f == null)
                        return;
                    Field<ComboBox>(f, "cmb_BaudRate").Text = "19200";
                    // The test expects index 1 of the stop-bits list to give StopBits.Two.
                    Field<ComboBox>(f, "cmb_StopBits").SelectedIndex = 1;
                    Field<Button>(f, "bt_OK").PerformClick();
                };
                driver.Start();
                h.Click("menuComm_Change_Click");
            }
            // A fresh harness reads the port back, so the dialog's choices must have been stored,
            // not just applied to the first form.
            using (var h = new MainFormHarness(null))
            {
                SerialPort port = h.Get<SerialPort>("serialPort1");
                Assert.Equal(19200, port.BaudRate);
                Assert.Equal(StopBits.Two, port.StopBits);
            }
        }

        static T Field<T>(object o, string name)
        {
            // Reads a private instance field by name; a wrong name makes GetField return null, and
            // the call then throws.
            return (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(o);
        }

        static string Sim(string dev)
        {
            // For example, /dev/ttyUSB1231 maps to /tmp/scannersim-ttyUSB1231, the pty end handed
            // to the simulator.
            return "/tmp/scannersim-" + Path.GetFileName(dev);
        }

        /// <summary>A pseudo-terminal pair as README.md sets it up: the program's end at dev, the stand-in's at Sim(dev).</summary>
        static IDisposable Pty(string dev)
        {
            // socat joins two raw pseudo-terminals with echo off and links them at both names; the
            // loop waits in 20 ms steps until both links exist before anything opens them.
            var socat = Process.Start(new ProcessStartInfo("socat", "pty,link=" + dev + ",raw,echo=0 pty,link=" + Sim(dev) + ",raw,echo=0") { UseShellExecute = false });
            while (!File.Exists(dev) || !File.Exists(Sim(dev)))
                Thread.Sleep(20);
            // Disposal stops socat and removes both links; File.Delete does not throw if a link is
            // already gone.
            return new Closer(() =>
            {
                socat.Kill();
                socat.WaitForExit();
                File.Delete(dev);
                File.Delete(Sim(dev));
            });
        }

        /// <summary>
        /// Wraps an action as an IDisposable, so that a pty pair can be held by a using block.
        /// </summary>
        sealed class Closer : IDisposable
        {
            readonly Action close;

            public Closer(Action action)
            {
                close = action;
            }

            public void Dispose()
            {
                close();
            }
        }
    }
}
