using System;
using System.Windows.Forms;

namespace ScanHelper
{
    /// <summary>
    /// Administrator login. No administrator password is known to this program, so every entry
    /// is refused and the dialog never returns OK; senior mode stays closed.
    /// </summary>
    public partial class FormLogin : Form
    {
        public FormLogin()
        {
            InitializeComponent();
        }

        private void bt_OK_Click(object sender, EventArgs e)
        {
            lab_Message.Text = "密码错误，无法开启管理员权限。";
            tb_Password.Clear();
            tb_Password.Focus();
        }
    }
}
