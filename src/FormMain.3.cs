/*
 * Runs the main form's image page and the port and network settings. A timer tick takes the camera
 * mutex, asks the device for a picture, stores the reply in the shared m_ImgBuffer and posts the
 * display and timing to the UI thread; StopCamera turns capture off and then waits on the same
 * mutex. Parameter buttons either send a setting at once or toggle a pending entry in m_CmdInfo,
 * keyed as command + "s#" + value; the COM switches and IP fields use the same key scheme. Other
 * handlers restore defaults, move the device into a forwarding mode at 115200 baud, load and save
 * picture files, and pull a raw picture over TCP and render it with Raw2Bmp.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Threading;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Drawing;
using System.Reflection;
using System.Timers;
using System.Drawing.Imaging;

using ScanHelper.Properties;

using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;

using Netron.GraphLib;


namespace ScanHelper
{
    [DesignerCategory("code")]
    public partial class FormMain : Form, IMessageFilter
    {
        #region 图像部分
        /// <summary>
        /// Camera timer tick, run off the UI thread. While the mutex is held it replaces
        /// m_ImgBuffer, fetches one picture and posts the elapsed time to the status text. For most
        /// devices that takes two exchanges: a snap command, then a ship command whose reply fills
        /// the buffer. For info devices it takes a single "PHTSHT" exchange.
        /// </summary>
        private void OnTimerForCameraElapsed(object sender, ElapsedEventArgs e)
        {
            // A zero timeout means a tick that finds the mutex held skips the capture entirely
            // instead of queuing behind the previous tick or behind StopCamera.
            if (m_MutexForCamera.WaitOne(0))
            {
                //camera control
                if (!m_IsInfoDevice)
                {
                    // Each tick starts from a new empty stream, so ShowImage never sees bytes left
                    // over from an earlier picture.
                    if (m_ImgBuffer != null)
                    {
                        m_ImgBuffer.Dispose();
                    }
                    m_ImgBuffer = new MemoryStream();
                    string errMsg,cmd;
                    cmd = "IMGSNP1P0L2U";
                    // The LED switch selects the second snap string; the two strings differ only
                    // in one character.
                    if (ck_ImageWnd_Ledswitch.Value)
                    {
                        cmd = "IMGSNP1P1L2U";
                    }
                    // Timing starts before the snap, so the reported milliseconds cover both
                    // exchanges.
                    DateTime time1 = DateTime.Now;

                    // The ship command is sent only after the snap exchange succeeds; if the snap
                    // fails, no image is posted but the elapsed time is still reported.
                    if (SendnReceive(cmd, out errMsg))
                    {
                        cmd = "IMGSHP6F0P20J2S";
                        // Rotation slider to suffix: 90 gives "1ir", 180 gives "2ir", 270 gives
                        // "3ir", and any other value gives "0ir". For example, 180 produces
                        // "IMGSHP6F0P20J2S2ir".
                        switch (Sld_ImageWnd_rotate.Value)
                        {
                            case 180:
                                cmd += "2ir";
                                break;
                            case 90:
                                cmd += "1ir";
                                break;
                            case 270:
                                cmd += "3ir";
                                break;
                            default:
                                cmd += "0ir";
                                break;
                        }
                        // The reply is written into m_ImgBuffer through the ref overload;
                        // ShowImage runs only when the exchange reports success.
                        if (SendnReceive(cmd, ref m_ImgBuffer))
                        {
                            // ShowImage is posted to the UI thread without waiting for it, as is
                            // the time below: StopCamera holds the UI thread until this tick ends.
                            this.BeginInvoke(new MethodInvoker(ShowImage));
                        }
                    }
                    // The time is reported whether or not a picture arrived, so a failed tick
                    // still shows how long it took.
                    DateTime time2 = DateTime.Now;
                    TimeSpan timeSpan = time2.Subtract(time1);
                    SetTextDelegate d = new SetTextDelegate(SetMessage);
                    this.BeginInvoke(d, new object[] { timeSpan.TotalMilliseconds.ToString() + "ms" });
                }
                else
                {
                    // Info devices take the picture with a single "C"-prefixed "PHTSHT" exchange
                    // whose reply fills the fresh buffer directly.
                    DateTime time1 = DateTime.Now;
                    if (m_ImgBuffer != null)
                    {
                        m_ImgBuffer.Dispose();
                    }
                    m_ImgBuffer = new MemoryStream();
                    if (SendnReceive("C", "PHTSHT", "", ref m_ImgBuffer))
                    {
                        this.BeginInvoke(new MethodInvoker(ShowImage));
                    }
                    DateTime time2 = DateTime.Now;
                    TimeSpan timeSpan = time2.Subtract(time1);

                    SetTextDelegate d = new SetTextDelegate(SetMessage);
                    this.BeginInvoke(d, new object[] { timeSpan.TotalMilliseconds.ToString() + "ms" });
                }

                // The mutex is released before re-arming, so StopCamera, which blocks on the
                // mutex, can continue once this point is reached.
                m_MutexForCamera.ReleaseMutex();
            }

            // The timer is re-enabled at the end of every tick while m_bCameraOn is set, including
            // ticks that skipped the capture because the mutex was busy.
            if (m_bCameraOn)
            {
                m_TimerForCamera.Enabled = true;
            }
        }

        private void Sld_ImageWnd_rotate_ValueChanged(object sender, EventArgs e)
        {
            // Shows the slider value with a degree sign, for example "90°".
            Sld_ImageWnd_rotate.Text = Sld_ImageWnd_rotate.Value.ToString() + "°";
        }

        private void Sld_ImageWnd_Jpg_ValueChanged(object sender, EventArgs e)
        {
            Sld_ImageWnd_Jpg.Text = Sld_ImageWnd_Jpg.Value.ToString();
        }

        /// <summary>
        /// Shared click handler for the parameter buttons. While the camera runs, CamereParaSpecial
        /// is used: it can only send parameters directly. Otherwise CamerePara is used: it can also
        /// queue parameters in the pending list.
        /// </summary>
        private void TBtn_ImageWnd_btnclick(object sender, EventArgs e)
        {

            if (m_bCameraOn)
            {
                CamereParaSpecial(sender);
            }
            else
            {
                CamerePara(sender);
            }
        }

        /// <summary>
        /// Variant used while the camera is on. It finds the button's position in imageParas and
        /// sends only entries from index 7 up, with Sendonly and no reply check; window and time
        /// entries (indexes 0–6) are ignored here.
        /// </summary>
        private void CamereParaSpecial(object sender)
        {
            TBoxAndBtn.TBoxBtn tboxbtn = (TBoxAndBtn.TBoxBtn)sender;
            string[] imageParas = new string[] {"TBtn_Image_Up","TBtn_Image_Down","TBtn_Image_Left",
                "TBtn_Image_Right","TBtn_Image_MaxTime","TBtn_Image_DecTime","TBtn_Image_RecTime",
                "TBtn_Image_ExpMod","TBtn_Image_Gain","TBtn_Image_AveGrey","TBtn_Image_ExpTime"
                };
            string[] paraCmds = new string[imageParas.Length];
            //FV指令
            if (m_DeviceTypeInfo.StartsWith("FS39"))
            {
                // FS39 devices use DEC-prefixed commands for the last four parameters; all other
                // devices use OPT-prefixed ones. The first seven commands are the same for both.
                paraCmds = new string[] {"DECWDT","DECWDB","DECWDL","DECWDR","DECMXD","DECDTM","DECRTM",
                "DECEXM","DECGAI","DECWTV","DECEXP"};
            }
            else
            {
                paraCmds = new string[] {"DECWDT","DECWDB","DECWDL","DECWDR","DECMXD","DECDTM","DECRTM",
                "OPTILM","OPTGAI","OPTWTV","OPTEXP"};
            }
            string cmdPre = "M";
            string paraVaule = "";
            int index = -1;
            for (int i = 0; i < imageParas.Length; i++)
            {
                // TrimEnd('1') lets a twin control such as TBtn_Image_Gain1 map to the same entry
                // as TBtn_Image_Gain.
                if (tboxbtn.Name.TrimEnd('1') == imageParas[i])
                {
                    index = i;
                    break;
                }
            }

            // A sender whose trimmed name is not in imageParas is ignored.
            if (index == -1)
            {
                return;
            }

            paraVaule = tboxbtn.GetValue().ToString();

            // Indexes 0–6 are the window and time values; they are dropped while the camera is on.
            if (index < 7)
            {
                return;
            }
            // Only a send failure is reported; the device's answer is not read.
            if (!Sendonly(cmdPre, paraCmds[index], paraVaule))
            {
                tb_StatusBar_Input.Text = paraCmds[index] + "指令发送失败！";
            }
        }

        /// <summary>
        /// Variant used while the camera is off. Window and time values (indexes 0–6) toggle an
        /// entry in the pending list m_CmdInfo. Indexes 7 and up are sent at once, and the parsed
        /// reply is shown in the status bar.
        /// </summary>
        private void CamerePara(object sender)
        {
            TBoxAndBtn.TBoxBtn tboxbtn = (TBoxAndBtn.TBoxBtn)sender;

            string[] imageParas = new string[] {"TBtn_Image_Up","TBtn_Image_Down","TBtn_Image_Left",
                "TBtn_Image_Right","TBtn_Image_MaxTime","TBtn_Image_DecTime","TBtn_Image_RecTime",
                "TBtn_Image_ExpMod","TBtn_Image_Gain","TBtn_Image_AveGrey","TBtn_Image_ExpTime"
                };
            string[] paraCmds = new string[imageParas.Length];
            //FV指令
            if (m_DeviceTypeInfo.StartsWith("FS39"))
            {
                paraCmds = new string[] {"DECWDT","DECWDB","DECWDL","DECWDR","DECMXD","DECDTM","DECRTM",
                "DECEXM","DECGAI","DECWTV","DECEXP"};
            }
            else
            {
                paraCmds = new string[] {"DECWDT","DECWDB","DECWDL","DECWDR","DECMXD","DECDTM","DECRTM",
                "OPTILM","OPTGAI","OPTWTV","OPTEXP"};
            }
            string cmdPre = "M";
            string paraVaule = "";
            int index = -1;
            for (int i = 0; i < imageParas.Length; i++)
            {
                if (tboxbtn.Name.TrimEnd('1') == imageParas[i])
                {
                    index = i;
                    break;
                }
            }

            if (index == -1)
            {
                return;
            }

            paraVaule = tboxbtn.GetValue().ToString();

            // Toggle rule: if command + "s#" + value is already pending, clicking again removes it
            // instead of adding a duplicate.
            if (index < 7)
            {
                for (int i = 0; i < m_CmdInfo.Count; i++)
                {
                    if (paraCmds[index] + "s#" + paraVaule == m_CmdInfo[i])
                    {
                        Dellist_Info(paraCmds[index], paraVaule);
                        return;
                    }
                }
                // The display value gets "ms" only for the time entries (indexes 4–6). For
                // example, a MaxTime value of 500 is queued as DECMXD with the shown text "500ms",
                // while a window value of 300 is shown as "300".
                Addlist_Info(paraCmds[index], paraVaule, tboxbtn.Text, paraVaule +
                    (index < 4 ? "" : "ms"));
                return;
            }

            string errMsg;
            // Immediate exchange. The status text is set only if InfoAnsSplit can parse the reply;
            // it then reports success or failure from dev_succ.
            if (SendnReceive(cmdPre, paraCmds[index], paraVaule , out errMsg))
            {
                bool dev_succ;
                string dev_err;
                byte dev_ec;
                if (ScanHelper.Protocols.DevCommand.InfoAnsSplit(errMsg, out dev_succ, out dev_err, out dev_ec))
                {
                    tb_StatusBar_Input.Text = tboxbtn.Text + "设为：" +paraVaule +
                        (dev_succ ? "成功" : "失败");
                }
            }
            else
            {
                tb_StatusBar_Input.Text = paraCmds[index] + "指令发送失败！";
                return;
            }

        }

        /// <summary>
        /// Turns capture off through the same click handler the button uses, then waits for any
        /// running tick to finish with m_ImgBuffer before returning.
        /// </summary>
        private void StopCamera()
        {
            if (!m_IsInfoDevice)
            {
                if (m_bCameraOn)
                {
                    // The click handler is invoked with null arguments only while m_bCameraOn is
                    // set, so an already stopped camera is not toggled back on.
                    bt_ImageWnd_Camera_Click(null, null);
                }
            }
            else
            {
                if (m_bCameraOn)
                {
                    btn_ImgaeWnd_infocamN_Click(null, null);
                }
            }

            //lock the camera buffer
            m_MutexForCamera.WaitOne();
            // The mutex is released right after it is acquired. Acquiring it serves only as a
            // barrier that ensures no tick is mid-capture when StopCamera returns.
            m_MutexForCamera.ReleaseMutex();
        }

        /// <summary>
        /// format the value of the controls to be a cmd,
        /// to send image ,rotate 和jpg压缩比两个控件生成格式
        /// </summary>
        string ImageShipFormat()
        {
            // Example: rotation 90, the Hs switch on and a JPEG value of 75 give "0P1ir1H75J". A
            // JPEG value outside 0–100 adds no J part at all.
            string cmd = "0P";

            switch (Sld_ImageWnd_rotate.Value)
            {
                case 180:
                    cmd += "2ir";
                    break;

                case 90:
                    cmd += "1ir";
                    break;
                case 270:
                    cmd += "3ir";
                    break;

                case 0:
                default:
                    cmd += "0ir";
                    break;
            }

            if (Sb_ImageWnd_Hs.Value)
            {
                cmd += "1H";
            }
            else
            {
                cmd += "0H";
            }
            if (Sld_ImageWnd_Jpg.Value >= 0 && Sld_ImageWnd_Jpg.Value <= 100)
            {
                cmd += Sld_ImageWnd_Jpg.Value.ToString() + "J";
            }
            return cmd;
        }

        private void sw_ImageWnd_Aim_ValueChanged(object sender, EventArgs e)
        {
            string errMsg;
            // The aim switch state picks the command; the indicator colour changes only when the
            // exchange succeeds, so after a failure the colour keeps its old state while the
            // switch moves.
            string instruction = sw_ImageWnd_Aim.Value ? "AMION" : "AMIOFF";
            if (SendnReceive("C", instruction, "", out errMsg))
            {
                lab_ImageWnd_Aim.SymbolColor = sw_ImageWnd_Aim.Value ? Color.Green : Color.Black;
            }
        }

        private void sw_ImageWnd_Led_ValueChanged(object sender, EventArgs e)
        {
            string errMsg;
            // Same pattern as the aim switch: the LED indicator turns red or black only after a
            // successful exchange.
            string instruction = sw_ImageWnd_Led.Value ? "ILLON" : "ILLOFF";
            if (SendnReceive("C", instruction, "", out errMsg))
            {
                lab_ImageWnd_Led.SymbolColor = sw_ImageWnd_Led.Value ? Color.Red : Color.Black;
            }
        }

        /// <summary>
        /// Restores defaults. FV devices first ask whether decode settings should also be reset,
        /// sending DECDFT only on Yes. All other devices send DECDFT only after confirmation.
        /// </summary>
        private void btn_ImageWnd_DECDFT_Click(object sender, EventArgs e)
        {
            string errMsg;
            if (m_DeviceTypeInfo.StartsWith("FV"))
            {
                if (MessageBox.Show("此处恢复默认设置会使图像设置恢复默认，是否同时将解码设置恢复默认？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                {
                    if (SendnReceive("M", "DECDFT", "", out errMsg))
                    {
                        tb_StatusBar_Input.Text = "恢复默认设置成功";
                    }
                    else
                    {
                        tb_StatusBar_Input.Text = "请检查设备连接状态";
                    }
                }
                // For FV devices OPTDFT is sent whatever the answer to the question was, and the
                // page is refreshed only after it succeeds.
                if (SendnReceive("M", "OPTDFT", "", out errMsg))
                {
                    ImagePage_UpdateInfo();
                    tb_StatusBar_Input.Text = "恢复默认设置成功";
                }
                else
                {
                    tb_StatusBar_Input.Text = "请检查设备连接状态";
                }
            }
            else
            {
                if (MessageBox.Show("此处恢复默认设置会导致解码设置恢复默认设置，确定要恢复默认设置吗？", "警告", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                {
                    if (SendnReceive("M", "DECDFT", "", out errMsg))
                    {
                        // The image page is reloaded from the device only after DECDFT succeeds.
                        ImagePage_UpdateInfo();
                        tb_StatusBar_Input.Text = "恢复默认设置成功";
                    }
                    else
                    {
                        tb_StatusBar_Input.Text = "请检查设备连接状态";
                    }
                }
            }
        }

        /// <summary>
        /// Switches the device to forwarding mode with MODHNS after an OK/Cancel warning that
        /// defaults to Cancel.
        /// </summary>
        private void btn_ImageWnd_Ctran0_Click(object sender, EventArgs e)
        {
            string msg;
            msg = "  此设置设置后立即生效，设置后由于MCU仅做转发功能\n部分指令无效。软件会因此误识别为较低型号的\n设备。是否确认进入转发模式";
            DialogResult result = MessageBox.Show(msg, "警告", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
            if (result == DialogResult.OK)
            {
                string errMsg;
                string instruction = "MODHNS";
                // The device is first told to use 115200 baud via TRABAD "9"; if this step fails,
                // the mode command is not sent.
                if (this.serialPort1.BaudRate != 115200)
                {
                    if (SendnReceive("M", "TRABAD", "9", out errMsg))
                    {
                        // The local port follows only after the device has answered at the old
                        // rate, and the new rate is saved so later connections use it.
                        this.serialPort1.BaudRate = 115200;
                        ShowConnectionState(true);
                        SaveComParas();
                    }
                    else
                    {
                        tb_StatusBar_Input.Text = "请检查设备连接状态";
                        return;
                    }
                }
                // A 50 ms pause between the baud change and the mode command.
                Thread.Sleep(50);
                if (SendnReceive("C", instruction, "", out errMsg))
                {
                    bool isSuccess;
                    string errorCode;
                    byte errorByte;
                    // The success dialog and disconnect depend only on InfoAnsSplit parsing the
                    // reply; isSuccess is not read.
                    if (ScanHelper.Protocols.DevCommand.InfoAnsSplit(errMsg, out isSuccess, out errorCode, out errorByte))
                    {
                        MessageBox.Show("单独转发模式设置成功，当前设置页面不可用！\n如需继续设置请在设备连接断开后\n再次连接设备", "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        // The connection is dropped after the mode change, as the dialog tells the
                        // user.
                        this.DisConnect();

                    }
                }
                else
                {
                    tb_StatusBar_Input.Text = "请检查设备连接状态";
                }
            }
        }

        /// <summary>
        /// Same sequence as Ctran0, except that the command is MODHN1 unless the device type starts
        /// with FS56, which uses MODHNS.
        /// </summary>
        private void btn_ImageWnd_Ctran1_Click(object sender, EventArgs e)
        {
            DialogResult result = MessageBox.Show("  此设置设置后立即生效，设置后由于MCU仅做转发功能\n部分指令无效。软件会因此误识别为较低型号的\n设备。是否确认进入转发模式", "警告", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
            if (result == DialogResult.OK)
            {
                string errMsg;
                string instruction = "MODHN1";
                if (m_DeviceTypeInfo.StartsWith("FS56"))
                {
                    instruction = "MODHNS";
                }
                if (this.serialPort1.BaudRate != 115200)
                {
                    if (SendnReceive("M", "TRABAD", "9", out errMsg))
                    {
                        this.serialPort1.BaudRate = 115200;
                        ShowConnectionState(true);
                        SaveComParas();
                    }
                    else
                    {
                        tb_StatusBar_Input.Text = "请检查设备连接状态";
                        return;
                    }
                }
                Thread.Sleep(50);
                if (SendnReceive("C", instruction, "", out errMsg))
                {
                    bool isSuccess;
                    string errorCode;
                    byte errorByte;
                    if (ScanHelper.Protocols.DevCommand.InfoAnsSplit(errMsg, out isSuccess, out errorCode, out errorByte))
                    {
                        MessageBox.Show("单独转发模式设置成功，当前设置页面不可用！\n如需继续设置请在设备连接断开后\n再次连接设备", "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        this.DisConnect();

                    }
                }
                else
                {
                    tb_StatusBar_Input.Text = "请检查设备连接状态";
                }
            }
        }

        /// <summary>
        /// Same baud-then-mode sequence with MODHN2 and its own warning text.
        /// </summary>
        private void btn_ImageWnd_Ctran2_Click(object sender, EventArgs e)
        {
            DialogResult result = MessageBox.Show("此设置设置后立即生效，设置后只支持honeywell指令。\n是否确认进入转发模式", "警告", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
            if (result == DialogResult.OK)
            {
                string errMsg;
                string instruction = "MODHN2";
                if (this.serialPort1.BaudRate != 115200)
                {
                    if (SendnReceive("M", "TRABAD", "9", out errMsg))
                    {
                        this.serialPort1.BaudRate = 115200;
                        ShowConnectionState(true);
                        SaveComParas();
                    }
                    else
                    {
                        tb_StatusBar_Input.Text = "请检查设备连接状态";
                        return;
                    }
                }
                Thread.Sleep(50);
                if (SendnReceive("C", instruction, "", out errMsg))
                {
                    bool isSuccess;
                    string errorCode;
                    byte errorByte;
                    if (ScanHelper.Protocols.DevCommand.InfoAnsSplit(errMsg, out isSuccess, out errorCode, out errorByte))
                    {
                        MessageBox.Show("单独转发模式设置成功，当前设置页面不可用！\n请断开连接重新连接设备", "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        this.DisConnect();
                    }
                }
                else
                {
                    tb_StatusBar_Input.Text = "请检查设备连接状态";
                }
            }
        }

        private void TBtn_Image_Up_Load(object sender, EventArgs e)
        {
            TBtn_Image_Up.Text = "窗口上";
            // Window bounds come in pairs that do not overlap: Up 0–319 and Down 320–640, Left
            // 0–415 and Right 416–832.
            TBtn_Image_Up.SetValueRange(319, 0);
            TBtn_Image_Up.SetBtn(false, "确认");
        }

        private void TBtn_Image_Down_Load(object sender, EventArgs e)
        {
            TBtn_Image_Down.Text = "窗口下";
            TBtn_Image_Down.SetValueRange(640, 320);
            TBtn_Image_Down.SetBtn(false, "确认");
        }

        private void TBtn_Image_Left_Load(object sender, EventArgs e)
        {
            TBtn_Image_Left.Text = "窗口左";
            TBtn_Image_Left.SetValueRange(415, 0);
            TBtn_Image_Left.SetBtn(false, "确认");
        }

        private void TBtn_Image_Right_Load(object sender, EventArgs e)
        {
            TBtn_Image_Right.Text = "窗口右";
            TBtn_Image_Right.SetValueRange(832, 416);
            TBtn_Image_Right.SetBtn(false, "确认");
        }

        private void TBtn_Image_MaxTime_Load(object sender, EventArgs e)
        {
            TBtn_Image_MaxTime.Text = "最大时间";
            // The three time parameters share the range 1–10000; CamerePara shows them with an
            // "ms" suffix.
            TBtn_Image_MaxTime.SetValueRange(10000, 1);
            TBtn_Image_MaxTime.SetBtn(false, "确认");
        }

        private void TBtn_Image_DecTime_Load(object sender, EventArgs e)
        {
            TBtn_Image_DecTime.Text = "解码时限";
            TBtn_Image_DecTime.SetValueRange(10000, 1);
            TBtn_Image_DecTime.SetBtn(false, "确认");
        }

        private void TBtn_Image_RecTime_Load(object sender, EventArgs e)
        {
            TBtn_Image_RecTime.Text = "辨识时限";
            TBtn_Image_RecTime.SetValueRange(10000, 1);
            TBtn_Image_RecTime.SetBtn(false, "确认");
        }

        /// <summary>
        /// FV devices relabel this parameter as illumination strength with range 0–3; other devices
        /// show exposure mode with range 0–2. Both the control and its "1" twin are set the same
        /// way.
        /// </summary>
        private void TBtn_Image_ExpMod_Load(object sender, EventArgs e)
        {
            if (!m_DeviceTypeInfo.StartsWith("FV"))
            {
                TBtn_Image_ExpMod.Text = "曝光模式";
                TBtn_Image_ExpMod.SetValueRange(2, 0);
                TBtn_Image_ExpMod.SetBtn(false, "确认");
                TBtn_Image_ExpMod1.Text = "曝光模式";
                TBtn_Image_ExpMod1.SetValueRange(2, 0);
                TBtn_Image_ExpMod1.SetBtn(false, "确认");
            }
            else
            {
                TBtn_Image_ExpMod.Text = "照明强度";
                TBtn_Image_ExpMod.SetValueRange(3, 0);
                TBtn_Image_ExpMod.SetBtn(false, "确认");
                TBtn_Image_ExpMod1.Text = "照明强度";
                TBtn_Image_ExpMod1.SetValueRange(3, 0);
                TBtn_Image_ExpMod1.SetBtn(false, "确认");
            }
        }

        private void TBtn_Image_Gain_Load(object sender, EventArgs e)
        {
            TBtn_Image_Gain.Text = "增益";
            // Gain, exposure time and average grey configure both the control and its "1" twin,
            // which CamerePara maps to the same command.
            TBtn_Image_Gain.SetValueRange(4, 1);
            TBtn_Image_Gain.SetBtn(false, "确认");
            TBtn_Image_Gain1.Text = "增益";
            TBtn_Image_Gain1.SetValueRange(4, 1);
            TBtn_Image_Gain1.SetBtn(false, "确认");
        }

        private void TBtn_Image_ExpTime_Load(object sender, EventArgs e)
        {
            TBtn_Image_ExpTime.Text = "曝光时间";
            TBtn_Image_ExpTime.SetValueRange(7874, 1);
            TBtn_Image_ExpTime.SetBtn(false, "确认");
            TBtn_Image_ExpTime1.Text = "曝光时间";
            TBtn_Image_ExpTime1.SetValueRange(7874, 1);
            TBtn_Image_ExpTime1.SetBtn(false, "确认");
        }

        private void TBtn_Image_AveGrey_Load(object sender, EventArgs e)
        {
            TBtn_Image_AveGrey.Text = "平均灰度";
            TBtn_Image_AveGrey.SetValueRange(255, 0);
            TBtn_Image_AveGrey.SetBtn(false, "确认");
            TBtn_Image_AveGrey1.Text = "平均灰度";
            TBtn_Image_AveGrey1.SetValueRange(255, 0);
            TBtn_Image_AveGrey1.SetBtn(false, "确认");
        }

        /// <summary>
        /// Loads a picture file into m_ImgBuffer and displays it, remembering the path in Settings
        /// for the next dialog.
        /// </summary>
        private void ImagePage_OpenFile()
        {
            OpenFileDialog fdlg = new OpenFileDialog();
            String fileName = Settings.Default.ImageFileName;
            if (fileName.Length > 0)
            {
                fdlg.InitialDirectory = Path.GetDirectoryName(fileName);
                fdlg.FileName = Path.GetFileName(fileName);
            }
            fdlg.Filter = "位图文件|*.bmp|JPEG文件|*.jpg|TIFF文件|*.tif|所有文件|*.*";
            // FilterIndex is 1-based, so 4 selects "all files".
            fdlg.FilterIndex = 4;
            fdlg.RestoreDirectory = true;
            if (fdlg.ShowDialog() == DialogResult.OK)
            {
                using (Stream s = fdlg.OpenFile())
                {
                    // The previous buffer is disposed and replaced before copying, so the buffer
                    // holds only this file's bytes when ShowImage runs.
                    m_ImgBuffer.Dispose();
                    m_ImgBuffer = new MemoryStream();
                    s.CopyTo(m_ImgBuffer);
                    s.Close();
                    Settings.Default.ImageFileName = fdlg.FileName;
                    ShowImage();
                }
            }
        }

        private void ImagePage_SaveFile()
        {
            // A picture from a file (Tag holds its format) is saved as the buffered bytes unchanged;
            // an FV raw picture is saved as a BMP of what is shown. The filter follows the format.
            if (pictureBox1.Image == null)
            {
                MessageBox.Show("当前没有图片，无法保存", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            SaveFileDialog sdlg = new SaveFileDialog();
            String fileName = Settings.Default.ImageFileName;
            if (fileName.Length > 0)
            {
                sdlg.InitialDirectory = Path.GetDirectoryName(fileName);
            }
            // A Tag on the image takes precedence over RawFormat when choosing the format.
            System.Drawing.Imaging.ImageFormat imageFormat = (ImageFormat)(pictureBox1.Image.Tag ?? pictureBox1.Image.RawFormat);
            // Formats other than BMP, JPEG and TIFF leave the filter unset.
            if (imageFormat.Equals(System.Drawing.Imaging.ImageFormat.Bmp))
            {
                sdlg.FilterIndex = 1;
                sdlg.Filter = "位图文件|*.bmp";
            }
            else if (imageFormat.Equals(System.Drawing.Imaging.ImageFormat.Jpeg))
            {
                sdlg.FilterIndex = 2;
                sdlg.Filter = "JPEG文件|*.jpg";
            }
            else if (imageFormat.Equals(System.Drawing.Imaging.ImageFormat.Tiff))
            {
                sdlg.FilterIndex = 3;
                sdlg.Filter = "TIFF文件|*.tif";
            }
            sdlg.RestoreDirectory = true;
            if (sdlg.ShowDialog() == DialogResult.OK)
            {
                using (Stream s = sdlg.OpenFile())
                {
                    // MemoryStream.WriteTo copies the whole buffer regardless of its Position.
                    if (pictureBox1.Image.Tag != null)
                        m_ImgBuffer.WriteTo(s);
                    else
                        pictureBox1.Image.Save(s, imageFormat);
                    s.Close();
                    Settings.Default.ImageFileName = sdlg.FileName;
                }
            }
        }

        /// <summary>
        /// Reads a raw picture over TCP. It runs only when connected with m_ConnectType 2, pauses
        /// the automatic receiver so this loop gets every byte, and restores the receiver and
        /// cursor in finally.
        /// </summary>
        private void btn_ImageWnd_LIMget_Click(object sender, EventArgs e)
        {
            if (m_Connected && m_ConnectType == 2)
            {
                this.UseWaitCursor = true;
                this.Cursor = Cursors.WaitCursor;
                DateTime time1 = DateTime.Now;
                StopAutoReceive();
                // Six-character ASCII end marker compared against the last bytes received.
                string etr = "140000";
                int el = etr.Length;

                // Request bytes sent as they are.
                byte[] ca = new byte[] { 0x02, 0x47, 0x0D, 0x4C, 0x49, 0x4D, 0x03 };
                MemoryStream imageStream = new MemoryStream();
                try
                {
                    Tcpclient.Send(ca);
                    Tcpclient.ReceiveTimeout = 500;
                    // The loop stops when 640 × 512 × 4 + 7 = 1310727 bytes have been collected,
                    // or earlier when the end marker arrives.
                    while (imageStream.Length < 640 * 512 * 4 + 7)
                    {
                        if (Tcpclient.Available < 1)
                        {
                            // When no data is waiting, it polls up to 1000 times at 5 ms, about 5
                            // seconds, before giving up.
                            for (int i = 0; i < 1000; i++)
                            {
                                if (Tcpclient.Available > 0)
                                {
                                    break;
                                }
                                Thread.Sleep(5);
                                if (i == 999)
                                {
                                    // Giving up returns without displaying anything; finally still
                                    // restarts auto receive and resets the cursor.
                                    return;
                                }
                            }
                        }

                        byte[] b = new byte[2048];
                        // Each read takes up to 2048 bytes; only the bytes actually received are
                        // appended.
                        int dataSize = Tcpclient.Receive(b);
                        imageStream.Write(b, 0, dataSize);
                        if (imageStream.Length < el)
                            continue;

                        // After Write, Position is at the end. Stepping back six bytes and reading
                        // six leaves it at the end again, so the next Write still appends.
                        imageStream.Position -= el;
                        byte[] temp = new byte[el];
                        imageStream.Read(temp, 0, el);
                        string endTag = Encoding.ASCII.GetString(temp);
                        // On a marker match the stream is rewound, and ShowRawImage reads it.
                        if (endTag == etr)
                        {
                            imageStream.Position = 0;
                            break;
                        }
                    }
                }
                catch
                {
                    // Any exception from sending or receiving shows a message and skips the
                    // display.
                    MessageBox.Show("意外的错误");
                    return;
                }
                finally
                {
                    StartAutoReceive();
                    this.UseWaitCursor = false;
                    this.Cursor = Cursors.Default;
                }

                // ShowRawImage ignores streams shorter than 128000 bytes.
                ShowRawImage(imageStream);
                DateTime time2 = DateTime.Now;
                TimeSpan timeSpan = time2.Subtract(time1);
                AppendText(timeSpan.TotalMilliseconds.ToString() + "ms\n");
            }
        }
        
        /// <summary>
        /// Renders a framed TCP picture. It drops the first byte and the last six, which match the
        /// end marker's length, and builds a bitmap 1280 pixels wide.
        /// </summary>
        private void ShowRawImage(MemoryStream imagestream)
        {
            if (imagestream.Length < 128000)
            {
                return;
            }
            try
            {
                // Example: a 1310727-byte stream yields 1310720 data bytes read from position 1,
                // giving a height of 1310720 / 1280 = 1024.
                byte[] raw = new byte[imagestream.Length - 7];
                imagestream.Position = 1;
                imagestream.Read(raw, 0, (int)imagestream.Length - 7);
                int dataCount = raw.Length;
                // Integer division drops any incomplete final row from the height.
                Bitmap b = Raw2Bmp.CreateBitmap(raw, 1280, dataCount / 1280);
                Size lastSize = pictureBox1.Image == null ? new Size(0, 0) : pictureBox1.Image.Size;
                pictureBox1.Image = b;
                // The box is resized only when the picture size differs from the previous one; the
                // first picture compares against 0×0.
                if (pictureBox1.Image.Size != lastSize)
                {
                    ResizeImageBox();
                }
                lb_ImgWnd_ImgSize.Text = pictureBox1.Image.Width.ToString() + "×" + pictureBox1.Image.Height.ToString();
                lb_ImgWnd_ByteCount.Text = raw.Length.ToString();
            }
            catch
            {
                AppendText("\n" + "原图显示失败" + "\n");
            }
        }

        /// <summary>
        /// Uses the default size of 640 × 512 for raw data in m_ImgBuffer.
        /// </summary>
        private void ShowRawImage()
        {
            ShowRawImage(640, 512);
        }

        /// <summary>
        /// Renders the first width × height bytes of m_ImgBuffer and ignores any extra bytes; a
        /// shorter buffer only logs a message.
        /// </summary>
        private void ShowRawImage(int originalWidth, int originalHeight)
        {
            if (m_ImgBuffer.Length < originalWidth * originalHeight)
            {
                AppendText("\n" + "数据有问题" + "\n");
                return;
            }
            try
            {
                byte[] raw = new byte[originalWidth * originalHeight];
                m_ImgBuffer.Position = 0;
                // Reading starts from Position 0 regardless of where earlier reads left the
                // stream.
                m_ImgBuffer.Read(raw, 0, originalWidth * originalHeight);
                Bitmap b = Raw2Bmp.CreateBitmap(raw, originalWidth, originalHeight);
                Size lastSize = pictureBox1.Image == null ? new Size(0, 0) : pictureBox1.Image.Size;
                pictureBox1.Image = b;
                if (pictureBox1.Image.Size != lastSize)
                {
                    ResizeImageBox();
                }
                lb_ImgWnd_ImgSize.Text = pictureBox1.Image.Width.ToString() + "×" + pictureBox1.Image.Height.ToString();
                lb_ImgWnd_ByteCount.Text = raw.Length.ToString();
            }
            catch
            {
                AppendText("\n" + "原图显示失败" + "\n");
            }
        }

        /// <summary>
        /// Writes the stream's data, without its first byte and last six, to a .raw file in a
        /// "Save" folder relative to the working directory.
        /// </summary>
        private void SaveImage(MemoryStream imagestream)
        {
            string savepath = "Save";
            // Day, hour, minute and second are joined without zero padding, so different times can
            // produce the same name; FileMode.Create then overwrites the earlier file.
            string savename = "\\FV_" + DateTime.Now.Day.ToString() + DateTime.Now.Hour.ToString() + DateTime.Now.Minute.ToString() + DateTime.Now.Second.ToString() + ".raw";
            try
            {
                //建Save文件夹
                if (!Directory.Exists(savepath))
                {
                    Directory.CreateDirectory(savepath);
                }
                FileStream file_stream = new FileStream(savepath + savename, FileMode.Create);
                //将消息头去掉
                byte[] raw = new byte[imagestream.Length - 7];
                // Same framing as ShowRawImage: one leading byte and six trailing bytes are
                // removed.
                imagestream.Position = 1;
                imagestream.Read(raw, 0, (int)imagestream.Length - 7);//去掉消息头
                file_stream.Write(raw, 0, raw.Length);

                file_stream.Flush();
                file_stream.Close();
                tb_StatusBar_Input.Text = "图片已保存";
            }
            catch (IOException ex)
            {
                MessageBox.Show(ex.Message);
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        #endregion 图像部分

        #region 通讯部分

        #region COM部分
        /// <summary>
        /// Shared handler for the port switches. It derives the command from the switch name, takes
        /// the description from the matching label, and toggles a pending "1" or "0" entry in
        /// m_CmdInfo.
        /// </summary>
        private void sw_CDUI_R1D_ValueChanged(object sender, EventArgs e)
        {
            SwitchButton button = (SwitchButton)sender;
            // Underscores are removed first, then "swC", so a name such as "sw_CIBP" gives the
            // command "IBP".
            string name = button.Name.Replace("_", "");  //swCIBP
            name = name.Replace("swC", "");
            string errMsg;
            string instruction = button.Value ? "1" : "0";
            string text = button.Value ? button.OnText : button.OffText;

            // The label is found by replacing "sw" with "lab" in the switch name and must exist in
            // spanel_SettingWnd_PortSet.
            string lablename = button.Name.Replace("sw", "lab");
            LabelX label = (LabelX)spanel_SettingWnd_PortSet.Controls[lablename];
            errMsg = label.Text;

            // A matching pending entry is removed instead of added, so toggling the switch back
            // cancels the queued change.
            for (int i = 0; i < m_CmdInfo.Count; i++)
            {
                if (name + "s#" + instruction == m_CmdInfo[i])
                {
                    Dellist_Info(name, instruction);
                    return;
                }
            }
            Addlist_Info(name, instruction, errMsg, text);
        }
        #endregion


        /// <summary>
        /// Queues the IP address as TRAIPA, with each octet packed into one character.
        /// </summary>
        private void sym_Interface_IPA_Click(object sender, EventArgs e)
        {
            string ipvalue = String.Empty;
            string instruction = "TRAIPA";
            // Values shorter than five characters, or not split into exactly four dot-separated
            // parts, are ignored.
            if (IP_Interfaces_IPA.Value.Length < 5)
            {
                return;
            }
            string[] ip = IP_Interfaces_IPA.Value.Split(new char[] { '.' });
            if (ip.Length != 4)
            {
                return;
            }
            char ipA = Convert.ToChar(int.Parse(ip[0]));
            ipvalue = ipA.ToString() + Convert.ToChar(int.Parse(ip[1])).ToString()
                + Convert.ToChar(int.Parse(ip[2])).ToString() + Convert.ToChar(int.Parse(ip[3])).ToString();
            // The same address clicked twice cancels the pending entry.
            for (int i = 0; i < m_CmdInfo.Count; i++)
            {
                if (instruction + "s#" + ipvalue == m_CmdInfo[i])
                {
                    Dellist_Info(instruction, ipvalue);
                    return;
                }
            }

            // The list shows the dotted text, while the packed characters go into the command.
            string ip1 = IP_Interfaces_IPA.Value;
            string errMsg = lab_Interfaces_IPA.Text;

            Addlist_Info(instruction, ipvalue, errMsg, ip1);
        }

        /// <summary>
        /// Same packing and toggling as the IP address, using TRAMSK for the subnet mask.
        /// </summary>
        private void sym_Interface_MSK_Click(object sender, EventArgs e)
        {
            string ipvalue = String.Empty;
            string instruction = "TRAMSK";
            if (IP_Interfaces_MSK.Value.Length < 5)
            {
                return;
            }
            string[] ip = IP_Interfaces_MSK.Value.Split(new char[] { '.' });
            if (ip.Length != 4)
            {
                return;
            }
            char ipM = Convert.ToChar(int.Parse(ip[0]));
            ipvalue = ipM.ToString() + Convert.ToChar(int.Parse(ip[1])).ToString()
                + Convert.ToChar(int.Parse(ip[2])).ToString() + Convert.ToChar(int.Parse(ip[3])).ToString();
            for (int i = 0; i < m_CmdInfo.Count; i++)
            {
                if (instruction + "s#" + ipvalue == m_CmdInfo[i])
                {
                    Dellist_Info(instruction, ipvalue);
                    return;
                }
            }
            string ip1 = IP_Interfaces_MSK.Value;
            string errMsg = lab_Interfaces_MSK.Text;

            Addlist_Info(instruction, ipvalue, errMsg, ip1);
        }
        #endregion
    }
}
