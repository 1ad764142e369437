// Rules FormMain relies on in the setting editors (ItemSetCtrlLibrary) and TBoxBtn.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ItemSetCtrlLibrary;
using TBoxAndBtn;
using Xunit;

namespace ScanHelper.Tests
{
    public class ItemSetCtrlTests
    {
        /// <summary>
        /// Reaches an editor's inner ComboBox, NumericUpDown, CheckBox, Button or TextBox as its
        /// first direct child of that type. First throws when there is none.
        /// </summary>
        private static T Inner<T>(Control ctrl) where T : Control
        {
            return ctrl.Controls.OfType<T>().First();
        }

        [Fact]
        public void RangeValueIsHeldWithinLimitsIncludingNegativeBounds()
        {
            // The last two arguments act as lower and upper limits. In-range values like -3 pass
            // unchanged, -15 is raised to -10 and 25 is lowered to 20.
            var ctrl = new RangeValueSetCtrl("5", "0", "-10", "20");
            Assert.Equal("5", ctrl.Value);
            ctrl.Value = "-3";
            Assert.Equal("-3", ctrl.Value);
            ctrl.Value = "-15";
            Assert.Equal("-10", ctrl.Value);
            ctrl.Value = "25";
            Assert.Equal("20", ctrl.Value);

            // With both limits at -5, any assignment collapses to that one value, so "0" reads
            // back as "-5".
            var fixedRange = new RangeValueSetCtrl("-5", "-5", "-5", "-5");
            fixedRange.Value = "0";
            Assert.Equal("-5", fixedRange.Value);
        }

        [Fact]
        public void ModifiedIsAgainstCurrentAndRestoreUndoesQuietly()
        {
            var meanings = new Dictionary<string, string> { { "0", "关闭" }, { "1", "开启" }, { "2", "自动" } };
            var editors = new ItemSetCtrl[]
            {
                new ValuesSetCtrl("1", "0", meanings),
                new RangeValueSetCtrl("1", "0", "0", "9"),
                new BoolValueSetCtrl("1", "0"),
                new BlockValueSetCtrl("1", "0"),
            };
            // Every editor kind starts at current value "1". IsModified compares against that
            // value, not the previous assignment, so setting "1" again clears it. Restore brings
            // back "1", and code-side Value changes never raise ValueChanged, so raised stays 0.
            foreach (ItemSetCtrl ctrl in editors)
            {
                int raised = 0;
                ctrl.ValueChanged += (s, e) => raised++;
                Assert.False(ctrl.IsModified);
                ctrl.Value = "0";
                Assert.True(ctrl.IsModified);
                ctrl.Value = "1";
                Assert.False(ctrl.IsModified);
                ctrl.Value = "0";
                ctrl.Restore();
                Assert.Equal("1", ctrl.Value);
                Assert.False(ctrl.IsModified);
                Assert.Equal(0, raised);
            }

            // CommandCtrl starts unchecked. Checked set from code counts as modified but must not
            // raise ValueChanged, and Assert.Fail would throw inside the setter if it did. Restore
            // unchecks it.
            var command = new CommandCtrl();
            command.ValueChanged += (s, e) => Assert.Fail("raised by code");
            command.Checked = true;
            Assert.True(command.IsModified);
            command.Restore();
            Assert.False(command.Checked);
            Assert.False(command.IsModified);
        }

        [Fact]
        public void UserEditsRaiseValueChanged()
        {
            // Changing the inner controls stands for user edits. Unlike code-side Value changes,
            // each edit must raise ValueChanged exactly once, with the editor itself as sender, in
            // edit order.
            var values = new ValuesSetCtrl("a", "a", new[] { "a", "b" });
            var range = new RangeValueSetCtrl("1", "1", "-10", "20");
            var command = new CommandCtrl();
            var senders = new List<object>();
            foreach (ItemSetCtrl ctrl in new ItemSetCtrl[] { values, range, command })
            {
                ctrl.ValueChanged += (s, e) => senders.Add(s);
            }

            Inner<ComboBox>(values).SelectedIndex = 1;
            // The inner NumericUpDown accepts -7 only if the editor's -10 minimum reached it.
            // NumericUpDown throws ArgumentOutOfRangeException for a value below its Minimum.
            Inner<NumericUpDown>(range).Value = -7;
            Inner<CheckBox>(command).Checked = true;

            Assert.Equal(new object[] { values, range, command }, senders);
            Assert.Equal("b", values.Value);
            Assert.Equal("-7", range.Value);
            Assert.True(values.IsModified && range.IsModified && command.IsModified);
        }

        // FormMain.PreFilterMessage swallows the mouse wheel when the form's ActiveControl is one of
        // these two by full type name, so a focused editor must surface as its setting control.
        [Fact]
        public void FocusedEditorSurfacesAsSettingControl()
        {
            using (var form = new Form())
            {
                var panel = new FlowLayoutPanel { Dock = DockStyle.Fill };
                var range = new RangeValueSetCtrl("0", "0", "0", "9");
                var values = new ValuesSetCtrl("0", "0", new[] { "0", "1" });
                panel.Controls.AddRange(new Control[] { range, values });
                form.Controls.Add(panel);
                form.Show();
                // DoEvents lets each focus change settle before ActiveControl is read. The second
                // case focuses the inner ComboBox, yet the form must still report the
                // ValuesSetCtrl.
                range.Focus();
                Application.DoEvents();
                Assert.Equal("ItemSetCtrlLibrary.RangeValueSetCtrl", form.ActiveControl.GetType().FullName);
                Inner<ComboBox>(values).Focus();
                Application.DoEvents();
                Assert.Equal("ItemSetCtrlLibrary.ValuesSetCtrl", form.ActiveControl.GetType().FullName);
            }
        }

        [Fact]
        public void MeaningShownForValue()
        {
            var meanings = new Dictionary<string, string> { { "0", "关闭" }, { "1", "开启" } };
            var values = new ValuesSetCtrl("1", "0", meanings);
            // MeaningOfValue returns the mapped text for a listed value and falls back to the
            // value itself, so "7" gives "7". The combo box shows the meaning of current "1", not
            // "1" itself.
            Assert.Equal("关闭", values.MeaningOfValue("0"));
            Assert.Equal("7", values.MeaningOfValue("7"));
            Assert.Equal("开启", Inner<ComboBox>(values).Text);

            // A current value missing from the list is still shown and kept.
            var unlisted = new ValuesSetCtrl("9", "0", new[] { "0", "1" });
            Assert.Equal("9", unlisted.Value);
            Assert.False(unlisted.IsModified);

            // The first argument is the current value "0". Only the two meanings differing is
            // checked, not their text.
            var onOff = new BoolValueSetCtrl("0", "1");
            Assert.NotEqual(onOff.MeaningOfValue("1"), onOff.MeaningOfValue("0"));
            Assert.Equal("0", onOff.Value);
        }

        [Fact]
        public void TBoxBtnHoldsValueInRangeAndButtonRaisesClick()
        {
            var box = new TBoxBtn();
            box.SetValue(500);
            // SetValueRange takes the upper limit first: 500 already lies in 320..640 and is kept.
            // Later 100 is raised to 320 and 700 lowered to 640.
            box.SetValueRange(640, 320);
            Assert.Equal(500, box.GetValue());
            box.SetValue(100);
            Assert.Equal(320, box.GetValue());
            box.SetValue(700);
            Assert.Equal(640, box.GetValue());

            // The button starts disabled and is enabled by any text typed into the box. A click
            // reports the TBoxBtn as sender and clamps the typed 1000 to 640, both in GetValue and
            // in the text shown.
            box.SetBtn(false, "确认");
            Button btn = Inner<Button>(box);
            Assert.False(btn.Enabled);
            Inner<TextBox>(box).Text = "1000";
            Assert.True(btn.Enabled);

            object sender = null;
            box.BtnClick += (s, e) => sender = s;
            btn.PerformClick();
            Assert.Same(box, sender);
            Assert.Equal(640, box.GetValue());
            Assert.Equal("640", Inner<TextBox>(box).Text);
        }
    }
}
