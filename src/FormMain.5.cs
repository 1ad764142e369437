/*
 * Connects to a scanning device or control box over a serial port, adapts the main window to the
 * kind of device found, and pulls its settings into the shared data set. Connect picks each port
 * in turn and calls ConnectDevice, which opens the port and probes first for a control box and
 * then for a scan device. A successful probe runs SetConnectedState, which applies the UI layout
 * for the type in m_DeviceTypeInfo and refreshes each page. Older devices that answer only the
 * fallback query get their current, default and range values read on a background thread, which
 * fills the DevSettings table. Incoming serial data is echoed to the status bar and data window,
 * and a drop in the DSR or CTS lines disconnects through the UI thread.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO.Ports;
using System.Data;
using ScanHelper.Protocols;
using System.Threading;
using System.Net.NetworkInformation;
using System.IO;
using System.Collections;
using System.Text.RegularExpressions;
using System.Security.Cryptography;
using Netron.GraphLib;
using DevComponents.DotNetBar;
using System.Management;

namespace ScanHelper
{
    public partial class FormMain : Form, IMessageFilter
    {


        #region Device and connection

        // called after a device is connected.
        //fiind device name, included type.
        private void Device_Initialize()
        {
            // The "Control" check is a separate if, not part of the chain below, so a device of
            // that type that is not an info device also reaches the last else-if branch and gets
            // the older data and image panels.
            if (m_DeviceTypeInfo == "Control")
            {
                // A control box only offers the USB, DHCP, LAN and IP/mask interface options, and
                // the address and keyboard options stay disabled.
                sw_Interfaces_Address.Enabled = false;
                sw_Interfaces_Usb.Enabled = true;
                sw_Interfaces_Kboard.Enabled = false;
                sw_Interfaces_DHCP.Enabled = true;
                sw_Interfaces_LAN.Enabled = true;
                IP_Interfaces_IPA.Enabled = true;
                IP_Interfaces_MSK.Enabled = true;
                sym_Interface_MSK.Enabled = true;
                sym_Interface_IPA.Enabled = true;
                sd_SettingWnd_PortSet.Visible = true;
                sd_SettingWnd_Interfaces.Visible = true;

                Int_Interfaces_Ip.Enabled = false;
                sym_Interface_Address.Enabled = false;
                Int_Interfaces_DevNum.Enabled = true;
                sym_Interface_DevNum.Enabled = true;
                lab_Interfaces_Address.Enabled = false;
                lab_Interfaces_Ip.Enabled = false;
                lab_Interfaces_Kboard.Enabled = false;
                lab_Interfaces_DevNum.Enabled = true;

                // Every decode, symbology, output and trigger section is hidden, so only the port
                // and interface settings are left in the settings list.
                sd_SettingWnd_Other.Visible = false;
                sd_Setting_DUI.Visible = false;
                sd_Setting_Ins.Visible = false;
                sd_SettingWnd_DataFormat.Visible = false;
                sd_SettingWnd_MDE.Visible = false;
                sd_SettingWnd_Out.Visible = false;
                sd_SettingWnd_Trigger.Visible = false;
                sd_SettingWnd_DecSet.Visible = false;
                sd_SettingWnd_Symbols.Visible = false;
                separator1.Visible = false;
                sd_SeniorSetting_Symbologies.Visible = false;
                sd_Seniorsetting_Output.Visible = false;
            }
            // FS39, FS76, FS56 and FV share the camera-info image layout. Inside this branch, FS76
            // and FS56 get one layout and FS39 and FV get another.
            if (m_DeviceTypeInfo.StartsWith("FS39") || m_DeviceTypeInfo.StartsWith("FS76") || m_DeviceTypeInfo.StartsWith("FS56")|| m_DeviceTypeInfo.StartsWith("FV"))
            {
                sw_Interfaces_Usb.Enabled = true;
                sw_Interfaces_Kboard.Enabled = true;
                sw_Interfaces_DHCP.Enabled = false;
                sw_Interfaces_LAN.Enabled = false;
                IP_Interfaces_IPA.Enabled = false;
                IP_Interfaces_MSK.Enabled = false;
                sym_Interface_MSK.Enabled = false;
                sym_Interface_IPA.Enabled = false;
                sd_SettingWnd_PortSet.Visible = false;

                sw_Interfaces_Address.Enabled = true;
                sw_Interfaces_Kboard.Enabled = true;

                Int_Interfaces_Ip.Enabled = true;
                sym_Interface_Address.Enabled = true;
                Int_Interfaces_DevNum.Enabled = false;
                sym_Interface_DevNum.Enabled = false;
                lab_Interfaces_Address.Enabled = true;
                lab_Interfaces_Ip.Enabled = true;
                lab_Interfaces_Kboard.Enabled = true;
                lab_Interfaces_DevNum.Enabled = false;

                // The "Other" section appears only in Senior mode, so switching modes after
                // connecting needs this method to run again before the section shows or hides.
                if (m_SoftMod == "Senior")
                {
                    sd_SettingWnd_Other.Visible = true;
                }
                else
                {
                    sd_SettingWnd_Other.Visible = false;
                }

                // The info-camera and decode panels replace the numbered image panels and the
                // decode-window panel that the older devices use.
                panel_ImageWnd_2.Visible = false;
                panel_ImageWnd_3.Visible = false;
                panel_ImageWnd_InfoCamera.Visible = true;
                panel_ImageWnd_DecWinSet.Visible = false;
                panel_ImageWnd_DecodeSet.Visible = true;

                panel_ImageWnd_DecodeSet.Enabled = true;
                sw_ImageWnd_Aim.Enabled = true;
                sw_ImageWnd_Led.Enabled = true;

                // True only for FS76 and FS56, which lose the aim, LED and decode controls and get
                // a trigger section in place of data-format, decode and symbology sections.
                if (!m_DeviceTypeInfo.StartsWith("FS39") && !m_DeviceTypeInfo.StartsWith("FV"))
                {
                    panel_ImageWnd_DecodeSet.Enabled = false;
                    sw_ImageWnd_Aim.Enabled = false;
                    sw_ImageWnd_Led.Enabled = false;

                    sd_SettingWnd_Interfaces.Visible = true;
                    sd_Setting_DUI.Visible = true;
                    sd_Setting_Ins.Visible = true;
                    sd_SettingWnd_DataFormat.Visible = false;
                    sd_SettingWnd_Trigger.Visible = true;
                    sd_SettingWnd_DecSet.Visible = false;
                    sd_SettingWnd_Symbols.Visible = false;

                    panel_DUI_FS39.Enabled = false;
                    panel_DUI_FS56.Enabled = false;
                    sw_Other_DBG.Enabled = false;
                    lab_Other_DBG.Enabled = false;
                    lab_Other_MOD.Enabled = true;
                    btn_Other_one.Enabled = true;
                    btn_Other_two.Enabled = true;
                    // FS56 also gets the MDE and output sections, but its second "Other" button
                    // and the FS39 output panel are disabled. FS76 gets neither section.
                    if (m_DeviceTypeInfo.StartsWith("FS56"))
                    {
                        sd_SettingWnd_MDE.Visible = true;
                        btn_Other_two.Enabled = false;
                        sd_SettingWnd_Out.Visible = true;
                        panel_OUT_FS39.Enabled = false;
                    }
                    else
                    {
                        sd_SettingWnd_Out.Visible = false;
                        sd_SettingWnd_MDE.Visible = false;
                    }
                }
                else
                {
                    // FS39 and FV show every section except trigger, and use the FS39 DUI and
                    // output panels with the debug switch enabled.
                    panel_OUT_FS39.Enabled = true;
                    sd_SettingWnd_Interfaces.Visible = true;
                    sd_Setting_DUI.Visible = true;
                    sd_Setting_Ins.Visible = true;
                    sd_SettingWnd_DataFormat.Visible = true;
                    sd_SettingWnd_MDE.Visible = true;
                    sd_SettingWnd_Out.Visible = true;
                    sd_SettingWnd_Trigger.Visible = false;
                    sd_SettingWnd_DecSet.Visible = true;
                    sd_SettingWnd_Symbols.Visible = true;

                    panel_DUI_FS39.Enabled = true;
                    panel_DUI_FS56.Enabled = false;
                    sw_Other_DBG.Enabled = true;
                    lab_Other_DBG.Enabled = true;
                    lab_Other_MOD.Enabled = false;
                    btn_Other_one.Enabled = false;
                    btn_Other_two.Enabled = false;
                    // FV starts from the shared FS39-style layout, then swaps the interface
                    // options to the LAN set: DHCP, LAN, IP and mask on, USB and keyboard off.
                    if (m_DeviceTypeInfo.StartsWith("FV"))
                    {
                        sw_Interfaces_Usb.Enabled = false;
                        sw_Interfaces_Kboard.Enabled = false;
                        sw_Interfaces_DHCP.Enabled = true;
                        sw_Interfaces_LAN.Enabled = true;
                        IP_Interfaces_IPA.Enabled = true;
                        IP_Interfaces_MSK.Enabled = true;
                        sym_Interface_MSK.Enabled = true;
                        sym_Interface_IPA.Enabled = true;
                    }
                }
            }
            else if(!m_IsInfoDevice)
            {
                // Older devices that are not info devices, such as the one set up as "FS36" by
                // ConnectScanDevice, use the data window and the decode-window panels.
                DataWnd_Initialize();
                panel_ImageWnd_2.Visible = true;
                panel_ImageWnd_3.Visible = true;
                panel_ImageWnd_InfoCamera.Visible = false;
                panel_ImageWnd_DecWinSet.Visible = true;
                panel_ImageWnd_DecodeSet.Visible = false;
            }
            // Runs for every type, but DecWnd_Initialize changes controls only for FS39 and FV.
            // Other types keep whatever ranges and labels the controls already had.
            DecWnd_Initialize();//显示分为无红瞄FS36和其它红瞄设备
        }


        private void DecWnd_Initialize()
        {
            // Sets the exposure-mode control and the decode-window bounds. The left and right
            // ranges do not overlap (0–425 and 426–851), so the left edge can never be set past
            // the right. The top and bottom ranges work the same way (0–319 and 320–639).
            if (m_DeviceTypeInfo.StartsWith("FS39"))
            {
                TBtn_Image_ExpMod.Text = "曝光模式";
                TBtn_Image_ExpMod.SetValueRange(2, 0);
                TBtn_Image_ExpMod.SetBtn(false, "确认");

                TBtn_Image_ExpMod1.Text = "曝光模式";
                TBtn_Image_ExpMod1.SetValueRange(2, 0);
                TBtn_Image_ExpMod1.SetBtn(false, "确认");

                Int_Image_DECWDL.MinValue = 0;
                Int_Image_DECWDL.MaxValue = 425;
                Int_Image_DECWDR.MinValue = 426;
                Int_Image_DECWDR.MaxValue = 851;
                Int_Image_DECWDT.MinValue = 0;
                Int_Image_DECWDT.MaxValue = 319;
                Int_Image_DECWDB.MinValue = 320;
                Int_Image_DECWDB.MaxValue = 639;
            }
            else if (m_DeviceTypeInfo.StartsWith("FV"))
            {
                // For FV the same control is relabelled as illumination strength with a different
                // range. Each edge range is offset by one from its partner: left 0–1278 against
                // right 1–1279, top 0–1022 against bottom 1–1023.
                TBtn_Image_ExpMod.Text = "照明强度";
                TBtn_Image_ExpMod.SetValueRange(3, 0);
                TBtn_Image_ExpMod.SetBtn(false, "确认");

                TBtn_Image_ExpMod1.Text = "照明强度";
                TBtn_Image_ExpMod1.SetValueRange(3, 0);
                TBtn_Image_ExpMod1.SetBtn(false, "确认");

                Int_Image_DECWDL.MinValue = 0;
                Int_Image_DECWDL.MaxValue = 1278;
                Int_Image_DECWDR.MinValue = 1;
                Int_Image_DECWDR.MaxValue = 1279;
                Int_Image_DECWDT.MinValue = 0;
                Int_Image_DECWDT.MaxValue = 1022;
                Int_Image_DECWDB.MinValue = 1;
                Int_Image_DECWDB.MaxValue = 1023;
            }
        }


        // called before quit.
        private void FormMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Stores whether the command window was shown, so the next start can restore it.
            Properties.Settings.Default.CmdWndVisible = menuView_ShowCmdWnd.Checked;
            // Mono does not close owned windows with their owner: the command window saves its history here.
            if (menuView_ShowCmdWnd.Checked)
                m_CmdWnd.Close();
            // Settings are saved before DisConnect, so the stored values are kept even if
            // disconnecting throws.
            Properties.Settings.Default.Save();
            // Releases the device and port as the form closes.
            DisConnect();

        }//end. 

        /// <summary>
        /// Returns 1 when connected, or when already connected with no new probe. Returns -1 when
        /// the machine has no serial ports, and 0 when no port answered. The finally block restores
        /// the cursor on every one of these returns.
        /// </summary>
        private int Connect()
        {
            // Status text goes through Invoke, so these messages reach the status strip on the UI
            // thread.
            SetTextDelegate updateText = SetMessage;
            if (m_Connected) { return 1; }
            this.UseWaitCursor = true;
            this.Cursor = Cursors.WaitCursor;

            try
            {
                string[] SerialPorts = SerialPort.GetPortNames();
                if (SerialPorts.Length < 1)
                {
                    return -1;
                }

                string oldPort = "";
                // With no port name set yet, the port saved from the last successful connection
                // (SaveComParas) is tried first.
                if (serialPort1.PortName == "")
                {
                    serialPort1.PortName = Properties.Settings.Default.Com_Port;
                }

                //oldPort is the port that needs to try firstly.
                if ((serialPort1.PortName != "") && (SerialPorts.Contains(serialPort1.PortName)))
                {
                    // The saved or current port is tried only if it still exists. If it fails, it
                    // is remembered in oldPort so the scan below skips it.
                    this.Invoke(updateText, new object[] { "尝试连接" + serialPort1.PortName + "中" });
                    if (ConnectDevice())
                        return 1;
                    this.Invoke(updateText, new object[] { "尝试连接" + serialPort1.PortName + "失败" });
                    oldPort = serialPort1.PortName;
                }

                // When "connect only one" is checked, only that single port is tried and the
                // method returns 0 on failure.
                if (!ck_ConnectOnlyOne.Checked)
                {
                    // go through all available serialPorts
                    foreach (string each in SerialPorts)
                    {
                        // Each remaining port name is written into serialPort1 before
                        // ConnectDevice, so after a failed scan serialPort1 holds the last port
                        // tried.
                        if (each == oldPort) { continue; }
                        serialPort1.PortName = each;
                        this.Invoke(updateText, new object[] { "尝试连接" + serialPort1.PortName + "中" });
                        if (ConnectDevice())
                            return 1;
                        this.Invoke(updateText, new object[] { "尝试连接" + serialPort1.PortName + "失败" });
                    }
                }
                // No port produced a device.
                return 0;
            }
            finally
            {
                this.UseWaitCursor = false;
                this.Cursor = Cursors.Default;
            }
        }//end.

        //for the same port name, connecting process should be executing again when its handshake changed.
        // any connecting failure will set 'm_Connected' false and close 'serialPort1'
        private bool ConnectDevice()
        {
            // Opening the port and emptying both buffers keeps stale bytes from an earlier session
            // out of the probe replies below.
            try
            {
                serialPort1.Open();
                serialPort1.DiscardInBuffer();
                serialPort1.DiscardOutBuffer();

                // hardware flow control triggered when CTS goes low.
                // it deadlocks without this safeguard.
                if (serialPort1.Handshake != Handshake.RequestToSend
                    && serialPort1.Handshake != Handshake.RequestToSendXOnXOff)
                {
                    serialPort1.RtsEnable = true;
                }
            }
            catch (System.IO.IOException)
            {
                // A port that cannot be opened or used is closed here and the caller moves on to
                // the next port.
                serialPort1.Close();
                return false;
            }
            catch (InvalidOperationException)
            {
                serialPort1.Close();
                return false;
            }
            catch (System.UnauthorizedAccessException u)
            {
                // An access-denied port, for example one held by another program, is reported to
                // the user, and false is returned so the scan continues.
                MessageBox.Show(u.Message);
                return false;
            }

            // try to connect control box first
            if (ConnectControlBox(true))
            {
                // The control-box probe runs first and sets its own address. The scan-device probe
                // below needs m_Address changed before it sends.
                return true;
            }
            //control box connection is failure, try to connect device.
            m_Address = "\x0002";
            // ConnectScanDevice also reports success for older devices that answer only the
            // fallback query.
            if (ConnectScanDevice(true))
            {
                return true;
            }

            // this connection is failure, port should be closed.
            serialPort1.Close();
            return false;
        }

        /// <summary>
        /// The probe succeeds whenever the info query gets a reply, even if the reply does not
        /// split into ready, name and type. The type is set to "IB100" only when the split works.
        /// isupdate is passed through to ControlBoxOnConnect.
        /// </summary>
        private bool ConnectControlBox(bool isupdate)
        {
            m_Address = "\x007F";
            string reply;
            //Protocol：“R”
            if (SendnReceive("R", "INFTYP", "", out reply))
            {
                bool devcieReady;
                string deviceName, deviceType;
                if (DevCommand.InfoAnsSplit(reply, out devcieReady, out deviceName, out deviceType))
                {
                    m_DeviceTypeInfo = "IB100";
                }
                ControlBoxOnConnect(isupdate);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Two probes run in order. The info query ("INFTYP") identifies newer devices by name. If
        /// it gets no reply, the "REVINF" query identifies an older device, which is treated as
        /// "FS36". isupdate rebuilds the device tree.
        /// </summary>
        private bool ConnectScanDevice(bool isupdate)
        {
            // read device information
            string reply;
            //Protocol: "R"
            if (SendnReceive("R", "INFTYP", "", out reply))
            {
                bool devcieReady;
                string deviceName;
                string deviceType;
                // The parsed name becomes m_DeviceTypeInfo. If the reply does not split, the
                // method still goes on with the value m_DeviceTypeInfo already had.
                if (DevCommand.InfoAnsSplit(reply, out devcieReady, out deviceType, out deviceName))
                {
                    m_DeviceTypeInfo = deviceName; //FS36...
                    int typeFlag = 0;
                    // The name must start with one of the prefixes in m_InfoDeviceType. For
                    // example, a name starting "FS56" passes only if "FS56" or a shorter matching
                    // prefix is in that list.
                    for (int i = 0; i < m_InfoDeviceType.Length; i++)
                    {
                        if (m_DeviceTypeInfo.StartsWith(m_InfoDeviceType[i]))
                        {
                            typeFlag = 1;
                            break;
                        }
                    }
                    if (typeFlag == 0)
                    {
                        // Unlisted devices are refused with a message. ConnectDevice then closes
                        // the port and Connect tries the next one.
                        MessageBox.Show("检测到draretor设备，但是当前版本软件并不支持该设备。\n请尝试升级软件后再连接设备。", "提示");
                        return false;
                    }
                    m_IsInfoDevice = true;
                    // The senior-mode symbology and output entries and their separator appear for
                    // info devices other than FS39 and FV.
                    if (!m_DeviceTypeInfo.StartsWith("FS39") && !m_DeviceTypeInfo.StartsWith("FV"))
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

                // Info devices use the general settings tab, and the decode-settings tab is
                // detached by clearing its Parent.
                tabPageDecSettings.Parent = null; //decode setting don't display in easy mod.
                tabPageSettings.Parent = tabControl1;
                //scan engine assemblies activity
                SetConnectedState();
                link_ImageWnd_SNP.Visible = true;
                link_ImageWnd_IMG.Visible = true;

                MenuSenior_Common.Enabled = false;
                MenuSenior_Special.Enabled = false;

                // The senior menus are enabled only for FS76 and FS56, and only in Senior mode.
                // Every other type leaves them disabled.
                if (m_DeviceTypeInfo.StartsWith("FS76") || m_DeviceTypeInfo.StartsWith("FS56"))
                {
                    MenuSenior_Common.Enabled = m_SoftMod == "Senior";
                    MenuSenior_Special.Enabled = m_SoftMod == "Senior";
                }

                if (isupdate)
                {
                    // Rebuilds the device tree so it holds a single root node for the connected
                    // device.
                    Tree_Device.Nodes.Clear();
                    CreateParentNode(m_DeviceTypeInfo, m_DeviceTypeInfo);
                }

                return true;
            }

            //state that answer "NAK 05H" 
            //Protocl :"REVINF"
            if (SendnReceive("REVINF", out reply))
            {
                //set device name as "FS36 for old version
                m_DeviceTypeInfo = "FS36";
                // Older devices use the decode-settings tab, renamed as the settings tab, in place
                // of the general settings tab.
                panel_ImageWnd_Base.Enabled = true;
                m_IsInfoDevice = false;
                //scan engine assemblies activity
                tabPageDecSettings.Parent = tabControl1;
                tabPageDecSettings.Text = " 设 置 ";
                tabPageSettings.Parent = null;

                SetConnectedState();

                if (isupdate)
                {
                    Tree_Device.Nodes.Clear();
                    // The tree node is labelled with the user-defined name saved in settings
                    // rather than the type.
                    CreateParentNode("FS36", Properties.Settings.Default.UDName);
                }

                //start to sync decode setting.
                //decode setting page is not displayed in easy mod.
                //so it should  sync all data in case user wants to change mod.
                if (!m_QuickSync)
                {
                    Thread GetSettingsThread = new Thread(StartSync);
                    GetSettingsThread.Start();
                }
                return true;
            }
            return false;
        }//end.

        /// <summary>
        /// Background-thread entry point. On a failed sync, DisConnect is marshalled to the UI
        /// thread before the error message is shown.
        /// </summary>
        private void StartSync()
        {
            if (!SyncDeviceInfo())
            {
                this.Invoke(new MethodInvoker(DisConnect));
                MessageBox.Show("设备同步失败!", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        //sync device information to 'devInfoDataSet'.
        private bool SyncDeviceInfo()
        {
            // The progress dialog is shown with BeginInvoke, not Invoke, because ShowDialog is
            // modal and would block this thread until the dialog closed.
            FormConnecting waiting = new FormConnecting();
            ShowDialogDelegate showWindow = waiting.ShowDialog;
            SetTextDelegate setMessage = waiting.SetMessage;
            SetIntDelegate setProgress = waiting.IncreaseProgress;
            BeginInvoke(showWindow);
            // IncreaseProgress adds to the bar. The steps 10, 30, 30, 29 and 1 add up to 100, and
            // each failure path sends 100 so the bar reaches its end.
            this.Invoke(setProgress, new object[] { 10 });

            // Each step clears the message, pauses 100 ms, then shows the new text.
            this.Invoke(setMessage, new object[] { "" });
            Thread.Sleep(100);
            this.Invoke(setMessage, new object[] { "正在读取设备当前设置" });
            // Current values, defaults and value ranges are read in that order. Each one fills its
            // own column of the DevSettings table, and the first read that fails stops the sync.
            if (!GetDeviceSettings(SettingsType.Current))
            {
                this.Invoke(setProgress, new object[] { 100 });
                return false;
            }
            this.Invoke(setProgress, new object[] { 30 });

            //Get defaults from device
            this.Invoke(setMessage, new object[] { "" });
            Thread.Sleep(100);
            this.Invoke(setMessage, new object[] { "正在读取设备默认设置" });
            if (!GetDeviceSettings(SettingsType.Default))
            {
                this.Invoke(setProgress, new object[] { 100 });
                return false;
            }
            this.Invoke(setProgress, new object[] { 30 });

            //Get ValueRange from device
            this.Invoke(setMessage, new object[] { "" });
            Thread.Sleep(100);
            this.Invoke(setMessage, new object[] { "正在读取设置范围信息" });
            if (!GetDeviceSettings(SettingsType.ValueRange))
            {
                this.Invoke(setProgress, new object[] { 100 });
                return false;
            }
            this.Invoke(setProgress, new object[] { 29 });
            // FillCmdTags runs on the UI thread once all three columns are filled.
            MethodInvoker fillTags = FillCmdTags;
            this.Invoke(fillTags);

            System.Threading.Thread.Sleep(500);
            this.Invoke(setProgress, new object[] { 1 });
            return true;
        }//end.
        // for sync settings from device, answer '#XXX9*1030#' means VALUE in FullTag is invalid.
        private bool GetDeviceSettings(SettingsType type)
        {
            // A null tag list makes the query a bare operator character with no tags.
            return GetDeviceSettings(null, type);
        }

        // get some settings from device.
        private bool GetDeviceSettings(IEnumerable<string> fullTagList, SettingsType type)
        {
            // The operator sent to the device and the DevSettings column that receives the answers
            // are chosen together: "?" fills Current, "^" fills Default and "*" fills Values.
            string operString, tableField;
            switch (type)
            {
                case SettingsType.Current:
                    operString = "?";
                    tableField = "Current";
                    break;
                case SettingsType.Default:
                    operString = "^";
                    tableField = "Default";
                    break;
                case SettingsType.ValueRange:
                    operString = "*";
                    tableField = "Values";
                    break;
                default:
                    return false;
            }

            string query = "";
            if (fullTagList == null)
            {
                query = operString;
            }
            else
            {
                // Tags whose length differs from DevCommand.FullTagLength are skipped. For tags A
                // and B with "?", the query is "A?" followed by the tag separator and "B?". If
                // every tag is skipped, an empty query is sent.
                foreach (string fullTag in fullTagList)
                {
                    if (fullTag.Length != DevCommand.FullTagLength) { continue; }
                    if (query.Length > 0)
                    {
                        query += DevCommand.TagSeparator;
                    }
                    query = query + fullTag + operString;
                }
            }

            string reply;
            // A send or receive failure aborts the whole read. A reply that arrives is split into
            // one answer per setting, and each answer is saved on its own.
            if (SendnReceive(query, out reply) == false)
            {
                return false;
            }
            DevAnswer[] parsedReply = DevAnswer.Split(reply);
            foreach (DevAnswer each in parsedReply)
            {
                SaveASetting(each, m_DevInfoDataSet.Tables["DevSettings"], tableField);
            }
            return true;
        }
        // save one setting to specific field of 'dt'.
        //related to sync device data
        private void SaveASetting(DevAnswer reply, DataTable dt, string field)
        {
            // Answers whose result is not GoodCommand are ignored, so the row's existing value
            // stays.
            if (reply.Result != DevAnswer.GoodCommand) { return; }

            // Single quotes are doubled so a tag containing a quote still forms a valid
            // DataTable.Select filter.
            string strFind = "FullTag = '" + reply.FullTag.Replace("'", "''") + "'";
            DataRow[] found = dt.Select(strFind);
            DataRow row;
            // When several rows share the tag, only the first one found is updated.
            if (found.Count() > 0)
            {
                row = found[0];
            }
            else
            {
                // A tag the table does not know yet gets a placeholder row. It is grouped as
                // "Unknown", its major name is the first TagLength characters of the full tag, and
                // it is fully visible.
                string tag = reply.FullTag.Substring(0, DevCommand.TagLength);
                row = dt.NewRow();
                row["FullTag"] = reply.FullTag;
                row["Tag"] = tag;
                row["Group"] = "Unknown";
                row["MajorName"] = tag;
                row["MajorNameCh"] = row["MajorName"];
                row["FullName"] = "New Command: " + reply.FullTag;
                row["FullNameCh"] = "新指令：" + reply.FullTag;
                row["Type"] = "";
                row["Visibility"] = "Fully";
                dt.Rows.Add(row);
            }
            // The value goes into the column for this read, and the row is marked active so it
            // counts as present on the connected device.
            row[field] = reply.Value;
            row["Active"] = true;
        }


        // called after scan device is connect, it controls switching of the pages.
        private void SetConnectedState()
        {
            // SetProgress writes an absolute value, so the bar steps through 10, 20, 40, 60 and 80
            // here rather than adding up.
            SetIntDelegate setprogress = SetProgress;
            this.Invoke(setprogress, new object[] { 10 });
            SetTextDelegate setMessage = SetMessage;
            this.Invoke(setMessage, new object[] { "设备连接初始化中" });
            // m_Connected is set before the pages initialize, so handlers run from the steps below
            // already see a connected device.
            m_Connected = true;
            ShowConnectionState(true);
            // Saves the port parameters that worked, so the next Connect tries this port first.
            SaveComParas();
            Device_Initialize();
            this.Invoke(setprogress, new object[] { 20 });

            // Each page prepares its controls before any device data is read into them.
            DataPage_OnConnected();
            this.Invoke(setMessage, new object[] { "数据窗口准备就绪" });
            ImagePage_OnConnected();
            this.Invoke(setMessage, new object[] { "图像窗口准备就绪" });
            SettingsPage_OnConnected();
            DecSettingsPage_OnConnected();
            this.Invoke(setMessage, new object[] { "设置窗口准备就绪" });
            Thread.Sleep(10);
            this.Invoke(setprogress, new object[] { 40 });
            this.Invoke(setMessage, new object[] { "准备同步数据" });
            //先同步图像，数据页，设定页；
            Epanel_Interfaces_Expanded(null, null);
            // Device data is read into the pages only when m_SimpleSync is set. Otherwise the
            // pages keep their just-initialized state.
            if (m_SimpleSync)
            {
                DataPage_UpdateInfo();
                ImagePage_UpdateInfo();

                Thread.Sleep(50);
                this.Invoke(setprogress, new object[] { 60 });
                this.Invoke(setMessage, new object[] { "非设置项数据同步完成，正在同步设置数据" });

                SettingsPage_UpdateInfo();
                this.Invoke(setprogress, new object[] { 80 });
                this.Invoke(setMessage, new object[] { "常规设置数据同步完成" });
                SimpleSeniorSetting_UpdateInfo();

                // Called with null arguments to refresh the DUI base panel for the selected
                // settings item.
                sd_Setting_select_SelectedItemChanged(null, null);//in order to update DUI panel_DUI_Base
                this.Invoke(setMessage, new object[] { "所有数据同步完成" });
            }
        }


        /// <summary>
        /// Progress and timing messages, in the status strip beside the connection state, so the
        /// decoded text in tb_StatusBar_Input stays.
        /// </summary>
        private void SetMessage(string value)
        {
            toolStripStatusLabel3.Text = value;
        }

        /// <summary>
        /// The live stream's frame rate, at the end of the status strip.
        /// </summary>
        private void SetMessage2(string value)
        {
            toolStripStatusLabel4.Text = value;
        }

        private void SetProgress(int value)
        {
            // Sets the bar to the given value rather than adding to it.
            tb_sendprocess.Value = value;
        }

        private void SaveComParas()
        {
            Properties.Settings.Default.Com_Port = serialPort1.PortName;
            Properties.Settings.Default.Com_BaudRate = serialPort1.BaudRate;
            Properties.Settings.Default.Com_DataBits = serialPort1.DataBits;
            Properties.Settings.Default.Com_Parity = (int)serialPort1.Parity;
            // The StopBits enum has One as 1 and Two as 2, so the stored setting is 0 or 1.
            Properties.Settings.Default.Com_StopBits = ((int)serialPort1.StopBits) - 1;//one , two   1-2
            Properties.Settings.Default.Com_FlowControl = ((int)serialPort1.Handshake);
            Properties.Settings.Default.Save();
        }

        // update all ui when a device is connected or disconnected.
        private void ShowConnectionState(bool bConnected)
        {
            // 1 selects the serial-port display and 2 the LAN display. Any other value leaves the
            // UI unchanged.
            if (m_ConnectType == 1)
            {
                ShowConnectionState_Com(bConnected);
            }
            else if (m_ConnectType == 2)
            {
                ShowConnectionState_Lan(bConnected);
            }
        }

        private void ShowConnectionState_Com(bool bConnected)
        {
            if (bConnected)
            {
                toolStripStatusLabel1.Text = " 已连接 ";
                toolStripStatusLabel1.Enabled = true;
                toolStripStatusLabel1.BackColor = System.Drawing.Color.Lime;
                // Shows the port parameters in a form such as "COM3 : 9600 , None , 8 , One".
                toolStripStatusLabel2.Text = string.Format("{0} : {1:D} , {2} , {3:D} , {4}",
                    serialPort1.PortName,
                    serialPort1.BaudRate,
                    serialPort1.Parity.ToString("G"),
                    serialPort1.DataBits,
                    serialPort1.StopBits.ToString("G"));
                toolStripStatusLabel2.Enabled = true;
                menuTool_FactoryDefaults.Enabled = true;
                menuTool_Sync.Enabled = true;
                menu_deviceinfo.Enabled = true;
                menuView_ShowCmdWnd.Enabled = true;
                menuComm_Connect.Text = "关闭连接";
                btn_ComConnect.Text = "关闭连接";

                // The LAN panel is disabled while the serial connection is open and enabled again
                // on disconnect, so only one connection type can be used at a time.
                panel_LAN_Base.Enabled = false;//lan controlled false
                itemPanel1.Items[1].Text = "连接方式：端口"; ;
                LoadComConnectPara();
                ConnectWndOnConnect();

                btn_OpenCom.Enabled = false;
                Menu_Senior_WriterY.Enabled = true;
            }
            else
            {
                // Disconnecting turns off every device-dependent command and restores the connect
                // captions.
                toolStripStatusLabel1.Text = " 未连接 ";
                toolStripStatusLabel1.Enabled = true;
                toolStripStatusLabel1.BackColor = System.Drawing.Color.LightGray;
                toolStripStatusLabel2.Text = "";
                toolStripStatusLabel2.Enabled = false;
                bt_SettingsWnd_Download.Enabled = false;
                bt_SettingsWnd_DeleteAll.Enabled = false;
                menuTool_FactoryDefaults.Enabled = false;
                menuTool_Sync.Enabled = false;
                menu_deviceinfo.Enabled = false;
                menuView_ShowCmdWnd.Enabled = false;
                menuComm_Connect.Text = "连接设备";
                btn_ComConnect.Text = "连接设备";

                panel_LAN_Base.Enabled = true;//lan controlled true
                // Resets the continuous-trigger state: the timer stops, the checkbox clears and
                // the trigger controls are enabled again for the next connection.
                btn_easyset_trigger.Text = "触发";
                panel_trigger_FS39.Enabled = true;
                btn_easyset_trigger.Enabled = true;
                btn_easyset_untri.Enabled = true;
                int_easyset_time.Enabled = true;
                timer_Trigget.Stop();
                ck_easyset_triC.Checked = false;
                panel_DataWnd_EasySet.Enabled = false;
                bt_DataWnd_ClearAllSuffixes.Enabled = false;
                bt_DataWnd_SuffixCR.Enabled = false;
                ConnectWndDisConnect();
                btn_OpenCom.Enabled = true;
                Menu_Senior_WriterY.Enabled = false;
            }
        }
        #endregion

        #region Data
        // do when com port received data.
        public void ProcessReceivedData(ref byte[] data)
        {
            // Only chunks shorter than 50 bytes are decoded with m_Encoding into the status bar.
            // Longer chunks go only to the data window.
            if (data.Length < 50)
            {
                tb_StatusBar_Input.Text = m_Encoding.GetString(data);
            }
            // Data is appended only while the data tab is selected, so anything received on other
            // tabs is not shown there later.
            if (tabControl1.SelectedTab.Name == this.tabPageData.Name)
            {
                AppendText(data); //update data wnd
            }

        }

        #endregion

        #region Events

        //defends characters input by user when 'comPort' is not opened.
        //SerialPort.Received event is fired only if the char user input can be echoed by scan device.
        //user input also can cause an infinite loop in the 'ProcessMessage'
        private void serialPort1_PinChanged(object sender, SerialPinChangedEventArgs e)
        {
            // Serial pin events arrive on a worker thread, so the port state is checked before any
            // action and DisConnect is queued to the UI thread.
            if (!m_Connected) { return; }
            try
            {
                if (!serialPort1.IsOpen)
                { return; }
                // If either DSR or CTS is still high, the link counts as present. Only both lines
                // low can lead to a disconnect.
                if (serialPort1.DsrHolding || serialPort1.CtsHolding)
                { return; }
                // && binds tighter than ||, so this reads as (DSR changed and low) or (CTS changed
                // and low, with RTS handshaking not in use). Under RTS handshaking, CTS is used
                // for flow control and a low CTS alone does not disconnect.
                if (e.EventType == SerialPinChange.DsrChanged && serialPort1.DsrHolding == false
                    || e.EventType == SerialPinChange.CtsChanged && serialPort1.CtsHolding == false
                    && (serialPort1.Handshake != Handshake.RequestToSend
                    && serialPort1.Handshake != Handshake.RequestToSendXOnXOff))
                {
                    MethodInvoker callDisconnect = new MethodInvoker(DisConnect);
                    this.BeginInvoke(callDisconnect);
                }
            }
            catch (InvalidOperationException)
            {
                // An InvalidOperationException from reading the pins means the port is no longer
                // usable, so it is treated as a lost connection.
                MethodInvoker callDisconnect = new MethodInvoker(DisConnect);
                this.BeginInvoke(callDisconnect);
            }
        }
        #endregion
    }//end class.
}//end namespace.
