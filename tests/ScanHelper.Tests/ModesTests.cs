// Modes and login, device tree, help/about/tools menus and the error log, driven through FormMain.
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DevComponents.AdvTree;
using DevComponents.DotNetBar.Controls;
using ScanHelper.Properties;
using Xunit;

namespace ScanHelper.Tests
{
    public class ModesTests
    {
        // Runs act on a dialog of type T once it is shown (the caller is blocked in ShowDialog).
        static void OnDialog<T>(Action<T> act) where T : Form
        {
            var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                T form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                if (form == null)
                    return;
                // The timer is disposed before act runs, so act runs once even if it pumps
                // messages or opens further dialogs that would let Tick fire again.
                timer.Dispose();
                act(form);
            };
            timer.Start();
        }

        /// <summary>
        /// Searches all nested controls; an unknown name throws IndexOutOfRangeException and a
        /// control of another type throws InvalidCastException.
        /// </summary>
        static T Find<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true)[0];
        }

        static void RightClick(MainFormHarness h, AdvTree tree, TreeNode node)
        {
            // The point is 2 pixels inside the node's top-left corner, so it falls within the node
            // rather than on its edge.
            h.Call("Tree_Device_MouseDown", tree, new MouseEventArgs(MouseButtons.Right, 1, node.Bounds.X + 2, node.Bounds.Y + 2, 0));
        }

        [Fact]
        public void SeniorModeStaysBehindTheLoginAndSwitchesBetweenCommonAndSpecial()
        {
            using (var h = new MainFormHarness("FS56"))
            {
                bool refused = false;
                // OK with "admin" must leave DialogResult at None (refused); Cancel then closes
                // the dialog so the blocked click below can return.
                OnDialog<FormLogin>(f =>
                {
                    Find<TextBox>(f, "tb_Password").Text = "admin";
                    Find<Button>(f, "bt_OK").PerformClick();
                    refused = f.DialogResult == DialogResult.None;
                    Find<Button>(f, "bt_Cancel").PerformClick();
                });
                // A queued OK answer is consumed during SeniorClose_Click.
                h.Answers.Enqueue(DialogResult.OK);
                h.Click("SeniorClose_Click");
                Assert.True(refused);
                Assert.Equal("Common", h.Get<string>("m_SoftMod"));
                Assert.True(h.Get<ToolStripMenuItem>("SeniorClose").Enabled);

                h.Click("btn_LoadLastConnect_Click");
                h.Click("btn_ConnectByTcp_Click");
                // In Common mode a TCP connection leaves the special menu disabled and the side
                // navigation item hidden.
                Assert.False(h.Get<ToolStripMenuItem>("MenuSenior_Special").Enabled);
                Assert.False(h.Get<SideNavItem>("sd_SettingWnd_Other").Visible);

                // The login never opens senior mode, so the test sets it and reconnects.
                typeof(FormMain).GetField("m_SoftMod", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(h.Form, "Senior");
                // Disconnecting first lets the next connect apply the mode set by reflection.
                h.Call("DisConnect");
                h.Click("btn_ConnectByTcp_Click");
                Assert.True(h.Get<ToolStripMenuItem>("MenuSenior_Special").Enabled);
                Assert.True(h.Get<SideNavItem>("sd_SettingWnd_Other").Visible);

                h.Answers.Enqueue(DialogResult.OK);
                h.Click("MenuSenior_Special_Click");
                // Switching to special mode shows the decoder tab as "高级设置" and clears
                // m_IsInfoDevice.
                TabPage dec = h.Get<TabPage>("tabPageDecSettings");
                Assert.False(h.Get<bool>("m_IsInfoDevice"));
                Assert.Same(dec, h.Get<TabControl>("tabControl1").SelectedTab);
                Assert.Equal("高级设置", dec.Text);
                Assert.True(h.Get<ToolStripMenuItem>("MenuSenior_Special").Checked);

                h.Answers.Enqueue(DialogResult.OK);
                h.Click("MenuSenior_Common_Click");
                Assert.True(h.Get<bool>("m_IsInfoDevice"));
                // Returning to Common takes the decoder tab out of its TabControl, so its Parent
                // becomes null.
                Assert.Null(dec.Parent);
                Assert.True(h.Get<ToolStripMenuItem>("MenuSenior_Common").Checked);
                // The root node is named after the device type given to the harness.
                Assert.Equal("FS56", h.Get<AdvTree>("Tree_Device").Nodes[0].Name);
            }
        }

        [Fact]
        public void TreeMenuSwitchesTheTargetAndRenamesTheFs36Node()
        {
            // A control box with an FS36 child; the finally block restores UDName so the renamed
            // value does not carry over into other tests.
            using (var h = new MainFormHarness("Control", "--child FS36"))
            {
                try
                {
                    h.Click("btn_LoadLastConnect_Click");
                    h.Click("btn_ConnectByTcp_Click");
                    AdvTree tree = h.Get<AdvTree>("Tree_Device");
                    tree.ExpandAll();
                    Node box = (Node)tree.Nodes[0], scanner = (Node)box.Nodes[0];
                    Assert.Equal("IB100", box.Text);
                    Assert.Equal("FS36", scanner.Name);
                    // Both nodes must have an image assigned (index -1 means none).
                    Assert.True(box.ImageIndex >= 0 && scanner.ImageIndex >= 0);

                    // Right-clicking the scanner attaches contextMenuStrip_Set to the tree and
                    // makes the scanner the target of the menu commands below.
                    RightClick(h, tree, scanner);
                    Assert.Same(h.Get<ContextMenuStrip>("contextMenuStrip_Set"), tree.ContextMenuStrip);
                    OnDialog<FormModiName>(f =>
                    {
                        Find<TextBox>(f, "tb_Name").Text = "Line 1";
                        Find<Button>(f, "bt_OK").PerformClick();
                    });
                    h.Click("CSMenu_ModiName_Click");
                    Assert.Equal("Line 1", scanner.Text);
                    // The rename reaches both the node text and the UDName setting.
                    Assert.Equal("Line 1", Settings.Default.UDName);

                    h.Click("CSMenu_DeviceSetting_Click");
                    // Device settings for the child select FS36 and clear m_IsInfoDevice.
                    Assert.Equal("FS36", h.Get<string>("m_DeviceTypeInfo"));
                    Assert.False(h.Get<bool>("m_IsInfoDevice"));

                    RightClick(h, tree, box);
                    h.Click("CSMenu_DeviceSetting_Click");
                    // After right-clicking the box, the same command targets the control box
                    // instead.
                    Assert.Equal("Control", h.Get<string>("m_DeviceTypeInfo"));
                    // The box again: its children are read anew, the scanner named from the settings.
                    h.Click("CSMenu_DeviceSetting_Click");
                    Assert.Equal("Line 1", box.Nodes[0].Text);
                    Assert.Contains(h.Messages, m => m.StartsWith("已切换到控制盒下属设备设置"));
                    Assert.Contains("已切换到控制盒设置", h.Messages);
                }
                finally
                {
                    Settings.Default.UDName = "FS36";
                }
            }
        }

        [Fact]
        public void HelpAboutConvertToolAndDeviceFamilyMenus()
        {
            using (var h = new MainFormHarness(null))
            {
                string about = null;
                OnDialog<FormAbout>(f =>
                {
                    // Joins the Text of every top-level control on the About form with "|" so the
                    // version strings can be searched together.
                    about = string.Join("|", f.Controls.Cast<Control>().Select(c => c.Text));
                    f.Close();
                });
                h.Click("menuHelp_About_Click");
                Assert.Contains("标准版", about);
                Assert.Contains("1.0.15.0502", about);
                // The XML version must have been read and must appear in the About text.
                Assert.NotEqual("***", h.Get<string>("m_XmlVersion"));
                Assert.Contains(h.Get<string>("m_XmlVersion"), about);
                h.Click("menu_Helpword_Click");
                // The help command records a message starting with "帮助文档".
                Assert.StartsWith("帮助文档", h.Messages.Last());

                ToolStripMenuItem tool = h.Get<ToolStripMenuItem>("MenuView_showConvertTool");
                h.Click("MenuView_showConvertTool_Click");
                Form convert = h.Get<Form>("m_ToolWnd");
                Assert.True(convert.Visible && tool.Checked);
                TextBox text = Find<TextBox>(convert, "tb_Text");
                text.Text = "中文AB";
                Find<Button>(convert, "bt_ToHex").PerformClick();
                // A and B are ASCII 0x41 and 0x42, so the hex text ends with "41 42" whatever
                // encoding the Chinese part takes; Trim drops any trailing separator.
                Assert.EndsWith("41 42", Find<TextBox>(convert, "tb_Hex").Text.Trim());
                text.Text = "";
                // Clearing the text first shows that bt_ToText rebuilds it from the hex field: a
                // round trip.
                Find<Button>(convert, "bt_ToText").PerformClick();
                Assert.Equal("中文AB", text.Text);
                convert.Close();
                // Pumping lets the close event run, which unchecks the menu item.
                h.Pump(100);
                Assert.False(tool.Checked);

                ToolStripMenuItem own = h.Get<ToolStripMenuItem>("menucomm_draretor"), compatible = h.Get<ToolStripMenuItem>("menucomm_honeywell");
                // Choosing the family that is already selected adds no message; each real switch
                // adds one that mentions a restart, so two switches add 2.
                int count = h.Messages.Count;
                h.Click("menucomm_draretor_Click");
                Assert.Equal(count, h.Messages.Count);
                h.Click("menucomm_honeywell_Click");
                Assert.True(compatible.Checked && !own.Checked);
                Assert.Contains("重启", h.Messages.Last());
                h.Click("menucomm_draretor_Click");
                Assert.True(own.Checked && !compatible.Checked);
                Assert.Equal(count + 2, h.Messages.Count);
            }
        }

        [Fact]
        public void ToolsShowDeviceInfoAimHelperAndResetTheDevice()
        {
            using (var h = new MainFormHarness("FS39"))
            {
                h.Click("btn_LoadLastConnect_Click");
                h.Click("btn_ConnectByTcp_Click");
                h.Click("menu_deviceinfo_Click");
                Assert.Contains("设备型号：FS39", h.Messages.Last());

                TabControl tabs = h.Get<TabControl>("tabControl1");
                tabs.SelectTab("tabPageImage");
                h.Pump(200);
                h.Click("Menu_Aim_Open_Click");
                Form aim = h.Get<Form>("m_AimWnd");
                int panel = h.Get<Panel>("panel_ImageWnd_1").Width;
                Assert.True(aim.Visible);
                // The aim window is one fifth of the image panel width, e.g. 800 px gives 160.
                Assert.Equal(panel / 5, aim.Width);
                h.Click("Menu_Aim_S_Click");
                // Menu_Aim_S sets the height to one tenth of the panel width, e.g. 800 px gives
                // 80.
                Assert.Equal(panel / 10, aim.Height);
                tabs.SelectTab("tabPageData");
                h.Pump(200);
                // Leaving the image tab hides the aim window; the pump lets the tab change run.
                Assert.False(aim.Visible);

                // The queued OK answer is consumed by the factory-defaults command; afterwards the
                // device counts as disconnected.
                h.Answers.Enqueue(DialogResult.OK);
                h.Click("menuTool_FactoryDefaults_Click");
                Assert.Equal("已恢复成出厂设置，请重新连接设备。", h.Messages.Last());
                Assert.False(h.Get<bool>("m_Connected"));
            }
        }

        [Fact]
        public void AnExceptionInAHandlerIsLoggedAndShownAndTheProgramGoesOn()
        {
            MethodInfo handler = typeof(FormMain).Assembly.GetType("ScanHelper.Program")
                .GetMethod("Application_ThreadException", BindingFlags.Static | BindingFlags.NonPublic);
            // CreateDelegate needs the private static method to match ThreadExceptionEventHandler
            // (object, ThreadExceptionEventArgs).
            var onThreadException = (ThreadExceptionEventHandler)Delegate.CreateDelegate(typeof(ThreadExceptionEventHandler), handler);
            DateTime now = DateTime.Now;
            // The hourly log name joins month, day and hour without padding, e.g. 3 May at 14:00
            // gives ErrLog5314.txt.
            string log = Path.Combine("ErrLog", "ErrLog" + now.Month + now.Day + now.Hour + ".txt");
            // Deleting first means the file read below holds only this run's entry.
            File.Delete(log);
            Application.ThreadException += onThreadException;
            try
            {
                using (var h = new MainFormHarness(null))
                {
                    // Renaming with no node selected throws; WinForms hands that to ThreadException.
                    var e = Assert.Throws<TargetInvocationException>(() => h.Click("CSMenu_ModiName_Click"));
                    Application.OnThreadException(e.InnerException);
                    h.Pump(300);
                    Assert.StartsWith("软件捕获到一些异常", h.Messages.Single());
                    Assert.Contains("NullReferenceException", File.ReadAllText(log));
                    // The handler must show exactly one message and leave the main form open.
                    Assert.True(h.Form.Visible);
                }
            }
            finally
            {
                // ThreadException is static, so the handler is removed to keep it out of other
                // tests.
                Application.ThreadException -= onThreadException;
            }
        }
    }
}
