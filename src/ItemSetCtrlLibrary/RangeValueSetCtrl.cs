// Editor for an integer setting within "a-b" bounds (the lower bound may be negative).
using System;
using System.Globalization;
using System.Windows.Forms;

namespace ItemSetCtrlLibrary
{
    public class RangeValueSetCtrl : ItemSetCtrl
    {
        public RangeValueSetCtrl(string currentValue, string defaultValue, string leftLimit, string rightLimit)
            : base(currentValue, defaultValue, new NumericUpDown())
        {
            Number.Minimum = decimal.Parse(leftLimit, CultureInfo.InvariantCulture);
            Number.Maximum = decimal.Parse(rightLimit, CultureInfo.InvariantCulture);
            Number.ValueChanged += OnEdited;
            Value = currentValue;
        }

        private NumericUpDown Number
        {
            get { return (NumericUpDown)Editor; }
        }

        protected override string GetEditorValue()
        {
            return ((long)Math.Round(Number.Value)).ToString(CultureInfo.InvariantCulture);
        }

        // Values beyond the limits are held at the nearer limit.
        protected override void SetEditorValue(string value)
        {
            decimal number;
            decimal.TryParse(value, NumberStyles.Integer, CultureInfo.InvariantCulture, out number);
            Number.Value = Math.Min(Number.Maximum, Math.Max(Number.Minimum, number));
        }
    }
}
