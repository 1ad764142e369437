using System;
using System.IO.Ports;
using System.Windows.Forms;

namespace ScanHelper
{
    /// <summary>
    /// Serial parameters dialog: edits the port it is given, and OK applies the choices to it.
    /// </summary>
    public partial class FormComPara : Form
    {
        private SerialPort m_Port;

        public FormComPara(SerialPort port)
        {
            InitializeComponent();
            m_Port = port;
            cmb_PortNum.Items.AddRange(SerialPort.GetPortNames());
            cmb_PortNum.Text = port.PortName;
            cmb_BaudRate.Text = port.BaudRate.ToString();
            cmb_DataBits.Text = port.DataBits.ToString();
            // Same index mapping as FormMain's combos: stop bits start at One, parity and flow
            // control follow the enum order.
            int i = (int)port.StopBits;
            cmb_StopBits.SelectedIndex = (i > 0) ? i - 1 : 0;
            cmb_ParityBits.SelectedIndex = (int)port.Parity;
            cmb_FlowControl.SelectedIndex = (int)port.Handshake;
        }

        private void bt_OK_Click(object sender, EventArgs e)
        {
            try
            {
                if (cmb_PortNum.Text != String.Empty)
                    m_Port.PortName = cmb_PortNum.Text;
                m_Port.BaudRate = Convert.ToInt32(cmb_BaudRate.Text);
                m_Port.DataBits = Convert.ToInt32(cmb_DataBits.Text);
            }
            catch (Exception ex)
            {
                MessageBox.Show("串口参数错误：" + ex.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            m_Port.StopBits = (StopBits)(cmb_StopBits.SelectedIndex + 1);
            m_Port.Parity = (Parity)cmb_ParityBits.SelectedIndex;
            m_Port.Handshake = (Handshake)cmb_FlowControl.SelectedIndex;
            this.DialogResult = DialogResult.OK;
        }
    }
}
