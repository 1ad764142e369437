/*
 * Finds devices with a UDP search, opens a TCP connection to the one picked in the device list,
 * and runs a background thread that passes received bytes to the UI thread. Each search reply is
 * added to m_PointList and to the combo box in the same order, so a combo index is also a list
 * index. TCPConnect relies on that to pick the address and connect on port 4096. In the button
 * handler, m_AutoRecEnable is cleared first, so the receive thread starts only after
 * TCPConnectDevice succeeds. The synchronous answer readers set their own timeouts on the same
 * socket.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.IO;
using System.IO.Ports;
using System.Management;


namespace ScanHelper
{
  public partial class FormMain : System.Windows.Forms.Form, IMessageFilter
  {
    #region 网络部分

    /// <summary>
    /// Reconnect path: binds UDP port 8192, sends the find command, rebuilds the device list from
    /// the replies and connects over TCP to the first item shown. It returns true only when at
    /// least one device replied and TCPConnect succeeded. The finally block closes the UDP socket
    /// on every path, including a SocketException, which is reported in a message box.
    /// </summary>
    private bool ConnectT()
    {
      System.Net.EndPoint Point = null;
      string name = string.Empty;
      try
      {
        Udpclient = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);
        Udpclient.Bind(new IPEndPoint(IPAddress.Any, 8192));
        Udpclient.SendTimeout = 500;
        // The short receive timeout limits how long each wait for a search reply can block.
        Udpclient.ReceiveTimeout = 250;

        sendRCmd();  //发送寻找设备命令

        bool isfinded = false;
        int lflagp = 0;
        while (SerachByUdp(out Point, out name))
        {
          // The old list is cleared only when the first reply arrives, so a search with no replies
          // keeps the previous devices.
          if (lflagp == 0)
          {
            m_PointList.Clear();
            cmb_DeviceAdd_List.Items.Clear();
          }
          lflagp = 1;
          m_PointList.Add(Point);

          // The combo item and the m_PointList entry are appended together, which keeps their
          // indexes aligned for TCPConnect.
          cmb_DeviceAdd_List.Items.Add(Point.ToString() + "  " + name);

          isfinded = true;
        }

        if (m_PointList.Count > 0)
          this.cmb_DeviceAdd_List.Text = this.cmb_DeviceAdd_List.Items[0].ToString();  //显示第一个搜索到的设备
        if (isfinded)
        {
          System.Threading.Thread.Sleep(200);
          if (TCPConnect())
          {
            return true;
          }
        }
        else
        {
          return false;
        }
        return false;
      }
      catch (System.Net.Sockets.SocketException s)
      {
        System.Windows.Forms.MessageBox.Show("重连失败", s.Message);
        return false;
      }
      finally
      {
        Udpclient.Close();
      }

    }

    /// <summary>
    /// The button text decides the action: "连接设备" connects and any other text disconnects. When
    /// TCPConnectDevice fails after the socket is up, DisConnect tears the connection down and the
    /// status bar reports the failure.
    /// </summary>
    private void btn_ConnectByTcp_Click(object sender, EventArgs e)
    {
      m_ConnectType = 2; //连接方式为tcp
      if (btn_ConnectByTcp.Text == "连接设备")
      {
        m_LANReceive = true;
        m_AutoRecEnable = false;
        TRec = null;

        UseWaitCursor = true;
        Cursor = Cursors.WaitCursor;
        try
        {
          if (TCPConnect())
          {
            cmb_DeviceAdd_List.Enabled = false;
            btn_SearchByUdp.Enabled = false;
            btn_ConnectByTcp.Text = "断开连接";
            m_ConnectType = 2;
            m_Connected = true;
            if (TCPConnectDevice())
            {
              m_AutoRecEnable = true;
              StartAutoReceive();  //启动自动接收功能
            }
            else
            {
              DisConnect();
              tb_StatusBar_Input.Text = "连接失败";
            }
          }
          else
          {
            System.Windows.Forms.MessageBox.Show("连接失败");
            m_Connected = false;
          }
        }
        finally
        {
          // Runs even if the connect throws, so the wait cursor is always cleared.
          UseWaitCursor = false;
          Cursor = Cursors.Default;
        }
      }
      else
      {
        DisConnect();
      }
    }

    /// <summary>
    /// Tries the ControlBox command connection first, then the scan engine connection. If both
    /// fail, it stops the reader, shuts down and closes the TCP socket, and re-enables the device
    /// list with the connect caption so the user can retry.
    /// </summary>
    private bool TCPConnectDevice()
    {
      #region 进入扫描工具部分


      if (ConnectControlBox(true) == true) //尝试ControlBox命令连接
      {
        return true;
      }
      // m_Address is set only before the second attempt; the ControlBox attempt runs with whatever
      // value it already held.
      m_Address = "\x02";
      if (ConnectScanDevice(true) == true) //尝试扫描引擎连接
      {
        return true;
      }




      StopAutoReceive();
      Tcpclient.Shutdown(System.Net.Sockets.SocketShutdown.Both);
      Tcpclient.Close();
      cmb_DeviceAdd_List.Enabled = true; //tcp连接时置灭
      btn_ConnectByTcp.Text = "连接设备";
      return false;
      #endregion

    }

    private bool TCPConnect()
    {
      // Refuses a combo text under 6 characters or an empty endpoint list.
      if (cmb_DeviceAdd_List.Text.Length < 6 || m_PointList.Count < 1) return false;
      // Text that is not exactly an item (for example edited by hand) gives -1 and falls back to
      // the first endpoint. An index beyond m_PointList means the two lists are out of step, so
      // the connect is refused.
      int index = cmb_DeviceAdd_List.Items.IndexOf(cmb_DeviceAdd_List.Text);
      if (index < 0)
        index = 0;
      else if (index >= m_PointList.Count)
        return false;
      string tcpip = m_PointList[index].ToString().Substring(0, m_PointList[index].ToString().IndexOf(':'));

      m_CurrentPoint = new IPEndPoint(IPAddress.Parse(tcpip), 4096);

      //优先查询以太网
      string findip = GetAddressIP();
      // When no qualifying adapter address is found, the user is asked whether to go on. No is the
      // default button, so pressing Enter cancels.
      if (findip.Length < 1 && DialogResult.Yes != MessageBox.Show("未检测到可用的以太网连接,是否继续尝试连接？\nPS:当以太网不存在时会尝试从WLAN连接设备", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2))
      {
        return false;
      }



      try
      {
        Tcpclient = new System.Net.Sockets.Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
        Tcpclient.Connect(m_CurrentPoint);

        m_LastPoint = m_CurrentPoint;
        lab_LastPoint.Text = m_LastPoint.ToString();
        // Only the IP part is stored; btn_LoadLastConnect_Click adds port 4096 again.
        ScanHelper.Properties.Settings.Default.LastConnectIP = m_LastPoint.ToString().Substring(0, m_LastPoint.ToString().IndexOf(':'));
        m_LANReceive = true;

      }
      catch (System.Net.Sockets.SocketException s)
      {
        MessageBox.Show(s.Message + "\n连接失败，请尝试重新搜索设备后连接");
        return false;
      }
      // 1024*1024*10 = 10,485,760 bytes, set after the connect succeeds.
      Tcpclient.ReceiveBufferSize = 1024 * 1024 * 10; //调整socket的缓冲区 用于高速变录制
      if (TRec == null)
      {
        StartAutoReceive();
      }
      return true;
    }

    /// <summary>
    /// Clears m_LANReceive, then aborts and joins the thread. TRec is nulled in finally so
    /// StartAutoReceive can create a new thread even if Abort or Join throws.
    /// </summary>
    private void StopAutoReceive()
    {
      if (TRec != null)
      {
        m_LANReceive = false;
        try
        {
          TRec.Abort();
          TRec.Join();
        }
        finally
        {
          TRec = null;
        }
      }
    }

    private void StartAutoReceive()
    {
      // All three conditions must hold, so a second call while a thread exists does nothing.
      if (TRec == null && m_AutoRecEnable && Tcpclient != null)
      {
        try
        {
          TRec = new Thread(new ThreadStart(RecvMsg));
          TRec.IsBackground = true;
          m_LANReceive = true;
          TRec.Start();
        }
        catch
        {
          MessageBox.Show("ERROR");
          DisConnect();
        }
      }
    }

    /// <summary>
    /// Background loop: while m_LANReceive is set, it polls Available every 5 ms and reads up to
    /// 2048 bytes at a time. With IsShow set, each chunk goes to ProcessReceivedDataMethod on the
    /// UI thread. Otherwise the chunk is appended to m_DataBuffer and only the byte count is shown.
    /// </summary>
    private void RecvMsg()
    {
      Tcpclient.ReceiveTimeout = 100; //设置过度时间
      if (Tcpclient == null)
        return;
      while (m_LANReceive)
      {
        if (Tcpclient.Available < 1)
        {
          System.Threading.Thread.Sleep(5);    //大量数据接收时时影响扫描
          continue;
        }

        byte[] buff = new byte[1024 * 2]; //2K缓存区
        try
        {

          int count = Tcpclient.Receive(buff);
          // Receive returns 0 when the peer has closed the connection, so DisConnect is posted to
          // the UI thread and the thread ends.
          if (count == 0)
          {
            MethodInvoker md = DisConnect;
            this.BeginInvoke(md);
            return;
          }
          // 数据异常
          if (count > (1024 * 2))
          {
            continue;
          }
          // Trims the chunk so the handler gets exactly the bytes read.
          byte[] Newbuff = new byte[count];
          Array.Copy(buff, 0, Newbuff, 0, count); //有效的数
          if (IsShow == true)
            this.BeginInvoke(this.ProcessReceivedDataMethod, new object[] { Newbuff });
          else
          {
            m_DataBuffer.Write(Newbuff, 0, Newbuff.Length);
            this.BeginInvoke((MethodInvoker)ShowDataLenth);  //UI线程中显示在输入窗口设置的内容
          }


        }
        catch (System.Net.Sockets.SocketException)
        {
          // On a socket error, this fixed byte sequence goes to the same UI handler and the loop
          // keeps running.
          byte[] buff1 = new byte[] { 0x0d, 0x0a, 0x45, 0x52, 0x52, 0x4f, 0x52, 0x0d, 0x0a };
          this.BeginInvoke(this.ProcessReceivedDataMethod, new object[] { buff1 });

        }
      }
    }

    /// <summary>
    /// Runs on the UI thread through BeginInvoke and shows the total bytes held in m_DataBuffer.
    /// </summary>
    private void ShowDataLenth()
    {
      lb_DataWnd_ByteCount.Text = m_DataBuffer.Length.ToString();
    }
    /// <summary>
    /// 接收网络响应，并组包到字符串中
    /// </summary>
    private bool ReceiveTcpAnswer(string[] endTags, string ReceiveType, out string strAnswer)
    {
      // Makes a single Receive with a 2 s timeout and does no reassembly across reads. For the
      // "Honeywell" type it decodes all bytes with m_Encoding. For any other type it accepts the
      // reply only if the last byte is 13, then turns each byte into the char of the same code. It
      // returns false on a closed connection, a socket error or timeout, or a missing terminator.
      Tcpclient.ReceiveTimeout = 2000;
      strAnswer = string.Empty;
      byte[] buff = new byte[1500];
      try
      {
        int count = Tcpclient.Receive(buff);
        if (count == 0)// 通讯错误
        {
          return false;
        }

        // 数据异常
        if (count > 1500)
        {
          return false;
        }


        if (ReceiveType == "Honeywell")
        {
          strAnswer = m_Encoding.GetString(buff, 0, count);
        }
        else if (buff[count - 1] == 13)
        {
          for (int i = 0; i < count; i++)
            strAnswer += ((char)buff[i]).ToString();
        }
        else
        {
          return false;
        }
      }
      catch (System.Net.Sockets.SocketException s)
      {
        return false;
      }
      return true;
    }
    /// <summary>
    /// 接收网络响应，并组包到字节数组流中
    /// </summary>
    private bool ReceiveTcpAnswerBin(string[] endTags, ref System.IO.MemoryStream stream)
    {
      // Keeps reading and appending until the last stagLen bytes of the stream equal endTags[0],
      // [1] or [2]. Only the first tag's length is used, and three tags must exist. The first wait
      // is 3 s; once the stream holds stagLen bytes, later waits are 1 s. On a match, Position is
      // rewound to 0 for the caller.
      Tcpclient.ReceiveTimeout = 3000;
      int stagLen = endTags[0].Length;

      while (true)
      {
        byte[] buff = new byte[2048];
        try
        {
          int count = Tcpclient.Receive(buff);
          if (count == 0 || count > 2048)// 通讯错误 or  数据异常
            return false;

          stream.Write(buff, 0, count);
          if (stream.Length >= stagLen)
          {
            // After Write, Position is at the end. Stepping back stagLen and reading stagLen bytes
            // (e.g. 4 back, 4 read) returns it to the end, so the next Write appends.
            stream.Position -= stagLen;
            byte[] buffLast = new byte[stagLen];
            stream.Read(buffLast, 0, stagLen);
            string result = Encoding.ASCII.GetString(buffLast);
            if (result == endTags[0] || result == endTags[1] || result == endTags[2])
            {
              stream.Position = 0;
              break;
            }
            Tcpclient.ReceiveTimeout = 1000;
          }
        }
        catch (System.Net.Sockets.SocketException)
        {
          return false;
        }
      }

      return true;
    }

    private string GetAddressIP()
    {
      List<string> ipList = new List<string>();
      ManagementClass mc = new ManagementClass("Win32_NetworkAdapterConfiguration");
      ManagementObjectCollection moc = mc.GetInstances();
      foreach (ManagementObject mo in moc)
      {
        string servicename = mo["ServiceName"] as string;
        string description = mo["Description"] as string;

        if (description.ToLower().Contains("wireless")) continue;
        if (!(bool)mo["IPEnabled"]) continue;
        if (servicename.ToLower().Contains("vmnetadapter") || servicename.ToLower().Contains("ppoe") || servicename.ToLower().Contains("bthpan") || servicename.ToLower().Contains("tapvpn") || servicename.ToLower().Contains("ndisip") || servicename.ToLower().Contains("sinforvnic"))
        {
          continue;
        }
        string[] ipaddress1 = mo["IPAddress"] as string[];

        if (ipaddress1 != null)
        {
          foreach (string s in ipaddress1)
          {
            if (s != "0.0.0.0")
            {
              ipList.Add(s);
              break;
            }
          }
        }
        mo.Dispose();
      }
      if (ipList.Count > 0)
        return ipList[0];
      else
        return string.Empty;
    }
    private void btn_LoadLastConnect_Click(object sender, EventArgs e)
    {
      // IPAddress.Parse throws FormatException if the saved setting is not a valid address.
      m_LastPoint = new IPEndPoint(IPAddress.Parse(ScanHelper.Properties.Settings.Default.LastConnectIP), 4096);
      lab_LastPoint.Text = m_LastPoint.ToString();

      bool isadd = false;
      for (int i = 0; i < m_PointList.Count; i++)
      {
        if (m_PointList[i].ToString() == m_LastPoint.ToString())
        {
          isadd = true; break;
        }
      }
      // The endpoint is added to both lists together, and only if its text is not already present,
      // so indexes stay aligned.
      if (!isadd)
      {
        m_PointList.Add(m_LastPoint);
        this.cmb_DeviceAdd_List.Items.Add(m_LastPoint.ToString());
        cmb_DeviceAdd_List.Text = m_LastPoint.ToString();
      }

    }

    private void cmb_DeviceAdd_List_SelectedIndexChanged(object sender, EventArgs e)
    {
      // Connect is enabled only when there are endpoints and at least one for each combo item.
      if (m_PointList.Count > 0 && m_PointList.Count >= this.cmb_DeviceAdd_List.Items.Count)
      {
        btn_ConnectByTcp.Enabled = true;
      }
      else
      {
        btn_ConnectByTcp.Enabled = false;
      }
    }
    /// <summary>
    /// Connected: green status showing the endpoint, device menus on, connection panel locked.
    /// Disconnected: the same items are reversed, the trigger controls are reset with timer_Trigget
    /// stopped, and the settings and suffix buttons are disabled.
    /// </summary>
    private void ShowConnectionState_Lan(bool bConnected)
    {
      if (bConnected)
      {
        toolStripStatusLabel1.Text = " 已连接 ";
        toolStripStatusLabel1.Enabled = true;
        toolStripStatusLabel1.BackColor = Color.Lime;
        toolStripStatusLabel2.Text = m_CurrentPoint.ToString();
        toolStripStatusLabel2.Enabled = true;
        menuTool_FactoryDefaults.Enabled = true;
        menuTool_Sync.Enabled = true;
        menu_deviceinfo.Enabled = true;
        menuView_ShowCmdWnd.Enabled = true;


        panel_connect_Base.Enabled = false;
        itemPanel1.Items[1].Text = "连接方式：以太网";
        ConnectWndOnConnectTCP();
      }
      else
      {
        toolStripStatusLabel1.Text = " 未连接 ";
        toolStripStatusLabel1.Enabled = true;
        toolStripStatusLabel1.BackColor = Color.LightGray;
        toolStripStatusLabel2.Text = "";
        toolStripStatusLabel2.Enabled = false;
        bt_SettingsWnd_Download.Enabled = false;
        bt_SettingsWnd_DeleteAll.Enabled = false;
        menuTool_FactoryDefaults.Enabled = false;
        menuTool_Sync.Enabled = false;
        menu_deviceinfo.Enabled = false;
        menuView_ShowCmdWnd.Enabled = false;

        panel_connect_Base.Enabled = true;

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
        ConnectWndDisConnectTCP();
      }
    }

    private void ConnectWndOnConnectTCP()
    {

    }
    private void ConnectWndDisConnectTCP()
    {

    }

    #endregion
    #region Dispose
    /// <summary>
    /// Disposes the component container only when called with disposing true, then lets the base
    /// form release its own resources.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }
    #endregion
  }
}
