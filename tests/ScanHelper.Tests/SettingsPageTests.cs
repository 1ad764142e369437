// The simple settings pages and their pending list, driven through FormMain against the stand-in.
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO.Ports;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;
using ItemSetCtrlLibrary;
using Xunit;

namespace ScanHelper.Tests
{
    /// <summary>
    /// Drives the simple settings pages through the main form: syncing from the device, queuing
    /// edits in the pending list, downloading them, and deleting rows by their status.
    /// </summary>
    public class SettingsPageTests
    {
        static MainFormHarness Connect(string model)
        {
            var h = new MainFormHarness(model);
            h.Click("btn_LoadLastConnect_Click");
            h.Click("btn_ConnectByTcp_Click");
            h.Get<TabControl>("tabControl1").SelectTab("tabPageSettings");
            h.Pump(100);
            return h;
        }

        /// <summary>The pending list as "number tag value status" rows.</summary>
        static string[] Rows(MainFormHarness h)
        {
            // Tag and value come from the sub-items' Name because the shown Text is the setting's
            // label (see the MDETIT check below), while the number and the status use Text.
            return h.Get<ListView>("list_SetWnd_info").Items.Cast<ListViewItem>()
                .Select(i => i.SubItems[0].Text + " " + i.SubItems[1].Name + " " + i.SubItems[2].Name + " " + i.SubItems[3].Text).ToArray();
        }

        static bool Has(MainFormHarness h, string recorded)
        {
            // m_CmdInfo holds the values last read or sent as "tag s# value" strings, which must
            // match exactly.
            return h.Get<List<string>>("m_CmdInfo").Contains(recorded);
        }

        static string Status(MainFormHarness h)
        {
            return h.Get<TextBoxX>("tb_StatusBar_Input").Text;
        }

        [Fact]
        public void SyncFillsThePagesAndAFailedReadSaysSo()
        {
            using (var h = Connect("FS56"))
            {
                // After connecting, the page shows the device's values, and with nothing edited
                // the pending list is empty.
                Assert.Equal(100, h.Get<IntegerInput>("int_DUI_SUL").Value);
                Assert.Equal(100, h.Get<IntegerInput>("int_MDE_TIT").Value);
                Assert.True(Has(h, "TRIVTTs#100") && Has(h, "TRABADs#9") && Has(h, "INSTRIs#TON"));
                Assert.Empty(Rows(h));

                ((Process)typeof(MainFormHarness).GetField("sim", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(h)).Kill();
                // The sim process was just killed, so this sync gets no answers and must report
                // the failure.
                h.Click("menuTool_Sync_Click");
                Assert.Contains(h.Messages, m => m.Contains("人机界面数据更新失败"));
            }

            // A device that refuses to read a setting: the sync says so and the page's edits
            // still queue rows, for a scanner and for the control box.
            using (var h = new MainFormHarness("FV", MainFormHarness.Lacking("EXPMFP")))
            {
                // With MainFormHarness.Lacking the device refuses the named tag, and the sync
                // message ends with a newline and that tag.
                h.Click("btn_LoadLastConnect_Click");
                h.Click("btn_ConnectByTcp_Click");
                Assert.Contains(h.Messages, m => m.EndsWith("\nEXPMFP"));
                // Even after an incomplete sync, flipping a switch queues exactly one row.
                h.Get<SwitchButton>("sw_Out_REP").Value = !h.Get<SwitchButton>("sw_Out_REP").Value;
                Assert.Single(Rows(h));
            }
            using (var h = new MainFormHarness("Control", MainFormHarness.Lacking("TRANOD")))
            {
                h.Click("btn_LoadLastConnect_Click");
                h.Click("btn_ConnectByTcp_Click");
                Assert.True(h.Get<bool>("m_Connected"));
                h.Get<SwitchButton>("sw_Interfaces_LAN").Value = !h.Get<SwitchButton>("sw_Interfaces_LAN").Value;
                Assert.Single(Rows(h));
            }
        }

        [Fact]
        public void EditsQueueARowAndTheDeviceValueAgainTakesItOut()
        {
            using (var h = Connect("FS56"))
            {
                // Each edit that differs from the device adds a numbered row marked unsent; the
                // baud combo is queued only when its sym_ button is clicked.
                h.Get<SwitchButton>("sw_DUI_BEE").Value = false;
                h.Get<IntegerInput>("int_MDE_TIT").Value = 200;
                var bad = h.Get<ComboBoxEx>("cmb_Interfaces_Bad");
                bad.Text = (string)bad.Items[5];
                h.Click("sym_Interfaces_Bad_Click");
                Assert.Equal(new[] { "1 DUIBEE 0 未发送", "2 MDETIT 200 未发送", "3 TRABAD 5 未发送" }, Rows(h));
                // The row's shown tag text is the page label of that setting.
                Assert.Equal(h.Get<Label>("lab_MDE_TIT").Text, h.Get<ListView>("list_SetWnd_info").Items[1].SubItems[1].Text);

                // Setting the beep back to the device's value removes its row and renumbers the
                // rest.
                h.Get<SwitchButton>("sw_DUI_BEE").Value = true;
                Assert.Equal(new[] { "1 MDETIT 200 未发送", "2 TRABAD 5 未发送" }, Rows(h));

                // positions must be numbers joined by ';'
                h.Get<TextBox>("tb_DataFormat_Setloca").Text = "3;5x";
                // Bad input queues nothing; the reason appears in the status bar.
                h.Click("btn_DataFormat_Ins_Click");
                Assert.Equal("请以正确的格式输入", Status(h));
                // and each must fit in 1-127, however long
                h.Get<TextBox>("tb_DataFormat_Setloca").Text = "3;99999999999";
                h.Click("btn_DataFormat_Ins_Click");
                Assert.Equal("输入的数字不能超过127或小于1", Status(h));
                // Both rejections reach only the status bar and raise no message box.
                Assert.Empty(h.Messages);
            }
        }

        [Fact]
        public void DownloadMarksEachRowByTheAnswerAndFollowsTheLineSettings()
        {
            using (var h = Connect("FS39"))
            {
                h.Get<SwitchButton>("sw_DUI_BEE").Value = false;
                h.Get<IntegerInput>("int_Ins_TDL").Value = 999;
                var bad = h.Get<ComboBoxEx>("cmb_Interfaces_Bad");
                bad.Text = (string)bad.Items[6];
                h.Click("sym_Interfaces_Bad_Click");
                // The download marks each row by the device's answer; the refused TDL 999 makes
                // the page show the device's value, 0, again.
                h.Click("btn_SettingWnd_InfoDown_Click");

                Assert.Equal(new[] { "1 DUIBEE 0 成功", "2 INSTDL 999 失败", "3 TRABAD 6 成功" }, Rows(h));
                Assert.False(h.Get<SwitchButton>("sw_DUI_BEE").Value);
                Assert.Equal(0, h.Get<IntegerInput>("int_Ins_TDL").Value);
                var port = h.Get<SerialPort>("serialPort1");
                // Once TRABAD 6 succeeds, the host serial port follows it, with m_BadSet giving
                // the baud rate for combo index 6.
                Assert.Equal(int.Parse(h.Get<string[]>("m_BadSet")[6]), port.BaudRate);

                // a settings file's TRAD&S changes the host line only when the device took it
                port.Parity = Parity.Odd;
                port.DataBits = 8;
                // The first argument says whether the device took the setting: with false the port
                // is left alone, and with true TRAD&S 1 gives 7 data bits and two stop bits.
                h.Call("ChangeComPara", false, "1", 1, 1, "TRAD&Ss#1");
                Assert.Equal(8, port.DataBits);
                h.Call("ChangeComPara", true, "1", 1, 1, "TRAD&Ss#1");
                Assert.Equal(new object[] { 7, StopBits.Two }, new object[] { port.DataBits, port.StopBits });
                // Baud and parity go through the same call; no assertion follows, so these two
                // only have to run without throwing.
                h.Call("ChangeComPara", true, "5", 1, 1, "TRABADs#5");
                h.Call("ChangeComPara", true, "0", 1, 1, "TRAPARs#0");
            }
        }

        [Fact]
        public void DefaultsAllSymbologiesAndFactoryResetSyncAgain()
        {
            using (var h = Connect("FV"))
            {
                // The downloaded 300 is recorded, and the page's defaults button then brings back
                // 100 and records that too.
                h.Get<IntegerInput>("int_DUI_SUL").Value = 300;
                h.Click("btn_SettingWnd_InfoDown_Click");
                Assert.True(Has(h, "DUISULs#300"));
                h.Click("btn_DUI_DEF_Click");
                Assert.Equal(100, h.Get<IntegerInput>("int_DUI_SUL").Value);
                Assert.True(Has(h, "DUISULs#100"));

                // Closing all symbologies records QR as off and unchecks its box.
                h.Click("btn_Symbol_Close_Click");
                Assert.True(Has(h, "QRMEANs#0") && !h.Get<CheckBoxX>("checkBoxX1").Checked);

                // The queued OK answers the confirmation prompt; after the factory reset the form
                // is disconnected.
                h.Answers.Enqueue(DialogResult.OK);
                h.Click("menuTool_FactoryDefaults_Click");
                Assert.Contains(h.Messages, m => m.StartsWith("已恢复成出厂设置"));
                Assert.False(h.Get<bool>("m_Connected"));
            }
        }

        [Fact]
        public void PendingListDeletesAndResets()
        {
            using (var h = Connect("FS56"))
            {
                // Three edits are downloaded and TDL is refused, so deleting the failed rows keeps
                // the two that succeeded.
                h.Get<SwitchButton>("sw_DUI_BEE").Value = false;
                h.Get<IntegerInput>("int_DUI_SUL").Value = 300;
                h.Get<IntegerInput>("int_Ins_TDL").Value = 999;
                h.Click("btn_SettingWnd_InfoDown_Click");
                h.Click("SetDel_FailIns_Click");
                Assert.Equal(new[] { "1 DUIBEE 0 成功", "2 DUISUL 300 成功" }, Rows(h));
                // Resetting marks the rows unsent again, so deleting unsent rows then empties the
                // list.
                h.Click("btn_SettingWnd_ResetInfo_Click");
                h.Click("SetDel_unsend_Click");
                Assert.Empty(Rows(h));

                h.Get<IntegerInput>("int_DUI_SUL").Value = 200;
                h.Get<IntegerInput>("int_Ins_TDL").Value = 7;
                h.Get<IntegerInput>("int_MDE_TIT").Value = 50;
                // Selecting the second row, TDL 7, and deleting the selection leaves the other two
                // rows renumbered.
                h.Get<ListView>("list_SetWnd_info").Items[1].Selected = true;
                h.Click("btn_SettingWnd_SetDel_Click");
                Assert.Equal(new[] { "1 DUISUL 200 未发送", "2 MDETIT 50 未发送" }, Rows(h));
                h.Click("btn_SettingWnd_InfoDown_Click");
                h.Click("SetDel_Succeed_Click");
                Assert.Empty(Rows(h));

                // "delete all" also drops an item-set edit queued after a plain one
                h.Get<SwitchButton>("sw_DUI_BEE").Value = true;
                h.Get<SideNav>("sd_Setting_select").SelectedItem = h.Get<SideNavItem>("sd_SeniorSetting_Symbologies");
                h.Pump(100);
                // The item-set control whose value is "1" is changed to "0", and its change
                // handler is called directly with the control as sender, which queues a second
                // row.
                var ctrl = h.Get<FlowLayoutPanel>("flowPanel_Symbologies").Controls.OfType<ItemSetCtrl>().First(c => c.Value == "1");
                ctrl.Value = "0";
                h.Call("ItemSetCtrl_Info_ValueChanged", ctrl, EventArgs.Empty);
                Assert.Equal(2, Rows(h).Length);
                h.Click("SetDel_ALL_Click");
                Assert.Empty(Rows(h));
                // Deleting all also clears the New column of that setting's row in DevSettings.
                Assert.Equal("", h.Get<DataSet>("m_DevInfoDataSet").Tables["DevSettings"].Select("FullTag = '" + ctrl.Name + "'")[0]["New"]);
            }
        }

        [Fact]
        public void DecoderPageRecordsAndSendsItsCameraValues()
        {
            using (var h = Connect("FS39"))
            {
                // Exposure reads 100 after connecting; the page's button sends 200, and a raw M
                // DECWDE 1 is sent apart from the page, so Sync must record both without queuing
                // any rows.
                Assert.True(Has(h, "DECEXPs#100"));
                var exp = h.Get<TBoxAndBtn.TBoxBtn>("TBtn_Image_ExpTime1");
                exp.SetValue(200);
                h.Call("TBtn_ImageWnd_btnclick", exp, EventArgs.Empty);
                object[] args = { "M", "DECWDE", "1", null };
                h.Call("SendnReceive", args);
                h.Click("menuTool_Sync_Click");
                Assert.True(Has(h, "DECEXPs#200") && Has(h, "DECWDEs#1"));
                Assert.Empty(Rows(h));
            }
        }
    }
}
