using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using ScanHelper.Properties;

namespace ScanHelper.Tests
{
    /// <summary>
    /// FormMain created and shown as Program does, beside a scanner stand-in on 127.0.0.1. The
    /// message boxes that jobs end in are closed (answered from Answers when it holds one) and
    /// their text is kept in Messages.
    /// </summary>
    internal sealed class MainFormHarness : IDisposable
    {
        public readonly FormMain Form;
        public readonly List<string> Messages = new List<string>();
        public readonly Queue<DialogResult> Answers = new Queue<DialogResult>();
        Process sim;
        /// <summary>Timers of test helpers that answer file dialogs: stopped on Dispose, so none answers a later test's dialog.</summary>
        public static readonly List<System.Windows.Forms.Timer> DialogTimers = new List<System.Windows.Forms.Timer>();
        readonly System.Windows.Forms.Timer closer = new System.Windows.Forms.Timer { Interval = 100 };

        public MainFormHarness(string model, string simArgs = "")
        {
            // Mono's file dialog opens on the Desktop when its last folder is gone, and refuses
            // every path typed there unless that folder exists.
            System.IO.Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory));
            Settings.Default.LastConnectIP = "127.0.0.1";
            Settings.Default.BroadcastIP = "127.0.0.1";
            if (model != null)
                sim = StartSim("--model " + model + " " + simArgs);
            closer.Tick += CloseMessageBoxes;
            closer.Start();
            Form = new FormMain();
            Form.Show();
            Pump(300);
        }

        static Process StartSim(string simArgs)
        {
            Process p = Process.Start(new ProcessStartInfo("mono", "ScannerSim.exe " + simArgs)
                { UseShellExecute = false, RedirectStandardOutput = true });
            p.StandardOutput.ReadLine();
            return p;
        }

        /// <summary>Stand-in arguments for a device that lacks the given setting and refuses to read it.</summary>
        public static string Lacking(string fullTag)
        {
            string data = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "lacking-" + fullTag.Replace('&', '_') + ".xml");
            System.Xml.Linq.XDocument doc = System.Xml.Linq.XDocument.Load("DevSettings.xml");
            doc.Root.Elements("DevSettings").First(e => (string)e.Attribute("FullTag") == fullTag).Remove();
            doc.Save(data);
            return "--data " + data;
        }

        /// <summary>Puts another scanner (stand-in arguments) on the stand-in's port, as a user swapping devices.</summary>
        public void SwapDevice(string simArgs)
        {
            sim.Kill();
            sim.WaitForExit();
            sim = StartSim(simArgs);
        }

        void CloseMessageBoxes(object sender, EventArgs e)
        {
            foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToArray())
            {
                Messages.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(box));
                if (Answers.Count > 0)
                    box.DialogResult = Answers.Dequeue();
                else
                    box.Close();
            }
        }

        /// <summary>
        /// Answers the next file dialog with path, as a user typing it and pressing Open/Save;
        /// offered, when given, gets the folder the dialog opened in.
        /// </summary>
        public static void AnswerFileDialog(string path, Action<string> offered = null)
        {
            var timer = new System.Windows.Forms.Timer { Interval = 100 };
            DialogTimers.Add(timer);
            int shown = 0;
            timer.Tick += (s, e) =>
            {
                Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "DialogForm" && f.Visible);
                // Mono's file view fills itself on a thread; answering at once can deadlock with it.
                if (box == null || ++shown < 5)
                    return;
                timer.Stop();
                Answer(box, path, offered);
            };
            timer.Start();
        }

        /// <summary>
        /// Types path into Mono's file dialog shown in box and presses Open/Save, or presses Cancel
        /// when path is null; offered, when given, gets the folder the dialog opened in.
        /// </summary>
        public static void Answer(Form box, string path, Action<string> offered = null)
        {
            var dialog = (FileDialog)box.GetType().GetField("owner", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(box);
            if (offered != null)
                offered(dialog.InitialDirectory);
            if (path != null)
                ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dialog)).Text = path;
            ((Button)typeof(FileDialog).GetField(path == null ? "cancelButton" : "openSaveButton", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dialog)).PerformClick();
        }

        /// <summary>Calls one of FormMain's own methods, a handler for example, by name.</summary>
        public object Call(string method, params object[] args)
        {
            MethodInfo m = typeof(FormMain).GetMethods(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)
                .First(x => x.Name == method && x.GetParameters().Length == args.Length);
            object result = m.Invoke(Form, args);
            Pump(50);
            return result;
        }

        public void Click(string handler)
        {
            Call(handler, Form, EventArgs.Empty);
        }

        public T Get<T>(string field)
        {
            return (T)typeof(FormMain).GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(Form);
        }

        public void Pump(int ms)
        {
            DateTime end = DateTime.Now.AddMilliseconds(ms);
            do
            {
                Application.DoEvents();
                Thread.Sleep(10);
            } while (DateTime.Now < end);
        }

        /// <summary>Pumps until the condition holds, for at most ms milliseconds.</summary>
        public bool WaitFor(Func<bool> condition, int ms = 10000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(ms);
            while (!condition() && DateTime.Now < end)
                Pump(50);
            return condition();
        }

        public void Dispose()
        {
            Form.Close();
            Pump(200);
            closer.Stop();
            DialogTimers.ForEach(t => t.Stop());
            DialogTimers.Clear();
            if (sim != null && !sim.HasExited)
            {
                sim.Kill();
                sim.WaitForExit();
            }
        }
    }
}
