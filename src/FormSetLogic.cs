/*
 * Edits a custom logic program as a gate diagram on a Netron canvas and converts it to and from a
 * compact text command that is exchanged with a device through the SendAndReceive event. To load,
 * CmdSplite splits a command into section fields, CmdToTree rebuilds tree_Logic from them, and
 * DrawLogic draws shapes and links from that tree. To build, BuildLogicCmd walks the canvas
 * connections into the same tree and treeToLogic encodes it back into m_Cmd. The tree is the
 * shared intermediate form: node Name gives the role (Left_ for the channels under the root,
 * Right_ for gates, Input_ for sources) and ToolTipText carries the shape ID used to merge
 * repeated gates. The section fields and the m_index guard counter are shared state, so each entry
 * point clears or resets them before use.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Netron.GraphLib;

namespace ScanHelper
{
    public partial class FormSetLogic : Form
    {
        #region 委托
        /// <summary>
        /// Signature of the transport the host attaches: it sends strCmd to the device, returns
        /// whether the exchange worked, and passes the reply out through StrAnswer.
        /// </summary>
        public delegate bool EventHandler1(
        object sender,                    // 事件的发送者
        string strCmd,out string StrAnswer);

        // 定义事件对象
        public event EventHandler1 SendAndReceive;

        #endregion


        #region 变量

        /// <summary>
        /// Device model string; a value starting with "FV" selects the 0x02 lead character for send
        /// and query frames, and any other value selects the 0x7F lead.
        /// </summary>
        private string m_DeviceTypeInfo = string.Empty;
        /// <summary>
        /// 逻辑指令
        /// </summary>
        public string m_Cmd=string.Empty;

        /// <summary>
        /// The first five members are in the same order as m_LogicStr and as the gate type digits 0
        /// to 4 in m_Logic, because DrawLogicNode casts the matching m_LogicStr index straight to
        /// ShapeType; reordering them would draw the wrong gate shapes.
        /// </summary>
        private enum ShapeType { AND, OR, NOT, DFF, SRFF, EXEC, OUTPUT, INPUT,UPSTR ,InputStr};

        /// <summary>
        /// Gate nodes collected by IsVaildNode during validation; treeToLogic sorts this list by
        /// tree level and assigns letters in that order. A gate reached along two paths appears
        /// here once per path.
        /// </summary>
        private List<TreeNode> m_NodeList = new List<TreeNode>();
        /// <summary>
        /// One type digit per distinct gate, as written by treeToLogic: 0 AND, 1 OR, 2 NOT, 3
        /// delay, 4 SR. The gate lettered 'a' is at index 0, 'b' at index 1, and so on.
        /// </summary>
        private string m_Logic = string.Empty;
        /// <summary>
        /// Two characters per gate, starting at index*2, naming that gate's inputs: an input digit,
        /// another gate's letter, or '$' when the gate has only one input.
        /// </summary>
        private string m_Para = string.Empty;
        /// <summary>
        /// Exec channel list: one digit per numbered channel, or 'a' for each upload-string slot;
        /// paired position by position with m_Result_Exec.
        /// </summary>
        private string m_Exec = string.Empty;
        /// <summary>
        /// Output channel digits, paired position by position with m_Result_OutPut.
        /// </summary>
        private string m_OutPut = string.Empty;
        /// <summary>
        /// For each m_Exec entry, the source that drives it: an input digit or a gate letter.
        /// </summary>
        private string m_Result_Exec = string.Empty;
        /// <summary>
        /// For each m_OutPut entry, the source that drives it: an input digit or a gate letter.
        /// </summary>
        private string m_Result_OutPut = string.Empty;
        /// <summary>
        /// Eight characters per 'a' entry of m_Exec, in the same order, each padded on the left
        /// with 0x7F by AutoFillFF.
        /// </summary>
        private string m_Exec_UpStr = string.Empty;
        /// <summary>
        /// Eight characters per delay gate, in letter order; CmdToTreeNode finds a delay's slot by
        /// counting the '3' digits before it in m_Logic.
        /// </summary>
        private string m_Logic_Time = string.Empty;
        /// <summary>
        /// Eight characters per connected string input, A before B; StrSplite strips the 0x7F
        /// padding when a slot is read.
        /// </summary>
        private string m_Input_Str = string.Empty;

        /// <summary>
        /// Text prefixes of the function shapes whose movement the function lock menu toggles; they
        /// are matched with StartsWith, so "字符上传" covers the A, B and C upload shapes.
        /// </summary>
        private string[] m_Logic_F = new string[] { 
            "输入",
            "输出",
            "执行",
            "字符上传",
            "字符输入"
        };
        /// <summary>
        /// Text prefixes of the gate shapes for the logic lock menu; "延时" and "SR" match the full
        /// texts "延时(ms)" and "SR触发" that AddShape sets.
        /// </summary>
        private string[] m_Logic_L = new string[] { 
            "与",
            "或",
            "非",
            "延时",
            "SR"
        };
          /// <summary>
          /// Tree node names of the gates, indexed by the type digit stored in m_Logic. ConnToTree
          /// names nodes after the connector it reaches, and IsVaildNode accepts only these names
          /// for gates.
          /// </summary>
          private string[] m_LogicStr = new string[] { 
             "Right_And",
             "Right_Or",
             "Right_Not",
             "Right_Dff",
             "Right_Srff"
        };
        /// <summary>
        /// Recursion guard counter shared by CmdToTree/CmdToTreeNode, DrawLogic/DrawLogicNode and
        /// BuildLogicCmd/ConnToTree; each entry point resets it to zero before walking, and a walk
        /// that passes its limit counts as failure.
        /// </summary>
        private int m_index = 0;
        /// <summary>
        /// Gate count accumulated by IsVaildNode, then read and zeroed by VaildNodeNum.
        /// </summary>
        private int m_nodenum = 0;
        /// <summary>
        /// Largest TreeNode.Level found by SearchDepth; DrawLogicNode places a node at x = 50 +
        /// (m_LevelDepth - Level) * 150, so deeper nodes land further left.
        /// </summary>
        private int m_LevelDepth = 0;
        /// <summary>
        /// Shapes already placed per tree level, indexed by TreeNode.Level; each new gate moves its
        /// level's next y down by 90. With 20 entries, levels must stay below 20.
        /// </summary>
        private int[] m_LevelWidth = new int[20];
     

        #endregion

        #region Public

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="LogicSet">逻辑指令</param>
        /// <param name="DeviceInfo">设备型号</param>
        public FormSetLogic(string LogicSet,string DeviceInfo)
        {
            // Controls must exist before CreateLogic fills tree_Logic and the canvas.
            InitializeComponent();

            // Kept for SendLogicCmd and LogicQuery, which pick the frame lead character from it.
            m_DeviceTypeInfo = DeviceInfo;
            // Fifteen characters is also CmdSplite's minimum, so shorter text leaves the form with
            // an empty tree and canvas.
            if (LogicSet.Length > 14)
            {                
                CreateLogic(LogicSet);
            }
        }

        #endregion

        #region 逻辑代码发送&查询

        /// <summary>
        /// 菜单向设备发送逻辑代码
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Menu_Build_Send_Click(object sender, EventArgs e)
        {
            SendLogicCmd();
        }

        /// <summary>
        /// Reads the device's current command and offers to redraw the diagram from it.
        /// </summary>
        private void Menu_Build_Query_Click(object sender, EventArgs e)
        {
            LogicQuery();
        }

        /// <summary>
        /// 向扫描枪发送逻辑指令
        /// </summary>
        private void SendLogicCmd()
        {
            // Without an attached transport there is nowhere to send, so the method returns
            // without any message.
            if (SendAndReceive == null)
            {
                return;
            }
            // Only text under 10 characters is rejected here; the 21-character placeholder command
            // that BuildLogicCmd and CreateLogic fall back to passes this check.
            if (m_Cmd.Length < 10)
            {
                MessageBox.Show("当前无逻辑指令或逻辑指令有问题，请检查。");
                return;
            }

            // The user confirms after seeing the exact command text that will be sent.
            if (MessageBox.Show("是否将逻辑指令:\n" + m_Cmd + "\n下载到设备中", "确认", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) != DialogResult.OK)
            {
                return;
            }
            
            // The wait cursor is set before the blocking exchanges, and the finally block restores
            // it even if the handler throws.
            this.UseWaitCursor = true;
            this.Cursor = Cursors.WaitCursor;

            // 进入编辑模式
            string strSet = string.Empty;
            // Header frame: the lead character chosen by device family, then "D", a carriage
            // return and "LOG".
            if (m_DeviceTypeInfo.StartsWith("FV"))
            {
                strSet = "\u0002D" + "\r" + "LOG";
            }
            else
            {
                strSet = "\u007FD" + "\r" + "LOG";
            }
            // Appends the body length as four upper-case hex digits and a closing 0x03; a
            // 26-character command gives "001A".
            strSet += m_Cmd.Length.ToString("x4").ToUpper() + "\x03";
            string ansEnterEdit;
            try
            {
                // Two-step exchange: the header must be acknowledged before the body is sent, and
                // each reply is checked with the short-reply rule of IsLogicAnswerOK.
                if (SendAndReceive(this, strSet, out ansEnterEdit))
                {
                    if (IsLogicAnswerOK(ansEnterEdit, true))
                    {
                        // The body is the bare command text, with no framing around it.
                        if (SendAndReceive(this, m_Cmd, out ansEnterEdit))
                        {
                            if (IsLogicAnswerOK(ansEnterEdit, true))
                            {
                                AfterSuccess();
                                MessageBox.Show("逻辑指令下载成功！");
                            }
                            else
                            {
                                MessageBox.Show("逻辑指令下载失败！请检查设备连接和指令是否正确。", "警告");
                            }
                        }
                        else
                        {
                            // The raw reply is put in front of the message so the device's answer
                            // is visible to the user.
                            MessageBox.Show(ansEnterEdit + "逻辑指令发送失败！请检查设备连接是否正确。", "警告");
                        }
                    }
                    else
                    {
                        MessageBox.Show(ansEnterEdit + "逻辑指令发送请求被拒绝！请检查设备连接是否正确。", "警告");
                    }
                }
                else
                {
                    MessageBox.Show("逻辑指令发送请求失败！请检查设备连接是否正确。", "警告");
                }
            }
            finally
            {
                this.UseWaitCursor = false;
                this.Cursor = Cursors.Default;
            }
        }


        private void AfterSuccess()
        {
        }

       

        /// <summary>
        /// 查询设备器的逻辑代码
        /// </summary>
        private void LogicQuery()
        {
            //进入问答模式
            string ansEnterQuery;
            // Query frame: the same lead characters as the send header, with "G" and a closing
            // 0x03 but no length field.
            string strGet = string.Empty;
            if (m_DeviceTypeInfo.StartsWith("FV"))
            {
                strGet = "\u0002G" + "\r" + "LOG" + "\u0003";
            }
            else
            {
                strGet = "\u007FG" + "\r" + "LOG" + "\u0003";
            }
            // The reply must start with 0x06, then hold the command and one trailing character,
            // which LogicCmdSplite removes.
            if (SendAndReceive(this, strGet, out ansEnterQuery))
            {
                string logicCmdquery;
                if (LogicCmdSplite(ansEnterQuery, out logicCmdquery))
                {
                    // m_Cmd and the status bar take the queried text before the user confirms, so
                    // cancelling keeps the new command without redrawing the diagram.
                    m_Cmd = logicCmdquery;
                    Tstatue_LogicCmd.Text = logicCmdquery;
                    if (MessageBox.Show("查询到的逻辑指令:\n" + m_Cmd + "\n是否刷新逻辑图", "确认", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) != DialogResult.OK)
                    {
                        return;
                    }
                    CreateLogic(logicCmdquery);                    
                    // CreateLogic leaves m_Cmd unchanged when CmdSplite rejects text under 15
                    // characters, so a short reply is caught here after the redraw attempt; a tree
                    // failure instead sets the 21-character placeholder, which passes.
                    if (m_Cmd.Length < 15)
                    {
                        MessageBox.Show("错误的逻辑指令，请重试", "警告");
                        return;
                    }
                }
                else
                {
                    MessageBox.Show("逻辑指令查询结果解析失败！请检查设备连接是否正确。", "警告");
                    return;
                }
            }
            else
            {
                MessageBox.Show("逻辑指令查询失败！请检查设备连接是否正确。", "警告");
            }
        }

        /// <summary>
        /// 对发送逻辑代码请求的返回结果进行判断
        /// </summary>
        /// <param name="answerStr">返回</param>
        /// <param name="IsShort">短答案</param>
        /// <returns>true=合法</returns>
        private bool IsLogicAnswerOK(string answerStr, bool IsShort)
        {
            // Short replies must be 1 to 7 characters and start with 0x06, so a lone 0x06 passes
            // while an 8-character reply fails even if it starts with 0x06.
            if (IsShort)
            {

                if (answerStr.Length >= 1 && answerStr.Length < 8)
                {
                    if (answerStr.StartsWith("\u0006"))
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                }
            }
            else
            {
                // Long replies need at least 10 characters and a leading 0x06.
                if (answerStr.Length < 10 || !answerStr.StartsWith("\u0006"))
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
        }       

        /// <summary>
        /// 解析逻辑代码查询结果
        /// </summary>
        /// <param name="cmdL">查询到的逻辑代码（包含格式段标志符）</param>
        /// <param name="LogicCmd">解析出的逻辑代码</param>
        /// <returns></returns>
        private bool LogicCmdSplite(string cmdL, out string LogicCmd)
        {
            LogicCmd = string.Empty;
            // At least 15 characters and a leading 0x06 are required, which leaves a command of at
            // least 13 characters after stripping.
            if (cmdL.Length < 15 || !cmdL.StartsWith("\u0006"))
            {
                return false;
            }
            // Drops the first and last character: for a reply of 0x06,
            // "L010P0212E011O00R01a000000" and one trailing character, the 26 characters in
            // between remain.
            string logicBase = cmdL.Substring(1, cmdL.Length - 2);
            //最终纯粹逻辑
            LogicCmd = logicBase;
            return true;
        }

        #endregion

        #region 逻辑图生成

        /// <summary>
        /// 将输入逻辑指令转换为逻辑图
        /// </summary>
        /// <param name="Logic"></param>
        /// <returns></returns>
        private bool CreateLogic(string Logic)
        {
            // The result is true on every path, so success shows only through the tree, the canvas
            // and m_Cmd; when CmdSplite fails, nothing here changes, not even m_Cmd.
            if (CmdSplite(Logic))
            {
                if (CmdToTree())
                {
                    // Expands the tree, then draws from it; DrawLogic clears the canvas through
                    // AddBaseNode before placing shapes.
                    tree_Logic.ExpandAll();
                    DrawLogic();
                    Tstatue_LogicCmd.Text = Logic;
                    m_Cmd = Logic;
                }
                else
                {
                    // A command that splits but cannot be walked leaves an empty root, status
                    // "none", and the placeholder command in which every section length is zero.
                    tree_Logic.Nodes.Clear();
                    CreateRoot("Logic", "逻辑");
                    Tstatue_LogicCmd.Text = "none";
                    m_Cmd = "L00P00E00O00R00000000";
                }
            }
            return true;
        }

        /// <summary>
        /// 逻辑指令分离，解析为各个素
        /// </summary>
        /// <param name="cmd">逻辑指令</param>
        /// <returns>指令分解成功否</returns>
        private bool CmdSplite(string cmd)
        {
            // Fifteen characters is the shortest length accepted before the sections are located.
            if (cmd.Length < 15)
            {
                return false;
            }
            try
            {
                // Each section starts three characters after its marker letter, skipping the
                // letter and its two-digit length, and ends at the next marker. Markers are found
                // by first occurrence, so earlier payloads must not contain L, P, E, O or R. For
                // "L010P0212E011O00R01a000000": L at 0 and P at 4 give m_Logic = Substring(3, 1) =
                // "0"; P at 4 and E at 9 give m_Para = "12"; m_Exec = "1" and m_OutPut = "".
                m_Logic = cmd.Substring(cmd.IndexOf('L') + 3, cmd.IndexOf('P') - cmd.IndexOf('L') - 3);
                m_Para = cmd.Substring(cmd.IndexOf('P') + 3, cmd.IndexOf('E') - cmd.IndexOf('P') - 3);
                m_Exec = cmd.Substring(cmd.IndexOf('E') + 3, cmd.IndexOf('O') - cmd.IndexOf('E') - 3);
                m_OutPut = cmd.Substring(cmd.IndexOf('O') + 3, cmd.IndexOf('R') - cmd.IndexOf('O') - 3);
                // The R section has no separator between its two result lists, so their lengths
                // are taken from m_Exec and m_OutPut; in the example the exec result is "a" at
                // index 19 and the output result is empty.
                m_Result_Exec = cmd.Substring(cmd.IndexOf('R') + 3, m_Exec.Length);
                m_Result_OutPut = cmd.Substring(cmd.IndexOf('R') + 3 + m_Exec.Length, m_OutPut.Length);

                // After the results come three optional blocks, each a two-digit count followed by
                // count × 8 characters: string inputs, delay values and upload strings, in that
                // order. temp_ind_end tracks where the next count begins.
                int  len = 0;
                int temp_ind_start = cmd.IndexOf('R') + 3 + m_Exec.Length + m_OutPut.Length;
                int temp_ind_end = cmd.IndexOf('R') + 3 + m_Exec.Length + m_OutPut.Length;
                // A count that does not parse clears this block and the ones after it, and the
                // same two characters are then read again for the next block. In the example the
                // counts are read at 20, 22 and 24, each "00", so all three blocks are empty.
                if (int.TryParse(cmd.Substring(temp_ind_start, 2), out len))
                {
                    temp_ind_start = temp_ind_start + 2;
                    temp_ind_end =temp_ind_end + 2 + (len) * 8;
                    m_Input_Str = cmd.Substring(temp_ind_start, len * 8);
                }
                else
                {
                    m_Input_Str = string.Empty;
                    m_Logic_Time = string.Empty;
                    m_Exec_UpStr = string.Empty;
                }

                if (int.TryParse(cmd.Substring(temp_ind_end, 2), out len))
                {
                    temp_ind_start = temp_ind_end + 2;
                    temp_ind_end = temp_ind_start + len * 8;
                    m_Logic_Time = cmd.Substring(temp_ind_start, len * 8);
                }
                else
                {                    
                    m_Logic_Time = string.Empty;
                    m_Exec_UpStr = string.Empty;
                }

                if (int.TryParse(cmd.Substring(temp_ind_end, 2), out len))
                {
                    temp_ind_start = temp_ind_end + 2;
                    temp_ind_end = temp_ind_start + len * 8;
                    m_Exec_UpStr = cmd.Substring(temp_ind_start, len * 8);
                }
                else
                {
                    m_Exec_UpStr = string.Empty;
                }

            }
            catch (ArgumentOutOfRangeException )
            {
                // Any section or block that runs past the end of cmd ends up here, as does a
                // marker that is usually missing and so gives a negative length; every field is
                // cleared so no mix of old and new sections survives.
                m_Exec = string.Empty;
                m_Logic = string.Empty;
                m_OutPut = string.Empty;
                m_Para = string.Empty;
                m_Result_Exec = string.Empty;
                m_Result_OutPut = string.Empty;
                m_Exec_UpStr = string.Empty;
                m_Input_Str = string.Empty;
                m_Logic_Time = string.Empty;
                return false;
            }
            return true;
        }

        /// <summary>
        /// 将逻辑分析成树数据结构
        /// </summary>
        /// <returns>分析成功否</returns>
        private bool CmdToTree()
        {
            // Rebuilds tree_Logic from the split fields; the guard counter restarts and is shared
            // by every branch, so at most 41 CmdToTreeNode calls succeed for the whole command.
            m_index = 0;
            tree_Logic.Nodes.Clear();
            CreateRoot("Logic", "逻辑");
            TreeNode LogicRoot = tree_Logic.Nodes["Logic"];
            int temp = 0;
            char cmdNode;
            TreeNode temNode = null;
            int indexA = 0;
            // Each exec entry becomes a root child named Left_E plus its channel; each 'a' is
            // renamed to the next upload slot letter in order, so "1aa" yields Left_E1, Left_EA
            // and Left_EB, in the same order as the slots in m_Exec_UpStr.
            foreach (char Char in m_Exec)
            {
                char cchar = Char;
                if (Char == 'a')
                {
                    cchar = (char)('A' + indexA);
                    indexA++;
                }
                temNode = CreateChildNode(LogicRoot, "Left_E" + cchar.ToString(), "Left_E" + cchar.ToString(), "ID10000" + cchar.ToString());
                // The result character at the same position names what drives the channel, for
                // example 'a' for the first gate.
                cmdNode = m_Result_Exec[temp++];

                // Any failure below aborts the whole build so that CreateLogic can fall back to an
                // empty tree.
                if (!CmdToTreeNode(cmdNode, temNode))
                {
                    m_index = 0;
                    return false;
                }
            }
            // Output entries follow the same pattern, with Left_O nodes and m_Result_OutPut.
            temp = 0;
            foreach (char Char in m_OutPut)
            {
                temNode = CreateChildNode(LogicRoot, "Left_O" + Char.ToString(), "Left_O" + Char.ToString(), "ID01000" + Char.ToString());
                cmdNode = m_Result_OutPut[temp++];
                if (!CmdToTreeNode(cmdNode, temNode))
                {
                    m_index = 0;
                    return false;
                }
            }
            m_index = 0;
            return true;
        }

        /// <summary>
        /// 将树节点作为父节点，生成子节点（支持递归）
        /// </summary>
        /// <param name="LogicType">逻辑类型</param>
        /// <param name="PaNode">父节点</param>
        /// <returns></returns>
        private bool CmdToTreeNode(char LogicType, TreeNode PaNode)
        {
            //防止逻辑指令有误导致无限循环
            if(m_index++ > 40)
            {
                // The post-increment compares the old value, so the call that sees 41 fails; the
                // counter is zeroed for the next walk.
                m_index = 0;
                return false;
            }

            // Digits '0' to '7' are leaf sources: '0' to '5' are plain inputs labelled Input_n,
            // and '6' and '7' are the string inputs whose text comes from m_Input_Str slots.
            if (LogicType >= '0' && LogicType <= '7')
            {
                string txt = string.Empty;
                if (LogicType == '6')
                {
                    txt = StrSplite(m_Input_Str, 0);//"字符输入A";

                }
                else if (LogicType == '7')
                {
                    // m_Input_Str holds only the connected string inputs, A before B, so when B is
                    // the only one connected its value is the single slot, read at index 0.
                    if (m_Input_Str.Length < (16))
                    {
                        txt = StrSplite(m_Input_Str, 0);//"字符输入A";
                    }
                    else
                    {
                        txt = StrSplite(m_Input_Str, 1);//"字符输入B";
                    }
                }
                else
                {
                    txt = "Input_" + LogicType;
                }
                // Inputs always become leaves named Input_ plus the digit, with ID "ID00000" plus
                // the digit; only the text differs for string inputs.
                CreateChildNode(PaNode, "Input_" + LogicType, txt, "ID00000" + LogicType);
            }
            else if (LogicType >= 'a' && LogicType <= 'z')
            {
                // Lowercase letters name gates: 'a' is index 0, so its type is m_Logic[0] and its
                // inputs are m_Para[0..1]; 'c' is index 2, with inputs at m_Para[4..5].
                int index = LogicType - 97;

                string treenodetxt = m_LogicStr[m_Logic[index] - 48];
                TreeNode tem = null;
                // The tooltip ID joins the type digit and the two-digit gate index, so the OR gate
                // at index 0 gets "ID000100"; DrawLogicNode reuses one shape for all nodes with
                // the same ID.
                string ID = "ID000" + m_Logic[index] + index.ToString("D2");
                if (m_Logic[index]=='3')
                {//延时FF中间指针确定
                    // A delay's value slot is the number of earlier '3' entries: with m_Logic
                    // "3031", the gate at index 2 skips one delay and reads slot 1 of
                    // m_Logic_Time.
                    int DFF_Num = 0;
                    for (int i = 0; i < index; i++)
                    {
                        if (m_Logic[i]=='3')
                        {
                            DFF_Num++;
                        }
                    }
                    // The delay text read from its slot becomes the node text, which DrawLogicNode
                    // puts into the delay shape's Value.
                    tem = CreateChildNode(PaNode, treenodetxt, StrSplite(m_Logic_Time, DFF_Num), ID);

                }
                else
                {//其他情况填充数据是自己
                    // Other gates carry their own letter as text, the same form treeToLogic gives
                    // gates when it letters them.
                    tem = CreateChildNode(PaNode, treenodetxt, LogicType.ToString(), ID);
                }
                
                try
                {
                    // Both parameter characters are walked in order; the first becomes child 0 and
                    // the second child 1, which DrawLogicNode maps to input connectors 0 and 1. A
                    // parameter pair past the end of m_Para throws and is reported as failure.
                    string valueint = m_Para.Substring(index * 2, 2);
                    if (CmdToTreeNode(valueint[0], tem))
                    {
                        if (CmdToTreeNode(valueint[1], tem))
                        {
                            return true;
                        }
                        else
                        {
                            return false;
                        }
                    }
                    else
                    {
                        return false;
                    }
                }
                catch (ArgumentOutOfRangeException )
                {
                    return false;
                }

            }
            else if (LogicType == '$')
            {
                // '$' marks the unused second input of a one-input gate and adds no child.
                return true;
            }
            else
            {
                // Any other character is not a valid reference, so the walk fails.
                return false;
            }
            return true;
        }

        /// <summary>
        /// 分析
        /// </summary>
        /// <param name="Str">字符串（8位一个字符串）</param>
        /// <param name="index">第N个字符串</param>
        /// <returns></returns>
        private string StrSplite(string Str, int index)
        {
            string SubStr = string.Empty;
            // A slot that runs past the end of the string yields the text "ERRORSTR" instead of
            // throwing.
            if (Str.Length < ((index + 1) * 8))
            {
                SubStr = "ERRORSTR";
            }
            else
            {

                string str1 = Str.Substring(index * 8, 8);
                int removeLen = 0;
                // Leading characters at or above 127 are skipped up to the first lower one, which
                // removes the 0x7F padding added by FillFF and AutoFillFF; a slot made only of
                // such characters gives an empty string.
                foreach (char c in str1)
                {
                    if (c < 127)
                    {
                        break;
                    }
                    else
                    {
                        removeLen++;
                    }
                }
                SubStr = str1.Substring(removeLen, str1.Length - removeLen);

            }
            return SubStr;
        }

        /// <summary>
        /// 文件输入体素分析
        /// </summary>
        /// <param name="index">第N个文件输入体素</param>
        /// <returns></returns>
        private string UPStrSplite(int index)
        {
            // Slot 0 is upload A and slot 1 is B, matching the xt - 'A' index that DrawLogic
            // passes.
            return StrSplite(m_Exec_UpStr, index);
        }

        /// <summary>
        /// 从树生成逻辑图
        /// </summary>
        /// <returns></returns>
        private bool DrawLogic()
        {
            // Draws from tree_Logic, not from the split fields, so CmdToTree must have run first.
            TreeNode LogicRoot = tree_Logic.Nodes["Logic"];
            if (LogicRoot == null)
            {
                return false;
            }
            m_LevelDepth = 0;
            foreach (TreeNode node in LogicRoot.Nodes)
            {
                // m_LevelDepth starts from zero for each tree, so an earlier deeper diagram does
                // not widen this layout.
                SearchDepth(node);
            }
            // The depth is known before any shape is placed, since x positions depend on it. The
            // canvas is cleared and the input, output and exec shapes are placed before the depth
            // check, so even a rejected tree leaves those three.
            AddBaseNode();
            // A depth below 2 means no channel has any child, so there is nothing to connect.
            if (m_LevelDepth < 2)
            {
                return false;
            }
            // Per-level placement counters restart for every drawing.
            for (int i = 0; i < m_LevelWidth.Length; i++)
            {
                m_LevelWidth[i] = 0;
            }
            Shape shape1 = null;
            // Shares the guard counter with DrawLogicNode; the limit of 40 covers all branches
            // together.
            m_index = 0;
            foreach (TreeNode firNode in LogicRoot.Nodes)//功能输出
            {
                if (firNode.Name.StartsWith("Left_"))
                {
                    //纠正左边节点
                    if (firNode.Name.StartsWith("Left_E"))
                    {
                        char xt= firNode.Name[firNode.Name.Length-1];
                        // Channels named A to D are upload slots, each drawn as its own shape at x
                        // 400, stacked 50 apart from y 300, so Left_EB sits at y 350; its text
                        // becomes "字符上传B", the label that AutoFillFF and BuildLogicCmd look up.
                        if ( xt >= 'A' && xt <= 'D')
                        {
                            shape1 = AddShape(ShapeType.UPSTR, 400, (xt - 'A') * 50 + 300);
                            shape1.ShapeID = firNode.ToolTipText;
                            shape1.Text = shape1.Text + xt;
                            shape1.Value = UPStrSplite(xt - 'A');
                            // The connector takes the channel name so that a later BuildLogicCmd
                            // recreates the same Left_E node.
                            shape1.Connectors[0].Name = "Left_E" + xt;
                           
                        }
                        else
                        {
                            // Numbered exec channels all start from the single exec shape that
                            // AddBaseNode placed.
                            shape1 = this.graphControl.GetShapeByLabel("执行");
                        }

                    }
                    else if (firNode.Name.StartsWith("Left_O"))
                    {
                        shape1 = this.graphControl.GetShapeByLabel("输出");
                    }
                    else
                    {
                        // A Left_ node that is neither kind makes DrawLogicNode fail on the null
                        // shape.
                        shape1 = null;
                    }
                    if (!DrawLogicNode(shape1, firNode))
                    {
                        return false;
                    }
                }
                else
                {
                    // Only channel nodes may sit directly under the root.
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// 由树节点绘制子形状并连线（支持递归）
        /// </summary>
        /// <param name="shapefrom">父节点对应的形状</param>
        /// <param name="PaNode">父节点</param>
        /// <returns>绘制成功否</returns>
        private bool DrawLogicNode(Shape shapefrom, TreeNode PaNode)
        {
            // A missing shape, for example when a label lookup finds nothing, stops the drawing.
            if (shapefrom == null || PaNode == null)
            {
                return false;
            }
            //防止逻辑指令有误导致无限循环
            m_index++;
            // Each visited node counts, leaves included; the 41st visit fails.
            if (m_index > 40)
            {
                m_index = 0;
                return false;
            }
            // fromConn is the connector on shapefrom, and toConn the connector on the shape being
            // linked to it.
            int fromConn = 0;
            Shape toShape = null;
            int toConn = 1;
            foreach (TreeNode node in PaNode.Nodes)
            {
                if (node.Name.StartsWith("Right"))
                {
                    // The loop runs one step past the end so that an unknown gate name is reported
                    // as failure; the matching index i doubles as the ShapeType value.
                    for (int i = 0; i <= m_LogicStr.Length; i++)
                    {
                        if (i == m_LogicStr.Length)
                        {
                            return false;
                        }
                        bool isNew = true;
                        if (node.Name == m_LogicStr[i])
                        {
                            //同一体素只绘制一次
                            foreach (Shape tt in this.graphControl.Shapes)
                            {
                                // A gate reached along several paths has one tooltip ID, so the
                                // first canvas shape with that ShapeID is reused; shapes with five
                                // or more connectors are never matched.
                                if (tt.ShapeID == node.ToolTipText && tt.Connectors.Count < 5)
                                {
                                    toShape = tt;
                                    isNew = false;
                                    break;
                                }
                            }
                            if (isNew)
                            {
                                // x steps 150 to the left per level below the deepest: with depth
                                // 4, a level-2 gate sits at 350 and a level-4 gate at 50. y steps
                                // 90 for each gate already placed on that level.
                                int posX = 50 + (m_LevelDepth - node.Level) * 150;
                                int posY = 50 + m_LevelWidth[node.Level] * 90;
                                m_LevelWidth[node.Level]++;
                                toShape = AddShape((ShapeType)i, posX, posY);
                                // Delay shapes show the delay text that StrSplite read for the
                                // node.
                                if (i == (int)ShapeType.DFF)
                                {
                                    toShape.Value = node.Text;
                                }
                                // ShapeID takes the tree ID so that later nodes with the same ID
                                // find this shape.
                                toShape.ShapeID = node.ToolTipText;
                            }
                            // The last connector is treated as the gate's output, the end that
                            // feeds the parent.
                            toConn = toShape.Connectors.Count - 1;
                            break;
                        }
                    }
                }
                else if (node.Name.StartsWith("Input"))
                {
                    // The last character of Input_n is the input number; 0 to 5 are connectors of
                    // the single input shape.
                    toConn = int.Parse(node.Name.Substring(node.Name.Length - 1, 1));
                    if (toConn < 6)
                    {
                        toShape = this.graphControl.GetShapeByLabel("输入");
                    }
                    // A new string input shape is created each time one is met and is linked
                    // through connector 0; B goes at y 50 and A at y 100.
                    if (toConn == 7)
                    {
                        toShape = AddShape(ShapeType.InputStr, 50, 50);
                        toShape.Text = "字符输入B";
                        toShape.Value = node.Text;
                        toShape.Connectors[0].Name = "Input_7";
                        toConn = 0;
                    }
                    if (toConn == 6)
                    {
                        toShape = AddShape(ShapeType.InputStr, 50, 100);
                        toShape.Text = "字符输入A";
                        toShape.Value = node.Text;
                        toShape.Connectors[0].Name = "Input_6";
                        toConn = 0;
                    }
                }
                else
                {
                    return false;
                }

                // Channel parents link from their own numbered connector, or from connector 0 for
                // upload slots.
                if (PaNode.Name.StartsWith("Left"))
                {
                    char xt = PaNode.Name[PaNode.Name.Length - 1];
                    if (xt >= 'A' && xt <= 'D')
                    {
                        fromConn = 0;
                    }
                    else
                    {
                        fromConn = int.Parse(PaNode.Name.Substring(PaNode.Name.Length - 1, 1));
                    }
                    // A from-connector that already has a connection is left as it is, so walking
                    // a reused gate a second time does not add duplicate links.
                    if (shapefrom.Connectors[fromConn].Connections.Count <= 0)
                    {
                        this.graphControl.AddConnection(shapefrom.Connectors[fromConn], toShape.Connectors[toConn]);
                    }
                }
                else if (PaNode.Name.StartsWith("Right"))
                {
                    // Gate parents link from input connector 0 or 1 according to the child's
                    // position, matching the order of the gate's two parameter characters.
                    fromConn = node.Index;
                    if (shapefrom.Connectors[fromConn].Connections.Count <= 0)
                    {
                        this.graphControl.AddConnection(shapefrom.Connectors[fromConn], toShape.Connectors[toConn]);
                    }
                }
                else
                {
                    return false;
                }

                // Recurses with the linked shape; leaf inputs have no children but still count
                // toward the guard.
                if (!DrawLogicNode(toShape, node))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// 获取连接点序号
        /// </summary>
        /// <param name="shapeT">形状类型</param>
        /// <param name="ConnString">连接点名称</param>
        /// <returns>连接点序号</returns>
        private int GetConnNum(ShapeType shapeT, string ConnString)
        {
            int connNum = 0;
            // Only the three function shapes number their connectors; the trailing digit of the
            // name is the number, so "Left_E3" gives 3, and every other shape type gives 0.
            if (shapeT == ShapeType.INPUT || shapeT == ShapeType.OUTPUT || shapeT == ShapeType.EXEC)
            {
                connNum = int.Parse(ConnString.Substring(ConnString.Length - 1, 1));
            }
            return connNum;
        }

        /// <summary>
        /// 形状清除重建
        /// </summary>
        private void AddBaseNode()
        {
            // Removes every shape through selection and Delete before placing the three function
            // shapes.
            this.graphControl.SelectAll(true);
            this.graphControl.Delete();

            // The layout spans at least four levels: with m_LevelDepth 6 the output goes to x 790
            // and the exec to 800, and with 4 or less to 490 and 500.
            int LogicDepth = 4;
            if (m_LevelDepth > 4)
            {
                LogicDepth = m_LevelDepth;

            }
            AddShape(ShapeType.INPUT, 50, 150);
            AddShape(ShapeType.OUTPUT, 50 + (LogicDepth - 1) * 150 - 10, 10);
            AddShape(ShapeType.EXEC, 50 + (LogicDepth - 1) * 150, 210);
        }

        /// <summary>
        /// Takes the depth as a parameter instead; it clears the shape and connection collections
        /// directly, uses distance only when above 2, and puts the output at y 50 and the exec at y
        /// 250.
        /// </summary>
        private void AddBaseNode(int distance)
        {
            this.graphControl.Shapes.Clear();
            this.graphControl.Connections.Clear();
            int LogicDepth = 4;
            if (distance > 2)
            {
                LogicDepth = distance;

            }
            AddShape(ShapeType.INPUT, 50, 150);
            AddShape(ShapeType.OUTPUT, 50 + (LogicDepth - 1) * 150, 50);
            AddShape(ShapeType.EXEC, 50 + (LogicDepth - 1) * 150, 250);
        }

        /// <summary>
        /// 搜索最深的逻辑节点数量
        /// </summary>
        /// <param name="Panode"></param>
        private void SearchDepth(TreeNode Panode)
        {
            // Visits every descendant and keeps the largest Level; root children are level 1, so a
            // channel with one gate under it gives 2.
            foreach (TreeNode node in Panode.Nodes)
            {
                if (node.Level > m_LevelDepth)
                {
                    m_LevelDepth = node.Level;
                }
                SearchDepth(node);
            }
        }

        /// <summary>
        /// 将数据转化为逻辑指令
        /// </summary>
        /// <returns></returns>
        private string GetLogicCmd()
        {
            string logiccmd;
            try
            {
                // Writes each section as its marker, a two-digit length and the text, with the R
                // length being the sum of both result lists; the one-AND example gives
                // "L010P0212E011O00R01a", with no string, delay or upload blocks.
                logiccmd = string.Format("L{0:D2}{1}P{2:D2}{3}E{4:D2}{5}O{6:D2}{7}R{8:D2}{9}{10}",
                       m_Logic.Length, m_Logic, m_Para.Length, m_Para,
                       m_Exec.Length, m_Exec, m_OutPut.Length, m_OutPut,
                       m_Result_Exec.Length + m_Result_OutPut.Length, m_Result_Exec, m_Result_OutPut);
            }
            catch
            {
                return string.Empty;
            }
            return logiccmd;
        }

        #region 形状创建及点击

        /// <summary>
        /// 创建形状，并添加至画布
        /// </summary>
        /// <param name="shapeT">枚举形状类型</param>
        /// <param name="pX">荧幕X坐标</param>
        /// <param name="pY">荧幕Y坐标</param>
        /// <returns>形状</returns>
        private Shape AddShape(ShapeType shapeT, int pX, int pY)
        {

            Shape NewShape;
            // Sets size and text by type; gate shapes follow the logic lock menu and function
            // shapes the function lock menu, so new shapes respect the current lock state.
            switch (shapeT)
            {
                case ShapeType.AND:
                    NewShape = new LAndShape();
                    NewShape.Text = "与";
                    NewShape.Width = 70F;
                    NewShape.Height = 40F;
                    NewShape.CanMove = !Menu_Edit_Fix_Logic.Checked;
                    break;
                case ShapeType.OR:
                    NewShape = new LOrShape();
                    NewShape.Text = "或";
                    NewShape.Width = 70F;
                    NewShape.Height = 40F;
                    NewShape.CanMove = !Menu_Edit_Fix_Logic.Checked;
                    break;
                case ShapeType.NOT:
                    NewShape = new LNotShape();
                    NewShape.Text = "非";
                    NewShape.Width = 70F;
                    NewShape.Height = 30F;
                    NewShape.CanMove = !Menu_Edit_Fix_Logic.Checked;
                    break;
                case ShapeType.DFF:
                    NewShape = new LDffShape();
                    NewShape.Text = "延时(ms)";
                    NewShape.Width = 80F;
                    NewShape.Height = 40F;
                    NewShape.CanMove = !Menu_Edit_Fix_Logic.Checked;
                    break;
                case ShapeType.SRFF:
                    NewShape = new LSrffShape();
                    NewShape.Text = "SR触发";
                    NewShape.Width = 80F;
                    NewShape.Height = 60F;
                    NewShape.CanMove = !Menu_Edit_Fix_Logic.Checked;
                    break;
                case ShapeType.EXEC:
                    NewShape = new ExecutionShape();
                    NewShape.Text = "执行";
                    NewShape.Width = 90F;
                    NewShape.Height = 250F;
                    NewShape.CanMove = !Menu_Edit_Fix_Function.Checked;
                    break;
                case ShapeType.OUTPUT:
                    NewShape = new OutPutShape();
                    NewShape.Text = "输出";
                    NewShape.Width = 90F;
                    NewShape.Height = 150F;
                    NewShape.CanMove = !Menu_Edit_Fix_Function.Checked;
                    break;
                case ShapeType.INPUT:
                    NewShape = new LoopShape();
                    NewShape.Text = "输入";
                    NewShape.Width = 80F;
                    NewShape.Height = 150F;
                    NewShape.CanMove = !Menu_Edit_Fix_Function.Checked;
                    break;
                case ShapeType.UPSTR:
                    NewShape = new LEUpStrShape();
                    NewShape.Text = "字符上传";
                    NewShape.Width = 90F;
                    NewShape.Height = 40F;
                    NewShape.CanMove = !Menu_Edit_Fix_Function.Checked;
                    break;
                case ShapeType.InputStr:
                    NewShape = new LStrInputShape();
                    NewShape.Text = "字符输入";
                    NewShape.Width = 80F;
                    NewShape.Height = 40F;
                    NewShape.CanMove = !Menu_Edit_Fix_Function.Checked;
                    break;
                default:
                    NewShape = null;
                    break;
            }

            // ShapeID gets a random six-digit value; DrawLogic and DrawLogicNode replace it with
            // the tree ID afterwards when drawing from a command.
            System.Random r = new Random();
            NewShape.ShapeID = "ID" + r.Next(999999).ToString("D6");
            NewShape.X = pX;
            NewShape.Y = pY;
            NewShape.IsResizable = false;
            graphControl.AddShape(NewShape);
            return NewShape;
        }

        /// <summary>
        /// 添加执行体素
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void logic_exec_Click(object sender, EventArgs e)
        {

            // Only one exec shape is added; BuildLogicCmd and DrawLogic find it by the label "执行".
            Shape tempShape = this.graphControl.GetShapeByLabel("执行");
            if (tempShape == null)
            {
                Shape NewShape = new ExecutionShape();
                NewShape.Width = 90F;
                NewShape.Height = 250F;
                NewShape.X = 500F;
                NewShape.Y = 200F;
                NewShape.IsResizable = false;
                NewShape.Text = "执行";
                NewShape.CanMove = !Menu_Edit_Fix_Function.Checked;
                this.graphControl.AddShape(NewShape);
            }
        }
        /// <summary>
        /// 添加输出体素
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void logic_output_Click(object sender, EventArgs e)
        {
            // Only one output shape is added; lookups use the label "输出".
            Shape tempShape = this.graphControl.GetShapeByLabel("输出");
            if (tempShape == null)
            {
                Shape NewShape2 = new OutPutShape();
                NewShape2.Width = 90F;
                NewShape2.Height = 150F;
                NewShape2.X = 500F;
                NewShape2.Y = 10F;
                NewShape2.IsEditable = false;
                NewShape2.IsResizable = false;
                NewShape2.Text = "输出";
                NewShape2.CanMove = !Menu_Edit_Fix_Function.Checked;
                this.graphControl.AddShape(NewShape2);
            }
        }

        /// <summary>
        /// 添加输入体素
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void logic_input_Click(object sender, EventArgs e)
        {
            // Only one input shape is added; DrawLogicNode finds it by the label "输入" and links
            // inputs 0 to 5 to its connectors.
            Shape tempShape = this.graphControl.GetShapeByLabel("输入");
            if (tempShape == null)
            {
                Shape NewShape = new LoopShape();
                NewShape.Width = 80F;
                NewShape.Height = 150F;
                NewShape.X = 50F;
                NewShape.Y = 150F;
                NewShape.IsEditable = false;
                NewShape.IsResizable = false;
                NewShape.Text = "输入";
                NewShape.CanMove = !Menu_Edit_Fix_Function.Checked;
                this.graphControl.AddShape(NewShape);
            }
        }

        /// <summary>
        /// 添加SRFF体素
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void logic_srff_Click(object sender, EventArgs e)
        {
            LSrffShape NewShape = new LSrffShape();
            System.Random r = new Random();
            NewShape.IsEditable = false;
            NewShape.IsResizable = false;
            NewShape.Width = 80F;
            NewShape.Height = 60F;
            // A random offset of 0 to 29 keeps repeated clicks from stacking shapes exactly on top
            // of each other.
            NewShape.X = 50 + r.Next(30);
            NewShape.Y = 50 + r.Next(30);
            // treeToLogic tells gates apart by ShapeID plus node name, so each gate needs its own
            // ID.
            NewShape.ShapeID = "ID" + r.Next(999999).ToString("D6");
            NewShape.Text ="SR触发";
            NewShape.CanMove = !Menu_Edit_Fix_Logic.Checked;
            this.graphControl.AddShape(NewShape);
        }
        /// <summary>
        /// 添加延时体素
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void logic_dff_Click(object sender, EventArgs e)
        {
            LDffShape NewShape = new LDffShape();
            System.Random r = new Random();
            // The delay is the only editable gate; its Value, "100" by default, becomes the node
            // text in ConnToTree and is padded to eight characters by FillFF.
            NewShape.IsEditable = true;
            NewShape.IsResizable = false;
            NewShape.Width = 80F;
            NewShape.Height = 40F;
            NewShape.X = 50 + r.Next(30);
            NewShape.Y = 50 + r.Next(30);
            NewShape.ShapeID = "ID" + r.Next(999999).ToString("D6");
            NewShape.Text ="延时(ms)";
            NewShape.Value = "100";
            NewShape.CanMove = !Menu_Edit_Fix_Logic.Checked;
            this.graphControl.AddShape(NewShape);

        }

        /// <summary>
        /// 添加NOT体素
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void logic_not_Click(object sender, EventArgs e)
        {
            LNotShape NewShape = new LNotShape();
            System.Random r = new Random();
            NewShape.IsEditable = false;
            NewShape.IsResizable = false;
            NewShape.Width = 70F;
            NewShape.Height = 30F;
            NewShape.X = 50 + r.Next(30);
            NewShape.Y = 50 + r.Next(30);
            NewShape.ShapeID = "ID" + r.Next(999999).ToString("D6");
            NewShape.Text = "非"; ;
            NewShape.CanMove = !Menu_Edit_Fix_Logic.Checked;
            this.graphControl.AddShape(NewShape);

        }
        /// <summary>
        /// 添加OR体素
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void logic_or_Click(object sender, EventArgs e)
        {
            // OR and AND gates need exactly two connected inputs when the command is built, NOT
            // and delay exactly one.
            LOrShape NewShape = new LOrShape();
            System.Random r = new Random();
            NewShape.IsEditable = false;
            NewShape.IsResizable = false;
            NewShape.Width = 70F;
            NewShape.Height = 40F;
            NewShape.X = 50 + r.Next(30);
            NewShape.Y = 50 + r.Next(30);
            NewShape.ShapeID = "ID" + r.Next(999999).ToString("D6");
            NewShape.Text ="或"; 
            NewShape.CanMove = !Menu_Edit_Fix_Logic.Checked;
            this.graphControl.AddShape(NewShape);
        }
        /// <summary>
        /// 添加AND体素
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void logic_and_Click(object sender, EventArgs e)
        {
            LAndShape NewShape = new LAndShape();
            System.Random r = new Random();
            NewShape.IsEditable = false;
            NewShape.IsResizable = false;
            NewShape.Width = 70F;
            NewShape.Height = 40F;
            NewShape.X = 50 + r.Next(30);
            NewShape.Y = 50 + r.Next(30);
            NewShape.ShapeID = "ID" + r.Next(999999).ToString("D6");
            NewShape.Text ="与"; 
            NewShape.CanMove = !Menu_Edit_Fix_Logic.Checked;
            this.graphControl.AddShape(NewShape);
        }

        private void Logic_InputStr_Click(object sender, EventArgs e)
        {
             string[] name = new string[] { "字符输入A", "字符输入B" };
             // Adds the first string input not yet on the canvas, A before B, then stops, so each
             // click adds at most one and a third click adds nothing.
             for (int i = 0; i < name.Length; i++)
             {
                 Shape tempShape = this.graphControl.GetShapeByLabel(name[i]);
                 if (tempShape == null)
                 {
                     switch (i)
                     {
                         case 0:
                             AddInputStrA();
                             break;
                         case 1:
                             AddInputStrB();
                             break;
                         default:
                             break;
                     }
                     break;

                 }
             }
        }

        private void AddInputStrA()
        {
            LStrInputShape NewShape = new LStrInputShape();
            NewShape.IsEditable = true;
            NewShape.IsResizable = false;
            NewShape.Width = 80F;
            NewShape.Height = 40F;
            NewShape.X = 50F;
            NewShape.Y = 350F;
            NewShape.Text = "字符输入A";
            NewShape.Value = "Input1";
            // The connector name Input_6 makes ConnToTree record this source as input 6, the code
            // that CmdToTreeNode maps back to string input A; B uses Input_7.
            NewShape.Connectors[0].Name = "Input_6";
            NewShape.CanMove = !Menu_Edit_Fix_Function.Checked;
            this.graphControl.AddShape(NewShape);       
        }

        private void AddInputStrB()
        {
            LStrInputShape NewShape = new LStrInputShape();
            NewShape.IsEditable = true;
            NewShape.IsResizable = false;
            NewShape.Width = 80F;
            NewShape.Height = 40F;
            NewShape.X = 50F;
            NewShape.Y = 400F;
            NewShape.Text = "字符输入B";
            NewShape.Value = "Input2";
            NewShape.Connectors[0].Name = "Input_7";
            NewShape.CanMove = !Menu_Edit_Fix_Function.Checked;
            this.graphControl.AddShape(NewShape);
        }

        /// <summary>
        /// 添加字符上传体素
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void logic_exec_UpStr_Click(object sender, EventArgs e)
        {
            string[] name = new string[] { "字符上传A", "字符上传B", "字符上传C" };
            // Same pattern as the string inputs, for upload slots A, B and C.
            for (int i = 0; i < name.Length; i++)
            {
                Shape tempShape = this.graphControl.GetShapeByLabel(name[i]);
                if (tempShape == null)
                {
                    switch (i)
                    {
                        case 0:
                            AddUpStrA();
                            break;
                        case 1:
                            AddUpStrB();
                            break;
                        case 2:
                            AddUpStrC();
                            break;
                        default:
                            break;
                    }
                    break;

                }
            }
        }

        private void AddUpStrA()
        {

            LEUpStrShape NewShape = new LEUpStrShape();
            NewShape.IsEditable = true;
            NewShape.IsResizable = false;
            NewShape.Width = 80F;
            NewShape.Height = 40F;
            NewShape.X = 300F;
            NewShape.Y = 350F;
            NewShape.Text = "字符上传A";
            NewShape.Value = "teststr";
            // The connector name Left_EA becomes the tree channel name, which GetExecOrOut turns
            // into an 'a' exec entry plus an upload slot filled from this shape's Value.
            NewShape.Connectors[0].Name = "Left_EA";
            NewShape.CanMove = !Menu_Edit_Fix_Function.Checked;
            this.graphControl.AddShape(NewShape);        
        }

        private void AddUpStrB()
        {
            LEUpStrShape NewShape = new LEUpStrShape();
            NewShape.IsEditable = true;
            NewShape.IsResizable = false;
            NewShape.Width = 80F;
            NewShape.Height = 40F;
            NewShape.X = 300F;
            NewShape.Y = 400F;
            NewShape.Text = "字符上传B";
            NewShape.Value = "ABCD";
            NewShape.Connectors[0].Name = "Left_EB";
            NewShape.CanMove = !Menu_Edit_Fix_Function.Checked;
            this.graphControl.AddShape(NewShape);
        }

        private void AddUpStrC()
        {
            LEUpStrShape NewShape = new LEUpStrShape();
            NewShape.IsEditable = true;
            NewShape.IsResizable = false;
            NewShape.Width = 80F;
            NewShape.Height = 40F;
            NewShape.X = 300F;
            NewShape.Y = 300F;
            NewShape.Text = "字符上传C";
            NewShape.Value = "!@#$";
            NewShape.Connectors[0].Name = "Left_EC";
            NewShape.CanMove = !Menu_Edit_Fix_Function.Checked;
            this.graphControl.AddShape(NewShape);
        }
        #endregion     

        #endregion

        #region 菜单

        /// <summary>
        /// 退出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Menu_File_Exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Menu_File_Save_Click(object sender, EventArgs e)
        {
            try
            {
                SaveLogicFile();
            }
            catch
            {
                MessageBox.Show("逻辑代码配置文件保存失败！");
            }
        }

        /// <summary>
        /// 将当前代码保存为文件
        /// </summary>
        private void SaveLogicFile()
        {
            // Nothing is saved for commands under 15 characters, the same minimum CmdSplite needs
            // when a file is read back.
            if (m_Cmd.Length < 15)
            {
                return;
            }
            if (MessageBox.Show("是否将逻辑代码:\n" + m_Cmd + "\n保存成逻辑配置文件", "确认", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) != DialogResult.OK)
            {
                return;
            }
            // Each character becomes one byte, with characters above 255 stored as 255, and the
            // bytes are written as Base64 ASCII text; OpenLogicFile reverses this by casting each
            // byte back to a char.
            byte[] arryCmd = new byte[m_Cmd.Length];
            int i = 0;
            foreach (char chr in m_Cmd)
            {
                if (chr <= 255)
                {
                    arryCmd[i++] = Convert.ToByte(chr);
                }
                else
                {
                    arryCmd[i++] = 255;
                }
            }
            string base64Str = Convert.ToBase64String(arryCmd);
            byte[] data = System.Text.Encoding.ASCII.GetBytes(base64Str);
            SaveFileDialog mysave = new SaveFileDialog();
            // The last used file path, kept in application settings, sets the dialog's starting
            // folder.
            string fileloadstr = ScanHelper.Properties.Settings.Default.LogicFileName;
            if (fileloadstr.Length > 0)
            {
                mysave.InitialDirectory = System.IO.Path.GetDirectoryName(fileloadstr);
            }
            mysave.Filter = "逻辑代码文件|*.LOG";
            mysave.FilterIndex = 1;
            mysave.RestoreDirectory = true;
            if (mysave.ShowDialog() == DialogResult.OK)
            {
                using (System.IO.Stream Output = mysave.OpenFile())
                {
                    Output.Write(data, 0, data.Length);
                    Output.Close();
                    // The path is recorded only after a successful write.
                    ScanHelper.Properties.Settings.Default.LogicFileName = mysave.FileName;
                }
            }
        }

        /// <summary>
        /// 打开
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Menu_File_Open_Click(object sender, EventArgs e)
        {
            try
            {
                OpenLogicFile();
            }
            catch
            {
                MessageBox.Show("逻辑代码配置文件读取失败！");
            }
        }

        /// <summary>
        /// 打开文件
        /// </summary>
        private void OpenLogicFile()
        {
            OpenFileDialog myopen = new OpenFileDialog();
            string fileloadstr = ScanHelper.Properties.Settings.Default.LogicFileName;
            if (fileloadstr.Length > 0)
            {
                myopen.InitialDirectory = System.IO.Path.GetDirectoryName(fileloadstr);
                myopen.FileName = System.IO.Path.GetFileName(fileloadstr);
            }
            myopen.Filter = "逻辑代码文件|*.LOG";
            myopen.FilterIndex = 1;
            myopen.RestoreDirectory = true;
            if (myopen.ShowDialog() == DialogResult.OK)
            {
                using (System.IO.Stream Input = myopen.OpenFile())
                {
                    // The file is read in one Read call into a 512-byte buffer: a file longer than
                    // 512 bytes makes Read throw, which Menu_File_Open_Click reports, and one
                    // under 10 bytes is rejected here.
                    byte[] datain = new byte[512];
                    int num = Input.Read(datain, 0, (int)(Input.Length));
                    if (num < 10 || num > datain.Length)
                    {
                        MessageBox.Show("逻辑代码配置文件读取失败！");
                        return;
                    }
                    Input.Close();
                    // Decodes the Base64 text; invalid Base64 throws FormatException, which the
                    // caller's handler reports.
                    byte[] data2 = Convert.FromBase64String(System.Text.Encoding.ASCII.GetString(datain, 0, num));
                    string logicCmd = string.Empty;
                    for (int i = 0; i < data2.Length; i++)
                    {
                        logicCmd += ((char)data2[i]);
                    }
                    // As in LogicQuery, m_Cmd is replaced before the redraw prompt, so cancelling
                    // keeps the loaded command but does not record the path.
                    m_Cmd = logicCmd;
                    Tstatue_LogicCmd.Text = logicCmd;
                    if (MessageBox.Show("查询到的逻辑指令:\n" + m_Cmd + "\n是否刷新逻辑图", "确认", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) != DialogResult.OK)
                    {
                        return;
                    }
                    CreateLogic(logicCmd);
                    ScanHelper.Properties.Settings.Default.LogicFileName = myopen.FileName;


                }
            }
        }
        /// <summary>
        /// 功能模块固定
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Menu_Edit_Fix_Function_Click(object sender, EventArgs e)
        {
            // Toggles the menu check and applies the new state to every shape whose text starts
            // with a function prefix; AddShape and the add handlers read the same check for new
            // shapes.
            if (Menu_Edit_Fix_Function.Checked)
            {
                Menu_Edit_Fix_Function.Checked = false;
                foreach (Shape tt in this.graphControl.Shapes)
                {
                    foreach (string tempstr in m_Logic_F)
                    {
                        if (tt.Text.StartsWith(tempstr))
                        {
                            tt.CanMove = true;
                            break;
                        }
                    }

                }
            }
            else
            {
                Menu_Edit_Fix_Function.Checked = true;
                foreach (Shape tt in this.graphControl.Shapes)
                {
                    foreach (string tempstr in m_Logic_F)
                    {
                        if (tt.Text.StartsWith(tempstr))
                        {
                            tt.CanMove = false;
                            break;
                        }
                    }

                }
            }
        }
        /// <summary>
        /// 逻辑模块锁定
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Menu_Edit_Fix_Logic_Click(object sender, EventArgs e)
        {
            // Same toggle for gate shapes, matched by the m_Logic_L prefixes.
            if (Menu_Edit_Fix_Logic.Checked)
            {
                Menu_Edit_Fix_Logic.Checked = false;
                foreach (Shape tt in this.graphControl.Shapes)
                {
                    foreach (string tempstr in m_Logic_L)
                    {
                        if (tt.Text.StartsWith(tempstr))
                        {
                            tt.CanMove = true;
                            break;
                        }
                    }

                }
            }
            else
            {
                Menu_Edit_Fix_Logic.Checked = true;
                foreach (Shape tt in this.graphControl.Shapes)
                {
                    foreach (string tempstr in m_Logic_L)
                    {
                        if (tt.Text.StartsWith(tempstr))
                        {
                            tt.CanMove = false;
                            break;
                        }
                    }

                }
            }
        }

        #region 键盘&鼠标&粘贴处理

        /// <summary>
        /// 双击进行自动连线
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void graphControl_DoubleClick(object sender, EventArgs e)
        {
            AutoConnect();
        }

        /// <summary>
        /// 清理连线
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void graphControl_MouseUp(object sender, MouseEventArgs e)
        {
            // Works on a clone, because removing a connection while enumerating the live
            // collection would change it mid-loop.
            ConnectionCollection circleCon = this.graphControl.Connections.Clone();
            foreach (Connection con in circleCon)
            {
                if (con.From != null && con.To != null)
                {
                    // Connector names carry the role: gate inputs and channels start with Left,
                    // gate outputs with Right, and sources with Input. After each mouse release,
                    // links joining two Left ends, two Right ends, or a Right end with an Input
                    // end are removed.
                    if ((con.From.Name.StartsWith("Left") && con.To.Name.StartsWith("Left")) || (con.From.Name.StartsWith("Right") && con.To.Name.StartsWith("Right")))
                    {
                        con.Remove();
                        // continue skips the second test for a link that is already removed.
                        continue;
                    }
                }
                if (con.From != null && con.To != null)
                {

                    if ((con.From.Name.StartsWith("Right") && con.To.Name.StartsWith("Input")) || (con.From.Name.StartsWith("Input") && con.To.Name.StartsWith("Right")))
                    {
                        con.Remove();
                    }
                }
            }
        }


        /// <summary>
        /// 帮助
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Menu_Help_Help_Click(object sender, EventArgs e)
        {
            // Opens the help window without blocking, owned by this form.
            FormLogic_Help logic_Help = new FormLogic_Help();
            logic_Help.Show(this);
            
        }

        /// <summary>
        /// 全删
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Menu_Edit_Delete_Click(object sender, EventArgs e)
        {
            // Selects every shape, then removes the selection.
            this.graphControl.SelectAll(true);
            this.graphControl.Delete();

        }

        /// <summary>
        /// 快捷键
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void graphControl_KeyDown(object sender, KeyEventArgs e)
        {
            // Delete removes only the current selection.
            if (e.KeyCode == System.Windows.Forms.Keys.Delete)
            {
                this.graphControl.Delete();
            }
        }
        #endregion

        /// <summary>
        /// 编辑逻辑生成
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Menu_Build_LogicCmd_Click(object sender, EventArgs e)
        {
            BuildLogicCmd();
        }

        /// <summary>
        /// 指令复制到剪切板
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Menu_Edit_Copyedit_Click(object sender, EventArgs e)
        {
            // Copies the current m_Cmd, which is the placeholder command after a failed build.
            Clipboard.SetDataObject(m_Cmd);
        }
        #endregion

        #region 自动连线、逻辑指令生成、
            #region 自动连线

            /// <summary>
            /// 自动连线
            /// </summary>
            private void AutoConnect()
            { 
                //脚手架
                int[,] testNodearr = new int[101, 101];
                //根据左小右大原则，依次添加连线
                foreach (Connection con in this.graphControl.Connections)
                {
                    //检查左右位置、上下位置，连线交叉数为0则不调节，否则均调节
                    if (Math.Abs(con.From.Location.Y - con.To.Location.Y) >= 10
                        && Math.Abs(con.From.Location.X - con.To.Location.X) >= 10
                        && CheckLineCross(testNodearr, con) > 0)
                    {
                        // The grid has 10-pixel cells covering coordinates 0 to 1000, and each
                        // connection is routed as an elbow whose vertical leg sits at the position
                        // stored in its Text. A connection at least 10 pixels off in both
                        // directions that crosses earlier routes gets its leg moved, allowing up
                        // to 5 crossings.
                        AutoAdjustT(5, testNodearr, con);
                    }
                    // Every connection, moved or not, is then marked so that later ones route
                    // around it; the order of the collection decides which lines move.
                    AddCrossArr(testNodearr, con);
                }

            }

            /// <summary>
            /// 交叉小于限值，找到节点
            /// </summary>
            /// <param name="MaxNum">连线交叉节点允许最大值</param>
            /// <param name="arrtest">已布置的节点证明</param>
            /// <param name="con">连线</param>
            private void AutoAdjustT(int MaxNum, int[,] arrtest, Connection con)
            {
                int tempint;
                // The connection Text must already hold an integer position; otherwise nothing
                // changes.
                if (!int.TryParse(con.Text, out tempint))
                {
                    return;
                }
                // Searches for zero crossings first, then one, up to MaxNum; for each count it
                // tries positions from the current one rightward to 29, then leftward to 1, and
                // keeps the first match. If no position reaches MaxNum crossings or fewer, the
                // Text is left as it was.
                for (int crossnum = 0; crossnum <= MaxNum; crossnum++)
                {
                    for (int i = tempint; i < 30; i++)//右搜索
                    {
                        if (CheckLineCross(arrtest, con, i) == crossnum)
                        {
                            con.Text = i.ToString();
                            return;
                        }
                    }
                    for (int i = tempint; i > 0; i--)//左搜索
                    {
                        if (CheckLineCross(arrtest, con, i) == crossnum)
                        {
                            con.Text = i.ToString();
                            return;
                        }
                    }
                }
            }

            /// <summary>
            /// 连线交叉检查，默认目前连线位置
            /// </summary>
            /// <param name="arrtest">已布置的节点证明</param>
            /// <param name="con">连线</param>
            /// <returns>交叉数</returns>
            private int CheckLineCross(int[,] arrtest, Connection con)
            {
                int tempint;
                // A non-numeric Text counts as no crossing, so AutoConnect leaves such lines in
                // place.
                if (!int.TryParse(con.Text, out tempint))
                {
                    return 0;
                }
                return CheckLineCross(arrtest, con, tempint);
            }

            /// <summary>
            /// 连线交叉检查，可定位连线位置
            /// </summary>
            /// <param name="arrtest">已布置的节点证明</param>
            /// <param name="con">连线</param>
            /// <param name="temp">连线位置</param>
            /// <returns>交叉数</returns>
            private int CheckLineCross(int[,] arrtest, Connection con, int temp)
            {
                int CrossNum = 0;
                int[,] checkarry;
                int tempX1, tempY1, tempX2, tempY2, tempXC, tempX5, tempY5, tempX6, tempY6;
                // Coordinates beyond 1000 fall outside the 101-cell grid and report no crossings,
                // as do positions outside 1 to 29.
                if (con.To.Location.X > 1000 || con.To.Location.Y > 1000 || con.From.Location.X > 1000 || con.From.Location.Y > 1000)
                {
                    return 0;
                }
                if (temp < 1 || temp > 29)
                {
                    return 0;
                }
                checkarry = (int[,])arrtest.Clone();
                // Orders the ends so that X1, Y1 is the right end and X2, Y2 the left end.
                if (con.To.Location.X > con.From.Location.X)
                {
                    tempX1 = (int)(con.To.Location.X);
                    tempY1 = (int)(con.To.Location.Y);
                    tempX2 = (int)(con.From.Location.X);
                    tempY2 = (int)(con.From.Location.Y);
                }
                else
                {
                    tempX1 = (int)(con.From.Location.X);
                    tempY1 = (int)(con.From.Location.Y);
                    tempX2 = (int)(con.To.Location.X);
                    tempY2 = (int)(con.To.Location.Y);
                }
                // The vertical leg sits temp thirtieths of the way from the left end: left x 100,
                // right x 400 and temp 15 give 250. Pixel values then round to cells, adding one
                // when the remainder exceeds 5, so 256 becomes 26 and 255 becomes 25.
                tempXC = tempX2 + (tempX1 - tempX2) * temp / 30;
                tempX1 = tempX1 / 10 + ((tempX1 % 10) > 5 ? 1 : 0);
                tempY1 = tempY1 / 10 + ((tempY1 % 10) > 5 ? 1 : 0);
                tempX2 = tempX2 / 10 + ((tempX2 % 10) > 5 ? 1 : 0);
                tempY2 = tempY2 / 10 + ((tempY2 % 10) > 5 ? 1 : 0);
                tempXC = tempXC / 10 + ((tempXC % 10) > 5 ? 1 : 0);

                // Counts occupied cells along the left horizontal leg, on the left end's row,
                // excluding both of its end cells.
                for (tempX5 = tempX2 + 1; tempX5 < tempXC; tempX5++)
                {
                    if (checkarry[tempX5, tempY2] > 0)
                    {
                        CrossNum++;
                    }
                }

                // Then counts the right leg on the right end's row, again excluding its end cells.
                for (tempX6 = tempXC + 1; tempX6 < tempX1; tempX6++)
                {
                    if (checkarry[tempX6, tempY1] > 0)
                    {
                        CrossNum++;
                    }
                }

                // The vertical leg is counted inclusively between the two rows, at the leg's
                // column.
                if (tempY1 > tempY2)
                {
                    for (tempY5 = tempY2; tempY5 <= tempY1; tempY5++)
                    {
                        if (checkarry[tempXC, tempY5] > 0)
                        {
                            CrossNum++;
                        }
                    }
                }
                else
                {
                    for (tempY6 = tempY1; tempY6 <= tempY2; tempY6++)
                    {
                        if (checkarry[tempXC, tempY6] > 0)
                        {
                            CrossNum++;
                        }
                    }
                }
                return CrossNum;
            }

            /// <summary>
            /// 连线标记，阻挡其他线通过
            /// </summary>
            /// <param name="arr"></param>
            /// <param name="con"></param>
            /// <returns></returns>
            private bool AddCrossArr(int[,] arr, Connection con)
            {
                int temp, tempX1, tempY1, tempX2, tempY2, tempX3, tempY3, tempX5, tempX6, tempY5, tempY6;
                // Returns false without marking when the line is off the grid or has no numeric
                // Text.
                if (con.To.Location.X > 1000 || con.To.Location.Y > 1000 || con.From.Location.X > 1000 || con.From.Location.Y > 1000)
                {
                    return false;
                }
                if (!int.TryParse(con.Text, out temp))
                {
                    return false;
                }
                if (con.To.Location.X > con.From.Location.X)
                {
                    tempX1 = (int)(con.To.Location.X);
                    tempY1 = (int)(con.To.Location.Y);
                    tempX2 = (int)(con.From.Location.X);
                    tempY2 = (int)(con.From.Location.Y);
                }
                else
                {
                    tempX1 = (int)(con.From.Location.X);
                    tempY1 = (int)(con.From.Location.Y);
                    tempX2 = (int)(con.To.Location.X);
                    tempY2 = (int)(con.To.Location.Y);
                }
                // Uses the same geometry and rounding as CheckLineCross so that marks and checks
                // agree.
                tempX3 = tempX2 + (tempX1 - tempX2) * temp / 30;
                tempX1 = tempX1 / 10 + ((tempX1 % 10) > 5 ? 1 : 0);
                tempY1 = tempY1 / 10 + ((tempY1 % 10) > 5 ? 1 : 0);
                tempX2 = tempX2 / 10 + ((tempX2 % 10) > 5 ? 1 : 0);
                tempY2 = tempY2 / 10 + ((tempY2 % 10) > 5 ? 1 : 0);
                tempX3 = tempX3 / 10 + ((tempX3 % 10) > 5 ? 1 : 0);

                // Marks the left leg from its end cell up to the cell before the vertical leg, the
                // right leg from just after it through its end cell, and the whole vertical leg.
                for (tempX5 = tempX2; tempX5 < tempX3; tempX5++)
                {
                    arr[tempX5, tempY2] = 1;
                }

                for (tempX6 = tempX3 + 1; tempX6 <= tempX1; tempX6++)
                {
                    arr[tempX6, tempY1] = 1;
                }

                if (tempY1 > tempY2)
                {
                    for (tempY5 = tempY2; tempY5 <= tempY1; tempY5++)
                    {
                        arr[tempX3, tempY5] = 1;
                    }
                }
                else
                {
                    for (tempY6 = tempY1; tempY6 <= tempY2; tempY6++)
                    {
                        arr[tempX3, tempY6] = 1;
                    }
                }
                return true;
            }
            #endregion

            #region 逻辑指令生成

            /// <summary>
            /// 逻辑指令生成
            /// </summary>
            /// <returns></returns>
            private bool BuildLogicCmd()
            {
                // Rebuilds the tree from canvas connections: the guard counter and tree are reset,
                // then each connected connector of the exec shape, the upload shapes A to C and
                // the output shape becomes a root child named after that connector.
                m_index = 0;
                tree_Logic.Nodes.Clear();
                CreateRoot("Logic", "逻辑");
                // The exec shape is looked up by label; without one, only upload and output
                // channels are encoded.
                Shape exeShape = this.graphControl.GetShapeByLabel("执行");
                TreeNode tplNode = null;
                if (exeShape != null)
                {
                    foreach (Connector con in exeShape.Connectors)
                    {
                        if (con.Connections.Count > 0)
                        {
                            // The node name is the connector name, for example Left_E2, which the
                            // encoders parse to get the channel.
                            tplNode = CreateChildNode(tree_Logic.Nodes["Logic"], con.Name, con.Name, exeShape.ShapeID);
                            ConnToTree(con, tplNode);
                        }
                    }
                }
                // Upload slots and output follow exec, and this order of root children is the
                // order in which GetExecOrOutD walks them.
                string[] exeName = new string[]{
                    "字符上传A",
                    "字符上传B",
                    "字符上传C",
                    "输出"
                };
                for (int i = 0; i < exeName.Length; i++)
                {
                    exeShape = this.graphControl.GetShapeByLabel(exeName[i]);
                    tplNode = null;
                    if (exeShape != null)
                    {
                        foreach (Connector con in exeShape.Connectors)
                        {
                            if (con.Connections.Count > 0)
                            {
                                tplNode = CreateChildNode(tree_Logic.Nodes["Logic"], con.Name, con.Name, exeShape.ShapeID);
                                ConnToTree(con, tplNode);
                            }
                        }
                    }
                }
                
                tree_Logic.ExpandAll();

                // A walk that passed the ConnToTree limit is discarded; an empty result from
                // either path becomes the placeholder command with every section length zero, and
                // both the status bar and m_Cmd take it.
                string tempLogic = m_index > 36 ? string.Empty : treeToLogic();
                Tstatue_LogicCmd.Text = m_Cmd = (tempLogic == string.Empty ? "L00P00E00O00R00000000" : tempLogic);
                return true;
            }

            /// <summary>
            /// 连线解析为逻辑指令,并填充到树数据节点
            /// </summary>
            /// <param name="ConnFrom">连线</param>
            /// <param name="PaNode">父节点</param>
            /// <returns>连线</returns>
            private Connector ConnToTree(Connector ConnFrom, TreeNode PaNode)
            {
                //防止逻辑指令有误导致无限循环
                if (++m_index > 36)
                {
                    // The message shows only on the call that first passes the limit; every later
                    // call also clears the tree, and BuildLogicCmd then discards the result.
                    if (m_index == 37)
                        MessageBox.Show("自定义逻辑复杂度超过上限，无效！");
                    tree_Logic.Nodes.Clear();
                    CreateRoot("Logic", "逻辑");
                    return null;
                }
                Connector ConnTo = null;
                Connector ToCon = null;
                Shape conShape = null;
                TreeNode FromNode = null;
                foreach (Connection tempCon in ConnFrom.Connections)
                {
                    // A connection may be stored in either direction, so the far end is the end
                    // whose name differs from ConnFrom's.
                    if (tempCon.To.Name == ConnFrom.Name)
                    {
                        ToCon = tempCon.From;
                    }
                    else
                    {
                        ToCon = tempCon.To;
                    }

                    conShape = ToCon.BelongsTo;

                    // Shapes with a Value, such as delay and string shapes, put that value in the
                    // node text; others use the connector text. The tooltip is the shape ID, which
                    // treeToLogic uses to merge repeated gates.
                    if (conShape.Value == string.Empty)
                    {
                        FromNode = CreateChildNode(PaNode, ToCon.Name, ToCon.Text, conShape.ShapeID);
                    }
                    else
                    {
                        FromNode = CreateChildNode(PaNode, ToCon.Name, conShape.Value, conShape.ShapeID);
                    }
                    // Continues from the reached shape's Left connectors, its inputs, so the tree
                    // grows from the channels back toward the sources; a gate reached twice is
                    // walked twice.
                    foreach (Connector tempToCon in conShape.Connectors)
                    {
                        if (tempToCon.Connections.Count > 0 && tempToCon.Name.StartsWith("Left"))
                        {
                            ConnToTree(tempToCon, FromNode);
                        }
                    }

                }

                return ConnTo;
            }

            /// <summary>
            /// 树结构解析为逻辑指令
            /// </summary>
            /// <returns></returns>
            private string treeToLogic()
            {
                // Starts from empty fields so the command reflects only the current tree.
                m_NodeList.Clear();
                m_Logic = string.Empty;
                m_Para = string.Empty;
                m_Exec = string.Empty;
                m_OutPut = string.Empty;
                m_Result_Exec = string.Empty;
                m_Result_OutPut = string.Empty;
                m_Exec_UpStr = string.Empty;
                m_Input_Str = string.Empty;
                m_Logic_Time = string.Empty;
                string tempStr = string.Empty;




                // Validation fills m_NodeList and counts gates; -1 means some node has the wrong
                // number of inputs, and the bound below keeps the assigned letters within 'a' to
                // 'y'.
                int nodenum = VaildNodeNum();
                if (nodenum >= 0 && nodenum < 26)
                {
                    // Sorting by level gives the gates nearer the channels the earlier letters: a
                    // gate at level 2 is lettered before one at level 3.
                    m_NodeList.Sort(SortNode);
                    ///赋值体素
                    char tempint2 = 'a';
                    // First pass: the first node of each ID and name gets the next letter, and
                    // repeats copy it. A delay's value text is padded into m_Logic_Time before its
                    // text is overwritten, so the delay slots follow letter order.
                    for (int i = 0; i < m_NodeList.Count; i++)
                    {
                        bool isfirst = true;
                        for (int j = 0; j < i; j++)
                        {
                            if (m_NodeList[j].ToolTipText == m_NodeList[i].ToolTipText && m_NodeList[j].Name == m_NodeList[i].Name)
                            {
                                m_NodeList[i].Text = m_NodeList[j].Text;
                                isfirst = false;
                                break;
                            }//输出正确
                        }
                        if (isfirst)
                        {
                            if (m_NodeList[i].Name == "Right_Dff")
                            {
                                m_Logic_Time += FillFF(m_NodeList[i].Text);
                                m_NodeList[i].Text = tempint2.ToString();
                                tempint2++;
                            }
                            else
                            {
                                m_NodeList[i].Text = tempint2.ToString();
                                tempint2++;
                            }
                        }
                    }
                    ///检索逻辑代码
                    for (int i = 0; i < m_NodeList.Count; i++)
                    {
                        // Second pass: each distinct gate adds its type digit to m_Logic in letter
                        // order, matching the index = letter - 'a' rule that CmdToTreeNode uses.
                        bool isfirst = true;
                        for (int j = 0; j < i; j++)
                        {
                            if (m_NodeList[j].ToolTipText == m_NodeList[i].ToolTipText && m_NodeList[j].Name == m_NodeList[i].Name)
                            {
                                isfirst = false;
                                break;
                            }//输出正确
                        }
                        if (isfirst)
                        {
                            switch (m_NodeList[i].Name)
                            {
                                case "Right_Srff":
                                    m_Logic += "4";
                                    break;
                                case "Right_And":
                                    m_Logic += "0";
                                    break;
                                case "Right_Or":
                                    m_Logic += "1";
                                    break;
                                case "Right_Not":
                                    m_Logic += "2";
                                    break;
                                case "Right_Dff":
                                    m_Logic += "3";
                                    break;
                                default:
                                    break;


                            }
                        }
                        // Every node, repeat or not, may attach to a channel; only first
                        // occurrences add parameters.
                        GetExecOrOut(m_NodeList[i], isfirst);
                    }
                    //目前只有 (字符上传体素)可为左
                    foreach (TreeNode item in tree_Logic.Nodes["Logic"].Nodes)
                    {
                        // Channels wired straight to an input have no gate node, so they are
                        // encoded here from the root children, after the gate-driven channels.
                        GetExecOrOutD(item);
                    }

                    // String input values are appended A then B, each only if its connector is
                    // linked, giving the slots that CmdToTreeNode reads for inputs 6 and 7.
                    string[] name = new string[] { "字符输入A", "字符输入B" };
                    for (int i = 0; i < name.Length; i++)
                    {
                        Shape tempShape = this.graphControl.GetShapeByLabel(name[i]);

                        if (tempShape != null)
                        {
                            if (tempShape.Connectors[0].Connections.Count > 0)
                            {

                                m_Input_Str += FillFF(tempShape.Value);
                            }
                        }
                    }

                }
                else
                {
                    m_NodeList.Clear();
                    MessageBox.Show("逻辑指令生成失败，目前默认为空逻辑指令！");
                    return string.Empty;
                }

                ///最终逻辑代码生成
                if (m_Logic.Length >= 0 && m_Para.Length == m_Logic.Length * 2 && m_OutPut.Length == m_Result_OutPut.Length && m_Exec.Length == m_Result_Exec.Length)
                {
                    // Sections are written only when each gate has two parameter characters and
                    // every channel has one result; otherwise the empty string makes BuildLogicCmd
                    // use the placeholder. Block counts are the lengths divided by 8, and the
                    // one-AND example gives "L010P0212E011O00R01a000000".
                    tempStr = string.Format("L{0:D2}{1}P{2:D2}{3}E{4:D2}{5}O{6:D2}{7}R{8:D2}{9}{10}{11:D2}{12}{13:D2}{14}{15:D2}{16}",
                        m_Logic.Length, m_Logic, m_Para.Length, m_Para,
                        m_Exec.Length, m_Exec, m_OutPut.Length, m_OutPut,
                        m_Result_Exec.Length + m_Result_OutPut.Length, m_Result_Exec, m_Result_OutPut, m_Input_Str.Length / 8, m_Input_Str, m_Logic_Time.Length / 8, m_Logic_Time, m_Exec_UpStr.Length / 8, m_Exec_UpStr);
                }

                return tempStr;
            }

            /// <summary>
            /// 左对应逻辑参数生成
            /// </summary>
            /// <param name="tn"></param>
            /// <returns></returns>
            private bool GetExecOrOutD(TreeNode tn)
            {

                // Handles a channel whose only child is an input: "Left_O2" over Input_3 appends
                // "2" to m_OutPut and "3" to m_Result_OutPut, and an upload channel "Left_EB"
                // appends 'a' and upload slot B's padded text.
                if (tn.Name.StartsWith("Left"))
                {
                    string tempstr = tn.Name.Replace("Left_", "");
                    if (tempstr.StartsWith("E"))
                    {
                        if (tn.Nodes.Count == 1)
                        {
                            if (tn.Nodes[0].Name.StartsWith("Input"))
                            {
                                if (tempstr[tempstr.Length - 1] >= '0' && tempstr[tempstr.Length - 1] <= '9')
                                {
                                    m_Exec += tempstr.Substring(1, 1);
                                    m_Result_Exec += tn.Nodes[0].Name.Replace("Input_", "");
                                }
                                else if (tempstr[tempstr.Length - 1] >= 'A' && tempstr[tempstr.Length - 1] <= 'D')
                                {
                                    m_Exec += "a";
                                    m_Result_Exec += tn.Nodes[0].Name.Replace("Input_", "");
                                    m_Exec_UpStr += AutoFillFF(tempstr.Substring(1, 1));
                                }
                            }
                        }
                        

                    }
                    else if (tempstr.StartsWith("O"))
                    {
                        if (tn.Nodes.Count == 1)
                        {
                            if (tn.Nodes[0].Name.StartsWith("Input"))
                            {
                                m_OutPut += tempstr.Substring(1, 1);
                                m_Result_OutPut += tn.Nodes[0].Name.Replace("Input_", "");
                            }
                        }

                    }

                }
                return true;
            }

            /// <summary>
            /// 通过树数据右结构节点生成逻辑代码（包含递归查找）
            /// </summary>
            /// <param name="tn"></param>
            /// <param name="isPara"></param>
            /// <returns></returns>
            private bool GetExecOrOut(TreeNode tn, bool isPara)
            {
                // A gate directly under a channel ties that channel to the gate's letter; because
                // repeats reach here too, a gate that drives two channels fills both.
                if (tn.Parent.Name.StartsWith("Left"))
                {
                    string tempstr = tn.Parent.Name.Replace("Left_", "");
                    if (tempstr.StartsWith("E"))
                    {

                        if (tempstr[tempstr.Length - 1] >= '0' && tempstr[tempstr.Length - 1] <= '9')
                        {
                            m_Exec += tempstr.Substring(1, 1);
                            m_Result_Exec += tn.Text;
                        }
                        else if (tempstr[tempstr.Length - 1] >= 'A' && tempstr[tempstr.Length - 1] <= 'D')
                        {
                            m_Exec += "a";
                            m_Result_Exec += tn.Text;
                            m_Exec_UpStr += AutoFillFF(tempstr.Substring(1, 1));
                        }
                    }
                    else if (tempstr.StartsWith("O"))
                    {
                        m_OutPut += tempstr.Substring(1, 1);
                        m_Result_OutPut += tn.Text;
                    }

                }
                // For a first occurrence the parameters are the children in order, each an input's
                // number or a child gate's letter from the first pass; a lone child is followed by
                // '$'. An AND over Input_1 and Input_2 adds "12".
                if (isPara)
                {
                    // IsVaildNode has already made sure every listed gate has one or two children.
                    if (tn.Nodes[0].Name.StartsWith("Input"))
                    {
                        m_Para += tn.Nodes[0].Name.Replace("Input_", "");
                    }
                    else
                    {
                        m_Para += tn.Nodes[0].Text;
                    }

                    if (tn.Nodes.Count == 2)
                    {
                        if (tn.Nodes[1].Name.StartsWith("Input"))
                        {
                            m_Para += tn.Nodes[1].Name.Replace("Input_", "");
                        }
                        else
                        {
                            m_Para += tn.Nodes[1].Text;
                        }
                    }
                    else
                    {
                        m_Para += "$";
                    }
                }
                return true;
            }

            /// <summary>
            /// 上传字符串数据自动补全
            /// </summary>
            /// <param name="SubStr"></param>
            /// <returns></returns>
            private string AutoFillFF(string SubStr)
            {
                // Pads the current Value of the matching upload shape on the left with 0x7F to 8
                // characters, so "ABCD" becomes four 0x7F followed by "ABCD"; an empty value, a
                // value over 8 characters or a missing shape gives "NOINFODE", and nothing is cut.
                string back = "NOINFODE";
                Shape tempShape = this.graphControl.GetShapeByLabel("字符上传" + SubStr);
                if (tempShape != null)
                {
                    if (tempShape.Value == string.Empty || tempShape.Value.Length > 8)
                    {
                        return back;
                    }
                    string cTemp = tempShape.Value;
                    string dTemp = string.Empty;
                    for (int j = 0; j < 8 - cTemp.Length; j++)
                    {
                        dTemp += "\x7F";
                    }
                    back = dTemp + cTemp;
                }
                return back;
            }

            /// <summary>
            /// 中间字符串数据自动补全
            /// </summary>
            /// <param name="Value"></param>
            /// <returns></returns>
            private string FillFF(string Value)
            {
                string back = string.Empty;
                // An empty value is replaced by "Error!" before padding.
                if (Value == "")
                {
                    Value = "Error!";
                }
                string cTemp = Value.Length > 8 ? Value.Substring(0, 8) : Value;
                string dTemp = string.Empty;
                // Pads on the left with 0x7F up to 8 characters, so "100" becomes five 0x7F
                // followed by "100"; longer values are cut to 8.
                for (int j = 0; j < 8 - cTemp.Length; j++)
                {
                    dTemp += "\x7F";
                }
                back = dTemp + cTemp;
                return back;
            }

            /// <summary>
            /// 排序委托，左边，右边集合
            /// </summary>
            /// <param name="anode"></param>
            /// <param name="bnode"></param>
            /// <returns></returns>
            private int SortNode(TreeNode anode, TreeNode bnode)
            {
                // Compares only TreeNode.Level, so nodes on the same level compare equal.
                if (anode.Level > bnode.Level)
                {
                    return 1;
                }
                else if (anode.Level < bnode.Level)
                {
                    return -1;
                }
                else
                {
                    return 0;
                }
            }

            /// <summary>
            /// 检查节点数
            /// </summary>
            /// <returns>节点数</returns>
            private int VaildNodeNum()
            {
                // Checks every channel under the root; at the first invalid one the count is reset
                // and -1 returned, though m_NodeList may already hold some gates, which
                // treeToLogic then clears.
                m_nodenum = 0;
                TreeNode LogicRoot = tree_Logic.Nodes["Logic"];
                foreach (TreeNode node in LogicRoot.Nodes)
                {
                    if (!IsVaildNode(node))
                    {
                        m_nodenum = 0;
                        return -1;
                    }
                }

                // The counter is zeroed after reading so the next call starts from zero.
                int tempint =  m_nodenum;
                m_nodenum = 0;
                return tempint;
            }

            /// <summary>
            /// 检查节点，递归方式
            /// </summary>
            /// <param name="PaNode">父节点</param>
            /// <returns>父节点有子孙节点合法性</returns>
            private bool IsVaildNode(TreeNode PaNode)
            {
                // A channel needs at least one child, and every child must be valid.
                if (PaNode.Name.StartsWith("Left"))
                {
                    if (PaNode.Nodes.Count < 1)
                    {
                        return false;
                    }
                    foreach (TreeNode node in PaNode.Nodes)
                    {
                        if (!IsVaildNode(node))
                        {
                            return false;
                        }
                    }
                }
                else if (PaNode.Name.StartsWith("Right"))
                {
                    // AND, OR and SR gates need exactly two inputs; each valid gate is counted and
                    // listed before its children are checked, so a parent comes before its
                    // children in the list.
                    if (PaNode.Name == "Right_Srff" || PaNode.Name == "Right_And" || PaNode.Name == "Right_Or")
                    {
                        if (PaNode.Nodes.Count != 2)
                        {
                            return false;
                        }
                        m_nodenum++;
                        m_NodeList.Add(PaNode);
                        foreach (TreeNode node in PaNode.Nodes)
                        {
                            if (!IsVaildNode(node))
                            {
                                return false;
                            }
                        }

                    }
                    else if (PaNode.Name == "Right_Not" || PaNode.Name == "Right_Dff")
                    {
                        // NOT and delay gates need exactly one input.
                        if (PaNode.Nodes.Count != 1)
                        {
                            return false;
                        }
                        m_nodenum++;
                        m_NodeList.Add(PaNode);
                        foreach (TreeNode node in PaNode.Nodes)
                        {
                            if (!IsVaildNode(node))
                            {
                                return false;
                            }
                        }

                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    // Inputs are leaves and are accepted unconditionally; any other name fails.
                    if (PaNode.Name.StartsWith("Input"))
                    {
                        return true;
                    }
                    return false;
                }
                return true;
            }
            #endregion

            #region 逻辑树布设
        /// <summary>
        /// 创建
        /// </summary>
        /// <param name="RootName">树结构根名称</param>
        /// <param name="RootText">树结构根描述</param>
        /// <returns>是否创建成功（已存在返回false）</returns>
            private bool CreateRoot(string RootName, string RootText)
            {
                // Refuses a second root with the same name, so callers clear tree_Logic first to
                // get a fresh root.
                foreach (TreeNode node in tree_Logic.Nodes)
                {
                    if (node.Name == RootName)
                    {
                        return false;
                    }
                }
                TreeNode root = new TreeNode();
                root.Name = RootName;
                root.Text = RootText;
                tree_Logic.Nodes.Add(root);
                return true;
            }


            /// <summary>
            /// 创建子节点
            /// </summary>
            /// <param name="Panode">父节点</param>
            /// <param name="NodeName">节点名</param>
            /// <param name="NodeText">节点描述</param>
            /// <returns>返回创建的子节点</returns>
            private TreeNode CreateChildNode(TreeNode Panode, string NodeName, string NodeText)
            {
                TreeNode Childnode = new TreeNode();
                Childnode.Text = NodeText;
                Childnode.Name = NodeName;
                // Without a parent the node is not attached and null is returned.
                if (Panode != null)
                {
                    Panode.Nodes.Add(Childnode);
                }
                else
                {
                    return null;
                }
                return Childnode;
            }

            /// <summary>
            /// 创建子节点
            /// </summary>
            /// <param name="Panode">父节点</param>
            /// <param name="NodeName">节点名</param>
            /// <param name="NodeText">节点描述</param>
            /// <param name="ID">ID信息，即逻辑形状体素ID</param>
            /// <returns>生成子节点</returns>
            private TreeNode CreateChildNode(TreeNode Panode, string NodeName, string NodeText, string ID)
            {
                TreeNode Childnode = CreateChildNode(Panode, NodeName, NodeText);
                // The tooltip carries the shape ID that DrawLogicNode and treeToLogic compare to
                // recognise the same shape.
                Childnode.ToolTipText = ID;
                return Childnode;
            }

            #endregion
        #endregion
    }
}
