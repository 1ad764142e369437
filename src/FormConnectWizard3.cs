using System;
using System.IO.Ports;
using System.Windows.Forms;

namespace ScanHelper
{
    /// <summary>
    /// Last page of the connection wizard: the user picks the port the device is on. Back closes
    /// with Retry, which the wizard loop takes as "go back".
    /// </summary>
    public partial class FormConnectWizard3 : Form
    {
        public FormConnectWizard3()
        {
            InitializeComponent();
        }

        public string PortName
        {
            get { return cmb_Port.Text; }
        }

        // The same dialog is shown again after Back, so the port list is refilled on every show.
        protected override void OnVisibleChanged(EventArgs e)
        {
            if (Visible)
            {
                cmb_Port.Items.Clear();
                cmb_Port.Items.AddRange(SerialPort.GetPortNames());
                if (cmb_Port.Items.Count > 0)
                    cmb_Port.SelectedIndex = 0;
                bt_Finish.Enabled = cmb_Port.Items.Count > 0;
            }
            base.OnVisibleChanged(e);
        }
    }
}
