/*
 * Event handlers for several device-settings pages of the main form. On the instruction, HMI and
 * multi-barcode pages, each control change becomes a tag and value pair. The handler checks
 * m_CmdInfo for the exact key tag + "s#" + value; on a match the pair goes to Dellist_Info,
 * otherwise to Addlist_Info with the control's label text. The restore-default buttons send an "M"
 * command through SendnReceive, show the parsed result in the status bar and then rerun
 * menuTool_Sync_Click. The parameter page builds main-tag nodes from the DevSettings table and
 * fills flowLayoutPanel1 with one editor control per row. Edits are kept in that table's New
 * column and queued in listView1, and the download button sends the queue to the device in list
 * order.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Data;
using System.IO.Ports;
using System.Management;
using Netron.GraphLib;
using ScanHelper.CommonUtilities;
using ScanHelper.Protocols;
using System.Text.RegularExpressions;
using ItemSetCtrlLibrary;

namespace ScanHelper
{
    public partial class FormMain : System.Windows.Forms.Form, IMessageFilter
    {
       #region "指令设置TAB页面"
       /// <summary>
       /// The pattern needs at least one hex digit, so an empty box fails the same way as a box
       /// with a non-hex character such as "G". On failure only the status-bar message changes and
       /// nothing is queued.
       /// </summary>
       private void btn_Ins_UTR_Click(object sender, EventArgs e) {
            string msg = tb_Ins_UTR.Text;
            if (!Regex.IsMatch(msg, "^[A-Fa-f0-9]+$"))
            {
                tb_StatusBar_Input.Text ="请以正确的格式输入";
                return;
            }
            // A single digit is left-padded, so "7" becomes "07" and StringProcess.HexToString
            // gets two digits. Longer odd-length input such as "ABC" is passed on unchanged.
            if (msg.Length == 1)
            {
                msg = "0" + msg;
            }
            string info_fulltag = "INSUTR";
            string listview_item_name = StringProcess.HexToString(msg);
            // The key is the tag, then "s#", then the converted name. An exact match in m_CmdInfo
            // sends the pair to Dellist_Info and returns before Addlist_Info. Every handler in the
            // three pages below repeats this check with its own tag.
            for (int i=0; i < m_CmdInfo.Count; i++) {
                if (info_fulltag+ "s#" + listview_item_name == m_CmdInfo[i])
                {
                    Dellist_Info(info_fulltag, listview_item_name);
                    return;
                }           
            }
            // The three-argument Addlist_Info call passes no display value for this hex item,
            // unlike the switch and number handlers.
            string listview_item_text = lab_Ins_UTR.Text;
            Addlist_Info(info_fulltag, listview_item_name, listview_item_text);
        }

        /// <summary>
        /// Same flow as the UTR button: it reads tb_Ins_FCN, queues under tag "INSFCN" and takes
        /// its label from lab_Ins_FCN.
        /// </summary>
        private void btn_Ins_FCN_Click(object sender, EventArgs e) {
            string msg = tb_Ins_FCN.Text;
            if (!Regex.IsMatch(msg, "^[A-Fa-f0-9]+$"))
            {
                tb_StatusBar_Input.Text = "请以正确的格式输入";
                return;
            }
            if (msg.Length == 1)
            {
                msg = "0" + msg;
            }
            string info_fulltag = "INSFCN";
            string listview_item_name = StringProcess.HexToString(msg);
            for (int i = 0; i < m_CmdInfo.Count; i++)
            {
                if (info_fulltag + "s#" + listview_item_name == m_CmdInfo[i])
                {
                    Dellist_Info(info_fulltag, listview_item_name);
                    return;
                }
            }
            string listview_item_text = lab_Ins_FCN.Text;
            Addlist_Info(info_fulltag, listview_item_name, listview_item_text);
        }

        private void sw_Ins_FAL_ValueChanged(object sender, System.EventArgs e)
        {
            string info_fulltag = "INSFAL";
            // The switch state becomes "1" or "0". That text is both the key suffix and the value
            // sent later; the display value is the matching on/off wording.
            string listview_item_name = sw_Ins_FAL.Value ? "1" : "0";
            for (int i = 0; i < m_CmdInfo.Count; i++)
            {
                if (info_fulltag + "s#" + listview_item_name == m_CmdInfo[i])
                {
                    Dellist_Info(info_fulltag, listview_item_name);
                    return;
                }
            }
            string listview_item_text = lab_Ins_FAL.Text;
            string value = listview_item_name == "1" ? "打开" : "关闭";
            Addlist_Info(info_fulltag, listview_item_name, listview_item_text, value);
        }

        /// <summary>
        /// The numeric value becomes the item name in decimal text. The display value adds a
        /// seconds suffix, so 3 gives name "3" and display "3s".
        /// </summary>
        private void int_Ins_TDL_ValueChanged(object sender, System.EventArgs e)
        {
            string info_fulltag = "INSTDL";
            string listview_item_name = int_Ins_TDL.Value.ToString();
            for (int i = 0; i < m_CmdInfo.Count; i++)
            {
                if (info_fulltag + "s#" + listview_item_name == m_CmdInfo[i])
                {
                    Dellist_Info(info_fulltag, listview_item_name);
                    return;
                }
            }
            string listview_item_text = lab_Ins_TDL.Text;
            string listview_item_value = listview_item_name + "s";
            Addlist_Info(info_fulltag, listview_item_name, listview_item_text, listview_item_value);
        }

        /// <summary>
        /// The restore command is "M" with tag "INSDFT" and an empty parameter. Of the InfoAnsSplit
        /// outputs, only SetResult is used here. If the answer cannot be split, the status bar
        /// keeps its old text, but the pause and sync still run.
        /// </summary>
        private void btn_Ins_DFT_Click(object sender, EventArgs e) {
            string answerString;
            string info_fulltag = "INSDFT";
            if (this.SendnReceive("M", info_fulltag, "", out answerString))
            {
                bool SetResult;
                byte OptionPara;
                string FullTag;
                if (DevCommand.InfoAnsSplit(answerString, out SetResult, out FullTag, out OptionPara))
                {
                    tb_StatusBar_Input.Text = "指令设置恢复默认" + (SetResult ? "成功" : "失败") + "等待数据刷新...";
                }
                // Thread.Sleep runs on the UI thread, so the form is frozen for 100 ms before
                // menuTool_Sync_Click is called with null arguments.
                Thread.Sleep(100);
                menuTool_Sync_Click(null, null);
            }
            else
            {
                // When SendnReceive fails, only the warning box appears and no sync is attempted.
                MessageBox.Show("指令设置恢复默认指令发送失败,请检查设备是否正确！", "警告");
            }
        }
       #endregion
        #region "人机界面TAB页面"
        /// <summary>
        /// Same switch pattern as the FAL handler, using tag "DUI24P" and lab_DUI_24P for the
        /// label.
        /// </summary>
        private void sw_DUI_24P_ValueChanged(object sender, System.EventArgs e)
        {
            string info_fulltag = "DUI24P";
            string listview_item_name = sw_DUI_24P.Value ? "1" : "0";
            for (int i = 0; i < m_CmdInfo.Count; i++)
            {
                if (info_fulltag + "s#" + listview_item_name == m_CmdInfo[i])
                {
                    Dellist_Info(info_fulltag, listview_item_name);
                    return;
                }
            }
            string listview_item_text = lab_DUI_24P.Text;
            string value = listview_item_name == "1" ? "打开" : "关闭";
            Addlist_Info(info_fulltag, listview_item_name, listview_item_text, value);
        }

        private void sw_DUI_05P_ValueChanged(object sender, System.EventArgs e)
        {
            string info_fulltag = "DUI05P";
            string listview_item_name = sw_DUI_05P.Value ? "1" : "0";
            for (int i = 0; i < m_CmdInfo.Count; i++)
            {
                if (info_fulltag + "s#" + listview_item_name == m_CmdInfo[i])
                {
                    Dellist_Info(info_fulltag, listview_item_name);
                    return;
                }
            }
            string listview_item_text = lab_DUI_05P.Text;
            string value = listview_item_name == "1" ? "打开" : "关闭";
            Addlist_Info(info_fulltag, listview_item_name, listview_item_text, value);
        }

        /// <summary>
        /// This switch uses different display wording: "1" shows "下降" (falling) and "0" shows "上升"
        /// (rising), not the on/off pair used by the other switches.
        /// </summary>
        private void sw_DUI_INV_ValueChanged(object sender, System.EventArgs e)
        {
            string info_fulltag = "DUIINV";
            string listview_item_name = sw_DUI_INV.Value ? "1" : "0";
            for (int i = 0; i < m_CmdInfo.Count; i++)
            {
                if (info_fulltag + "s#" + listview_item_name == m_CmdInfo[i])
                {
                    Dellist_Info(info_fulltag, listview_item_name);
                    return;
                }
            }
            string listview_item_text = lab_DUI_INV.Text;
            string value = listview_item_name == "1" ? "下降" : "上升";
            Addlist_Info(info_fulltag, listview_item_name, listview_item_text, value);
        }

        private void sw_DUI_BEE_ValueChanged(object sender, System.EventArgs e)
        {
            string info_fulltag = "DUIBEE";
            string listview_item_name = sw_DUI_BEE.Value ? "1" : "0";
            for (int i = 0; i < m_CmdInfo.Count; i++)
            {
                if (info_fulltag + "s#" + listview_item_name == m_CmdInfo[i])
                {
                    Dellist_Info(info_fulltag, listview_item_name);
                    return;
                }
            }
            string listview_item_text = lab_DUI_BEE.Text;
            string value = listview_item_name == "1" ? "打开" : "关闭";
            Addlist_Info(info_fulltag, listview_item_name, listview_item_text, value);
        }

        private void sw_DUI_FMR_ValueChanged(object sender, System.EventArgs e)
        {
            string info_fulltag = "DUIFMR";
            string listview_item_name = sw_DUI_FMR.Value ? "1" : "0";
            for (int i = 0; i < m_CmdInfo.Count; i++)
            {
                if (info_fulltag + "s#" + listview_item_name == m_CmdInfo[i])
                {
                    Dellist_Info(info_fulltag, listview_item_name);
                    return;
                }
            }
            string listview_item_text = lab_DUI_FMR.Text;
            string value = listview_item_name == "1" ? "打开" : "关闭";
            Addlist_Info(info_fulltag, listview_item_name, listview_item_text, value);
        }

        /// <summary>
        /// The display value carries a millisecond suffix, so 50 gives name "50" and display
        /// "50ms". The SUL and FAL number handlers below do the same.
        /// </summary>
        private void int_DUI_TFT_ValueChanged(object sender, System.EventArgs e)
        {
            string info_fulltag = "DUITFT";
            string listview_item_name = int_DUI_TFT.Value.ToString();
            for (int i = 0; i < m_CmdInfo.Count; i++)
            {
                if (info_fulltag + "s#" + listview_item_name == m_CmdInfo[i])
                {
                    Dellist_Info(info_fulltag, listview_item_name);
                    return;
                }
            }
            string listview_item_text = lab_DUI_TFT.Text;
            string listview_item_value = listview_item_name + "ms";
            Addlist_Info(info_fulltag, listview_item_name, listview_item_text, listview_item_value); 
        }

        /// <summary>
        /// This number is queued through the three-argument Addlist_Info, so it gets no unit suffix
        /// and no display value.
        /// </summary>
        private void int_DUI_LTM_ValueChanged(object sender, System.EventArgs e)
        {
            string info_fulltag = "DUILTM";
            string listview_item_name = int_DUI_LTM.Value.ToString();
            for (int i = 0; i < m_CmdInfo.Count; i++)
            {
                if (info_fulltag + "s#" + listview_item_name == m_CmdInfo[i])
                {
                    Dellist_Info(info_fulltag, listview_item_name);
                    return;
                }
            }
            string listview_item_text = lab_DUI_LTM.Text;
            Addlist_Info(info_fulltag, listview_item_name, listview_item_text);
        }

        private void int_DUI_SUL_ValueChanged(object sender, System.EventArgs e)
        {
            string info_fulltag = "DUISUL";
            string listview_item_name = int_DUI_SUL.Value.ToString();
            for (int i = 0; i < m_CmdInfo.Count; i++)
            {
                if (info_fulltag + "s#" + listview_item_name == m_CmdInfo[i])
                {
                    Dellist_Info(info_fulltag, listview_item_name);
                    return;
                }
            }
            string listview_item_text = lab_DUI_SUL.Text;
            string listview_item_value = listview_item_name + "ms";
            Addlist_Info(info_fulltag, listview_item_name, listview_item_text, listview_item_value);  
        }

        private void int_DUI_FAL_ValueChanged(object sender, System.EventArgs e)
        {
            string info_fulltag = "DUIFAL";
            string listview_item_name = int_DUI_FAL.Value.ToString();
            for (int i = 0; i < m_CmdInfo.Count; i++)
            {
                if (info_fulltag + "s#" + listview_item_name == m_CmdInfo[i])
                {
                    Dellist_Info(info_fulltag, listview_item_name);
                    return;
                }
            }
            string listview_item_text = lab_DUI_FAL.Text;
            string listview_item_value = listview_item_name + "ms";
            Addlist_Info(info_fulltag, listview_item_name, listview_item_text, listview_item_value); 
        }

        /// <summary>
        /// Same restore sequence as the instruction page, with tag "DUIDFT" and the HMI status
        /// text.
        /// </summary>
        private void btn_DUI_DEF_Click(object sender, EventArgs e)
        {
            string answerString;
            string info_fulltag = "DUIDFT";
            if (this.SendnReceive("M", info_fulltag, "", out answerString))
            {
                bool SetResult;
                byte OptionPara;
                string FullTag;
                if (DevCommand.InfoAnsSplit(answerString, out SetResult, out FullTag, out OptionPara))
                {
                    tb_StatusBar_Input.Text = "人机界面设置恢复默认" + (SetResult ? "成功" : "失败") + "等待数据刷新...";
                }
                Thread.Sleep(100);
                menuTool_Sync_Click(null, null);
            }
            else
            {
                MessageBox.Show("人机界面恢复默认指令发送失败,请检查设备是否正确！", "警告");
            }
        }
        #endregion
        #region "多条码TAB页面"

        /// <summary>
        /// The value is clamped before it is queued. A value under 2 becomes 2, except that 0 is
        /// kept when m_DeviceTypeInfo starts with the prefix tested in the inner condition. A value
        /// over 8 becomes 8 only for the two prefixes tested further down; other device types keep
        /// it. For example, 1 becomes 2 on any device, and 12 becomes 8 only on those two types.
        /// </summary>
        private void int_MDE_NUM_ValueChanged(object sender, System.EventArgs e)
        {
            // The handler is unhooked before the clamping, so assigning Value does not re-enter
            // it. It is hooked again before the queueing, so every later user change still
            // arrives.
            int_MDE_NUM.ValueChanged -= int_MDE_NUM_ValueChanged;
            if (int_MDE_NUM.Value < 2)
            {
                if (int_MDE_NUM.Value != 0 || !m_DeviceTypeInfo.StartsWith("FS56"))
                {
                    int_MDE_NUM.Value = 2;
                }
            }
            else if (int_MDE_NUM.Value > 8)
            {
                if (m_DeviceTypeInfo.StartsWith("FS39") || m_DeviceTypeInfo.StartsWith("FV"))
                {
                    int_MDE_NUM.Value = 8;
                }
            }
            int_MDE_NUM.ValueChanged += int_MDE_NUM_ValueChanged;
            string info_fulltag = "MDENUM";
            string listview_item_name = int_MDE_NUM.Value.ToString();
            for (int i = 0; i < m_CmdInfo.Count; i++)
            {
                if (info_fulltag + "s#" + listview_item_name == m_CmdInfo[i])
                {
                    Dellist_Info(info_fulltag, listview_item_name);
                    return;
                }
            }
            string listview_item_text = lab_MDE_NUM.Text;
            Addlist_Info(info_fulltag, listview_item_name, listview_item_text);  
        }

        private void sw_MDE_MEN_ValueChanged(object sender, System.EventArgs e)
        {
            string info_fulltag = "MDEMEN";
            string listview_item_name = sw_MDE_MEN.Value ? "1" : "0";
            for (int i = 0; i < m_CmdInfo.Count; i++)
            {
                if (info_fulltag + "s#" + listview_item_name == m_CmdInfo[i])
                {
                    Dellist_Info(info_fulltag, listview_item_name);
                    return;
                }
            }
            string listview_item_text = lab_MDE_MEN.Text;
            string value = listview_item_name == "1" ? "打开" : "关闭";
            Addlist_Info(info_fulltag, listview_item_name, listview_item_text, value);
        }

        /// <summary>
        /// Same restore sequence with tag "MDEDFT". The queue check in the MDE handlers uses the
        /// clamped value, not the raw one.
        /// </summary>
        private void btn_MDE_DFT_Click(object sender, EventArgs e)
        {
            string answerString;
            string info_fulltag = "MDEDFT";
            if (this.SendnReceive("M", info_fulltag, "", out answerString))
            {
                bool SetResult;
                byte OptionPara;
                string FullTag;
                if (DevCommand.InfoAnsSplit(answerString, out SetResult, out FullTag, out OptionPara))
                {
                    tb_StatusBar_Input.Text = "多条码设置恢复默认" + (SetResult ? "成功" : "失败") + "等待数据刷新...";
                }
                Thread.Sleep(100);
                menuTool_Sync_Click(null, null);
            }
            else
            {
                MessageBox.Show("多条码月度设置恢复默认指令发送失败,请检查设备是否正确！", "警告");
            }
        }
       #endregion
        #region "本机参数设置TAB页面"
        /// <summary>
        /// Calls FillCmdTag for each child of the tree's first root. Those group nodes must already
        /// exist, and their Name must equal a DevSettings Group value or be "Other".
        /// </summary>
        private void FillCmdTags()
        {
            foreach (TreeNode node in treeView1.Nodes[0].Nodes)
            {
                FillCmdTag(node);
            }
        }
        /// <summary>
        /// Adds one child node per main tag visible in this group. Rows whose Group column is null
        /// belong to the node named "Other".
        /// </summary>
        private void FillCmdTag(TreeNode group)
        {
            string sqlStr;
            if (group.Name != "Other")
            {
                sqlStr = "(Group = '" + group.Name + "')";
            }
            else
            {
                sqlStr = "(Group is null)";
            }

            // The visibility level narrows the rows. A level of 1 or less, or above 3, keeps only
            // Visibility values starting with "F". A level of 2 keeps those starting with "C" or
            // "E". A level of 3 adds no clause, so every row of the group is kept.
            if ((m_Visibility <= 1) || (m_Visibility > 3))
            {
                sqlStr += " AND (Visibility like 'F*')";
            }
            else if (m_Visibility == 2)
            {
                sqlStr += " AND ((Visibility like 'C*') OR (Visibility like 'E*'))";
            }

            // The view is sorted by Tag, so nodes are added in Tag order.
            DataView dataView = new DataView(m_DevInfoDataSet.Tables["DevSettings"], sqlStr, "Tag", DataViewRowState.CurrentRows);
            // ToTable with distinct set to true yields one row per distinct combination of the
            // four columns. The same Tag can still appear twice if its names differ, which the
            // node-name check below absorbs.
            DataTable DataTableUniqueTag = dataView.ToTable(true, "Tag", "MergeIntoTag", "MajorName", "MajorNameCh");

            foreach (DataRow dr in DataTableUniqueTag.Rows)
            {
                // The node key is MergeIntoTag for a merged row and Tag otherwise. For example,
                // Tag "ABC" merged into "XYZ" maps to "TagNode_XYZ".
                string tag = dr.IsNull("MergeIntoTag") ? (string)dr["Tag"] : (string)dr["MergeIntoTag"];
                string nodeName = "TagNode_" + tag;
                if (group.Nodes[nodeName] == null)
                {
                    // Only unmerged rows create a node. A merged row adds none of its own; its
                    // settings appear on the panel when its main tag's node is selected.
                    if (dr.IsNull("MergeIntoTag")) //主参数
                    {
                        TreeNode tagNode = new TreeNode();
                        // Node text falls back from MajorNameCh to MajorName to the raw tag.
                        if (!dr.IsNull("MajorNameCh"))
                        {
                            tagNode.Text = (string)dr["MajorNameCh"];
                        }
                        else if (!dr.IsNull("MajorName"))
                        {
                            tagNode.Text = (string)dr["MajorName"];
                        }
                        else
                        {
                            tagNode.Text = tag;
                        }
                        tagNode.Name = nodeName;
                        group.Nodes.Add(tagNode);
                    }
                }
            }
        }

        private void treeView1_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Both cursors are reset in the finally block, so the early returns below also restore
            // the normal cursor.
            UseWaitCursor = true;
            Cursor = Cursors.WaitCursor;
            try
            {
                // Only names longer than the eight-character "TagNode_" prefix rebuild the panel.
                // The root, group nodes and any other node just empty it.
                if (e.Node.Name.Length > 8 && e.Node.Name.Substring(0, 8) == "TagNode_")
                {
                    // Strips the prefix, so "TagNode_ABC" gives main tag "ABC".
                    string mainTag = e.Node.Name.Substring(8);
                    // deispose all settings controls.
                    foreach (System.Windows.Forms.Control control in flowLayoutPanel1.Controls.Cast<System.Windows.Forms.Control>().ToArray())
                    {
                        // The loop runs over a snapshot taken by ToArray, because disposing a
                        // WinForms control removes it from its parent's Controls while the loop is
                        // still walking it.
                        control.Dispose();
                    }
                    flowLayoutPanel1.Controls.Clear();
                    ItemSetCtrl itemSetCtrl;
                    // 获取该mainTag所有参数
                    DataTable devSettings = m_DevInfoDataSet.Tables["DevSettings"];
                    // Selects the main tag's own unmerged rows plus every row merged into it. The
                    // same visibility clauses as FillCmdTag are added, so the panel matches what
                    // the tree offers.
                    string findExpression = string.Format("(((MergeIntoTag is null) AND (Tag = '{0}'))" +
                                                    " OR (MergeIntoTag = '{0}'))", mainTag);
                    if ((m_Visibility <= 1) || (m_Visibility > 3))
                    {
                        findExpression += " AND (Visibility like 'F*')";
                    }
                    else if (m_Visibility == 2)
                    {
                        findExpression += " AND ((Visibility like 'C*') OR (Visibility like 'E*'))";
                    }
                    DataRow[] dataRows = devSettings.Select(findExpression);
                    IEnumerable<string> fullTags = from x in dataRows select x["FullTag"].ToString(); // LINQ
                    // The three queries run in a fixed order: Current, Default, then ValueRange. A
                    // false result from any of them stops the rebuild and leaves the panel empty,
                    // since it was already cleared.
                    if (!GetDeviceSettings(fullTags, SettingsType.Current))
                    {
                        return;
                    }
                    if (!GetDeviceSettings(fullTags, SettingsType.Default))
                    {
                        return;
                    }
                    if (!GetDeviceSettings(fullTags, SettingsType.ValueRange))
                    {
                        return;
                    }
                    // The query is repeated with Active = true, so inactive rows are included in
                    // the device queries above but get no control.
                    findExpression += " AND (Active = true)";
                    dataRows = devSettings.Select(findExpression);
                    Padding settingItemMargin = new Padding(4);
                    bool dftFirst = false;
                    foreach (DataRow dr in dataRows)
                    {
                        // A tag can have rows in more than one group. Only rows whose Group equals
                        // the parent node's Name are shown, with a null Group matching "Other".
                        // This needs the selected tag node to sit directly under its group node.
                        if (dr.IsNull("Group"))
                        {
                            if (e.Node.Parent.Name != "Other")
                            {
                                continue;
                            }
                        }
                        else if ((string)dr["Group"] != e.Node.Parent.Name)
                        {
                            continue;
                        }

                        // ValueChanged is hooked only after BuildItemSetCtrl returns, so restoring
                        // a pending New value inside it raises nothing here.
                        itemSetCtrl = BuildItemSetCtrl(dr);
                        if (itemSetCtrl != null)
                        {
                            itemSetCtrl.ValueChanged += this.ItemSetCtrlValueChangedEvent;
                            itemSetCtrl.Margin = settingItemMargin;
                            flowLayoutPanel1.Controls.Add(itemSetCtrl);
                            // Characters at index 3 to 5 of the FullTag are tested, so every
                            // FullTag must be at least six characters long or Substring throws. A
                            // "DFT" control moves to the front. An "ENA" control goes to index 1
                            // if a DFT is already placed, otherwise to index 0. If ENA comes
                            // first, the later DFT still takes index 0 and pushes ENA to 1, so
                            // both orders give DFT then ENA.
                            if (itemSetCtrl.Name.Substring(3, 3).ToUpper() == "DFT")
                            {
                                flowLayoutPanel1.Controls.SetChildIndex(itemSetCtrl, 0);
                                dftFirst = true;
                            }
                            if (itemSetCtrl.Name.Substring(3, 3).ToUpper() == "ENA")
                            {
                                if (dftFirst)
                                {
                                    flowLayoutPanel1.Controls.SetChildIndex(itemSetCtrl, 1);
                                }
                                else
                                {
                                    flowLayoutPanel1.Controls.SetChildIndex(itemSetCtrl, 0);
                                }
                            }
                        }
                    }

                    // A listView1 item's Name is a FullTag, so the selected item finds its control
                    // by name. It gets focus when it is on the rebuilt panel.
                    if (listView1.SelectedItems.Count > 0)
                    {
                        // 主菜单区选中的列表选项选中控制
                        Control focusedCtrl = flowLayoutPanel1.Controls[listView1.SelectedItems[0].Name];
                        if (focusedCtrl != null)
                        {
                            focusedCtrl.Focus();
                        }
                    }
                }
                else
                {
                    foreach (System.Windows.Forms.Control control in flowLayoutPanel1.Controls.Cast<System.Windows.Forms.Control>().ToArray())
                    {
                        control.Dispose();
                    }
                    flowLayoutPanel1.Controls.Clear();
                }
            }
            finally
            {
                UseWaitCursor = false;
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Type, Values, Current and Default are cast straight to string, so a DBNull in any of
        /// them throws. New is optional, and a null New becomes "".
        /// </summary>
        private ItemSetCtrl BuildItemSetCtrl(DataRow dr)
        {
            ItemSetCtrl ctrl;
            string type = (string)dr["Type"];
            string values = (string)dr["Values"];
            string currentVal = (string)dr["Current"];
            string defaultVal = (string)dr["Default"];
            string newVal = "";
            if (!dr.IsNull("New"))
            {
                newVal = (string)dr["New"];
            }
            switch (type)
            {
                case "Values":
                    string[] valueArray;
                    // A '-' after the first character means an inclusive integer range: "1-4"
                    // gives {"1","2","3","4"}. Only the first two parts are read, each through
                    // Convert.ToInt16. Otherwise the text is a '|' list, such as "0|2|7",
                    // including any text that starts with '-'.
                    if (values.IndexOf('-') > 0)
                    {
                        string[] range = values.Split('-'); // array length should be 2
                        int start = Convert.ToInt16(range[0]);
                        int end = Convert.ToInt16(range[1]);
                        valueArray = new string[end - start + 1];
                        for (int i = start, j = 0; i <= end; i++, j++)
                        {
                            valueArray[j] = i.ToString();
                        }
                    }
                    else
                    {
                        valueArray = values.Split('|');
                    }
                    // With a non-empty ValueRefKey, each value looks up its ValueReference row by
                    // RefKey and Value. The meaning is MeaningCh if set, else Meaning, else the
                    // value itself; a value with no row also keeps itself. The list must have no
                    // duplicate values, or Dictionary.Add throws.
                    if (!dr.IsNull("ValueRefKey"))//使用参考字典
                    {
                        string valueRefKey = (string)dr["ValueRefKey"];
                        if (valueRefKey != "")
                        {
                            DataTable dt = m_DevInfoDataSet.Tables["ValueReference"];
                            Dictionary<string, string> valueMeanings = new Dictionary<string, string>();
                            foreach (string value in valueArray)
                            {
                                string sqlStr = string.Format("RefKey = '{0}' AND Value = '{1}'", valueRefKey, value);
                                DataRow[] dRows = dt.Select(sqlStr);
                                if (dRows.Count() > 0)
                                {
                                    if (!dRows[0].IsNull("MeaningCh"))
                                    {
                                        valueMeanings.Add(value, (string)dRows[0]["MeaningCh"]);
                                    }
                                    else if (!dRows[0].IsNull("Meaning"))
                                    {
                                        valueMeanings.Add(value, (string)dRows[0]["Meaning"]);
                                    }
                                    else
                                    {
                                        valueMeanings.Add(value, value);
                                    }
                                }
                                else
                                {
                                    valueMeanings.Add(value, value);
                                }
                            }
                            ctrl = new ValuesSetCtrl(currentVal, defaultVal, valueMeanings);
                        }
                        else
                        {
                            ctrl = new ValuesSetCtrl(currentVal, defaultVal, valueArray);
                        }
                    }
                    else
                    {
                        ctrl = new ValuesSetCtrl(currentVal, defaultVal, valueArray);
                    }
                    // The tooltip shows the default through the control's own MeaningOfValue, so
                    // it reads like the choices in the list.
                    ctrl.ValueTipMsg = "默认值: " + ctrl.MeaningOfValue(defaultVal);
                    break;
                case "Range":
                    // Values must not be empty here, since values[0] is read. A leading '-' is
                    // removed and remembered so the split on '-' separates only the two limits.
                    // For example, "-10-10" gives limits -10 and 10, "0-255" gives 0 and 255, and
                    // a lone "5" makes both limits 5.
                    bool isLeftNeg = false;
                    if (values[0] == '-')
                    {
                        values = values.Substring(1);
                        isLeftNeg = true;
                    }
                    string[] rangeLimit = values.Split('-');
                    string leftLimit;
                    string rightLimit;
                    if (rangeLimit.Length >= 2)
                    {
                        leftLimit = isLeftNeg ? "-" + rangeLimit[0] : rangeLimit[0];
                        rightLimit = rangeLimit[1];
                    }
                    else
                    {
                        string v = isLeftNeg ? "-" + rangeLimit[0] : rangeLimit[0];
                        rightLimit = v;
                        leftLimit = v;
                    }
                    ctrl = new RangeValueSetCtrl(currentVal, defaultVal, leftLimit, rightLimit);
                    ctrl.ValueTipMsg = "取值范围: " + string.Format("{0} - {1}, 默认值: {2}", leftLimit, rightLimit, defaultVal);
                    break;
                case "Bool":
                    ctrl = new BoolValueSetCtrl(currentVal, defaultVal);
                    ctrl.ValueTipMsg = "默认值: " + ctrl.MeaningOfValue(defaultVal);
                    break;
                // Command controls get no current value, no default and no tooltip.
                case "Command":
                    ctrl = new CommandCtrl();
                    break;
                case "Block":
                    ctrl = new BlockValueSetCtrl(currentVal, defaultVal);
                    ctrl.ValueTipMsg = "按16进制表示法 (00 - FF) 输入设置数据块";
                    break;
                // Any other Type value falls back to the base ItemSetCtrl.
                default:
                    ctrl = new ItemSetCtrl(currentVal, defaultVal);
                    break;
            }
            // The FullTag becomes the control's Name. Every lookup in this file matches controls,
            // list items and DataRows through this name.
            ctrl.Name = (string)dr["FullTag"];
            if (!dr.IsNull("FullNameCh"))
            {
                ctrl.Text = (string)dr["FullNameCh"];
            }
            else if (!dr.IsNull("FullName"))
            {
                ctrl.Text = dr["FullName"].ToString();
            }
            else
            {
                ctrl.Text = ctrl.Name;
            }

            // A pending New value is shown again when the panel is rebuilt; for a command control
            // it sets Checked instead. The type test compares the exact full name, so a subclass
            // of CommandCtrl would take the Value branch.
            if (newVal != "")
            {
                if (ctrl.GetType().FullName == "ItemSetCtrlLibrary.CommandCtrl")
                {
                    ((CommandCtrl)ctrl).Checked = true;
                }
                else
                {
                    ctrl.Value = newVal;
                }
            }
            return ctrl;
        }

        private void ItemSetCtrl_ValueChanged(object sender, System.EventArgs e)
        {
            // If the list has items while Download is disabled, the list is emptied before this
            // change is recorded.
            if (listView1.Items.Count > 0)
            {
                if (!bt_SettingsWnd_Download.Enabled)
                {
                    listView1.Items.Clear();
                }
            }

            ItemSetCtrl itemSetCtrl = (ItemSetCtrl)sender;
            DataTable devSettings = m_DevInfoDataSet.Tables["DevSettings"];
            string findExpression = string.Format("FullTag = '{0}'", itemSetCtrl.Name);
            DataRow[] dataRows = devSettings.Select(findExpression);
            if (dataRows.Count() > 0)
            {
                // New holds "1" or "" for command controls and the raw Value for the others. A row
                // with that FullTag must exist, or only the list is updated.
                if (itemSetCtrl.GetType().FullName == "ItemSetCtrlLibrary.CommandCtrl")
                {
                    dataRows[0]["New"] = ((CommandCtrl)itemSetCtrl).Checked ? "1" : "";
                }
                else
                {
                    dataRows[0]["New"] = itemSetCtrl.Value;
                }
            }

            ListViewItem listViewItem = listView1.Items[itemSetCtrl.Name];
            if (listViewItem != null)
            {
                // A still-modified control refreshes its entry. If the edit is back to its
                // original state, the entry is removed, and the Download and DeleteAll buttons are
                // disabled when the list becomes empty.
                if (itemSetCtrl.IsModified)
                {
                    // SubItems[1].Name keeps the raw value that Download sends, and Text shows its
                    // meaning. The tooltip is FullTag plus raw value, the same string Download
                    // sends.
                    listViewItem.SubItems[1].Name = itemSetCtrl.Value;
                    listViewItem.SubItems[1].Text = itemSetCtrl.MeaningOfValue(itemSetCtrl.Value);
                    listViewItem.ToolTipText = listViewItem.Name + listViewItem.SubItems[1].Name;
                }
                else
                {
                    listViewItem.Remove();
                    if (listView1.Items.Count < 1)
                    {
                        bt_SettingsWnd_Download.Enabled = false;
                        bt_SettingsWnd_DeleteAll.Enabled = false;
                    }
                }
            }
            else
            {
                // With no entry for this FullTag, one is added without checking IsModified.
                AddDownloadItem(itemSetCtrl);
            }
        }

        /// <summary>
        /// Builds four columns: the setting name, the value (raw in Name, meaning in Text), and two
        /// empty columns that SettingsWnd_ShowSetResult later fills with the status and extra
        /// message.
        /// </summary>
        private void AddDownloadItem(ItemSetCtrl item)
        {
            ListViewItem listViewItem = new ListViewItem();
            listViewItem.Name = item.Name;
            listViewItem.Text = item.Text;
            ListViewItem.ListViewSubItem subItem = new ListViewItem.ListViewSubItem();
            subItem.Name = item.Value;
            subItem.Text = item.MeaningOfValue(item.Value);
            listViewItem.SubItems.Add(subItem);
            ListViewItem.ListViewSubItem subItem2 = new ListViewItem.ListViewSubItem();
            listViewItem.SubItems.Add(subItem2);
            ListViewItem.ListViewSubItem subItem3 = new ListViewItem.ListViewSubItem();
            listViewItem.SubItems.Add(subItem3);
            listViewItem.ToolTipText = listViewItem.Name + listViewItem.SubItems[1].Name;
            listView1.Items.Add(listViewItem);
            // The buttons are enabled only when the first entry arrives; later additions leave
            // them unchanged.
            if (listView1.Items.Count == 1)
            {
                bt_SettingsWnd_Download.Enabled = true;
                bt_SettingsWnd_DeleteAll.Enabled = true;
            }
        }

        private void listView1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (listView1.SelectedItems.Count > 0)
            {
                bt_SettingsWnd_GoTo.Enabled = true;
                bt_SettingsWnd_Delete.Enabled = true;
                int index = listView1.SelectedIndices[0];
                int count = listView1.Items.Count;
                // Up needs a row above and Down a row below. With 3 items and index 2 selected, Up
                // is on and Down is off; a single item disables both.
                if (index > 0)
                {
                    bt_SettingsWnd_Up.Enabled = true;
                }
                else
                {
                    bt_SettingsWnd_Up.Enabled = false;
                }
                if ((count > 1) && index < (count - 1))
                {
                    bt_SettingsWnd_Down.Enabled = true;
                }
                else
                {
                    bt_SettingsWnd_Down.Enabled = false;
                }
            }
            else
            {
                // With nothing selected, the Leave logic decides whether to disable the four
                // buttons.
                this.listView1_Leave(sender, e);
            }
        }

        private void listView1_Leave(object sender, EventArgs e)
        {
            // Keeps the buttons enabled while focus moves to one of them, so clicking them still
            // works after the list loses focus. Under Mono the clicked button is already the form's
            // ActiveControl, but not yet Focused, when Leave is raised.
            Control next = ActiveControl;
            if (!(bt_SettingsWnd_GoTo.Focused || bt_SettingsWnd_Delete.Focused || bt_SettingsWnd_Up.Focused || bt_SettingsWnd_Down.Focused
                || next == bt_SettingsWnd_GoTo || next == bt_SettingsWnd_Delete || next == bt_SettingsWnd_Up || next == bt_SettingsWnd_Down))
            {
                // Any other focus target disables these four; Download and DeleteAll keep their
                // state.
                bt_SettingsWnd_GoTo.Enabled = false;
                bt_SettingsWnd_Delete.Enabled = false;
                bt_SettingsWnd_Up.Enabled = false;
                bt_SettingsWnd_Down.Enabled = false;
            }
        }

        private void listView1_Enter(object sender, EventArgs e)
        {
            // Entering the list recomputes the button states from the current selection.
            this.listView1_SelectedIndexChanged(sender, e);
        }

        private void listView1_DoubleClick(object sender, EventArgs e)
        {
            this.button_GoTo_Click(sender, e);
        }

        private void button_GoTo_Click(object sender, EventArgs e)
        {
            // Focuses the selected entry's control when it is on the panel. Otherwise it selects
            // the tree node that shows it, which raises treeView1_AfterSelect to rebuild the panel
            // and focus that control.
            if (listView1.SelectedItems.Count < 1)
            {
                return;
            }
            ListViewItem listViewItem = listView1.SelectedItems[0];
            Control ctrl = flowLayoutPanel1.Controls[listViewItem.Name];
            if (ctrl != null)
            {
                ctrl.Focus();
                return;
            }
            // The main-tag node is found from the first three characters of the FullTag, or from
            // MergeIntoTag for a merged row, as FillCmdTag names the nodes.
            string mainTag = "TagNode_" + listViewItem.Name.Substring(0, 3);
            // A null Group maps to "Other", the same node name FillCmdTag uses.
            string group = "";
            DataTable devSettings = m_DevInfoDataSet.Tables["DevSettings"];
            string findExpression = string.Format("FullTag = '{0}'", listViewItem.Name);
            DataRow[] dataRows = devSettings.Select(findExpression);
            if (dataRows.Count() > 0)
            {
                if (!dataRows[0].IsNull("MergeIntoTag"))
                {
                    mainTag = "TagNode_" + (string)dataRows[0]["MergeIntoTag"];
                }
                if (!dataRows[0].IsNull("Group"))
                {
                    group = (string)dataRows[0]["Group"];
                }
                else
                {
                    group = "Other";
                }
            }
            else
            {
                // With no DevSettings row for the entry, no node can be found and nothing happens.
                return;
            }
            // Indexing by key returns null for a missing tag node, but the group node must exist,
            // or the chained .Nodes access throws.
            TreeNode tn = treeView1.Nodes[0].Nodes[group].Nodes[mainTag];
            if (tn != null)
            {
                treeView1.CollapseAll();
                treeView1.SelectedNode = tn;
            }
        }

        private void bt_SettingsWnd_Delete_Click(object sender, EventArgs e)
        {
            if (listView1.SelectedItems.Count < 1)
            {
                return;
            }
            ListViewItem listViewItem = listView1.SelectedItems[0];
            // The count is taken before removal and decides the next selection. With 3 items,
            // deleting index 1 selects the item that moves into index 1; deleting index 2 selects
            // index 1. Deleting the only item disables Download and DeleteAll instead.
            int count = listView1.Items.Count;
            int index = listViewItem.Index;
            // DeleteItem runs first, so the DataRow and the panel control are reset while the
            // entry's Name is still at hand.
            this.DeleteItem(listViewItem.Name);
            listView1.Items.Remove(listViewItem);
            if (count > 1)
            {
                if (index < (count - 1))
                {
                    listView1.Items[index].Selected = true;
                }
                else
                {
                    listView1.Items[index - 1].Selected = true;
                }
            }
            else
            {
                bt_SettingsWnd_Download.Enabled = false;
                bt_SettingsWnd_DeleteAll.Enabled = false;
            }
            listView1.Focus();
        }

        /// <summary>
        /// Clears the row's New value and restores the matching control if it is on the panel. The
        /// handler is unhooked around Restore, so any ValueChanged that Restore raises reaches no
        /// ItemSetCtrlValueChangedEvent handler.
        /// </summary>
        private void DeleteItem(string fullTag)
        {
            DataTable devSettings = m_DevInfoDataSet.Tables["DevSettings"];
            string findExpression = string.Format("FullTag = '{0}'", fullTag);
            DataRow[] dataRows = devSettings.Select(findExpression);
            if (dataRows.Count() > 0)
            {
                dataRows[0]["New"] = "";
            }
            ItemSetCtrl ctrl = (ItemSetCtrl)(flowLayoutPanel1.Controls[fullTag]);
            if (ctrl != null)
            {
                ctrl.ValueChanged -= this.ItemSetCtrlValueChangedEvent;
                ctrl.Restore();
                ctrl.ValueChanged += this.ItemSetCtrlValueChangedEvent;
            }
        }

        /// <summary>
        /// Moves the entry one row up by removing and reinserting it, then reselects and refocuses
        /// it. Download sends entries in list order, so this changes the order of commands sent.
        /// </summary>
        private void bt_SettingsWnd_Up_Click(object sender, EventArgs e)
        {
            if (listView1.SelectedItems.Count > 0)
            {
                ListViewItem listViewItem = listView1.SelectedItems[0];
                int index = listViewItem.Index;
                if (index > 0)
                {
                    listView1.Items.Remove(listViewItem);
                    listView1.Items.Insert(index - 1, listViewItem);
                    listViewItem.Selected = true;
                    listView1.Focus();
                }
            }
        }

        private void bt_SettingsWnd_Down_Click(object sender, EventArgs e)
        {
            if (listView1.SelectedItems.Count > 0)
            {
                int count = listView1.Items.Count;
                ListViewItem listViewItem = listView1.SelectedItems[0];
                int index = listViewItem.Index;
                if (index < (count - 1))
                {
                    listView1.Items.Remove(listViewItem);
                    listView1.Items.Insert(index + 1, listViewItem);
                    listViewItem.Selected = true;
                    listView1.Focus();
                }
            }
        }

        /// <summary>
        /// Each entry is sent as FullTag plus raw value; for example, "XYZ01" with value "5" gives
        /// "XYZ015". On a communication failure, that entry is marked red with "通讯错误" and the loop
        /// stops, so later entries are never sent.
        /// </summary>
        private void bt_SettingsWnd_Download_Click(object sender, EventArgs e)
        {
            foreach (ListViewItem item in listView1.Items)
            {
                string commandString = item.Name + item.SubItems[1].Name;
                string answerString;
                if (!this.SendnReceive(commandString, out answerString))
                {
                    item.SubItems[2].Text = "通讯错误";
                    item.ForeColor = Color.Red;
                    break;
                }
                DevAnswer reply = new DevAnswer(answerString, commandString);
                SettingsWnd_ShowSetResult(reply);
            }
            // 清除New列数据
            DataTable devSettings = m_DevInfoDataSet.Tables["DevSettings"];
            string findExpression = "(New IS NOT NULL) AND (New <> '')";
            DataRow[] dataRows = devSettings.Select(findExpression);
            foreach (DataRow dr in dataRows)
            {
                dr["New"] = "";
            }
            DecSettingsPage_UpdateInfo();
        }

        private void SettingsWnd_ShowSetResult(DevAnswer reply)
        {
            // The entry is found by the FullTag in the reply, and a reply matching no entry
            // changes nothing. GoodCommand shows "Ok" in gray with the extra message.
            // BadParameters shows "参数超界" (parameter out of range), and any other result shows
            // "无效指令" (invalid command), both in red.
            ListViewItem listViewItem = listView1.Items[reply.FullTag];
            if (listViewItem != null)
            {
                if (reply.Result == DevAnswer.GoodCommand)
                {
                    listViewItem.SubItems[2].Text = "Ok";
                    listViewItem.SubItems[3].Text = reply.AppendMessage;
                    listViewItem.ForeColor = Color.Gray;
                }
                else
                {
                    listViewItem.SubItems[2].Text = reply.Result == DevAnswer.BadParameters ? "参数超界" : "无效指令";
                    listViewItem.ForeColor = Color.Red;
                }
            }
        }

        private void bt_SettingsWnd_DeleteAll_Click(object sender, EventArgs e)
        {
            // Each entry's row and control are reset before the list itself is cleared.
            foreach (ListViewItem item in listView1.Items)
            {
                this.DeleteItem(item.Name);
            }
            listView1.Items.Clear();
            bt_SettingsWnd_Download.Enabled = false;
            bt_SettingsWnd_DeleteAll.Enabled = false;
        }

       #endregion
    }
}
