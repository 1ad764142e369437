/*
 * Checks that the main form starts with its version and device-setting table loaded, that every
 * tab page shows controls once selected, and that no message box appears along the way; a second
 * test checks that the wheel filter passes a wheel message on while no control has focus.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Xunit;

namespace ScanHelper.Tests
{
    public class MainFormTests
    {
        [Fact]
        public void StartsWithItsDataLoadedAndShowsEachTabPage()
        {
            using (var h = new MainFormHarness(null))
            {
                Assert.NotEqual("***", h.Get<string>("m_XmlVersion"));
                Assert.True(h.Get<DataSet>("m_DevInfoDataSet").Tables["DevSettings"].Rows.Count > 100);

                TabControl tabs = h.Get<TabControl>("tabControl1");
                Assert.True(tabs.TabPages.Count >= 3);
                foreach (TabPage page in tabs.TabPages)
                {
                    tabs.SelectedTab = page;
                    h.Pump(100);
                    Assert.True(page.Visible && page.Controls.Count > 0, page.Name);
                }
                Assert.Empty(h.Messages);
            }
        }

        [Fact]
        public void WheelPassesBeforeAnyControlHasFocus()
        {
            using (var form = new FormMain())
            {
                // 0x20a is WM_MOUSEWHEEL; a false result from PreFilterMessage means the message
                // is not swallowed and goes on to normal dispatch.
                Message wheel = Message.Create(IntPtr.Zero, 0x20a, IntPtr.Zero, IntPtr.Zero);
                Assert.False(form.PreFilterMessage(ref wheel));
            }
        }
    }
}
