/*
 * Drives a scanner's image page and the byte exchanges behind it, over a serial port
 * (m_ConnectType 1) or a TCP socket (2). Requests that await a reply go through Exchange or
 * LogicCmdSendnReceive: each pauses the background receiver, writes one byte per character, reads
 * the reply and then resumes the receiver. The SendnReceive overloads only build frames and choose
 * the terminator that ends the reply. Pictures land in m_ImgBuffer, which ShowImage turns into
 * pictureBox1's image and decodes with ZXing while no camera runs. Decode-window values are edited
 * through number boxes and a transparent overlay, pictureBox2, whose change handlers are detached
 * whenever code rather than the user sets them.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Threading;
using System.Data;
using System.Timers;
using System.Net.Sockets;

using ZXing;

using ScanHelper.Protocols;
using ItemSetCtrlLibrary;

namespace ScanHelper
{
	public partial class FormMain : Form, IMessageFilter
	{
		#region logic settings
		/// <summary>
		/// Toggles the logic window from the menu. A checked item closes the window, and an
		/// unchecked one opens a new window only when none is alive. If a live window exists while
		/// the item is unchecked, the click does nothing. btn_NewLogic is enabled while no window
		/// is shown.
		/// </summary>
		void MenuTool_LogicSet_Click(object sender, EventArgs e)
		{
			if (this.MenuTool_LogicSet.Checked)
			{
				if (m_LogicWnd != null && !m_LogicWnd.IsDisposed)
					m_LogicWnd.Close();
				this.MenuTool_LogicSet.Checked = false;
				this.btn_NewLogic.Enabled = true;
			}
			else
			{
				
				if (m_LogicWnd == null || m_LogicWnd.IsDisposed)
				{
					m_LogicWnd = new FormSetLogic("L00P00E00O00R00000000",m_DeviceTypeInfo);
					// Listening for Disposed keeps the menu tick and the button right when the
					// user closes the window itself.
					m_LogicWnd.Disposed += new EventHandler(LogicWndDisposed);
					m_LogicWnd.SendAndReceive += new FormSetLogic.EventHandler1(LogicCmdSendnReceive);
					
					// Show(this) makes the main form the window's owner.
					m_LogicWnd.Show(this);
					this.MenuTool_LogicSet.Checked = true;
					this.btn_NewLogic.Enabled = false;
				}
				
			}
		}
		void LogicWndDisposed(object sender, EventArgs e)
		{
			this.MenuTool_LogicSet.Checked = false;
			this.btn_NewLogic.Enabled = true;
		}
		/// <summary>
		/// Sends a command from the logic window and returns its reply, read up to CR. The receiver
		/// is paused first so it cannot take the reply. Unlike Exchange, this method takes no lock
		/// and, on TCP, does not drain unread bytes before sending.
		/// </summary>
		bool LogicCmdSendnReceive(object sender, string strCmd, out string StrAnswer)
		{
			if (m_ConnectType == 1)
				this.serialPort1.DataReceived -= m_DataReceivedEvent;
			else if (m_ConnectType == 2)
				StopAutoReceive();
			
			StrAnswer = "";
			string endTags = "\r";
			// One byte per character, as in ToFrameBytes: 'A' (65) becomes 0x41, and any character
			// above 255 becomes 0xFF.
			byte[] CmdBuff = new byte[strCmd.Length];
			
			int i = 0;

			foreach (char c in strCmd)
			{
				if(c<=255)
				CmdBuff[i++] = Convert.ToByte(c);
				else
				CmdBuff[i++] = 0xFF;
			}
			
			try
			{
				if (m_ConnectType == 1)
				{
					// Dropping bytes already waiting means the bytes read next belong to this
					// command's reply.
					serialPort1.DiscardInBuffer();
					if (serialPort1.IsOpen)
						serialPort1.Write(CmdBuff, 0, CmdBuff.Length);
					
					// Waits for more than one byte, checking every 10 ms; after the 200th sleep
					// (about 2 s) it returns false, and the finally block still runs.
					for (int j = 0; ; j++)
					{
						Thread.Sleep(10);
						if (serialPort1.BytesToRead > 1)
							break;
						if (j == 199)
						{
							return false;
						}
					}
					// On serial, ReceiveAnswerStr reads until the text ends in CR; a ReadChar
					// timeout lands in the TimeoutException catch below.
					return ReceiveAnswerStr(endTags, out StrAnswer);
				}
				if (m_ConnectType == 2)
				{
					Tcpclient.Send(CmdBuff);
					// On TCP, ReceiveAnswerStr does a single read of up to 1500 bytes and does not
					// wait for the CR.
					if (ReceiveAnswerStr(endTags, out StrAnswer))
					{
						// For a "Control" device, a command longer than 14 bytes whose answer is
						// shorter than 15 characters calls CheckConnect(false, 4000), and every
						// other answered command calls CheckConnect(true, 3000). For example, a
						// 20-byte command answered with 10 characters takes the first branch.
						if (m_DeviceTypeInfo == "Control")
						{
							if (CmdBuff.Length > 14 && StrAnswer.Length < 15)
							{
								CheckConnect(false, 4000);
							}
							else
								CheckConnect(true, 3000);
						}
						return true;
					}

				}

				// Reached when a TCP answer failed, or when the link type is neither 1 nor 2.
				return false;
			}
			catch (InvalidOperationException ex)
			{
				// Invalid-operation, IO and socket errors end the connection. A timeout only
				// reports failure and keeps the connection.
				MessageBox.Show(ex.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
				DisConnect();
				return false;
			}
			catch (TimeoutException)
			{
				return false;
			}
			catch (System.IO.IOException ex)
			{
				MessageBox.Show(ex.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
				DisConnect();
				return false;
			}
			catch (SocketException ex)
			{
				MessageBox.Show(ex.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
				DisConnect();
				return false;
			}
			finally
			{
				// Runs after every return and catch. m_ConnectType is read again here, so its
				// value after any DisConnect above decides what is resumed.
				if (m_ConnectType == 1)
					serialPort1.DataReceived += m_DataReceivedEvent;
				else if (m_ConnectType == 2)
					StartAutoReceive();
			}
		}
		#endregion

		#region device exchanges
		/// <summary>
		/// Classic menu command: SYN 'M' CR + cmd, with '.' added unless cmd already ends in '.'
		/// or '!'. The answer is read up to that same terminator.
		/// </summary>
		bool SendnReceive(string cmd, out string strAnswer)
		{
			// Example: for cmd "DECBOT?", Suffix_Save is appended and its last character becomes
			// the end tag; a cmd that already ends in either suffix keeps its own last character
			// as the tag.
			string frame = ClassicFrame(cmd);
			return Exchange(frame, frame.Substring(frame.Length - 1), null, out strAnswer, null);
		}

		/// <summary>
		/// Info command: m_Address + type + CR + tag + value + ETX, answered up to CR. An answer
		/// led by 05 (command not recognised) counts as none, so an FS36 reaches the REVINF probe.
		/// </summary>
		bool SendnReceive(string type, string tag, string value, out string strAnswer)
		{
			// When a BadCommand-led answer makes this return false, strAnswer still holds the
			// refused text.
			return Exchange(InfoFrame(type, tag, value), "\r", null, out strAnswer, null)
				&& !strAnswer.StartsWith(DevAnswer.BadCommand);
		}

		/// <summary>
		/// Classic command answered by a file, then the echoed command, the result and the
		/// terminator (IMGSHP). Only the file is left in the stream, at position 0.
		/// </summary>
		bool SendnReceive(string cmd, ref MemoryStream stream)
		{
			string frame = ClassicFrame(cmd);
			string end = frame.Substring(frame.Length - 1), strAnswer;
			// The binary read stops only when the data ends in a result code followed by the end
			// character, since the file itself may contain that character anywhere.
			if (!Exchange(frame, end, ResultEnds(end), out strAnswer, stream))
				return false;
			// DevAnswer parses the raw bytes against the command with '.' and '!' stripped; a null
			// AppendInfo makes the call fail.
			DevAnswer reply = new DevAnswer(stream, cmd.TrimEnd('.', '!'));
			if (reply.AppendInfo == null)
				return false;
			// The caller's reference is replaced by a new stream that holds only the file bytes;
			// the stream passed in is not disposed here.
			stream = new MemoryStream();
			stream.Write(reply.AppendInfo, 0, reply.AppendInfo.Length);
			stream.Position = 0;
			return true;
		}

		/// <summary>
		/// Info command answered by a file followed by result, type, tag and CR (PHTSHT). Only the
		/// file is left in the stream, at position 0.
		/// </summary>
		bool SendnReceive(string type, string tag, string value, ref MemoryStream stream)
		{
			string strAnswer;
			// Example: type "C" and tag "PHTSHT" end the read at a result code followed by
			// "CPHTSHT\r".
			if (!Exchange(InfoFrame(type, tag, value), "\r", ResultEnds(type + tag + "\r"), out strAnswer, stream))
				return false;
			// Cuts the trailer: the type and tag lengths plus 2 for a one-character result and the
			// CR. For "C" and "PHTSHT" that is 1 + 6 + 2 = 9 bytes, which leaves the file alone.
			stream.SetLength(stream.Length - type.Length - tag.Length - 2);
			stream.Position = 0;
			return true;
		}

		/// <summary>
		/// Writes an info command and reads nothing: used while the camera stream owns the link.
		/// </summary>
		bool Sendonly(string type, string tag, string value)
		{
			// There is no lock, no pause of the receiver and no read, so any reply is left for
			// whatever reads the link next.
			byte[] buff = ToFrameBytes(InfoFrame(type, tag, value));
			// Only invalid-operation and socket errors become false; other exception types reach
			// the caller.
			try
			{
				if (m_ConnectType == 1)
					serialPort1.Write(buff, 0, buff.Length);
				else if (m_ConnectType == 2)
					Tcpclient.Send(buff);
				else
					return false;
				return true;
			}
			catch (InvalidOperationException)
			{
				return false;
			}
			catch (SocketException)
			{
				return false;
			}
		}

		string ClassicFrame(string cmd)
		{
			// A command that already ends in either suffix is kept as it is, so a caller can end
			// cmd with Suffix_NotSave instead.
			if (cmd.EndsWith(DevCommand.Suffix_Save) || cmd.EndsWith(DevCommand.Suffix_NotSave))
				return DevCommand.Prefix + cmd;
			return DevCommand.Prefix + cmd + DevCommand.Suffix_Save;
		}

		string InfoFrame(string type, string tag, string value)
		{
			// Example: type "R", tag "DECEXP" and an empty value give m_Address + "R\rDECEXP" +
			// Info_Suffix.
			return m_Address + type + "\r" + tag + value + DevCommand.Info_Suffix;
		}

		static string[] ResultEnds(string end)
		{
			// ReceiveSerialAnswerBin compares only the last endTags[0].Length bytes against all
			// three ends, so the three result codes must be equally long.
			return new string[] { DevAnswer.GoodCommand + end, DevAnswer.BadCommand + end, DevAnswer.BadParameters + end };
		}

		/// <summary>
		/// One byte per character; characters above 255 are sent as 0xFF.
		/// </summary>
		static byte[] ToFrameBytes(string frame)
		{
			// Example: "A\r" gives 0x41 0x0D, and a CJK character gives 0xFF.
			byte[] buff = new byte[frame.Length];
			for (int i = 0; i < frame.Length; i++)
				buff[i] = frame[i] <= 255 ? (byte)frame[i] : (byte)0xFF;
			return buff;
		}

		/// <summary>
		/// Sends one frame and reads its answer on the active link, with the background reader
		/// paused as in LogicCmdSendnReceive. With a stream, bytes are read into it until they end
		/// in one of binEnds; otherwise a string is read up to endTag.
		/// </summary>
		bool Exchange(string frame, string endTag, string[] binEnds, out string strAnswer, MemoryStream stream)
		{
			strAnswer = "";
			byte[] buff = ToFrameBytes(frame);
			// m_SendLock stops a second caller from interleaving its frame with this one. The
			// receiver is paused and resumed inside the lock, so no other exchange starts while it
			// is paused.
			lock (m_SendLock)
			{
				if (m_ConnectType == 1)
					this.serialPort1.DataReceived -= m_DataReceivedEvent;
				else if (m_ConnectType == 2)
					StopAutoReceive();
				try
				{
					if (m_ConnectType == 1)
					{
						// Stale bytes are dropped. The 2 s ReadTimeout bounds each blocking
						// ReadChar in ReceiveAnswerStr.
						serialPort1.DiscardInBuffer();
						serialPort1.ReadTimeout = 2000;
						serialPort1.Write(buff, 0, buff.Length);
						if (stream != null)
							return ReceiveSerialAnswerBin(binEnds, stream);
						// Polls every 10 ms until two bytes are waiting, and gives up after 200
						// sleeps, about 2 s.
						for (int j = 0; serialPort1.BytesToRead < 2; j++)
						{
							if (j == 200)
								return false;
							Thread.Sleep(10);
						}
						return ReceiveAnswerStr(endTag, out strAnswer);
					}
					if (m_ConnectType == 2)
					{
						// Bytes the reader thread left unread would be taken as the answer.
						if (Tcpclient.Available > 0)
							Tcpclient.Receive(new byte[Tcpclient.Available]);
						Tcpclient.Send(buff);
						if (stream != null)
							return ReceiveTcpAnswerBin(binEnds, ref stream);
						// Info answers, which end in CR, use a separate reader; classic answers
						// are collected below.
						if (endTag == "\r")
							return ReceiveTcpAnswer(new string[] { endTag }, "", out strAnswer);
						// A classic answer, such as the whole "?" list, may take several reads.
						string part;
						// Each call is one socket read of up to 1500 bytes with a 2 s timeout. The
						// loop returns true once the collected text ends in the tag, and false
						// when a read times out or the peer closes. A 4000-byte list therefore
						// takes at least three reads.
						while (ReceiveAnswerStr(endTag, out part))
						{
							strAnswer += part;
							if (strAnswer.EndsWith(endTag))
								return true;
						}
					}
					return false;
				}
				catch (InvalidOperationException ex)
				{
					MessageBox.Show(ex.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
					DisConnect();
					return false;
				}
				catch (TimeoutException)
				{
					return false;
				}
				catch (System.IO.IOException ex)
				{
					MessageBox.Show(ex.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
					DisConnect();
					return false;
				}
				catch (SocketException)
				{
					// Unlike LogicCmdSendnReceive, a socket error here returns false without a
					// message or DisConnect.
					return false;
				}
				finally
				{
					if (m_ConnectType == 1)
						serialPort1.DataReceived += m_DataReceivedEvent;
					else if (m_ConnectType == 2)
						StartAutoReceive();
				}
			}
		}

		/// <summary>
		/// Serial counterpart of ReceiveTcpAnswerBin: reads until the data ends in one of the
		/// equally long endTags, 3 s for the first bytes and 1 s between later ones.
		/// </summary>
		bool ReceiveSerialAnswerBin(string[] endTags, MemoryStream stream)
		{
			// 2048 is the chunk size for each Read, not a limit on the file.
			int tagLen = endTags[0].Length;
			byte[] buff = new byte[2048];
			// The device gets 3 s to start sending and then 1 s for each later gap; a longer
			// silence throws TimeoutException, which Exchange turns into false.
			serialPort1.ReadTimeout = 3000;
			while (true)
			{
				int count = serialPort1.Read(buff, 0, buff.Length);
				stream.Write(buff, 0, count);
				serialPort1.ReadTimeout = 1000;
				// GetBuffer exposes the stream's internal array without a copy, valid up to
				// Length. The last tagLen bytes are decoded as ASCII and looked up among the tags:
				// with 2-character tags and 5000 bytes, bytes 4998 and 4999 are checked.
				if (stream.Length >= tagLen
					&& Array.IndexOf(endTags, System.Text.Encoding.ASCII.GetString(stream.GetBuffer(), (int)stream.Length - tagLen, tagLen)) >= 0)
				{
					stream.Position = 0;
					return true;
				}
			}
		}
		#endregion

		#region ImagePanel
		
		/// <summary>
		/// Reads one answer string, with a different rule for each link. Serial keeps reading until
		/// the end tag, while TCP does one read and ignores the tag. Returns false only for a
		/// failed TCP read or when there is no link.
		/// </summary>
		bool ReceiveAnswerStr(string endTags, out string strAnswer)
		{
			if (m_ConnectType == 1)
			{
				strAnswer = "";
				// Each pass adds at least one character: ReadExisting takes what is buffered, or
				// else ReadChar blocks up to ReadTimeout. So strAnswer[0] always exists. The loop
				// also stops when the first character is 0 or above 0x7F, whatever the text ends
				// with.
				do
				{
					string rxStr = serialPort1.ReadExisting();
					if (rxStr.Length > 0)
						strAnswer += rxStr;
					else
						strAnswer += (char)serialPort1.ReadChar() ;
					
				} while (!strAnswer.EndsWith(endTags) && strAnswer[0] >= 0x01 && strAnswer[0] <= 0x7F);
				return true;
			}
			if (m_ConnectType == 2)
			{ 
			
				// A read that waits longer than 2000 ms throws SocketException, which is caught
				// below as false.
				Tcpclient.ReceiveTimeout = 2000;
				strAnswer = string.Empty;
				byte[] data = new byte[1500];
				try
				{

					int recv = Tcpclient.Receive(data);
					// Receive returns 0 when the peer has closed the connection.
					if (recv == 0)
						return false;

					if (recv > 1500)
					{ 
					return false;
					}

					// Each byte becomes the char with the same code, so bytes 0x80–0xFF come
					// through as characters 128–255.
					for (int i = 0; i < recv; i++)
					{

						strAnswer += ((char)data[i]);
					}
				}

				catch (System.Net.Sockets.SocketException)
				{

					return false;
				}

			return true;
			}
			strAnswer = "";
			return false;
		}
		#region ImageSnap

		void ImagePage_Initialize()
		{
			// Starting with an empty buffer lets the click handlers dispose it before they replace
			// it.
			m_ImgBuffer = new MemoryStream();

			//preview box
			pictureBox2 = new System.Windows.Forms.PictureBox();
			pictureBox2.Hide();
			// As a transparent child of pictureBox1 placed at (0,0), the overlay lies over the
			// picture; ResizeImageBox keeps both the same size.
			pictureBox2.Parent = pictureBox1;
			pictureBox2.Location = new System.Drawing.Point(0, 0);
			pictureBox2.Size = pictureBox1.Size;
			pictureBox2.BorderStyle = System.Windows.Forms.BorderStyle.None;
			pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			pictureBox2.TabIndex = 0;
			pictureBox2.TabStop = false;
			pictureBox2.BackColor = Color.Transparent;

			// With AutoReset false, the timer fires once per start. ShowImage treats an enabled
			// timer like a running camera.
			m_TimerForCamera = new System.Timers.Timer(100);
			m_TimerForCamera.Enabled = false;
			m_TimerForCamera.AutoReset = false;
			m_TimerForCamera.Elapsed += new System.Timers.ElapsedEventHandler(OnTimerForCameraElapsed);

			m_bCameraOn = false;
			m_MutexForCamera = new Mutex(false);

			m_DecWinModeList = new Dictionary<string, string>(); //建立解码窗口模式列表

			// pictureBox2 has pictureBox1's size at this point, and m_DecPict takes that size.
			m_DecPict = new System.Drawing.Bitmap(pictureBox2.Width,pictureBox2.Height);

			pictureBox2.MouseDown += pictureBox2_MouseDown;
			pictureBox2.MouseMove += pictureBox2_MouseMove;
			pictureBox2.MouseUp += pictureBox2_MouseUp;

			// Keeping one delegate instance lets the same handler be detached and attached again
			// around code that sets the controls.
			m_OnDecWinChanged = new System.EventHandler(this.OnDecWinChanged);

			cbo_Img_Ratio.SelectedIndex = 1;
			// Strips the trailing '%' and divides by 100, so a text of "50%" gives 0.5.
			m_Zoom = Convert.ToInt16(cbo_Img_Ratio.Text.Remove(cbo_Img_Ratio.Text.Length - 1))/(float)100;

			if(m_IsInfoDevice)
			{
				panel_ImageWnd_2.Visible = false;
				panel_ImageWnd_3.Visible = false;
				panel_ImageWnd_InfoCamera.Visible = true;
				panel_ImageWnd_DecWinSet.Visible = false;
				panel_ImageWnd_DecodeSet.Visible = true;
			}
			else
			{
				panel_ImageWnd_2.Visible = true;
				panel_ImageWnd_3.Visible = true;
				panel_ImageWnd_InfoCamera.Visible = false;
				panel_ImageWnd_DecWinSet.Visible = true;
				panel_ImageWnd_DecodeSet.Visible = false;
			}
		}

		void ImagePage_OnConnected()
		{
			// Rows with RefKey 'Decode Window Mode' become a map from each device value to its
			// MeaningCh text. ToDictionary throws ArgumentException if two rows share a Value.
			DataRow[] DecWinModelist = m_DevInfoDataSet.Tables["ValueReference"].Select("RefKey = 'Decode Window Mode'");
			Dictionary<string, string> DecWinMode = DecWinModelist.ToDictionary(dr => dr["Value"].ToString(), dr => dr["MeaningCh"].ToString());

			BindingSource bs = new BindingSource();
			bs.DataSource = DecWinMode;

			// Through the BindingSource, the combo shows each pair's Value text, while
			// SelectedValue reads and sets its Key.
			cbo_ImageWnd_DECWIN.DataSource = bs;
			cbo_ImageWnd_DECWIN.ValueMember = "Key";
			cbo_ImageWnd_DECWIN.DisplayMember = "Value";

			if (m_IsInfoDevice)
				cbo_Img_Ratio.SelectedIndex = 3;
			else
				cbo_Img_Ratio.SelectedIndex = 1;

			panel_ImageWnd_2.Enabled = true;
			panel_ImageWnd_InfoCamera.Enabled = true;
			panel_ImageWnd_3.Enabled = true;
			ck_ImageWnd_EnableDecWinSet.Enabled = true;
			ck_ImageWnd_Ledswitch.Enabled = true;

			// "FV" is matched exactly here, while the other model checks in this file use
			// StartsWith.
			if (m_DeviceTypeInfo == "FV")
			{
				btn_ImageWnd_LIMget.Visible = true;
			}
			else
				btn_ImageWnd_LIMget.Visible = false;

			if (m_DeviceTypeInfo.StartsWith("FS56") || m_DeviceTypeInfo.StartsWith("FS76"))
			{
				btn_ImgaeWnd_infocamN.Enabled = false;
			}
			else
				btn_ImgaeWnd_infocamN.Enabled = true;

		}

		void ImagePage_Synchronize()
		{
			// The five tags are read as current values, then defaults, then value ranges. A failed
			// current or default read stops the rest, and the result of the range read is ignored.
			string[] tagsDec = {"DECBOT","DECLFT","DECRGT","DECTOP","DECWIN"};
			if(!GetDeviceSettings(tagsDec,SettingsType.Current))
				return;
			if(!GetDeviceSettings(tagsDec,SettingsType.Default))
				return; 
			GetDeviceSettings(tagsDec,SettingsType.ValueRange);
		}

		void ImagePage_OnDisConnected()
		{
			StopCamera();
			CameraClose();

			timer_ImageWnd_Twinkle.Stop();

			// The handlers come off so that values set while offline do not enable OK and Cancel;
			// ImagePage_UpdateFromDataSet and ImagePage_UpdateInfo attach them again.
			num_ImgWnd_DECBOT.ValueChanged -= m_OnDecWinChanged;
			num_ImgWnd_DECLFT.ValueChanged -= m_OnDecWinChanged;
			num_ImgWnd_DECRGT.ValueChanged -= m_OnDecWinChanged;
			num_ImgWnd_DECTOP.ValueChanged -= m_OnDecWinChanged;
			cbo_ImageWnd_DECWIN.SelectedIndexChanged -= m_OnDecWinChanged;

			panel_ImageWnd_2.Enabled = false;
			panel_ImageWnd_3.Enabled = false;
			bt_ImageWnd_DecWinOK.Enabled = false;
			bt_ImageWnd_DecWinCancel.Enabled = false;
			ck_ImageWnd_EnableDecWinSet.Checked = false;
			ck_ImageWnd_Ledswitch.Enabled = false;
			ck_ImageWnd_Ledswitch.Value = false;
			panel_ImageWnd_InfoCamera.Enabled = false;
			panel_ImageWnd_DecodeSet.Enabled = false;
			ck_ImageWnd_EnableDecWinSet.Enabled = false;
			// The buffer is replaced instead of being left disposed, because later code disposes
			// m_ImgBuffer before it replaces it.
			m_ImgBuffer.Dispose();
			m_ImgBuffer = new MemoryStream();
			btn_ImageWnd_LIMget.Visible = false;

			pictureBox1.Image = null;
			lb_ImgWnd_ImgSize.Text = "";
			lb_ImgWnd_ByteCount.Text = "";
		}

		void ImagePage_Enter()
		{
			menuEdit_Clear.Enabled = false;
			menuEdit_ClearIM.Enabled = true;
			menuEdit_ClearHistory.Enabled = false;
			menuFile_Open.Enabled = false;
			menuFile_OpenIM.Enabled = true;
			menuFile_OpenSet.Enabled = false;
			menuFile_Save.Enabled = false;
			menuFile_SaveIM.Enabled = true;
			menuFile_SaveSet.Enabled = false;

			// The menu states are set even when offline; the device reads below need a link.
			if (!m_Connected)
				return;

			// OnDecWinChanged enables OK after an edit. Device values are re-read only when no
			// edit is pending, so an edit survives a page switch. Info devices skip this step.
			if (!bt_ImageWnd_DecWinOK.Enabled && !m_IsInfoDevice)
			{
				ck_ImageWnd_EnableDecWinSet.Checked = false;
				ImagePage_UpdateInfo();
			}
			Menu_ShowAim.Enabled = true;
			if (m_AimWnd != null && ! m_AimWnd.IsDisposed)
			{
				m_AimWnd.Show();
			}
		}

		void ImagePage_Leave()
		{
			// Stops and closes the camera and hides the aim window; ImagePage_Enter shows the
			// window again if it still exists.
			StopCamera();
			CameraClose();
			Menu_ShowAim.Enabled = false;
			if (m_AimWnd != null && ! m_AimWnd.IsDisposed)
			{
				m_AimWnd.Hide();
			}
		}
		void ImagePage_UpdateFromDataSet()
		{
			// Detaching keeps these programmatic values from enabling OK and Cancel. Setting a
			// NumericUpDown outside its Minimum–Maximum range throws ArgumentOutOfRangeException.
			num_ImgWnd_DECBOT.ValueChanged -= m_OnDecWinChanged;
			num_ImgWnd_DECLFT.ValueChanged -= m_OnDecWinChanged;
			num_ImgWnd_DECRGT.ValueChanged -= m_OnDecWinChanged;
			num_ImgWnd_DECTOP.ValueChanged -= m_OnDecWinChanged;
			cbo_ImageWnd_DECWIN.SelectedIndexChanged -= m_OnDecWinChanged;

			num_ImgWnd_DECBOT.Value = Convert.ToInt32(GetDeviceSettingsInDataSet("DECBOT"));
			num_ImgWnd_DECLFT.Value = Convert.ToInt32(GetDeviceSettingsInDataSet("DECLFT"));
			num_ImgWnd_DECRGT.Value = Convert.ToInt32(GetDeviceSettingsInDataSet("DECRGT"));
			num_ImgWnd_DECTOP.Value = Convert.ToInt32(GetDeviceSettingsInDataSet("DECTOP"));
			cbo_ImageWnd_DECWIN.SelectedValue = GetDeviceSettingsInDataSet("DECWIN");
			DrawDecRect((int)num_ImgWnd_DECLFT.Value, (int)num_ImgWnd_DECTOP.Value, (int)num_ImgWnd_DECRGT.Value, (int)num_ImgWnd_DECBOT.Value,Color.OrangeRed,true);
			num_ImgWnd_DECBOT.ValueChanged += m_OnDecWinChanged;
			num_ImgWnd_DECLFT.ValueChanged += m_OnDecWinChanged;
			num_ImgWnd_DECRGT.ValueChanged += m_OnDecWinChanged;
			num_ImgWnd_DECTOP.ValueChanged += m_OnDecWinChanged;
			cbo_ImageWnd_DECWIN.SelectedIndexChanged += m_OnDecWinChanged;
		}

		void ImagePage_UpdateInfo() 
		{
			if (!m_IsInfoDevice)
			{
				num_ImgWnd_DECBOT.ValueChanged -= m_OnDecWinChanged;
				num_ImgWnd_DECLFT.ValueChanged -= m_OnDecWinChanged;
				num_ImgWnd_DECRGT.ValueChanged -= m_OnDecWinChanged;
				num_ImgWnd_DECTOP.ValueChanged -= m_OnDecWinChanged;
				cbo_ImageWnd_DECWIN.SelectedIndexChanged -= m_OnDecWinChanged;
				// One classic command carries five queries separated by ';', and DevAnswer.Split
				// breaks the reply into one answer per query.
				const string CmdStr = "DECBOT?;DECLFT?;DECRGT?;DECTOP?;DECWIN?";
				string strAnswer;
				if (SendnReceive(CmdStr, out strAnswer))
				{
					DevAnswer[] devAnswers = DevAnswer.Split(strAnswer);
					foreach (DevAnswer devAnswer in devAnswers)
					{
						// The first answer with a result other than good shows an error and stops;
						// answers before it are already applied, and those after it are not.
						if (devAnswer.Result != DevAnswer.GoodCommand)
						{
							MessageBox.Show("设置失败!", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
							break;
						}
						ImagePage_SetCtrlValue(devAnswer.FullTag, devAnswer.Value);
					}
				}
				// The rectangle is redrawn from the controls even when the exchange failed.
				DrawDecRect((int)num_ImgWnd_DECLFT.Value, (int)num_ImgWnd_DECTOP.Value, (int)num_ImgWnd_DECRGT.Value, (int)num_ImgWnd_DECBOT.Value,Color.OrangeRed,true);
				num_ImgWnd_DECBOT.ValueChanged += m_OnDecWinChanged;
				num_ImgWnd_DECLFT.ValueChanged += m_OnDecWinChanged;
				num_ImgWnd_DECRGT.ValueChanged += m_OnDecWinChanged;
				num_ImgWnd_DECTOP.ValueChanged += m_OnDecWinChanged;
				cbo_ImageWnd_DECWIN.SelectedIndexChanged += m_OnDecWinChanged;
			}
			else
			{
				// Only FS39 and FV info devices are refreshed; for other info devices the method
				// does nothing.
				if (m_DeviceTypeInfo.StartsWith("FS39") || m_DeviceTypeInfo.StartsWith("FV"))
				{

					// itemlists and UpdateTags are parallel: entry i names a control in
					// panel_ImageWnd_DecodeSet and the tag read for it. Entries 5 to 7 are read by
					// neither loop below.
					string[] itemlists = { "TBtn_Image_Up", "TBtn_Image_Down", "TBtn_Image_Left", "TBtn_Image_Right","TEST",
					        "TBtn_Image_MaxTime", "TBtn_Image_DecTime", "TBtn_Image_RecTime",
					               "TBtn_Image_ExpMod", "TBtn_Image_Gain", "TBtn_Image_AveGrey", "TBtn_Image_ExpTime" }; 
					string[] UpdateTags = new string[itemlists.Length];
					
					if(m_DeviceTypeInfo.StartsWith("FS39"))
						UpdateTags = new string[]{"DECWDT","DECWDB","DECWDL","DECWDR","DECWDE","DECMXD",
					      "DECDTM","DECRTM","DECEXM","DECGAI","DECWTV","DECEXP"};
					else{
						UpdateTags = new string[]{"DECWDT","DECWDB","DECWDL","DECWDR","DECWDE","DECMXD",
					                       "DECDTM","DECRTM","OPTILM","OPTGAI","OPTWTV","OPTEXP"};
					     }
					     
					string CmdType = "R";
					string InfoStr;
					string strAnswer;
					
					bool bSuccessful; 
					string strTag;
					
					// Starts at 12 - 4 = 8, so it reads entries 8 to 11, TBtn_Image_ExpMod through
					// TBtn_Image_ExpTime.
					for (int i = itemlists.Length-4; i < itemlists.Length; i++)
					{
						   // The InfoStr = "" argument passes an empty value, so each frame is a
						   // bare "R" read of the tag.
						   if (SendnReceive(CmdType, UpdateTags[i], InfoStr = "", out strAnswer))
						    {
						        // A refused reply leaves the control as it was.
						        if (DevCommand.InfoAnsSplit(strAnswer, out bSuccessful, out strTag, out InfoStr) && bSuccessful)
						        {
						            // int.Parse throws FormatException for a non-integer value,
						            // and this method does not catch it.
						            TBoxAndBtn.TBoxBtn ctrl = (TBoxAndBtn.TBoxBtn)(panel_ImageWnd_DecodeSet.Controls[itemlists[i]]);
						            ctrl.SetValue(int.Parse(InfoStr));
						            ctrl.SetBtn(false,"确认");
						        }
						    }
						   else
						    {
						        // A failed exchange ends the refresh, and the later entries and
						        // window values keep their old values.
						        MessageBox.Show(UpdateTags[i] + "数据更新失败，请检查连接！", "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
						     
						        return;
						    }
					}
					
					// valuelist holds top, bottom, left, right and the mode, in UpdateTags order 0
					// to 4. A failed or refused read returns early, before the handlers are detached.
					string[] valuelist = new string[5];

					for (int i = 0; i < 5; i++)
					{
						// Short-circuiting runs the split only on an answered exchange, and tests
						// bSuccessful only after a successful split.
						if (!SendnReceive(CmdType, UpdateTags[i], InfoStr = "", out strAnswer) || !DevCommand.InfoAnsSplit(strAnswer, out bSuccessful, out strTag, out valuelist[i]) || !bSuccessful)
						{
							MessageBox.Show(UpdateTags[i] + "数据更新失败，请检查连接！", "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);

							return;
						}
					}

					// Detaching stops sw_ImageWnd_DECMOD_ValueChanged from firing while the five
					// values are set. A new delegate for the same method and target removes the
					// attached one.
					this.sw_ImageWnd_DECMOD.ValueChanged -= new System.EventHandler(this.sw_ImageWnd_DECMOD_ValueChanged);
					this.Int_Image_DECWDB.ValueChanged -= new System.EventHandler(this.sw_ImageWnd_DECMOD_ValueChanged);
					this.Int_Image_DECWDT.ValueChanged -= new System.EventHandler(this.sw_ImageWnd_DECMOD_ValueChanged);
					this.Int_Image_DECWDL.ValueChanged -= new System.EventHandler(this.sw_ImageWnd_DECMOD_ValueChanged);
					this.Int_Image_DECWDR.ValueChanged -= new System.EventHandler(this.sw_ImageWnd_DECMOD_ValueChanged);

					// A mode of "1" turns the switch on, and any other text turns it off.
					this.sw_ImageWnd_DECMOD.Value = (valuelist[4] == "1");
					this.Int_Image_DECWDT.Value = int.Parse(valuelist[0]);
					this.Int_Image_DECWDB.Value = int.Parse(valuelist[1]);
					this.Int_Image_DECWDL.Value = int.Parse(valuelist[2]);
					this.Int_Image_DECWDR.Value = int.Parse(valuelist[3]);

					sw_ImageWnd_DECMOD.ValueChanged += new System.EventHandler(this.sw_ImageWnd_DECMOD_ValueChanged);
					this.Int_Image_DECWDB.ValueChanged += new System.EventHandler(this.sw_ImageWnd_DECMOD_ValueChanged);
					this.Int_Image_DECWDT.ValueChanged += new System.EventHandler(this.sw_ImageWnd_DECMOD_ValueChanged);
					this.Int_Image_DECWDL.ValueChanged += new System.EventHandler(this.sw_ImageWnd_DECMOD_ValueChanged);
					this.Int_Image_DECWDR.ValueChanged += new System.EventHandler(this.sw_ImageWnd_DECMOD_ValueChanged);
				}



			}

		}
		/// <summary>
		/// Maps a device tag to its control; any tag other than these five returns without a
		/// change.
		/// </summary>
		void ImagePage_SetCtrlValue(string fulltag, string value)
		{
			string tagName;
			switch (fulltag)
			{
				case "DECBOT":
					tagName = "num_ImgWnd_DECBOT";
					break;
				case "DECLFT":
					tagName = "num_ImgWnd_DECLFT";
					break;
				case "DECRGT":
					tagName = "num_ImgWnd_DECRGT";
					break;
				case "DECTOP":
					tagName = "num_ImgWnd_DECTOP";
					break;
				case "DECWIN":
					tagName = "cbo_ImageWnd_DECWIN";
					break;
				default:
					return;
			}
			// The control is looked up by name among panel_ImageWnd_DecWinSet's direct children.
			Control ctrl = panel_ImageWnd_DecWinSet.Controls[tagName];
			// DECWIN selects the combo item whose Key equals the value. The numbers go through
			// Convert.ToInt32, which throws FormatException for non-numeric text.
			if (fulltag == "DECWIN")
			{
				((ComboBox)ctrl).SelectedValue = value;
			}
			else
			{
				((NumericUpDown)ctrl).Value = Convert.ToInt32(value);
			}

		}

		void ShowImage()
		{
			try
			{
		
				// An empty buffer, or bytes that are not an image, throws ArgumentException; the
				// catch below swallows it and leaves the labels unchanged.
				Bitmap bitmap = new Bitmap(m_ImgBuffer);
				// With no picture, the previous size is 0×0, so the first picture always resizes
				// the box.
				Size pre_size = pictureBox1.Image == null ? new Size(0, 0) : pictureBox1.Image.Size;

				// Frames from a running camera are not decoded; ZXing runs only when both the
				// timer and the camera are off.
				if (!m_TimerForCamera.Enabled && !m_bCameraOn)
				{
					IBarcodeReader reader = new BarcodeReader();
					ZXing.Result result = reader.Decode(bitmap);
					if (result != null)
						tb_StatusBar_Input.Text = result.Text;
					else
						tb_StatusBar_Input.Text = "";
				}
				// Mono's libgdiplus paints no 24-bit bitmap at its own size, so a 32-bit copy is
				// shown; its Tag keeps the format of the file in m_ImgBuffer for saving.
				pictureBox1.Image = new Bitmap(bitmap) { Tag = bitmap.RawFormat };
				// A picture of the same size keeps the current zoom, layout and scroll position.
				if (pictureBox1.Image.Size != pre_size)
					ResizeImageBox();

				lb_ImgWnd_ImgSize.Text = pictureBox1.Image.Width.ToString() + "×" + pictureBox1.Image.Height.ToString();
				lb_ImgWnd_ByteCount.Text = m_ImgBuffer.Length.ToString();

			}
			catch (ArgumentException) { }
			catch(Exception ex)
			{
				MessageBox.Show(ex.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			
		}

		/// <summary>
		/// Sizes pictureBox1 from the ratio text and centres it in panel_ImageWnd_1, then matches
		/// the overlay to it.
		/// </summary>
		void ResizeImageBox()
		{
			if (pictureBox1.Image == null)
				return;

			//resize image
			if (cbo_Img_Ratio.Text == "100%")
			{
				m_Zoom = 1;
				pictureBox1.Width = pictureBox1.Image.Width;
				pictureBox1.Height = pictureBox1.Image.Height;
			}
			else
			{
				m_Zoom = Convert.ToInt16(cbo_Img_Ratio.Text.Remove(cbo_Img_Ratio.Text.Length - 1))/(float)100;
				pictureBox1.Width = (int)(pictureBox1.Image.Width * m_Zoom);
				pictureBox1.Height = (int)(pictureBox1.Image.Height * m_Zoom);
			}

			//position pictureBox1
			if (pictureBox1.Width < panel_ImageWnd_1.Width)
			{
				pictureBox1.Left = (panel_ImageWnd_1.Width - pictureBox1.Width) / 2;
			}
			else
			{
				pictureBox1.Left = 0;
			}

			if (pictureBox1.Height < panel_ImageWnd_1.Height)
			{
				pictureBox1.Top = (panel_ImageWnd_1.Height - pictureBox1.Height) / 2;
			}
			else
			{
				pictureBox1.Top = 0;
			}
			//position pictureBox2
			pictureBox2.Left = 0;
			pictureBox2.Top = 0;

			pictureBox2.Width = pictureBox1.Width;
			pictureBox2.Height = pictureBox1.Height;
		}

		void cbo_Img_Ratio_TextChanged(object sender, EventArgs e)
		{
			// Scrolling back to the origin first keeps the new Left and Top from being offset by
			// the old scroll position.
			panel_ImageWnd_1.AutoScrollPosition = new System.Drawing.Point(0, 0); 
			ResizeImageBox();
		}

		void bt_ImageWnd_TakePict_Click(object sender, EventArgs e)
		{
			// The measured time covers the snap, the download and the refresh.
			DateTime dt1 = System.DateTime.Now;

			string strAnswer;

			// ImageSnap only takes the picture; bt_ImageWnd_GetPict_Click then downloads it.
			if (SendnReceive(DevCommand.ImageSnap, out strAnswer))
			{
				this.bt_ImageWnd_GetPict_Click(null, null);		
			}
			// The refresh is skipped when the tree is empty or when its first node is named
			// "FS36".
			if (Tree_Device.Nodes.Count > 0 && Tree_Device.Nodes[0].Name != "FS36")
			{
				RecoverPara();
			}
			DateTime dt2 = System.DateTime.Now;
			TimeSpan ts = dt2.Subtract(dt1);
			SetTextDelegate d = new SetTextDelegate(SetMessage);
			// Invoke runs SetMessage on the UI thread and waits for it to finish.
			this.Invoke(d, ts.TotalMilliseconds.ToString()+"ms");
		}

		/// <summary>
		/// Brings the image page's window and camera values back in line with the device after a
		/// picture.
		/// </summary>
		void RecoverPara()
		{
			ImagePage_UpdateInfo();
		}

		void btn_ImageWnd_Infocamera_Click(object sender, EventArgs e)
		{
			if(m_ImgBuffer!=null)
				m_ImgBuffer.Dispose();	

			DateTime dt1 = System.DateTime.Now;
			m_ImgBuffer = new MemoryStream();
			
			// Clearing the picture makes ShowImage see a previous size of 0×0, so every new
			// picture resizes the box.
			pictureBox1.Image = null;
			
			this.UseWaitCursor = true;
			this.Cursor = Cursors.WaitCursor;
			
			// Type "C" with tag PHTSHT and an empty value; the ref overload leaves only the file
			// in m_ImgBuffer.
			if (SendnReceive("C","PHTSHT","",ref m_ImgBuffer))
			{
				ShowImage();
			}
			
			if (m_DeviceTypeInfo.StartsWith("FS56") || m_DeviceTypeInfo.StartsWith("FS76"))
			{
				RecoverPara();
			}
			DateTime dt2 = System.DateTime.Now;
			TimeSpan ts = dt2.Subtract(dt1);
			SetTextDelegate d = new SetTextDelegate(SetMessage);
			this.Invoke(d, ts.TotalMilliseconds.ToString()+"ms");
			this.UseWaitCursor = false;
			this.Cursor = Cursors.Default;
			
		}
		void bt_ImageWnd_GetPict_Click(object sender, EventArgs e)
		{
			// ImageShipFormat's text is appended directly after ImageShip.
			string strCmd = DevCommand.ImageShip + ImageShipFormat();

			if (m_ImgBuffer != null)
				m_ImgBuffer.Dispose();

			m_ImgBuffer = new MemoryStream();
			pictureBox1.Image = null;
			this.UseWaitCursor = true;
			this.Cursor = Cursors.WaitCursor;

			// On failure the picture stays empty, and the size labels keep their old text.
			if (SendnReceive(strCmd, ref m_ImgBuffer))
			{
				ShowImage();
			}
			this.UseWaitCursor = false;
			this.Cursor = Cursors.Default;
			
		}

		void ck_ImageWnd_DecWinSet_CheckedChanged(object sender, EventArgs e)
		{
			// Checking the box enables the window editor and shows the overlay with a cross
			// cursor; unchecking hides both.
			if (ck_ImageWnd_EnableDecWinSet.Checked)
			{
				panel_ImageWnd_DecWinSet.Enabled = true;
				pictureBox2.Show();
				pictureBox2.Cursor = Cursors.Cross;
			}
			else
			{
				panel_ImageWnd_DecWinSet.Enabled = false;
				pictureBox2.Hide();
				pictureBox2.Cursor = Cursors.Default;
			}
		}
		void ck_ImageWnd_DecWinInfo_CheckedChanged(object sender, EventArgs e)
		{
			// Shows the overlay without enabling the editor. Both check boxes show and hide the
			// same pictureBox2, so the one changed last decides.
			if (ck_ImageWnd_DecWinInfo.Checked)
			{
				pictureBox2.Show();
				pictureBox2.Cursor = Cursors.Cross;
			}
			else
			{
				pictureBox2.Hide();
				pictureBox2.Cursor = Cursors.Default;
			}
		}

		private void OnDecWinChanged(object sender, System.EventArgs e)
		{
			// Any change to the window controls enables OK and Cancel; ImagePage_Enter treats an
			// enabled OK as a pending edit.
			bt_ImageWnd_DecWinOK.Enabled = true;
			bt_ImageWnd_DecWinCancel.Enabled = true;
		}
		#region preview
		void pictureBox2_MouseDown(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
			{
				// A left press stops the twinkle timer and stores the start corner in
				// pictureBox2's coordinates.
				timer_ImageWnd_Twinkle.Stop();

				m_StartPos = new Point(e.X, e.Y);
			}
		}
		void pictureBox2_MouseMove(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
			{
				// While the left button is held, the rectangle from the start point to the cursor
				// is drawn in yellow with false. Device values are drawn in orange-red with true.
				Rectangle rect = BuildRect(m_StartPos, new Point(e.X, e.Y));

				DrawDecRect(rect, Color.Yellow, false);
			}
		}
		#endregion
		#endregion

		#endregion
	}
}
