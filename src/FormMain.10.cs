/*
 * Saves and loads device configuration files for the settings pages, and pushes loaded settings to
 * a connected device over the serial link. The save paths write either the device type followed by
 * the m_CmdInfo lines (plus m_CmdHon for FS56/FS76) or the raw answer to the "?" query into a .SUA
 * file. Rows marked as successful are archived as .SUH files in a "Save" folder, which
 * SettingHistory_AutoDelete prunes by age. SettingPage_OpenFile splits a .SUA file into m_SetInfo
 * and m_SetHon, and the two download handlers send those entries with SendnReceive; ChangeComPara
 * keeps the local port in step with baud, parity and data/stop-bit changes. The remaining methods
 * compare a file with live device values, fill the senior settings panels from the DevSettings
 * table, and assemble m_CmdHon.
 */
using System;
using System.IO;
using System.Text;
using System.Security.Cryptography;
using System.Windows.Forms;
using ItemSetCtrlLibrary;
using ScanHelper.Protocols;
using System.Data;
using System.Linq;
using System.IO.Ports;
using System.Net.NetworkInformation;
using System.Management;
using Netron.GraphLib;
using System.Text.RegularExpressions;
using System.Collections.Generic;

namespace ScanHelper
{
    public partial class FormMain : Form, IMessageFilter
    {
       
        #region  File  Save

        /// <summary>
        /// Writes the device type line, then each m_CmdInfo line, then m_CmdHon for FS56/FS76. The
        /// type line is at most four characters, so the length filter in SettingPage_OpenFile drops
        /// it when the file is read back. The same filter splits the remaining lines into m_SetInfo
        /// and m_SetHon.
        /// </summary>
        void SettingPage_SaveFile()
        {
            // Does nothing unless m_IsInfoDevice and m_Connected are both true.
            if (!m_IsInfoDevice || !m_Connected) return; 
            // With an empty m_CmdInfo there is nothing to write, so the user is asked to sync the
            // device configuration and try again.
            if (m_CmdInfo.Count < 1)
            {
                MessageBox.Show("没有读取到设置文件，请同步设备配置后再试","警告",MessageBoxButtons.OK);
                return;
            }
            SaveFileDialog file_dialog = new SaveFileDialog();
            String path = Properties.Settings.Default.SetFileName;
            if (path.Length > 0)
            {
                // The dialog opens in the folder of the last used file.
                file_dialog.InitialDirectory = Path.GetDirectoryName(path);
            }
            file_dialog.Filter = "配置文件|*.SUA";
            file_dialog.FilterIndex = 1;
            file_dialog.RestoreDirectory = true;
            // The default name is the device type, an underscore, month-day, a space, then
            // hour-minute. None of the numbers is zero padded, so minute 5 appears as "5".
            file_dialog.FileName = m_DeviceTypeInfo + "_" + DateTime.Now.Month.ToString() + "-" + DateTime.Now.Day.ToString() + " " + DateTime.Now.Hour.ToString() + "-" + DateTime.Now.Minute.ToString();
            if (file_dialog.ShowDialog() == DialogResult.OK)
            {
                // FileMode.Create replaces an existing file of the same name.
                FileStream fs = new FileStream(file_dialog.FileName, FileMode.Create);
                StreamWriter SaveConfig = new StreamWriter(fs, System.Text.Encoding.UTF8);
                try
                { 
                    // A longer type keeps only its first four characters, e.g. "FS5600" is written
                    // as "FS56".
                    if (m_DeviceTypeInfo.Length > 4)
                    {
                        SaveConfig.WriteLine(m_DeviceTypeInfo.Substring(0, 4));
                    }
                    else
                    {
                        SaveConfig.WriteLine(m_DeviceTypeInfo);
                    }
                    for (int i = 0; i < m_CmdInfo.Count; i++)
                    {
                        SaveConfig.WriteLine(m_CmdInfo[i]);
                    }
                    if (m_DeviceTypeInfo.StartsWith("FS56")||m_DeviceTypeInfo.StartsWith("FS76"))
                    {
                        // The special line is written only when it is longer than 21 characters.
                        // That is the same threshold SettingPage_OpenFile uses to recognize it.
                        if (m_CmdHon.Length > 21)
                        {
                            SaveConfig.WriteLine(m_CmdHon);
                        }
                    }
   
                    SaveConfig.Flush();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message.ToString());
                    return;
                }
                finally
                {
                    // The finally block also runs after the catch's return, so the streams are
                    // closed and the chosen name is remembered even when writing failed.
                    this.list_SetWnd_info.Focus();
                    SaveConfig.Close();
                    fs.Close();
                    Properties.Settings.Default.SetFileName = file_dialog.FileName;
                }

            }
        }
        //将成功设置的定义存到历史里面去
        void SettingPage_SaveSUF()
        {
            // Nothing is archived unless at least one row of list_SetWnd_info has "成功" in its
            // fourth column (SubItems[3]).
            if (list_SetWnd_info.Items.Count < 1) return;
            int SetNum = 0;
            foreach (ListViewItem row in list_SetWnd_info.Items)
            {
                if (row.SubItems[3].Text == "成功") SetNum++; 
            }
            if (SetNum < 1) return;
            string path_folder = "Save";
            // The relative "Save" folder resolves against the process working directory. path_file
            // begins with the separator, so the concatenation gives Save plus separator plus name.
            // Two archives written in the same minute get the same name, and the later one
            // replaces the earlier through FileMode.Create.
            string path_file = Path.DirectorySeparatorChar + m_DeviceTypeInfo + "_" + DateTime.Now.Month.ToString() + "-" + DateTime.Now.Day.ToString() + " " + DateTime.Now.Hour.ToString() + "-" + DateTime.Now.Minute.ToString() + ".SUH";
            try
            {
                if (!Directory.Exists(path_folder))
                {
                    Directory.CreateDirectory(path_folder);
                }
                FileStream fs = new FileStream(path_folder+path_file, FileMode.Create);
                StreamWriter SaveHistory = new StreamWriter(fs, System.Text.Encoding.UTF8);
                // The first line is the device type, cut to four characters when longer.
                if (m_DeviceTypeInfo.Length >= 4)
                {
                    SaveHistory.WriteLine(m_DeviceTypeInfo.Substring(0, 4));
                }
                else
                {
                    SaveHistory.WriteLine(m_DeviceTypeInfo);
                }
                foreach (ListViewItem row in list_SetWnd_info.Items)
                {
                    if (row.SubItems[3].Text == "成功"){
                    // Each successful row becomes one line of five fields joined by "s#": column 1
                    // name, column 1 text, column 2 name, column 2 text, column 3 name. For
                    // example, names A, B, C and texts x, y give "As#xs#Bs#ys#C".
                    StringBuilder row_command= new StringBuilder();
                    row_command.Append(row.SubItems[1].Name);
                    row_command.Append("s#");
                    row_command.Append(row.SubItems[1].Text);
                    row_command.Append("s#");
                    row_command.Append(row.SubItems[2].Name);
                    row_command.Append("s#");
                    row_command.Append(row.SubItems[2].Text);
                    row_command.Append("s#");
                    row_command.Append(row.SubItems[3].Name);

                    SaveHistory.WriteLine(row_command);
                    }
                }
                
                
                SaveHistory.Flush();
                SaveHistory.Close();
                fs.Close();
            }
            catch (IOException ex)
            {
                MessageBox.Show(ex.Message);
                return;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                return;
            }
            finally {
                // Once the try block has started, SetDel_Succeed_Click runs whether the archive
                // was written or an exception was reported.
                SetDel_Succeed_Click(null, null);
            }
        }
        /// <summary>
        /// Deletes .SUH files in "Save" whose last write is more than DeleTime days ago. DeleTime
        /// is a byte, so the limit is 0 to 255 days. A missing folder is created and the method
        /// returns, since there is nothing to prune.
        /// </summary>
        void SettingHistory_AutoDelete()
        {
            byte DeleTime = Properties.Settings.Default.DeleTime;
            string path = "Save";
            try
            {
                if (!Directory.Exists(path))
                {
                    Directory.CreateDirectory(path);
                    return;
                }
                DirectoryInfo dir = new DirectoryInfo(path);
                FileInfo[] files = dir.GetFiles("*.SUH");
                DateTime TimeNow = DateTime.Now;
                foreach(FileInfo file in files){
                     TimeSpan ts = TimeNow.Subtract(file.LastWriteTime);//取两个时间的时间差
                     // TotalDays is fractional. With DeleTime 7, a file 7.5 days old is deleted
                     // and one 6.9 days old is kept; with 0, any file older than the present
                     // moment is deleted.
                     if (ts.TotalDays > DeleTime)
                     {
                         file.Delete();
                     }
                }
                
            }
            catch (IOException ex)
            {
                // Only IOException and SecurityException are reported here; any other exception
                // propagates to the caller.
                MessageBox.Show(ex.Message);
            }
            catch (System.Security.SecurityException e)
            {
                MessageBox.Show(e.Message);
            }
            
        }
        void btn_setting_SUHload_Click(object sender, EventArgs e)
        {
            // The using block disposes the history dialog once ShowDialog returns.
            using (ShowSetHistory ShowSetHistory = new ShowSetHistory())
                ShowSetHistory.ShowDialog();
        }
        #endregion


        #region  File  Load
        /// <summary>
        /// Loads a .SUA file into m_SetInfo and m_SetHon and reports how many entries match device
        /// commands in m_CmdInfo and how many differ. The download buttons then act on this state.
        /// </summary>
        void SettingPage_OpenFile()
        {
            if (!m_IsInfoDevice || !m_Connected) return;              //只有助手配置并连接了的设备才会显示这一行
            OpenFileDialog file_dialog = new OpenFileDialog();
            // This local named Path hides the Path class, so the class is reached as
            // System.IO.Path below.
            var Path = Properties.Settings.Default.SetFileName;
            if (Path.Length > 0)
            {
                file_dialog.InitialDirectory = System.IO.Path.GetDirectoryName(Path);
                file_dialog.FileName = System.IO.Path.GetFileName(Path);
            }
            file_dialog.Filter = "配置文件|*.SUA|所有文件|*.*";
            file_dialog.FilterIndex = 1;
            file_dialog.RestoreDirectory = true;
            // The whole file is copied into memory before it is decoded.
            MemoryStream Setfile = new MemoryStream();
            if (file_dialog.ShowDialog() == DialogResult.OK)
            {
                using (Stream file_name = file_dialog.OpenFile())
                {
                    file_name.CopyTo(Setfile);
                    file_name.Close();
                    Properties.Settings.Default.SetFileName = file_dialog.FileName;
                }

                // Decoded as UTF-8, the same encoding SettingPage_SaveFile writes.
                var SetStr = System.Text.Encoding.UTF8.GetString(Setfile.ToArray());
                // Splitting on the whole newline keeps a CR inside a value (EDTSUF "\r") in its line.
                var Lines = SetStr.Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
                // The previous load is discarded first, so a file without a long line leaves
                // m_SetHon empty.
                m_SetInfo.Clear();
                m_SetHon = "";
                for (int i = 0; i < Lines.Length; i++)
                {
                    // Line length decides the kind. Lines of 8 to 20 characters are ordinary
                    // settings, and lines of 22 or more are the special line, which is ignored for
                    // FS39. Lines of 7 or fewer, or exactly 21, are dropped. When several long
                    // lines exist, the last one is kept.
                    if (Lines[i].Length > 7 && Lines[i].Length < 21) //不是仅仅打开某个功能
                    {
                        m_SetInfo.Add(Lines[i]);
                    }
                    else if (Lines[i].Length > 21 && m_DeviceTypeInfo != "FS39") //以及霍尼韦尔特殊设置代码
                    {
                        m_SetHon = Lines[i];
                    }
                }
              
                lab_setting_AllSetName.Text = System.IO.Path.GetFileName(file_dialog.FileName);
                if (m_SetInfo.Count > 0)
                {
                    btn_Setting_AllSetDown.Enabled = true;
                    // Each file entry is matched with the first device line sharing its
                    // six-character tag. GoodSetNum counts matches and GoodSetDiff counts matches
                    // whose full line differs. For example, 10 entries with 8 known tags, 3 of
                    // them changed, report 10, 8 and 3. Every m_CmdInfo line must be at least six
                    // characters long for Substring(0, 6).
                    int GoodSetNum = 0;
                    int GoodSetDiff = 0;
                    for (int i = 0; i < m_SetInfo.Count; i++)
                    {
                        for (int j = 0; j < m_CmdInfo.Count; j++)
                        {
                            if (m_SetInfo[i].Substring(0, 6) == m_CmdInfo[j].Substring(0, 6))
                            {
                                if (m_SetInfo[i] != m_CmdInfo[j])
                                {
                                    GoodSetDiff++;
                                }
                                GoodSetNum++;
                                break;
                            }
                        }
                    }
                    lab_setting_showallsetstatue.Text = m_SetInfo.Count.ToString() + "项常规设置; 其中" + GoodSetNum.ToString() + "项可用配置。\n" + "有" + GoodSetDiff.ToString() + "项配置与当前设备设置不同。";
                    if (m_SetHon.Length > 21)
                    {
                        // Special entries are separated by ';', so the count is separators plus
                        // one: "a;b;c" reports 3.
                        var SetHonCount = m_SetHon.Count(o => o.Equals(';'));
                        lab_setting_showallsetstatue.Text += "\n另外有特殊快捷设置" + (SetHonCount+1).ToString()+"项";
                    }
                }
                else
                {
                    // Without ordinary entries the download stays disabled, even if a special line
                    // was found.
                    btn_Setting_AllSetDown.Enabled = false;
                    lab_setting_showallsetstatue.Text = "未发现任何设置文件";
                }

            }
        }
        #endregion



        /// <summary>
        /// Sends each file entry whose tag the device knows but whose full line differs from the
        /// device's, then the special m_SetHon line. Each entry goes out as its first six
        /// characters (tag) and everything from the ninth character on (value). Characters seven
        /// and eight are not sent.
        /// </summary>
        void btn_Setting_DownLoadDiff_Click(object sender, EventArgs e)
        {
            string str;
            bool GoodCmd=true;
            string message,value;
            byte result; 
            int index = 1;

            UseWaitCursor = true;
            this.Cursor = Cursors.WaitCursor;               //设置鼠标为等待状态
            List<string> Setdownload = new List<string>();
            // An entry is queued when some device line shares its tag but differs from it. The
            // break keeps the entry from being queued twice.
            for (int i = 0; i < m_SetInfo.Count; i++)
            {
                for (int j = 0; j < m_CmdInfo.Count; j++)
                {
                    if (m_SetInfo[i].Substring(0, 6) == m_CmdInfo[j].Substring(0, 6) && m_SetInfo[i] != m_CmdInfo[j])
                    {
                        Setdownload.Add(m_SetInfo[i]);
                        break;
                    }
                }
            }
            for (int i = 0; i < Setdownload.Count; i++)
            {
                // Entries shorter than 8 characters are skipped, which keeps Substring(8) in
                // range.
                if (Setdownload[i].Length >= 8)                                  // Length<8 不是普通配置
                {
                    // An 8-character entry sends an empty value. Longer ones send the rest of the
                    // string, e.g. a 10-character entry sends its last two characters.
                    if (Setdownload[i].Length == 8)
                    {
                        value = "";
                    }
                    else
                    {
                        value = Setdownload[i].Substring(8, Setdownload[i].Length - 8);//value
                    }
                    if (SendnReceive("M", Setdownload[i].Substring(0, 6), value, out str))
                    {
                        // ChangeComPara runs only when the answer splits cleanly. It advances the
                        // progress count on success and may retune the local serial port to follow
                        // the device.
                        if (DevCommand.InfoAnsSplit(str, out GoodCmd, out message, out result))
                        {
                            index = ChangeComPara(GoodCmd, value, index, Setdownload.Count, Setdownload[i]);
                        }
                        // Spaces out commands except on FS39: 100 ms after each one, or 500 ms in
                        // total for the "Control" type.
                        if (m_DeviceTypeInfo != "FS39")
                        {
                            if (m_DeviceTypeInfo == "Control")
                            {
                                System.Threading.Thread.Sleep(400);

                            }
                            System.Threading.Thread.Sleep(100);
                        }
                    }
                    else
                    {
                        // A failed send stops the remaining entries and skips the special line.
                        // The cursor is restored here because this return bypasses the reset at
                        // the end.
                        UseWaitCursor = false;                  //取消鼠标等待状态
                        this.Cursor = Cursors.Default;
                        MessageBox.Show("设置指令发送失败，请检查设备连接", "警告");
                        return;
                    }
                }
            }

            //霍尼韦尔特殊设置
            string str2;
            // The special line is sent whole through the single-argument SendnReceive overload. A
            // failure is only reported, and the completion message still follows.
            if (m_SetHon.Length > 21 && m_DeviceTypeInfo != "FS39")
            {
                if (!SendnReceive(m_SetHon, out str2))
                {
                    MessageBox.Show("特殊设置指令发送失败，请检查设备连接", "警告");
                }
            }
            // The completion message appears however many entries ChangeComPara counted as
            // accepted.
            MessageBox.Show("全部配置文件成功下载到设备。\n要查看效果请点击菜单：工具-同步设备。", "提示", MessageBoxButtons.OK);
            UseWaitCursor = false;                  //取消鼠标等待状态
            this.Cursor = Cursors.Default;
        }
        /// <summary>
        /// Follows the same steps as btn_Setting_DownLoadDiff_Click after a confirmation. The
        /// difference is that it queues every file entry whose tag the device knows, including
        /// unchanged ones.
        /// </summary>
        void btn_Setting_AllSetDown_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("所有可用配置文件即将下载到设备，请保证所有配置没有异常参数，是否继续", "警告", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
            {

                string str;
                bool GoodCmd = true;
                string message, value;
                byte result;
                int index = 1;

                UseWaitCursor = true;
                this.Cursor = Cursors.WaitCursor;               //设置鼠标为等待状态
                List<string> Setdownload = new List<string>();
                // Entries whose tag matches no m_CmdInfo line are never sent. The break queues
                // each entry once even when several device lines share the tag.
                for (int i = 0; i < m_SetInfo.Count; i++)
                {
                    for (int j = 0; j < m_CmdInfo.Count; j++)
                    {
                        if (m_SetInfo[i].Substring(0, 6) == m_CmdInfo[j].Substring(0, 6))
                        {
                            Setdownload.Add(m_SetInfo[i]);
                            break;
                        }
                    }
                }
                for (int i = 0; i < Setdownload.Count; i++)
                {
                    if (Setdownload[i].Length >= 8)                                  // Length<8 不是普通配置
                    {
                        if (Setdownload[i].Length == 8)
                        {
                            value = "";
                        }
                        else
                        {
                            value = Setdownload[i].Substring(8, Setdownload[i].Length - 8);//value
                        }
                        if (SendnReceive("M", Setdownload[i].Substring(0, 6), value, out str))
                        {
                            if (DevCommand.InfoAnsSplit(str, out GoodCmd, out message, out result))
                            {
                                index = ChangeComPara(GoodCmd, value, index, Setdownload.Count, Setdownload[i]);
                            }
                            if (m_DeviceTypeInfo != "FS39")
                            {
                                if (m_DeviceTypeInfo == "Control")
                                {
                                    System.Threading.Thread.Sleep(400);

                                }
                                System.Threading.Thread.Sleep(100);
                            }
                        }
                        else
                        {
                            // A failed send aborts the rest of the list and the special line,
                            // after restoring the cursor.
                            UseWaitCursor = false;                  //取消鼠标等待状态
                            this.Cursor = Cursors.Default;
                            MessageBox.Show("设置下载指令发送失败，请检查设备连接", "警告");
                            return;
                        }
                    }
                }
                //霍尼韦尔特殊设置
                string str2;
                if (m_SetHon.Length > 21 && m_DeviceTypeInfo != "FS39")
                {
                    if (!SendnReceive(m_SetHon, out str2))
                    {

                        MessageBox.Show("特殊设置指令发送失败，请检查设备连接", "警告");
                    }
                }
                MessageBox.Show("全部配置文件成功下载到设备。\n要查看效果请点击菜单：工具-同步设备。", "提示", MessageBoxButtons.OK);
                UseWaitCursor = false;                  //取消鼠标等待状态
                this.Cursor = Cursors.Default;
            }
        }
        //下载单条命令并切换设备串口协议
        int ChangeComPara(bool GoodCmd, string val, int index, int Num, string SetEnable)
        {
            // Returns index plus one when GoodCmd is true, otherwise unchanged. Callers feed the
            // result back in, so index 3 with Num 10 shows "3/10…" and returns 4.
            if (GoodCmd)
            {
                lab_setting_AllSetStatue.Text = (index++).ToString() + "/" + Num.ToString() + "项设置设置成功";
                // Once the device accepts a baud change, the local port follows. val must be a
                // numeric index into m_BadSet, whose entry is parsed as the new rate; e.g. val "2"
                // uses m_BadSet[2].
                if (SetEnable.Substring(0, 6) == "TRABAD")
                {
                    serialPort1.BaudRate = int.Parse(m_BadSet[int.Parse(val)]);
                    ShowConnectionState(true);
                    this.SaveComParas();
                }
                else if (SetEnable.Substring(0, 6) == "TRAPAR")
                {
                    // Parity codes are 0 none, 1 odd, 2 even. Any other value leaves the port's
                    // parity unchanged.
                    switch (val)
                    {
                        case "0": serialPort1.Parity = Parity.None; break;
                        case "1": serialPort1.Parity = Parity.Odd; break;
                        case "2": serialPort1.Parity = Parity.Even; break;
                        default: break;
                    }
                    // Without parity the port always uses 8 data bits and one stop bit. With
                    // parity, the data/stop-bit code comes from the device's TRAD&S line in
                    // m_CmdInfo, defaulting to "2" when there is none.
                    if (serialPort1.Parity == Parity.None)
                    {
                        serialPort1.DataBits = 8;
                        serialPort1.StopBits = StopBits.One;
                    }
                    else  //只发奇偶校验
                    {
                        string Data_bit = "2";
                        for (int i = 0; i < m_CmdInfo.Count; i++)
                        {
                            if (m_CmdInfo[i].StartsWith("TRAD&S"))
                            {
                                // The code is everything after the eighth character of that line,
                                // matching the value layout used for downloads.
                                Data_bit = m_CmdInfo[i].Substring(8, (m_CmdInfo[i].Length - 8));
                                break;
                            }
                        }
                        // Code 0 gives 7 data bits and one stop bit, 1 gives 7 bits and two stops,
                        // and 2 gives 8 bits and one stop. Other codes change nothing.
                        switch (Data_bit)
                        {
                            case "0": serialPort1.DataBits = 7; serialPort1.StopBits = StopBits.One; break;
                            case "1": serialPort1.DataBits = 7; serialPort1.StopBits = StopBits.Two; break;
                            case "2": serialPort1.DataBits = 8; serialPort1.StopBits = StopBits.One; break;
                            default: break;
                        }
                    }

                    // Each accepted port change is followed by ShowConnectionState(true) and
                    // SaveComParas().
                    ShowConnectionState(true);
                    this.SaveComParas();
                }
            }   //只发数据位、停止位
            // When parity is on, a TRAD&S command sets the bits from val: "2" gives 8 data bits,
            // anything else 7; "1" gives two stop bits, anything else one. For example, val "1"
            // with odd parity gives 7 bits and two stops. Without parity the port stays at 8 bits
            // and one stop whatever val is.
            if (GoodCmd && SetEnable.Substring(0, 6) == "TRAD&S")
            {
                if (serialPort1.Parity == Parity.None)
                {
                    serialPort1.DataBits = 8;
                    serialPort1.StopBits = StopBits.One;
                }
                else
                {
                    serialPort1.DataBits = val == "2" ? 8 : 7;
                    serialPort1.StopBits = val == "1" ? StopBits.Two : StopBits.One;
                }

                ShowConnectionState(true);
                this.SaveComParas();
            }
            return index;
        }

        #region Load 设置文件

        /// <summary>
        /// Returns false when the file is under 100 characters or the device query fails. Otherwise
        /// it refreshes the table's "Current" values from the device's "?" answer. It then uses
        /// ComparenLoad to list in listView1 each file setting whose value differs.
        /// </summary>
        bool LoadSUA()
        {
            string SetStr;
            this.Startload(out SetStr);
            // A cancelled dialog yields "NULL": nothing loaded, no error. A file under 100
            // characters counts as a failed load.
            if (SetStr.Length < 100) return SetStr == "NULL";
            UseWaitCursor = true;
            this.Cursor = Cursors.WaitCursor;
            string str;
            if (!this.SendnReceive("?", out str))          //读失败
            {
                UseWaitCursor = false;
                this.Cursor = Cursors.Default;
                return false;
            }
            // SaveASetting stores every live answer in DevSettings first, so the comparison below
            // uses values just read from the device.
            DevAnswer[] replies = DevAnswer.Split(str);
            DataTable table = m_DevInfoDataSet.Tables["DevSettings"];
            foreach (var reply in replies)
            {
               SaveASetting(reply, table, "Current");
            }
            // Rows from an earlier load are cleared so that only this file's differences are
            // listed.
            listView1.Items.Clear();
            int AcitveNum=0;
            // TrimEnd drops trailing whitespace, such as the line break StartSave writes after the
            // saved answer.
            DevAnswer[] repliesconfigura = DevAnswer.Split(SetStr.TrimEnd());
            foreach (var reply in repliesconfigura)
            { 
               if (ComparenLoad(reply, table, "Current"))
               {
                   AcitveNum++;
               }
            }
            UseWaitCursor = false;                  //取消鼠标等待状态
            this.Cursor = Cursors.Default;
            // With no differences the buttons keep their state and the user is told nothing needs
            // setting. Otherwise download and delete-all are enabled.
            if (AcitveNum == 0)
            {
                MessageBox.Show("当前设备所有设置和配置文件设置一致，无须设置。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                bt_SettingsWnd_Download.Enabled = true;
                bt_SettingsWnd_DeleteAll.Enabled = true;
                MessageBox.Show("当前设备所有与配置文件不一致的设置已加载到下载列表。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            return true;
           }

        /// <summary>
        /// Returns true and adds a row only when the answer is a good command, its FullTag has a
        /// table row, and that row's field differs from the answer's value. Only the first matching
        /// table row is compared. The row's label falls back from FullNameCh to FullName to the tag
        /// itself.
        /// </summary>
        bool ComparenLoad(DevAnswer reply, DataTable dt, string field)
        {
            if (reply.Result != DevAnswer.GoodCommand)
            {
                return false;
            }
            var filter = "FullTag = '" + reply.FullTag + "'";
            var DevSettingRow = dt.Select(filter);
            if (DevSettingRow.Count() > 0)
            {
                DataRow pdr = DevSettingRow[0];
                if (pdr[field].ToString() != reply.Value)
                {
                    ListViewItem SetName = new ListViewItem();
                    SetName.Name = reply.FullTag;
                    if (!pdr.IsNull("FullNameCh"))
                    {
                        SetName.Text = (string)pdr["FullNameCh"];
                    }
                    else if (!pdr.IsNull("FullName"))
                    {
                        SetName.Text = (string)pdr["FullName"];
                    }
                    else
                    {
                        SetName.Text = SetName.Name;
                    }

                    // The file value is stored as both the name and the text of the second column.
                    // The third and fourth columns are added empty.
                    var reply_value = new ListViewItem.ListViewSubItem();
                    reply_value.Name = reply.Value;
                    reply_value.Text = reply.Value;
                    SetName.SubItems.Add(reply_value);

                    var set_value = new ListViewItem.ListViewSubItem();//追加项目
                    SetName.SubItems.Add(set_value);

                    var set_result = new ListViewItem.ListViewSubItem();//追加项目
                    SetName.SubItems.Add(set_result);

                    // The tooltip is the tag followed directly by the file value, e.g. tag "ABC"
                    // with value "1" gives "ABC1".
                    SetName.ToolTipText = SetName.Name + SetName.SubItems[1].Name;
                    listView1.Items.Add(SetName);


                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Returns the whole chosen file through SetStr, decoded with Encoding.Default, or the
        /// literal "NULL" when the dialog is cancelled. The last folder and file name are
        /// preselected.
        /// </summary>
        private void Startload(out string SetStr)
        {
            OpenFileDialog file_dialog = new OpenFileDialog();
            var Path = Properties.Settings.Default.SetFileName;
            if (Path.Length > 0)
            {
                file_dialog.InitialDirectory = System.IO.Path.GetDirectoryName(Path);
                file_dialog.FileName = System.IO.Path.GetFileName(Path);
            }
            file_dialog.Filter = "配置文件|*.SUA|所有文件|*.*";
            file_dialog.FilterIndex = 1;
            file_dialog.RestoreDirectory = true;
            MemoryStream Setfile = new MemoryStream();
            if (file_dialog.ShowDialog() == DialogResult.OK)
            {
                using (Stream file_name = file_dialog.OpenFile())
                {
                    file_name.CopyTo(Setfile);
                    file_name.Close();
                    Properties.Settings.Default.SetFileName = file_dialog.FileName;
                }

                SetStr = System.Text.Encoding.Default.GetString(Setfile.ToArray());
                return;
            }
            SetStr="NULL";
            return;
        }
        #endregion

        #region  save 设置文件

        /// <summary>
        /// Saves the device's raw answer to "?" as a .SUA file, the form LoadSUA reads back. An
        /// answer under 100 characters is treated as a failed read, the same minimum LoadSUA
        /// applies.
        /// </summary>
        private void StartSave()
        {
            string str;
            if (this.SendnReceive("?", out str))
            {
                if (str.Length < 100)
                {
                    MessageBox.Show("设备配置获取失败");
                    return;
                }
            }
            else
            {
                MessageBox.Show("连接失败");
                return;
            }
            SaveFileDialog file_dialog = new SaveFileDialog();
            String path = Properties.Settings.Default.SetFileName;
            if (path.Length > 0)
            {
                file_dialog.InitialDirectory = Path.GetDirectoryName(path);
            }
            file_dialog.Filter = "配置文件|*.SUA";
            file_dialog.FilterIndex = 1;
            file_dialog.RestoreDirectory = true;
            file_dialog.FileName = m_DeviceTypeInfo + "_" + DateTime.Now.Month.ToString() + "-" + DateTime.Now.Day.ToString() + " " + DateTime.Now.Hour.ToString() + "-" + DateTime.Now.Minute.ToString();
            if (file_dialog.ShowDialog() == DialogResult.OK)
            {
                FileStream fs = new FileStream(file_dialog.FileName, FileMode.Create);
                StreamWriter SaveConfig = new StreamWriter(fs);
                try
                {
                    // WriteLine adds a line break after the answer, and LoadSUA trims it off
                    // again.
                    SaveConfig.WriteLine(str);
                    SaveConfig.Flush();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message.ToString());
                    return;
                }
                finally
                {
                    // Runs even after the catch's return, so the streams are closed and the name
                    // is remembered whatever happened.
                    SaveConfig.Close();
                    fs.Close();
                    Properties.Settings.Default.SetFileName = file_dialog.FileName;
                }

            }
        }
        #endregion


        /// <summary>
        /// Labels checkBoxX1 through checkBoxX38 in spanel_SettingWnd_Symbols from m_SymbolType[1]
        /// through m_SymbolType[38], so element 0 is not used here. Each box must exist in the
        /// panel under that exact name.
        /// </summary>
        void SymbolSetting_Initialize()
        {
            List<string> CheckboxName = new List<string>();
            for (int i = 1; i <= 38; i++)
            {
                CheckboxName.Add("checkBoxX" + i);
                DevComponents.DotNetBar.Controls.CheckBoxX checkbox = (DevComponents.DotNetBar.Controls.CheckBoxX)spanel_SettingWnd_Symbols.Controls[CheckboxName[i - 1]];
                checkbox.Text = m_SymbolType[i];
            }
        }
    

        void DecSettingsPage_Initialize()
        {
        }
        void DecSettingsPage_OnConnected()
        {
            // Runs the setup only when m_IsInfoDevice is false or m_SoftMod is "Senior", the same
            // condition used by DecSettingsPage_Enter and DecSettingsPage_UpdateInfo.
            if (!m_IsInfoDevice || m_SoftMod == "Senior")
            {
                // The handler field is assigned, not added to, so repeated connects keep a single
                // handler.
                ItemSetCtrlValueChangedEvent = new EventHandler(ItemSetCtrl_ValueChanged);
                menuEdit_Clear.Enabled = true;
                FillCmdTags();
                panel_seniorSetting_Base.Enabled = true;
            }
        }

        void DecSettingsPage_OnDisConnected()
        {
            if (tabPageDecSettings.Parent != null)           //只有设置界面时调用，实现及时更新
            {
                // Only the second-level nodes are removed; the group nodes under the first root
                // stay in place.
                foreach (TreeNode tn in treeView1.Nodes[0].Nodes)
                {
                    tn.Nodes.Clear();
                }
                this.flowLayoutPanel1.Controls.Clear();
                this.listView1.Items.Clear();
                panel_seniorSetting_Base.Enabled = false;
            }
        }
        void DecSettingsPage_Enter()
        {
            //设置页的界面设置
            menuEdit_Clear.Enabled = false;
            // Entering the settings page leaves only the history-clear and settings open/save menu
            // items enabled.
            menuEdit_ClearIM.Enabled = false;
            menuEdit_ClearHistory.Enabled = true;
            menuFile_Open.Enabled = false;
            menuFile_OpenIM.Enabled = false;
            menuFile_Save.Enabled = false;
            menuFile_SaveIM.Enabled = false;
            MenuFile_OpenHistory.Enabled = false;
            menuFile_OpenSet.Enabled = true;
            menuFile_SaveSet.Enabled = true;
            if (!m_IsInfoDevice || m_SoftMod=="Senior")
            {
                DecSettingsPage_UpdateInfo();
            }
        }

        void DecSettingsPage_Leave()
        {
        }
      
        void DecSettingsPage_UpdateInfo()
        {
            if (!m_IsInfoDevice || m_SoftMod == "Senior")
            {
                if (tabPageDecSettings.Parent != null)           //只有设置界面时调用，实现及时更新
                {
                    // Both buttons are disabled before the refresh, and LoadSUA enables them again
                    // when it finds differences.
                    bt_SettingsWnd_Download.Enabled = false;
                    bt_SettingsWnd_DeleteAll.Enabled = false; 
                    // Selecting the root and then the saved node makes the tree run its selection
                    // handling for that node again, even if it was already selected. A null saved
                    // node leaves nothing selected.
                    TreeNode tn = treeView1.SelectedNode;
                    treeView1.SelectedNode = treeView1.Nodes[0];   //由于treeview更节点时的一系列动作可以更新内容，所以这么做
                    treeView1.SelectedNode = tn;
                }
            }
        }

        /// <summary>
        /// For FS56/FS76, rebuilds m_CmdHon from the Symbologies, Output and DataFormat groups in
        /// that order, each setting as tag plus value followed by ';'. The final ';' is then
        /// trimmed, e.g. "AAA1;BBB0". Other device types leave m_CmdHon unchanged.
        /// </summary>
        void SimpleSeniorSetting_UpdateInfo()
        {
            if (m_DeviceTypeInfo.StartsWith("FS56") || m_DeviceTypeInfo.StartsWith("FS76"))
            {
                m_CmdHon = "";
                UpdataHoneywellCmd("Symbologies");
                UpdataHoneywellCmd("Output");
                UpdataHoneywellCmd("DataFormat");
                m_CmdHon = m_CmdHon.TrimEnd(';');
            }

        }
        #region Simple

        private void sd_Setting_select_SelectedItemChanged(object sender, EventArgs e)
        {
            // Only the two named pages are built; any other selected item is ignored.
            switch (sd_Setting_select.SelectedItem.Name)
            {
                case "sd_SeniorSetting_Symbologies": sd_SeniorSetting_Symbologies_enter(); break;
                case "sd_Seniorsetting_Output": sd_Seniorsetting_Output_enter(); break;
                default: break;
            }
        }
        private void sd_SeniorSetting_Symbologies_enter()                     //条码类型页
        {
            if (m_DeviceTypeInfo.StartsWith("FS56") || m_DeviceTypeInfo.StartsWith("FS76"))
            {
                CreateItemSetCtrl("Symbologies", flowPanel_Symbologies, true);
            }
        }
        private void sd_Seniorsetting_Output_enter()                    //输出设置页
        {
            if (m_DeviceTypeInfo.StartsWith("FS56") || m_DeviceTypeInfo.StartsWith("FS76"))
            {
                // Output clears the panel and DataFormat then appends to it, so this order decides
                // what remains shown.
                CreateItemSetCtrl("Output", flowPanel_OutPut, true);
                CreateItemSetCtrl("DataFormat", flowPanel_OutPut, false);
            }
        }

        /// <summary>
        /// Reads current, default and value-range settings from the device for every visible row of
        /// the group. Each active row's tag and current value are then appended to m_CmdHon through
        /// SaveHonCmd.
        /// </summary>
        private void UpdataHoneywellCmd(string group)
        {
            UseWaitCursor = true;
            this.Cursor = Cursors.WaitCursor;                                            //设置鼠标为等待状态
            try
            {
                var dt = m_DevInfoDataSet.Tables["DevSettings"];
                var filter = string.Format("(Group = '{0}')", group);
                // FS56 accepts rows whose Visibility ends in FF or F0; other types accept only FF.
                if (m_DeviceTypeInfo.StartsWith("FS56"))
                {
                    filter += " AND ((Visibility like '%FF') OR (Visibility like '%F0'))";
                }
                else
                {
                    filter += " AND (Visibility like '%FF')";
                }
                var ffRows = dt.Select(filter);
                // A group without visible rows adds nothing, and the finally block still restores
                // the cursor.
                if (ffRows.Length < 1) return;
                var ffTags = from x in ffRows select x["FullTag"].ToString();
                // Any failed read returns before anything is appended, so m_CmdHon keeps only the
                // groups already processed.
                if (!this.GetDeviceSettings(ffTags, FormMain.SettingsType.Current)) return;
                if (!this.GetDeviceSettings(ffTags, FormMain.SettingsType.Default)) return;
                if (!this.GetDeviceSettings(ffTags, FormMain.SettingsType.ValueRange)) return;

                filter += " AND (Active = true)";
                var aRows = dt.Select(filter);
                foreach (var dr in aRows)
                {
                    this.SaveHonCmd(dr);
                }



            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message.ToString());
                return;
            }
            finally 
            {
                UseWaitCursor = false;                  //取消鼠标等待状态
                this.Cursor = Cursors.Default;
            }
        }
        //把单个设置追加到软开关Command
        void SaveHonCmd(DataRow dr)
        {
            // Both columns must hold strings. A DBNull makes the cast throw, which
            // UpdataHoneywellCmd catches and reports.
            String cmd = (string)dr["FullTag"];
            String value = (string)dr["Current"];
            m_CmdHon = m_CmdHon + cmd + value + ";";
        }
        /// <summary>
        /// Fills the flow panel with one editor control per active, visible setting of the group.
        /// When ClearItem is true, the existing controls are disposed first; otherwise the new ones
        /// are appended.
        /// </summary>
        void CreateItemSetCtrl(string group, FlowLayoutPanel Flowpanel, bool ClearItem)
        {
            UseWaitCursor = true;
            this.Cursor = Cursors.WaitCursor;                                            //设置鼠标为等待状态
            try
            {
                //填入数据
                if (ClearItem)
                {
                    // The collection is copied first, because disposing a control removes it from
                    // its parent's Controls while the loop runs.
                    foreach (Control control in Flowpanel.Controls.Cast<Control>().ToArray())
                    {
                        control.Dispose();
                    }
                    Flowpanel.Controls.Clear();
                }

                var dt = m_DevInfoDataSet.Tables["DevSettings"];
                var filter = string.Format("(Group = '{0}')", group);

                if (m_DeviceTypeInfo.StartsWith("FS56"))
                {
                    filter += " AND ((Visibility like '%FF') OR (Visibility like '%F0'))";
                }
                else
                {
                    filter += " AND (Visibility like '%FF')";
                }
                var ffRows = dt.Select(filter);
                // A group with no visible rows returns early and leaves the panel as it is after
                // the optional clear.
                if (ffRows.Length < 1) return;
                filter += " AND (Active = true)";
                var aRows = dt.Select(filter);
                foreach (var dr in aRows)
                {
                    var ctrl = this.BuildItemSetCtrl(dr);
                    // Rows for which BuildItemSetCtrl returns null get no control.
                    if (ctrl == null) continue;
                    // These controls report changes to ItemSetCtrl_Info_ValueChanged, not to the
                    // ItemSetCtrl_ValueChanged handler set up on connect.
                    ctrl.ValueChanged += new EventHandler(ItemSetCtrl_Info_ValueChanged);
                    ctrl.Margin = new Padding(2);
                    ctrl.BorderStyle = BorderStyle.None;
                    Flowpanel.Controls.Add(ctrl);
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message.ToString());
                return;
            }
            finally
            {
                UseWaitCursor = false;                  //取消鼠标等待状态
                this.Cursor = Cursors.Default;
            }

        }
        #endregion

    }
}
