// Setting editor used by FormMain's advanced and item-set pages: caption plus an editor for the value.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ItemSetCtrlLibrary
{
    public class ItemSetCtrl : UserControl
    {
        private readonly Label m_Caption = new Label();
        private readonly ToolTip m_Tip = new ToolTip();
        private string m_ValueTipMsg = "";
        private bool m_Quiet;
        protected readonly string m_Current;

        /// <summary>Raised on user edits only; values set by code stay quiet.</summary>
        public event EventHandler ValueChanged;

        // The default value is taken because the callers pass it; FormMain shows it through ValueTipMsg.
        public ItemSetCtrl(string currentValue, string defaultValue)
            : this(currentValue, defaultValue, new TextBox())
        {
            Editor.TextChanged += OnEdited;
            Value = currentValue;
        }

        protected ItemSetCtrl(string currentValue, string defaultValue, Control editor)
        {
            m_Current = currentValue;
            Editor = editor;
            BorderStyle = BorderStyle.FixedSingle;
            Padding = new Padding(3);
            Size = new Size(420, 30);
            editor.Dock = DockStyle.Right;
            editor.Width = 180;
            m_Caption.Dock = DockStyle.Fill;
            m_Caption.TextAlign = ContentAlignment.MiddleLeft;
            m_Caption.AutoEllipsis = true;
            Controls.Add(m_Caption);
            Controls.Add(editor);
        }

        protected Control Editor { get; }

        public string Value
        {
            get { return GetEditorValue(); }
            set
            {
                m_Quiet = true;
                try
                {
                    SetEditorValue(value);
                }
                finally
                {
                    m_Quiet = false;
                }
            }
        }

        /// <summary>True while the shown value differs from the device's current value.</summary>
        public virtual bool IsModified
        {
            get { return Value != m_Current; }
        }

        public string ValueTipMsg
        {
            get { return m_ValueTipMsg; }
            set
            {
                m_ValueTipMsg = value;
                m_Tip.SetToolTip(m_Caption, value);
                m_Tip.SetToolTip(Editor, value);
            }
        }

        /// <summary>Back to the device's current value, as FormMain's DeleteItem un-queues an edit.</summary>
        public void Restore()
        {
            Value = m_Current;
        }

        public virtual string MeaningOfValue(string value)
        {
            return value;
        }

        protected virtual string GetEditorValue()
        {
            return Editor.Text;
        }

        protected virtual void SetEditorValue(string value)
        {
            Editor.Text = value;
        }

        protected void OnEdited(object sender, EventArgs e)
        {
            if (!m_Quiet)
            {
                ValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            m_Caption.Text = Text;
            base.OnTextChanged(e);
        }
    }
}
