/*
 * Keeps a pending-settings list (list_SetWnd_info) for a scanner on a serial port, reads the
 * device's current settings into the setting panels, and downloads the pending rows. Each row is
 * one pending setting: sub-item 1 holds the tag, sub-item 2 the raw value, and sub-item 3 a source
 * marker in its Name and a status (未发送 "not sent", 成功 "success", 失败 "failure") in its Text.
 * Editors add or cancel rows through the Addlist_Info overloads. Rows whose marker starts with
 * "Ho" also hold a pending value in the New column of the DevSettings table, which the delete
 * handlers clear again. Refresh methods read values with SendnReceive("R", ...), parse them with
 * DevCommand.InfoAnsSplit, and append "TAG" + "s#" + value entries to m_CmdInfo. The symbol
 * checkboxes and ChangeComPara later look those entries up.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO.Ports;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using ItemSetCtrlLibrary;
using ScanHelper.Protocols;

namespace ScanHelper
{
    public partial class FormMain : Form, IMessageFilter
    {
        #region M3
        /// <summary>
        /// Runs when an ItemSetCtrl's value changes. It stores the control's new value in the
        /// DevSettings row whose FullTag equals the control name. It then updates, removes or adds
        /// the matching "Ho"-marked row in the pending list.
        /// </summary>
        private void ItemSetCtrl_Info_ValueChanged(object sender, EventArgs e)
        {
            ItemSetCtrl ctrl = (sender as ItemSetCtrl);
            // The filter matches the control's Name against FullTag, so control names and FullTag
            // values must agree for the New column to be kept.
            DataTable tableDevKeyInfo = this.m_DevInfoDataSet.Tables["DevSettings"];
            string sfilter = string.Format("FullTag = '{0}'", ctrl.Name);
            DataRow[] drDevKeyInfo = tableDevKeyInfo.Select(sfilter);
            // Set to 1 once a matching row has been updated or removed, so that no new row is
            // added below.
            int flag = 0;//ctrl是否已经存在

            if (drDevKeyInfo.Count() > 0)
            {
                // A CommandCtrl is stored as "1" when checked and "" otherwise; any other control
                // stores its Value text.
                if (ctrl.GetType().FullName == "ItemSetCtrlLibrary.CommandCtrl")
                    drDevKeyInfo[0]["New"] = ((CommandCtrl)ctrl).Checked ? "1" : "";
                else
                    drDevKeyInfo[0]["New"] = ctrl.Value;
            }

            foreach (ListViewItem it in list_SetWnd_info.Items)
            {
                // Only rows with the same tag and a "Ho" marker count; a row for the same tag
                // added by another editor is not matched here.
                if (it.SubItems[1].Name == ctrl.Name && it.SubItems[3].Name.StartsWith("Ho"))
                {
                    //如果被更改项还没改回来，则修改+新增。若改回来了，则删除Itemlist相应项目（因为相应项已经取消状态“需下载”）
                    if (ctrl.IsModified)
                    {
                        // The Name keeps the raw value that DownloadCmd sends, while the Text
                        // shows the readable meaning.
                        it.SubItems[2].Name = ctrl.Value;
                        //取含义，或者解析value为明文
                        it.SubItems[2].Text = ctrl.MeaningOfValue(ctrl.Value);
                        it.SubItems[3].Text = "未发送";
                        // Turning off the item style lets sub-item 3 keep its own colour, which is
                        // reset to black because an edited row is again not sent.
                        it.UseItemStyleForSubItems = false;
                        it.SubItems[3].ForeColor = Color.Black;
                        // This tooltip is tag plus raw value; UpdataListNum rewrites it in its own
                        // format the next time rows are renumbered.
                        it.ToolTipText = it.SubItems[1].Name + it.SubItems[2].Name;
                    }
                    else
                    {
                        // A value changed back to its original (IsModified false) cancels the
                        // pending row instead of sending the old value again.
                        it.Remove();
                    }
                    flag = 1;
                    // Leaving the loop right after Remove keeps the enumeration from running on
                    // over a changed collection.
                    break;
                }
            }
            if (flag == 0)
            {
                // No matching row existed, so a new one is added with the "Ho" marker. The
                // 5-argument overload first drops any row with the same tag.
                Addlist_Info(ctrl.Name, ctrl.Value, ctrl.Text, ctrl.MeaningOfValue(ctrl.Value), "Honeywell");
            }
        }

        /// <summary>
        /// Reads the symbol states from the device for every command in m_InfoCmd from index 1 on,
        /// and sets the symbol checkboxes from the replies. It returns false after the first failed
        /// send; in that case no checkbox is touched and nothing is added to m_CmdInfo.
        /// </summary>
        private bool symbol_infoupdata()
        {
            string[] ans = new string[m_InfoCmd.Length];
            bool[] actionType = new bool[m_InfoCmd.Length];
            string[] symbolChecked = new string[m_InfoCmd.Length];
            string[] cmdvalue = new string[m_InfoCmd.Length];

            // Index 0 of m_InfoCmd is never queried, so slot 0 of each array stays unset; the
            // checkbox loop below starts at 1 as well.
            for (int n = 1; n < m_InfoCmd.Length; n++)
            {
                if (SendnReceive("R", m_InfoCmd[n], "", out ans[n]))
                {
                    // InfoAnsSplit's third output, symbolChecked[n], is the value used below; a
                    // reply that fails to parse just leaves its slots as InfoAnsSplit set them.
                    if (DevCommand.InfoAnsSplit(ans[n], out actionType[n], out cmdvalue[n], out symbolChecked[n])) { }
                }
                else
                {
                    MessageBox.Show("更新失败!", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }
            List<string> temp = new List<string>();
            // Checkbox i is named "checkBoxX" + i and reads symbolChecked[i], so m_SymbolType must
            // not be longer than m_InfoCmd. For example, symbolChecked[3] == "1" ticks checkBoxX3.
            for (int i = 1; i < m_SymbolType.Length; i++)
            {
                temp.Add("checkBoxX" + i);
                // temp[i - 1] is the name added just above, since temp starts empty and grows by
                // one per pass.
                DevComponents.DotNetBar.Controls.CheckBoxX tempCtrl = (DevComponents.DotNetBar.Controls.CheckBoxX)(spanel_SettingWnd_Symbols.Controls[temp[i - 1]]);
                tempCtrl.Checked = (symbolChecked[i] == "1" ? true : false);
            }
            for (int n = 1; n < m_InfoCmd.Length; n++)
            {
                // These snapshot entries are what ck_DecWnd_symbol_clicked compares against to
                // tell whether a click returns a symbol to its read-back state.
                m_CmdInfo.Add(m_InfoCmd[n] + "s#" + symbolChecked[n]);
            }
            Thread.Sleep(50);
            return true;
        }

        private void btn_symbol_query_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Handles a click on a symbol checkbox. It either cancels the pending row for that symbol
        /// or queues a new on/off row.
        /// </summary>
        private void ck_DecWnd_symbol_clicked(object sender, EventArgs e)
        {
            DevComponents.DotNetBar.Controls.CheckBoxX ck = (DevComponents.DotNetBar.Controls.CheckBoxX)sender;
            // The checkbox number comes from its name, so "checkBoxX5" gives 5, which then indexes
            // m_InfoCmd.
            int i = int.Parse(ck.Name.Replace("checkBoxX", ""));
            if (i < 1 || i > m_SymbolType.Length)
            {
                return;
            }
            // The value queued is the opposite of what Checked reads here: "1" when the box reads
            // unchecked and "0" when it reads checked.
            string val = (ck.Checked ? "0" : "1");
            string Tag = m_InfoCmd[i];
            for (int n = 0; n < m_CmdInfo.Count; n++)
            {
                // If the device already reported this value, as in the m_CmdInfo entry "TAGs#1"
                // when val is "1", the click returns the symbol to its read-back state. The
                // pending row is then removed instead of added.
                if (Tag + "s#" + val == m_CmdInfo[n])
                {
                    Dellist_Info(Tag, val);
                    return;
                }
            }
            string sTag = Tag;
            string sVal = val;
            string VTag = "";
            // Trimming every trailing '码' and appending one leaves the label ending in exactly
            // one, so "QR" and "QR码" both become "QR码".
            VTag = ck.Text.TrimEnd(new char[] { '码' }) + "码";

            // "1" is shown as 打开 (on) and "0" as 关闭 (off); this overload marks the row "infoscan",
            // so DownloadCmd sends it as a regular command.
            Addlist_Info(sTag, sVal, VTag, (val == "1" ? "打开" : "关闭"));
        }
        private void btn_Symbol_Close_Click(object sender, EventArgs e)
        {
            // Reuses the data-window command handler, with the all-disable button as sender, so
            // both paths send the same command.
            bt_DataWnd_Command_Click(bt_DataWnd_AllDisable, null);
        }

        private void btn_Symbol_open_Click(object sender, EventArgs e)
        {
            // Same as the close button, but forwards the all-enable button.
            bt_DataWnd_Command_Click(bt_DataWnd_AllEnable, null);

        }

        /// <summary>
        /// Sends the "DECDFT" command and only reports the result. The decode panel is not re-read,
        /// so the status text asks the user to refresh.
        /// </summary>
        private void btn_Decset_DFT_Click(object sender, EventArgs e)
        {
            string response;
            if (SendnReceive("M", "DECDFT", "", out response))
            {
                tb_StatusBar_Input.Text = "恢复默认设置成功，请刷新查看";
            }
            else
            {
                tb_StatusBar_Input.Text = "请检查设备连接状态";
            }
        }

        /// <summary>
        /// 更新解码设置
        /// </summary>
        private void DecWndSetUpData()
        {
            // Only device types starting with "FS39" or "FV" have a decode refresh; any other type
            // leaves the panel unchanged.
            if (m_DeviceTypeInfo.StartsWith("FS39"))
            {
                FS39DECUpdate();
            }
            else if (m_DeviceTypeInfo.StartsWith("FV"))
            {
                FVDECUpdate();
            }
        }

        /// <summary>
        /// Reads the decode-window settings of an FV device into the TBoxBtn controls, then reads
        /// the launch-mode switch. TBtnAddr and command are parallel arrays: control TBtnAddr[i]
        /// shows the value of command[i].
        /// </summary>
        private void FVDECUpdate()
        {
            string[] TBtnAddr = { "TBtn_Image_Up", "TBtn_Image_Down", "TBtn_Image_Left", "TBtn_Image_Right", "TBtn_Image_MaxTime", "TBtn_Image_DecTime", "TBtn_Image_RecTime", "TBtn_Image_ExpMod1", "TBtn_Image_Gain1", "TBtn_Image_AveGrey1", "TBtn_Image_ExpTime1" };
            string[] command = { "DECWDT", "DECWDB", "DECWDL", "DECWDR", "DECMXD", "DECDTM", "DECRTM", "OPTILM", "OPTGAI", "OPTWTV", "OPTEXP" };
            string cmd = "R";
            string[] commandValue = new string[command.Length];
            string ans;
            bool cmdOk;
            string actionType;

            for (int i = 0; i < TBtnAddr.Length; i++)
            {
                // A failed send stops the method before anything reaches m_CmdInfo, and controls
                // filled before the failure keep their new values.
                if (SendnReceive(cmd, command[i], "", out ans))
                {
                    // A refused reply leaves the control as it was.
                    if (DevCommand.InfoAnsSplit(ans, out cmdOk, out actionType, out commandValue[i]) && cmdOk)
                    {
                        TBoxAndBtn.TBoxBtn tbCtrl = (TBoxAndBtn.TBoxBtn)spanel_SettingWnd_DecSet.Controls[TBtnAddr[i]];
                        // The value must parse as an integer, or int.Parse throws.
                        tbCtrl.SetValue(int.Parse(commandValue[i]));
                        (tbCtrl).SetBtn(false, "确认");
                    }
                }
                else
                {
                    MessageBox.Show("解码设置数据更新失败，请检查连接！", "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }

            // Every command is recorded, including ones whose reply was refused; their entry
            // carries whatever InfoAnsSplit put in commandValue[i].
            for (int i = 0; i < command.Length; i++)
            {
                m_CmdInfo.Add(command[i] + "s#" + commandValue[i]);
            }
            //单独处理launch方式
            string tbValue;
            if (SendnReceive(cmd, "DECWDE", "", out ans))
            {
                if (DevCommand.InfoAnsSplit(ans, out cmdOk, out actionType, out tbValue))
                {
                    // The handler is detached while the switch is set from the device, so loading
                    // a value does not run sw_ImageWnd_WndSet_ValueChanged as if the user had
                    // changed it.
                    sw_ImageWnd_WndSet.ValueChanged -= new EventHandler(sw_ImageWnd_WndSet_ValueChanged);
                    // Only "1" turns the switch on; any other value turns it off.
                    sw_ImageWnd_WndSet.Value = tbValue == "1" ? true : false;
                    sw_ImageWnd_WndSet.ValueChanged += new EventHandler(sw_ImageWnd_WndSet_ValueChanged);
                }
            }
            else
            {
                MessageBox.Show("解码条件设置数据更新失败，请检查连接！", "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // tbValue is recorded even when the reply did not parse, as long as the send itself
            // succeeded.
            m_CmdInfo.Add("DECWDEs#" + tbValue);
        }

        /// <summary>
        /// Same steps as FVDECUpdate for FS39 devices. The only difference is the last four
        /// commands, which use the DEC-prefixed codes instead of the OPT-prefixed ones.
        /// </summary>
        private void FS39DECUpdate()
        {
            string[] TBtnAddr = {           "TBtn_Image_Up", "TBtn_Image_Down", "TBtn_Image_Left", "TBtn_Image_Right",  "TBtn_Image_MaxTime",
                                            "TBtn_Image_DecTime",   "TBtn_Image_RecTime",
                                            "TBtn_Image_ExpMod1", "TBtn_Image_Gain1", "TBtn_Image_AveGrey1", "TBtn_Image_ExpTime1"};
            string[] command = new string[]{"DECWDT",  "DECWDB", "DECWDL", "DECWDR", "DECMXD",
                                            "DECDTM",  "DECRTM",
                                            "DECEXM", "DECGAI", "DECWTV", "DECEXP"
                                            };
            string cmd = "R";
            string[] commandValue = new string[command.Length];
            string ans;
            bool cmdOk;
            string actionType;

            // The loop length comes from TBtnAddr, so both arrays must keep the same length and
            // order.
            for (int i = 0; i < TBtnAddr.Length; i++)
            {
                if (SendnReceive(cmd, command[i], "", out ans))
                {
                    // A refused reply leaves the control as it was.
                    if (DevCommand.InfoAnsSplit(ans, out cmdOk, out actionType, out commandValue[i]) && cmdOk)
                    {
                        TBoxAndBtn.TBoxBtn tbCtrl = (TBoxAndBtn.TBoxBtn)spanel_SettingWnd_DecSet.Controls[TBtnAddr[i]];
                        tbCtrl.SetValue(int.Parse(commandValue[i]));
                        (tbCtrl).SetBtn(false, "确认");
                    }
                }
                else
                {
                    MessageBox.Show("解码设置数据更新失败，请检查连接！", "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }

            for (int i = 0; i < command.Length; i++)
            {
                m_CmdInfo.Add(command[i] + "s#" + commandValue[i]);
            }
            //单独处理launch方式
            string tbValue;
            // The launch mode is read on its own after the eleven values, and its switch is set
            // with the handler detached, as in FVDECUpdate.
            if (SendnReceive(cmd, "DECWDE", "", out ans))
            {
                if (DevCommand.InfoAnsSplit(ans, out cmdOk, out actionType, out tbValue))
                {
                    sw_ImageWnd_WndSet.ValueChanged -= new EventHandler(sw_ImageWnd_WndSet_ValueChanged);
                    sw_ImageWnd_WndSet.Value = tbValue == "1" ? true : false;
                    sw_ImageWnd_WndSet.ValueChanged += new EventHandler(sw_ImageWnd_WndSet_ValueChanged);
                }
            }
            else
            {
                MessageBox.Show("解码条件设置数据更新失败，请检查连接！", "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            m_CmdInfo.Add("DECWDEs#" + tbValue);
        }

        /// <summary>
        /// Deletes the selected row and moves the selection to a neighbouring row. If the row was
        /// still unsent, it also refreshes the settings pages.
        /// </summary>
        private void btn_SettingWnd_SetDel_Click(object sender, EventArgs e)
        {
            if (list_SetWnd_info.SelectedItems.Count < 1)
            {
                tb_StatusBar_Input.Text = "请先选中一行";
                return;
            }
            ListViewItem lvi = list_SetWnd_info.SelectedItems[0];
            // Count and index are taken before the removal, because the selection step below needs
            // the old values.
            int count = list_SetWnd_info.Items.Count;
            int index = lvi.Index;//当前选中行的下标
                                  //如果是“未发送”的中有设备支持的，则将HIM中详细信息删除
            bool upSuc = false;
            bool Delorupdata = false;
            // Only unsent rows hold a pending value; sent rows have nothing to undo.
            if (lvi.SubItems[3].Text == "未发送")
            {
                if (lvi.SubItems[3].Name.StartsWith("Ho"))
                {
                    // For a "Ho" row the pending New value in DevSettings is cleared, so the
                    // settings pages stop showing it as changed.
                    DeleItemInfo(lvi.SubItems[1].Name);
                    upSuc = true;
                }
                Delorupdata = true;
            }

            list_SetWnd_info.Items.Remove(lvi);
            UpdataListNum();
            // With 5 rows, deleting index 2 selects the row that moved into index 2, while
            // deleting index 4 (the last) selects index 3. With a single row nothing is left to
            // select.
            if (count > 1)
            {
                if (index < count - 1)
                    list_SetWnd_info.Items[index].Selected = true;
                else
                    list_SetWnd_info.Items[index - 1].Selected = true;
            }

            tb_StatusBar_Input.Text = "已删除一行";
            if (Delorupdata)
            {
                // The senior-settings refresh and the selection-changed call only run when a "Ho"
                // row was removed.
                SettingsPage_UpdateInfo();
                if (upSuc)
                {
                    SimpleSeniorSetting_UpdateInfo();
                    sd_Setting_select_SelectedItemChanged(null, null);
                }

                tb_StatusBar_Input.Text = "常规设置已更新";
            }
            list_SetWnd_info.Focus();
        }

        /// <summary>
        /// Clears the whole list. Rows that were still unsent have their pending values undone
        /// first.
        /// </summary>
        private void SetDel_ALL_Click(object sender, EventArgs e)//删除所有设置项，判断设置的更改，并更新常规设置页
        {
            bool upData = false;
            bool upSuc = false;
            if (list_SetWnd_info.Items.Count > 0)
            {
                foreach (ListViewItem it in list_SetWnd_info.Items)
                {
                    //判断有无常规设置项目被设置
                    if (it.SubItems[3].Text == "未发送")
                    {
                        if (it.SubItems[3].Name.StartsWith("Ho"))
                        {
                            DeleItemInfo(it.SubItems[1].Name);
                            upSuc = true;
                        }
                        upData = true;
                    }
                }
                // The list is cleared after the scan, so the scan's foreach never runs over a
                // collection that is changing.
                list_SetWnd_info.Items.Clear();
            }

            // 更新DataRow New值
            if (upData)
            {
                SettingsPage_UpdateInfo();
                if (upSuc)
                {
                    SimpleSeniorSetting_UpdateInfo();
                    // Beyond the per-tag clears above, every DevSettings row with a non-empty New
                    // value is reset here.
                    DataTable tableDevKeyInfo = this.m_DevInfoDataSet.Tables["DevSettings"];
                    //将New里的值都清空
                    string sfilter = string.Format("(New IS NOT NULL) AND (New <> '')");
                    DataRow[] drDevKeyInfo = tableDevKeyInfo.Select(sfilter);

                    foreach (DataRow dr in drDevKeyInfo)
                    {
                        dr["New"] = "";
                    }
                    sd_Setting_select_SelectedItemChanged(null, null);
                }
                tb_StatusBar_Input.Text = "常规设置已更新";
            }
        }

        /// <summary>
        /// Auto-receive is switched off for the whole download and switched back on afterwards,
        /// including when DownloadCmd returns early after a failed send.
        /// </summary>
        private void btn_SettingWnd_InfoDown_Click(object sender, EventArgs e)
        {
            m_AutoRecEnable = false;
            StopAutoReceive();

            DownloadCmd();

            m_AutoRecEnable = true;
            StartAutoReceive();
        }

        /// <summary>
        /// 下载设置单的指令
        /// </summary>
        private void DownloadCmd()
        {
            // Sends every unsent row in list order and marks each one success or failure.
            // Afterwards it refreshes the settings pages if any row was processed. An empty list
            // does nothing, not even the cursor change.
            if (list_SetWnd_info.Items.Count > 0)
            {
                string ans;
                bool cmdOk;
                string command;
                byte len;
                int cmdnum = 0;
                this.UseWaitCursor = true;
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

                foreach (ListViewItem it in list_SetWnd_info.Items)
                {
                    // Sub-items must keep their own colours so that the green or red status colour
                    // shows.
                    it.UseItemStyleForSubItems = false;
                    // Rows already sent (success or failure) are skipped;
                    // btn_SettingWnd_ResetInfo_Click makes them eligible again.
                    if (it.SubItems[3].Text == "未发送" && it.SubItems[1].Name != "")
                    {
                        //常规指令
                        if (it.SubItems[3].Name.StartsWith("in"))
                        {
                            // Regular rows go out as a "M" command with tag and raw value.
                            if (SendnReceive("M", it.SubItems[1].Name, it.SubItems[2].Name, out ans))
                            {
                                if (DevCommand.InfoAnsSplit(ans, out cmdOk, out command, out len))
                                {
                                    // cmdnum counts processed rows, but the total shown is the
                                    // whole list, so "3/5" can stay below 5 when some rows were
                                    // already sent.
                                    it.SubItems[3].Text = cmdOk ? "成功" : "失败";
                                    it.SubItems[3].ForeColor = cmdOk ? Color.Green : Color.Red;
                                    cmdnum++;
                                    tb_StatusBar_Input.Text = "设置下载" + cmdnum.ToString() + "/" + list_SetWnd_info.Items.Count.ToString();
                                }

                                // Only a device type exactly "FS39" gets no pause. A "Control"
                                // device waits 500 ms and any other type waits 100 ms before the
                                // next command.
                                if (m_DeviceTypeInfo != "FS39")
                                {
                                    if (m_DeviceTypeInfo == "Control")
                                    {
                                        Thread.Sleep(400);
                                    }
                                    Thread.Sleep(100);
                                }
                            }
                            else
                            {
                                // On a failed send the cursor is restored and the method returns.
                                // Later rows stay unsent and the refresh block below is skipped.
                                this.UseWaitCursor = false;
                                this.Cursor = System.Windows.Forms.Cursors.Default;
                                MessageBox.Show("设置下载指令发送失败，请检查设备连接", "警告");
                                return;
                            }

                            if (cmdOk)
                            {
                                // After a successful baud-rate, parity or framing change, the
                                // local port is switched to match so the next command still
                                // reaches the device.
                                ChangeComPara(it);
                            }
                        }
                        else if (it.SubItems[3].Name.StartsWith("Ho"))
                        {
                            // "Ho" rows are sent as tag and value joined with no separator,
                            // through the single-string SendnReceive overload.
                            string value = it.SubItems[1].Name + it.SubItems[2].Name;
                            string outp;
                            // A failed send ends the loop without a message, but the refresh and
                            // cursor reset below still run.
                            if (!SendnReceive(value, out outp)) break;
                            var da = new DevAnswer(outp, value);
                            if (da.Result == DevAnswer.GoodCommand)
                            {
                                it.SubItems[3].Text = "成功";
                                it.SubItems[3].ForeColor = Color.Green;
                            }
                            else
                            {
                                it.SubItems[3].Text = "失败";
                                it.SubItems[3].ForeColor = Color.Red;
                            }
                            cmdnum++;
                            tb_StatusBar_Input.Text = "设置下载" + cmdnum.ToString() + "/" + list_SetWnd_info.Items.Count.ToString();
                        }
                    }
                }

                // The pages are refreshed only when at least one row got a reply.
                if (cmdnum > 0)
                {
                    SettingsPage_UpdateInfo();
                    tb_StatusBar_Input.Text = "常规设置数据更新完毕";
                    // Only for FS56 and FS76 devices are all pending New values cleared after a
                    // download; for other devices they stay in DevSettings.
                    if (m_DeviceTypeInfo.StartsWith("FS56") || m_DeviceTypeInfo.StartsWith("FS76"))
                    {
                        DataTable tableDevKeyInfo = this.m_DevInfoDataSet.Tables["DevSettings"];
                        //将New里的值都清空
                        string sfilter = string.Format("(New IS NOT NULL) AND (New <> '')");
                        DataRow[] drDevKeyInfo = tableDevKeyInfo.Select(sfilter);

                        foreach (DataRow dr in drDevKeyInfo)
                        {
                            dr["New"] = "";
                        }
                    }
                    SimpleSeniorSetting_UpdateInfo();
                    sd_Setting_select_SelectedItemChanged(null, null);
                }

                // Also reached after the break above; only the failed-send return restores the
                // cursor on its own.
                this.UseWaitCursor = false;
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
        }

        //修改波特率或校验的时候改变comPort的对应参数
        private void ChangeComPara(ListViewItem lvi)
        {
            // The row's value is an index into m_BadSet, so "3" selects m_BadSet[3], which must be
            // an integer baud-rate string.
            if (lvi.SubItems[1].Name == "TRABAD")//波特率
            {
                this.serialPort1.BaudRate = int.Parse(m_BadSet[int.Parse(lvi.SubItems[2].Name)]);
                ShowConnectionState(true);

                SaveComParas();
            }
            else if (lvi.SubItems[1].Name == "TRAPAR")//校验
            {
                // "0", "1" and "2" select no, odd and even parity; any other value leaves the
                // parity as it was.
                switch (lvi.SubItems[2].Name)
                {
                    case "0":
                        serialPort1.Parity = System.IO.Ports.Parity.None;
                        break;
                    case "1":
                        serialPort1.Parity = System.IO.Ports.Parity.Odd;
                        break;
                    case "2":
                        serialPort1.Parity = System.IO.Ports.Parity.Even;
                        break;
                }

                // Without parity the port is always 8 data bits with one stop bit.
                if (serialPort1.Parity == Parity.None)
                {
                    serialPort1.DataBits = 8;
                    serialPort1.StopBits = StopBits.One;
                }
                else
                {
                    // With parity, the framing comes from the first "TRAD&S" entry in m_CmdInfo,
                    // with "2" as the default when none was read.
                    string value = "2";
                    for (int i = 0; i < m_CmdInfo.Count; i++)
                    {
                        if (m_CmdInfo[i].StartsWith("TRAD&S"))
                        {
                            // Skips the 8 characters "TRAD&S" + "s#", so "TRAD&Ss#1" yields "1",
                            // which means 7 data bits and two stop bits.
                            value = m_CmdInfo[i].Substring(8, m_CmdInfo[i].Length - 8);
                            break;
                        }
                    }
                    // Values other than "0", "1" and "2" leave data and stop bits unchanged.
                    switch (value)
                    {
                        case "0":
                            serialPort1.DataBits = 7;
                            serialPort1.StopBits = StopBits.One;
                            break;
                        case "1":
                            serialPort1.DataBits = 7;
                            serialPort1.StopBits = StopBits.Two;
                            break;
                        case "2":
                            serialPort1.DataBits = 8;
                            serialPort1.StopBits = StopBits.One;
                            break;
                    }
                }
                ShowConnectionState(true);
                SaveComParas();
            }
            else if (lvi.SubItems[1].Name == "TRAD&S")//数据位和停止位
            {
                // Without parity the chosen framing is overridden to 8 data bits and one stop bit.
                if (serialPort1.Parity == Parity.None)
                {
                    serialPort1.DataBits = 8;
                    serialPort1.StopBits = StopBits.One;
                }
                else
                {
                    // "2" gives 8 data bits and one stop bit, "1" gives 7 and two, and "0" or any
                    // other value gives 7 and one.
                    serialPort1.DataBits = lvi.SubItems[2].Name == "2" ? 8 : 7;
                    serialPort1.StopBits = lvi.SubItems[2].Name == "1" ? StopBits.Two : StopBits.One;//0为1，1为2
                }
                // Each branch shows the new connection state and saves the port settings, so they
                // are kept for later use.
                ShowConnectionState(true);
                SaveComParas();
            }
        }

        /// <summary>
        /// Marks every row unsent again in black, so the next download sends the whole list once
        /// more.
        /// </summary>
        private void btn_SettingWnd_ResetInfo_Click(object sender, EventArgs e)
        {
            if (list_SetWnd_info.Items.Count > 0)
            {
                foreach (ListViewItem it in list_SetWnd_info.Items)
                {
                    it.UseItemStyleForSubItems = false;
                    it.SubItems[3].ForeColor = Color.Black;
                    it.SubItems[3].Text = "未发送";
                }
                tb_StatusBar_Input.Text = "重置已发送完成";
            }

            UpdataListNum();
        }

        /// <summary>
        /// Deletes rows whose status is failure. Iterating over a copy (ToArray) allows removal
        /// inside the loop. DevSettings and the settings pages are not touched.
        /// </summary>
        private void SetDel_FailIns_Click(object sender, EventArgs e)
        {
            if (list_SetWnd_info.Items.Count > 0)
            {
                foreach (ListViewItem it in list_SetWnd_info.Items.Cast<ListViewItem>().ToArray())
                {
                    if (it.SubItems[3].Text == "失败")
                    {
                        list_SetWnd_info.Items.Remove(it);
                        tb_StatusBar_Input.Text = "删除设置失败的项目";
                    }
                }
                UpdataListNum();
            }
            else
                tb_StatusBar_Input.Text = "当前没有设置";
        }

        /// <summary>
        /// Same as SetDel_FailIns_Click, but for rows whose status is success.
        /// </summary>
        private void SetDel_Succeed_Click(object sender, EventArgs e)
        {
            if (list_SetWnd_info.Items.Count > 0)
            {
                foreach (ListViewItem it in list_SetWnd_info.Items.Cast<ListViewItem>().ToArray())
                {
                    if (it.SubItems[3].Text == "成功")
                    {
                        list_SetWnd_info.Items.Remove(it);
                        tb_StatusBar_Input.Text = "删除设置成功的项目";
                    }
                }
                UpdataListNum();
            }
            else
                tb_StatusBar_Input.Text = "当前没有设置";
        }

        /// <summary>
        /// Deletes every unsent row and undoes their pending values, like SetDel_ALL_Click, while
        /// keeping rows that were already sent.
        /// </summary>
        private void SetDel_unsend_Click(object sender, EventArgs e)
        {
            bool upData = false;
            bool upSuc = false;
            if (list_SetWnd_info.Items.Count > 0)
            {
                foreach (ListViewItem it in list_SetWnd_info.Items.Cast<ListViewItem>().ToArray())
                {
                    if (it.SubItems[3].Text == "未发送")
                    {
                        if (it.SubItems[3].Name.StartsWith("Ho"))
                        {
                            DeleItemInfo(it.SubItems[1].Name);
                            upSuc = true;
                        }
                        upData = true;
                        list_SetWnd_info.Items.Remove(it);
                    }
                }
                UpdataListNum();
                if (upData)
                {
                    SettingsPage_UpdateInfo();
                    if (upSuc)
                    {
                        SimpleSeniorSetting_UpdateInfo();
                        DataTable tableDevKeyInfo = this.m_DevInfoDataSet.Tables["DevSettings"];
                        //将New里的值都清空
                        string sfilter = string.Format("(New IS NOT NULL) AND (New <> '')");
                        DataRow[] drDevKeyInfo = tableDevKeyInfo.Select(sfilter);

                        foreach (DataRow dr in drDevKeyInfo)
                        {
                            dr["New"] = "";
                        }
                        sd_Setting_select_SelectedItemChanged(null, null);
                    }
                    tb_StatusBar_Input.Text = "删除所有未发送的设置";
                }
            }
            else
                tb_StatusBar_Input.Text = "当前没有设置";
        }

        /// <summary>
        /// Clears the New value of the first DevSettings row whose FullTag matches; an unknown tag
        /// changes nothing.
        /// </summary>
        private void DeleItemInfo(string fullTag)
        {
            DataTable tableDevKeyInfo = this.m_DevInfoDataSet.Tables["DevSettings"];
            string sfilter = string.Format("FullTag = '{0}'", fullTag);
            DataRow[] drDevKeyInfo = tableDevKeyInfo.Select(sfilter);
            if (drDevKeyInfo.Count() > 0)
                drDevKeyInfo[0]["New"] = "";
        }

        //添加通用协议修改，则不显示具体描述
        private void Addlist_Info(string Tag, string val, string TagLab)
        {
            if (list_SetWnd_info.Items.Count > 0)
            {
                foreach (ListViewItem it in list_SetWnd_info.Items)
                {
                    if (it.SubItems[1].Name == Tag)
                    {
                        list_SetWnd_info.Items.Remove(it);
                    }
                }
                UpdataListNum();
            }
            // Sub-item 0 is the number cell, filled in by UpdataListNum; then come tag (Name) with
            // label (Text), raw value, and status.
            ListViewItem lvi = new ListViewItem();//项目列表项+描述
            ListViewItem.ListViewSubItem lvsubi = new ListViewItem.ListViewSubItem();
            lvsubi.Name = Tag;//项目
            lvsubi.Text = TagLab;
            lvi.SubItems.Add(lvsubi);
            ListViewItem.ListViewSubItem lvsubi2 = new ListViewItem.ListViewSubItem();
            lvsubi2.Name = val;//项目值+描述
            lvsubi2.Text = val;
            lvi.SubItems.Add(lvsubi2);
            ListViewItem.ListViewSubItem subinfo = new ListViewItem.ListViewSubItem();
            // The "infoscan" marker makes DownloadCmd send the row as a regular "M" command and
            // makes UpdataListNum label it a regular command.
            subinfo.Name = "infoscan";
            subinfo.Text = "未发送";
            lvi.SubItems.Add(subinfo);
            list_SetWnd_info.Items.Add(lvi);
            UpdataListNum();
        }

        /// <summary>
        /// Same as the 3-argument overload, but the value column shows valLab instead of the raw
        /// value, which stays in the Name for sending.
        /// </summary>
        private void Addlist_Info(string Tag, string val, string TagLab, string valLab)
        {
            if (list_SetWnd_info.Items.Count > 0)
            {
                foreach (ListViewItem it in list_SetWnd_info.Items)
                {
                    if (it.SubItems[1].Name == Tag)
                    {
                        list_SetWnd_info.Items.Remove(it);
                    }
                }
            }
            ListViewItem lvi = new ListViewItem();//项目列表项+描述
            ListViewItem.ListViewSubItem lvsubi = new ListViewItem.ListViewSubItem();
            lvsubi.Name = Tag;//项目
            lvsubi.Text = TagLab;
            lvi.SubItems.Add(lvsubi);
            ListViewItem.ListViewSubItem lvsubi2 = new ListViewItem.ListViewSubItem();
            lvsubi2.Name = val;//项目值+描述
            lvsubi2.Text = valLab;
            lvi.SubItems.Add(lvsubi2);
            ListViewItem.ListViewSubItem subinfo = new ListViewItem.ListViewSubItem();
            subinfo.Name = "infoscan";
            subinfo.Text = "未发送";
            lvi.SubItems.Add(subinfo);
            list_SetWnd_info.Items.Add(lvi);
            UpdataListNum();
        }

        /// <summary>
        /// Same as the 4-argument overload, but the caller supplies the marker.
        /// ItemSetCtrl_Info_ValueChanged passes one starting with "Ho", which routes the row to the
        /// joined-string send in DownloadCmd.
        /// </summary>
        private void Addlist_Info(string Tag, string val, string TagLab, string valLab, string devicetype)
        {
            if (list_SetWnd_info.Items.Count > 0)
            {
                foreach (ListViewItem it in list_SetWnd_info.Items)
                {
                    if (it.SubItems[1].Name == Tag)
                    {
                        list_SetWnd_info.Items.Remove(it);
                    }
                }
            }
            ListViewItem lvi = new ListViewItem();//项目列表项+描述
            ListViewItem.ListViewSubItem lvsubi = new ListViewItem.ListViewSubItem();
            lvsubi.Name = Tag;//项目
            lvsubi.Text = TagLab;
            lvi.SubItems.Add(lvsubi);
            ListViewItem.ListViewSubItem lvsubi2 = new ListViewItem.ListViewSubItem();
            lvsubi2.Name = val;//项目值+描述
            lvsubi2.Text = valLab;
            lvi.SubItems.Add(lvsubi2);
            ListViewItem.ListViewSubItem subinfo = new ListViewItem.ListViewSubItem();
            subinfo.Name = devicetype;
            subinfo.Text = "未发送";
            lvi.SubItems.Add(subinfo);
            list_SetWnd_info.Items.Add(lvi);
            UpdataListNum();
        }

        /// <summary>
        /// Removes the pending row for Tag and renumbers the rest.
        /// </summary>
        private void Dellist_Info(string Tag, string val)
        {//删除指定指令
            if (list_SetWnd_info.Items.Count > 0)
            {
                foreach (ListViewItem it in list_SetWnd_info.Items)
                {
                    if (it.SubItems[1].Name == Tag)
                    {
                        list_SetWnd_info.Items.Remove(it);
                    }
                }
                UpdataListNum();
            }
        }

        /// <summary>
        /// Renumbers rows from 1 and rebuilds their tooltips. It must run after any insert or
        /// removal, or the number cells go out of order.
        /// </summary>
        private void UpdataListNum()
        {
            for (int i = 0; i < list_SetWnd_info.Items.Count; i++)
            {
                list_SetWnd_info.Items[i].SubItems[0].Text = (i + 1).ToString();
                // Row 3 gets Text "3" and Name "N3".
                list_SetWnd_info.Items[i].SubItems[0].Name = "N" + (i + 1).ToString();
                // Markers starting with "info" read 常规指令 (regular command), all others 特殊指令
                // (special command). For example, tag TRABAD with value 3 gives "常规指令:TRABAD值:3".
                list_SetWnd_info.Items[i].ToolTipText = (list_SetWnd_info.Items[i].SubItems[3].Name.StartsWith("info") ? "常规指令:" : "特殊指令:")
                                                        + list_SetWnd_info.Items[i].SubItems[1].Name + "值:" + list_SetWnd_info.Items[i].SubItems[2].Name;
            }
        }

        private void ShieldUpdata()
        {
            return;
        }

        private void UnShieldUpdata()
        {
            return;
        }

        //数据格式
        private void btn_DataFormat_Updata_Click(object sender, EventArgs e)
        {
            // The eight edit settings are read in this order, and later code indexes the replies
            // by position: 0 feeds switchButton1, 1 the prefix, 2 the suffix switch, 3 the suffix,
            // 4 switchButton2, 5 the insert string, 6 the terminator bytes, 7 the enable switch.
            string[] command = { "EDTPEN", "EDTPRE", "EDTSEN", "EDTSUF", "EDTREN", "EDTRTA", "EDTRPO", "EDTENT" };
            string[] value = new string[command.Length];
            string[] commandValue = new string[command.Length];
            string ans;
            bool[] cmdOk = new bool[command.Length];

            // All replies are fetched before any is parsed, so a failed send leaves every control
            // untouched.
            for (int i = 0; i < command.Length; i++)
            {
                if (!(SendnReceive("R", command[i], "", out value[i])))
                {
                    MessageBox.Show("编辑设置数据更新失败,请检查设备是否正确！\n" + command[i], "警告");
                    tb_StatusBar_Input.Text = "编辑设置数据更新失败";
                    return;
                }
            }
            for (int i = 0; i < command.Length; i++)
            {
                // A reply that fails to parse also aborts before any control changes; the status
                // text only keeps the last message.
                if (DevCommand.InfoAnsSplit(value[i], out cmdOk[i], out ans, out commandValue[i]))
                {
                    tb_StatusBar_Input.Text = "回复信息解析成功";
                }
                else
                {
                    tb_StatusBar_Input.Text = value[i] + "回复信息解析失败";
                    return;
                }
            }
            //处理终结符
            byte[] bendLab = System.Text.Encoding.ASCII.GetBytes(value[6]);
            int start = 0;
            // Replies shorter than 12 or longer than 24 bytes are rejected before the handlers are
            // detached, so no handler is left off.
            if (bendLab.Length < 12 || bendLab.Length > 24)
            {
                tb_StatusBar_Input.Text = "回复信息解析失败";
                return;
            }
            // From here to the end there is no early return, so the four handlers are detached
            // only while the device values are loaded.
            sw_DataFormat_ENA.ValueChanged -= new EventHandler(sw_DataFormat_ENA_ValueChanged);
            sw_DataFormat_Sub.ValueChanged -= new EventHandler(sw_DataFormat_Sub_ValueChanged);
            switchButton1.ValueChanged -= new EventHandler(switchButton1_ValueChanged);
            switchButton2.ValueChanged -= new EventHandler(switchButton2_ValueChanged);
            tb_DataFormat_Setloca.Text = "";
            // Every byte after the first '?' (63), except the final one, is written as a decimal
            // number followed by ';'. For example, "...?\r\n" plus a last byte gives "13;10".
            for (int i = 0; i < bendLab.Length - 1; i++)//最后一个为0x00，忽略
            {
                if (bendLab[i] == 63)//0x3F
                {
                    // A later '?' also only resets start and is itself skipped.
                    start = 1;
                    continue;
                }
                if (start == 1)
                {
                    tb_DataFormat_Setloca.Text += bendLab[i] + ";";
                }
            }
            // Removes the trailing separator, so "13;10;" becomes "13;10".
            tb_DataFormat_Setloca.Text = tb_DataFormat_Setloca.Text.Trim(new char[] { ';' });//去掉‘；’
            switchButton1.Value = (commandValue[0] == "1" ? true : false);
            sw_DataFormat_Sub.Value = (commandValue[2] == "1" ? true : false);
            switchButton2.Value = (commandValue[4] == "1" ? true : false);
            // Prefix and suffix are shown in hex, with the plain text as tooltip.
            tb_DataFormat_Pre.Text = CommonUtilities.StringProcess.StringToHex(commandValue[1]);
            toolTip1.SetToolTip(tb_DataFormat_Pre, commandValue[1]);
            tb_DataFormat_Sub.Text = CommonUtilities.StringProcess.StringToHex(commandValue[3]);
            toolTip1.SetToolTip(tb_DataFormat_Sub, commandValue[3]);
            tb_Dataformat_Insstr.Text = commandValue[5];
            sw_DataFormat_ENA.Value = (commandValue[7] == "1" ? true : false);
            // The read-back values go into m_CmdInfo before the handlers are reattached below.
            for (int i = 0; i < command.Length; i++)
            {
                m_CmdInfo.Add(command[i] + "s#" + commandValue[i]);
            }
            tb_StatusBar_Input.Text = "编辑设置状态更新成功";
            sw_DataFormat_ENA.ValueChanged += new EventHandler(sw_DataFormat_ENA_ValueChanged);
            sw_DataFormat_Sub.ValueChanged += new EventHandler(sw_DataFormat_Sub_ValueChanged);
            switchButton1.ValueChanged += new EventHandler(switchButton1_ValueChanged);
            switchButton2.ValueChanged += new EventHandler(switchButton2_ValueChanged);
        }
        #endregion

    }
}
