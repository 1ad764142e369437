/*
 * Moves commands and data between the form and a scanning device over a serial port (connect type
 * 1) or a TCP socket (connect type 2), and runs the menu, tab and window actions around that link.
 * Serial bytes are read on the port's worker thread and posted to ProcessReceivedDataMethod on the
 * UI thread. Text from the command window goes to OnCmdWndSendRequest, which either writes raw
 * bytes or parses the text with DevCommand and sends each command through SendAndProcess. The
 * methods share state through m_Connected, m_ConnectType, m_IsInfoDevice, the m_DataBuffer and
 * m_ImgBuffer streams and m_TabControlName. Most menu actions switch on the selected tab's Name
 * and call that page's own method.
 */
using System;
using System.IO;
using System.IO.Ports;
using System.Timers;
using System.Data;
using System.Data.Odbc;
using System.Data.SqlClient;
using System.Media;
using System.Drawing;
using System.Drawing.Imaging;
using System.Net.Sockets;
using System.Threading;
using System.Collections.Generic;
using System.Management;
using System.Windows.Forms;
using System.ComponentModel;
using System.Linq;
using System.Xml.Linq;
using DevComponents.DotNetBar;
using ScanHelper.Protocols;
using ScanHelper.Properties;
using System.Drawing.Text;

namespace ScanHelper
{
    public partial class FormMain : Form, IMessageFilter
    {
        private void serialPort1_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            int bytes;
            // BytesToRead is read again after each chunk, so bytes that arrive meanwhile are
            // handled in the same event. Each chunk is read into its own array, because
            // BeginInvoke hands it to the UI thread later, and a shared buffer could be overwritten.
            while ((bytes = serialPort1.BytesToRead) > 0)
            {
                byte[] rcvBytes = new byte[bytes];
                serialPort1.Read(rcvBytes, 0, bytes);
                // This event runs on a serial-port worker thread. BeginInvoke queues the data for
                // the UI thread without waiting, so closing the port there cannot deadlock with
                // this event, and chunks reach the handler in the order they arrived.
                this.BeginInvoke(ProcessReceivedDataMethod, rcvBytes);
            }
        }

        /// <summary>
        /// cmdStr must hold at least one character, because its first character decides the path.
        /// Raw mode is used when that character is a control code (below 32) or the device is an
        /// info device. In raw mode the bytes are written without waiting for a reply. Otherwise
        /// each parsed command goes through SendAndProcess, which waits for the device's answer.
        /// </summary>
        private void OnCmdWndSendRequest(object sender, string cmdStr)
        {
            // 发送指定字符指令，或者接收指令时使用
            if (cmdStr[0] < 32 || m_IsInfoDevice)
            {
                // Each character becomes one byte, so the array length equals the string length.
                // Codes up to 255 are kept and anything higher becomes 0xFF. For example,
                // "\x16T\r" becomes 0x16 0x54 0x0D.
                byte[] cmdBytes = new byte[cmdStr.Length];
                int i = 0;
                foreach (char c in cmdStr)
                {
                    if (c <= byte.MaxValue)
                        cmdBytes[i++] = Convert.ToByte(c);
                    else
                        cmdBytes[i++] = 0xFF;
                }
                // A closed serial port or any connect type other than 1 or 2 means the bytes are
                // dropped without notice.
                if (m_ConnectType == 1)
                {
                    // 串口
                    if (serialPort1.IsOpen)
                    {
                        serialPort1.Write(cmdBytes, 0, cmdBytes.Length);
                    }
                }
                else if (m_ConnectType == 2)
                {   // TCP
                    Tcpclient.Send(cmdBytes);
                }
            }
            // 发送16进制字符字符串指令
            else
            {
                // 去掉命令字符串开头的前缀
                if (cmdStr.StartsWith(DevCommand.Prefix))
                    cmdStr = cmdStr.Substring(DevCommand.Prefix.Length);

                string[][] cmdArray;
                string suffix;
                // When parsing fails, nothing is sent. On success, each group's first element is a
                // complete command, and the same suffix is added to every command sent.
                if (!DevCommand.Parse(cmdStr, out cmdArray, out suffix))
                    return;

                //发送每条指令
                foreach (string[] item in cmdArray)
                {
                    string cmd = item[0] + suffix;
                    SendAndProcess(cmd);

                    if (item.Length > 1)
                    {
                        // The extra entries in a group reuse the first command's tag. For a group
                        // {first, x, y} the sends are first+suffix, then tag+x+suffix and
                        // tag+y+suffix. If first is shorter than DevCommand.FullTagLength, the tag
                        // is empty and x and y are sent as they are.
                        var tag = item[0].Length >= DevCommand.FullTagLength ? item[0].Substring(0, DevCommand.TagLength) : "";
                        for (int i = 1; i < item.Length; i++)
                        {
                            cmd = tag + item[i] + suffix;
                            SendAndProcess(cmd);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Image commands are recognised by the DevCommand.ImageShip prefix, ignoring case. Any
        /// other command uses the text overload of SendnReceive: its reply goes to the status bar,
        /// and also to the data window when that tab is selected.
        /// </summary>
        private void SendAndProcess(string cmd)
        {
            // 已经在资料打印界面接收到图片数据流
            if (!cmd.StartsWith(DevCommand.ImageShip, StringComparison.OrdinalIgnoreCase))
            {
                string cmdRtn;
                if (this.SendnReceive(cmd, out cmdRtn))
                {
                    tb_StatusBar_Input.Text = cmdRtn.ToString();
                    if (tabControl1.SelectedTab.Name == "tabPageData")
                    {
                        AppendText(cmdRtn);
                        // A carriage return (byte 13) follows each reply so that successive
                        // replies start on new lines in the data window.
                        AppendText(new byte[] { 13 });
                    }
                }
            }
            else
            {
                // Each image request starts with a fresh stream that is passed by ref, so
                // SendnReceive may fill it or replace it. ShowImage then reads whatever
                // m_ImgBuffer holds after the call.
                m_ImgBuffer = new MemoryStream();
                if (SendnReceive(cmd, ref m_ImgBuffer))
                {
                    // The image tab is selected before ShowImage runs, so the picture appears on
                    // the page the user is looking at.
                    if (tabControl1.SelectedTab.Name != "tabPageImage")
                        tabControl1.SelectTab("tabPageImage");
                    ShowImage();
                }
            }
        }

        /// <summary>
        /// Closing the command window disposes it, and this handler clears the menu tick. The next
        /// menu click then sees a disposed window and creates a new one.
        /// </summary>
        private void CmdWndDisposed(object sender, EventArgs e)
        {
            this.menuView_ShowCmdWnd.Checked = false;
        }


        /// <summary>
        /// Does the same for the conversion tool window, keeping its menu tick in step when the
        /// window is closed.
        /// </summary>
        private void ToolWndDisposed(object sender, EventArgs e)
        {
            this.MenuView_showConvertTool.Checked = false;
        }


        // 蜂鸣器发声功能
        // sound指定音效0 ~ 3 共四个音效
        // times指定播放重复次数 1 ~ 10
        private void RingRing(int sound, int times)
        {
            // 检查times范围
            if (times < 1 || times > 10)
                return;
            // 构建发送命令字符串
            string cmd = "BEPEXE" + sound.ToString();
            // The loop starts at 1 because the first copy is already in cmd, so the total is
            // exactly times. For example, sound 2 and times 3 give "BEPEXE2;BEPEXE2;BEPEXE2", sent
            // as one request.
            for (int i = 1; i < times; i++)
                cmd += ";BEPEXE" + sound.ToString();
            // 发送指令
            string retCmd;
            // The reply is ignored, so a failed beep leaves nothing behind in the UI.
            SendnReceive(cmd, out retCmd);
        }

        /// <summary>
        /// Does nothing unless connected. The page-level disconnect handlers run first, while
        /// m_Connected is still true. After them the transport is closed, the cached device
        /// settings are blanked, and the flag and UI are reset.
        /// </summary>
        private void DisConnect()
        {
            if (m_Connected)
            {
                DataPage_OnDisConnected();
                ImagePage_OnDisConnected();
                SettingsPage_OnDisConnected();
                DecSettingsPage_OnDisConnected();

                if (m_ConnectType == 1)
                {   // RS232
                    try
                    {
                        // Only InvalidOperationException is caught here, and its TargetSite is
                        // shown in the status bar. Other exceptions from Close are not caught in
                        // this method.
                        serialPort1.Close();
                    }
                    catch (System.InvalidOperationException ex)
                    {
                        tb_StatusBar_Input.Text = ex.TargetSite.ToString();
                    }
                }
                else if (m_ConnectType == 2)
                {   // Tcp
                    // The TCP search and address controls are re-enabled first. Auto-receive is
                    // then turned off before the socket is shut down and closed. Any exception
                    // from these steps is swallowed, so the rest of the disconnect still runs.
                    btn_SearchByUdp.Enabled = true;
                    cmb_DeviceAdd_List.Enabled = true;
                    btn_ConnectByTcp.Text = "连接设备";

                    try
                    {
                        m_AutoRecEnable = false;
                        StopAutoReceive();
                        Tcpclient.Disconnect(false);
                        Tcpclient.Close();
                    }
                    catch
                    {
                    }
                }
                // 清空设备设置信息数据集
                DataTable dt = m_DevInfoDataSet.Tables["DevSettings"];
                // Only the values are blanked and every row is kept, so the table keeps its list
                // of tags for the next connection.
                foreach (DataRow dr in dt.Rows)
                {
                    dr["Current"] = "";
                    dr["Default"] = "";
                    dr["Values"] = "";
                    dr["New"] = "";
                    dr["Active"] = false;
                }
                m_Connected = false;
                ShowConnectionState(false);
                // The advanced menu is reset to common mode and disabled only when it is visible.
                if (menuSenior.Visible)
                {
                    MenuSenior_Common.Enabled = false;
                    MenuSenior_Special.Enabled = false;
                    MenuSenior_Common.Checked = true;
                    MenuSenior_Special.Checked = false;
                }

                // Setting Parent to null removes the page from tabControl1. The mode-switch
                // handlers add it back by setting Parent to tabControl1.
                if (tabPageDecSettings.Parent != null)
                    tabPageDecSettings.Parent = null;
            }
        }

        /// <summary>
        /// Finds the row whose FullTag equals fullTag, using a DataTable.Select filter with the tag
        /// placed inside single quotes. It returns the first match's Current value, or "" when no
        /// row matches or Current is DBNull.
        /// </summary>
        private string GetDeviceSettingsInDataSet(string fullTag)
        {
            DataTable dt = m_DevInfoDataSet.Tables["DevSettings"];
            string filter = string.Format("FullTag = '{0}'", fullTag);

            DataRow[] drs = dt.Select(filter);

            if (drs.Count() > 0 && !drs[0].IsNull("Current"))
                return (string)drs[0]["Current"];

            return "";
        }

        private void menuEdit_Clear_Click(object sender, EventArgs e)
        {
            ClearWndData();
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            ClearWndData();
        }

        /// <summary>
        /// Acts only on the selected tab. The data and image tabs dispose their stream and replace
        /// it with an empty one, so later appends start from zero. The two settings tabs call their
        /// delete-all click handlers with null arguments. Any other tab is left as it is.
        /// </summary>
        public void ClearWndData()
        {
            switch (tabControl1.SelectedTab.Name)
            {
                case "tabPageData":
                    m_DataBuffer.Dispose();
                    m_DataBuffer = new MemoryStream();
                    rtb_DataWnd_Input.Clear();
                    lb_DataWnd_CharCount.Text = "";
                    lb_DataWnd_ByteCount.Text = "";
                    rtb_DataWnd_Input.Focus();
                    break;
                case "tabPageImage":
                    m_ImgBuffer.Dispose();
                    m_ImgBuffer = new MemoryStream();
                    this.pictureBox1.Image = null;
                    lb_ImgWnd_ImgSize.Text = "";
                    lb_ImgWnd_ByteCount.Text = "";
                    break;
                case "tabPageSettings":
                    this.SetDel_ALL_Click(null, null);
                    break;
                case "tabPageDecSettings":
                    this.bt_SettingsWnd_DeleteAll_Click(null, null);
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// m_TabControlName still names the page being left, so the first switch calls that page's
        /// Leave method. The field is updated before the second switch calls Enter on the new page.
        /// For example, going from the data tab to the image tab runs DataPage_Leave and then
        /// ImagePage_Enter.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (m_TabControlName)
            {
                case "tabPageData":
                    DataPage_Leave();
                    break;
                case "tabPageImage":
                    ImagePage_Leave();
                    break;
                case "tabPageSettings":
                    SettingsPage_Leave();
                    break;
                case "tabPageDecSettings":
                    DecSettingsPage_Leave();
                    break;
                default:
                    break;

            }

            // If this assignment were skipped, the next tab change would call Leave on the wrong
            // page.
            m_TabControlName = tabControl1.SelectedTab.Name;
            switch (tabControl1.SelectedTab.Name)
            {
                case "tabPageData":
                    DataPage_Enter();
                    break;
                case "tabPageImage":
                    ImagePage_Enter();
                    break;
                case "tabPageSettings":
                    SettingsPage_Enter();
                    break;
                case "tabPageDecSettings":
                    DecSettingsPage_Enter();
                    break;
                default:
                    break;

            }
        }

        /// <summary>
        /// Toggles the command window. Closing it disposes it, and its Disposed handler also clears
        /// the tick.
        /// </summary>
        private void menuView_ShowCmdWnd_Click(object sender, EventArgs e)
        {
            if (menuView_ShowCmdWnd.Checked)
            {
                if (m_CmdWnd != null && !m_CmdWnd.IsDisposed)
                    m_CmdWnd.Close();
                menuView_ShowCmdWnd.Checked = false;
            }
            else
            {
                if (m_CmdWnd == null || m_CmdWnd.IsDisposed)
                {
                    // The handlers are attached only when a new window is created, so each window
                    // instance gets them once.
                    m_CmdWnd = new FormCommandInput();
                    m_CmdWnd.Disposed += new EventHandler(CmdWndDisposed);
                    m_CmdWnd.OnSendRequest += new FormCommandInput.EventHandler(OnCmdWndSendRequest);
                }
                // Only the window title depends on the device type. The text typed into the window
                // is handled the same way for either title.
                if (m_DeviceTypeInfo == "FS36")
                {
                    m_CmdWnd.Text = "指令输入窗口";
                }
                else
                {
                    m_CmdWnd.Text = "Draretor产品指令输入窗口";
                }
                m_CmdWnd.Show(this);
                menuView_ShowCmdWnd.Checked = true;

            }
        }

        /// <summary>
        /// While connected, undownloaded settings (shown by the enabled Download button) need
        /// confirmation, and Cancel keeps the connection. While disconnected, a serial connection
        /// is attempted.
        /// </summary>
        private void menuComm_Connect_Click(object sender, EventArgs e)
        {
            if (m_Connected)
            {
                if (bt_SettingsWnd_Download.Enabled)
                {
                    if (MessageBox.Show("您对设置所做的更改尚未下载到设备,\n该操作将丢失这些更改！", "警告",
                        MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation,
                        MessageBoxDefaultButton.Button2) != DialogResult.OK)

                        return;
                }
                DisConnect();
            }
            else
            {
                tb_sendprocess.Visible = true;
                tb_sendprocess.Value = 0;
                m_ConnectType = 1;
                int ret = Connect();
                // Connect returns 1 on success and -1 when no device is found. Any other value
                // means a device was detected but could not be connected.
                if (ret != 1)
                {
                    if (ret == -1)
                        MessageBox.Show("未发现设备!", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    else
                        MessageBox.Show("检测到设备无法连接，是否是连接参数设备不合理，请确认连接参数正确后再试", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                tb_sendprocess.Value = 95;
                // This pause runs on the UI thread, just before the progress bar is hidden.
                System.Threading.Thread.Sleep(100);
                tb_sendprocess.Visible = false;
            }
        }

        /// <summary>
        /// m_AutoRecEnable is false while the selected page refreshes its values from the device,
        /// and true afterwards. Tabs not listed refresh nothing but still end with the flag set to
        /// true.
        /// </summary>
        private void UpdateInfo()
        {
            m_AutoRecEnable = false;
            switch (tabControl1.SelectedTab.Name)
            {
                case "tabPageData":
                    DataPage_UpdateInfo();
                    break;
                case "tabPageImage":
                    ImagePage_UpdateInfo();
                    break;
                case "tabPageSettings":
                    SettingsPage_UpdateInfo();
                    SimpleSeniorSetting_UpdateInfo();
                    sd_Setting_select_SelectedItemChanged(null, null);
                    tb_StatusBar_Input.Text = "常规设置数据更新完毕";
                    break;
                case "tabPageDecSettings":
                    DecSettingsPage_UpdateInfo();
                    break;
            }
            m_AutoRecEnable = true;
            // 补救
            if (m_ConnectType == 2 && m_Connected)
                StartAutoReceive();
        }

        /// <summary>
        /// When connected, the user must agree to disconnect first, and Cancel leaves everything
        /// unchanged. FormComPara edits serialPort1's settings directly, and they are saved only
        /// when the dialog returns OK.
        /// </summary>
        private void menuComm_Change_Click(object sender, EventArgs e)
        {
            if (m_Connected)
            {
                DialogResult dr = MessageBox.Show("已连接到设备，该操作将断开连接。", "警告",
                    MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation,
                    MessageBoxDefaultButton.Button2);
                if (dr != DialogResult.OK)
                    return;
                DisConnect();
            }

            FormComPara form = new FormComPara(serialPort1);
            if (form.ShowDialog() == DialogResult.OK)
                SaveComParas();
        }

        /// <summary>
        /// Runs a three-step connection wizard and is ignored while a connection is open. The three
        /// dialogs are created once, so each keeps its values when the user goes back.
        /// </summary>
        private void menuComm_Wizard_Click(object sender, EventArgs e)
        {
            // 已连接到设备
            if (m_Connected)
                return;

            FormConnectWizard1 dlg1 = new FormConnectWizard1();
            FormConnectWizard2 dlg2 = new FormConnectWizard2();
            FormConnectWizard3 dlg3 = new FormConnectWizard3();

            DialogResult dr1 = DialogResult.None;
            DialogResult dr2 = DialogResult.None;
            DialogResult dr3 = DialogResult.None;

            bool done = false;

            // Navigation works like this. A non-OK result from step 1 leaves the wizard. Cancel at
            // step 2 ends it. Any other non-OK result at step 2 goes back to step 1. At step 3,
            // any result other than OK or Cancel goes back to step 2. Either OK or Cancel at step
            // 3 ends the wizard, and only OK leads to connecting.
            do
            {
                dr1 = dlg1.ShowDialog();

                if (dr1 != DialogResult.OK)
                    break;

                do
                {
                    dlg2.Mode = dlg1.Mode;
                    dr2 = dlg2.ShowDialog();

                    if (dr2 != DialogResult.OK)
                    {
                        if (dr2 == DialogResult.Cancel)
                            done = true;
                        break;
                    }
                    dr3 = dlg3.ShowDialog();
                }
                while (dr3 != DialogResult.OK && dr3 != DialogResult.Cancel);

                if (dr2 == DialogResult.OK)
                    done = true;
            }
            while (!done);

            // 连接设备
            if (dr3 == DialogResult.OK)
            {
                // Only the port name comes from the wizard. The line is set to 115200 baud, 8 data
                // bits, no parity, one stop bit and no handshake.
                serialPort1.PortName = dlg3.PortName;
                serialPort1.BaudRate = 115200;
                serialPort1.DataBits = 8;
                serialPort1.Parity = System.IO.Ports.Parity.None;
                serialPort1.StopBits = System.IO.Ports.StopBits.One;
                serialPort1.Handshake = System.IO.Ports.Handshake.None;

                m_ConnectType = 1;
                int ret = Connect();
                if (ret != 1)
                {
                    if (ret == -1)
                        MessageBox.Show("设备连接失败!", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    else
                    {
                        // When a device was detected but the connection failed (a result other
                        // than 1 or -1), the connection is tried once more at 9600 baud. For
                        // example, a result of 0 at 115200 leads to a retry at 9600.
                        serialPort1.BaudRate = 9600;
                        if (Connect() != 1)
                            MessageBox.Show("设备连接失败!", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        /// <summary>
        /// Passes File &gt; Open to the selected page's own loader. Tabs not listed do nothing.
        /// </summary>
        private void menuFile_Open_Click(object sender, EventArgs e)
        {
            switch (tabControl1.SelectedTab.Name)
            {
                case "tabPageData":
                    DataPage_OpenFile();
                    break;
                case "tabPageImage":
                    ImagePage_OpenFile();
                    break;
                case "tabPageSettings":
                    SettingPage_OpenFile();
                    break;
                case "tabPageDecSettings":
                    DecSettingPage_OpenFile();
                    break;
            }

        }

        /// <summary>
        /// Passes File &gt; Save to the selected page's saver in the same way.
        /// </summary>
        private void menuFile_Save_Click(object sender, EventArgs e)
        {
            switch (tabControl1.SelectedTab.Name)
            {
                case "tabPageData":
                    DataPage_SaveFile();
                    break;
                case "tabPageImage":
                    ImagePage_SaveFile();
                    break;
                case "tabPageSettings":
                    SettingPage_SaveFile();
                    break;
                case "tabPageDecSettings":
                    DecSettingPage_SaveFile();
                    break;
            }
        }

        private void menuHelp_About_Click(object sender, EventArgs e)
        {
            FormAbout form = new FormAbout(m_Edition, m_SoftVersion, m_XmlVersion);
            form.ShowDialog();
        }

        /// <summary>
        /// Does nothing unless connected. Unless m_QuickSync is set, StartSync runs on a new thread
        /// that is not waited for, so UpdateInfo on the UI thread runs at the same time as it.
        /// </summary>
        private void menuTool_Sync_Click(object sender, EventArgs e)
        {
            if (!m_Connected)
                return;
            if (!m_QuickSync)
            {
                Thread syncThread = new Thread(new ThreadStart(StartSync));
                syncThread.Start();
            }
            UpdateInfo();
        }

        /// <summary>
        /// Needs a connection and confirmation. The reply is ignored in both branches.
        /// </summary>
        private void menuTool_FactoryDefaults_Click(object sender, EventArgs e)
        {
            if (m_Connected)
            {
                SystemSounds.Asterisk.Play();
                DialogResult dr = MessageBox.Show("该操作将使当前设备的所有设置恢复到出厂时的状态！", "警告",
                    MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation,
                    MessageBoxDefaultButton.Button2);
                if (dr != DialogResult.OK)
                    return;
                string retCmd;
                // Non-info devices get the restore commands and three beeps combined into one
                // request. Info devices get PRMRST through the four-argument overload, and after a
                // 100 ms pause the user is told to reconnect and the link is dropped.
                if (!m_IsInfoDevice)
                    SendnReceive("DEFOVR;DEFALT;BEPEXE1;BEPEXE1;BEPEXE1", out retCmd);
                else
                {
                    SendnReceive("C","PRMRST","",out retCmd);
                    Thread.Sleep(100);
                    MessageBox.Show("已恢复成出厂设置，请重新连接设备。", "警告", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    DisConnect();
                }
            }
        }

        /// <summary>
        /// This item and the next act as a radio pair. Both store the draretor item's tick in
        /// Settings.Default.ISdraretor. The restart notice appears only when the choice actually
        /// changes.
        /// </summary>
        private void menucomm_draretor_Click(object sender, EventArgs e)
        {
            if (!menucomm_draretor.Checked)
            {
                MessageBox.Show("你更改了设备配置，请重启软件应用设置");
            }
            this.menucomm_draretor.Checked = true;
            this.menucomm_honeywell.Checked = false;
            Settings.Default.ISdraretor = this.menucomm_draretor.Checked;
            
        }

        private void menucomm_honeywell_Click(object sender, EventArgs e)
        {
            if (!menucomm_honeywell.Checked)
            {
                MessageBox.Show("你更改了设备配置，请及时重启软件应用设置");
            }
            this.menucomm_honeywell.Checked = true;
            this.menucomm_draretor.Checked = false;
            Settings.Default.ISdraretor = this.menucomm_draretor.Checked;
        }

        /// <summary>
        /// Info devices are queried with four R requests, one per field, in the order type,
        /// firmware, decoder and engine. Any failed send shows a warning and returns without
        /// showing partial results.
        /// </summary>
        private void menu_deviceinfo_Click(object sender, EventArgs e)
        {
            if (!m_Connected)
            {

                tb_StatusBar_Input.Text = "请先连接设备";
                return;
            }
            tb_StatusBar_Input.Text = "";
            string retCmd;
            if (m_IsInfoDevice)
            {
                string[] infcmdarry = { "INFTYP", "INFFMW", "INFDEC", "INFENG" };
                string[] infoarry = new string[infcmdarry.Length];
                bool isInfoCmd;
                string cmd;
                for (int i = 0; i < infcmdarry.Length; i++)
                {
                    if (SendnReceive("R", infcmdarry[i], "", out retCmd))
                    {
                        // The result of InfoAnsSplit is not checked, so each field shows whatever
                        // value it writes to infoarry[i].
                        if (DevCommand.InfoAnsSplit(retCmd, out isInfoCmd, out cmd, out infoarry[i]))
                        {
                        }
                    }
                    else
                    {
                        MessageBox.Show("设备信息查询失败，请检查连接", "警告", MessageBoxButtons.OK,
                            MessageBoxIcon.Exclamation);
                        return;
                    }
                }
                string infotype = "设备型号：" + infoarry[0] + "\n" +
                                  "固件版本：" + infoarry[1] + "\n" +
                                  "解码版本：" + infoarry[2] + "\n" +
                                  "引擎型号：" + infoarry[3];
                MessageBox.Show(infotype, "设备信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else if (SendnReceive("REVINF", out retCmd))
            {
                // The dialog shows the reply text before the first occurrence of "REVINF" in the
                // reply.
                int pos = retCmd.IndexOf("REVINF");
                string info = retCmd.Substring(0, pos);
                MessageBox.Show(info, "设备信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Each tick acts like a press of the trigger button. Any exception restores the trigger
        /// controls and stops the timer, so a failing trigger does not repeat on every tick.
        /// </summary>
        private void timer_Trigget_Tick(object sender, EventArgs e)
        {
            try
            {
                btn_easyset_trigger_Click(null, null);
            }
            catch
            {
                btn_easyset_trigger.Text = "触发";
                btn_easyset_trigger.Enabled = true;
                btn_easyset_untri.Enabled = true;
                int_easyset_time.Enabled = true;
                this.timer_Trigget.Stop();
            }
        }

        private void menufile_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Toggles the conversion tool window the same way the command window is toggled, except
        /// that no send handler is attached.
        /// </summary>
        private void MenuView_showConvertTool_Click(object sender, EventArgs e)
        {
            if (MenuView_showConvertTool.Checked)
            {
                if (m_ToolWnd != null && !m_ToolWnd.IsDisposed)
                    m_ToolWnd.Close();
                MenuView_showConvertTool.Checked = false;
            }
            else
            {
                if (m_ToolWnd == null || m_ToolWnd.IsDisposed)
                {
                    m_ToolWnd = new FormConvertTool();
                    m_ToolWnd.Disposed += new EventHandler(ToolWndDisposed);
                }
                m_ToolWnd.Show(this);
                MenuView_showConvertTool.Checked = true;

            }
        }

        /// <summary>
        /// Does nothing when common mode is already active or the user cancels. The mode switches
        /// only if the INFTYP query succeeds. A failed send leaves every tab and tick unchanged.
        /// </summary>
        private void MenuSenior_Common_Click(object sender, EventArgs e)
        {
            if (MenuSenior_Common.Checked == false)
            {
                DialogResult dr = MessageBox.Show("是否确认切换回常规设置模式?", "警告",
                  MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation,
                  MessageBoxDefaultButton.Button1);
                if (dr == DialogResult.OK)
                {
                    this.tabControl1.SelectTab("tabPageData");
                    string retCmd;
                    if (SendnReceive("R", "INFTYP", "", out retCmd))
                    {
                        string infotype;
                        bool isInfoCmd;
                        string cmd;
                        if (DevCommand.InfoAnsSplit(retCmd, out isInfoCmd, out cmd, out infotype))
                        {
                            m_DeviceTypeInfo = infotype;
                            int find = 0;
                            for (int i = 0; i < m_InfoDeviceType.Length; i++)
                            {
                                if (m_DeviceTypeInfo.StartsWith(m_InfoDeviceType[i]))
                                {
                                    find = 1;
                                    break;
                                }
                            }
                            // A type with no known prefix only produces a warning, and the switch
                            // still goes ahead.
                            if (find == 0)
                            {
                                MessageBox.Show("检测到draretor设备，但是当前版本软件并不支持该设备。\n请尝试升级软件后再连接设备。",
                                                "提示");
                            }
                            m_IsInfoDevice = true;
                            // m_IsInfoDevice was set just above, so only "FS39" hides the extra
                            // output and symbology items.
                            if (m_DeviceTypeInfo != "FS39" && m_IsInfoDevice)
                            {
                                separator1.Visible = true;
                                sd_Seniorsetting_Output.Visible = true;
                                sd_SeniorSetting_Symbologies.Visible = true;
                            }
                            else
                            {
                                separator1.Visible = false;
                                sd_SeniorSetting_Symbologies.Visible = false;
                                sd_Seniorsetting_Output.Visible = false;
                            }
                        }
                        // These steps run whenever the send succeeded, even if the reply could not
                        // be split. In that case m_DeviceTypeInfo keeps its earlier value for the
                        // checks below.
                        this.tabPageDecSettings.Parent = null;
                        this.tabPageSettings.Parent = this.tabControl1;
                        SetConnectedState();
                        this.link_ImageWnd_SNP.Visible = true;
                        this.link_ImageWnd_IMG.Visible = true;

                        if (m_DeviceTypeInfo.StartsWith("FS76") || m_DeviceTypeInfo.StartsWith("FS56"))
                        {
                            ImagePage_OnDisConnected();
                        }

                        this.Tree_Device.Nodes.Clear();
                        // The device tree is rebuilt with the type string as both of its first two
                        // arguments.
                        CreateParentNode(this.m_DeviceTypeInfo, this.m_DeviceTypeInfo);

                        MenuSenior_Special.Checked = false;
                        MenuSenior_Common.Checked = true;
                    }
                }
            }
        }

        /// <summary>
        /// The switch is made only after the device answers REVINF. Clearing m_IsInfoDevice makes
        /// the command window parse typed text as commands, unless it starts with a control
        /// character.
        /// </summary>
        private void MenuSenior_Special_Click(object sender, EventArgs e)
        {
            if (MenuSenior_Special.Checked == false)
            {
                DialogResult dr = MessageBox.Show("在特殊设置模式下可以设置所有的指令，非\n专业人员使用可能会对设备造成损害。\n是否确认切换到特殊设置模式?", "警告",
                    MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation,
                    MessageBoxDefaultButton.Button2);
                if (dr == DialogResult.OK)
                {
                    string retCmd;
                    if (SendnReceive("REVINF", out retCmd))
                    {
                        this.panel_ImageWnd_Base.Enabled = true;
                        this.m_IsInfoDevice = false;

                        this.tabPageSettings.Parent = this.tabControl1;
                        // Both settings pages are shown in this mode, and the extra page is
                        // selected at the end.
                        this.tabPageDecSettings.Parent = this.tabControl1;
                        this.tabPageDecSettings.Text = "高级设置";
                        SetConnectedState();

                        MenuSenior_Special.Checked = true;
                        MenuSenior_Common.Checked = false;

                        if (m_DeviceTypeInfo.StartsWith("FS76") || m_DeviceTypeInfo.StartsWith("FS56"))
                        {
                            ImagePage_OnDisConnected();
                        }
                        this.tabControl1.SelectTab("tabPageDecSettings");
                    }
                    else
                    {
                        MessageBox.Show("进入特殊设置模式失败", "警告");
                    }
                }
            }
        }

        /// <summary>
        /// Once more than 5,000,000 bytes are buffered, ClearWndData runs, and it acts on whichever
        /// tab is selected.
        /// </summary>
        private void rtb_DataWnd_Input_TextChanged(object sender, EventArgs e)
        {
            if (m_DataBuffer.Length > 5000000)
                ClearWndData();
        }

        private void rtb_ComMessage_TextChanged(object sender, EventArgs e)
        {
            if (rtb_ComMessage.Text.Length > 300)
            {
                // Removes the oldest line, up to and including the first '\n'. With no newline,
                // IndexOf gives -1, the count becomes 0, and nothing is removed.
                rtb_ComMessage.Text = rtb_ComMessage.Text.Remove(0, rtb_ComMessage.Text.IndexOf('\n') + 1);
            }
        }

        /// <summary>
        /// Engineer mode needs both confirmation and a successful login. After that m_SoftMod
        /// becomes "Senior" and the button is locked. The message warns that an open connection
        /// must be reopened before it takes effect.
        /// </summary>
        private void SeniorClose_Click(object sender, EventArgs e)
        {
            DialogResult dr = MessageBox.Show("部分功能需要管理员权限才能使用，不\n正确的使用这些功能可能会损坏设备，业\n余人员请勿操作？", "警告",
                    MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation,
                    MessageBoxDefaultButton.Button2);
            if (dr == DialogResult.OK)
            {
                FormLogin fl = new FormLogin();
                fl.StartPosition = FormStartPosition.CenterScreen;
                if(fl.ShowDialog()==DialogResult.OK)
                {
                    if (m_Connected)
                        MessageBox.Show("管理员权限已开启，设备重新连接后生效。\n软件关闭后会自动注销登录，无需手动注销。", "提示", MessageBoxButtons.OK);
                    else
                        MessageBox.Show("管理员权限已开启\n软件关闭后会自动注销登录，无需手动注销。", "提示", MessageBoxButtons.OK);
                    m_SoftMod = "Senior";
                    SeniorClose.Enabled = false;
                    SeniorClose.Text = "Draretor Engineer";
                }
            }
        }

        private void menu_Helpword_Click(object sender, EventArgs e)
        {
            MessageBox.Show("帮助文档在软件所在目录下，如果没有可以咨询技术支持人员。", "帮助", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// The aim window's position is stored in Settings.Default.AimWnd when it is closed. When
        /// it is shown, that position is applied after Show, and the window is then sized to match
        /// the selected option.
        /// </summary>
        private void Menu_Aim_Open_Click(object sender, EventArgs e)
        {
            if (Menu_Aim_Open.Checked)
            {
                if (m_AimWnd != null && !m_AimWnd.IsDisposed)
                {
                    Settings.Default.AimWnd = m_AimWnd.Location;
                    m_AimWnd.Close();
                }

                Menu_Aim_Open.Checked = false;
            }
            else
            {
                if (m_AimWnd == null || m_AimWnd.IsDisposed)
                {
                    m_AimWnd = new FormAimHelper();
                }
                m_AimWnd.Show(this);
                m_AimWnd.Location = Settings.Default.AimWnd;
                AdjustAimSize();
                Menu_Aim_Open.Checked = true;
            }
        }

        /// <summary>
        /// The three size options exclude each other. Clicking the option that is already ticked
        /// does nothing.
        /// </summary>
        private void Menu_Aim_S_Click(object sender, EventArgs e)
        {
            if (!Menu_Aim_S.Checked)
            {
                Menu_Aim_S.Checked = true;
                Menu_Aim_H.Checked = false;
                Menu_Aim_M.Checked = false;
                AdjustAimSize();
            }
        }

        private void Menu_Aim_H_Click(object sender, EventArgs e)
        {
            if (!Menu_Aim_H.Checked)
            {
                Menu_Aim_S.Checked = false;
                Menu_Aim_H.Checked = true;
                Menu_Aim_M.Checked = false;
                AdjustAimSize();
            }
        }

        private void Menu_Aim_M_Click(object sender, EventArgs e)
        {
            if (!Menu_Aim_M.Checked)
            {
                Menu_Aim_S.Checked = false;
                Menu_Aim_H.Checked = false;
                Menu_Aim_M.Checked = true;
                AdjustAimSize();
            }
        }

        /// <summary>
        /// The divisor is 10 for S, 7 for H, and 5 for M or when nothing is ticked. The window is
        /// kept square using integer division. For example, a 700-pixel panel gives 70, 100 and 140
        /// pixels.
        /// </summary>
        private void AdjustAimSize()
        {
            int k = 5;
            if (Menu_Aim_S.Checked)
                k = 10;
            else if (Menu_Aim_H.Checked)
                k = 7;
            else
                k = 5;
            if (m_AimWnd != null && !m_AimWnd.IsDisposed)
            {
                m_AimWnd.Width = panel_ImageWnd_1.Width / k;
                m_AimWnd.Height = m_AimWnd.Width;
            }
        }


        /// <summary>
        /// Toggles a pending MDETIT entry. If m_CmdInfo already holds the exact string, for example
        /// "MDETITs#500" for a value of 500, it is removed. Otherwise it is added, shown as
        /// "500ms".
        /// </summary>
        private void int_MDE_TIT_ValueChanged(object sender, EventArgs e)
        {
            string tag="MDETIT";
            string strcmd = int_MDE_TIT.Value.ToString();
            for(int i=0;i<m_CmdInfo.Count;i++)
            {
                if((tag+"s#"+strcmd)==m_CmdInfo[i])
                {
                    Dellist_Info(tag,strcmd);
                    return;
                }
            }
            Addlist_Info(tag, strcmd, lab_MDE_TIT.Text, strcmd + "ms");
        }

        /// <summary>
        /// Showing can be switched off only on a TCP connection that is currently showing. Every
        /// other double-click leaves IsShow true, so on serial it always stays on.
        /// </summary>
        private void lab_IsShow_DoubleClick(object sender, EventArgs e)
        {
            if(IsShow&&m_ConnectType==2)
            {
                lab_IsShow.Text = "不显示";
                IsShow = false;
            }
            else
            {
                lab_IsShow.Text = "显示";
                IsShow = true;
            } 
        }

    }
}
