/*
 * Exercises FormSetLogic built directly, without the main window. Toolbar buttons add gate shapes,
 * and Drag draws wires by replaying mouse down, move and up on the GraphControl through its
 * protected handlers. The compile menu item writes the result to m_Cmd. A theory also loads logic
 * strings into the editor and expects compiling to give each back unchanged. Private fields are
 * read from FormSetLogic by reflection.
 */
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Netron.GraphLib;
using Netron.GraphLib.UI;
using Xunit;

namespace ScanHelper.Tests
{
    /// <summary>
    /// The logic editor (FormSetLogic) as FormMain opens it: diagram to logic string and back.
    /// </summary>
    public class LogicEditorTests
    {
        private const string EmptyLogic = "L00P00E00O00R00000000";

        [Fact]
        public void WiredDiagramCompilesToLogicString()
        {
            // An editor opened with EmptyLogic already holds the input, output and exec shapes
            // wired below. Only the AND and NOT gates are added.
            using (FormSetLogic form = new FormSetLogic(EmptyLogic, "FV"))
            {
                GraphControl g = Field<GraphControl>(form, "graphControl");
                Field<ToolStripButton>(form, "logic_and").PerformClick();
                Field<ToolStripButton>(form, "logic_not").PerformClick();
                // Set the new gates apart, as a user would drag them.
                Place(g.GetShapeByLabel("与"), 200, 60);
                Place(g.GetShapeByLabel("非"), 350, 250);

                Drag(g, Pin(g, "输入", "Input_0"), Pin(g, "与", "Left_And1"));
                Drag(g, Pin(g, "与", "Left_And2"), Pin(g, "输入", "Input_1"));
                Drag(g, Pin(g, "与", "Right_And"), Pin(g, "输出", "Left_O0"));
                Drag(g, Pin(g, "与", "Right_And"), Pin(g, "非", "Left_Not"));
                Drag(g, Pin(g, "非", "Right_Not"), Pin(g, "执行", "Left_E0"));
                // A taken gate input refuses a second wire; an input wired to a gate output is
                // removed as soon as the mouse is released.
                Drag(g, Pin(g, "输入", "Input_3"), Pin(g, "与", "Left_And1"));
                Drag(g, Pin(g, "输入", "Input_2"), Pin(g, "非", "Right_Not"));
                // Of the seven drags, only the first five leave a wire.
                Assert.Equal(5, g.Connections.Count);

                Field<ToolStripMenuItem>(form, "Menu_Build_LogicCmd").PerformClick();
                // a = NOT(b) drives exec port 0, b = AND(input 0, input 1) drives output 0.
                Assert.Equal("L0220P04b$01E010O010R02ab000000", form.m_Cmd);
            }
        }

        [Theory]
        [InlineData("L0220P04b$01E010O010R02ab000000")]
        [InlineData("L014P0201E010O00R01a000000")]
        [InlineData("L0213P04b62$E01aO011R023a01\x7f\x7f\x7f\x7f\x7f" + "ABC01\x7f\x7f\x7f\x7f\x7f" + "50001\x7f\x7f\x7fHELLO")]
        public void LogicStringDrawnAndCompiledBackIsUnchanged(string logic)
        {
            // Each string is drawn by the constructor and compiled straight back with no edits,
            // under the FS36 model.
            using (FormSetLogic form = new FormSetLogic(logic, "FS36"))
            {
                Field<ToolStripMenuItem>(form, "Menu_Build_LogicCmd").PerformClick();
                Assert.Equal(logic, form.m_Cmd);
            }
        }

        private static T Field<T>(FormSetLogic form, string name)
        {
            return (T)typeof(FormSetLogic).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        private static void Place(Shape shape, float x, float y)
        {
            shape.X = x;
            shape.Y = y;
        }

        /// <summary>
        /// Returns null for an unknown pin name. Drag then throws when it reads the Location of
        /// that null pin.
        /// </summary>
        private static Connector Pin(GraphControl g, string shapeLabel, string pinName)
        {
            foreach (Connector c in g.GetShapeByLabel(shapeLabel).Connectors)
            {
                if (c.Name == pinName)
                {
                    return c;
                }
            }
            return null;
        }

        private static void Drag(GraphControl g, Connector from, Connector to)
        {
            Mouse(g, "OnMouseDown", from.Location);
            Mouse(g, "OnMouseMove", to.Location);
            Mouse(g, "OnMouseUp", to.Location);
        }

        /// <summary>
        /// Invokes Control's protected OnMouseDown, OnMouseMove or OnMouseUp, which raise the mouse
        /// events as real input would. The float location is truncated to whole pixels.
        /// </summary>
        private static void Mouse(Control c, string handler, PointF p)
        {
            MouseEventArgs e = new MouseEventArgs(MouseButtons.Left, 1, (int)p.X, (int)p.Y, 0);
            typeof(Control).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, new object[] { e });
        }
    }
}
