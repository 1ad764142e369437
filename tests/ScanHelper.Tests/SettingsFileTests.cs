// Settings files (.SUA) and the setting history (.SUH), driven through FormMain.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace ScanHelper.Tests
{
    /// <summary>
    /// Each test connects the main form over TCP to a device of the given model, answers the form's
    /// file dialogs through Dialogs, and works in a new temporary folder.
    /// </summary>
    public class SettingsFileTests
    {
        /// <summary>
        /// Answers the program's file dialogs with the queued paths (null cancels) and runs the
        /// action given for any other form that opens (once per form).
        /// </summary>
        sealed class Dialogs : IDisposable
        {
            /// <summary>
            /// Paths are taken first in, first out, one for each dialog that appears, so they must
            /// be queued in the order the dialogs will open.
            /// </summary>
            public readonly Queue<string> Paths = new Queue<string>();
            public readonly Dictionary<string, Action<Form>> Forms = new Dictionary<string, Action<Form>>();
            /// <summary>
            /// Forms already passed to their action; a form that stays open over several ticks gets
            /// its action only once.
            /// </summary>
            readonly HashSet<Form> handled = new HashSet<Form>();
            readonly Timer timer = new Timer { Interval = 100 };
            /// <summary>
            /// Counts ticks that find a DialogForm while paths wait, and the dialog is answered on
            /// the fifth (about 500 ms at this interval); the count then starts over.
            /// </summary>
            int shown;

            public Dialogs()
            {
                // A Windows Forms timer raises Tick on the UI thread from the message loop, so it
                // keeps running while a modal dialog pumps messages and can touch forms directly.
                timer.Tick += (s, e) =>
                {
                    // ToArray takes a snapshot, so answering or closing a form that changes
                    // OpenForms does not break the loop.
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(x => x.Visible).ToArray())
                    {
                        if (f.GetType().Name == "DialogForm" && Paths.Count > 0 && ++shown >= 5)
                        {
                            shown = 0;
                            MainFormHarness.Answer(f, Paths.Dequeue());
                        }
                        else if (Forms.ContainsKey(f.GetType().Name) && handled.Add(f))
                            Forms[f.GetType().Name](f);
                    }
                };
                timer.Start();
            }

            /// <summary>
            /// Walks up the base types because GetField with NonPublic does not return private
            /// fields declared on a base class; it returns null when no type in the chain declares
            /// the field.
            /// </summary>
            public static object Field(object o, string name)
            {
                for (Type t = o.GetType(); t != null; t = t.BaseType)
                {
                    FieldInfo f = t.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic);
                    if (f != null)
                        return f.GetValue(o);
                }
                return null;
            }

            /// <summary>
            /// Only the timer is stopped; any queued paths and actions are left as they are.
            /// </summary>
            public void Dispose()
            {
                timer.Stop();
            }
        }

        static string TempDir()
        {
            // A new GUID-named folder for each call keeps the files of different tests and runs
            // apart.
            string dir = Path.Combine(Path.GetTempPath(), "sua-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }

        static MainFormHarness Connect(string model, string tab)
        {
            // Loads the last connection settings and connects over TCP, then selects the tab and
            // pumps messages so the page's handlers have run before the test goes on.
            var h = new MainFormHarness(model);
            h.Click("btn_LoadLastConnect_Click");
            h.Click("btn_ConnectByTcp_Click");
            Assert.True(h.Get<bool>("m_Connected"));
            h.Get<TabControl>("tabControl1").SelectTab(tab);
            h.Pump(200);
            return h;
        }

        /// <summary>Sends a setting or query in either framing and returns the answer.</summary>
        static string Send(MainFormHarness h, params string[] cmd)
        {
            // One string is a raw command, while three are the letter, tag and value form; the
            // trailing null is the out parameter, which reflection writes back into args, so the
            // answer is read from the last slot.
            object[] args = cmd.Length == 1 ? new object[] { cmd[0], null } : new object[] { cmd[0], cmd[1], cmd[2], null };
            Assert.True((bool)h.Call("SendnReceive", args));
            return (string)args[args.Length - 1];
        }

        static void Menu(MainFormHarness h, string item)
        {
            // Checking Enabled first makes a menu item that the page or connection state has
            // switched off fail the test instead of going unnoticed.
            var menu = h.Get<ToolStripMenuItem>(item);
            Assert.True(menu.Enabled);
            menu.PerformClick();
            h.Pump(200);
        }

        [Fact]
        public void SimpleFileIsSavedOpenedComparedAndDownloaded()
        {
            string dir = TempDir();
            using (var h = Connect("FS56", "tabPageSettings"))
            using (var d = new Dialogs())
            {
                // Connecting again on this page brings its file items back, and not 清空.
                h.Click("btn_ConnectByTcp_Click");
                // Connect toggles the connection: the first click disconnects and the second
                // connects again.
                h.Click("btn_ConnectByTcp_Click");
                Assert.False(h.Get<ToolStripMenuItem>("menuEdit_Clear").Enabled);
                // The path is queued before the click because the save dialog opens modally inside
                // the click and only the timer can answer it.
                d.Paths.Enqueue(Path.Combine(dir, "a.SUA"));
                Menu(h, "menuFile_SaveSet");
                // A simple-page file starts with the model line, has one "tag s# value" line for
                // each setting, and has a ';'-joined special line that starts with ALLENA1.
                string[] lines = File.ReadAllText(Path.Combine(dir, "a.SUA")).Split('\n');
                Assert.Equal("FS56", lines[0]);
                Assert.Contains("DUIBEEs#1", lines);
                Assert.Contains(lines, l => l.StartsWith("ALLENA1;") && l.EndsWith(";EDTSUF0D;EDTREN0;EDTRTA;EDTRPO;EDTENT0"));

                // Two settings are changed on the device and Sync reads them back, so b.SUA
                // differs from a.SUA in exactly these two.
                Send(h, "M", "DUIBEE", "0");
                Send(h, "M", "TRIVTT", "250");
                h.Click("menuTool_Sync_Click");
                d.Paths.Enqueue(Path.Combine(dir, "b.SUA"));
                Menu(h, "menuFile_SaveSet");
                Assert.Contains("TRIVTTs#250\n", File.ReadAllText(Path.Combine(dir, "b.SUA")));

                // Opening a.SUA compares it with the device; the status reports the two settings
                // changed above and the 24 special settings in the file.
                d.Paths.Enqueue(Path.Combine(dir, "a.SUA"));
                Menu(h, "menuFile_OpenSet");
                Assert.Equal("a.SUA", h.Get<Control>("lab_setting_AllSetName").Text);
                string status = h.Get<Control>("lab_setting_showallsetstatue").Text;
                Assert.Contains("有2项配置与当前设备设置不同", status);
                Assert.Contains("特殊快捷设置24项", status);

                // Downloading the differences writes DUIBEE 1 and TRIVTT 100 from a.SUA back to
                // the device, and the R queries confirm both with an ACK answer.
                h.Click("btn_Setting_DownLoadDiff_Click");
                Assert.Contains(h.Messages, m => m.StartsWith("全部配置文件成功下载到设备"));
                Assert.Equal("\x06" + "DUIBEE1\r", Send(h, "R", "DUIBEE", ""));
                Assert.Equal("\x06" + "TRIVTT100\r", Send(h, "R", "TRIVTT", ""));

                // A file of another device type, without a special line.
                File.WriteAllText(Path.Combine(dir, "c.SUA"), "FS39\nXXXXXXs#1\nTRIVTTs#250\n");
                // Sync first, so the comparison uses the device's current values.
                h.Click("menuTool_Sync_Click");
                d.Paths.Enqueue(Path.Combine(dir, "c.SUA"));
                Menu(h, "menuFile_OpenSet");
                // Of the two general settings only TRIVTT is usable on this device, and its 250
                // differs from the device's 100, which gives one usable setting and one
                // difference.
                Assert.Equal("2项常规设置; 其中1项可用配置。\n有1项配置与当前设备设置不同。", h.Get<Control>("lab_setting_showallsetstatue").Text);
            }
        }

        [Fact]
        public void AdvancedFileIsSavedAndLoadedIntoTheDownloadList()
        {
            string dir = TempDir();
            // On the decoder page a file stores raw answers, each a tag and value followed by the
            // ACK byte, joined by ';'.
            using (var h = Connect("FS36", "tabPageDecSettings"))
            using (var d = new Dialogs())
            {
                d.Paths.Enqueue(Path.Combine(dir, "a.SUA"));
                Menu(h, "menuFile_SaveSet");
                Assert.Contains("DUIBEE1\x06;", File.ReadAllText(Path.Combine(dir, "a.SUA")));

                // A single string goes out in raw form, the same form that this page's files
                // store.
                Send(h, "DUIBEE0");
                Send(h, "TRIVTT250");
                d.Paths.Enqueue(Path.Combine(dir, "a.SUA"));
                Menu(h, "menuFile_OpenSet");
                Assert.Contains("当前设备所有与配置文件不一致的设置已加载到下载列表。", h.Messages);
                var rows = h.Get<ListView>("listView1").Items.Cast<ListViewItem>();
                // Only settings whose device value differs from the file are queued; each row is
                // named by its tag and its second sub-item by the value, and the rows are sorted
                // because their order is not checked.
                Assert.Equal(new[] { "DUIBEE1", "TRIVTT100" }, rows.Select(r => r.Name + r.SubItems[1].Name).OrderBy(x => x));

                h.Click("bt_SettingsWnd_Download_Click");
                Assert.Equal("DUIBEE1\x06.", Send(h, "DUIBEE?"));
                Assert.Equal("TRIVTT100\x06.", Send(h, "TRIVTT?"));
            }
        }

        [Fact]
        public void AdvancedLoadRules()
        {
            string dir = TempDir();
            using (var h = Connect("FS36", "tabPageDecSettings"))
            using (var d = new Dialogs())
            {
                // The file's last item is loaded too; cancelling reports nothing.
                string file = Path.Combine(dir, "last.SUA");
                // Twelve TRIVTT100 entries that already match the device, then DUIBEE0 as the last
                // item closed by '.', so the single row that appears shows that the final item is
                // loaded.
                File.WriteAllText(file, string.Join(";", Enumerable.Repeat("TRIVTT100\x06", 12)) + ";DUIBEE0\x06.\n");
                d.Paths.Enqueue(file);
                Menu(h, "menuFile_OpenSet");
                Assert.Equal("DUIBEE", h.Get<ListView>("listView1").Items.Cast<ListViewItem>().Single().Name);
                h.Messages.Clear();
                // A queued null cancels the dialog, and cancelling adds no message.
                d.Paths.Enqueue(null);
                Menu(h, "menuFile_OpenSet");
                Assert.Empty(h.Messages);

                // A damaged (short) file, and a device that no longer answers, are reported; the
                // cursor comes back.
                File.WriteAllText(Path.Combine(dir, "short.SUA"), "DUIBEE0\x06.");
                // The short file fails to load; killing the sim process then makes the next load
                // of the good file fail as well, so two failure messages are expected.
                d.Paths.Enqueue(Path.Combine(dir, "short.SUA"));
                Menu(h, "menuFile_OpenSet");
                ((System.Diagnostics.Process)Dialogs.Field(h, "sim")).Kill();
                d.Paths.Enqueue(file);
                Menu(h, "menuFile_OpenSet");
                Assert.Equal(2, h.Messages.Count(m => m.StartsWith("配置文件载入失败")));
                // The wait cursor set while loading must be cleared on both failure paths.
                Assert.False(h.Form.UseWaitCursor);
            }
        }

        [Fact]
        public void HistoryIsSavedOnEachDisconnectShownAndPrunedWhenOld()
        {
            // History goes into a Save folder relative to the working directory, so the folder is
            // removed first so that the search below finds only this test's files.
            if (Directory.Exists("Save"))
                Directory.Delete("Save", true);
            var shown = new List<string>();
            using (var h = new MainFormHarness("FS56"))
            using (var d = new Dialogs())
            {
                var list = h.Get<ListView>("list_SetWnd_info");
                // Each round connects, edits, downloads and disconnects; every disconnect writes a
                // history file and must leave the pending list empty.
                for (int run = 0; run < 2; run++)
                {
                    h.Click("btn_LoadLastConnect_Click");
                    h.Click("btn_ConnectByTcp_Click");
                    h.Get<TabControl>("tabControl1").SelectTab("tabPageSettings");
                    var beep = h.Get<DevComponents.DotNetBar.Controls.SwitchButton>("sw_DUI_BEE");
                    // Flipping the beep and setting TRIVTT to 200 plus the round number makes each
                    // round's values differ, so the newest file holds 201.
                    beep.Value = !beep.Value;
                    h.Get<DevComponents.Editors.IntegerInput>("int_Trigger_VTT").Value = 200 + run;
                    h.Click("btn_SettingWnd_InfoDown_Click");
                    h.Click("btn_ConnectByTcp_Click");
                    Assert.False(h.Get<bool>("m_Connected"));
                    Assert.Empty(list.Items);
                }
                // The newest FS56 history file by write time is the second round's; each of its
                // lines holds the tag, the label, the value and the value with its unit, joined by
                // "s#".
                string suh = Directory.GetFiles("Save", "FS56_*.SUH").OrderBy(File.GetLastWriteTime).Last();
                Assert.Contains("TRIVTTs#扫描间隔(ms)s#201s#201mss#infoscan", File.ReadAllLines(suh));

                // The history window opens modally from the menu, so the work is posted with
                // BeginInvoke to run inside that window's message loop; the open button then takes
                // the queued path from the timer, and Close ends the modal call so Menu can
                // return.
                d.Forms["ShowSetHistory"] = f => f.BeginInvoke((Action)(() =>
                {
                    d.Paths.Enqueue(Path.GetFullPath(suh));
                    f.GetType().GetMethod("btn_OpenSetHistory_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(f, new object[] { null, null });
                    foreach (ListViewItem it in ((ListView)Dialogs.Field(f, "list_History")).Items)
                        shown.Add(it.SubItems[1].Text + "=" + it.SubItems[2].Text);
                    f.Close();
                }));
                Menu(h, "MenuFile_OpenHistory");
                // The posted action fills shown from the window's list before it closes the
                // window.
                Assert.True(h.WaitFor(() => shown.Count > 0));
                Assert.Equal(new[] { "蜂鸣器=打开", "扫描间隔(ms)=201ms" }, shown);
            }
            // Backdating every file by 31 days makes the next start of the form delete them all.
            foreach (string f in Directory.GetFiles("Save"))
                File.SetLastWriteTime(f, DateTime.Now.AddDays(-31));
            using (new MainFormHarness(null))
                Assert.Empty(Directory.GetFiles("Save"));
        }
    }
}
