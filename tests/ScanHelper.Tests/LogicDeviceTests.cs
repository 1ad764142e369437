// The logic editor opened from the main window against the scanner stand-in (FV, control box).
using System;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using Netron.GraphLib;
using Netron.GraphLib.UI;
using Xunit;

namespace ScanHelper.Tests
{
    public class LogicDeviceTests
    {
        /// <summary>
        /// The string the editor falls back to when a diagram cannot be compiled, as the refusal
        /// test checks.
        /// </summary>
        private const string EmptyLogic = "L00P00E00O00R00000000";
        // a = delay 500 ms (input 1) drives exec port 2, b = AND(input 2, input 3) drives output 1.
        private const string TwoGates = "L0230P041$23E012O011R02ab0001\x7f\x7f\x7f\x7f\x7f" + "50000";

        [Fact]
        public void EditorOpensAndClosesFromTheMenuAndTheButton()
        {
            // The editor is one window kept in m_LogicWnd. While it is open the menu item is
            // checked and the button disabled; closing it by the menu item or by its own Exit
            // reverses both. Pump gives the close time to finish.
            using (var h = new MainFormHarness("Control"))
            {
                ToolStripMenuItem menu = h.Get<ToolStripMenuItem>("MenuTool_LogicSet");
                Button button = h.Get<Button>("btn_NewLogic");
                FormSetLogic f = Open(h);
                Assert.True(f.Visible && menu.Checked && !button.Enabled);
                // The device model given to the harness is what the editor receives as its device
                // type.
                Assert.Equal("Control", F<string>(f, "m_DeviceTypeInfo"));
                menu.PerformClick();
                h.Pump(100);
                Assert.True(f.IsDisposed && !menu.Checked && button.Enabled);

                button.PerformClick();
                f = h.Get<FormSetLogic>("m_LogicWnd");
                Assert.True(f.Visible && menu.Checked && !button.Enabled);
                Menu(h, f, "Menu_File_Exit");
                Assert.True(f.IsDisposed && !menu.Checked && button.Enabled);
            }
        }

        [Fact]
        public void DiagramIsCompiledCopiedSavedAndOpenedMoreThanOnce()
        {
            // A fresh folder per run keeps saved files from clashing with other runs.
            string dir = Path.Combine(Path.GetTempPath(), "logic-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            using (var h = new MainFormHarness("FV"))
            {
                FormSetLogic f = Open(h);
                GraphControl g = DrawTwoGates(h, f);
                // Copy puts exactly the compiled string on the clipboard.
                Menu(h, f, "Menu_Edit_Copyedit");
                Assert.Equal(TwoGates, Clipboard.GetText());
                // Two rounds show saving and opening repeat. Each round saves to its own file,
                // clears the diagram, reopens that file and recompiles, expecting the five wires
                // and the same string.
                for (int i = 0; i < 2; i++)
                {
                    string path = Path.Combine(dir, i + ".LOG");
                    // The queued OK answers the message box the save ends in. AnswerFileDialog's
                    // timer fills in the file dialog during Menu's pump, so both are armed before
                    // the click.
                    h.Answers.Enqueue(DialogResult.OK);
                    MainFormHarness.AnswerFileDialog(path);
                    Menu(h, f, "Menu_File_Save");
                    Menu(h, f, "Menu_Edit_Delete");
                    h.Answers.Enqueue(DialogResult.OK);
                    MainFormHarness.AnswerFileDialog(path);
                    Menu(h, f, "Menu_File_Open");
                    Assert.Equal(5, g.Connections.Count);
                    Menu(h, f, "Menu_Build_LogicCmd");
                    Assert.Equal(TwoGates, f.m_Cmd);
                }
            }
            Directory.Delete(dir, true);
        }

        [Theory]
        [InlineData("FV")]
        [InlineData("Control")]
        public void DiagramIsWrittenToTheDeviceAndReadBack(string model)
        {
            using (var h = new MainFormHarness(model))
            {
                FormSetLogic f = Open(h);
                GraphControl g = DrawTwoGates(h, f);
                // The socket is kept so the reconnect after the write can be told apart by
                // reference.
                Socket link = h.Get<Socket>("Tcpclient");
                h.Answers.Enqueue(DialogResult.OK);
                Menu(h, f, "Menu_Build_Send");
                Assert.Equal("逻辑指令下载成功！", h.Messages.Last());
                // The control box is reconnected after the write (new search, new connection).
                Assert.Equal(model == "Control", h.Get<Socket>("Tcpclient") != link);

                // Clearing first means the five wires and the string seen after the query are
                // redrawn from what the device returns.
                Menu(h, f, "Menu_Edit_Delete");
                h.Answers.Enqueue(DialogResult.OK);
                Menu(h, f, "Menu_Build_Query");
                Assert.Equal(TwoGates, f.m_Cmd);
                Assert.Equal(5, g.Connections.Count);
            }
        }

        [Fact]
        public void MistakesAreRefusedWithAMessage()
        {
            using (var h = new MainFormHarness("FV"))
            {
                FormSetLogic f = Open(h);
                // An OR gate with no inputs beside two good gates: nothing half-built is kept.
                GraphControl g = DrawTwoGates(h, f);
                // Adds an OR whose output is wired but which has no inputs. Compiling must report
                // one message and fall back to EmptyLogic, dropping the two good gates as well.
                Tool(f, "logic_or");
                g.AddConnection(Pin(g, "或", "Right_Or"), Pin(g, "输出", "Left_O0"));
                Menu(h, f, "Menu_Build_LogicCmd");
                Assert.Equal(new[] { "逻辑指令生成失败，目前默认为空逻辑指令！" }, h.Messages);
                Assert.Equal(EmptyLogic, f.m_Cmd);

                // Six AND gates, each feeding both inputs of the one before: too complex, said once.
                Menu(h, f, "Menu_Edit_Delete");
                // Messages are cleared so the next assertion sees only the messages from this
                // case.
                h.Messages.Clear();
                Tool(f, "logic_input");
                Tool(f, "logic_output");
                Connector[] pins = { Pin(g, "输出", "Left_O0") };
                // Output pin O0 and then each gate's connectors 0 and 1 wire to connector 2 of the
                // next new gate, six gates deep. The last gate's two connectors wire to input 0.
                for (int i = 0; i < 6; i++)
                {
                    Tool(f, "logic_and");
                    Shape gate = g.Shapes.Cast<Shape>().Last();
                    foreach (Connector c in pins)
                        g.AddConnection(c, gate.Connectors[2]);
                    pins = new[] { gate.Connectors[0], gate.Connectors[1] };
                }
                foreach (Connector c in pins)
                    g.AddConnection(c, Pin(g, "输入", "Input_0"));
                Menu(h, f, "Menu_Build_LogicCmd");
                Assert.Equal(new[] { "自定义逻辑复杂度超过上限，无效！" }, h.Messages);
                Assert.Equal(EmptyLogic, f.m_Cmd);

                // A delay of more than 8 characters keeps its 8-character slot.
                Menu(h, f, "Menu_Edit_Delete");
                DrawTwoGates(h, f);
                // In TwoGates the value 500 fills the same eight characters after 0001, behind
                // five \x7f characters. Here the ninth digit is cut, leaving 12345678.
                g.GetShapeByLabel("延时(ms)").Value = "123456789";
                Menu(h, f, "Menu_Build_LogicCmd");
                Assert.Equal("L0230P041$23E012O011R02ab0001" + "12345678" + "00", f.m_Cmd);

                // A damaged file is reported once and leaves the logic as it was.
                string dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "logic-" + Guid.NewGuid().ToString("N"))).FullName;
                string path = Path.Combine(dir, "bad.LOG");
                File.WriteAllText(path, "QUJD");
                h.Messages.Clear();
                MainFormHarness.AnswerFileDialog(path);
                Menu(h, f, "Menu_File_Open");
                // The folder is removed before the assertions, so it is deleted even when one of
                // them fails.
                Directory.Delete(dir, true);
                Assert.Equal(new[] { "逻辑代码配置文件读取失败！" }, h.Messages);
                // m_Cmd still holds the string compiled just before the failed open.
                Assert.Equal("L0230P041$23E012O011R02ab0001" + "12345678" + "00", f.m_Cmd);
            }
        }

        // Connects over TCP and opens the editor from 工具 › 自定义逻辑.
        private static FormSetLogic Open(MainFormHarness h)
        {
            h.Click("btn_LoadLastConnect_Click");
            h.Click("btn_ConnectByTcp_Click");
            h.Get<ToolStripMenuItem>("MenuTool_LogicSet").PerformClick();
            h.Pump(100);
            return h.Get<FormSetLogic>("m_LogicWnd");
        }

        private static GraphControl DrawTwoGates(MainFormHarness h, FormSetLogic f)
        {
            GraphControl g = F<GraphControl>(f, "graphControl");
            Tool(f, "logic_input");
            Tool(f, "logic_output");
            Tool(f, "logic_exec");
            Tool(f, "logic_and");
            Tool(f, "Logic_Time");
            // The AND gate and the delay are moved apart from where they were added. The delay's
            // Value "500" becomes its setting.
            g.GetShapeByLabel("与").X = 300;
            g.GetShapeByLabel("延时(ms)").Y = 300;
            g.GetShapeByLabel("延时(ms)").Value = "500";
            g.AddConnection(Pin(g, "与", "Left_And1"), Pin(g, "输入", "Input_2"));
            g.AddConnection(Pin(g, "与", "Left_And2"), Pin(g, "输入", "Input_3"));
            g.AddConnection(Pin(g, "与", "Right_And"), Pin(g, "输出", "Left_O1"));
            g.AddConnection(Pin(g, "延时(ms)", "Left_Dff"), Pin(g, "输入", "Input_1"));
            g.AddConnection(Pin(g, "延时(ms)", "Right_Dff"), Pin(g, "执行", "Left_E2"));
            // Every caller starts from a diagram already compiled and checked against TwoGates.
            Menu(h, f, "Menu_Build_LogicCmd");
            Assert.Equal(TwoGates, f.m_Cmd);
            return g;
        }

        private static void Tool(FormSetLogic f, string button)
        {
            F<ToolStripButton>(f, button).PerformClick();
        }

        private static void Menu(MainFormHarness h, FormSetLogic f, string item)
        {
            F<ToolStripMenuItem>(f, item).PerformClick();
            // The 50 ms pump lets dialogs, message boxes and the harness timers run before the
            // next step.
            h.Pump(50);
        }

        private static Connector Pin(GraphControl g, string shape, string pin)
        {
            // First throws InvalidOperationException when no connector has that name, so a wrong
            // pin fails at once.
            return g.GetShapeByLabel(shape).Connectors.Cast<Connector>().First(c => c.Name == pin);
        }

        private static T F<T>(object o, string name)
        {
            // Walks up through base types, since GetField with NonPublic does not return private
            // fields declared on a base class. A name found nowhere runs past object, whose
            // BaseType is null, and the next GetField throws.
            for (Type t = o.GetType(); ; t = t.BaseType)
            {
                FieldInfo field = t.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic);
                if (field != null)
                    return (T)field.GetValue(o);
            }
        }
    }
}
