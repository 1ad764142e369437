// Item-set pages (FS56/FS76), the advanced settings tree and the symbology page, run through FormMain
// against the scanner stand-in.
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using ItemSetCtrlLibrary;
using Xunit;

namespace ScanHelper.Tests
{
    public class ItemPagesTests
    {
        static MainFormHarness Connected(string model)
        {
            var h = new MainFormHarness(model);
            Connect(h);
            return h;
        }

        /// <summary>
        /// Every test starts from a connected device, and this asserts it so that a failed link is
        /// reported as itself, not as a wrong page.
        /// </summary>
        static void Connect(MainFormHarness h)
        {
            h.Click("btn_LoadLastConnect_Click");
            h.Click("btn_ConnectByTcp_Click");
            Assert.True(h.Get<bool>("m_Connected"));
        }

        /// <summary>Types or picks a value in a setting editor, as the user does.</summary>
        static void Edit(Control item, string value)
        {
            // The editor is the item's last child; a check box is set from "1", and any other
            // editor gets the value typed as text.
            Control editor = item.Controls.Cast<Control>().Last();
            if (editor is CheckBox)
            {
                ((CheckBox)editor).Checked = value == "1";
                return;
            }
            editor.Text = value;
            // ValidateEditText is protected and commits typed text to Value as leaving the box
            // would; the tests expect 300 typed into EXPMFP to end as 255.
            if (editor is NumericUpDown)
                typeof(UpDownBase).GetMethod("ValidateEditText", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(editor, null);
        }

        static string Values(FlowLayoutPanel panel)
        {
            // Joins each setting as Name=Value in panel order, for example "EXPREP=1,EXPMFP=255".
            return string.Join(",", panel.Controls.Cast<ItemSetCtrl>().Select(c => c.Name + "=" + c.Value));
        }

        static void UserClick(Control c)
        {
            // OnClick is protected, so the Click event is raised by reflection, as a user's click
            // would raise it.
            typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(c, new object[] { EventArgs.Empty });
        }

        static TreeNode Node(MainFormHarness h, string name)
        {
            // Searches the leaves two levels below the first root, past the group nodes; First
            // throws if no leaf has the name.
            return h.Get<TreeView>("treeView1").Nodes[0].Nodes.Cast<TreeNode>().SelectMany(g => g.Nodes.Cast<TreeNode>()).First(n => n.Name == name);
        }

        static void Select(MainFormHarness h, string node)
        {
            h.Get<TreeView>("treeView1").SelectedNode = Node(h, node);
            h.Pump(100);
        }

        static string Rows(ListView list, int status)
        {
            // Each row becomes item name + first sub-item name + ':' + the text of the chosen
            // column; column 1 holds the queued value's label and column 2 the download result.
            return string.Join(",", list.Items.Cast<ListViewItem>().Select(i => i.Name + i.SubItems[1].Name + ":" + i.SubItems[status].Text));
        }

        [Fact]
        public void ItemSetPagesAreBuiltEditedQueuedDownloadedAndRestored()
        {
            using (var h = Connected("FS36"))
            {
                // After an FS36 session the FS56 pages are not left greyed.
                h.Click("btn_ConnectByTcp_Click");
                h.SwapDevice("--model FS56");
                Connect(h);
                h.Get<TabControl>("tabControl1").SelectTab("tabPageSettings");
                var nav = h.Get<SideNav>("sd_Setting_select");
                var symbols = h.Get<FlowLayoutPanel>("flowPanel_Symbologies");
                var output = h.Get<FlowLayoutPanel>("flowPanel_OutPut");
                var list = h.Get<ListView>("list_SetWnd_info");
                nav.SelectedItem = h.Get<SideNavItem>("sd_SeniorSetting_Symbologies");
                Assert.True(symbols.Enabled);
                Assert.Equal("ALLENA=1,128ENA=1,C39ENA=1,E13ENA=1,EA8ENA=1,UPAENA=1,UPEEN0=1,I25ENA=1,QRCENA=1,IDMENA=1,PDFENA=1", Values(symbols));

                Edit(symbols.Controls["128ENA"], "0");
                Edit(symbols.Controls["C39ENA"], "0");
                // C39ENA changes three times but keeps a single queued row holding its last value,
                // and EXPMFP is queued as 255 after 300 was typed.
                Edit(symbols.Controls["C39ENA"], "1");
                Edit(symbols.Controls["C39ENA"], "0");
                nav.SelectedItem = h.Get<SideNavItem>("sd_Seniorsetting_Output");
                Assert.Equal(13, output.Controls.Count);
                Edit(output.Controls["EXPMFP"], "300");
                Assert.Equal("128ENA,0,Honeywell|C39ENA,0,Honeywell|EXPMFP,255,Honeywell",
                    string.Join("|", list.Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Name + "," + i.SubItems[2].Name + "," + i.SubItems[3].Name)));

                // Deleting the C39ENA row drops that change, and the editor on its page returns to
                // 1.
                list.Items[1].Selected = true;
                h.Click("btn_SettingWnd_SetDel_Click");
                nav.SelectedItem = h.Get<SideNavItem>("sd_SeniorSetting_Symbologies");
                Assert.StartsWith("ALLENA=1,128ENA=0,C39ENA=1,", Values(symbols));

                h.Click("btn_SettingWnd_InfoDown_Click");
                // Only the two remaining rows are sent; reading back gives 128ENA 0, C39ENA still
                // 1, and EXPMFP 255.
                Assert.Equal(new[] { "成功", "成功" }, list.Items.Cast<ListViewItem>().Select(i => i.SubItems[3].Text));
                object[] args = { "128ENA?;C39ENA?;EXPMFP?", null };
                h.Call("SendnReceive", args);
                Assert.Equal("128ENA0\x06;C39ENA1\x06;EXPMFP255\x06.", args[1]);
                Assert.StartsWith("ALLENA=1,128ENA=0,C39ENA=1,", Values(symbols));
            }
        }

        [Fact]
        public void AdvancedTreeQueuesMovesJumpsDeletesAndDownloads()
        {
            using (var h = Connected("FS36"))
            {
                h.Get<TabControl>("tabControl1").SelectTab("tabPageDecSettings");
                var panel = h.Get<FlowLayoutPanel>("flowLayoutPanel1");
                var list = h.Get<ListView>("listView1");
                Select(h, "TagNode_EXP");
                Assert.Equal("EXPDFT=,EXPREP=0,EXPMFE=0,EXPMFC=,EXPMFP=0,EXPRET=0", Values(panel));
                Edit(panel.Controls["EXPREP"], "1");
                Edit(panel.Controls["EXPMFP"], "300");
                // Selecting another node disposes every control of the page it leaves.
                Control[] shown = panel.Controls.Cast<Control>().ToArray();
                Select(h, "TagNode_IDM");
                Assert.All(shown, c => Assert.True(c.IsDisposed));
                Edit(panel.Controls["DMTEAN"], "0");
                Edit(panel.Controls["IDMENA"], "0");
                Assert.Equal("EXPREP1:启用,EXPMFP255:255,DMTEAN0:禁用,IDMENA0:禁用", Rows(list, 1));

                // Trace: the list is EXPREP, EXPMFP, DMTEAN, IDMENA; with EXPMFP selected, Down
                // gives EXPREP, DMTEAN, EXPMFP, IDMENA, and two Ups bring EXPMFP to the top.
                list.Items[1].Selected = true;
                h.Click("bt_SettingsWnd_Down_Click");
                h.Click("bt_SettingsWnd_Up_Click");
                h.Click("bt_SettingsWnd_Up_Click");
                Assert.Equal("EXPMFP255:,EXPREP1:,DMTEAN0:,IDMENA0:", Rows(list, 2));

                Select(h, "TagNode_EXP");
                // Only the DMTEAN row is left selected, and focus passes through the list to the
                // GoTo button before the button is checked as enabled.
                list.SelectedItems[0].Selected = false;
                list.Items["DMTEAN"].Selected = true;
                list.Focus();
                h.Get<Control>("bt_SettingsWnd_GoTo").Focus();
                Assert.True(h.Get<Control>("bt_SettingsWnd_GoTo").Enabled);
                h.Click("button_GoTo_Click");
                Assert.Equal("TagNode_IDM", h.Get<TreeView>("treeView1").SelectedNode.Name);
                // Deleting DMTEAN's queued row returns its editor on the IDM page to 1.
                h.Click("bt_SettingsWnd_Delete_Click");
                Assert.Equal("IDMENA=0,DMTEAN=1", Values(panel));

                h.Click("bt_SettingsWnd_Download_Click");
                // The three remaining rows each report Ok, and reopening the EXP page shows the
                // downloaded EXPREP and EXPMFP values.
                Assert.Equal("EXPMFP255:Ok,EXPREP1:Ok,IDMENA0:Ok", Rows(list, 2));
                Assert.Equal("IDMENA=0,DMTEAN=1", Values(panel));
                Select(h, "TagNode_EXP");
                Assert.Equal("EXPDFT=,EXPREP=1,EXPMFE=0,EXPMFC=,EXPMFP=255,EXPRET=0", Values(panel));

                // a group node shows nothing, and the page it leaves is disposed whole
                shown = panel.Controls.Cast<Control>().ToArray();
                // A leaf's parent is its group node.
                h.Get<TreeView>("treeView1").SelectedNode = Node(h, "TagNode_EXP").Parent;
                h.Pump(100);
                Assert.Empty(panel.Controls);
                Assert.All(shown, c => Assert.True(c.IsDisposed));
            }
        }

        [Fact]
        public void SpecialModeOnFs56ShowsTheTreeAndItsJumpLinks()
        {
            using (var h = new MainFormHarness("FS56"))
            {
                // The administrator login refuses every entry, so the mode it would set is set here.
                typeof(FormMain).GetField("m_SoftMod", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(h.Form, "Senior");
                Connect(h);
                h.Answers.Enqueue(DialogResult.OK);
                h.Click("MenuSenior_Special_Click");
                var tabs = h.Get<TabControl>("tabControl1");
                Assert.Equal("tabPageDecSettings", tabs.SelectedTab.Name);
                Select(h, "TagNode_DUI");
                // The DUI page is expected to hold ten settings.
                Assert.Equal(10, h.Get<FlowLayoutPanel>("flowLayoutPanel1").Controls.Count);

                tabs.SelectTab("tabPageData");
                // The link handler is called directly with its link; it must switch to the
                // advanced tab and select the Symbologies node.
                h.Call("DataWnd__Settings_LinkClicked", h.Get<LinkLabel>("link_DataWnd_Symbologies"), null);
                Assert.Equal("tabPageDecSettings", tabs.SelectedTab.Name);
                Assert.Equal("Symbologies", h.Get<TreeView>("treeView1").SelectedNode.Name);
            }
        }

        [Theory]
        [InlineData("FS39")]
        [InlineData("FV")]
        public void SymbologyPageQueuesReadsBackAndSwitchesAll(string model)
        {
            using (var h = Connected(model))
            {
                // checkBoxX1 to checkBoxX38 are read as a 38-character string of 1s and 0s, in
                // that order.
                CheckBoxX[] boxes = Enumerable.Range(1, 38).Select(i => h.Get<CheckBoxX>("checkBoxX" + i)).ToArray();
                Func<string> shown = () => string.Concat(boxes.Select(b => b.Checked ? "1" : "0"));
                Assert.Equal(new string('1', 38), shown());
                // boxes[4] and boxes[9] are checkBoxX5 and checkBoxX10, queued as C39EAN and
                // E13EAN set to 0; after the download the string is 1111011110 followed by 28
                // ones.
                UserClick(boxes[4]);
                UserClick(boxes[9]);
                var list = h.Get<ListView>("list_SetWnd_info");
                Assert.Equal("39码C39EAN0,EAN13码E13EAN0", string.Join(",", list.Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text + i.SubItems[1].Name + i.SubItems[2].Name)));

                h.Click("btn_SettingWnd_InfoDown_Click");
                Assert.Equal(new[] { "成功", "成功" }, list.Items.Cast<ListViewItem>().Select(i => i.SubItems[3].Text));
                Assert.Equal("1111011110" + new string('1', 28), shown());
                // Closing all clears every box, and opening all sets every box again.
                h.Click("btn_Symbol_Close_Click");
                Assert.Equal(new string('0', 38), shown());
                h.Click("btn_Symbol_open_Click");
                Assert.Equal(new string('1', 38), shown());
            }
        }

        [Fact]
        public void InfoDevicesHaveNoAdvancedPagesToShowOrJumpTo()
        {
            using (var h = new MainFormHarness("FS39A"))
            {
                // In admin mode the tree is filled for info devices too, but its tab stays hidden.
                typeof(FormMain).GetField("m_SoftMod", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(h.Form, "Senior");
                Connect(h);
                Assert.False(h.Get<SideNavItem>("sd_SeniorSetting_Symbologies").Visible);
                Assert.False(h.Get<SideNavItem>("sd_Seniorsetting_Output").Visible);
                // Both jump links are called, and neither may leave the data tab, because info
                // devices have no advanced page to show.
                h.Call("DataWnd__Settings_LinkClicked", h.Get<LinkLabel>("link_DataWnd_Symbologies"), null);
                h.Call("ImageWnd_Settings_LinkClicked", h.Get<LinkLabel>("link_ImageWnd_IMG"), null);
                Assert.Equal("tabPageData", h.Get<TabControl>("tabControl1").SelectedTab.Name);
            }
        }

        [Fact]
        public void ASettingTheNextDeviceLacksIsNotShownFromThePreviousOne()
        {
            using (var h = Connected("FS36"))
            {
                h.Get<TabControl>("tabControl1").SelectTab("tabPageDecSettings");
                Select(h, "TagNode_EXP");
                h.Click("btn_ConnectByTcp_Click");

                // The new simulator starts without EXPMFP, so the EXP page must leave it out
                // rather than keep the FS36 control.
                h.SwapDevice("--model FS36 " + MainFormHarness.Lacking("EXPMFP"));
                Connect(h);
                h.Get<TabControl>("tabControl1").SelectTab("tabPageDecSettings");
                Select(h, "TagNode_EXP");
                Assert.Equal("EXPDFT=,EXPREP=0,EXPMFE=0,EXPMFC=,EXPRET=0", Values(h.Get<FlowLayoutPanel>("flowLayoutPanel1")));
            }
        }
    }
}
