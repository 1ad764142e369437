/*
 * Lets the user pick a settings history file and lists its entries in a three-column grid.
 * Clicking the button opens a file dialog, reads the chosen file as UTF-8 text and clears the
 * list. It then adds one row per line that splits into four or five fields on "s#"; lines with any
 * other field count are skipped.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Linq;

namespace ScanHelper
{
    public partial class ShowSetHistory : Form
    {
        public ShowSetHistory()
        {
            InitializeComponent();
        }

       private  void SettingPage_SetHistoryOpen()
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.InitialDirectory = Directory.GetCurrentDirectory();
            openFileDialog.Filter = "配置文件|*.SUH|所有文件|*.*";
            openFileDialog.FilterIndex = 1;
            openFileDialog.RestoreDirectory = true;

            // The whole file is buffered here so it can be decoded as one UTF-8 string.
            MemoryStream ms = new MemoryStream();
        
                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    using (Stream ss = openFileDialog.OpenFile())
                    {
                        ss.CopyTo(ms);
                        ss.Close();
                    }
                    string HistoryAll = System.Text.Encoding.UTF8.GetString(ms.ToArray());
                    // Each character of Environment.NewLine acts as a separator on its own, so a
                    // CRLF pair leaves an empty piece between them; RemoveEmptyEntries drops that
                    // piece and any blank lines.
                    string[] items = HistoryAll.Split(Environment.NewLine.ToArray(), StringSplitOptions.RemoveEmptyEntries);
                    // The list is cleared only after a file is chosen, so cancelling the dialog
                    // keeps the rows already shown.
                    this.SetDel_ALL_Click();
                    for (int j = 0; j < items.Length; j++)
                    {
                        Regex regex = new Regex("s#");
                        string[] fields = regex.Split(items[j]);
                        if (fields.Length == 4)
                        {
                            Addlist_History(fields[0].Trim(), fields[2], fields[1], fields[3], j, "");
                        }
                        if (fields.Length == 5)
                        {
                            Addlist_History(fields[0].Trim(), fields[2], fields[1], fields[3], j, fields[4]);
                        }
                    }
                }
        }
        private void SetDel_ALL_Click()
        {
            if (list_History.Items.Count > 0)
            {
                this.list_History.Items.Clear();
            }
        }
        /// <summary>
        /// Builds a row like the six-argument overload, but with no row name and empty first-column
        /// text.
        /// </summary>
        private void Addlist_History(string Tag, string val, string TagLab, string valLab)
        {
            ListViewItem lvi = new ListViewItem();

            ListViewItem.ListViewSubItem IndexItem = new ListViewItem.ListViewSubItem();
            IndexItem.Name = Tag;
            IndexItem.Text = TagLab;
            lvi.SubItems.Add(IndexItem);
            ListViewItem.ListViewSubItem TitleItem = new ListViewItem.ListViewSubItem();
            TitleItem.Name = val;
            TitleItem.Text = valLab;
            lvi.SubItems.Add(TitleItem);

            this.list_History.Items.Add(lvi);
        }
        private void Addlist_History(string Tag, string val, string TagLab, string valLab,int num,string type)
        {
            ListViewItem lvi = new ListViewItem();
            // An empty type falls back to the "Infoscan" prefix, so a row name joins the type and
            // the line index, as in Infoscan3.
            lvi.Name = (type==""?"Infoscan":type) + num.ToString();
            lvi.Text = num.ToString();
            ListViewItem.ListViewSubItem IndexItem = new ListViewItem.ListViewSubItem();
            IndexItem.Name = Tag;
            IndexItem.Text = TagLab;
            lvi.SubItems.Add(IndexItem);
            ListViewItem.ListViewSubItem TitleItem = new ListViewItem.ListViewSubItem();
            TitleItem.Name = val;
            TitleItem.Text = valLab;
            lvi.SubItems.Add(TitleItem);

            this.list_History.Items.Add(lvi);
        }

        private void btn_OpenSetHistory_Click(object sender, EventArgs e)
        {
           SettingPage_SetHistoryOpen();
        }
    }
}
