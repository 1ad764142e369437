/*
 * Runs the image page of the main form: selecting and checking a decode window, drawing it and
 * decode results over the picture, and streaming camera frames. A mouse drag on pictureBox2 is
 * clamped by BuildRect and turned into either sensor-scale values or percentages in the window
 * controls. timer_ImageWnd_Twinkle then uses m_Twinkle to alternate a yellow and a transparent
 * dashed frame until the window is sent with SendnReceive or cancelled, and the result is drawn in
 * orange-red. For continuous capture, CamNew_info starts ImageAutoRec on a background thread,
 * which builds frames in memory and posts display and barcode work back through BeginInvoke.
 * CameraClose must clear m_bCameraOn before it aborts and joins that thread. Drawing always
 * replaces pictureBox2.Image with a new m_DecPict bitmap.
 */
#region 引用

using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Management;
using System.Net.Sockets;
using System.Threading;

using Microsoft.Win32;

using System.Xml.XPath;
using System.Xml.Xsl;

using DevComponents.DotNetBar;
using ScanHelper.Protocols;
using ZXing.Common;

#endregion

namespace ScanHelper
{
    public partial class FormMain : Form, IMessageFilter
    {
		/// <summary>
		/// Opens the advanced settings tree at the node for the clicked label. The tag is the last
		/// DevCommand.TagLength characters of the control's name, and the node is looked up as
		/// "TagNode_" plus that tag under the "Image" child of the first root node. A missing node
		/// leaves the view unchanged.
		/// </summary>
		private void ImageWnd_Settings_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			string str;
			str = ((Control) sender).Name;
			str = str.Substring(str.Length - DevCommand.TagLength);
			string nodename;
			nodename = "TagNode_" + str;
			TreeNode tn;
			tn = treeView1.Nodes[0].Nodes["Image"].Nodes[nodename];
			// Nothing happens while the advanced tab is not shown (info devices in admin mode).
			if (!(tn == null) && tabPageDecSettings.Parent != null) {
				tabControl1.SelectTab("tabPageDecSettings");
				treeView1.CollapseAll();
				treeView1.SelectedNode = tn;
			}
		}
		/// <summary>
		/// Toggles a pending "DECWDE" entry in m_CmdInfo. If the exact text "DECWDEs#" plus the new
		/// value (for example "DECWDEs#1") is already listed, Dellist_Info is called for it.
		/// Otherwise Addlist_Info queues it, so a second toggle back and forth does not leave two
		/// entries.
		/// </summary>
		private void sw_ImageWnd_WndSet_ValueChanged(object sender, EventArgs e)
		{
			int i;
			string value;
			bool b;
			value = "";
			if (sw_ImageWnd_WndSet.Value) {
				value = "1";
			} else {
				value = "0";
			}
			string whlcmd;
			whlcmd = "DECWDE" + "s#" + value;
			b = false;
			for (i = 0; i < m_CmdInfo.Count; i++) {
				if (whlcmd == m_CmdInfo[i]) {
					Dellist_Info("DECWDE", value);
					b = true;
					break;
				}
			}
			if (b == false) {
				Addlist_Info("DECWDE", value, "解码窗口开关");
			}
		}
		/// <summary>
		/// Only a left-button release finishes a selection; the rectangle runs from m_StartPos to
		/// the release point and is clamped to pictureBox2.
		/// </summary>
		private void pictureBox2_MouseUp(object sender, MouseEventArgs e)
		{
			if (e.Button == System.Windows.Forms.MouseButtons.Left) {
				Rectangle rectTmp;
				rectTmp = BuildRect(m_StartPos, new Point(e.X, e.Y));
				if (m_IsInfoDevice) {
					// FS39 devices use a 0..831 by 0..639 scale and other info devices use 0..1279
					// by 0..1023. For example, a left edge at 160 in a 320-pixel-wide box gives
					// 831*160/320 = 415 with integer division.
					if (m_DeviceTypeInfo.StartsWith("FS39")) {
						Int_Image_DECWDL.Value = (int) (831 * rectTmp.Left / pictureBox1.Width);
						Int_Image_DECWDR.Value = (int) (831 * (rectTmp.Left + rectTmp.Width) / pictureBox1.Width);
						Int_Image_DECWDT.Value = (int) (639 * rectTmp.Top / pictureBox1.Height);
						Int_Image_DECWDB.Value = (int) (639 * (rectTmp.Top + rectTmp.Height) / pictureBox1.Height);
					} else {
						Int_Image_DECWDL.Value = (int) (1279 * rectTmp.Left / pictureBox1.Width);
						Int_Image_DECWDR.Value = (int) (1279 * (rectTmp.Left + rectTmp.Width) / pictureBox1.Width);
						Int_Image_DECWDT.Value = (int) (1023 * rectTmp.Top / pictureBox1.Height);
						Int_Image_DECWDB.Value = (int) (1023 * (rectTmp.Top + rectTmp.Height) / pictureBox1.Height);
					}
				} else {
					// Non-info devices store the window as percentages of the picture size,
					// rounded to whole numbers. An edge at 80 of 320 pixels becomes 25.
					num_ImgWnd_DECLFT.Value = Math.Round(((100 * ((decimal) rectTmp.Left)) / pictureBox1.Width), 0);
					num_ImgWnd_DECTOP.Value = Math.Round((100 * ((decimal) rectTmp.Top) / pictureBox1.Height), 0);
					num_ImgWnd_DECRGT.Value = Math.Round((100 * ((decimal) (rectTmp.Left + rectTmp.Width)) / pictureBox1.Width), 0);
					num_ImgWnd_DECBOT.Value = Math.Round((100 * ((decimal) (rectTmp.Top + rectTmp.Height)) / pictureBox1.Height), 0);
				}
				// Restarting the blink from phase 0 makes the next tick draw the transparent frame
				// first.
				m_Twinkle = 0;
				timer_ImageWnd_Twinkle.Start();
			}
		}

        /// <summary>
        /// Parses an 18-character hex string: 16 characters for eight coordinate bytes (four x,y
        /// corners), then 2 characters for a quality byte. Any parse or range error is caught and
        /// logged through AppendText, so nothing is drawn.
        /// </summary>
        private void ShowBarCodeInfo(string Info)
        {
            Byte quality = 0;
            Int32[] Points = new Int32[10];
            try
            {
                for (int i = 0; i < 8; i++)
                {
                    // Each pair of hex characters gives 0..255, for example "50" gives 80.
                    Points[i] = Convert.ToInt16(Info.Substring(2 * i, 2), 16);
                }
                // Repeating the first corner as a fifth point closes the quadrilateral when
                // DrawRec joins consecutive points.
                Points[8] = Points[0];
                Points[9] = Points[1];
                quality = Convert.ToByte(Info.Substring(16, 2), 16);
                //picture2 是一个自定义图片，用于显示框架信息
                pictureBox2.Show();
                pictureBox2.Cursor = Cursors.Default;
                //坐标值转换到实际图片的大小
                for (int i = 0; i < 10; i++)
                {
                    // Even indexes are x and odd indexes are y. Values are scaled by 4 to 640x512
                    // and then to the box size; x=80 in a 320-wide box gives 80*4/640*320 = 160.
                    if ((i % 2) == 0)
                    {
                        Points[i] = (Int32)((Points[i] * 4.0) / 640 * pictureBox2.Width);
                    }
                    else
                    {
                        Points[i] = (Int32)((Points[i] * 4.0) / 512 * pictureBox2.Height);
                    }
                }
                //Points结果，存储的是所画框架x坐标数组，y坐标数组
                DrawRec(Points, quality, true);
                tb_StatusBar_Input.ForeColor = System.Drawing.Color.Green;
            }
            catch (Exception ex)
            {
                AppendText("\n-------\n" + ex.Message + "\n-------\n");
            }

        }
        #region 解码成功显示框线
        /// <summary>
        /// Draws a polyline through x,y pairs in Point onto a fresh bitmap sized to pictureBox2.
        /// Arrays with two or fewer values, or an odd count, are ignored. The pen runs from red
        /// toward green as quality rises.
        /// </summary>
        private void DrawRec(Int32[] Point, byte quality, bool bSolid)
        {
            byte r;
            if (Point.Length <= 2 || Point.Length % 2 != 0)
            {
                return;
            }
            //质量分级显示
            if (quality < 40)
            {
                r = (byte)(quality + 20);
            }
            else if (quality < 50)
            {
                r = (byte)(7 * quality - 220);
            }
            else if (quality < 90)
            {
                r = (byte)(2 * quality + 30);
            }
            else
            {
                r = 220;
            }

            m_DecPict = new Bitmap(pictureBox2.Width, pictureBox2.Height);
            Graphics g = Graphics.FromImage(m_DecPict);
            Pen p = new Pen(Color.FromArgb(255 - r, r, 0), 2.0f);
            if (bSolid == false)
            {
                p.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            }
            //picturebox2显示方框结果是在这里画线
            try
            {
                // Ten values make four segments, point 0 to 1 up to point 3 to 4, which closes the
                // frame.
                for (Int32 i = 0; i < (Point.Length / 2) - 1; i++)
                {
                    g.DrawLine(p, Point[2 * i], Point[2 * i + 1], Point[2 * i + 2], Point[2 * i + 3]);
                }
            }
            catch (ArgumentNullException ex)
            {
                AppendText("\n-------\n" + ex.Message + "\n-------\n");
            }

            // The previous image is disposed before replacement so each redraw does not keep the
            // old bitmap alive.
            if (pictureBox2.Image != null)
                pictureBox2.Image.Dispose();
            pictureBox2.Image = m_DecPict;
            p.Dispose();
            g.Dispose();
        }
        #endregion
        #region 鼠标范围选择画方框
        /// <summary>
        /// Clamps only the end point into 0..size of pictureBox2 and builds a rectangle whose
        /// top-left is the smaller of each coordinate. For example, start (50,40) and end (10,200)
        /// in a 100x100 box clamp the end to (10,100) and give Rectangle(10, 40, 40, 60). Dragging
        /// in any direction therefore yields a positive width and height.
        /// </summary>
        private Rectangle BuildRect(Point start, Point end)
        {
            Point leftbottom;
            Point lefttop;

            leftbottom = new System.Drawing.Point();
            leftbottom.X = (end.X >= pictureBox2.Size.Width) ? pictureBox2.Size.Width : ((end.X <= 0) ? 0 : end.X);
            leftbottom.Y = (end.Y >= pictureBox2.Size.Height) ? pictureBox2.Size.Height : ((end.Y <= 0) ? 0 : end.Y);
            lefttop = new System.Drawing.Point();
            lefttop.X = (leftbottom.X < start.X) ? leftbottom.X : start.X;
            lefttop.Y = (leftbottom.Y < start.Y) ? leftbottom.Y : start.Y;
            return new Rectangle(lefttop.X, lefttop.Y, Math.Abs(leftbottom.X - start.X), Math.Abs(leftbottom.Y - start.Y));
        }

        /// <summary>
        /// Draws one rectangle outline on a new transparent bitmap, replacing whatever overlay
        /// pictureBox2 showed before, including decode frames from DrawRec.
        /// </summary>
        private void DrawDecRect(Rectangle rect, Color color, bool bSolid)
        {
            m_DecPict = new Bitmap(pictureBox2.Width, pictureBox2.Height);
            Graphics g = Graphics.FromImage(m_DecPict);
            Pen p = new Pen(color, 2.0f);
            if (bSolid == false)
            {
                p.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            }
            g.DrawRectangle(p, rect);
            if (pictureBox2.Image != null)
                pictureBox2.Image.Dispose();
            pictureBox2.Image = m_DecPict;
            p.Dispose();
            g.Dispose();
        }

        /// <summary>
        /// Converts edge percentages to pixels of pictureBox1 with integer division. With a
        /// 400-pixel width, left 25 and right 75 give x = 100 and w = 200. Equal edges give a
        /// zero-sized rectangle.
        /// </summary>
        private void DrawDecRect(int pct_left, int pct_top, int pct_right, int pct_Bottom, Color color, bool bSolid)
        {
            Int32 x, y, w, h;

            x = pictureBox1.Width * pct_left / 100;
            y = pictureBox1.Height * pct_top / 100;
            w = (pictureBox1.Width * pct_right / 100) - x;
            h = (pictureBox1.Height * pct_Bottom / 100) - y;
            Rectangle rect = new System.Drawing.Rectangle(x, y, w, h);
            DrawDecRect(rect, color, bSolid);
        }
        #endregion
        /// <summary>
        /// The LED symbol is shown red while the switch is on and black while it is off.
        /// </summary>
        private void ck_ImageWnd_Ledswitch_ValueChanged(object sender, EventArgs e)
        {
            if (ck_ImageWnd_Ledswitch.Value)
            {
                lab_ImagWnd_led.SymbolColor = Color.Red;
            }
            else
            {
                lab_ImagWnd_led.SymbolColor = Color.Black;
            }
        }

        /// <summary>
        /// Each tick flips m_Twinkle and redraws the selected window dashed, transparent on phase 0
        /// and yellow on phase 1, so the frame blinks until a confirm or cancel stops the timer.
        /// </summary>
        private void timer_ImageWnd_Twinkle_Tick(object sender, EventArgs e)
        {
            if (m_Twinkle == 0)
            {
                    if (m_IsInfoDevice)
                    {
                        if (m_DeviceTypeInfo.StartsWith("FS39"))
                        {
                            // The 0..831 and 0..639 values are turned back into percentages with
                            // integer division. For example, 415 gives 41500/831 = 49.
                            DrawDecRect(100 * Int_Image_DECWDL.Value / 831, 100 * Int_Image_DECWDT.Value / 639,
                                        100 * Int_Image_DECWDR.Value / 831, 100 * Int_Image_DECWDB.Value / 639, Color.Transparent, false);
                        }
                        else
                        {
                            DrawDecRect(100 * Int_Image_DECWDL.Value / 1279, 100 * Int_Image_DECWDT.Value / 1023,
                                        100 * Int_Image_DECWDR.Value / 1279, 100 * Int_Image_DECWDB.Value / 1023, Color.Transparent, false);
                        }
                    }
                    else
                    {
                        DrawDecRect((int)num_ImgWnd_DECLFT.Value, (int)num_ImgWnd_DECTOP.Value,
                           (int)num_ImgWnd_DECRGT.Value, (int)num_ImgWnd_DECBOT.Value, Color.Transparent, false);
                    }
                m_Twinkle = 1;
            }
            else
            {
                    if (m_IsInfoDevice)
                    {
                        if (m_DeviceTypeInfo.StartsWith("FS39"))
                        {
                            DrawDecRect(100 * Int_Image_DECWDL.Value / 831, 100 * Int_Image_DECWDT.Value / 639,
                                    100 * Int_Image_DECWDR.Value / 831, 100 * Int_Image_DECWDB.Value / 639, Color.Yellow, false);
                        }
                        else
                        {
                            DrawDecRect(100 * Int_Image_DECWDL.Value / 1279, 100 * Int_Image_DECWDT.Value / 1023,
                                    100 * Int_Image_DECWDR.Value / 1279, 100 * Int_Image_DECWDB.Value / 1023, Color.Yellow, false);
                        }
                    }
                    else
                    {
                        DrawDecRect((int)num_ImgWnd_DECLFT.Value, (int)num_ImgWnd_DECTOP.Value,
                           (int)num_ImgWnd_DECRGT.Value, (int)num_ImgWnd_DECBOT.Value, Color.Yellow, false);
                    }
                m_Twinkle = 0;
            }
        }

        /// <summary>
        /// Discards edits by reloading the page, re-running the window checks, disabling both
        /// buttons and stopping the blink before drawing the stored window in orange-red. The
        /// handler is called with null arguments because it does not read them.
        /// </summary>
        private void btn_ImageWnd_CANELDECWND_Click(object sender, EventArgs e)
        {
            ImagePage_UpdateInfo();
            sw_ImageWnd_DECMOD_ValueChanged(null, null);
            btn_ImageWnd_ConfigDECWND.Enabled = false;
            btn_ImageWnd_CANELDECWND.Enabled = false;
            timer_ImageWnd_Twinkle.Stop();
            if (m_DeviceTypeInfo.StartsWith("FS39"))
            {
                DrawDecRect(100 * Int_Image_DECWDL.Value / 831, 100 * Int_Image_DECWDT.Value / 639,
                        100 * Int_Image_DECWDR.Value / 831, 100 * Int_Image_DECWDB.Value / 639, Color.OrangeRed, true);
            }
            else
            {
                DrawDecRect(100 * Int_Image_DECWDL.Value / 1279, 100 * Int_Image_DECWDT.Value / 1023,
                        100 * Int_Image_DECWDR.Value / 1279, 100 * Int_Image_DECWDB.Value / 1023, Color.OrangeRed, false);
            }
        }

        /// <summary>
        /// Sends the four window edges and the on/off flag as "M" commands in a fixed order, with
        /// cmd and args matched by index. Answers whose name flag comes back true are counted.
        /// </summary>
        private void btn_ImageWnd_ConfigDECWND_Click(object sender, EventArgs e)
        {
            string[] cmd = new string[5] { "DECWDT", "DECWDB", "DECWDL", "DECWDR", "DECWDE" };
            string[] args = new string[cmd.Length];
                    args[0] = Int_Image_DECWDT.Value.ToString();
                    args[1] = Int_Image_DECWDB.Value.ToString();
                    args[2] = Int_Image_DECWDL.Value.ToString();
                    args[3] = Int_Image_DECWDR.Value.ToString();
                    args[4] = sw_ImageWnd_DECMOD.Value ? "1":"0";
            String replycal;
            Boolean name;
            String value;
            Byte retstate;
            int i = 0, j = 0;
            this.UseWaitCursor = true;
            this.Cursor = Cursors.WaitCursor;
            foreach (string s in cmd)
            {
                // The first failed send restores the cursor and returns at once. Commands already
                // sent before it stay applied, and the status bar is not updated.
                if (SendnReceive("M", s, args[i++], out replycal))
                {
                    if (DevCommand.InfoAnsSplit(replycal, out name, out value, out retstate))
                    {
                        if (name == true)
                        {
                            j++;
                        }
                    }
                }
                else
                {
                    this.UseWaitCursor = false;
                    this.Cursor = Cursors.Default;
                    MessageBox.Show("设置下载指令发送失败，请检查设备连接", "警告");
                    return;
                }
            }
            // Shows how many of the five settings were accepted, for example "4/5".
            tb_StatusBar_Input.Text = j.ToString() + "/" + cmd.Length.ToString() + "解码窗口设置项设置成功";
            this.UseWaitCursor = false;
            this.Cursor = Cursors.Default;
            timer_ImageWnd_Twinkle.Stop();
            if (m_DeviceTypeInfo.StartsWith("FS39"))
            {
                DrawDecRect(100 * Int_Image_DECWDL.Value / 831, 100 * Int_Image_DECWDT.Value / 639,
                        100 * Int_Image_DECWDR.Value / 831, 100 * Int_Image_DECWDB.Value / 639, Color.OrangeRed, true);
            }
            else
            {
                DrawDecRect(100 * Int_Image_DECWDL.Value / 1279, 100 * Int_Image_DECWDT.Value / 1023,
                        100 * Int_Image_DECWDR.Value / 1279, 100 * Int_Image_DECWDB.Value / 1023, Color.OrangeRed, false);
            }
            btn_ImageWnd_ConfigDECWND.Enabled = false;
            btn_ImageWnd_CANELDECWND.Enabled = false;
        }

        /// <summary>
        /// Equal edges pass the check; only left greater than right or top greater than bottom is
        /// rejected.
        /// </summary>
        private void bt_ImageWnd_DecWinOK_Click(object sender, EventArgs e)
        {
            int bottom = (int)num_ImgWnd_DECBOT.Value;
            int left = (int)num_ImgWnd_DECLFT.Value;
            int right = (int)num_ImgWnd_DECRGT.Value;
            int top = (int)num_ImgWnd_DECTOP.Value;

            if ((left > right) || (top > bottom))
            {
                MessageBox.Show("左边距和上边距分别不能大于右边距和下边距。", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            string setvalue = "DECBOT" + bottom.ToString() + ";" + "DECLFT" + left.ToString() + ";" + "DECRGT" + right.ToString() + ";" + "DECTOP" + top.ToString() + ";" + "DECWIN" + cbo_ImageWnd_DECWIN.SelectedValue;
            string reply;
            // The window is first reset to the full area (0 to 100 on both axes), and the reply is
            // ignored. Then the four edges and the DECWIN choice are sent together as one
            // semicolon-separated command.
            SendnReceive("DECBOT100;DECLFT0;DECRGT100;DECTOP0", out reply);
            if (!SendnReceive(setvalue, out reply))
                return;
            DevAnswer[] answers = DevAnswer.Split(reply);
            // Every answer in the reply must equal DevAnswer.GoodCommand; one other result shows
            // an error and leaves the blink running.
            foreach (DevAnswer answer in answers)
            {
                if (answer.Result != DevAnswer.GoodCommand)
                {
                    MessageBox.Show("设置失败!", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            tb_StatusBar_Input.Text = "解码区域设置成功";
            timer_ImageWnd_Twinkle.Stop();
            DrawDecRect((int)num_ImgWnd_DECLFT.Value, (int)num_ImgWnd_DECTOP.Value,
                (int)num_ImgWnd_DECRGT.Value, (int)num_ImgWnd_DECBOT.Value, Color.OrangeRed, true);
            bt_ImageWnd_DecWinOK.Enabled = false;
            bt_ImageWnd_DecWinCancel.Enabled = false;
        }




        /// <summary>
        /// Stops the blink and reloads the stored values without sending anything to the device.
        /// </summary>
        private void bt_ImageWnd_DecWinCancel_Click(object sender, EventArgs e)
        {
            timer_ImageWnd_Twinkle.Stop();
            ImagePage_UpdateInfo();
            bt_ImageWnd_DecWinOK.Enabled = false;
            bt_ImageWnd_DecWinCancel.Enabled = false;
        }

        /// <summary>
        /// Only type names starting with "FS39" or "FV" are validated; for other devices the
        /// buttons keep their state.
        /// </summary>
        private void sw_ImageWnd_DECMOD_ValueChanged(object sender, EventArgs e)
        {
            if (m_DeviceTypeInfo.StartsWith("FS39"))
            {
                DECFS39();
            }
            else if (m_DeviceTypeInfo.StartsWith("FV"))
            {
                DECFV();
            }
        }

        /// <summary>
        /// Marks a reversed pair in red: left greater than right, or bottom less than top. Confirm
        /// is enabled only when both pairs are in order, while cancel is always enabled.
        /// </summary>
        private void DECFV()
        {
            Boolean correct = true;
            if (Int_Image_DECWDL.Value > Int_Image_DECWDR.Value)
            {
                Int_Image_DECWDL.ForeColor = Color.Red;
                Int_Image_DECWDR.ForeColor = Color.Red;
                correct = false;
            }
            else
            {
                Int_Image_DECWDL.ForeColor = Color.Black;
                Int_Image_DECWDR.ForeColor = Color.Black;
            }
            if (Int_Image_DECWDB.Value < Int_Image_DECWDT.Value)
            {
                Int_Image_DECWDB.ForeColor = Color.Red;
                Int_Image_DECWDT.ForeColor = Color.Red;
                correct = false;
            }
            else
            {
                Int_Image_DECWDB.ForeColor = Color.Black;
                Int_Image_DECWDT.ForeColor = Color.Black;
            }
            btn_ImageWnd_ConfigDECWND.Enabled = correct;
            btn_ImageWnd_CANELDECWND.Enabled = true;
        }
        /// <summary>
        /// Each edge must stay on its own side of the middle of the 0..831 by 0..639 range: left at
        /// most 415, right at least 416, top at most 319, bottom at least 320. Every edge is
        /// checked on its own, so several can turn red at once.
        /// </summary>
        private void DECFS39()
        {
            Boolean correct = true;
            if (Int_Image_DECWDL.Value > 415)
            {
                Int_Image_DECWDL.ForeColor = Color.Red;
                correct = false;
            }
            else
            {
                Int_Image_DECWDL.ForeColor = Color.Black;
            }

            if (Int_Image_DECWDR.Value < 416)
            {
                Int_Image_DECWDR.ForeColor = Color.Red;
                correct = false;
            }
            else
            {
                Int_Image_DECWDR.ForeColor = Color.Black;
            }
            if (Int_Image_DECWDT.Value > 319)
            {
                Int_Image_DECWDT.ForeColor = Color.Red;
                correct = false;
            }
            else
            {
                Int_Image_DECWDT.ForeColor = Color.Black;
            }
            if (Int_Image_DECWDB.Value < 320)
            {
                Int_Image_DECWDB.ForeColor = Color.Red;
                correct = false;
            }
            else
            {
                Int_Image_DECWDB.ForeColor = Color.Black;
            }
            btn_ImageWnd_ConfigDECWND.Enabled = correct;
            btn_ImageWnd_CANELDECWND.Enabled = true;
        }

        /// <summary>
        /// Toggles timer-driven capture. While m_TimerForCamera runs, automatic receive is off and
        /// the decode-window and LED controls are locked. Stopping turns receive back on, and
        /// restarts it for TCP connections.
        /// </summary>
        private void bt_ImageWnd_Camera_Click(object sender, EventArgs e)
        {
            if (m_bCameraOn == true)
            {
                m_AutoRecEnable = true;
                if (m_ConnectType == (int)NetInfo.TCP)
                {
                    StartAutoReceive();
                }
                m_TimerForCamera.Enabled = false;
                m_bCameraOn = false;
                this.bt_ImageWnd_Camera.Text = "连续拍摄";
                panel_ImageWnd_2.Enabled = true;
                // The decode-window panel is switched only when its enable box is checked, so an
                // unchecked box keeps the panel disabled in both states.
                if (ck_ImageWnd_EnableDecWinSet.Checked)
                {
                    panel_ImageWnd_DecWinSet.Enabled = true;
                }
                ck_ImageWnd_Ledswitch.Enabled = true;
                ck_ImageWnd_EnableDecWinSet.Enabled = true;
            }
            else
            {
                m_AutoRecEnable = false;
                panel_ImageWnd_2.Enabled = false;
                if (ck_ImageWnd_EnableDecWinSet.Checked)
                {
                    panel_ImageWnd_DecWinSet.Enabled = false;
                }
                ck_ImageWnd_EnableDecWinSet.Enabled = false;
                ck_ImageWnd_Ledswitch.Enabled = false;
                m_TimerForCamera.Enabled = true;
                m_bCameraOn = true;
                this.bt_ImageWnd_Camera.Text = "停止连续拍摄";
            }
        }

        private void btn_ImgaeWnd_infocamN_Click(object sender, EventArgs e)
        {
            // Streaming through the background thread needs the type name to be exactly "FV" and a
            // TCP connection; every other type uses the timer-based CamOld_info.
            if (m_DeviceTypeInfo == "FV")
            {

                if (m_ConnectType != (int)(NetInfo.TCP))
                {
                    MessageBox.Show("非网络模式下无法连续看图");
                    return;
                }
                CamNew_info();
            }
            else
            {
                CamOld_info();
            }
        }
        #region FV
            #region CamNew_info
        /// <summary>
        /// Starts or stops streaming. Starting stops the automatic receive so ImageAutoRec is the
        /// only reader of Tcpclient, sends the start command and launches the receive thread. It
        /// also detaches the mouse handlers so no window can be dragged while frames arrive. Any
        /// exception shows a message and disconnects.
        /// </summary>
        private void CamNew_info()//FV
        {

            if (m_bCameraOn == false)
            {

                StopAutoReceive();
                try
                {
                    Byte[] cmd = { 0x02, 0x43, 0x0d, 0x43, 0x53, 0x4D, 0x4F, 0x4E, 0x03 };
                    Tcpclient.Send(cmd);
                    m_bCameraOn = true;
                    TRecImage = new Thread(new ThreadStart(ImageAutoRec));
                    TRecImage.IsBackground = true;
                    TRecImage.Start();
                    this.btn_ImgaeWnd_infocamN.Text = "停止连续拍摄";
                    ImageWndControlSwitvh(false);
                    pictureBox2.MouseDown -= pictureBox2_MouseDown;
                    pictureBox2.MouseMove -= pictureBox2_MouseMove;
                    pictureBox2.MouseUp -= pictureBox2_MouseUp;
                }
                catch
                {
                    MessageBox.Show("Image error");
                    DisConnect();
                }
            }
            else
            {
                    CameraClose();
            }
            
}
            #endregion
        #region CameraClose
/// <summary>
/// Clearing m_bCameraOn first lets the receive loop end on its own. After the stop command is sent,
/// the thread is aborted and joined before the automatic receive restarts, so two readers never
/// share the socket. The finally block re-enables the controls and reattaches the mouse handlers
/// even if sending fails.
/// </summary>
private void CameraClose()//FV
{
    m_bCameraOn = false;
    if (TRecImage != null)
    {
        Byte[] cmd = { 0x02, 0x43, 0x0d, 0x43, 0x53, 0x4D, 0x4F, 0x46, 0x46, 0x03 };
        try
        {
            Tcpclient.Send(cmd);
            this.UseWaitCursor = true;
            TRecImage.Abort();
            TRecImage.Join();
            TRecImage = null;
            StartAutoReceive();
        }
        catch
        {
        }
        finally
        {
            this.UseWaitCursor = false;
            this.btn_ImgaeWnd_infocamN.Text = "连续拍摄";
            ImageWndControlSwitvh(true);
            #region 防止点击关闭后 还可以对框选图片进行操作
            Thread.Sleep(10);

            tb_StatusBar_Input.ForeColor = Color.Black;
            pictureBox2.MouseDown += pictureBox2_MouseDown;
            pictureBox2.MouseMove += pictureBox2_MouseMove;
            pictureBox2.MouseUp += pictureBox2_MouseUp;
            #endregion
        }
    }
    else
    {
        this.btn_ImgaeWnd_infocamN.Text = "连续拍摄";
        btn_ImageWnd_Infocamera.Enabled = true;
        sw_ImageWnd_Aim.Enabled = true;
        sw_ImageWnd_Led.Enabled = true;
    }
}
#endregion
        #region ImageWndControlSwitvh
/// <summary>
/// Switches the streaming-sensitive controls together. Confirm and cancel are always disabled here,
/// so they only return after a later edit passes validation.
/// </summary>
private void ImageWndControlSwitvh(Boolean enable)//FV
{
    sw_ImageWnd_Aim.Enabled = enable;
    sw_ImageWnd_Led.Enabled = enable;
    btn_ImageWnd_Infocamera.Enabled = enable;
    ck_ImageWnd_DecWinInfo.Enabled = enable;
    sw_ImageWnd_DECMOD.Enabled = enable;
    Int_Image_DECWDB.Enabled = enable;
    Int_Image_DECWDL.Enabled = enable;
    Int_Image_DECWDR.Enabled = enable;
    Int_Image_DECWDT.Enabled = enable;
    btn_ImageWnd_ConfigDECWND.Enabled = false;
    btn_ImageWnd_CANELDECWND.Enabled = false;
    btn_ImageWnd_DECDFT.Enabled = enable;
    btn_ImageWnd_LIMget.Enabled = enable;
}
#endregion
        #region ImageAutoRec
/// <summary>
/// Background receive loop for one stream. It adds socket data to memstm until a frame is complete,
/// then posts the frame rate, the raw image, the overlay reset and any barcode data to the UI
/// thread with BeginInvoke, which keeps their order. The ReceiveTimeout of 250 ms and TimeErrorCnt
/// limit how long a silent or failing socket is tolerated.
/// </summary>
private void ImageAutoRec()//FV
{
    #region 定义
    SetTextDelegate SetInfo = new SetTextDelegate(SetMessage2);
    SetTextDelegate Setinfo = new SetTextDelegate(SetMessage);
    SetTextDelegate BarCodeInfo = new SetTextDelegate(ShowBarCodeInfo);

    int ReceiveSizeSingle = 2048;
    Tcpclient.ReceiveTimeout = 250;
    int TimeErrorCnt = 10;
    MemoryStream memstm;                //接收到的图片数据
    memstm = new MemoryStream();
    m_ImgBuffer = new MemoryStream();
    int MessageLast = 3;

    DateTime ImageStart;

    ImageStart = System.DateTime.Now;
    string templTopBottomString = string.Empty;

    if (Tcpclient == null)
        return;
    #endregion


    while (m_bCameraOn)
    {

        #region 收数据
        // Polls for up to about 500 ms in 1 ms steps. Each empty 500 ms window uses up one count,
        // so with a start value of 10 the eleventh empty window posts CameraClose; the loop then
        // ends once that clears m_bCameraOn.
        if (Tcpclient.Available < 1)
        {
            for (int i = 0; i < 500; i++)
            {
                if (Tcpclient.Available > 0)
                {
                    break;		//接收到数据就退出		如果没有数据 程序走到后面 Receive方法锁死
                }

                System.Threading.Thread.Sleep(1);
                if (i == 499)
                {
                    if (TimeErrorCnt-- <= 0)							//TimeErrorCnt初值10
                    {
                        BeginInvoke(new MethodInvoker(CameraClose));
                        BeginInvoke(Setinfo, new Object[] { "TCP出错" });
                        break;
                    }
                }
            }
        }

        int CopyLength = ReceiveSizeSingle;
        if (Tcpclient.Available > 0)
        {
            //OVER_RUN_DATA 
            if ((328195 - (int)memstm.Length) > Tcpclient.Available)		//如果还有数据		CopyLength = Tcpclient.Available
            {
                CopyLength = Tcpclient.Available;
            }
            else
            {
                CopyLength = 328195 - (int)memstm.Length;
            }

            Byte[] recvMsg = new Byte[CopyLength];
            try
            {
                int iRecvByte = Tcpclient.Receive(recvMsg);

                // Receive returning zero bytes means the peer closed the connection, so the thread
                // disconnects and exits.
                if (iRecvByte == 0)
                {
                    MethodInvoker method = new MethodInvoker(DisConnect);
                    this.BeginInvoke(method);
                    return;
                }
                memstm.Write(recvMsg, 0, iRecvByte);
                TimeErrorCnt = 10;
                #endregion


                if (memstm.Length < MessageLast)			//如果接收到的数据小于3 无数据
                {
                    continue;
                }

                if (memstm.Length > 10000000) {
                    this.BeginInvoke(new MethodInvoker(CameraClose));
                    this.BeginInvoke(Setinfo, new Object[] { "图像缓存过大" });
                    return;
                }
                // After the write, Position is at the end, so stepping back three bytes reads the
                // last three bytes received.
                memstm.Position -= MessageLast;							//缓存字节流位置重新定位
                Byte[] end_info = new byte[MessageLast];
                memstm.Read(end_info, 0, MessageLast);					//存储的是结尾3个字节

                // A frame counts as complete when the buffer is full or ends with 03 04 0D. A
                // shorter frame ending in that sequence is shown, but its trailer is not parsed.
                if ((memstm.Length >= 328195) ||							// Length=328195=640x512+3	获得后3位校验数据 
                    ((end_info[0] == 0x03) && (end_info[1] == 0x04) && (end_info[2] == 0x0d)))	//判定是否是完整图片 是否截取
                {																								//第3位是0x0D
                    #region 截取

                    DateTime now = System.DateTime.Now;
                    TimeSpan ts = now.Subtract(ImageStart);
                    // Frames per second: a frame that took 400 ms shows 2.5.
                    this.BeginInvoke(SetInfo, new Object[] { (1000 / ts.TotalMilliseconds).ToString("f1") });
                    // A new m_ImgBuffer is created for each frame and holds a copy of the whole
                    // buffer from position 0, so the UI side reads a stream that the loop no
                    // longer writes.
                    m_ImgBuffer = new MemoryStream();				//被插入的图像重新分配空间  
                    memstm.Position = 0;
                    memstm.CopyTo(m_ImgBuffer);						//注意memstm内置的是当前的位置 

                    #endregion

                    #region
                    this.BeginInvoke(new MethodInvoker(ShowRawImage));

                    this.BeginInvoke(new MethodInvoker(HideRec));

                    #endregion
                    #region
                    // Only full-size frames carry a trailer. It is read from offset 327680
                    // (640x512), and its first three bytes must match a fixed marker.
                    if (memstm.Length == 328195)
                    {
                        memstm.Position = 327680;					//select 327680of 328195 
                        Byte[] tb = new Byte[512];					//分离尾部 附加信息模块
                        memstm.Read(tb, 0, 512);
                        int info_index = 0;
                        if ((tb[0] == 0x4D) && (tb[1] == 0x53) && (tb[2] == 0x47))		//在附加信息中搜索 FF
                        {
                            // The trailer text ends at the first 0xFF after the marker. With no
                            // 0xFF, info_index stays 0 and nothing is reported.
                            for (int i = 3; i < 512; i++)
                            {
                                if (tb[i] == 0xFF)
                                {
                                    info_index = i;
                                    break;
                                }
                            }

                            // Bytes 3..20 are the 18 hex characters that ShowBarCodeInfo expects,
                            // and bytes 21 up to the 0xFF are decoded with m_Encoding as the
                            // message text. An end below 21 skips both.
                            if (info_index >= 21)
                            {
                                byte[] templTopBottom = new byte[info_index];
                                Array.Copy(tb, templTopBottom, info_index);

                                string barcodestring1 = System.Text.Encoding.ASCII.GetString(templTopBottom, 3, 18);
                                this.BeginInvoke(BarCodeInfo, new Object[] { barcodestring1 });

                                templTopBottomString = m_Encoding.GetString(templTopBottom, 21, (info_index - 21));
                                this.BeginInvoke(Setinfo, new Object[] { templTopBottomString });
                            }
                        }

                    }
                    #endregion
                    // A fresh buffer for the next frame keeps its bytes from being added after the
                    // previous image.
                    memstm = new MemoryStream();					//待更新图像数据的存储区空间更新 否则会造成重复叠加图片信息

                    ImageStart = System.DateTime.Now;				//刷新一个图片获取时间
                    TimeErrorCnt = 10;
                    continue;
                }
            }
            catch (SocketException)
            {
                // A socket timeout uses up one retry count. After the count runs out, the stream
                // is closed from the UI thread and the thread ends.
                if (TimeErrorCnt-- > 0)
                {
                    continue;
                }
                else
                {
                    this.BeginInvoke(new MethodInvoker(CameraClose));
                    this.BeginInvoke(Setinfo, new Object[] { "TCP出错" });
                    return;
                }
            }
        }
    }

}
#endregion
        #region HideRec
/// <summary>
/// Hides the decode overlay and resets the status text color that ShowBarCodeInfo turns green.
/// Because it is posted before the barcode call for the same frame, a frame with barcode data shows
/// the overlay again.
/// </summary>
private void HideRec()//FV
{
    tb_StatusBar_Input.ForeColor = Color.Black;
    pictureBox2.Hide();
}
            #endregion
        #endregion
        #region CamOld_info
/// <summary>
/// Timer-based capture toggle for devices other than "FV". Stopping restarts the automatic receive
/// only on TCP when issenfcmd is false, and unlocks the capture, aim, LED, limit and decode
/// controls that starting locked.
/// </summary>
private void CamOld_info()
{
    if (m_bCameraOn == true)
    {
        m_TimerForCamera.Enabled = false;
        m_bCameraOn = false;
        m_AutoRecEnable = true;
        if (m_ConnectType == (int)NetInfo.TCP && issenfcmd==false)
        {
            StartAutoReceive();
        }
        this.btn_ImgaeWnd_infocamN.Text = "连续拍摄";
        btn_ImageWnd_Infocamera.Enabled = true;
        sw_ImageWnd_Aim.Enabled = true;
        sw_ImageWnd_Led.Enabled = true;
        btn_ImageWnd_LIMget.Enabled = true;
        panel_ImageWnd_DecodeSet.Enabled = true;
    }
    else
    {
        m_AutoRecEnable = false;
        btn_ImageWnd_Infocamera.Enabled = false;
        sw_ImageWnd_Aim.Enabled = false;
        sw_ImageWnd_Led.Enabled = false;
        btn_ImageWnd_LIMget.Enabled = false;
        panel_ImageWnd_DecodeSet.Enabled = false;
        m_TimerForCamera.Enabled = true;
        m_bCameraOn = true;
        this.btn_ImgaeWnd_infocamN.Text = "停止连续拍摄";
    }
}
#endregion


    }

}
