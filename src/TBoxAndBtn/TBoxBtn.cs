// Caption, integer box and confirm button used on FormMain's decoder settings pages.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace TBoxAndBtn
{
    public class TBoxBtn : UserControl
    {
        private readonly Label m_Caption = new Label();
        private readonly TextBox m_Box = new TextBox();
        private readonly Button m_Btn = new Button();
        private int m_Min = int.MinValue;
        private int m_Max = int.MaxValue;
        private bool m_Quiet;

        /// <summary>Raised by the button; the sender is this TBoxBtn.</summary>
        public event EventHandler BtnClick;

        public TBoxBtn()
        {
            Size = new Size(230, 26);
            m_Btn.Dock = DockStyle.Right;
            m_Btn.Width = 60;
            m_Box.Dock = DockStyle.Right;
            m_Box.Width = 70;
            m_Caption.Dock = DockStyle.Fill;
            m_Caption.TextAlign = ContentAlignment.MiddleLeft;
            Controls.Add(m_Caption);
            Controls.Add(m_Box);
            Controls.Add(m_Btn);
            // A typed edit enables the button so the new value can be confirmed.
            m_Box.TextChanged += delegate
            {
                if (!m_Quiet)
                {
                    m_Btn.Enabled = true;
                }
            };
            m_Box.KeyPress += delegate(object sender, KeyPressEventArgs e)
            {
                e.Handled = !char.IsDigit(e.KeyChar) && e.KeyChar != '-' && !char.IsControl(e.KeyChar);
            };
            m_Btn.Click += delegate
            {
                SetValue(GetValue());
                BtnClick?.Invoke(this, EventArgs.Empty);
            };
        }

        /// <summary>The box's number held within the range; empty or partial text counts as 0.</summary>
        public int GetValue()
        {
            int value;
            int.TryParse(m_Box.Text, out value);
            return Math.Min(m_Max, Math.Max(m_Min, value));
        }

        public void SetValue(int value)
        {
            m_Quiet = true;
            m_Box.Text = value.ToString();
            m_Quiet = false;
        }

        /// <summary>Callers pass the upper bound first, e.g. SetValueRange(640, 320).</summary>
        public void SetValueRange(int max, int min)
        {
            m_Max = max;
            m_Min = min;
        }

        public void SetBtn(bool enabled, string text)
        {
            m_Btn.Enabled = enabled;
            m_Btn.Text = text;
        }

        protected override void OnTextChanged(EventArgs e)
        {
            m_Caption.Text = Text;
            base.OnTextChanged(e);
        }
    }
}
