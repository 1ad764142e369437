/*
 * Runs the data page of the main window, the serial and network connection settings, and device
 * discovery over UDP. Received bytes build up in m_DataBuffer, and the rich text box is always
 * redrawn from that buffer, either as text in m_Encoding or as hex. Ten symbology check boxes are
 * kept in step with the device through two tag sets: one for plain devices (sent as tag plus value
 * and parsed with DevAnswer) and one for info devices (sent as "R"/"M" requests and parsed with
 * InfoAnsSplit). m_IsInfoDevice or m_DeviceTypeInfo picks the tag set, and m_ConnectType picks
 * whether trigger commands go to serialPort1 or Tcpclient.
 */
using System;
using System.Windows.Forms;
using System.Resources;
using System.Drawing;
using System.Net;
using System.Net.Sockets;
using System.IO;
using System.IO.Ports;
using System.Threading;
using System.Collections.Generic;
using System.Text;
using ScanHelper.CommonUtilities;
namespace ScanHelper
{
    public partial class FormMain : Form, IMessageFilter
    {
        /// <summary>
        /// Opens serialPort1 with its current settings and returns true only if the whole sequence
        /// succeeds. Any failure returns false, and only an access error is shown to the user.
        /// </summary>
        private bool OpenCom()
        {
            try
            {
                serialPort1.Open();
                // Clears the buffers right after opening, so stale bytes from the driver are not
                // read as a device answer.
                serialPort1.DiscardInBuffer();
                serialPort1.DiscardOutBuffer();
                // RTS is raised by hand only when the handshake mode does not control RTS itself,
                // because setting RtsEnable under an RTS handshake throws
                // InvalidOperationException.
                if (serialPort1.Handshake != Handshake.RequestToSend && serialPort1.Handshake != Handshake.RequestToSendXOnXOff)
                {
                    serialPort1.RtsEnable = true;
                }
            }
            catch (IOException)
            {
                return false;
            }
            catch (InvalidOperationException)
            {
                // InvalidOperationException can come from the RTS step after a successful Open, so
                // the port is closed to avoid leaving it open while reporting failure.
                serialPort1.Close();
                return false;
            }
            catch (UnauthorizedAccessException ex)
            {
                MessageBox.Show(ex.Message);
                return false;
            }
            return true;
        }
        /// <summary>
        /// Enables the data page controls for the connected device type. "Control" ends with only
        /// the logic menu and the config check box enabled. "FV" gets everything. Any other type
        /// gets everything except the logic menu.
        /// </summary>
        private void DataPage_OnConnected()
        {
            if (m_DeviceTypeInfo == "Control" || m_DeviceTypeInfo=="FV")
            {
                MenuTool_LogicSet.Enabled = true;
                panel_DataWnd_EasySet.Enabled = true;
                MenuTool_LogicSet.Enabled = true;
                bt_DataWnd_ClearAllSuffixes.Enabled = true;
                bt_DataWnd_SuffixCR.Enabled = true;
                if (m_DeviceTypeInfo == "Control")
                {
                    panel_DataWnd_EasySet.Enabled = false;
                    bt_DataWnd_ClearAllSuffixes.Enabled = false;
                    bt_DataWnd_SuffixCR.Enabled = false;
                }
            }
            else
            {
                panel_DataWnd_EasySet.Enabled = true;
                bt_DataWnd_ClearAllSuffixes.Enabled = true;
                bt_DataWnd_SuffixCR.Enabled = true;
                this.MenuTool_LogicSet.Enabled = false;
            }
            ck_DataWnd_EnableConfig.Enabled = true;
            rtb_DataWnd_Input.Focus();
        }
        /// <summary>
        /// Puts the data page back in its disconnected state. Unchecking the config box also fires
        /// its handler, which disables panel_DataWnd_Config. The device tree is emptied as well.
        /// </summary>
        private void DataPage_OnDisConnected()
        {
            MenuTool_LogicSet.Enabled = false;
            bt_DataWnd_SuffixCR.Enabled = false;
            bt_DataWnd_ClearAllSuffixes.Enabled = false;
            panel_DataWnd_EasySet.Enabled = false;
            ck_DataWnd_EnableConfig.Checked = false;
            ck_DataWnd_EnableConfig.Enabled = false;
            MenuTool_LogicSet.Enabled = false;
            Tree_Device.Nodes.Clear();
        }
        private void DataWnd_Initialize()
        {
        }
        /// <summary>
        /// The file and edit menu items are set whether or not a device is connected. The writer
        /// and command-window items are enabled only while m_Connected is true.
        /// </summary>
        private void DataPage_Enter()
        {
            menuEdit_Clear.Enabled = true;
            menuEdit_ClearIM.Enabled = false;
            menuEdit_ClearHistory.Enabled = false;
            menuFile_Open.Enabled = true;
            menuFile_OpenIM.Enabled = false;
            menuFile_OpenSet.Enabled = false;
            menuFile_Save.Enabled = true;
            menuFile_SaveIM.Enabled = false;
            menuFile_SaveSet.Enabled = false;
            if (!m_Connected)
            {
                return;
            }
            Menu_Senior_WriterY.Enabled = true;
            menuView_ShowCmdWnd.Enabled = true;
            rtb_DataWnd_Input.Focus();
        }
        /// <summary>
        /// Undoes what entering the page enabled. For info devices, an open command window is
        /// closed through its own click handler so its checked state stays consistent.
        /// </summary>
        private void DataPage_Leave()
        {
            Menu_Senior_WriterY.Enabled = false;
            if (m_IsInfoDevice)
            {
                if (menuView_ShowCmdWnd.Checked)
                {
                    menuView_ShowCmdWnd_Click(null, null);
                }
                menuView_ShowCmdWnd.Enabled = false;
            }
            // Unchecking continuous trigger runs ck_easyset_triC_CheckedChanged, which stops
            // timer_Trigget, so triggering never continues after leaving the page.
            if (ck_easyset_triC.Checked)
            {
                ck_easyset_triC.Checked = false;
            }
        }
        /// <summary>
        /// Copies the ten plain-device symbology settings from the local data set into the check
        /// boxes, with no device traffic. It uses the plain tag names even if the device is an info
        /// device.
        /// </summary>
        private void DataPage_UpdateFromDataSet()
        {
            DataPage_SetCtrlValue("128ENA", GetDeviceSettingsInDataSet("128ENA"));
            DataPage_SetCtrlValue("C39ENA", GetDeviceSettingsInDataSet("C39ENA"));
            DataPage_SetCtrlValue("E13ENA", GetDeviceSettingsInDataSet("E13ENA"));
            DataPage_SetCtrlValue("EA8ENA", GetDeviceSettingsInDataSet("EA8ENA"));
            DataPage_SetCtrlValue("UPAENA", GetDeviceSettingsInDataSet("UPAENA"));
            DataPage_SetCtrlValue("UPEEN0", GetDeviceSettingsInDataSet("UPEEN0"));
            DataPage_SetCtrlValue("I25ENA", GetDeviceSettingsInDataSet("I25ENA"));
            DataPage_SetCtrlValue("QRCENA", GetDeviceSettingsInDataSet("QRCENA"));
            DataPage_SetCtrlValue("IDMENA", GetDeviceSettingsInDataSet("IDMENA"));
            DataPage_SetCtrlValue("PDFENA", GetDeviceSettingsInDataSet("PDFENA"));
        }
        /// <summary>
        /// Reads the ten symbology states from the device and shows them in the check boxes. Plain
        /// devices are asked in one batched request. FS39 and FV info devices are read one tag at a
        /// time.
        /// </summary>
        private void DataPage_UpdateInfo()
        {
            if (!m_IsInfoDevice)
            {
                // Each "?" suffix is a query, and the ';' separators let one round trip return all
                // ten answers. DevAnswer.Split turns them back into separate answers.
                string cmd = "128ENA?;C39ENA?;E13ENA?;EA8ENA?;UPAENA?;UPEEN0?;I25ENA?;QRCENA?;IDMENA?;PDFENA?";
                string recStr;
                if (SendnReceive(cmd, out recStr))
                {
                    Protocols.DevAnswer[] answers = Protocols.DevAnswer.Split(recStr);
                    foreach (Protocols.DevAnswer ans in answers)
                    {
                        // The first bad answer stops the loop. Check boxes for answers before it
                        // have already been updated, so a partial refresh can remain.
                        if (ans.Result != Protocols.DevAnswer.GoodCommand)
                        {
                            MessageBox.Show("设置失败!", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                        DataPage_SetCtrlValue(ans.FullTag, ans.Value);
                    }
                }
            }
            else if (m_DeviceTypeInfo.StartsWith("FS39") || m_DeviceTypeInfo.StartsWith("FV"))
            {
                string[] cmd = new string[] { "128EAN", "C39EAN", "E13EAN", "E08EAN", "UPAEAN",
                                              "UE0EAN", "INTEAN", "QRMEAN", "DMTEAN", "417EAN" };
                string[] recstr = new string[cmd.Length];
                bool[] res = new bool[cmd.Length];
                string[] val = new string[cmd.Length];
                string[] tag = new string[cmd.Length];
                // Only FS39 and FV are handled among Info devices; other Info devices leave the
                // check boxes unchanged.
                for (int i = 0; i < cmd.Length; i++)
                {
                    // Each tag is read with an "R" request and an empty value. A transport failure
                    // aborts the remaining reads, but an answer that InfoAnsSplit cannot parse is
                    // just skipped.
                    if (SendnReceive("R", cmd[i], "", out recstr[i]))
                    {
                        if (Protocols.DevCommand.InfoAnsSplit(recstr[i], out res[i], out tag[i], out val[i]))
                        {
                            DataPage_SetCtrlValue(tag[i], val[i]);
                        }
                    }
                    else
                    {
                        MessageBox.Show("更新失败!", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }
            }
        }
        /// <summary>
        /// Index 0 uses the system ANSI code page. An index outside 0 to 3 keeps the previous
        /// encoding, and the buffer is redrawn either way so the text view matches the new
        /// encoding.
        /// </summary>
        private void cmb_Encoding_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (cmb_Encoding.SelectedIndex)
            {
                case 0:
                    m_Encoding = Encoding.Default;
                    break;
                case 1:
                    m_Encoding = Encoding.Unicode;
                    break;
                case 2:
                    m_Encoding = Encoding.UTF8;
                    break;
                case 3:
                    m_Encoding = Encoding.ASCII;
                    break;
            }
            cbHexDisplay_CheckedChanged(null, null);
        }
        /// <summary>
        /// Maps a device tag from either vocabulary to one of the ten check boxes and sets it. For
        /// example, "C39ENA" for a plain device and "C39EAN" for an info device both reach
        /// ck_DataWnd_39. A tag from the other vocabulary, or an unknown tag, returns with no
        /// change.
        /// </summary>
        private void DataPage_SetCtrlValue(string fullTag, string value)
        {
            string ck_name;
            #region fullTag
            if (!m_IsInfoDevice)
            {
                switch (fullTag)
                {
                    case "128ENA":
                        ck_name = "ck_DataWnd_128"; break;
                    case "C39ENA":
                        ck_name = "ck_DataWnd_39"; break;
                    case "E13ENA":
                        ck_name = "ck_DataWnd_EAN13"; break;
                    case "EA8ENA":
                        ck_name = "ck_DataWnd_EAN8"; break;
                    case "UPAENA":
                        ck_name = "ck_DataWnd_UPCA"; break;
                    case "UPEEN0":
                        ck_name = "ck_DataWnd_UPCE0"; break;
                    case "I25ENA":
                        ck_name = "ck_DataWnd_I25"; break;
                    case "QRCENA":
                        ck_name = "ck_DataWnd_QR"; break;
                    case "IDMENA":
                        ck_name = "ck_DataWnd_DM"; break;
                    case "PDFENA":
                        ck_name = "ck_DataWnd_PDF417"; break;
                    default:
                        return;
                }
            }
            else
            {
                switch (fullTag)
                {
                    case "128EAN":
                        ck_name = "ck_DataWnd_128"; break;
                    case "C39EAN":
                        ck_name = "ck_DataWnd_39"; break;
                    case "E13EAN":
                        ck_name = "ck_DataWnd_EAN13"; break;
                    case "E08EAN":
                        ck_name = "ck_DataWnd_EAN8"; break;
                    case "UPAEAN":
                        ck_name = "ck_DataWnd_UPCA"; break;
                    case "UE0EAN":
                        ck_name = "ck_DataWnd_UPCE0"; break;
                    case "INTEAN":
                        ck_name = "ck_DataWnd_I25"; break;
                    case "QRMEAN":
                        ck_name = "ck_DataWnd_QR"; break;
                    case "DMTEAN":
                        ck_name = "ck_DataWnd_DM"; break;
                    case "417EAN":
                        ck_name = "ck_DataWnd_PDF417"; break;
                    default:
                        return;
                }
            }
            #endregion
            // The lookup is by control name among the panel's child controls, so each check box
            // must sit directly in panel_DataWnd_Config under exactly these names.
            CheckBox ck = (CheckBox)panel_DataWnd_Config.Controls[ck_name];
            // Only the exact string "1" checks the box. "0", an empty string, null or any other
            // text unchecks it.
            ck.Checked = ((value == "1") ? true : false);
        }
        /// <summary>
        /// Adds a string to the data buffer using the current encoding, then updates the view. In
        /// hex mode only the new bytes' hex is appended, so the whole text is not rebuilt. The byte
        /// counter always shows the full buffer length.
        /// </summary>
        private void AppendText(string str)
        {
            byte[] bytes = m_Encoding.GetBytes(str);
            m_DataBuffer.Write(bytes, 0, bytes.Length);
            lb_DataWnd_ByteCount.Text = m_DataBuffer.Length.ToString();
            if (cbHexDisplay.Checked)
            {
                if (rtb_DataWnd_Input.Text.Length > 0)
                {
                    // Adds a space between the previous hex and the new hex so separate chunks do
                    // not run together. It is skipped when the box is empty, so no space leads the
                    // text.
                    rtb_DataWnd_Input.AppendText(" ");
                }
                rtb_DataWnd_Input.AppendText(StringProcess.BytesToHexString(bytes,0,bytes.Length));
            }
            else
            {
                rtb_DataWnd_Input.AppendText(str);
                // The character counter is refreshed only in text mode. In hex mode it is hidden,
                // see cbHexDisplay_CheckedChanged.
                lb_DataWnd_CharCount.Text = rtb_DataWnd_Input.Text.Length.ToString();
            }
            rtb_DataWnd_Input.Focus();
        }
        private void AppendText(byte[] bytes)
        {
            AppendText(bytes,0,bytes.Length);
        }
        /// <summary>
        /// Raw-byte version of AppendText: it writes bytes[index..index+count) to the buffer. In
        /// text mode those bytes are decoded with m_Encoding on their own, so a multi-byte
        /// character split across two calls can decode wrongly at the boundary.
        /// </summary>
        private void AppendText(byte[] bytes,int index,int count)
        {
            // The write lands at the buffer's current Position. That works as an append only
            // because every redraw reads to the end and file loading copies to the end, both
            // leaving Position at the end.
            m_DataBuffer.Write(bytes, index, count);
            lb_DataWnd_ByteCount.Text = m_DataBuffer.Length.ToString();
            if (cbHexDisplay.Checked)
            {
                if (rtb_DataWnd_Input.Text.Length > 0)
                {
                    rtb_DataWnd_Input.AppendText(" ");
                }
                rtb_DataWnd_Input.AppendText(StringProcess.BytesToHexString(bytes, index, count));
            }
            else
            {
                rtb_DataWnd_Input.AppendText(m_Encoding.GetString(bytes, index, count));
                lb_DataWnd_CharCount.Text = rtb_DataWnd_Input.Text.Length.ToString();
            }
            rtb_DataWnd_Input.Focus();
        }
        /// <summary>
        /// Rebuilds the whole text box from m_DataBuffer in the chosen mode. It is also called
        /// directly with null arguments after an encoding change or a file load, to redraw without
        /// a real checkbox event.
        /// </summary>
        private void cbHexDisplay_CheckedChanged(object sender, EventArgs e)
        {
            // The handler detaches itself while it rebuilds and reattaches at the end, so it
            // cannot run again inside its own update.
            cbHexDisplay.CheckedChanged -= new System.EventHandler(cbHexDisplay_CheckedChanged);
            byte[] bytes = new byte[m_DataBuffer.Length];
            // The buffer is read from the start. After Read, Position is left at the end, which
            // later AppendText writes rely on to append.
            m_DataBuffer.Position = 0;
            m_DataBuffer.Read(bytes, 0, (int)m_DataBuffer.Length);
            if (cbHexDisplay.Checked)
            {
                rtb_DataWnd_Input.Text = StringProcess.BytesToHexString(bytes);
                label2.Hide();
                lb_DataWnd_CharCount.Hide();
            }
            else
            {
                rtb_DataWnd_Input.Text = m_Encoding.GetString(bytes);
                lb_DataWnd_CharCount.Text = rtb_DataWnd_Input.Text.Length.ToString();
                label2.Show();
                lb_DataWnd_CharCount.Show();
            }
            lb_DataWnd_ByteCount.Text = m_DataBuffer.Length.ToString();
            rtb_DataWnd_Input.Focus();
            cbHexDisplay.CheckedChanged += new System.EventHandler(cbHexDisplay_CheckedChanged);
        }
        /// <summary>
        /// The symbology check boxes inside panel_DataWnd_Config can be changed only while this box
        /// is checked.
        /// </summary>
        private void ck_DataWnd_EnableConfig_CheckedChanged(object sender, EventArgs e)
        {
            if (ck_DataWnd_EnableConfig.Checked)
            {
                panel_DataWnd_Config.Enabled = true;
            }
            else
            {
                panel_DataWnd_Config.Enabled = false;
            }
        }
        /// <summary>
        /// Shared click handler for the ten symbology check boxes. It turns the box name into the
        /// device tag for the connected device type and sends the new checked state. A box with any
        /// other name is ignored.
        /// </summary>
        private void ck_DataWnd_Symbol_Click(object sender, EventArgs e)
        {
            CheckBox ck = (CheckBox)sender;
            string symb;
                #region
            if (m_IsInfoDevice)
            {
                switch (ck.Name)
                {
                    case "ck_DataWnd_128":
                        symb = "128EAN"; break;
                    case "ck_DataWnd_39":
                        symb = "C39EAN"; break;
                    case "ck_DataWnd_EAN13":
                        symb = "E13EAN"; break;
                    case "ck_DataWnd_EAN8":
                        symb = "E08EAN"; break;
                    case "ck_DataWnd_UPCA":
                        symb = "UPAEAN"; break;
                    case "ck_DataWnd_UPCE0":
                        symb = "UE0EAN"; break;
                    case "ck_DataWnd_I25":
                        symb = "INTEAN"; break;
                    case "ck_DataWnd_QR":
                        symb = "QRMEAN"; break;
                    case "ck_DataWnd_DM":
                        symb = "DMTEAN"; break;
                    case "ck_DataWnd_PDF417":
                        symb = "417EAN"; break;
                    default:
                        return;
                }
            }
            else
            {
                switch (ck.Name)
                {
                    case "ck_DataWnd_128":
                        symb = "128ENA"; break;
                    case "ck_DataWnd_39":
                        symb = "C39ENA"; break;
                    case "ck_DataWnd_EAN13":
                        symb = "E13ENA"; break;
                    case "ck_DataWnd_EAN8":
                        symb = "EA8ENA"; break;
                    case "ck_DataWnd_UPCA":
                        symb = "UPAENA"; break;
                    case "ck_DataWnd_UPCE0":
                        symb = "UPEEN0"; break;
                    case "ck_DataWnd_I25":
                        symb = "I25ENA"; break;
                    case "ck_DataWnd_QR":
                        symb = "QRCENA"; break;
                    case "ck_DataWnd_DM":
                        symb = "IDMENA"; break;
                    case "ck_DataWnd_PDF417":
                        symb = "PDFENA"; break;
                    default:
                        return;
                }
            }
            #endregion
            if (!m_IsInfoDevice)
            {
                // For plain devices the value is appended to the tag. For example, checking
                // ck_DataWnd_39 sends "C39ENA1", and unchecking it sends "C39ENA0".
                string value = ((ck.Checked) ? '1' : '0').ToString();
                string res;
                if (SendnReceive(symb + value, out res))
                {
                    tb_StatusBar_Input.Text = res;
                    Protocols.DevAnswer ans = new Protocols.DevAnswer(res);
                    if (ans.Result == Protocols.DevAnswer.GoodCommand)
                    {
                        // Two different RingRing patterns separate an accepted command from a
                        // rejected one. A rejected command also shows an error box.
                        RingRing(1, 1);
                    }
                    else
                    {
                        RingRing(4, 1);
                        MessageBox.Show("设置失败!", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
            else
            {
                string value = ((ck.Checked) ? '1' : '0').ToString();
                string ret;
                // Info devices take a modify request "M" with the tag and value as separate parts.
                // The answer is split into a success flag, the echoed tag and a mode byte.
                if (SendnReceive("M", symb, value, out ret))
                {
                    bool suc;
                    string tag;
                    byte mode;
                    if (Protocols.DevCommand.InfoAnsSplit(ret, out suc, out tag, out mode))
                    {
                        // The status text joins the echoed tag, a word chosen by whether mode is
                        // 1, the sent value, and a success or failure word taken from suc.
                        tb_StatusBar_Input.Text = tag + ((mode == 1) ? "控制" : "设置为") + value + ((suc) ? "成功" : "失败");
                    }
                    else
                        MessageBox.Show("指令设置失败,请检查设备是否正确！", "警告");
                }
            }
        }        
        /// <summary>
        /// Handles the bulk buttons. FS39 and FV devices get one "M" request to "ALLEAN". Other
        /// devices get a plain "ALLENA" command with the value appended.
        /// </summary>
        private void bt_DataWnd_Command_Click(object sender, EventArgs e)
        {
            Button bt = (Button)sender;
            string cmd;
            bool ChkUpd = false;
            if (m_DeviceTypeInfo.StartsWith("FS39")||m_DeviceTypeInfo.StartsWith("FV"))
            {
                string val = "1";
                switch (bt.Name)
                {
                    // On FS39 and FV, the suffix-CR button and the enable-all button both send
                    // value 1. The clear-suffixes and disable-all buttons send 0. Only the
                    // enable-all and disable-all buttons set ChkUpd.
                    case "bt_DataWnd_SuffixCR": cmd = "ALLEAN"; val = "1"; break;
                    case "bt_DataWnd_ClearAllSuffixes": cmd = "ALLEAN"; val = "0"; break;
                    case "bt_DataWnd_AllEnable": cmd = "ALLEAN";  ChkUpd = true; break;
                    case "bt_DataWnd_AllDisable": cmd = "ALLEAN"; val = "0"; ChkUpd = true; break;
                    default:
                        return;
                }
                string rec;
                if (SendnReceive("M", cmd, val, out rec))
                {
                    bool suc;
                    string tag;
                    byte mode;
                    if (Protocols.DevCommand.InfoAnsSplit(rec, out suc, out tag, out mode))
                    {
                        tb_StatusBar_Input.Text = tag + ((mode == 1) ? "控制" : "设置为") + val + ((suc) ? "成功" : "失败");
                        // The settings page is refreshed only after a parsed answer to the
                        // enable-all or disable-all buttons, so its display matches what the
                        // device reports.
                        if (ChkUpd)
                            SettingsPage_UpdateInfo();
                    }
                    else
                        MessageBox.Show("指令设置失败,请检查设备是否正确！", "警告");


                }


            }
            else
            {
               // Devices other than FS39 and FV handle only the two suffix buttons. For them the
               // enable-all and disable-all buttons do nothing.
               switch (bt.Name)
                {
                    case "bt_DataWnd_SuffixCR":
                        cmd = "ALLENA1";
                        break;
                    case "bt_DataWnd_ClearAllSuffixes":
                        cmd = "ALLENA0";
                        break;
                    default:
                        return;
                }
                string res;
                SendnReceive(cmd, out res);
                tb_StatusBar_Input.Text = res;
                // The status bar shows the raw reply before it is checked, so a rejected reply is
                // still visible after the error box closes.
                Protocols.DevAnswer ans = new Protocols.DevAnswer(res);
                if (ans.Result != Protocols.DevAnswer.GoodCommand)
                {
                    MessageBox.Show("设置失败!", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
        }
        /// <summary>
        /// Jumps from a link on the data page to the matching node on the decoder settings tab.
        /// </summary>
        private void DataWnd__Settings_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            string str = ((Control)sender).Name;
            // This relies on the link label name having a 13-character prefix; the rest must match
            // a child node key under the first tree node, or nothing happens, as it does while
            // the advanced tab is not shown (info devices).
            str = str.Substring(13);
            TreeNode tn = treeView1.Nodes[0].Nodes[str];
            if (tn != null && tabPageDecSettings.Parent != null)
            {
                tabControl1.SelectTab("tabPageDecSettings");
                // Collapsing everything before expanding the target leaves only the chosen branch
                // open, and selecting it scrolls it into view.
                treeView1.CollapseAll();
                tn.ExpandAll();
                treeView1.SelectedNode = tn;
            }
        }
        /// <summary>
        /// Sends one trigger command. FS76, FS56, FS39 and FV use m_Ton, or "TON" if m_Ton is
        /// empty. FS36 uses a three-character control sequence ending in a carriage return. Any
        /// other type falls back to "TON".
        /// </summary>
        private void btn_easyset_trigger_Click(object sender, EventArgs e)
        {
            string cmd="TON";
            if (m_DeviceTypeInfo.StartsWith("FS76") || m_DeviceTypeInfo.StartsWith("FS56")||m_DeviceTypeInfo.StartsWith("FS39")||m_DeviceTypeInfo.StartsWith("FV"))
            {
                if (m_Ton.Length < 1)
                    cmd = "TON";
                else cmd = m_Ton;
            }
            else if (m_DeviceTypeInfo.StartsWith("FS36"))
            {
                cmd = "\x16" + "T" + "\r";
            }
            // Type 1 writes the text to the serial port and type 2 sends it over TCP. Nothing is
            // sent if the port is closed, the client is null, or the type is anything else.
            if (m_ConnectType == 1)
            {
                if (serialPort1.IsOpen)
                {
                    serialPort1.Write(cmd);
                }
            }
            else if (m_ConnectType == 2)
            {
                if (Tcpclient != null)
                {
                    // The TCP path encodes the command with serialPort1's encoding, so both
                    // transports send the same bytes.
                    Tcpclient.Send(serialPort1.Encoding.GetBytes(cmd));
                }
            }
        }
        /// <summary>
        /// Mirror of the trigger button for stopping a trigger. Unlike the trigger, every type
        /// outside FS76, FS56, FS39 and FV, not just FS36, gets the control-sequence form.
        /// </summary>
        private void btn_easyset_untri_Click(object sender, EventArgs e)
        {
            string cmd;
            if (m_DeviceTypeInfo.StartsWith("FS76") || m_DeviceTypeInfo.StartsWith("FS56")||m_DeviceTypeInfo.StartsWith("FS39")||m_DeviceTypeInfo.StartsWith("FV"))
            {
                if (m_Toff.Length < 1)
                    cmd = "TOFF";
                else cmd = m_Toff;
            }
            else cmd = "\x16" + "U" + "\r";
            if (m_ConnectType == 1)
            {
                if (serialPort1.IsOpen)
                {
                    serialPort1.Write(cmd);
                }
            }
            else if (m_ConnectType == 2)
            {
                if (Tcpclient != null)
                {
                    Tcpclient.Send(serialPort1.Encoding.GetBytes(cmd));
                }
            }
        }
        /// <summary>
        /// Starts or stops continuous triggering with timer_Trigget. The manual buttons and the
        /// interval box are locked while it runs.
        /// </summary>
        private void ck_easyset_triC_CheckedChanged(object sender, EventArgs e)
        {
            // The check box is disabled during the switch so it cannot be toggled again while the
            // controls and timer are being changed.
            ck_easyset_triC.Enabled = false;
            if (ck_easyset_triC.Checked)
            {
                btn_easyset_trigger.Text = "连续触发";
                btn_easyset_trigger.Enabled = false;
                btn_easyset_untri.Enabled = false;
                int_easyset_time.Enabled = false;
                // The interval is in milliseconds and comes from int_easyset_time. A value below 1
                // would make the Timer.Interval setter throw. It is also stored in the tritime
                // user setting.
                timer_Trigget.Interval = (int)int_easyset_time.Value;
                Properties.Settings.Default.tritime = (int)int_easyset_time.Value;
                timer_Trigget.Start();
            }
            else
            {
                btn_easyset_trigger.Text = "触发";
                btn_easyset_trigger.Enabled = true;
                btn_easyset_untri.Enabled = true;
                int_easyset_time.Enabled = true;
                timer_Trigget.Stop();
            }
            ck_easyset_triC.Enabled = true;
        }
        /// <summary>
        /// Replaces the data buffer with a file's bytes and redraws it. The folder and name of the
        /// last data file are used as the dialog's starting point.
        /// </summary>
        private void DataPage_OpenFile()
        {
            OpenFileDialog ofd = new OpenFileDialog();
            string filename = Properties.Settings.Default.DataFileName;
            if (filename.Length > 0)
            {
                ofd.InitialDirectory = Path.GetDirectoryName(filename);
                ofd.FileName = Path.GetFileName(filename);
            }
            ofd.Filter = "文本文件|*.txt|所有文件|*.*";
            // FilterIndex is 1-based, so 2 selects the all-files filter by default.
            ofd.FilterIndex = 2;
            ofd.RestoreDirectory = true;
            if (ofd.ShowDialog() == DialogResult.OK)
            {
                using (Stream s = ofd.OpenFile())
                {
                    // The old buffer is disposed and replaced rather than cleared, so the loaded
                    // file is the whole content with nothing appended to old data.
                    m_DataBuffer.Dispose();
                    m_DataBuffer = new MemoryStream();
                    // CopyTo leaves Position at the end of the new buffer, which keeps later
                    // AppendText calls appending after the file content.
                    s.CopyTo(m_DataBuffer);
                    s.Close();
                    Properties.Settings.Default.DataFileName = ofd.FileName;
                    cbHexDisplay_CheckedChanged(null, null);
                }
            }
        }
        /// <summary>
        /// Writes the buffer's raw bytes to a file, whatever the display mode. It returns at once
        /// if the buffer is empty, so no empty file is created.
        /// </summary>
        private void DataPage_SaveFile()
        {
            if (m_DataBuffer.Length <= 0)
                return;
            SaveFileDialog sfd = new SaveFileDialog();
            string filename = Properties.Settings.Default.DataFileName;
            if (filename.Length > 0)
            {
                sfd.InitialDirectory = Path.GetDirectoryName(filename);
            }
            sfd.Filter = "文本文件|*.txt";
            sfd.FilterIndex = 1;
            sfd.RestoreDirectory = true;
            if (sfd.ShowDialog() == DialogResult.OK)
            {
                using (Stream s = sfd.OpenFile())
                {
                    // WriteTo copies the entire buffer whatever its current Position, so the read
                    // position left by redraws does not matter.
                    m_DataBuffer.WriteTo(s);
                    s.Close();
                    Properties.Settings.Default.DataFileName = sfd.FileName;
                }
            }
        }
        private void Test_Save()
        {
        }
        /// <summary>
        /// Fills the connection combo boxes from serialPort1's current settings. The parity and
        /// flow-control combo items must follow the order of the Parity and Handshake enum values,
        /// because the index is used directly.
        /// </summary>
        private void LoadComConnectPara()
        {
            SerialPort sp = serialPort1;
            string[] sSupportedPorts = SerialPort.GetPortNames();
            cmb_PortNum.Items.Clear();
            {
                foreach (string sp2 in sSupportedPorts)
                {
                    cmb_PortNum.Items.Add(sp2);
                }
            }
            cmb_PortNum.Text = sp.PortName;
            cmb_BaudRate.Text = sp.BaudRate.ToString();
            cmb_DataBits.Text = sp.DataBits.ToString();
            int i = (int)sp.StopBits;
            // StopBits One is 1 and Two is 2, so they map to indices 0 and 1. The combo list
            // starts at One, and None (0) also shows as index 0.
            cmb_StopBits.SelectedIndex = (i > 0) ? i - 1 : 0;
            cmb_ParityBits.SelectedIndex = (int)sp.Parity;
            cmb_FlowControl.SelectedIndex = (int)sp.Handshake;
        }
        /// <summary>
        /// Re-reads the system port names after a device is plugged in. The current PortName is
        /// restored as the shown text even if it is no longer listed.
        /// </summary>
        private void btn_UpdataComNum_Click(object sender, EventArgs e)
        {
            string[] sSupportedPorts = SerialPort.GetPortNames();
            cmb_PortNum.Items.Clear();
            {
                foreach (string sp2 in sSupportedPorts)
                {
                    cmb_PortNum.Items.Add(sp2);
                }
            }
            cmb_PortNum.Text = serialPort1.PortName;
        }
        /// <summary>
        /// Locks the serial parameter controls while connected, so settings cannot be changed under
        /// an open port.
        /// </summary>
        private void ConnectWndOnConnect()
        {
            cmb_BaudRate.Enabled = false;
            cmb_DataBits.Enabled = false;
            cmb_FlowControl.Enabled = false;
            cmb_ParityBits.Enabled = false;
            cmb_PortNum.Enabled = false;
            cmb_StopBits.Enabled = false;
            btn_UpdataComNum.Enabled = false;
            ck_ConnectOnlyOne.Enabled = false;
        }
        private void ConnectWndDisConnect()
        {
            cmb_BaudRate.Enabled = true;
            cmb_DataBits.Enabled = true;
            cmb_FlowControl.Enabled = true;
            cmb_ParityBits.Enabled = true;
            cmb_PortNum.Enabled = true;
            cmb_StopBits.Enabled = true;
            btn_UpdataComNum.Enabled = true;
            ck_ConnectOnlyOne.Enabled = true;
        }
        /// <summary>
        /// Applies the combo boxes to serialPort1. An empty port box keeps the current PortName.
        /// </summary>
        private void btn_confiComPara_Click(object sender, EventArgs e)
        {
            SerialPort sp = serialPort1;
            if (cmb_PortNum.Text != String.Empty)
            {
                sp.PortName = cmb_PortNum.Text;
            }
            // Convert.ToInt32 throws FormatException if the baud-rate or data-bits text is not a
            // whole number.
            sp.BaudRate = Convert.ToInt32(cmb_BaudRate.Text);
            sp.DataBits = Convert.ToInt32(cmb_DataBits.Text);
            // Inverse of the mapping in LoadComConnectPara: combo index 0 becomes StopBits.One and
            // index 1 becomes StopBits.Two.
            sp.StopBits = (StopBits)(cmb_StopBits.SelectedIndex + 1);
            sp.Parity = (Parity)cmb_ParityBits.SelectedIndex;
            sp.Handshake = (Handshake)cmb_FlowControl.SelectedIndex;
            // Once the values are applied, the highlight is cleared and the confirm button
            // disabled until something changes again.
            cmb_BaudRate.ForeColor = Color.Black;
            cmb_DataBits.ForeColor = Color.Black;
            cmb_FlowControl.ForeColor = Color.Black;
            cmb_ParityBits.ForeColor = Color.Black;
            cmb_PortNum.ForeColor = Color.Black;
            cmb_StopBits.ForeColor = Color.Black;
            btn_confiComPara.Enabled = false;
        }
        /// <summary>
        /// Applies the same serial settings as the confirm button as soon as a port is picked, but
        /// leaves the colours and the confirm button alone.
        /// </summary>
        private void cmb_PortNum_SelectionChangeCommitted(object sender, EventArgs e)
        {
            SerialPort sp = serialPort1;
            if (cmb_PortNum.Text != String.Empty)
            {
                sp.PortName = cmb_PortNum.Text;
            }
            sp.BaudRate = Convert.ToInt32(cmb_BaudRate.Text);
            sp.DataBits = Convert.ToInt32(cmb_DataBits.Text);
            sp.StopBits = (StopBits)(cmb_StopBits.SelectedIndex + 1);
            sp.Parity = (Parity)cmb_ParityBits.SelectedIndex;
            sp.Handshake = (Handshake)cmb_FlowControl.SelectedIndex;
        }
        private void btn_SearchByUdp_Click(object sender, EventArgs e)
        {
            UdpBroadCast(1000);
        }
        /// <summary>
        /// Broadcasts a discovery request and lists each device that answers within the receive
        /// timeout. It returns false only when no local address is found and the user declines to
        /// go on. A socket error is reported but still returns true.
        /// </summary>
        private bool UdpBroadCast(int RecTime)
        {
            string ipAddr = String.Empty;
            EndPoint p = null;
            string str = String.Empty;
            ipAddr = GetAddressIP();
            lab_LocalIP.Text ="本地IP:"+ ipAddr;
            if (ipAddr.Length < 1)
            {
                if (MessageBox.Show("未检测到可用的以太网连接,是否继续尝试连接？\nPS:当以太网不存在时会尝试从WLAN连接设备", "提示",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                    return false;
            }
            cmb_DeviceAdd_List.Items.Clear();
            m_PointList.Clear();
            UseWaitCursor = true;
            Cursor = Cursors.WaitCursor;
            try
            {
                Udpclient = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);
                // With no local address, the socket binds to all interfaces so a device can still
                // be found over another adapter. Either way it uses fixed local port 8192.
                if (ipAddr.Length < 1)
                {
                    Udpclient.Bind(new IPEndPoint(IPAddress.Any, 8192));
                }
                else
                {
                    Udpclient.Bind(new IPEndPoint(IPAddress.Parse(ipAddr), 8192));
                }
                Udpclient.SendTimeout = 500;
                // RecTime is the receive timeout in milliseconds, 1000 from the search button. The
                // loop below ends at the first reply that times out or fails validation.
                Udpclient.ReceiveTimeout = RecTime;
                sendRCmd();
                while (SerachByUdp(out p, out str))
                {
                    m_PointList.Add(p);
                    cmb_DeviceAdd_List.Items.Add(p.ToString() + "  " + str);
                }
                if (m_PointList.Count > 0)
                    cmb_DeviceAdd_List.Text = cmb_DeviceAdd_List.Items[0].ToString();
            }
            catch (SocketException ex)
            {
                // A socket error from binding or sending drops any partial list, so a
                // half-finished search does not stay on screen.
                m_PointList.Clear();
                cmb_DeviceAdd_List.Items.Clear();
                MessageBox.Show(ex.Message);
            }
            finally
            {
                Udpclient.Close();
                UseWaitCursor = false;
                Cursor = Cursors.Default;
            }
            return true;
        }
        /// <summary>
        /// Sends the fixed three-byte discovery command as a UDP broadcast to port 4096 at the
        /// address stored in the BroadcastIP setting. SetSocketOption must come first, because
        /// sending to a broadcast address needs the broadcast option.
        /// </summary>
        private void sendRCmd()
        {
            Udpclient.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.Broadcast, 1);
            IPEndPoint ipcast = new IPEndPoint(IPAddress.Parse(Properties.Settings.Default.BroadcastIP), 4096);
            byte[] cmd = new byte[] { 0x02, 0x4c, 0x0d };
            Udpclient.SendTo(cmd, ipcast);
        }
        /// <summary>
        /// Receives one discovery reply and returns its sender and inner text. It returns false on
        /// timeout, socket error or a reply that fails the length and first-byte checks, which ends
        /// the search loop.
        /// </summary>
        private bool SerachByUdp(out System.Net.EndPoint P,out string cmd)
        {
            cmd = String.Empty;
            EndPoint ep = new IPEndPoint(IPAddress.Any, 0);
            byte[] buffer = new byte[1024];
            try
            {
                int n = Udpclient.ReceiveFrom(buffer, ref ep);
                P = ep;
                // A valid reply is 3 to 14 bytes long and its first byte is below 0x0f. Anything
                // else counts as the end of the search.
                if (n >= 3 && n <= 14 && buffer[0] < 0x0f)
                {
                    // The first and last bytes are dropped. For example, a 10-byte reply gives an
                    // 8-byte payload of bytes 1 to 8, which is decoded with m_Encoding.
                    byte[] b = new byte[n - 2];
                    for(int i=1;i<n-1;i++)
                    {
                        b[i-1]=buffer[i];
                    }
                    cmd =m_Encoding.GetString(b);  
                }
                else
                {
                    return false;
                }
            }
            catch (SocketException)
            {
                // P is set on the error path too, because an out parameter must be assigned before
                // any return.
                P = ep;
                return false;
            }
            return true;
        }
        private void CheckConnect(bool IsWait)
        {
            CheckConnect(IsWait,2500);
        }
        /// <summary>
        /// Checks the TCP link and reconnects if needed. With IsWait false, n stays 0, so it always
        /// sleeps time milliseconds and calls ConnectT. With IsWait true, a 0-byte Receive (peer
        /// closed) does the same.
        /// </summary>
        private void CheckConnect(bool IsWait,int time)
        {
            // The receive timeout is 100 ms. If no data arrives in that time, Receive throws
            // SocketException, which is swallowed below, so an idle but open link is not
            // reconnected.
            Tcpclient.ReceiveTimeout = 100;
            byte[] buffer = new byte[512];
            try
            {
                int n = 0;
                if (IsWait)
                    n = Tcpclient.Receive(buffer);
                if (n == 0)
                {
                    // This sleep blocks the calling thread for the full delay, 2500 ms through the
                    // one-argument overload, before reconnecting.
                    System.Threading.Thread.Sleep(time);
                    ConnectT();
                }
            }
            catch
            {
            }
        }
    }
}
