using System;
using System.Windows.Forms;

namespace ScanHelper
{
    /// <summary>
    /// Second page of the connection wizard: tells the user how to attach the device for the
    /// mode chosen on page 1. Back closes with Retry, which the wizard loop takes as "go back".
    /// </summary>
    public partial class FormConnectWizard2 : Form
    {
        public FormConnectWizard2()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 1 means direct RS232 and 2 means USB virtual serial, as FormConnectWizard1.Mode.
        /// </summary>
        public int Mode
        {
            set
            {
                if (value == 2)
                    lab_Guide.Text = "第二步：使用 USB 电缆将设备连接到本机，并确认设备工作在\r\nUSB 仿真串口模式。首次连接时请先安装 USB 虚拟串口驱动，\r\n系统会为设备分配一个串口号。";
                else
                    lab_Guide.Text = "第二步：使用 RS232 串口电缆将设备连接到本机的串口，\r\n然后给设备上电。";
            }
        }
    }
}
