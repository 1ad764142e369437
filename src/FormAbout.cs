using System;
using System.Windows.Forms;

namespace ScanHelper
{
    /// <summary>
    /// About dialog: the edition, the software version and the version of the settings file.
    /// </summary>
    public partial class FormAbout : Form
    {
        public FormAbout(string edition, string softVersion, string xmlVersion)
        {
            InitializeComponent();
            lab_Edition.Text = "版本：" + edition;
            lab_SoftVersion.Text = "软件版本：" + softVersion;
            lab_XmlVersion.Text = "配置文件版本：" + xmlVersion;
        }
    }
}
