using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using ScanHelper.CommonUtilities;

namespace ScanHelper
{
    /// <summary>
    /// Conversion tool window: text to hex bytes and hex bytes back to text.
    /// </summary>
    public partial class FormConvertTool : Form
    {
        public FormConvertTool()
        {
            InitializeComponent();
        }

        private void bt_ToHex_Click(object sender, EventArgs e)
        {
            tb_Hex.Text = StringProcess.BytesToHexString(Encoding.Default.GetBytes(tb_Text.Text));
        }

        private void bt_ToText_Click(object sender, EventArgs e)
        {
            try
            {
                tb_Text.Text = Encoding.Default.GetString(StringProcess.HexToString(tb_Hex.Text.Replace(" ", "")).Select(c => (byte)c).ToArray());
            }
            catch (FormatException)
            {
                MessageBox.Show("十六进制格式错误。", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
