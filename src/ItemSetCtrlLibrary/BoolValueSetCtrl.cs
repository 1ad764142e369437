// Editor for an on/off setting stored as "1"/"0".
using System.Windows.Forms;

namespace ItemSetCtrlLibrary
{
    public class BoolValueSetCtrl : ItemSetCtrl
    {
        public BoolValueSetCtrl(string currentValue, string defaultValue)
            : base(currentValue, defaultValue, new CheckBox { Text = "启用" })
        {
            Check.CheckedChanged += OnEdited;
            Value = currentValue;
        }

        private CheckBox Check
        {
            get { return (CheckBox)Editor; }
        }

        public override string MeaningOfValue(string value)
        {
            return value == "1" ? "启用" : "禁用";
        }

        protected override string GetEditorValue()
        {
            return Check.Checked ? "1" : "0";
        }

        protected override void SetEditorValue(string value)
        {
            Check.Checked = value == "1";
        }
    }
}
