// Editor for a setting with a list of allowed values, each shown by its meaning.
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace ItemSetCtrlLibrary
{
    public class ValuesSetCtrl : ItemSetCtrl
    {
        private readonly List<string> m_Values = new List<string>();
        private readonly Dictionary<string, string> m_Meanings;

        public ValuesSetCtrl(string currentValue, string defaultValue, string[] values)
            : this(currentValue, defaultValue, values.ToDictionary(v => v, v => v))
        {
        }

        public ValuesSetCtrl(string currentValue, string defaultValue, Dictionary<string, string> valueMeanings)
            : base(currentValue, defaultValue, new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList })
        {
            m_Meanings = valueMeanings;
            foreach (KeyValuePair<string, string> pair in valueMeanings)
            {
                m_Values.Add(pair.Key);
                Combo.Items.Add(pair.Value);
            }
            Combo.SelectedIndexChanged += OnEdited;
            Value = currentValue;
        }

        private ComboBox Combo
        {
            get { return (ComboBox)Editor; }
        }

        public override string MeaningOfValue(string value)
        {
            string meaning;
            return m_Meanings.TryGetValue(value, out meaning) ? meaning : value;
        }

        protected override string GetEditorValue()
        {
            return Combo.SelectedIndex < 0 ? "" : m_Values[Combo.SelectedIndex];
        }

        // A value outside the list (e.g. one the device reports but does not list) is added to it.
        protected override void SetEditorValue(string value)
        {
            if (!m_Values.Contains(value))
            {
                m_Values.Add(value);
                Combo.Items.Add(value);
            }
            Combo.SelectedIndex = m_Values.IndexOf(value);
        }
    }
}
