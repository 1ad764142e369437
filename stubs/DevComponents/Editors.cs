// Stand-in for DevComponents DotNetBar: a small working replacement written from ScanHelper's callers.
// Namespace DevComponents.Editors: the integer and IPv4 address inputs.
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace DevComponents.Editors
{
    public class InputButtonSettings
    {
        public eShortcut Shortcut { get; set; }
    }

    /// <summary>
    /// An integer NumericUpDown: Value is kept within MinValue..MaxValue (unbounded by default) and
    /// changes raise ValueChanged. LockUpdateChecked is a flag whose changes raise LockUpdateChanged.
    /// </summary>
    public class IntegerInput : NumericUpDown
    {
        private bool lockUpdateChecked;

        public IntegerInput()
        {
            Minimum = int.MinValue;
            Maximum = int.MaxValue;
        }

        public event EventHandler LockUpdateChanged;

        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public InputButtonSettings ButtonFreeText { get; } = new InputButtonSettings();
        public bool ShowCheckBox { get; set; }
        public bool ShowUpDown { get; set; }

        public new int Value
        {
            get { return (int)base.Value; }
            set { base.Value = Math.Max(Minimum, Math.Min(Maximum, value)); }
        }

        public int MinValue
        {
            get { return (int)Minimum; }
            set { Minimum = value; }
        }

        public int MaxValue
        {
            get { return (int)Maximum; }
            set { Maximum = value; }
        }

        public bool LockUpdateChecked
        {
            get { return lockUpdateChecked; }
            set
            {
                if (lockUpdateChecked == value)
                    return;
                lockUpdateChecked = value;
                LockUpdateChanged?.Invoke(this, EventArgs.Empty);
            }
        }
    }

    /// <summary>A TextBox for a dotted IPv4 address held in Value; typing is limited to digits and dots.</summary>
    public class IpAddressInput : TextBox
    {
        public string Value
        {
            get { return Text; }
            set { Text = value ?? ""; }
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (!char.IsDigit(e.KeyChar) && e.KeyChar != '.' && !char.IsControl(e.KeyChar))
                e.Handled = true;
            base.OnKeyPress(e);
        }
    }
}
