/*
 * Implements the part of the main window that reads and queues a control box's interface settings,
 * connects to the box and lists the devices behind it, and handles startup and serial-port plug
 * events. The read methods query the device through SendnReceive and fill the controls while their
 * ValueChanged handlers are detached. They then append one "command s# value" entry per setting to
 * m_CmdInfo. The click handlers build the same kind of key and call Dellist_Info when it is
 * already there, or Addlist_Info when it is not. m_Address is switched between "\x02" and "\x7F"
 * around exchanges with devices behind the box. Startup runs the constructor, then FormMain_Load,
 * then FormMain_Shown, whose one-shot timer calls LoadComConnectPara.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.IO.Ports;
using System.Runtime.InteropServices;
using System.Threading;
using System.Management;
using System.Text;
using System.Net;
using DevComponents.DotNetBar.Controls;

namespace ScanHelper
{
    public partial class FormMain : Form, IMessageFilter
    {
        /// <summary>
        /// FormMain_Load compares this value with the two edition strings it tests to decide which
        /// treeView1 nodes to remove; any other value leaves all nodes in place.
        /// </summary>
        private string m_Edition = "标准版";
        private string m_SoftVersion = "1.0.15.0502";
        private string m_XmlVersion = "***";
        private bool m_QuickSync = true;
        private bool m_SimpleSync = true;
        private string m_DeviceTypeInfo = "FS56";
        private bool m_IsInfoDevice = true;

        private string[] m_InfoDeviceType = new string[4] { "FS39", "FS56", "FS76", "FV" };
        /// <summary>
        /// Ten baud rates held as text, in ascending order from 300 to 115200.
        /// </summary>
        private string[] m_BadSet = new string[10] { "300", "600","1200",
                                "2400", "4800","9600","19200","38400","57600","115200" };
        /// <summary>
        /// Three parity choices, in the same order as the three data and stop bit choices on the
        /// next line are kept for their own setting.
        /// </summary>
        private string[] m_OddSet = new string[3] { "无校验", "奇校验", "偶校验" };
        private string[] m_DataSet = new string[3] { "7数据位1停止位", "7数据位2停止位", "8数据位1停止位" };
        private int m_Visibility = 1;
        private string m_SoftMod = "Common";

        private string m_TabControlName = "tabPageData";
        /// <summary>
        /// Holds entries shaped as command + "s#" + value. ControlDuiUpdata, ControlIntUpdata and
        /// GetIPInfo append the values read from the device without checking for duplicates, so a
        /// repeated read adds the same entries again. The click handlers look for an exact string
        /// match.
        /// </summary>
        private List<string> m_CmdInfo = new List<string>();
        private string m_CmdHon = "";
        private bool IsShow = true;
        private List<string> m_SetInfo = new List<string>();
        private string m_SetHon = "";
        /// <summary>
        /// Set to "\x7F" when the Control node is in use and to "\x02" for the devices listed under
        /// it; DeviceonControl sets "\x02" at its start.
        /// </summary>
        private string m_Address = "\x02";
        private string m_Ton = "TON";
        private string m_Toff = "TOFF";
        private int m_ConnectType = 1;
        /// <summary>
        /// Only a default: FormMain_Load replaces it with the LastConnectIP setting, keeping port
        /// 4096.
        /// </summary>
        private EndPoint m_LastPoint = new IPEndPoint(IPAddress.Parse("192.168.0.100"), 4096);
        private List<EndPoint> m_PointList = new List<EndPoint>();
        private bool m_AutoRecEnable = true;
        private bool m_Connected;
        private Encoding m_Encoding = Encoding.Default;
        private DataSet m_DevInfoDataSet;
        private MemoryStream m_DataBuffer;
        private MemoryStream m_ImgBuffer;
        private SerialDataReceivedEventHandler m_DataReceivedEvent;
        private ProcessReceivedDataDelegate ProcessReceivedDataMethod;
        private EventHandler ItemSetCtrlValueChangedEvent;
        private EventHandler m_OnDecWinChanged;
        private FormCommandInput m_CmdWnd;
        private FormSetLogic m_LogicWnd;
        private FormAimHelper m_AimWnd;
        private FormConvertTool m_ToolWnd;
        private IPEndPoint m_CurrentPoint;
        private Bitmap m_DecPict;
        private Dictionary<string, string> m_DecWinModeList;
        private Mutex m_MutexForCamera;
        private System.Timers.Timer m_TimerForCamera;
        private Point m_StartPos;
        private int m_Twinkle;
        private float m_Zoom;
        private bool m_bCameraOn;
        private bool m_LANReceive;
        private bool issenfcmd;
        private Thread TRec;
        private Thread TRecImage;
        private System.Net.Sockets.Socket Tcpclient;
        private System.Net.Sockets.Socket Udpclient;
        // Serialises device exchanges: a camera timer tick and a UI action can overlap.
        private readonly object m_SendLock = new object();

        /// <summary>
        /// Parallel to m_InfoCmd: both arrays have 39 entries, and the same index pairs a display
        /// name with its command, for example "QR" with "QRMEAN".
        /// </summary>
        private string[] m_SymbolType = new string[]{"全码制", "AZTEC", "CODABAR", "CODE11", "128码", "39码", "49码", "93码", "DATAMATRIX", "EAN8", "EAN13", "交叉25码", "MAXICODE", "MICROPDF", "OCR", "PDF417", "QR", "RSS", "UPCA", "UPCE0", "UPCE1", "ISBT", "BPO", "IATA25", "CODABLOCK", "PLANET", "MSI", "TRIOPTIC", "CODE32", "STRT25", "MATRIX25", "CHINAPOST", "TELEPEN", "POSICODE", "COUPONCODE", "USPS4CB", "IDTAG", "GS1_128", "HANXIN" };
        private string[] m_InfoCmd = new string[]{"ALLEAN", "AZTEAN", "CBREAN", "C11EAN", "128EAN", "C39EAN", "C49EAN", "C93EAN", "DMTEAN", "E08EAN", "E13EAN", "INTEAN", "MXCEAN", "MPDEAN", "OCREAN", "417EAN", "QRMEAN", "RSSEAN", "UPAEAN", "UE0EAN", "UE1EAN", "ISBEAN", "BPOEAN", "IATEAN", "CDBEAN", "PLAEAN", "MSIEAN", "TPTEAN", "C32EAN", "STREAN", "MTREAN", "CNPEAN", "TLPEAN", "PSCEAN", "CPNEAN", "USPEAN", "IDTEAN", "GS1EAN", "HANEAN" };

        /// <summary>
        /// Creates the receive buffer, the data set and the delegates before the page initializers
        /// run, so those initializers can rely on them existing.
        /// </summary>
        public FormMain()
        {
            InitializeComponent();
            m_DataBuffer = new MemoryStream();

            cmb_Encoding.Items.Clear();
            cmb_Encoding.Items.Add(Encoding.Default.EncodingName);
            cmb_Encoding.Items.Add("Unicode");
            cmb_Encoding.Items.Add("Utf-8");
            cmb_Encoding.Items.Add("ASCII");
            // Index 0 is the system default encoding, which matches the starting value of
            // m_Encoding applied to the serial port below.
            cmb_Encoding.SelectedIndex = 0;

            serialPort1.Encoding = m_Encoding;

            m_Connected = false;

            // Initialize Setting Info Variables from the XML file//
            m_DevInfoDataSet = new DataSet("DevInfo");

            // Initialize Data Received Event
            m_DataReceivedEvent = new SerialDataReceivedEventHandler(serialPort1_DataReceived);

            m_CmdWnd = null;

            m_LogicWnd = null;

            ProcessReceivedDataMethod = new ProcessReceivedDataDelegate(ProcessReceivedData);

            DataWnd_Initialize();
            ImagePage_Initialize();

            // m_SoftMod is set just before SettingsPage_Initialize so that the settings page is
            // built for the "Common" mode.
            m_SoftMod = "Common";
            SettingsPage_Initialize();
            SymbolSetting_Initialize();
        }

        #region 超级推杆消息筛选
        /// <summary>
        /// Registered in FormMain_Load through Application.AddMessageFilter. For message id 0x20a
        /// it checks the full type name of the focused control. Returning true for the two
        /// ItemSetCtrlLibrary types stops the message from reaching them. Every other message, and
        /// every other focused control, lets the message pass.
        /// </summary>
        public bool PreFilterMessage(ref Message m)
        {
            if (m.Msg == (int)0x20a)
            {

                string typestr = this.ActiveControl == null ? "" : this.ActiveControl.GetType().FullName;

                if (typestr == "ItemSetCtrlLibrary.ValuesSetCtrl" || typestr == "ItemSetCtrlLibrary.RangeValueSetCtrl")
                {
                    return true;
                }
                return false;
            }
            return false;
        }
        #endregion

        #region 设备接口界面事件方法
        private void sym_Interface_GTW_Click(object sender, EventArgs e)
        {
            string HexInfo = string.Empty;
            string DevCmd = "TRAGTW";

            // Text under five characters is rejected with no feedback. Longer text still has to
            // split into exactly four parts below.
            if (IP_Interfaces_GTW.Value.Length < 5)
            {

                return;
            }
            {
                string[] IPinfo = IP_Interfaces_GTW.Value.Split('.');
                if (IPinfo.Length != 4)
                {

                    return;
                }
                HexInfo = (((char)int.Parse(IPinfo[0])).ToString()) + (((char)int.Parse(IPinfo[1])).ToString()) + (((char)int.Parse(IPinfo[2])).ToString()) + (((char)int.Parse(IPinfo[3])).ToString());
            }
            int i;
            // The key matches the format the read methods store, so a value equal to one already
            // listed goes to Dellist_Info and the method returns.
            for (i = 0; i < m_CmdInfo.Count; i++)
            {
                if (DevCmd + "s#" + HexInfo == m_CmdInfo[i])
                {
                    Dellist_Info(DevCmd, HexInfo);
                    return;
                }
            }
            {
                string ValueInfo = IP_Interfaces_GTW.Value;
                string LableText = lab_Interfaces_GTW.Text;
                // Addlist_Info receives the encoded chars for the command and also the label and
                // the dotted text for display.
                Addlist_Info(DevCmd, HexInfo, LableText, ValueInfo);
            }

        }


        /// <summary>
        /// Same steps as the gateway handler, for the TRADNS command and the DNS controls.
        /// </summary>
        private void sym_Interface_DNS_Click(object sender, EventArgs e)
        {
            string HexInfo = string.Empty;
            string DevCmd = "TRADNS";

            if (IP_Interfaces_DNS.Value.Length < 5)
            {

                return;
            }
            {
                string[] IPinfo = IP_Interfaces_DNS.Value.Split('.');
                if (IPinfo.Length != 4)
                {

                    return;
                }
                HexInfo = (((char)int.Parse(IPinfo[0])).ToString()) + (((char)int.Parse(IPinfo[1])).ToString()) + (((char)int.Parse(IPinfo[2])).ToString()) + (((char)int.Parse(IPinfo[3])).ToString());
            }
            int i;
            for (i = 0; i < m_CmdInfo.Count; i++)
            {
                if (DevCmd + "s#" + HexInfo == m_CmdInfo[i])
                {
                    Dellist_Info(DevCmd, HexInfo);
                    return;
                }
            }
            {
                string ValueInfo = IP_Interfaces_DNS.Value;
                string LableText = lab_Interfaces_DNS.Text;
                Addlist_Info(DevCmd, HexInfo, LableText, ValueInfo);
            }

        }


        private void sym_Interface_DevNum_Click(object sender, EventArgs e)
        {
            string DevCmd = "TRANOD";

            string HexInfo = "";
            // Unlike the IP handlers, the device count is sent as decimal text, so a value of 3
            // gives the key "TRANODs#3".
            HexInfo = Int_Interfaces_DevNum.Value.ToString();

            for (int i = 0; i < m_CmdInfo.Count; i++)
            {
                if (DevCmd + "s#" + HexInfo == m_CmdInfo[i])
                {
                    Dellist_Info(DevCmd, HexInfo);
                    return;
                }
            }
            Addlist_Info(DevCmd, HexInfo, lab_Interfaces_DevNum.Text);

        }


        /// <summary>
        /// Reads the two DUI switch settings from the device, then shows them on the switches and
        /// records them in m_CmdInfo. A failed read shows a message box and leaves the method. A
        /// reply that cannot be split only sets the status text and leaves. In both cases no switch
        /// changes and no entry is added.
        /// </summary>
        private void ControlDuiUpdata()
        {
            string[] devCmd = new string[] { "DUI24P", "DUI05P" };

            string[] HexInfo = new string[devCmd.Length];
            string[] AnsInfo = new string[devCmd.Length];
            string DevCmdAns;
            bool isRst;
            for (int i = 0; i < devCmd.Length; i++)
            {
                if (SendnReceive("R", devCmd[i], "", out HexInfo[i]))
                {
                    if (ScanHelper.Protocols.DevCommand.InfoAnsSplit(HexInfo[i], out isRst, out DevCmdAns, out AnsInfo[i]))
                    {
                        tb_StatusBar_Input.Text = "回复信息解析成功";
                    }
                    else
                    {
                        tb_StatusBar_Input.Text = "回复信息解析失败";
                        return;
                    }
                }
                else
                {
                    MessageBox.Show("控制盒接口设置数据更新失败,请检查设备是否正确！", "警告");
                    tb_StatusBar_Input.Text = "编辑设置数据更新失败";
                    return;
                }

            }
            // The handlers are detached, after the reads, so that setting the switch values from
            // the device reply does not fire ValueChanged and queue changes. They are attached
            // again at the end.
            sw_CDUI_24P.ValueChanged -= new EventHandler(sw_CDUI_R1D_ValueChanged);
            sw_CDUI_05P.ValueChanged -= new EventHandler(sw_CDUI_R1D_ValueChanged);
            {
                string objName;
                for (int i = 0; i < devCmd.Length; i++)
                {
                    // The control name comes from the command: "DUI24P" becomes "sw_CDUI_24P",
                    // found in spanel_SettingWnd_PortSet.
                    objName = devCmd[i].Replace("DUI", "sw_CDUI_");
                    SwitchButton btn_Set = (SwitchButton)spanel_SettingWnd_PortSet.Controls[objName];
                    // Only the answer "1" turns the switch on; any other text turns it off.
                    btn_Set.Value = (AnsInfo[i] == "1") ? true : false;
                    m_CmdInfo.Add(devCmd[i] + "s#" + AnsInfo[i]);
                }
            }
            sw_CDUI_24P.ValueChanged += new EventHandler(sw_CDUI_R1D_ValueChanged);
            sw_CDUI_05P.ValueChanged += new EventHandler(sw_CDUI_R1D_ValueChanged);
        }


        /// <summary>
        /// Reads eight interface settings in order. The first failed read, failed split or refused
        /// reply leaves the method before any handler is detached or any control is changed. After
        /// that the settings are shown, recorded, and followed by the IP settings.
        /// </summary>
        private void ControlIntUpdata()
        {
            string[] devCmd = new string[] { "TRABAD", "TRAPAR", "TRAD&S", "TRA232", "TRANOD", "TRAUSE", "TRALAN", "TRADHC" };

            string[] AnsInfo = new string[devCmd.Length];
            string[] HexInfo = new string[devCmd.Length];
            bool[] isRst = new bool[devCmd.Length];

            //--TRABAD  波特率设置  0
            //--TRAPAR  校验位设置  1
            //--TRAD&S  数据位设置  2
            //--TRA232  启用232  3
            //--TRANOD  设备台数  4
            //--TRAUSE  启用Usb  5
            //--TRALAN  启用LAN  6
            //--TRADHC  DHCP  7
            for (int i = 0; i < devCmd.Length; i++)
            {
                string DevCmdAns;
                // A reply that does not split, or that the device refuses, fails like a missing one.
                if (!SendnReceive("R", devCmd[i], "", out HexInfo[i]) || !ScanHelper.Protocols.DevCommand.InfoAnsSplit(HexInfo[i], out isRst[i], out DevCmdAns, out AnsInfo[i]) || !isRst[i])
                {
                    tb_StatusBar_Input.Text = "通讯设置数据更新失败";
                    return;
                }
            }
            sw_Interfaces_Serial.ValueChanged -= new EventHandler(btn_Interfaces_Set2_ValueChanged);
            sw_Interfaces_Usb.ValueChanged -= new EventHandler(btn_Interfaces_Set2_ValueChanged);
            sw_Interfaces_LAN.ValueChanged -= new EventHandler(btn_Interfaces_Set2_ValueChanged);
            sw_Interfaces_DHCP.ValueChanged -= new EventHandler(btn_Interfaces_Set2_ValueChanged);

            // The first three answers are item indexes: an answer of "5" selects item 5 of the
            // combo box. Text that is not a number makes Int32.Parse throw while the switch
            // handlers are still detached.
            cmb_Interfaces_Bad.Text = cmb_Interfaces_Bad.Items[Int32.Parse(AnsInfo[0])].ToString();
            cmb_Interfaces_Odd.Text = cmb_Interfaces_Odd.Items[Int32.Parse(AnsInfo[1])].ToString();
            cmb_Interfaces_Data.Text = cmb_Interfaces_Data.Items[Int32.Parse(AnsInfo[2])].ToString();
            sw_Interfaces_Serial.Value = (AnsInfo[3] == "1") ? true : false;
            Int_Interfaces_DevNum.Value = Int32.Parse(AnsInfo[4]);
            sw_Interfaces_Usb.Value = (AnsInfo[5] == "1") ? true : false;
            sw_Interfaces_LAN.Value = (AnsInfo[6] == "1") ? true : false;
            sw_Interfaces_DHCP.Value = (AnsInfo[7] == "1") ? true : false;


            // These three buttons are enabled only after a full successful read.
            sym_Interfaces_Bad.Enabled = true;
            sym_Interfaces_Data.Enabled = true;
            sym_Interfaces_Odd.Enabled = true;


            for (int i = 0; i < AnsInfo.Length; i++)
            {
                m_CmdInfo.Add(devCmd[i] + "s#" + AnsInfo[i]);
            }
            {
                // GetIPInfo runs before the switch handlers are attached again. If it fails part
                // way it only sets the status text, and the interface entries above stay recorded.
                GetIPInfo();
            }
            sw_Interfaces_DHCP.ValueChanged += new EventHandler(btn_Interfaces_Set2_ValueChanged);
            sw_Interfaces_LAN.ValueChanged += new EventHandler(btn_Interfaces_Set2_ValueChanged);
            sw_Interfaces_Serial.ValueChanged += new EventHandler(btn_Interfaces_Set2_ValueChanged);
            sw_Interfaces_Usb.ValueChanged += new EventHandler(btn_Interfaces_Set2_ValueChanged);

        }

        /// <summary>
        /// Reads address, mask, gateway and DNS. Each one is kept both as four chars, matching the
        /// key built by the gateway and DNS click handlers, and as dotted text for the IP controls.
        /// Any failed read leaves the method before any control is set.
        /// </summary>
        private void GetIPInfo()
        {
            string[] devCmd = new string[] { "TRAIPA", "TRAMSK", "TRAGTW", "TRADNS" };

            string[] AnsInfo = new string[devCmd.Length];
            string[] HexInfo = new string[devCmd.Length];
            string[] ValueInfo = new string[devCmd.Length];

            for (int i = 0; i < devCmd.Length; i++)
            {
                if (SendnReceive("R", devCmd[i], "", out HexInfo[i]))
                {
                    int HexInfolen = HexInfo[i].Length;
                    byte[] ConvInfo = new byte[HexInfolen];
                    int index = 0;
                    // Each char of the reply becomes one byte. Chars above 255 become 0xff, so the
                    // byte array has the same length as the reply.
                    foreach (char info in HexInfo[i])
                    {
                        if (info <= 255)
                        {
                            ConvInfo[index++] = (byte)info;
                        }
                        else
                        {
                            ConvInfo[index++] = 0xff;
                        }
                    }

                    // The address is taken only when the first byte is below 15. Otherwise that
                    // entry stays null, its IP control is set to null and its m_CmdInfo entry ends
                    // in "s#", because concatenating null adds nothing.
                    if (ConvInfo[0] < 15)
                    {
                        AnsInfo[i] = ((char)(ConvInfo[HexInfolen - 5])).ToString() + ((char)(ConvInfo[HexInfolen - 4])).ToString()
                        + ((char)(ConvInfo[HexInfolen - 3])).ToString() + ((char)(ConvInfo[HexInfolen - 2])).ToString();

                        ValueInfo[i] = ConvInfo[HexInfolen - 5].ToString() + "." + ConvInfo[HexInfolen - 4].ToString() + "." + ConvInfo[HexInfolen - 3].ToString() + "." + ConvInfo[HexInfolen - 2].ToString();
                    }
                }
                else
                {
                    tb_StatusBar_Input.Text = "通讯设置数据更新失败";
                    return;
                }
            }

            // The four IP controls are set together, only after every read has succeeded.
            IP_Interfaces_IPA.Value = ValueInfo[0];
            IP_Interfaces_MSK.Value = ValueInfo[1];
            IP_Interfaces_GTW.Value = ValueInfo[2];
            IP_Interfaces_DNS.Value = ValueInfo[3];

            //TRAIPA:IPA.0, TRAMSK:MSK.1, TRAGTW:GTW.2, TRADNS:DNS.3
            for (int i = 0; i < AnsInfo.Length; i++)
            {
                m_CmdInfo.Add(devCmd[i] + "s#" + AnsInfo[i]);
            }
        }
        /// <summary>
        /// 控制盒接口设置 - 恢复默认
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_CDUI_DFT_Click(object sender, EventArgs e)
        {
            string AnsInfo;
            string DevCmd = "DUIDFT";
            // Sent with "M" rather than the "R" used by the read methods, and parsed with the
            // InfoAnsSplit overload that returns a byte.
            if (SendnReceive("M", DevCmd, "", out AnsInfo))
            {
                bool isRst;
                byte chksum;
                string CmdAns;
                if (ScanHelper.Protocols.DevCommand.InfoAnsSplit(AnsInfo, out isRst, out CmdAns, out chksum))
                {
                    tb_StatusBar_Input.Text = "接口设置恢复默认" + (isRst ? "成功" : "失败") + "等待数据刷新...";
                }
                // Blocks the UI thread for 400 ms before menuTool_Sync_Click reads the settings
                // back. The sync runs whether or not the reply could be split.
                System.Threading.Thread.Sleep(400);
                menuTool_Sync_Click(null, null);
            }
            else
            {
                MessageBox.Show("接口设置恢复默认指令发送失败,请检查设备是否正确！", "警告");
            }

        }

        /// <summary>
        /// 触发逻辑端口设置 - 恢复默认
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_IOL_DFT_Click(object sender, EventArgs e)
        {
            string AnsInfo;
            string DevCmd = "IOLDFT";
            if (SendnReceive("M", DevCmd, "", out AnsInfo))
            {
                bool isRst;
                byte chksum;
                string CmdAns;
                if (ScanHelper.Protocols.DevCommand.InfoAnsSplit(AnsInfo, out isRst, out CmdAns, out chksum))
                {
                    tb_StatusBar_Input.Text = "触发逻辑设置恢复默认" + (isRst ? "成功" : "失败") + "等待数据刷新...";
                }
                // Same pause and resync as the interface reset above, here after the IOLDFT
                // command.
                System.Threading.Thread.Sleep(400);
                menuTool_Sync_Click(null, null);
            }
            else
            {
                MessageBox.Show("触发逻辑设置恢复默认指令发送失败,请检查设备是否正确！", "警告");
            }
        }

        //*************************连接设备集合***********
        private void ControlBoxOnConnect(bool isupdate)
        {
            // Marks the control box as the connected device, stores the port settings and swaps
            // the tabs. It then runs the page setup and the interface read through
            // Epanel_Interfaces_Expanded.
            m_DeviceTypeInfo = "Control";
            m_IsInfoDevice = true;

            m_Connected = true;

            ShowConnectionState(true);
            SaveComParas();
            Device_Initialize();

            // Setting Parent to null takes the tab out of tabControl1; assigning tabControl1 puts
            // the settings tab back.
            tabPageDecSettings.Parent = null;
            tabPageSettings.Parent = tabControl1;
            //控制下位机需要可见
            DataPage_OnConnected();
            SettingsPage_OnConnected();
            DecSettingsPage_OnConnected();
            Epanel_Interfaces_Expanded(null, null);
            SettingsPage_UpdateInfo();
            // Only when isupdate is true is the tree node for the box created and the devices
            // under it listed.
            if (isupdate)
            {
                CreateParentNode("Control", "IB100");
                DeviceonControl(isupdate);
                // DeviceonControl leaves m_Address at "\x02", so it is set back here for later
                // exchanges with the box itself.
                m_Address = "\x7F";
            }
        }

        /// <summary>
        /// Returns how many child nodes it set up under "Control". It returns 1 for one device,
        /// even when an INFTYP reply cannot be split and no node is added. It returns 0 when both
        /// INFTYP and REVINF fail, and the device count when the count is above 1. The wait cursor
        /// is restored on every path, including exceptions.
        /// </summary>
        private int DeviceonControl(bool isupdate)
        {
            m_Address = "\x02";
            this.UseWaitCursor = true;
            this.Cursor = Cursors.WaitCursor;
            try
            {
                String AnsInfo;
                bool isRst;
                String DevCmnAns;
                //控制下属只有单台的情况下直接识别，
                if (Int_Interfaces_DevNum.Value == 1)
                {
                    // With one device, its type from the INFTYP reply becomes both the name and
                    // the text of the child node.
                    if (SendnReceive("R", "INFTYP", "", out AnsInfo))
                    {

                        if (ScanHelper.Protocols.DevCommand.InfoAnsSplit(AnsInfo, out isRst, out DevCmnAns, out AnsInfo))
                        {
                            CreateChildNode("Control", AnsInfo, AnsInfo);
                        }
                    }
                    else
                    {
                        // If INFTYP gets no answer, a REVINF exchange is tried. On success a fixed
                        // "FS36" node is added with the UDName setting as its text.
                        if (SendnReceive("REVINF", out AnsInfo))
                        {
                            CreateChildNode("Control", "FS36", Properties.Settings.Default.UDName);
                        }
                        else
                        {
                            return 0;
                        }
                    }
                
                }
                //控制台下属
                else
                {
                    // With more devices no query is sent: a count of 3 gives nodes "NULL0" to
                    // "NULL2", shown as "未知1" to "未知3", and the method returns 3.
                    for (int i = 0; i < Int_Interfaces_DevNum.Value; i++)
                    {
                        CreateChildNode("Control", "NULL" + i.ToString(), "未知" + (i + 1).ToString());
                    }
                    return Int_Interfaces_DevNum.Value;
                }

            }
            finally
            {
                this.UseWaitCursor = false;
                this.Cursor = Cursors.Default;
            }
            return 1;
        }

        #endregion

        #region 界面改变事件

        // Menu Property Reset Click
        private void CSMenu_DeviceSetting_Click(object sender, EventArgs e)
        {
            // There are three cases. Selecting the device already in use rebuilds the child list
            // only for "Control". Selecting "Control" otherwise reconnects to the box and
            // disconnects if that fails. Any other node connects to a device under the box with
            // m_Address at "\x02".
            if (Tree_Device.SelectedNode.Name == m_DeviceTypeInfo)
            {
                if (Tree_Device.SelectedNode.Name == "Control")
                {
   
                    DeleteChildNode("Control");
                    DeviceonControl(true);
                    m_Address = "\x7F";
                }
                else
                {
                    MessageBox.Show("当前选择设置正是本设备，无需重复选择", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            else if (Tree_Device.SelectedNode.Name == "Control")
            {
                m_Address = "\x7F";
                if (ConnectControlBox(false))
                {
                    MessageBox.Show("已切换到控制盒设置", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    MessageBox.Show("切换到控制盒设置失败", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    DisConnect();
                }
            }
            else
            {
                m_Address = "\x02";
                if (ConnectScanDevice(false))
                {

                    MessageBox.Show("已切换到控制盒下属设备设置。\n为保证该设备与控制盒的连接,\n请勿修改通讯设置。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    MessageBox.Show("切换到控制盒下属设备设置失败", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
        }

        #endregion

        #region 串口插拔消息
        protected override void WndProc(ref Message m)
        {
            // Watches device arrival and removal broadcasts. Only port-type events are handled;
            // each one is logged with the port name and the time.
            if (m.Msg == WM_DEVICE_CHANGE)
            {
                // DBT_DEVTYP_PORT
                const uint DBT_DEVTYP_PORT = 3;
                int eventType = m.WParam.ToInt32();
                if (eventType == DBT_DEVICEARRIVAL)
                {
                    DEV_BROADCAST_HDR hdr = (DEV_BROADCAST_HDR)Marshal.PtrToStructure(m.LParam, typeof(DEV_BROADCAST_HDR));
                    if (hdr.dbch_devicetype == DBT_DEVTYP_PORT)
                    {
                        // The port name is read as a Unicode string that starts right after the
                        // fixed part of the port broadcast structure.
                        string portName = Marshal.PtrToStringUni((IntPtr)(m.LParam.ToInt32() + Marshal.SizeOf(typeof(DEV_BROADCAST_PORT_Fixed))));
                        rtb_ComMessage.AppendText(portName + "插入;" + DateTime.Now.ToString("t") + "\r");
                    }
                }
                else if (eventType == DBT_DEVICE_REMOVE_COMPLETE)
                {
                    DEV_BROADCAST_HDR hdr = (DEV_BROADCAST_HDR)Marshal.PtrToStructure(m.LParam, typeof(DEV_BROADCAST_HDR));
                    if (hdr.dbch_devicetype == DBT_DEVTYP_PORT)
                    {
                        string portName = Marshal.PtrToStringUni((IntPtr)(m.LParam.ToInt32() + Marshal.SizeOf(typeof(DEV_BROADCAST_PORT_Fixed))));
                        rtb_ComMessage.AppendText(portName + "拔出;" + DateTime.Now.ToString("t") + "\r");
                        // Disconnects only for a serial connection (m_ConnectType 1) that is
                        // connected and whose status label starts with the removed port's name.
                        if (m_ConnectType == 1 && m_Connected && toolStripStatusLabel2.Text.StartsWith(portName))
                        {
                            DisConnect();
                        }
                    }
                }
            }
            // Every message, handled or not, still goes to the base form procedure.
            base.WndProc(ref m);
        }
        #endregion

        /// <summary>
        /// Restores the serial settings, registers the message filter and restores the last network
        /// end point. It then loads the device settings data, opens the command window if it is
        /// enabled, and trims the feature tree for the edition.
        /// </summary>
        private void FormMain_Load(object sender, EventArgs e)
        {
            // Set ComPara
            serialPort1.PortName = Properties.Settings.Default.Com_Port;
            serialPort1.BaudRate = Properties.Settings.Default.Com_BaudRate;
            serialPort1.DataBits = Properties.Settings.Default.Com_DataBits;
            serialPort1.Parity = (Parity)Properties.Settings.Default.Com_Parity;
            // SaveComParas stores StopBits less one, so the one is added back.
            serialPort1.StopBits = (StopBits)(Properties.Settings.Default.Com_StopBits + 1);
            serialPort1.Handshake = (Handshake)Properties.Settings.Default.Com_FlowControl;
            Application.AddMessageFilter(this);
            m_LastPoint = new IPEndPoint(IPAddress.Parse(Properties.Settings.Default.LastConnectIP), 4096);
            lab_LastPoint.Text = m_LastPoint.ToString();

            // The schema and both XML files are opened by relative path, so they are looked up in
            // the current working directory.
            m_DevInfoDataSet.ReadXmlSchema("DevInfo.xsd");
            DataTable dtDevInfo = m_DevInfoDataSet.Tables["DevSettings"];
            DataTable dtValueRef = m_DevInfoDataSet.Tables["ValueReference"];
            dtDevInfo.ReadXml("DevSettings.xml");
            dtValueRef.ReadXml("ValueReference.xml");
            // m_XmlVersion comes from the MajorName field of the first row in the Reserved group
            // whose FullTag is "###REV".
            string selectString = "Group = 'Reserved' AND FullTag = '###REV'";
            DataRow[] foundRow = dtDevInfo.Select(selectString);
            m_XmlVersion = (string)foundRow[0]["MajorName"];
            m_IsInfoDevice = true;
            m_SimpleSync = true;

            menuView_ShowCmdWnd.Checked = Properties.Settings.Default.CmdWndVisible;
            // The command window is created only when the saved setting asks for it. Its Disposed
            // and send events are hooked before it is shown as an owned window.
            if (Properties.Settings.Default.CmdWndVisible)
            {
                m_CmdWnd = new FormCommandInput();
                m_CmdWnd.Disposed += new EventHandler(CmdWndDisposed);
                m_CmdWnd.OnSendRequest += new FormCommandInput.EventHandler(OnCmdWndSendRequest);
                m_CmdWnd.Text = "Draretor产品指令输入窗口";
                m_CmdWnd.Show(this);
            }
   
            if (m_Edition == "标准版")
            {//根据版本隐藏相关显示
                // For this edition the Hide, Other and Unknown nodes are removed; the other
                // edition tested below keeps Other.
                treeView1.Nodes[0].Nodes["Hide"].Remove();
                treeView1.Nodes[0].Nodes["Other"].Remove();
                treeView1.Nodes[0].Nodes["Unknown"].Remove();
            }
            else if (m_Edition == "内部版")
            {
                treeView1.Nodes[0].Nodes["Hide"].Remove();
                treeView1.Nodes[0].Nodes["Unknown"].Remove();
            }

            //清理设备切换记录
            SettingHistory_AutoDelete();
            AdjustSize();
            // The decoder settings tab starts hidden; ControlBoxOnConnect hides it again on
            // connect.
            tabPageDecSettings.Parent = null;
        }

        /// <summary>
        /// The form takes its size from the position of labelX6: a label at (800, 600) gives an 800
        /// by 600 form.
        /// </summary>
        private void AdjustSize() 
        {
            int width, height;

            Point pt = labelX6.Location;
            width = pt.X;
            height = labelX6.Location.Y;

            this.Width = width;
            this.Height = height;

        }


        #region Private Functions
        /// <summary>
        /// The connection is loaded from the timer rather than here, so it starts only after the
        /// form has been shown.
        /// </summary>
        private void FormMain_Shown(object sender, EventArgs e)
        {
            timer_connect.Start();
        }

        private void timer_connect_Tick(object sender, EventArgs e)
        {
            // Stopping the timer first makes the tick run once, so LoadComConnectPara is called a
            // single time.
            timer_connect.Stop();
            LoadComConnectPara();
        }
        #endregion
    }
}
