/*
 * Runs the program end to end against a Python reader script. ReaderStandIn starts the script,
 * learns its port from the lines it prints and counts the requests it logs. App builds and shows
 * the real main form, drives its controls by name and answers modal dialogs from a timer. Timer
 * ticks and UI updates happen only while messages are pumped: inside WaitUntil, Pump or a dialog's
 * own loop. Tests run one at a time because they share the application's open forms.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace R102S_UHF_Reader.Tests
{
    /// <summary>
    /// The reader stand-in, stubs/r102s_reader.py, run for one test on a free port.
    /// </summary>
    public sealed class ReaderStandIn : IDisposable
    {
        private readonly Process process;
        private readonly List<string> lines = new List<string>();
        public int Port;
        public string SerialPath;

        public ReaderStandIn(string args = "")
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            // BaseDirectory ends in a slash, which is trimmed so that GetDirectoryName climbs a
            // level instead of only dropping the slash; if there is no stubs folder anywhere up to
            // the root, Path.Combine gets null and throws.
            while (!Directory.Exists(Path.Combine(dir, "stubs")))
            {
                dir = Path.GetDirectoryName(dir.TrimEnd('/'));
            }
            // -u turns off Python's output buffering, so the port line arrives at once instead of
            // when the script exits.
            ProcessStartInfo info = new ProcessStartInfo("python3", "-u " + Path.Combine(dir, "stubs", "r102s_reader.py") + " --port 0 " + args);
            info.UseShellExecute = false;
            info.RedirectStandardOutput = true;
            process = Process.Start(info);
            // Lines arrive on a thread-pool thread, so every access to the list takes its lock.
            process.OutputDataReceived += (sender, e) => { if (e.Data != null) lock (lines) lines.Add(e.Data); };
            process.BeginOutputReadLine();
            Stopwatch watch = Stopwatch.StartNew();
            // Waits at most ten seconds; on timeout the constructor returns with Port still 0 and
            // raises no error.
            while ((Port == 0 || (args.Contains("--serial") && SerialPath == null)) && watch.ElapsedMilliseconds < 10000)
            {
                Thread.Sleep(20);
                lock (lines)
                {
                    foreach (string line in lines)
                    {
                        if (line.StartsWith("tcp: ")) Port = int.Parse(line.Substring(line.LastIndexOf(':') + 1));
                        if (line.StartsWith("serial: ")) SerialPath = line.Substring(8);
                    }
                }
            }
        }

        /// <summary>How many requests with this code the reader has received.</summary>
        public int Requests(int code)
        {
            // The comma-or-brace ending stops code 201 from matching a logged 2010.
            Regex request = new Regex(" request: .*\"code\":" + code + "[,}]");
            lock (lines) return lines.Count(l => request.IsMatch(l));
        }

        public void Dispose()
        {
            process.Kill();
            process.WaitForExit();
        }
    }

    /// <summary>
    /// The program's main form as Program builds it, shown under Xvfb. Modal dialogs are answered
    /// from a WinForms timer: message boxes with OK, confirmations from Answers (Cancel when empty).
    /// </summary>
    public sealed class App : IDisposable
    {
        public readonly Form Form;
        public readonly List<string> Messages = new List<string>();
        public readonly Queue<bool> Answers = new Queue<bool>();
        public Action<Form> OnDialog;
        /// <summary>
        /// A Forms timer ticks on the UI thread, and a modal dialog's own message loop keeps it
        /// ticking while the click that opened the dialog is still blocked.
        /// </summary>
        private readonly System.Windows.Forms.Timer dialogTimer = new System.Windows.Forms.Timer();
        private readonly HashSet<Form> answered = new HashSet<Form>();

        public App()
        {
            Form = Program.CreateMainForm();
            Form.Show();
            dialogTimer.Interval = 100;
            dialogTimer.Tick += AnswerDialogs;
            dialogTimer.Start();
        }

        public T Get<T>(string name) where T : Control
        {
            return (T)Form.Controls.Find(name, true)[0];
        }

        /// <summary>Shows the button's tab, as a user would, and presses it.</summary>
        public void Click(string name)
        {
            Button button = Get<Button>(name);
            // Climbing outwards from the button selects every enclosing tab, so buttons on nested
            // tab pages become visible too.
            for (Control c = button; c != null; c = c.Parent)
            {
                if (c is TabPage) ((TabControl)c.Parent).SelectedTab = (TabPage)c;
            }
            button.PerformClick();
        }

        public void Set(string name, string text)
        {
            Get<Control>(name).Text = text;
        }

        public void Check(string name, bool value = true)
        {
            Control control = Get<Control>(name);
            // Any control that is not a RadioButton is cast to CheckBox, which throws if it is
            // neither.
            if (control is RadioButton) ((RadioButton)control).Checked = value;
            else ((CheckBox)control).Checked = value;
        }

        public string Status
        {
            get { return Get<Label>("lblStatusMessage").Text; }
        }

        public DataGridView Grid(string name)
        {
            return Get<DataGridView>(name);
        }

        public bool WaitUntil(Func<bool> condition, int milliseconds = 5000)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!condition())
            {
                if (watch.ElapsedMilliseconds > milliseconds) return false;
                Application.DoEvents();
                Thread.Sleep(20);
            }
            return true;
        }

        public void Pump(int milliseconds)
        {
            WaitUntil(() => false, milliseconds);
        }

        /// <summary>Connects over TCP/IP and waits for the settings that connecting reads.</summary>
        public void Connect(ReaderStandIn reader)
        {
            Check("rdbConnect_tcpIp");
            Set("txtConnectIP", "127.0.0.1");
            Set("txtConnectPort", reader.Port.ToString());
            Click("btnConnect");
            // Code 2003 is the settings read that connecting sends, and the status text confirms
            // that its reply was handled.
            Assert(WaitUntil(() => reader.Requests(2003) > 0 && Status == "读取配置成功"), "connected");
            Pump(300);
        }

        public static void Assert(bool condition, string what)
        {
            Xunit.Assert.True(condition, what);
        }

        private void AnswerDialogs(object sender, EventArgs e)
        {
            // Stopped while answering, so a tick cannot re-enter if OnDialog or a closing dialog
            // pumps messages.
            dialogTimer.Stop();
            foreach (Form dialog in Application.OpenForms.Cast<Form>().ToList())
            {
                // A dialog stays open for a moment after its DialogResult is set, so answered
                // keeps it from being answered twice.
                if (dialog == Form || !dialog.Visible || answered.Contains(dialog)) continue;
                answered.Add(dialog);
                if (dialog is FormSelectTip)
                {
                    Messages.Add(dialog.Controls.Find("lblMessage", true)[0].Text);
                    // An empty queue gives Cancel, and each queued answer is used up by exactly
                    // one confirmation.
                    dialog.DialogResult = Answers.Count > 0 && Answers.Dequeue() ? DialogResult.OK : DialogResult.Cancel;
                }
                else if (dialog is TCPConnectDevicesForm)
                {
                    // Tests that open this form have to set OnDialog first, or this call throws.
                    OnDialog(dialog);
                }
                else
                {
                    FieldInfo text = dialog.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                    // Message boxes keep their text in a private msgbox_text field; dialogs
                    // without one are recorded by their title.
                    Messages.Add(text != null ? (string)text.GetValue(dialog) : dialog.Text);
                    dialog.DialogResult = DialogResult.OK;
                }
            }
            dialogTimer.Start();
        }

        public void Dispose()
        {
            dialogTimer.Stop();
            // Closing raises the form's FormClosing handler, which calls the main control's
            // Closing().
            Form.Close();
            Form.Dispose();
            Application.DoEvents();
        }
    }
}
