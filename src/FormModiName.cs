using System;
using System.Windows.Forms;

namespace ScanHelper
{
    /// <summary>
    /// Asks for a new device name; the caller reads NewName after OK.
    /// </summary>
    public partial class FormModiName : Form
    {
        public FormModiName(string currentName)
        {
            InitializeComponent();
            tb_Name.Text = currentName;
        }

        public string NewName
        {
            get { return tb_Name.Text; }
        }

        // An empty name cannot be confirmed.
        private void tb_Name_TextChanged(object sender, EventArgs e)
        {
            bt_OK.Enabled = tb_Name.Text.Length > 0;
        }
    }
}
