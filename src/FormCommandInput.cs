/*
 * A command-entry dialog that turns the typed text into a command string and raises OnSendRequest
 * with it, either once or repeatedly from timer1. `\x` escapes are converted by TransHexValues
 * before sending, but the history keeps the text as typed. There are two input layouts: the plain
 * controls, and panel_cmdinfo, where an escape-text combo and a hex-digit box rewrite each other
 * as either is edited. Both combos bind to one most-recent-first StringCollection. That collection
 * and the window position are restored from Settings on Load and saved back on close. Repeat
 * sending needs m_strCmd set before timer1 starts.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using ScanHelper.CommonUtilities;
using ScanHelper.Properties;
using System.Collections.Specialized;
using System.Text.RegularExpressions;
using System.Drawing;

namespace ScanHelper
{
    public class FormCommandInput : Form
    {
        /// <summary>
        /// The single binding source over the history collection. Both combos use it, so they share
        /// one current position, and a refresh of it updates both.
        /// </summary>
        private BindingSource m_BS;
        /// <summary>
        /// History cap read from settings on Load and enforced by UpdateCommandList.
        /// </summary>
        private int m_CmdListMax;
        /// <summary>
        /// Converted command that each timer tick resends. It is captured when repeating starts, so
        /// later edits to the combo do not change what is sent.
        /// </summary>
        private string m_strCmd;
        /// <summary>
        /// Subscribers get the command after escape conversion. It is raised only when at least one
        /// handler is attached.
        /// </summary>
        public event EventHandler OnSendRequest;
        public delegate void EventHandler(object sender, string strCmd);

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ComboBox cmb_CmdWnd_Cmd;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button bt_CmdWnd_Send;
        private System.Windows.Forms.CheckBox ck_CmdWnd_Repeat;
        private System.Windows.Forms.NumericUpDown num_CmdWnd_Interval;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Timer timer1;
        private DevComponents.DotNetBar.PanelEx panel_cmdinfo;
        private DevComponents.DotNetBar.BalloonTip balloonTip1;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.ButtonX btn_SendinfoCmd;
        private DevComponents.Editors.IntegerInput inttimeinput;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.ButtonX btn_AddFF;
        private DevComponents.DotNetBar.Controls.ComboBoxEx Cmb_CmdFullTag;
        private DevComponents.DotNetBar.Controls.TextBoxX tb_FullTag_Hex;
        private DevComponents.DotNetBar.Controls.CheckBoxX ck_HexInput;
        private DevComponents.DotNetBar.LabelX labelX1;

        public FormCommandInput()
        {
            InitializeComponent();
        }

        private void FormCommandInput_Load(object sender, EventArgs e)
        {
            this.Location = Settings.Default.CmdWndPosition;
            m_CmdListMax= Settings.Default.CmdListMaxCount;
            m_BS = new BindingSource();
            // With no stored list a fresh empty collection is used. FormClosing saves that same
            // object, so the next Load finds it.
            m_BS.DataSource = Settings.Default.CmdList == null ? new StringCollection() : Settings.Default.CmdList;
            this.cmb_CmdWnd_Cmd.DataSource = m_BS;
            this.Cmb_CmdFullTag.DataSource = m_BS;
            // The extended panel covers the plain controls and is shown only when the caller has
            // set the info-device caption ("…产品指令输入窗口") before Load.
            if (this.Text.EndsWith("产品指令输入窗口"))
            {
                this.panel_cmdinfo.Visible = true;
            }
            else
            {
                this.panel_cmdinfo.Visible = false;
            }
            // Owner-drawn so toolTip_Draw paints it. Only the plain combo gets this tooltip.
            ToolTip tt = new ToolTip();
            tt.AutoPopDelay = 5000;
            tt.InitialDelay = 500;
            tt.ReshowDelay = 200;
            tt.ShowAlways = true;
            tt.OwnerDraw = true;
            tt.BackColor = Color.LightGoldenrodYellow;
            tt.ForeColor = Color.Black;
            tt.Draw += new DrawToolTipEventHandler(this.toolTip_Draw);
            tt.SetToolTip(this.cmb_CmdWnd_Cmd, "Menu 指令无需前/后缀。\n支持 Hex 值与 ASCII 字符混合输入，如 \\x16T\\x0D 。");
        }

        private void FormCommandInput_FormClosing(object sender, FormClosingEventArgs e)
        {
            Settings.Default.CmdWndPosition = this.Location;
            // Saves the same collection object that UpdateCommandList edits in place.
            Settings.Default.CmdList = (StringCollection)m_BS.DataSource;
            Settings.Default.Save();
        }

        private void bt_CmdWnd_Send_Click(object sender, EventArgs e)
        {
            if (CmdEmptyCheck(this.cmb_CmdWnd_Cmd.Text))
            {
                string strT = this.cmb_CmdWnd_Cmd.Text;
                // Conversion runs only when `\x` appears in any case, so plain text is sent
                // unchanged.
                if (strT.IndexOf(@"\x", StringComparison.OrdinalIgnoreCase) >= 0)
                {
                    strT = strT.TransHexValues();
                }
                if (OnSendRequest != null)
                {
                    OnSendRequest(this, strT);
                }
 
                // The history stores the typed text with its escapes, not the converted string, so
                // recalling an entry gives back an editable form.
                UpdateCommandList(this.cmb_CmdWnd_Cmd.Text);
            }
        }

        /// <summary>
        /// Moves a command to the front of the history. It removes the first existing copy, drops
        /// the oldest entry if the list is still at the cap, then inserts at index 0. Example with
        /// cap 3: [A,B,C] plus D gives [A,B], then [D,A,B]. [A,B,C] plus B gives [A,C], which is
        /// under the cap, so the result is [B,A,C].
        /// </summary>
        private void UpdateCommandList(string CmdT)
        {
            string str = CmdT;
            StringCollection bindlist = (StringCollection)m_BS.DataSource;
            bindlist.Remove(str);
            if (bindlist.Count >= m_CmdListMax)
            { 
                bindlist.RemoveAt(bindlist.Count-1);
            }
            bindlist.Insert(0, str);
            // StringCollection raises no change notifications, so the bound combos only see the
            // edit after this reset.
            m_BS.ResetBindings(false);
            // Rebinding can replace a combo's displayed text, so the command is written back into
            // whichever layout is active.
            if (this.panel_cmdinfo.Visible)
            {
                this.Cmb_CmdFullTag.Text = str;
            }
            else
            {
                this.cmb_CmdWnd_Cmd.Text = str;
            }            
        }

        /// <summary>
        /// The send button is disabled before validation. If the text is blank, CmdEmptyCheck
        /// unchecks the box, which re-enters this handler and re-enables the button.
        /// </summary>
        private void ck_CmdWnd_Repeat_CheckedChanged(object sender, EventArgs e)
        {
            if (this.ck_CmdWnd_Repeat.Checked)
            {
                this.bt_CmdWnd_Send.Enabled = false;
                if (CmdEmptyCheck(this.cmb_CmdWnd_Cmd.Text))
                {
                    m_strCmd = this.cmb_CmdWnd_Cmd.Text;
                    if (m_strCmd.IndexOf(@"\x", StringComparison.OrdinalIgnoreCase) >= 0)
                    {
                        m_strCmd = m_strCmd.TransHexValues();
                    }
                    UpdateCommandList(this.cmb_CmdWnd_Cmd.Text);
                    // The interval (100 to 3600000 ms in the designer) is read only here. Changing
                    // the number while repeating has no effect until the box is toggled again.
                    this.timer1.Interval = (int)this.num_CmdWnd_Interval.Value;
                    this.timer1.Start();
                }
            }
            else
            {
                this.bt_CmdWnd_Send.Enabled = true;
                this.timer1.Stop();
            }
        }

        /// <summary>
        /// Both layouts use this timer, and it always sends m_strCmd.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            if (OnSendRequest != null)
            {
                OnSendRequest(this, m_strCmd);
            }
        }

        /// <summary>
        /// Only the test uses the trimmed value; callers still use their own untrimmed text. On
        /// failure it also unchecks the repeat box, which stops plain-mode repeating.
        /// </summary>
        private bool CmdEmptyCheck(string CmdT)
        {
            CmdT = CmdT.Trim();
            if (CmdT.Length < 1)
            {
                MessageBox.Show("指令不能为空，请输入指令！", "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.ck_CmdWnd_Repeat.Checked = false;
                return false;
            }
            return true;
        }

        /// <summary>
        /// Paints the background in the tooltip's BackColor, draws the border, then draws the text
        /// centred in its ForeColor without wrapping.
        /// </summary>
        private void toolTip_Draw(object sender, DrawToolTipEventArgs e)
        {
            ToolTip owner = (ToolTip)sender;  // Returns the ToolTip that the event handler is attached to

            using (Brush backgroundBrush = new SolidBrush(owner.BackColor))
            {
                e.Graphics.FillRectangle(backgroundBrush, e.Bounds);
                e.DrawBorder();
            }

            using (Brush foreBrush = new SolidBrush(owner.ForeColor))
            using (StringFormat stringFormat = new StringFormat())
            {
                stringFormat.Alignment = StringAlignment.Center;
                stringFormat.LineAlignment = StringAlignment.Center;
                stringFormat.FormatFlags = StringFormatFlags.NoWrap;
                stringFormat.Trimming = StringTrimming.None;

                e.Graphics.DrawString(e.ToolTipText, e.Font, foreBrush, e.Bounds, stringFormat);
            }
        }

        private void btn_SendinfoCmd_Click(object sender, EventArgs e)
        {
            // The button's caption doubles as its state. The designer caption ends in "\r\n", so
            // Trim is what lets the first click match.
            if (btn_SendinfoCmd.Text.Trim() == "发送指令")
            {
                if (CmdEmptyCheck(Cmb_CmdFullTag.Text))
                {
                    // This layout trims before converting. The history at the end of this method
                    // still receives the untrimmed combo text.
                    string strT = this.Cmb_CmdFullTag.Text.Trim();
                    if (strT.IndexOf(@"\x", StringComparison.OrdinalIgnoreCase) >= 0)
                    {
                        strT = strT.TransHexValues();
                    }
                    // LockUpdateChecked is the interval box's own checkbox. When it is checked,
                    // the command is captured, the inputs are locked, the timer starts and the
                    // caption switches to the stop state. This path sends nothing immediately and
                    // leaves the history unchanged.
                    if (this.inttimeinput.LockUpdateChecked)
                    {
                        m_strCmd = strT;
                        this.Cmb_CmdFullTag.Enabled = false;
                        this.inttimeinput.Enabled = false;
                        this.btn_AddFF.Enabled = false;
                        timer1.Start();
                        this.btn_SendinfoCmd.Text = "停止连续发送";
                    }
                    else
                    {
                        if (OnSendRequest != null)
                        {
                            OnSendRequest(this, strT);
                        }

                        UpdateCommandList(this.Cmb_CmdFullTag.Text);
                    }
                }
            }
            else
            {
                if (btn_SendinfoCmd.Text.Trim() == "停止连续发送")
                {
                    timer1.Stop();
                    this.Cmb_CmdFullTag.Enabled = true;
                    this.inttimeinput.Enabled = true;
                    this.btn_AddFF.Enabled = true;
                    this.btn_SendinfoCmd.Text = "发送指令";
                    // Clearing the checkbox makes the next click a single send unless it is
                    // checked again.
                    this.inttimeinput.LockUpdateChecked = false;
                }
            }
        }

        /// <summary>
        /// Also wired to LockUpdateChanged. The designer limits this value to 50 to 50000 ms.
        /// </summary>
        private void inttimeinput_ValueChanged(object sender, EventArgs e)
        {
            timer1.Interval = this.inttimeinput.Value;
        }

        /// <summary>
        /// Appends one 0xFF byte to whichever input is enabled. That input's TextChanged handler
        /// then regenerates the other one.
        /// </summary>
        private void btn_AddFF_Click(object sender, EventArgs e)
        {
            if (ck_HexInput.Checked)
            {
                this.tb_FullTag_Hex.Text = this.tb_FullTag_Hex.Text + "FF";
            }
            else
            {
                this.Cmb_CmdFullTag.Text = this.Cmb_CmdFullTag.Text + "\\xFF";
            }
        }

        /// <summary>
        /// Lets through 0-9, A-F and a-f, plus control codes 0x03, 0x08 and 0x16. Every other key
        /// is swallowed. Pasted text can still hold other characters, which the regex in
        /// TextChanged filters out.
        /// </summary>
        private void tb_FullTag_Hex_KeyPress(object sender, KeyPressEventArgs e)
        {
            byte M = (byte)e.KeyChar;
            if (M < 0x30 || M > 0x39 && M < 0x41 || M > 0x46 && M < 0x61 || M > 0x66)
            {
                if (M == 0x03 || M == 0x08 || M == 0x16)
                {
                }
                else
                {
                    e.Handled = true;
                }
            }
        }

        private void tb_FullTag_Hex_TextChanged(object sender, EventArgs e)
        {
            // The combo handler is detached so that writing the combo text does not rebuild this
            // box mid-edit. It is reattached afterwards.
            this.Cmb_CmdFullTag.TextChanged -= new System.EventHandler(Cmb_CmdFullTag_TextChanged);
            string STRtEXT = this.tb_FullTag_Hex.Text.Trim();
            // Only all-hex or empty text is converted. Anything else leaves the combo unchanged.
            if (Regex.IsMatch(STRtEXT, @"^[A-Fa-f0-9]+$")||STRtEXT=="")
            {
                TranHexToStr(this.tb_FullTag_Hex.Text.Trim());
            }
            this.Cmb_CmdFullTag.TextChanged += new System.EventHandler(Cmb_CmdFullTag_TextChanged); 
        }

        /// <summary>
        /// Rebuilds the hex box from the escape text. Escapes are converted, then each character is
        /// written as two uppercase hex digits. Example: "\x02M\x0D" becomes 0x02, 'M', 0x0D,
        /// giving "024D0D". A character above 255 is written as FF and turns the combo red.
        /// </summary>
        private void Cmb_CmdFullTag_TextChanged(object sender, EventArgs e)
        {
            this.tb_FullTag_Hex.TextChanged -= new System.EventHandler(tb_FullTag_Hex_TextChanged); 
            this.tb_FullTag_Hex.Text = "";
            string STRText = this.Cmb_CmdFullTag.Text.Trim();

            STRText = STRText.TransHexValues();
            byte[] ASC = new byte[STRText.Length];
            int Num = 0;
            bool IsZh = true;
            foreach (char C in STRText)    //返回字符enum  
            {
                if (C <= 255)
                {
                    ASC[Num++] = Convert.ToByte(C);
                }
                else
                {
                    ASC[Num++] = 0xFF;
                    IsZh = false;
                }
            }
            foreach (byte B in ASC)          //返回byte enum  
            {
                if (B < 16)
                {
                    // Pads to two digits, for example 0x0D becomes "0D" rather than "D".
                    this.tb_FullTag_Hex.Text += "0" + Convert.ToString(B, 16).ToUpper();
                }
                else
                {
                    this.tb_FullTag_Hex.Text += Convert.ToString(B, 16).ToUpper();
                }
            }
            this.Cmb_CmdFullTag.BackColor = IsZh ? Color.White : Color.Red;
            this.tb_FullTag_Hex.TextChanged += new System.EventHandler(tb_FullTag_Hex_TextChanged); 
        }

        /// <summary>
        /// Acts only on text of length two or less, clearing the hex box for "", "\" or "\x".
        /// Longer text returns without any change.
        /// </summary>
        private void TranStrToHex(string StrText)//将字符转为十六进制
        {
            if (StrText.Length <= 2)
            {
                switch (StrText)
                {
                    case "":
                    case "\\":
                    case "\\x":
                        this.tb_FullTag_Hex.Text = "";
                        break;
                    default:
                        break;
                }
                return;
            }
        }

        private void TranHexToStr(string HexText)//将十六进制转为字符
        {
            // A single digit cannot form a byte, so the combo keeps its text until a second digit
            // arrives.
            if (HexText.Length == 1)
            {
                return;
            }

            if (HexText.Length == 0)
            {
                this.Cmb_CmdFullTag.Text = "";
                return;
            }

           string TXT = "";
            // Integer division drops a trailing odd digit, so "024" yields the one pair "02".
            string[] STRARY = new string[HexText.Length / 2];
            byte[] BARY = new byte[STRARY.Length];

            for (int N = 0; N < STRARY.Length; N++)
            {
                STRARY[N] = HexText.Substring(N * 2, 2);
                BARY[N] = Convert.ToByte(STRARY[N], 16);
            }

            for (int i = 0; i < BARY.Length; i++)
            {
                // Bytes at or below 32 (which includes space) and at or above 126 (which includes
                // '~') become uppercase `\x` escapes. Others are written literally. Example:
                // "024d0D" becomes "\x02M\x0D".
                if (BARY[i] <= 32 || BARY[i] >= 126)
                {
                    TXT += "\\x" + STRARY[i].ToUpper();
                }
                else
                {
                    TXT += (char)BARY[i];
                }
            }
            this.Cmb_CmdFullTag.Text = TXT;
        }

        /// <summary>
        /// Exactly one of the two inputs is editable at a time, depending on this box.
        /// </summary>
        private void ck_HexInput_CheckedChanged(object sender, EventArgs e)
        {
            if (ck_HexInput.Checked)
            {
                this.tb_FullTag_Hex.Enabled = true;
                this.Cmb_CmdFullTag.Enabled = false;
            }
            else
            {
                this.tb_FullTag_Hex.Enabled = false;
                this.Cmb_CmdFullTag.Enabled = true;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. panel_cmdinfo is added first, at 378x235 in a 378x236 client area, so
        /// when visible it covers the plain controls. timer1 defaults to 1000 ms until an interval
        /// is chosen.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormCommandInput));
            this.cmb_CmdWnd_Cmd = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.bt_CmdWnd_Send = new System.Windows.Forms.Button();
            this.ck_CmdWnd_Repeat = new System.Windows.Forms.CheckBox();
            this.num_CmdWnd_Interval = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.panel_cmdinfo = new DevComponents.DotNetBar.PanelEx();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.ck_HexInput = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.tb_FullTag_Hex = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.Cmb_CmdFullTag = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.btn_AddFF = new DevComponents.DotNetBar.ButtonX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.inttimeinput = new DevComponents.Editors.IntegerInput();
            this.btn_SendinfoCmd = new DevComponents.DotNetBar.ButtonX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.balloonTip1 = new DevComponents.DotNetBar.BalloonTip();
            ((System.ComponentModel.ISupportInitialize)(this.num_CmdWnd_Interval)).BeginInit();
            this.panel_cmdinfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.inttimeinput)).BeginInit();
            this.SuspendLayout();
            // 
            // cmb_CmdWnd_Cmd
            // 
            this.cmb_CmdWnd_Cmd.FormattingEnabled = true;
            this.cmb_CmdWnd_Cmd.Location = new System.Drawing.Point(16, 42);
            this.cmb_CmdWnd_Cmd.Margin = new System.Windows.Forms.Padding(4);
            this.cmb_CmdWnd_Cmd.Name = "cmb_CmdWnd_Cmd";
            this.cmb_CmdWnd_Cmd.Size = new System.Drawing.Size(345, 23);
            this.cmb_CmdWnd_Cmd.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(16, 22);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(82, 15);
            this.label1.TabIndex = 1;
            this.label1.Text = "请输入指令";
            // 
            // bt_CmdWnd_Send
            // 
            this.bt_CmdWnd_Send.Location = new System.Drawing.Point(16, 102);
            this.bt_CmdWnd_Send.Margin = new System.Windows.Forms.Padding(4);
            this.bt_CmdWnd_Send.Name = "bt_CmdWnd_Send";
            this.bt_CmdWnd_Send.Size = new System.Drawing.Size(347, 29);
            this.bt_CmdWnd_Send.TabIndex = 2;
            this.bt_CmdWnd_Send.Text = "发送指令";
            this.bt_CmdWnd_Send.UseVisualStyleBackColor = true;
            this.bt_CmdWnd_Send.Click += new System.EventHandler(this.bt_CmdWnd_Send_Click);
            // 
            // ck_CmdWnd_Repeat
            // 
            this.ck_CmdWnd_Repeat.AutoSize = true;
            this.ck_CmdWnd_Repeat.Location = new System.Drawing.Point(16, 160);
            this.ck_CmdWnd_Repeat.Margin = new System.Windows.Forms.Padding(4);
            this.ck_CmdWnd_Repeat.Name = "ck_CmdWnd_Repeat";
            this.ck_CmdWnd_Repeat.Size = new System.Drawing.Size(89, 19);
            this.ck_CmdWnd_Repeat.TabIndex = 3;
            this.ck_CmdWnd_Repeat.Text = "重复发送";
            this.ck_CmdWnd_Repeat.UseVisualStyleBackColor = true;
            this.ck_CmdWnd_Repeat.CheckedChanged += new System.EventHandler(this.ck_CmdWnd_Repeat_CheckedChanged);
            // 
            // num_CmdWnd_Interval
            // 
            this.num_CmdWnd_Interval.Increment = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.num_CmdWnd_Interval.Location = new System.Drawing.Point(263, 158);
            this.num_CmdWnd_Interval.Margin = new System.Windows.Forms.Padding(4);
            this.num_CmdWnd_Interval.Maximum = new decimal(new int[] {
            3600000,
            0,
            0,
            0});
            this.num_CmdWnd_Interval.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.num_CmdWnd_Interval.Name = "num_CmdWnd_Interval";
            this.num_CmdWnd_Interval.Size = new System.Drawing.Size(100, 25);
            this.num_CmdWnd_Interval.TabIndex = 5;
            this.num_CmdWnd_Interval.Value = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(156, 162);
            this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(99, 15);
            this.label2.TabIndex = 6;
            this.label2.Text = "发送间隔(ms)";
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // panel_cmdinfo
            // 
            this.panel_cmdinfo.CanvasColor = System.Drawing.SystemColors.Control;
            this.panel_cmdinfo.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panel_cmdinfo.Controls.Add(this.labelX1);
            this.panel_cmdinfo.Controls.Add(this.ck_HexInput);
            this.panel_cmdinfo.Controls.Add(this.tb_FullTag_Hex);
            this.panel_cmdinfo.Controls.Add(this.Cmb_CmdFullTag);
            this.panel_cmdinfo.Controls.Add(this.btn_AddFF);
            this.panel_cmdinfo.Controls.Add(this.labelX4);
            this.panel_cmdinfo.Controls.Add(this.inttimeinput);
            this.panel_cmdinfo.Controls.Add(this.btn_SendinfoCmd);
            this.panel_cmdinfo.Controls.Add(this.labelX3);
            this.panel_cmdinfo.DisabledBackColor = System.Drawing.Color.Empty;
            this.panel_cmdinfo.Location = new System.Drawing.Point(0, 1);
            this.panel_cmdinfo.Name = "panel_cmdinfo";
            this.panel_cmdinfo.Size = new System.Drawing.Size(378, 235);
            this.panel_cmdinfo.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_cmdinfo.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_cmdinfo.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_cmdinfo.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panel_cmdinfo.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_cmdinfo.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_cmdinfo.Style.GradientAngle = 90;
            this.panel_cmdinfo.TabIndex = 7;
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.balloonTip1.SetBalloonCaption(this.labelX1, null);
            this.balloonTip1.SetBalloonText(this.labelX1, "只可以输入十六进制数，如024d0D");
            this.labelX1.Location = new System.Drawing.Point(7, 84);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(190, 23);
            this.labelX1.TabIndex = 17;
            this.labelX1.Text = "十六进制格式输入";
            // 
            // ck_HexInput
            // 
            this.ck_HexInput.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ck_HexInput.Location = new System.Drawing.Point(125, 18);
            this.ck_HexInput.Name = "ck_HexInput";
            this.ck_HexInput.Size = new System.Drawing.Size(145, 23);
            this.ck_HexInput.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ck_HexInput.TabIndex = 16;
            this.ck_HexInput.Text = "16进制输入";
            this.ck_HexInput.CheckedChanged += new System.EventHandler(this.ck_HexInput_CheckedChanged);
            // 
            // tb_FullTag_Hex
            // 
            this.tb_FullTag_Hex.Border.Class = "TextBoxBorder";
            this.tb_FullTag_Hex.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tb_FullTag_Hex.Enabled = false;
            this.tb_FullTag_Hex.Location = new System.Drawing.Point(6, 112);
            this.tb_FullTag_Hex.Name = "tb_FullTag_Hex";
            this.tb_FullTag_Hex.PreventEnterBeep = true;
            this.tb_FullTag_Hex.Size = new System.Drawing.Size(366, 25);
            this.tb_FullTag_Hex.TabIndex = 15;
            this.tb_FullTag_Hex.TextChanged += new System.EventHandler(this.tb_FullTag_Hex_TextChanged);
            this.tb_FullTag_Hex.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tb_FullTag_Hex_KeyPress);
            // 
            // Cmb_CmdFullTag
            // 
            this.Cmb_CmdFullTag.AutoCompleteCustomSource.AddRange(new string[] {
            "\\x02M\\x0D"});
            this.Cmb_CmdFullTag.DisplayMember = "Text";
            this.Cmb_CmdFullTag.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.Cmb_CmdFullTag.FormattingEnabled = true;
            this.Cmb_CmdFullTag.ItemHeight = 19;
            this.Cmb_CmdFullTag.Location = new System.Drawing.Point(6, 49);
            this.Cmb_CmdFullTag.Name = "Cmb_CmdFullTag";
            this.Cmb_CmdFullTag.Size = new System.Drawing.Size(369, 25);
            this.Cmb_CmdFullTag.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.Cmb_CmdFullTag.TabIndex = 14;
            this.Cmb_CmdFullTag.TabStop = false;
            this.Cmb_CmdFullTag.TextChanged += new System.EventHandler(this.Cmb_CmdFullTag_TextChanged);
            // 
            // btn_AddFF
            // 
            this.btn_AddFF.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_AddFF.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_AddFF.Location = new System.Drawing.Point(276, 18);
            this.btn_AddFF.Name = "btn_AddFF";
            this.btn_AddFF.Size = new System.Drawing.Size(75, 23);
            this.btn_AddFF.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_AddFF.TabIndex = 13;
            this.btn_AddFF.Text = "填充FF";
            this.btn_AddFF.Click += new System.EventHandler(this.btn_AddFF_Click);
            // 
            // labelX4
            // 
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.balloonTip1.SetBalloonCaption(this.labelX4, null);
            this.balloonTip1.SetBalloonText(this.labelX4, "勾选右边选择框，即开启定时发送。");
            this.labelX4.Location = new System.Drawing.Point(50, 205);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(162, 23);
            this.labelX4.TabIndex = 12;
            this.labelX4.Text = "定时设置,单位：毫秒";
            this.labelX4.Visible = false;
            // 
            // inttimeinput
            // 
            this.inttimeinput.BackgroundStyle.Class = "DateTimeInputBackground";
            this.inttimeinput.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.inttimeinput.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.inttimeinput.Location = new System.Drawing.Point(229, 203);
            this.inttimeinput.LockUpdateChecked = false;
            this.inttimeinput.MaxValue = 50000;
            this.inttimeinput.MinValue = 50;
            this.inttimeinput.Name = "inttimeinput";
            this.inttimeinput.ShowCheckBox = true;
            this.inttimeinput.ShowUpDown = true;
            this.inttimeinput.Size = new System.Drawing.Size(91, 25);
            this.inttimeinput.TabIndex = 9;
            this.inttimeinput.Value = 1000;
            this.inttimeinput.Visible = false;
            this.inttimeinput.ValueChanged += new System.EventHandler(this.inttimeinput_ValueChanged);
            this.inttimeinput.LockUpdateChanged += new System.EventHandler(this.inttimeinput_ValueChanged);
            // 
            // btn_SendinfoCmd
            // 
            this.btn_SendinfoCmd.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_SendinfoCmd.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_SendinfoCmd.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_SendinfoCmd.Location = new System.Drawing.Point(44, 152);
            this.btn_SendinfoCmd.Name = "btn_SendinfoCmd";
            this.btn_SendinfoCmd.Size = new System.Drawing.Size(282, 35);
            this.btn_SendinfoCmd.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_SendinfoCmd.TabIndex = 6;
            this.btn_SendinfoCmd.Text = "发送指令\r\n";
            this.btn_SendinfoCmd.Click += new System.EventHandler(this.btn_SendinfoCmd_Click);
            // 
            // labelX3
            // 
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.balloonTip1.SetBalloonCaption(this.labelX3, null);
            this.balloonTip1.SetBalloonText(this.labelX3, "直接输入完整指令，支持十六进制与ascII混合输入，如\\x02M\\x0d");
            this.labelX3.Location = new System.Drawing.Point(14, 18);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(117, 23);
            this.labelX3.TabIndex = 5;
            this.labelX3.Text = "请输入指令";
            // 
            // balloonTip1
            // 
            this.balloonTip1.DefaultBalloonWidth = 180;
            // 
            // FormCommandInput
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(378, 236);
            this.Controls.Add(this.panel_cmdinfo);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.num_CmdWnd_Interval);
            this.Controls.Add(this.ck_CmdWnd_Repeat);
            this.Controls.Add(this.bt_CmdWnd_Send);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cmb_CmdWnd_Cmd);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormCommandInput";
            this.Text = "指令输入窗口";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormCommandInput_FormClosing);
            this.Load += new System.EventHandler(this.FormCommandInput_Load);
            ((System.ComponentModel.ISupportInitialize)(this.num_CmdWnd_Interval)).EndInit();
            this.panel_cmdinfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.inttimeinput)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }


}
