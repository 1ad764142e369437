// A command to run: checked queues it; it carries no value.
using System.Windows.Forms;

namespace ItemSetCtrlLibrary
{
    public class CommandCtrl : ItemSetCtrl
    {
        public CommandCtrl()
            : base("", "", new CheckBox { Text = "执行" })
        {
            Check.CheckedChanged += OnEdited;
        }

        private CheckBox Check
        {
            get { return (CheckBox)Editor; }
        }

        /// <summary>Set by code without raising ValueChanged.</summary>
        public bool Checked
        {
            get { return Check.Checked; }
            set { Value = value ? "1" : ""; }
        }

        public override bool IsModified
        {
            get { return Check.Checked; }
        }

        public override string MeaningOfValue(string value)
        {
            return "执行";
        }

        protected override string GetEditorValue()
        {
            return "";
        }

        protected override void SetEditorValue(string value)
        {
            Check.Checked = value == "1";
        }
    }
}
