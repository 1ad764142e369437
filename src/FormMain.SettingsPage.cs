/*
 * Reads a connected device's settings into the settings page and turns edits on that page into
 * queued setting commands. SettingsPage_UpdateInfo clears m_CmdInfo and refills it from the device
 * with one group of reads after another, and the device type string decides which groups run. Each
 * entry in m_CmdInfo is a command name, then "s#", then the value the device reported. Each edit
 * handler builds the same kind of key from its control: if the key equals a stored entry it calls
 * Dellist_Info, otherwise it calls Addlist_Info with a label and a readable value. Restore-default
 * buttons send a command at once and then resynchronise through menuTool_Sync_Click.
 */
namespace ScanHelper
{
    using System;
    using System.Collections.Generic;
    using System.Resources;
    using System.Text.RegularExpressions;
    using System.Threading;
    using System.Windows.Forms;
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Controls;
    using ScanHelper.CommonUtilities;
    using ScanHelper.Protocols;
    using TBoxAndBtn;

    partial class FormMain
    {
        #region Form_Event

        /// <summary>
        /// 当SettingWnd被激活时执行
        /// </summary>
        private void SettingsPage_Initialize()
        {
            // For a non-info device the panel is hidden and disabled. An info device gets a
            // visible panel that stays disabled until SettingsPage_OnConnected enables it.
            if (!m_IsInfoDevice)
            {
                this.ItemSetCtrlValueChangedEvent = new EventHandler(this.ItemSetCtrl_ValueChanged);
                this.panel_SettingWnd_Base.Visible = false;
                this.panel_SettingWnd_Base.Enabled = false;
            }
            else
            {
                this.panel_SettingWnd_Base.Visible = true;
                this.panel_SettingWnd_Base.Enabled = false;
            }
        }

        /// <summary>
        ///　连接成功时使用
        /// </summary>
        private void SettingsPage_OnConnected()
        {
            // Only info devices change here; for other devices the panel set up by
            // SettingsPage_Initialize stays hidden.
            if (m_IsInfoDevice)
            {
                // On this page, opening and saving settings files comes back with the connection.
                if (tabControl1.SelectedTab == tabPageSettings) SettingsPage_Enter();
                this.panel_SettingWnd_Base.Visible = true;
                this.panel_SettingWnd_Base.Enabled = true;
            }
        }

        /// <summary>
        /// 断开时使用
        /// </summary>
        private void SettingsPage_OnDisConnected()
        {
            // The settings-file menus are turned off before anything else, so they cannot be used
            // while the connection is gone.
            if (m_IsInfoDevice)
            {
                menuFile_OpenSet.Enabled = false;
                menuFile_SaveSet.Enabled = false;
                // SettingPage_SaveSUF is called only when list_SetWnd_info holds at least one
                // item, and it runs before the panel is disabled.
                if (list_SetWnd_info.Items.Count > 0) SettingPage_SaveSUF();
                this.panel_SettingWnd_Base.Enabled = false;
            }
        }

        /// <summary>
        /// 当窗口打开时执行
        /// </summary>
        private void SettingsPage_Enter()
        {
            // Page entry turns off clearing and ordinary data-file open/save, turns on the history
            // items and, for now, the settings-file items.
            menuEdit_Clear.Enabled = false;
            menuEdit_ClearIM.Enabled = false;
            menuEdit_ClearHistory.Enabled = true;
            menuFile_Open.Enabled = false;
            menuFile_OpenIM.Enabled = false;
            menuFile_Save.Enabled = false;
            menuFile_SaveIM.Enabled = false;
            MenuFile_OpenHistory.Enabled = true;
            menuFile_OpenSet.Enabled = true;
            menuFile_SaveSet.Enabled = true;

            // This check overrides the two lines above it, so settings files can be opened or
            // saved from this page only while m_Connected is true.
            if (!m_Connected)
            {
                menuFile_OpenSet.Enabled = false;
                menuFile_SaveSet.Enabled = false;
            }
        }

        /// <summary>
        /// 当窗口关闭时执行
        /// </summary>
        private void SettingsPage_Leave()
        {
        }

        #endregion

        /// <summary>
        /// 如果是设置窗口则更新信息
        /// </summary>
        private void SettingsPage_UpdateInfo()
        {
            // For a device that is not an info device the method does nothing and m_CmdInfo is
            // left as it was.
            if (m_IsInfoDevice)
            {
                // m_CmdInfo is cleared first so that, after this read, it holds only the values
                // read now; each reader appends its own entries.
                m_CmdInfo.Clear();
                try
                {
                    // The wait cursor is set inside try, so the finally block restores it even
                    // when a reader throws, for example when int.Parse gets a non-numeric reply.
                    this.UseWaitCursor = true;
                    this.Cursor = Cursors.WaitCursor;

                    // Only the exact type "Control" takes the controller path; every other type
                    // string takes the scan-device path.
                    if (m_DeviceTypeInfo == "Control")//控制器更新
                    {
                        ControlBoxUpdata();
                    }
                    else
                    {
                        ScanDeviceUpdata();
                    }
                }
                finally
                {
                    this.UseWaitCursor = false;
                    this.Cursor = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// 控制盒的数据更新
        /// </summary>
        private void ControlBoxUpdata()
        {
            // The controller reads run in a fixed order: the interface group first, and the second
            // group only if the first produced at least four entries.
            ControlIntUpdata();
            // Fewer than four entries counts as a failed read. The list is emptied so later key
            // comparisons do not match against part of a read.
            if (m_CmdInfo.Count < 4)//更新失败
            {
                m_CmdInfo.Clear();
                tb_StatusBar_Input.Text = "数据更新失败";
                return;
            }
            else
            {
                ControlDuiUpdata();
            }
        }

        /// <summary>
        /// 扫描设备的数据更新
        /// </summary>
        private void ScanDeviceUpdata()
        {
            // The update buttons' handlers are called directly with null sender and arguments; the
            // first call is the read that the count check below depends on.
            btn_DUI_Updata_Click(null, null);

            // This uses the same threshold of four entries as ControlBoxUpdata. On failure no
            // further groups are read and m_CmdInfo is left empty.
            if (m_CmdInfo.Count < 4)//更新失败
            {
                m_CmdInfo.Clear();
                tb_StatusBar_Input.Text = "数据更新失败";
                return;
            }
            btn_Ins_Updata_Click(null, null);
            // The FS39 and FV prefixes run the same six reads. FS56 runs output, MDE and trigger,
            // and any other type runs only the trigger read.
            if ((m_DeviceTypeInfo.StartsWith("FS39")))
            {
                btn_DataFormat_Updata_Click(null, null);
                btn_Out_Updata_Click(null, null);
                btn_MDE_Updata_Click(null, null);
                Debug_MOD_Updata();
                symbol_infoupdata();
                DecWndSetUpData();
            }
            else if (m_DeviceTypeInfo.StartsWith("FV"))
            {
                btn_DataFormat_Updata_Click(null, null);
                btn_Out_Updata_Click(null, null);
                btn_MDE_Updata_Click(null, null);
                Debug_MOD_Updata();
                symbol_infoupdata();
                DecWndSetUpData();
            }
            else if (m_DeviceTypeInfo.StartsWith("FS56"))
            {
                btn_Out_Updata_Click(null, null);
                btn_MDE_Updata_Click(null, null);
                btn_Trigger_Updata_Click(null, null);
            }
            else
            {
                btn_Trigger_Updata_Click(null, null);
            }
            // The interface read runs for every scan-device type, whichever branch was taken
            // above.
            btn_Interfaces_Updata_Click(null, null);//放最后是为了避免内存中客户还未保存的数据
        }

        /// <summary>
        /// 调试状态切换
        /// </summary>
        private void sw_Other_DBG_ValueChanged(object sender, EventArgs e)
        {
            // This is the toggle pattern used by most handlers below. If the device reported
            // DBGTTR as "0", the list holds "DBGTTRs#0". Turning the switch on builds "DBGTTRs#1",
            // finds no match and queues it through Addlist_Info; turning it back off builds
            // "DBGTTRs#0", matches and calls Dellist_Info instead.
            string Str_cmd = null, Str_para = null;
            Str_cmd = "DBGTTR";
            Str_para = "0";
            Str_para = (sw_Other_DBG.Value == true) ? ("1") : ("0");
            for (int i = 0; i < m_CmdInfo.Count; i++)//查询是否有该命令
            {
                if ((Str_cmd + "s#" + Str_para) == m_CmdInfo[i])
                {
                    Dellist_Info(Str_cmd, Str_para);
                    return;
                }
            }
            // The last argument is the readable value shown with the label: one text for "1" and
            // another for "0".
            Addlist_Info(Str_cmd, Str_para, lab_Other_DBG.Text, ((Str_para == "1") ? ("打开") : ("关闭")));
        }

        #region 接口设置

        /// <summary>
        /// 更新一些小配置
        /// </summary>
        private void Epanel_Interfaces_Expanded(object sender, ExpandedChangeEventArgs e)//更新一些小配置
        {
            // Each combo is refilled from its array only when it holds fewer items than the array.
            // Repeated expansions therefore add no duplicates, and the item order always matches
            // m_BadSet, m_OddSet and m_DataSet.
            if (cmb_Interfaces_Bad.Items.Count < m_BadSet.Length)
            {
                cmb_Interfaces_Bad.Items.Clear();
                cmb_Interfaces_Bad.Items.AddRange(m_BadSet);
            }
            if (cmb_Interfaces_Odd.Items.Count < m_OddSet.Length)
            {
                cmb_Interfaces_Odd.Items.Clear();
                cmb_Interfaces_Odd.Items.AddRange(m_OddSet);
            }
            if (cmb_Interfaces_Data.Items.Count < m_DataSet.Length)
            {
                cmb_Interfaces_Data.Items.Clear();
                cmb_Interfaces_Data.Items.AddRange(m_DataSet);
            }
        }

        /// <summary>
        /// 通讯地址发送,TRAADD+地址
        /// </summary>
        private void sym_Interface_Address_Click(object sender, EventArgs e)
        {
            string Str_cmd = null, Str_para = null;
            Str_cmd = "TRAADD";
            Str_para = "";
            // The parameter is the numeric control's value as decimal text. It matches the stored
            // entry when the value equals what ScanDevice_ComInt read for TRAADD.
            Str_para = Int_Interfaces_Ip.Value.ToString();
            for (int i = 0; i < m_CmdInfo.Count; i++)//查询是否有该命令
            {
                if ((Str_cmd + "s#" + Str_para) == m_CmdInfo[i])
                {
                    Dellist_Info(Str_cmd, Str_para);
                    return;
                }
            }
            Addlist_Info(Str_cmd, Str_para, lab_Interfaces_Ip.Text);
        }

        /// <summary>
        /// 更新接口设置
        /// </summary>
        private void btn_Interfaces_Updata_Click(object sender, EventArgs e)//更新通讯
        {
            // FV types read six interface settings, including LAN and DHCP; every other type reads
            // the eight-command set with keyboard, USB serial and address settings.
            if (m_DeviceTypeInfo.StartsWith("FV"))
                ScanDevice_FVInt();
            else
                ScanDevice_ComInt();
        }

        /// <summary>
        ///fv接口设置
        /// </summary>
        private void ScanDevice_FVInt()
        {
            // Read_cmd, Str_info, Read_ans and isOK are parallel arrays, so Str_info[i] always
            // holds the reply to Read_cmd[i].
            string[] Read_cmd = { "TRABAD", "TRAPAR", "TRAD&S", "TRA232", "TRALAN", "TRADHC" };
            string[] Str_info = new string[Read_cmd.Length];
            string[] Read_ans = new string[Read_cmd.Length];
            bool[] isOK = new bool[Read_cmd.Length];
            string Tip;
            for (int i = 0; i < Read_cmd.Length; i++)
            {
                // A reply that does not split, or that the device refuses, fails like a missing one.
                if (SendnReceive("R", Read_cmd[i], "", out Read_ans[i]) == false || !DevCommand.InfoAnsSplit(Read_ans[i], out isOK[i], out Tip, out Str_info[i]) || !isOK[i]) //解包
                {
                    // The method leaves at the first failed command, before any control changes
                    // and before anything from this group is added to m_CmdInfo.
                    MessageBox.Show("通讯设置数据更新失败\n" + Read_cmd[i]);
                    tb_StatusBar_Input.Text = ("通讯设置数据更新失败\n" + Read_cmd[i]);
                    return;
                }
            }
            // Handlers are detached, after the reads, while the switches are set from the device,
            // so loading values does not queue them as pending changes; they are attached again at
            // the end.
            sw_Interfaces_Serial.ValueChanged -= new EventHandler(btn_Interfaces_Set2_ValueChanged);
            // The USB switch is detached here even though this method does not set it; it is
            // attached again with the others at the end.
            sw_Interfaces_Usb.ValueChanged -= new EventHandler(btn_Interfaces_Set2_ValueChanged);
            sw_Interfaces_LAN.ValueChanged -= new EventHandler(btn_Interfaces_Set2_ValueChanged);
            sw_Interfaces_DHCP.ValueChanged -= new EventHandler(btn_Interfaces_Set2_ValueChanged);

            // The first three replies are item indexes, not texts. A reply of "3" for TRABAD shows
            // the fourth item of cmb_Interfaces_Bad. Each reply must be numeric and below the
            // combo's item count, which needs the lists filled from the arrays first.
            this.cmb_Interfaces_Bad.Text = this.cmb_Interfaces_Bad.Items[int.Parse(Str_info[0])].ToString();
            this.cmb_Interfaces_Odd.Text = this.cmb_Interfaces_Odd.Items[int.Parse(Str_info[1])].ToString();
            this.cmb_Interfaces_Data.Text = this.cmb_Interfaces_Data.Items[int.Parse(Str_info[2])].ToString();

            // Only the reply "1" turns a switch on; any other text turns it off.
            this.sw_Interfaces_Serial.Value = ((Str_info[3] == "1") ? true : false);
            this.sw_Interfaces_LAN.Value = ((Str_info[4] == "1") ? true : false);
            this.sw_Interfaces_DHCP.Value = ((Str_info[5] == "1") ? true : false);
            // The send buttons next to the three combos are enabled only once a read has
            // succeeded.
            this.sym_Interfaces_Bad.Enabled = true;
            this.sym_Interfaces_Data.Enabled = true;
            this.sym_Interfaces_Odd.Enabled = true;
            // Each command is stored together with its raw reply, for example "TRALANs#1". These
            // are the keys the change handlers compare with.
            for (int i = 0; i < Str_info.Length; i++)
            {
                m_CmdInfo.Add(Read_cmd[i] + "s#" + Str_info[i]);//加入命令库
            }
            // GetIPInfo runs before the handlers are attached again.
            GetIPInfo();//动态显示IP等
            // Removing a handler that was never subscribed has no effect, and each += here adds
            // one subscription again, so every switch ends with exactly one handler as long as it
            // had at most one before.
            sw_Interfaces_DHCP.ValueChanged += new EventHandler(btn_Interfaces_Set2_ValueChanged);
            sw_Interfaces_LAN.ValueChanged += new EventHandler(btn_Interfaces_Set2_ValueChanged);
            sw_Interfaces_Serial.ValueChanged += new EventHandler(btn_Interfaces_Set2_ValueChanged);
            sw_Interfaces_Usb.ValueChanged += new EventHandler(btn_Interfaces_Set2_ValueChanged);
        }

        /// <summary>
        /// 单片机接口设置
        /// </summary>
        private void ScanDevice_ComInt()
        {
            // This set differs from the FV set: it drops LAN and DHCP and adds keyboard, USB
            // serial, address mode and the address itself as the eighth reply.
            string[] Read_cmd = { "TRABAD", "TRAPAR", "TRAD&S", "TRA232", "TRAUKB", "TRAUSE", "TRAPRM", "TRAADD" };
            string[] Str_info = new string[Read_cmd.Length];
            string[] Read_ans = new string[Read_cmd.Length];
            bool[] isOK = new bool[Read_cmd.Length];
            string Tip;
            for (int i = 0; i < Read_cmd.Length; i++)
            {
                if (SendnReceive("R", Read_cmd[i], "", out Read_ans[i]) == false || !DevCommand.InfoAnsSplit(Read_ans[i], out isOK[i], out Tip, out Str_info[i]) || !isOK[i]) //解包
                {
                    // A failure here is reported only in the status bar, without the message box
                    // that the FV path shows.
                    tb_StatusBar_Input.Text = "通讯设置数据更新失败\n" + Read_cmd[i];
                    return;
                }
            }
            sw_Interfaces_Serial.ValueChanged -= new EventHandler(btn_Interfaces_Set2_ValueChanged);
            sw_Interfaces_Kboard.ValueChanged -= new EventHandler(btn_Interfaces_Set2_ValueChanged);
            sw_Interfaces_Usb.ValueChanged -= new EventHandler(btn_Interfaces_Set2_ValueChanged);
            // DHCP and LAN are not touched on this path, so their handlers stay as they were.
            sw_Interfaces_Address.ValueChanged -= new EventHandler(btn_Interfaces_Set2_ValueChanged);

            this.cmb_Interfaces_Bad.Text = this.cmb_Interfaces_Bad.Items[int.Parse(Str_info[0])].ToString();
            this.cmb_Interfaces_Odd.Text = this.cmb_Interfaces_Odd.Items[int.Parse(Str_info[1])].ToString();
            this.cmb_Interfaces_Data.Text = this.cmb_Interfaces_Data.Items[int.Parse(Str_info[2])].ToString();

            this.sw_Interfaces_Serial.Value = ((Str_info[3] == "1") ? true : false);
            this.sw_Interfaces_Kboard.Value = ((Str_info[4] == "1") ? true : false);
            this.sw_Interfaces_Usb.Value = ((Str_info[5] == "1") ? true : false);
            this.sw_Interfaces_Address.Value = ((Str_info[6] == "1") ? true : false);
            // The address control takes the TRAADD reply. Pressing the address button without
            // changing it then builds a key equal to the stored entry.
            Int_Interfaces_Ip.Value = int.Parse(Str_info[7]);
            this.sym_Interfaces_Bad.Enabled = true;
            this.sym_Interfaces_Data.Enabled = true;
            this.sym_Interfaces_Odd.Enabled = true;
            this.sym_Interface_Address.Enabled = true;
            for (int i = 0; i < Str_info.Length; i++)
            {
                m_CmdInfo.Add(Read_cmd[i] + "s#" + Str_info[i]);//加入命令库
            }
            sw_Interfaces_Serial.ValueChanged += new EventHandler(btn_Interfaces_Set2_ValueChanged);
            sw_Interfaces_Kboard.ValueChanged += new EventHandler(btn_Interfaces_Set2_ValueChanged);
            sw_Interfaces_Usb.ValueChanged += new EventHandler(btn_Interfaces_Set2_ValueChanged);
            sw_Interfaces_Address.ValueChanged += new EventHandler(btn_Interfaces_Set2_ValueChanged);
        }

        /// <summary>
        /// 接口设置按钮状态变更应用
        /// </summary>
        private void btn_Interfaces_Set2_ValueChanged(object sender, EventArgs e)
        {
            // One handler serves all six interface switches. The sender's control name selects an
            // index into the parallel arrays cmds, Info and paralists.
            SwitchButton btn = (SwitchButton)sender;
            int index = 0;
            string[] cmds = null, paralists = null, Info = null;
            switch (btn.Name)//获取对应项
            {
                case "sw_Interfaces_Serial": index = 0; break;
                case "sw_Interfaces_Kboard": index = 1; break;
                case "sw_Interfaces_Usb": index = 2; break;
                case "sw_Interfaces_Address": index = 3; break;
                case "sw_Interfaces_DHCP": index = 4; break;
                case "sw_Interfaces_LAN": index = 5; break;
                // A sender with any other name is rejected with a warning, and nothing is queued.
                default:
                    MessageBox.Show("找不到相应的接口设置", "警告");
                    return;
            }
            cmds = new string[] { "TRA232", "TRAUKB", "TRAUSE", "TRAPRM", "TRADHC", "TRALAN" };
            Info = new string[] { "RS232", "USB仿真键盘口", "USB仿真串口", "地址模式", "自动获取地址", "网络模式" };
            paralists = new string[cmds.Length];
            // All six values are computed, but only the one at index is used. For example, turning
            // the USB serial switch on gives index 2 and the key "TRAUSEs#1".
            paralists[0] = (sw_Interfaces_Serial.Value == true) ? ("1") : ("0");
            paralists[1] = (sw_Interfaces_Kboard.Value == true) ? ("1") : ("0");
            paralists[2] = (sw_Interfaces_Usb.Value == true) ? ("1") : ("0");
            paralists[3] = (sw_Interfaces_Address.Value == true) ? ("1") : ("0");
            paralists[4] = (sw_Interfaces_DHCP.Value == true) ? ("1") : ("0");
            paralists[5] = (sw_Interfaces_LAN.Value == true) ? ("1") : ("0");
            for (int i = 0; i < m_CmdInfo.Count; i++)//查询是否有该命令
            {
                if ((cmds[index] + "s#" + paralists[index]) == m_CmdInfo[i])
                {
                    Dellist_Info(cmds[index], paralists[index]);
                    return;
                }
            }
            Addlist_Info(cmds[index], paralists[index], Info[index], ((paralists[index] == "1") ? ("打开") : ("关闭")));
        }

        /// <summary>
        /// 通讯接口设置恢复默认
        /// </summary>
        private void btn_Interfaces_Dft_Click(object sender, EventArgs e)
        {
            // The warning has only an OK button, so the restore always goes ahead after it.
            MessageBox.Show("恢复默认设置可能会导致设备失去连接，影响反馈结果", "注意", MessageBoxButtons.OK);
            string str_ans, cmd = "TRADFT", str_info; bool isOK; byte count;
            // The default command is sent in mode "M". The status text is set only when the reply
            // splits, and it shows whether the device accepted the command.
            if (SendnReceive("M", cmd, "", out str_ans) == true && DevCommand.InfoAnsSplit(str_ans, out isOK, out str_info, out count) == true)
            {
                tb_StatusBar_Input.Text = "设置" + (isOK ? "成功" : "失败") + "等待数据刷新...";
            }
            // After a 100 ms pause, synchronisation runs even when the send failed. The other
            // default buttons synchronise only after a successful send.
            Thread.Sleep(100);
            menuTool_Sync_Click(null, null);
        }

        /// <summary>
        /// 单片机bad读数
        /// </summary>
        private void sym_Interfaces_Bad_Click(object sender, EventArgs e)
        {
            string Str_cmd = null, Str_para = null;
            Str_cmd = "TRABAD";
            // Text of one character or fewer is ignored, and nothing is queued.
            if (cmb_Interfaces_Bad.Text.Length > 1)
            {
                // The queued parameter is the position of the text among the combo's items, not
                // the text itself. The text must therefore equal one of the items.
                Str_para = cmb_Interfaces_Bad.Items.IndexOf(cmb_Interfaces_Bad.Text).ToString();
                for (int i = 0; i < m_CmdInfo.Count; i++)//查询是否有该命令
                {
                    if ((Str_cmd + "s#" + Str_para) == m_CmdInfo[i])
                    {
                        Dellist_Info(Str_cmd, Str_para);
                        return;
                    }
                }
                // m_BadSet is indexed by that same position for the readable value; this relies on
                // the combo being filled from m_BadSet in the same order.
                Addlist_Info(Str_cmd, Str_para, lab_Interfaces_Bad.Text, m_BadSet[int.Parse(Str_para)]);
            }
        }

        /// <summary>
        /// 单片机odd奇偶校验
        /// </summary>
        private void sym_Interfaces_Odd_Click(object sender, EventArgs e)
        {
            string Str_cmd = null, Str_para = null;
            Str_cmd = "TRAPAR";
            if (cmb_Interfaces_Odd.Text.Length > 1)
            {
                Str_para = cmb_Interfaces_Odd.Items.IndexOf(cmb_Interfaces_Odd.Text).ToString();
                for (int i = 0; i < m_CmdInfo.Count; i++)//查询是否有该命令
                {
                    if ((Str_cmd + "s#" + Str_para) == m_CmdInfo[i])
                    {
                        Dellist_Info(Str_cmd, Str_para);
                        return;
                    }
                }
                // The readable value comes from m_OddSet by item position, just as the baud
                // handler uses m_BadSet.
                Addlist_Info(Str_cmd, Str_para, lab_Interfaces_Odd.Text, m_OddSet[int.Parse(Str_para)]);
            }
        }

        /// <summary>
        /// 单片机data数据格式
        /// </summary>
        private void sym_Interfaces_Data_Click(object sender, EventArgs e)
        {
            string Str_cmd = null, Str_para = null;
            Str_cmd = "TRAD&S";
            if (cmb_Interfaces_Data.Text.Length > 1)
            {

                Str_para = cmb_Interfaces_Data.Items.IndexOf(cmb_Interfaces_Data.Text).ToString();
                // Item index "2" is queued without a question. Any other index asks for
                // confirmation first, and Cancel returns with nothing queued or withdrawn.
                if ((Str_para != "2") && (MessageBox.Show(cmb_Interfaces_Data.Text + "格式下无法传输扩展ASCII码。" + "\n" + "可能会导致设备无法通过串口设置/看图。\n" + "是否确认继续", "确认", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) != DialogResult.OK))
                {
                    return;
                }
                for (int i = 0; i < m_CmdInfo.Count; i++)//查询是否有该命令
                {
                    if ((Str_cmd + "s#" + Str_para) == m_CmdInfo[i])
                    {
                        Dellist_Info(Str_cmd, Str_para);
                        return;
                    }
                }
                Addlist_Info(Str_cmd, Str_para, lab_Interfaces_Data.Text, m_DataSet[int.Parse(Str_para)]);
            }
        }
        #endregion

        #region 解码-编辑设置命令


        /// <summary>
        /// 入队靠前
        /// </summary>
        private void switchButton1_ValueChanged(object sender, EventArgs e)
        {
            // The key is built as "EDTPENs#1" or "EDTPENs#0", and it is labelled with the prefix
            // label's text.
            string Str_cmd = null, Str_para = null;
            Str_cmd = "EDTPEN";
            Str_para = "0";
            Str_para = (switchButton1.Value == true) ? ("1") : ("0");
            for (int i = 0; i < m_CmdInfo.Count; i++)//查询是否有该命令
            {
                if ((Str_cmd + "s#" + Str_para) == m_CmdInfo[i])
                {
                    Dellist_Info(Str_cmd, Str_para);
                    return;
                }
            }
            Addlist_Info(Str_cmd, Str_para, lab_DataFormat_pre.Text + "开关", ((Str_para == "1") ? ("打开") : ("关闭")));
        }

        /// <summary>
        /// 结尾添加
        /// </summary>
        private void sw_DataFormat_ENA_ValueChanged(object sender, EventArgs e)
        {
            // This handler toggles EDTENT and builds its key the same way as the other toggles.
            string Str_cmd = null, Str_para = null;
            Str_cmd = "EDTENT";
            Str_para = "0";
            Str_para = (sw_DataFormat_ENA.Value == true) ? ("1") : ("0");
            for (int i = 0; i < m_CmdInfo.Count; i++)//查询是否有该命令
            {
                if ((Str_cmd + "s#" + Str_para) == m_CmdInfo[i])
                {
                    Dellist_Info(Str_cmd, Str_para);
                    return;
                }
            }
            Addlist_Info(Str_cmd, Str_para, lab_DataFormat_ENA.Text + "开关", ((Str_para == "1") ? ("打开") : ("关闭")));
        }

        /// <summary>
        /// 读取后缀开关
        /// </summary>
        private void sw_DataFormat_Sub_ValueChanged(object sender, EventArgs e)
        {
            // This handler toggles EDTSEN, labelled with the suffix label's text.
            string Str_cmd = null, Str_para = null;
            Str_cmd = "EDTSEN";
            Str_para = "0";
            Str_para = (sw_DataFormat_Sub.Value == true) ? ("1") : ("0");
            for (int i = 0; i < m_CmdInfo.Count; i++)//查询是否有该命令
            {
                if ((Str_cmd + "s#" + Str_para) == m_CmdInfo[i])
                {
                    Dellist_Info(Str_cmd, Str_para);
                    return;
                }
            }
            Addlist_Info(Str_cmd, Str_para, lab_DataFormat_Sub.Text + "开关", ((Str_para == "1") ? ("打开") : ("关闭")));
        }

        /// <summary>
        /// 插入位置
        /// </summary>
        private void switchButton2_ValueChanged(object sender, EventArgs e)
        {
            // This handler toggles EDTREN, labelled with the first insert label's text.
            string Str_cmd = null, Str_para = null;
            Str_cmd = "EDTREN";
            Str_para = "0";
            Str_para = (switchButton2.Value == true) ? ("1") : ("0");
            for (int i = 0; i < m_CmdInfo.Count; i++)//查询是否有该命令
            {
                if ((Str_cmd + "s#" + Str_para) == m_CmdInfo[i])
                {
                    Dellist_Info(Str_cmd, Str_para);
                    return;
                }
            }
            Addlist_Info(Str_cmd, Str_para, lab_DataFormat_Ins1.Text + "开关", ((Str_para == "1") ? ("打开") : ("关闭")));
        }

        /// <summary>
        /// 添加开头
        /// </summary>
        private void btn_DataFormat_Pre_Click(object sender, EventArgs e)
        {
            string str = tb_DataFormat_Pre.Text;
            // The text must be hex digits only, or empty; any other text stops with a status
            // message.
            if (Regex.IsMatch(str, "^[A-Fa-f0-9]+$") == false && str.Length >= 1)
            {
                tb_StatusBar_Input.Text = ("请以正确的格式输入");
                return;

            }

            string Str_cmd = null, Str_para = null;
            Str_cmd = "EDTPRE";
            Str_para = "0";
            if (str.Length < 1)
            {
                // Empty text becomes an empty parameter, so the key is just "EDTPREs#".
                Str_para = "";
            }
            else
            {
                // The typed hex is not sent as typed. The parameter and the comparison key both
                // use the result of StringProcess.HexToString, and odd-length input is not padded
                // here.
                Str_para = StringProcess.HexToString(str);
            }


            for (int i = 0; i < m_CmdInfo.Count; i++)//查询是否有该命令
            {
                if ((Str_cmd + "s#" + Str_para) == m_CmdInfo[i])
                {
                    Dellist_Info(Str_cmd, Str_para);
                    return;
                }
            }
            Addlist_Info(Str_cmd, Str_para, lab_DataFormat_pre.Text);
        }

        /// <summary>
        /// 添加后缀
        /// </summary>
        private void btn_DataFormat_Sub_Click(object sender, EventArgs e)
        {
            string str = tb_DataFormat_Sub.Text;
            // The suffix follows the same rules as the prefix: hex digits or empty, and empty
            // gives the key "EDTSUFs#".
            if (Regex.IsMatch(str, "^[A-Fa-f0-9]+$") == false && str.Length >= 1)
            {
                tb_StatusBar_Input.Text = ("请以正确的格式输入");
                return;
            }

            string Str_cmd = null, Str_para = null;
            Str_cmd = "EDTSUF";
            Str_para = "0";
            if (str.Length < 1)
            {
                Str_para = "";
            }
            else
            {
                Str_para = StringProcess.HexToString(str);
            }
            for (int i = 0; i < m_CmdInfo.Count; i++)//查询是否有该命令
            {
                if ((Str_cmd + "s#" + Str_para) == m_CmdInfo[i])
                {
                    Dellist_Info(Str_cmd, Str_para);
                    return;
                }
            }
            Addlist_Info(Str_cmd, Str_para, lab_DataFormat_Sub.Text);
        }

        /// <summary>
        /// 添加插入
        /// </summary>
        private void btn_DataFormat_Ins_Click(object sender, EventArgs e)
        {
            string str_intstr = tb_DataFormat_Setloca.Text;
            int posVal1;
            // The position text must be a single integer or at least two integers joined by ';'.
            // "5" and "3;10" pass, "3;" does not.
            if (Regex.IsMatch(str_intstr, "^\\d+(;\\d+)+$") == false && int.TryParse(str_intstr, out posVal1) == false)
            {
                tb_StatusBar_Input.Text = ("请以正确的格式输入");
                return;
            }
            string[] Strlist = str_intstr.Split(new Char[] { ';', ',' }, StringSplitOptions.RemoveEmptyEntries);
            byte[] num = new byte[Strlist.Length];
            for (int i = 0; i < Strlist.Length; i++)//字符转数字
            {
                // Each position must lie in 1–127; each is stored as one byte, so "3;10" becomes
                // the two characters 0x03 and 0x0A. A number too large for an int is out of range too.
                if (!int.TryParse(Strlist[i], out posVal1) || posVal1 > 127 || posVal1 < 1)
                {
                    tb_StatusBar_Input.Text = ("输入的数字不能超过127或小于1");
                    return;
                }
                else
                {
                    num[i] = byte.Parse(Strlist[i]);
                }
            }
            // Each byte from 1 to 127 becomes one ASCII character, so the parameter holds one
            // character per position.
            string num_str = System.Text.Encoding.ASCII.GetString(num);

            string str_Insstr = tb_Dataformat_Insstr.Text;
            // The insert text must be non-empty and made only of letters, digits, '_' or '-'.
            if (Regex.IsMatch(str_Insstr, "^[A-Za-z0-9_-]+$") == false)
            {
                tb_StatusBar_Input.Text = ("字符插入位置格式正确，请输入正确的待插入字符");
                return;
            }
            string str2 = str_Insstr;

            string Str_cmd = null, Str_para = null;
            Str_cmd = "EDTRPO";
            Str_para = "0";
            Str_para = num_str;
            // Positions and insert text are queued as two separate commands; positions equal to
            // the device's value withdraw their pending entry and the insert text is still handled.
            if (m_CmdInfo.Contains(Str_cmd + "s#" + Str_para))//查询是否有该命令
                Dellist_Info(Str_cmd, Str_para);
            else
                Addlist_Info(Str_cmd, Str_para, lab_DataFormat_ins2.Text, tb_DataFormat_Setloca.Text);

            // The insert text is handled on its own. The return below skips only its Addlist_Info
            // call, because the positions have already been queued or withdrawn above.
            Str_cmd = "EDTRTA";
            Str_para = str2;
            for (int i = 0; i < m_CmdInfo.Count; i++)//查询是否有该命令
            {
                if ((Str_cmd + "s#" + Str_para) == m_CmdInfo[i])
                {
                    Dellist_Info(Str_cmd, Str_para);
                    return;
                }
            }
            Addlist_Info(Str_cmd, Str_para, lab_DataFormat_ins3.Text);
        }

        /// <summary>
        /// 恢复默认
        /// </summary>
        private void btn_DataFormat_Dft_Click(object sender, EventArgs e)
        {

            string str_ans,
                   Str_cmd = "EDTDFT";
            // Nothing is synchronised if the send itself fails; only a warning is shown.
            if (SendnReceive("M", Str_cmd, "", out str_ans) == true)
            {
                bool isOK; byte count;
                string result ;
                // The status text depends on the reply splitting, but synchronisation below runs
                // after any successful send, even when the device reports failure.
                if (DevCommand.InfoAnsSplit(str_ans, out isOK, out result, out count) == true)
                {

                    tb_StatusBar_Input.Text = "编辑设置恢复默认" + (isOK ? "成功" : "失败") + "等待数据刷新...";
                }
                Thread.Sleep(100);
                menuTool_Sync_Click(null, null);
            }
            else
            {
                MessageBox.Show("编辑设置恢复默认指令发送失败,请检查设备是否正确！", "警告");
            }
        }

        #endregion

        #region 数据输出命令

        /// <summary>
        /// 信息反馈
        /// </summary>
        private void sw_Out_REP_ValueChanged(object sender, EventArgs e)
        {
            string Str_cmd = null, Str_para = null;
            Str_cmd = "EXPREP";
            Str_para = "0";
            // The key is "EXPREPs#" followed by "1" or "0", matched against the stored value as in
            // the other toggles.
            Str_para = (sw_Out_REP.Value == true) ? ("1") : ("0");
            for (int i = 0; i < m_CmdInfo.Count; i++)//查询是否有该命令
            {
                if ((Str_cmd + "s#" + Str_para) == m_CmdInfo[i])
                {
                    Dellist_Info(Str_cmd, Str_para);
                    return;
                }
            }
            Addlist_Info(Str_cmd, Str_para, lab_Out_REP.Text + "开关", ((Str_para == "1") ? ("打开") : ("关闭")));
        }

        /// <summary>
        /// 自动退出
        /// </summary>
        private void sw_Out_MFE_ValueChanged(object sender, EventArgs e)
        {
            string Str_cmd = null, Str_para = null;
            Str_cmd = "EXPMFE";
            Str_para = "0";
            // This handler toggles EXPMFE with the same key pattern.
            Str_para = (sw_Out_MFE.Value == true) ? ("1") : ("0");
            for (int i = 0; i < m_CmdInfo.Count; i++)//查询是否有该命令
            {
                if ((Str_cmd + "s#" + Str_para) == m_CmdInfo[i])
                {
                    Dellist_Info(Str_cmd, Str_para);
                    return;
                }
            }
            Addlist_Info(Str_cmd, Str_para, lab_Out_MFE.Text + "开关", ((Str_para == "1") ? ("打开") : ("关闭")));
        }

        /// <summary>
        /// MFC
        /// </summary>
        private void btn_Out_MFC_Click(object sender, EventArgs e)
        {
            string str = tb_Out_MFC.Text;
            // The text may be empty or made of letters, digits, '_' and '-'. Unlike the prefix and
            // suffix, it is queued as typed, without hex conversion.
            if (Regex.IsMatch(str, "^[A-Za-z0-9_-]+$") == false && str != "")
            {
                tb_StatusBar_Input.Text = ("请以正确的格式输入");
                return;

            }
            string Str_cmd = null, Str_para = null;
            Str_cmd = "EXPMFC";
            Str_para = "0";
            Str_para = str;
            for (int i = 0; i < m_CmdInfo.Count; i++)//查询是否有该命令
            {
                if ((Str_cmd + "s#" + Str_para) == m_CmdInfo[i])
                {
                    Dellist_Info(Str_cmd, Str_para);
                    return;
                }
            }
            Addlist_Info(Str_cmd, Str_para, lab_Out_MFC.Text);
        }

        /// <summary>
        /// MFP
        /// </summary>
        private void int_Out_MFP_ValueChanged(object sender, EventArgs e)
        {
            string Str_cmd = null, Str_para = null;
            Str_cmd = "EXPMFP";
            // The numeric value as decimal text is the parameter, so returning the control to the
            // device's value withdraws the pending change.
            Str_para = int_Out_MFP.Value.ToString();
            for (int i = 0; i < m_CmdInfo.Count; i++)//查询是否有该命令
            {
                if ((Str_cmd + "s#" + Str_para) == m_CmdInfo[i])
                {
                    Dellist_Info(Str_cmd, Str_para);
                    return;
                }
            }
            Addlist_Info(Str_cmd, Str_para, lab_Out_MFP.Text);
        }

        /// <summary>
        /// RET重读时间
        /// </summary>
        private void int_Out_RET_ValueChanged(object sender, EventArgs e)
        {
            string Str_cmd = null, Str_para = null;
            Str_cmd = "EXPRET";
            Str_para = int_Out_RET.Value.ToString();
            for (int i = 0; i < m_CmdInfo.Count; i++)//查询是否有该命令
            {
                if ((Str_cmd + "s#" + Str_para) == m_CmdInfo[i])
                {
                    Dellist_Info(Str_cmd, Str_para);
                    return;
                }
            }
            // The readable value adds "s" to the number, for example "5s" for a value of 5.
            Addlist_Info(Str_cmd, Str_para, lab_Out_RET.Text, Str_para + "s");
        }

        /// <summary>
        /// 输出条件恢复默认
        /// </summary>
        private void btn_Out_DFT_Click(object sender, EventArgs e)
        {
            string str_ans,
                   Str_cmd = "EXPDFT";
            // The output default follows the same send, status, pause and synchronise sequence as
            // the editing default.
            if (SendnReceive("M", Str_cmd, "", out str_ans) == true)
            {
                bool isOK; byte count;
                string result;
                if (DevCommand.InfoAnsSplit(str_ans, out isOK, out result, out count) == true)
                {

                    tb_StatusBar_Input.Text = "输出条件设置恢复默认" + (isOK ? "成功" : "失败") + "等待数据刷新...";
                }
                Thread.Sleep(100);
                menuTool_Sync_Click(null, null);
            }
            else
            {
                MessageBox.Show("输出条件恢复默认指令发送失败,请检查设备是否正确！", "警告");
            }
        }

        #endregion

        #region 触发命令


        /// <summary>
        /// 扫描间隔
        /// </summary>
        private void int_Trigger_VTT_ValueChanged(object sender, EventArgs e)
        {
            string Str_cmd = null, Str_para = null;
            Str_cmd = "TRIVTT";
            // The interval value is queued as decimal text and shown with "ms", for example
            // "200ms".
            Str_para = int_Trigger_VTT.Value.ToString();
            for (int i = 0; i < m_CmdInfo.Count; i++)//查询是否有该命令
            {
                if ((Str_cmd + "s#" + Str_para) == m_CmdInfo[i])
                {
                    Dellist_Info(Str_cmd, Str_para);
                    return;
                }
            }
            Addlist_Info(Str_cmd, Str_para, lab_Trigger_VTT.Text, Str_para + "ms");
        }

        /// <summary>
        /// 之间连续输出时间
        /// </summary>
        private void int_Trigger_TQT_ValueChanged(object sender, EventArgs e)
        {
            string Str_cmd = null, Str_para = null;
            Str_cmd = "TRITQT";
            // This value is shown with "s", unlike the millisecond fields around it.
            Str_para = int_Trigger_TQT.Value.ToString();
            for (int i = 0; i < m_CmdInfo.Count; i++)//查询是否有该命令
            {
                if ((Str_cmd + "s#" + Str_para) == m_CmdInfo[i])
                {
                    Dellist_Info(Str_cmd, Str_para);
                    return;
                }
            }
            Addlist_Info(Str_cmd, Str_para, lab_Trigger_TQT.Text, Str_para + "s");
        }

        /// <summary>
        /// 单击长按最短时间
        /// </summary>
        private void int_Trigger_PLT_ValueChanged(object sender, EventArgs e)
        {
            string Str_cmd = null, Str_para = null;
            Str_cmd = "TRIPLT";
            // This value is shown with "ms", and its key follows the same pattern as the other
            // numeric fields.
            Str_para = int_Trigger_PLT.Value.ToString();
            for (int i = 0; i < m_CmdInfo.Count; i++)//查询是否有该命令
            {
                if ((Str_cmd + "s#" + Str_para) == m_CmdInfo[i])
                {
                    Dellist_Info(Str_cmd, Str_para);
                    return;
                }
            }
            Addlist_Info(Str_cmd, Str_para, lab_Trigger_PLT.Text, Str_para + "ms");
        }

        /// <summary>
        /// 单/双击最短时间
        /// </summary>
        private void int_Trigger_SLT_ValueChanged(object sender, EventArgs e)
        {
            string Str_cmd = null, Str_para = null;
            Str_cmd = "TRISLT";
            // This value is shown with "ms" as well.
            Str_para = int_Trigger_SLT.Value.ToString();
            for (int i = 0; i < m_CmdInfo.Count; i++)//查询是否有该命令
            {
                if ((Str_cmd + "s#" + Str_para) == m_CmdInfo[i])
                {
                    Dellist_Info(Str_cmd, Str_para);
                    return;
                }
            }
            Addlist_Info(Str_cmd, Str_para, lab_Trigger_SLT.Text, Str_para + "ms");
        }

        /// <summary>
        /// 恢复默认
        /// </summary>
        private void btn_Trigger_DFT_Click(object sender, EventArgs e)
        {
            string str_ans,
                   Str_cmd = "TRIDFT";
            // The trigger default synchronises only after the send succeeds; a failed send shows a
            // warning instead.
            if (SendnReceive("M", Str_cmd, "", out str_ans) == true)
            {
                bool isOK; byte count;
                string result;
                if (DevCommand.InfoAnsSplit(str_ans,out isOK, out result, out count) == true)
                {

                    tb_StatusBar_Input.Text = "触发设置恢复默认" + (isOK ? "成功" : "失败") + "等待数据刷新...";
                }
                Thread.Sleep(100);
                menuTool_Sync_Click(null, null);
            }
            else
            {
                MessageBox.Show("触发设置恢复默认指令发送失败,请检查设备是否正确！", "警告");
            }
        }

        #endregion

        /// <summary>
        /// 电缆触发字符设置
        /// </summary>
        private void btn_Ins_TRI_Click(object sender, EventArgs e)
        {
            // The text is trimmed first and must be non-empty hex. Unlike the prefix field, an
            // empty entry is rejected.
            string Str_input = tb_Ins_TRI.Text.Trim();
            if(Regex.IsMatch(Str_input , "^[A-Fa-f0-9]+$") == false)
            {
                tb_StatusBar_Input.Text = ("请以正确的格式输入");
                return;

            }
            // A single digit is padded to two, so "A" becomes "0A" before conversion. Longer
            // odd-length input is passed on unchanged.
            if (Str_input.Length == 1)
            {
                Str_input = "0" + Str_input;
            }
            string Str_cmd = null,Str_para=null;
            Str_cmd = "INSTRI";
            // The parameter and the comparison key both use the converted text, so a match depends
            // on the stored INSTRI value being in the same form.
            Str_para = StringProcess.HexToString(Str_input);
            for (int i = 0; i < m_CmdInfo.Count; i++)//查询是否有该命令
            {
                if ((Str_cmd + "s#" + Str_para) == m_CmdInfo[i])
                {
                    Dellist_Info(Str_cmd, Str_para);
                    return;
                }
            }
            Addlist_Info(Str_cmd, Str_para, lab_Ins_TRI.Text);
        }
    }
}
