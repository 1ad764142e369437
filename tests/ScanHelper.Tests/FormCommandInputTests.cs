// The command window as FormMain opens it: typed \xHH escapes reach OnSendRequest as characters.
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace ScanHelper.Tests
{
    public class FormCommandInputTests
    {
        /// <summary>
        /// Reads a private instance field of the form by name. A missing name makes GetField return
        /// null, and the GetValue call then throws, so the test fails.
        /// </summary>
        private static T Field<T>(Form form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        [Fact]
        public void SendTurnsHexEscapesIntoCharacters()
        {
            string sent = null;
            using (FormCommandInput wnd = new FormCommandInput())
            {
                wnd.OnSendRequest += (s, cmd) => sent = cmd;
                wnd.Text = "指令输入窗口";
                wnd.Show();
                // The combo box holds the literal backslash text. The send click alone must turn
                // \x16 and \x0d into the characters U+0016 and carriage return.
                Field<ComboBox>(wnd, "cmb_CmdWnd_Cmd").Text = @"\x16T\x0d";
                Field<Button>(wnd, "bt_CmdWnd_Send").PerformClick();
            }
            // The check runs after the window is disposed, so the send event must have fired
            // synchronously inside PerformClick.
            Assert.Equal("\u0016T\r", sent);
        }
    }
}
