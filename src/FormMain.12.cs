/*
 * Reads settings back from a scanning device and keeps the device tree and its context menu in
 * step. Each refresh handler sends "R" queries with six-letter codes through SendnReceive and
 * splits each reply with DevCommand.InfoAnsSplit. At the first query that gets no reply, cannot be
 * split or is refused, it shows a warning and stops; otherwise it fills switches, integer inputs
 * and text boxes. The prefix of m_DeviceTypeInfo (FS39, FV, FS56) decides which codes are read.
 * Every applied value is also appended to m_CmdInfo as code, "s#", value.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Microsoft.Win32.SafeHandles;
using ScanHelper.Protocols;
using ScanHelper.CommonUtilities;
using System.Xml.Linq;
using System.Management;
using DevComponents.AdvTree;

namespace ScanHelper
{
	public partial class FormMain : Form, IMessageFilter
	{
        /// <summary>
        /// Sequential layout of three unsigned 32-bit fields, matching the Windows device-broadcast
        /// header whose dbch_devicetype says which fuller structure follows it.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        struct DEV_BROADCAST_HDR
        {
            public uint dbch_size;
            public uint dbch_devicetype;
            public uint dbch_reserved;
        }
        /// <summary>
        /// The same three fields pinned at byte offsets 0, 4 and 8, so only the fixed leading part
        /// of a port broadcast is read through this type.
        /// </summary>
        [StructLayout(LayoutKind.Explicit)]
        protected struct DEV_BROADCAST_PORT_Fixed
        {
            [FieldOffset(0)]
            public uint dbcp_size;
            [FieldOffset(4)]
            public uint dbcp_devicetype;
            [FieldOffset(8)]
            public uint dbcp_reserved;
        }
        private delegate void ProcessReceivedDataDelegate(ref byte[] data);
        private delegate void SetTextDelegate(string value);
        private delegate void SetIntDelegate(int value);
        private delegate void SetBoolDelegate(bool value);
        private delegate DialogResult ShowDialogDelegate();
        private enum SettingsType
        {
            Current,
            Default,
            ValueRange
        }
        private enum NetInfo
        {
            COM = 1,
            TCP = 2
        }
        /// <summary>
        /// The Windows device-change message number and two of its event codes: a device arrived,
        /// and removal of a device completed.
        /// </summary>
        private const int WM_DEVICE_CHANGE = 0x0219;
        private const int DBT_DEVICEARRIVAL = 0x8000;
        private const int DBT_DEVICE_REMOVE_COMPLETE = 0x8004;
        #region command set_up
        /// <summary>
        /// The four ValueChanged handlers are detached first so that assigning device values does
        /// not run them, and every exit path below reattaches each of them once.
        /// </summary>
        private void btn_Out_Updata_Click(object sender, EventArgs e)
        {
            sw_Out_REP.ValueChanged -= new EventHandler(sw_Out_REP_ValueChanged);
            sw_Out_MFE.ValueChanged -= new EventHandler(sw_Out_MFE_ValueChanged);
            int_Out_RET.ValueChanged -= new EventHandler(int_Out_RET_ValueChanged);
            int_Out_MFP.ValueChanged -= new EventHandler(int_Out_MFP_ValueChanged);

            // FS39 and FV models read five output settings; any other model reads only EXPREP.
            if (m_DeviceTypeInfo.StartsWith("FS39")|| m_DeviceTypeInfo.StartsWith("FV"))
            {
                string[] Query;
                Query = new string[5] { "EXPREP", "EXPMFE", "EXPMFC", "EXPMFP", "EXPRET" };
                string[] Str_MSG = new string[Query.Length];
                bool[] Val_Success = new bool[Query.Length];
                string Str_MSGHeader;
                string[] Value = new string[Query.Length];

                for (int i = 0; i < Query.Length; i++)
                {
                    // A query that gets no reply, a reply that does not split or one the device
                    // refuses shows the warning and returns at once, with the handlers reattached.
                    if (!SendnReceive("R", Query[i], "", out Str_MSG[i]) || !DevCommand.InfoAnsSplit(Str_MSG[i], out Val_Success[i], out Str_MSGHeader, out Value[i]) || !Val_Success[i])
                    {
                        MessageBox.Show("输出条件设置数据更新,请检查设备是否正确！\n" + Query[i], "警告");//10.26
                        sw_Out_REP.ValueChanged += new EventHandler(sw_Out_REP_ValueChanged);
                        sw_Out_MFE.ValueChanged += new EventHandler(sw_Out_MFE_ValueChanged);
                        int_Out_RET.ValueChanged += new EventHandler(int_Out_RET_ValueChanged);
                        int_Out_MFP.ValueChanged += new EventHandler(int_Out_MFP_ValueChanged);
                        return;
                    }
                }

                // Only the exact string "1" counts as on.
                sw_Out_REP.Value = (Value[0] == "1") ? true : false;
                sw_Out_MFE.Value = (Value[1] == "1") ? true : false;
                // MFC is shown as raw text, not turned into a switch or number.
                tb_Out_MFC.Text = Value[2];
                // Int32.Parse needs a base-10 integer string, e.g. a reply value "300" sets the
                // input to 300.
                int_Out_MFP.Value = Int32.Parse(Value[3]);
                int_Out_RET.Value = Int32.Parse(Value[4]);

                // Logged only once all five reads succeeded, e.g. EXPREP with value 1 becomes
                // "EXPREPs#1".
                for (int i = 0; i < Query.Length; i++)
                {
                    m_CmdInfo.Add(Query[i] + "s#" + Value[i]);
                }
            }
            else
            {
                string Str_MSG_1;
                string Str_MSGHeader, Value_1;
                bool Val_Success;
                // Other models leave MFE, MFC, MFP and RET showing whatever they held before; a
                // failed read reattaches the handlers just as the five-query path does.
                if (!SendnReceive("R", "EXPREP", "", out Str_MSG_1) || !DevCommand.InfoAnsSplit(Str_MSG_1, out Val_Success, out Str_MSGHeader, out Value_1) || !Val_Success)
                {
                    MessageBox.Show("输出条件设置数据更新,请检查设备是否正确！\nEXPREP", "警告");//10.26
                    sw_Out_REP.ValueChanged += new EventHandler(sw_Out_REP_ValueChanged);
                    sw_Out_MFE.ValueChanged += new EventHandler(sw_Out_MFE_ValueChanged);
                    int_Out_RET.ValueChanged += new EventHandler(int_Out_RET_ValueChanged);
                    int_Out_MFP.ValueChanged += new EventHandler(int_Out_MFP_ValueChanged);
                    return;
                }
                sw_Out_REP.Value = (Value_1 == "1") ? true : false;
                // A single entry is logged in this branch.
                m_CmdInfo.Add("EXPREPs#" + Value_1);
            }
            // Shared exit for both branches, matching the single detach at the top.
            sw_Out_REP.ValueChanged += new EventHandler(sw_Out_REP_ValueChanged);
            sw_Out_MFE.ValueChanged += new EventHandler(sw_Out_MFE_ValueChanged);
            int_Out_RET.ValueChanged += new EventHandler(int_Out_RET_ValueChanged);
            int_Out_MFP.ValueChanged += new EventHandler(int_Out_MFP_ValueChanged);
        }

        /// <summary>
        /// VTT, TQT and PLT are read on every model; SLT, the last query, is read only on FV
        /// models. A failed read returns before any control changes.
        /// </summary>
        private void btn_Trigger_Updata_Click(object sender, EventArgs e)
        {
            string[] Query = new string[] { "TRIVTT", "TRITQT", "TRIPLT", "TRISLT" };
            string[] Str_MSG = new string[Query.Length];
            bool[] Val_Success = new bool[Query.Length];
            string[] Str_MSGHeader = new string[Query.Length];
            string[] Value = new string[Query.Length];
            // Query.Length - 1 is 3, so i runs 0 to 2 and TRISLT is left for the FV branch.
            for (int i = 0; i < Query.Length - 1; i++)
            {
                // Every header goes into slot 0 and is overwritten each time; only the values
                // are kept. A refused or unsplit reply fails like a missing one.
                if (!SendnReceive("R", Query[i], "", out Str_MSG[i]) || !DevCommand.InfoAnsSplit(Str_MSG[i], out Val_Success[i], out Str_MSGHeader[0], out Value[i]) || !Val_Success[i])
                {
                    MessageBox.Show("触发设置数据更新失败,请检查设备是否正确！\n" + Query[i], "警告");//10.26
                    return;
                }
            }
            // Only a device type starting with "FV" reads and shows SLT.
            if (m_DeviceTypeInfo.StartsWith("FV"))
            {
                if (!SendnReceive("R", Query[3], "", out Str_MSG[3]) || !DevCommand.InfoAnsSplit(Str_MSG[3], out Val_Success[3], out Str_MSGHeader[0], out Value[3]) || !Val_Success[3])
                {
                    MessageBox.Show("触发设置数据更新失败,请检查设备是否正确！\n" + Query[3], "警告");//10.26
                    return;
                }
                int_Trigger_SLT.Value = Int32.Parse(Value[3]);
                // On FV the SLT entry reaches m_CmdInfo before the other three.
                m_CmdInfo.Add(Query[3] + "s#" + Value[3]);
            }
            // Detached only now, after every read, so a failed read returns with the handlers
            // still attached.
            int_Trigger_PLT.ValueChanged -= new EventHandler(int_Trigger_PLT_ValueChanged);
            int_Trigger_TQT.ValueChanged -= new EventHandler(int_Trigger_TQT_ValueChanged);
            int_Trigger_VTT.ValueChanged -= new EventHandler(int_Trigger_VTT_ValueChanged);
            // Values 0, 1 and 2 follow query order VTT, TQT, PLT.
            int_Trigger_VTT.Value = Int32.Parse(Value[0]);
            int_Trigger_TQT.Value = Int32.Parse(Value[1]);
            int_Trigger_PLT.Value = Int32.Parse(Value[2]);

            // Same 0 to 2 range as the read loop, so SLT is never logged twice.
            for (int i = 0; i < Query.Length - 1; i++)
            {
                m_CmdInfo.Add(Query[i] + "s#" + Value[i]);
            }
            int_Trigger_PLT.ValueChanged += new EventHandler(int_Trigger_PLT_ValueChanged);
            int_Trigger_TQT.ValueChanged += new EventHandler(int_Trigger_TQT_ValueChanged);
            int_Trigger_VTT.ValueChanged += new EventHandler(int_Trigger_VTT_ValueChanged);
        }

        /// <summary>
        /// All five instruction settings are read before any control changes, so a failed read
        /// leaves the form as it was.
        /// </summary>
        private void btn_Ins_Updata_Click(object sender, EventArgs e)
        {
            string[] Query = new string[] { "INSTRI", "INSUTR", "INSFAL", "INSTDL", "INSFCN" };
            string[] Str_MSG = new string[Query.Length];
            bool[] Val_Success = new bool[Query.Length];
            string[] Str_MSGHeader = new string[Query.Length];
            string[] Value = new string[Query.Length];
            for (int i = 0; i < Query.Length; i++)
            {
                if (!SendnReceive("R", Query[i], "", out Str_MSG[i]) || !DevCommand.InfoAnsSplit(Str_MSG[i], out Val_Success[i], out Str_MSGHeader[0], out Value[i]) || !Val_Success[i])
                {
                    MessageBox.Show("指令设置数据更新失败,请检查设备是否正确！\n" + Query[i], "警告");//10.26
                    return;
                }
            }
            // Only the FAL switch and TDL input lose their handlers here; the three text boxes and
            // tooltips are filled with nothing detached.
            sw_Ins_FAL.ValueChanged -= new EventHandler(sw_Ins_FAL_ValueChanged);
            int_Ins_TDL.ValueChanged -= new EventHandler(int_Ins_TDL_ValueChanged);
            // The trigger string shows as hex through StringProcess.StringToHex, while the raw
            // text is kept in m_Ton and in the tooltip; UTR does the same with m_Toff.
            tb_Ins_TRI.Text = StringProcess.StringToHex(Value[0]);
            m_Ton = Value[0];
            toolTip1.SetToolTip(tb_Ins_TRI, Value[0]);
            tb_Ins_UTR.Text = StringProcess.StringToHex(Value[1]);
            m_Toff = Value[1];
            toolTip1.SetToolTip(tb_Ins_UTR, Value[1]);
            // FCN is shown as hex with a raw-text tooltip but is not kept in a field.
            tb_Ins_FCN.Text = StringProcess.StringToHex(Value[4]);
            toolTip1.SetToolTip(tb_Ins_FCN, Value[4]);
            // Controls are filled out of query order: index 3 is TDL and index 2 is FAL, so the
            // index ties each value to its query.
            int_Ins_TDL.Value = Int32.Parse(Value[3]);
            sw_Ins_FAL.Value = (Value[2] == "1") ? true : false;
            // All five are logged, in query order.
            for (int i = 0; i < Query.Length; i++)
            {
                m_CmdInfo.Add(Query[i] + "s#" + Value[i]);
            }
            sw_Ins_FAL.ValueChanged += new EventHandler(sw_Ins_FAL_ValueChanged);
            int_Ins_TDL.ValueChanged += new EventHandler(int_Ins_TDL_ValueChanged);
        }

        /// <summary>
        /// FV devices read seven settings through UpdateFv and all others go through UpdateCommon;
        /// the nine handlers detached here cover the controls both paths fill.
        /// </summary>
        private void btn_DUI_Updata_Click(object sender, EventArgs e)
        {
            sw_DUI_24P.ValueChanged -= new EventHandler(sw_DUI_24P_ValueChanged);
            sw_DUI_05P.ValueChanged -= new EventHandler(sw_DUI_05P_ValueChanged);
            sw_DUI_INV.ValueChanged -= new EventHandler(sw_DUI_INV_ValueChanged);
            sw_DUI_BEE.ValueChanged -= new EventHandler(sw_DUI_BEE_ValueChanged);
            int_DUI_TFT.ValueChanged -= new EventHandler(int_DUI_TFT_ValueChanged);
            int_DUI_LTM.ValueChanged -= new EventHandler(int_DUI_LTM_ValueChanged);
            int_DUI_SUL.ValueChanged -= new EventHandler(int_DUI_SUL_ValueChanged);
            int_DUI_FAL.ValueChanged -= new EventHandler(int_DUI_FAL_ValueChanged);
            sw_DUI_FMR.ValueChanged -= new EventHandler(sw_DUI_FMR_ValueChanged);

            // The FV check runs first, so a type that starts with "FV" never takes the FS39 branch
            // inside UpdateCommon.
            if (m_DeviceTypeInfo.StartsWith("FV"))
            {
                // An early return inside UpdateFv or UpdateCommon still comes back here, so the
                // handlers are always reattached.
                UpdateFv();

            }
            else
            {
                UpdateCommon();
            }
            // FMR is reattached first; order does not matter as long as each handler is added back
            // once.
            sw_DUI_FMR.ValueChanged += new EventHandler(sw_DUI_FMR_ValueChanged);

            sw_DUI_24P.ValueChanged += new EventHandler(sw_DUI_24P_ValueChanged);
            sw_DUI_05P.ValueChanged += new EventHandler(sw_DUI_05P_ValueChanged);
            sw_DUI_INV.ValueChanged += new EventHandler(sw_DUI_INV_ValueChanged);
            sw_DUI_BEE.ValueChanged += new EventHandler(sw_DUI_BEE_ValueChanged);
            int_DUI_TFT.ValueChanged += new EventHandler(int_DUI_TFT_ValueChanged);
            int_DUI_LTM.ValueChanged += new EventHandler(int_DUI_LTM_ValueChanged);
            int_DUI_SUL.ValueChanged += new EventHandler(int_DUI_SUL_ValueChanged);
            int_DUI_FAL.ValueChanged += new EventHandler(int_DUI_FAL_ValueChanged);
        }

        /// <summary>
        /// Reads 24P, 05P, BEE, SUL, FAL, LTM and TFT; INV and FMR are not queried on this path.
        /// Controls change only after all seven reads succeed.
        /// </summary>
        private void UpdateFv()
        {
            string[] Query;
            Query = new string[7] { "DUI24P", "DUI05P", "DUIBEE", "DUISUL", "DUIFAL", "DUILTM", "DUITFT" };
            string[] Str_MSG = new string[Query.Length];
            bool[] Val_Success = new bool[Query.Length];
            string Str_MSGHeader;
            string[] Value = new string[Query.Length];
            for (int i = 0; i < Query.Length; i++)
            {
                if (!SendnReceive("R", Query[i], "", out Str_MSG[i]) || !DevCommand.InfoAnsSplit(Str_MSG[i], out Val_Success[i], out Str_MSGHeader, out Value[i]) || !Val_Success[i])
                {
                    MessageBox.Show("人机界面数据更新失败,请检查设备是否正确！\n" + Query[i], "警告");//10.26
                    return;
                }
            }
            // A switch is on only when its value is exactly "1"; the four numbers go through
            // Int32.Parse.
            sw_DUI_24P.Value = (Value[0] == "1") ? true : false;
            sw_DUI_05P.Value = (Value[1] == "1") ? true : false;
            sw_DUI_BEE.Value = (Value[2] == "1") ? true : false;
            int_DUI_SUL.Value = Int32.Parse(Value[3]);
            int_DUI_FAL.Value = Int32.Parse(Value[4]);
            int_DUI_LTM.Value = Int32.Parse(Value[5]);
            int_DUI_TFT.Value = Int32.Parse(Value[6]);

            // All seven are logged after the controls are filled.
            for (int i = 0; i < Query.Length; i++)
            {
                m_CmdInfo.Add(Query[i] + "s#" + Value[i]);
            }
        }
        /// <summary>
        /// Always reads INV, BEE, SUL, FAL and FMR at indices 2 to 6. FS39 then adds LTM and TFT at
        /// 7 and 8, and every other model adds 24P and 05P at 0 and 1.
        /// </summary>
        private void UpdateCommon()
        {
            string[] Query = new string[9] { "DUI24P", "DUI05P", "DUIINV", "DUIBEE", "DUISUL", "DUIFAL", "DUIFMR", "DUILTM", "DUITFT" };
            string[] Str_MSG = new string[Query.Length];
            bool[] Val_Success = new bool[Query.Length];
            string Str_MSGHeader;
            string[] Value = new string[Query.Length];
            // With nine entries Query.Length - 2 is 7, so i runs 2 to 6 and indices 0, 1, 7 and 8
            // are left for the model branches.
            for (int i = 2; i < Query.Length - 2; i++)
            {
                if (!SendnReceive("R", Query[i], "", out Str_MSG[i]) || !DevCommand.InfoAnsSplit(Str_MSG[i], out Val_Success[i], out Str_MSGHeader, out Value[i]) || !Val_Success[i])
                {
                    MessageBox.Show("人机界面数据更新失败,请检查设备是否正确！\n" + Query[i], "警告");//10.26
                    return;
                }
            }
            // The FS39 check decides which pair of extra settings is read, shown and logged.
            if (m_DeviceTypeInfo.StartsWith("FS39"))
            {
                if (!SendnReceive("R", Query[7], "", out Str_MSG[7]) || !DevCommand.InfoAnsSplit(Str_MSG[7], out Val_Success[7], out Str_MSGHeader, out Value[7]) || !Val_Success[7])
                {
                    MessageBox.Show("FS39人机界面数据更新失败,请检查设备是否正确！\n" + Query[7], "警告");//10.26
                    return;
                }
                if (!SendnReceive("R", Query[8], "", out Str_MSG[8]) || !DevCommand.InfoAnsSplit(Str_MSG[8], out Val_Success[8], out Str_MSGHeader, out Value[8]) || !Val_Success[8])
                {
                    MessageBox.Show("FS39人机界面数据更新失败,请检查设备是否正确！\n" + Query[8], "警告");//10.26
                    return;
                }
            }
            else
            {
                //56,76共有按键
                if (!SendnReceive("R", Query[0], "", out Str_MSG[0]) || !DevCommand.InfoAnsSplit(Str_MSG[0], out Val_Success[0], out Str_MSGHeader, out Value[0]) || !Val_Success[0])
                {
                    MessageBox.Show("56,76人机界面数据更新失败,请检查设备是否正确！\n" + Query[0], "警告");//10.26
                    return;
                }
                if (!SendnReceive("R", Query[1], "", out Str_MSG[1]) || !DevCommand.InfoAnsSplit(Str_MSG[1], out Val_Success[1], out Str_MSGHeader, out Value[1]) || !Val_Success[1])
                {
                    MessageBox.Show("56,76人机界面数据更新失败,请检查设备是否正确！\n" + Query[1], "警告");//10.26
                    return;
                }
            }

            // Reached only after all reads for this model succeeded; the five shared values are
            // filled first.
            sw_DUI_INV.Value = (Value[2] == "1") ? true : false;
            sw_DUI_BEE.Value = (Value[3] == "1") ? true : false;
            sw_DUI_FMR.Value = (Value[6] == "1") ? true : false;
            int_DUI_SUL.Value = Int32.Parse(Value[4]);
            int_DUI_FAL.Value = Int32.Parse(Value[5]);

            // Only the indices read above are parsed, so slots that were never queried are never
            // touched.
            if (m_DeviceTypeInfo.StartsWith("FS39"))
            {
                int_DUI_LTM.Value = Int32.Parse(Value[7]);
                int_DUI_TFT.Value = Int32.Parse(Value[8]);
            }
            else
            {
                sw_DUI_24P.Value = (Value[0] == "1") ? true : false;
                sw_DUI_05P.Value = (Value[1] == "1") ? true : false;
            }

            // Logging matches what was read: FS39 logs indices 2 to 8, other models 0 to 6.
            if (m_DeviceTypeInfo.StartsWith("FS39"))
            {
                for (int i = 2; i < Query.Length; i++)
                {
                    m_CmdInfo.Add(Query[i] + "s#" + Value[i]);
                }
            }
            else
            {
                for (int i = 0; i < Query.Length - 2; i++)
                {
                    m_CmdInfo.Add(Query[i] + "s#" + Value[i]);
                }
            }
        }

        /// <summary>
        /// MEN and NUM are read on every model, and TIT as well when the type starts with "FS56". A
        /// failed MEN or NUM read returns before the handlers are detached.
        /// </summary>
        private void btn_MDE_Updata_Click(object sender, EventArgs e)
        {
            string[] Query = new string[] { "MDEMEN", "MDENUM" };
            string[] Str_MSG = new string[Query.Length];
            bool[] Val_Success = new bool[Query.Length];
            string[] Str_MSGHeader = new string[Query.Length];
            string[] Value = new string[Query.Length];
            for (int i = 0; i < Query.Length; i++)
            {
                if (!SendnReceive("R", Query[i], "", out Str_MSG[i]) || !DevCommand.InfoAnsSplit(Str_MSG[i], out Val_Success[i], out Str_MSGHeader[0], out Value[i]) || !Val_Success[i])
                {
                    MessageBox.Show("多条码阅度设置更新失败,请检查设备是否正确！\n" + Query[i], "警告");//10.26
                    return;
                }
            }
            // Detached after the reads, so a failed read returns with the handlers attached.
            sw_MDE_MEN.ValueChanged -= new EventHandler(sw_MDE_MEN_ValueChanged);
            int_MDE_NUM.ValueChanged -= new EventHandler(int_MDE_NUM_ValueChanged);
            int_MDE_TIT.ValueChanged -= new EventHandler(int_MDE_TIT_ValueChanged);
            // MEN is on only for "1"; NUM must parse as a base-10 integer.
            sw_MDE_MEN.Value = (Value[0] == "1") ? true : false;
            int_MDE_NUM.Value = Int32.Parse(Value[1]);
            for (int i = 0; i < Query.Length; i++)
            {
                m_CmdInfo.Add(Query[i] + "s#" + Value[i]);
            }
            // TIT is read after MEN and NUM are already shown and logged, so a TIT failure keeps
            // those values and returns with all three handlers reattached.
            if (m_DeviceTypeInfo.StartsWith("FS56"))
            {
                string Query1 = "MDETIT";
                string Str_MSG1, Value1;
                bool Val_Success1;
                if (!SendnReceive("R", Query1, "", out Str_MSG1) || !DevCommand.InfoAnsSplit(Str_MSG1, out Val_Success1, out Str_MSGHeader[0], out Value1) || !Val_Success1)
                {
                    MessageBox.Show("多条码阅度设置更新失败,请检查设备是否正确！\n" + Query1, "警告");//10.26
                    int_MDE_TIT.ValueChanged += new EventHandler(int_MDE_TIT_ValueChanged);
                    sw_MDE_MEN.ValueChanged += new EventHandler(sw_MDE_MEN_ValueChanged);
                    int_MDE_NUM.ValueChanged += new EventHandler(int_MDE_NUM_ValueChanged);
                    return;
                }
                // TIT is logged only after it parses and is shown.
                int_MDE_TIT.Value = Int32.Parse(Value1);
                m_CmdInfo.Add(Query1 + "s#" + Value1);
            }
            int_MDE_TIT.ValueChanged += new EventHandler(int_MDE_TIT_ValueChanged);
            sw_MDE_MEN.ValueChanged += new EventHandler(sw_MDE_MEN_ValueChanged);
            int_MDE_NUM.ValueChanged += new EventHandler(int_MDE_NUM_ValueChanged);
        }

        /// <summary>
        /// Reads the debug switch. The handler is detached only while the switch is set.
        /// </summary>
        private void Debug_MOD_Updata()
        {
            // On failure nothing changes, and unlike the other warnings this one does not name the
            // query.
            string Query = "DBGTTR";
            string Str_MSG, Value;
            bool Val_Success;
            string Str_MSGHeader_1;
            if (!SendnReceive("R", Query, "", out Str_MSG) || !DevCommand.InfoAnsSplit(Str_MSG, out Val_Success, out Str_MSGHeader_1, out Value) || !Val_Success)
            {
                MessageBox.Show("Debug模式数据更新失败,请检查设备是否正确！", "警告");//10.26
                return;
            }
            sw_Other_DBG.ValueChanged -= new EventHandler(sw_Other_DBG_ValueChanged);
            sw_Other_DBG.Value = (Value == "1") ? true : false;
            // Logged as "DBGTTRs#" followed by the reply value.
            m_CmdInfo.Add(Query + "s#" + Value);
            sw_Other_DBG.ValueChanged += new EventHandler(sw_Other_DBG_ValueChanged);
        }
        #endregion
        #region 模块配置区

        // saveaction
        private void DecSettingPage_SaveFile()
        {
            StartSave();
        }

        // openflieaction
        private void DecSettingPage_OpenFile()
        {
            // A false from LoadSUA is the only failure handled here; the warning names both the
            // device and the file as possible causes.
            if (LoadSUA() == false)
            {
                MessageBox.Show("配置文件载入失败，请检测设备或文件是否存在问题", "警告", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }
        // 软件设置提示框函数
        private void addlist(string test)
        {
            // Removes each existing item whose Name starts with the first two characters of test,
            // then adds one item named test. test must have at least two characters, or Substring
            // throws ArgumentOutOfRangeException.
            foreach (ListViewItem sitem in list_SetWnd_info.Items)
            {
                if (sitem.Name.StartsWith(test.Substring(0, 2)))
                {
                    list_SetWnd_info.Items.Remove(sitem);
                }
            }
            // The item text and first subitem are fixed strings; only the second subitem carries
            // test.
            ListViewItem slistitem = new ListViewItem();
            slistitem.Name = test;
            slistitem.Text = "这是一个用来测试的程序";

            ListViewItem.ListViewSubItem slistsubitem = new ListViewItem.ListViewSubItem();
            slistsubitem.Name = "aa";
            slistsubitem.Text = "as";

            slistitem.SubItems.Add(slistsubitem);
            slistitem.SubItems.Add(test);
            list_SetWnd_info.Items.Add(slistitem);
        }

        // treeview
        private void CreateParentNode(string NodeName, string NodeText)
        {
            // Returns at once when a top-level node with this name exists, so repeated calls add
            // one node per name.
            foreach (Node node1 in Tree_Device.Nodes) //当前有设备列表判断
            {
                if (node1.Name == NodeName)
                {
                    return;
                }
            }
            Node child_Node = new Node();
            child_Node.Name = NodeName;
            child_Node.Text = NodeText;
            Tree_Device.Nodes.Add(child_Node);
            // The image follows the display text, not the name: FS56 and FS56N share one image,
            // and any text not listed gets the N5600 image.
            switch (NodeText)
            {
                case "IB100":
                    child_Node.Image = Properties.Resources.control;
                    break;
                case "FS36":
                    child_Node.Image = Properties.Resources.FS36;
                    break;
                case "FS39":
                    child_Node.Image = Properties.Resources.FS39;
                    break;
                case "FS56":
                case "FS56N":
                    child_Node.Image = Properties.Resources.FS56N;
                    break;
                case "FS76":
                    child_Node.Image = Properties.Resources.FS76;
                    break;
                case "FV":
                    child_Node.Image = Properties.Resources.FV;
                    break;
                default:
                    child_Node.Image = Properties.Resources.N5600;
                    break;
            }
        }

        /// <summary>
        /// Adds the node under the first top-level node whose Name matches; if none matches, the
        /// new node is dropped. The image table is the same as in CreateParentNode.
        /// </summary>
        private void CreateChildNode(string ParentNodeName, string NodeName, string NodeText)
        {
            Node child_Node = new Node();
            child_Node.Name = NodeName;
            child_Node.Text = NodeText;
            foreach (Node node in Tree_Device.Nodes)
            {
                if (node.Name == ParentNodeName)
                {
                    node.Nodes.Add(child_Node);
                    switch (NodeText)
                    {
                        case "IB100":
                            child_Node.Image = Properties.Resources.control;
                            break;
                        case "FS36":
                            child_Node.Image = Properties.Resources.FS36;
                            break;
                        case "FS39":
                            child_Node.Image = Properties.Resources.FS39;
                            break;
                        case "FS56":
                        case "FS56N":
                            child_Node.Image = Properties.Resources.FS56N;
                            break;
                        case "FS76":
                            child_Node.Image = Properties.Resources.FS76;
                            break;
                        case "FV":
                            child_Node.Image = Properties.Resources.FV;
                            break;
                        default:
                            child_Node.Image = Properties.Resources.N5600;
                            break;
                    }
                    return;
                }
            }
        }

        /// <summary>
        /// Clears the children of the first matching top-level node; the parent stays, and no match
        /// does nothing.
        /// </summary>
        private void DeleteChildNode(string ParentNodeName)
        {
            foreach (Node node_a in Tree_Device.Nodes)
            {
                if (node_a.Name == ParentNodeName)
                {
                    node_a.Nodes.Clear();
                    return;
                }
            }
        }
        // 树形鼠标右键菜单  
        private void Tree_Device_MouseDown(object sender, MouseEventArgs e)
        {
            // Only a right-click changes the tree's menu: contextMenuStrip_Set over a node named
            // Control, FS36, FS56, FS76 or FV, and no menu over any other node or empty space.
            if (e.Button == MouseButtons.Right)
            {
                //定义一个位置坐标     
                Point p = new Point(e.X, e.Y);
                //根据当前鼠标位置确定选中的节点项     
                Node nNode = this.Tree_Device.GetNodeAt(p);
                if (nNode != null)
                {
                    // Matching is by node Name, so nodes named FS39 or FS56N get no menu.
                    switch (nNode.Name)
                    {
                        case "Control":
                        case "FS36":
                        case "FS56":
                        case "FS76":
                        case "FV":
                            Tree_Device.ContextMenuStrip = contextMenuStrip_Set;
                            break;
                        default:
                            Tree_Device.ContextMenuStrip = null;
                            break;
                    }
                    // Selecting the clicked node lets the menu handlers act on it through
                    // SelectedNode.
                    Tree_Device.SelectedNode = nNode;
                }
                else
                {
                    Tree_Device.ContextMenuStrip = null;
                }
            }
        }

        private void CSMenu_ModiName_Click(object sender, EventArgs e)
        {
            // Only a selected node whose Name starts with "FS36" can be renamed; any other gets a
            // warning and nothing changes.
            if (Tree_Device.SelectedNode.Name.StartsWith("FS36"))// 类系设备一律类系显示
            {

                // The using block disposes the dialog once its result and NewName have been read.
                using (FormModiName f = new FormModiName(Tree_Device.SelectedNode.Text))
                {
                    if (f.ShowDialog() == DialogResult.OK)
                    {
                        // The new name goes both into the UDName user setting and onto the node's
                        // text.
                        Properties.Settings.Default.UDName = f.NewName;
                        Tree_Device.SelectedNode.Text = f.NewName;
                        MessageBox.Show("只支持honeywell指令的设备名称已修改，请查看效果。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }
            else
            {
                MessageBox.Show("当前设备不支持改名", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        #endregion
	}
}
