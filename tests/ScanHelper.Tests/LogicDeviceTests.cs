#if LOGIC_SCRATCH
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Netron.GraphLib;
using Netron.GraphLib.UI;
using Xunit;
using Xunit.Abstractions;

namespace ScanHelper.Tests
{
    public class LogicDeviceTests
    {
        class Log { public void WriteLine(string s) { System.IO.File.AppendAllText("/tmp/logic/explore.log", s + "\n"); } }
        readonly Log o = new Log();

        [Fact]
        public void Explore()
        {
            using (var h = new MainFormHarness("Control"))
            {
                h.Click("btn_LoadLastConnect_Click");
                h.Click("btn_ConnectByTcp_Click");
                o.WriteLine("conn " + h.Get<bool>("m_Connected") + " " + h.Get<string>("m_DeviceTypeInfo"));
                ToolStripMenuItem menu = h.Get<ToolStripMenuItem>("MenuTool_LogicSet");
                o.WriteLine("menu enabled " + menu.Enabled);
                menu.PerformClick();
                h.Pump(200);
                FormSetLogic f = h.Get<FormSetLogic>("m_LogicWnd");
                o.WriteLine("wnd " + (f != null) + " " + f.Visible + " " + f.Text);
                F<ToolStripButton>(f, "logic_not").PerformClick();
                GraphControl g = F<GraphControl>(f, "graphControl");
                g.GetShapeByLabel("非").X = 300;
                g.AddConnection(Pin(g, "非", "Left_Not"), Pin(g, "输入", "Input_2"));
                g.AddConnection(Pin(g, "非", "Right_Not"), Pin(g, "输出", "Left_O1"));
                F<ToolStripMenuItem>(f, "Menu_Build_LogicCmd").PerformClick();
                o.WriteLine("cmd " + f.m_Cmd);
                h.Answers.Enqueue(DialogResult.OK);
                DateTime t = DateTime.Now;
                F<ToolStripMenuItem>(f, "Menu_Build_Send").PerformClick();
                o.WriteLine("send took " + (DateTime.Now - t).TotalMilliseconds);
                h.Pump(300);
                foreach (string m in h.Messages) o.WriteLine("msg " + m);
                h.Messages.Clear();
                F<ToolStripMenuItem>(f, "Menu_Edit_Delete").PerformClick();
                h.Answers.Enqueue(DialogResult.OK);
                F<ToolStripMenuItem>(f, "Menu_Build_Query").PerformClick();
                h.Pump(300);
                foreach (string m in h.Messages) o.WriteLine("msg " + m);
                o.WriteLine("shapes " + g.Shapes.Count + " conns " + g.Connections.Count + " cmd " + f.m_Cmd);
                o.WriteLine("connected " + h.Get<bool>("m_Connected"));
                menu.PerformClick();
                h.Pump(200);
                o.WriteLine("closed " + f.IsDisposed + " " + menu.Checked);
            }
        }

        [Fact]
        public void Explore2()
        {
            using (var h = new MainFormHarness("FV"))
            {
                var dlg = new System.Collections.Generic.Queue<string>();
                var t = new Timer { Interval = 100 };
                t.Tick += (s, e) =>
                {
                    foreach (Form d in Application.OpenForms) if (d.GetType().Name == "DialogForm" && d.Visible && dlg.Count > 0)
                    {
                        object fd = FB(d, "owner");
                        ((ComboBox)FB(fd, "fileNameComboBox")).Text = dlg.Dequeue();
                        ((Button)FB(fd, "openSaveButton")).PerformClick();
                        break;
                    }
                };
                t.Start();
                h.Click("btn_LoadLastConnect_Click");
                h.Click("btn_ConnectByTcp_Click");
                o.WriteLine("conn " + h.Get<bool>("m_Connected") + " " + h.Get<string>("m_DeviceTypeInfo"));
                var btn = h.Get<Control>("btn_NewLogic");
                o.WriteLine("btn enabled " + btn.Enabled + " " + btn.Parent.Enabled);
                typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(btn, new object[] { EventArgs.Empty });
                h.Pump(200);
                FormSetLogic f = h.Get<FormSetLogic>("m_LogicWnd");
                o.WriteLine("wnd " + (f != null) + " " + (f != null && f.Visible));
                GraphControl g = F<GraphControl>(f, "graphControl");
                F<ToolStripButton>(f, "logic_and").PerformClick();
                F<ToolStripButton>(f, "Logic_Time").PerformClick();
                g.GetShapeByLabel("与").X = 300;
                g.GetShapeByLabel("延时(ms)").Y = 300;
                g.GetShapeByLabel("延时(ms)").Value = "123456789";
                g.AddConnection(Pin(g, "与", "Left_And1"), Pin(g, "输入", "Input_2"));
                g.AddConnection(Pin(g, "与", "Left_And2"), Pin(g, "输入", "Input_3"));
                g.AddConnection(Pin(g, "与", "Right_And"), Pin(g, "输出", "Left_O1"));
                g.AddConnection(Pin(g, "延时(ms)", "Left_Dff"), Pin(g, "输入", "Input_1"));
                g.AddConnection(Pin(g, "延时(ms)", "Right_Dff"), Pin(g, "执行", "Left_E2"));
                F<ToolStripMenuItem>(f, "Menu_Build_LogicCmd").PerformClick();
                o.WriteLine("cmd " + f.m_Cmd.Replace("\x7f", "~"));
                string c1 = f.m_Cmd;
                F<ToolStripMenuItem>(f, "Menu_Edit_Copyedit").PerformClick();
                o.WriteLine("clip " + Clipboard.GetText());
                for (int k = 0; k < 2; k++)
                {
                    string path = "/tmp/logic/files/x" + k + ".LOG";
                    System.IO.Directory.CreateDirectory("/tmp/logic/files");
                    dlg.Enqueue(path);
                    h.Answers.Enqueue(DialogResult.OK);
                    F<ToolStripMenuItem>(f, "Menu_File_Save").PerformClick();
                    h.Pump(200);
                    o.WriteLine("saved " + System.IO.File.Exists(path) + " setting " + ScanHelper.Properties.Settings.Default.LogicFileName);
                    F<ToolStripMenuItem>(f, "Menu_Edit_Delete").PerformClick();
                    dlg.Enqueue(path);
                    h.Answers.Enqueue(DialogResult.OK);
                    F<ToolStripMenuItem>(f, "Menu_File_Open").PerformClick();
                    h.Pump(200);
                    o.WriteLine("opened shapes " + g.Shapes.Count + " conns " + g.Connections.Count + " cmd " + f.m_Cmd.Replace("\x7f", "~"));
                }
                h.Answers.Enqueue(DialogResult.OK);
                F<ToolStripMenuItem>(f, "Menu_Build_Send").PerformClick();
                h.Answers.Enqueue(DialogResult.OK);
                F<ToolStripMenuItem>(f, "Menu_Build_Query").PerformClick();
                o.WriteLine("after query shapes " + g.Shapes.Count + " conns " + g.Connections.Count + " cmd " + f.m_Cmd.Replace("\x7f", "~"));
                foreach (string m in h.Messages) o.WriteLine("msg " + m.Replace("\x7f", "~"));
                F<ToolStripMenuItem>(f, "Menu_File_Exit").PerformClick();
                h.Pump(300);
                o.WriteLine("after exit " + f.IsDisposed + " " + f.Visible + " btn " + btn.Enabled);
                t.Stop();
            }
        }

        [Fact]
        public void Explore3()
        {
            using (var h = new MainFormHarness("FV"))
            using (FormSetLogic f = new FormSetLogic("L00P00E00O00R00000000", "FV"))
            {
                f.Show();
                GraphControl g = F<GraphControl>(f, "graphControl");
                F<ToolStripButton>(f, "logic_not").PerformClick();
                F<ToolStripButton>(f, "logic_and").PerformClick();
                g.AddConnection(Pin(g, "非", "Left_Not"), Pin(g, "输入", "Input_2"));
                g.AddConnection(Pin(g, "非", "Right_Not"), Pin(g, "执行", "Left_E1"));
                Shape prev = g.GetShapeByLabel("与");
                g.AddConnection(Pin(g, "与", "Right_And"), Pin(g, "输出", "Left_O1"));
                for (int k = 0; k < 5; k++)
                {
                    F<ToolStripButton>(f, "logic_and").PerformClick();
                    Shape next = g.Shapes.Cast<Shape>().Last();
                    foreach (Connector c in prev.Connectors) if (c.Name.StartsWith("Left")) g.AddConnection(c, next.Connectors[next.Connectors.Count - 1]);
                    prev = next;
                }
                foreach (Connector c in prev.Connectors) if (c.Name.StartsWith("Left")) g.AddConnection(c, Pin(g, "输入", "Input_0"));
                DateTime t0 = DateTime.Now;
                F<ToolStripMenuItem>(f, "Menu_Build_LogicCmd").PerformClick();
                h.Pump(300);
                o.WriteLine("loop: msgs " + h.Messages.Count + " " + (h.Messages.Count > 0 ? h.Messages[0] : "") + " cmd " + f.m_Cmd + " took " + (DateTime.Now - t0).TotalMilliseconds);
                h.Messages.Clear();
                Pin(g, "与", "Left_And1").Connections.Cast<Connection>().ToList().ForEach(c => c.Remove());
                Pin(g, "与", "Left_And2").Connections.Cast<Connection>().ToList().ForEach(c => c.Remove());
                F<ToolStripMenuItem>(f, "Menu_Build_LogicCmd").PerformClick();
                h.Pump(300);
                o.WriteLine("unconnected: msgs " + string.Join("|", h.Messages) + " cmd " + f.m_Cmd);
            }
        }

        static object FB(object o, string name)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic);
                if (f != null) return f.GetValue(o);
            }
            return null;
        }

        static T F<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        static Connector Pin(GraphControl g, string shapeLabel, string pinName)
        {
            foreach (Connector c in g.GetShapeByLabel(shapeLabel).Connectors)
                if (c.Name == pinName)
                    return c;
            return null;
        }
    }
}
#endif
