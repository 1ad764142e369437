using System;
using System.Windows.Forms;

namespace ScanHelper
{
    /// <summary>
    /// Progress dialog shown while the device settings are read. The increments add up to 100,
    /// and the dialog closes itself when they reach it.
    /// </summary>
    public partial class FormConnecting : Form
    {
        private int m_Progress;

        public FormConnecting()
        {
            InitializeComponent();
        }

        public void SetMessage(string message)
        {
            lab_Message.Text = message;
        }

        public void IncreaseProgress(int value)
        {
            // Failure paths add 100 at once, so the total can pass 100.
            m_Progress += value;
            progressBar1.Value = Math.Min(m_Progress, progressBar1.Maximum);
            if (m_Progress >= 100)
                Close();
        }
    }
}
