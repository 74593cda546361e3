using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PLC_Programmer.Tests
{
    /// <summary>
    /// Shows Form1 on the one STA thread that runs Application.Run for the whole test run (Mono's
    /// WindowsFormsSynchronizationContext stays bound to the first UI thread), against a fresh
    /// receiver stand-in on /dev/ttyUSB9, and closes each message box it shows, keeping the text.
    /// </summary>
    public sealed class App : IDisposable
    {
        public const string Port = "/dev/ttyUSB9";
        public const string ReceiverEnd = "/tmp/receiver-test";
        const BindingFlags Members = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;
        /// <summary>
        /// Initialized before the first App is built, so the UI thread starts once and lives for
        /// the whole test run.
        /// </summary>
        static readonly Control Host = StartUiThread();
        readonly Process socat, receiver;
        public Form1 Form;
        public static readonly List<string> Messages = new List<string>();

        /// <summary>A null serial leaves the receiver end of the pair to the test.</summary>
        public App(string serial = "C0FFEE", string version = "2.0.1")
        {
            // Stale links from an interrupted run are removed first; otherwise the wait below
            // could succeed before socat has made the new ones.
            File.Delete(Port);
            File.Delete(ReceiverEnd);
            // raw and echo=0 keep each pty from translating or echoing bytes, so frames pass
            // through unchanged in both directions.
            socat = Process.Start("socat", $"pty,raw,echo=0,link={Port} pty,raw,echo=0,link={ReceiverEnd}");
            WaitFor(() => File.Exists(Port) && File.Exists(ReceiverEnd));
            if (serial != null) receiver = Process.Start(new ProcessStartInfo("mono", $"Receiver.exe {ReceiverEnd} {serial} {version}") { UseShellExecute = false });
            // Messages is static, so it is emptied here; checks on App.Messages and the timeout
            // text then see only this fixture's boxes.
            lock (Messages) Messages.Clear();
            // The form is created on the UI thread because controls belong to the thread that
            // creates them, and later Invoke calls on the form need that thread's message loop.
            Host.Invoke((Action)(() =>
            {
                Form = new Form1();
                Form.Show();
            }));
        }

        static Control StartUiThread()
        {
            Control host = null;
            var ready = new ManualResetEventSlim();
            var thread = new Thread(() =>
            {
                // The host gets a handle on this thread so that Invoke on it runs delegates here.
                host = new Control();
                host.CreateControl();
                // A Windows Forms timer ticks on this thread, so it can enumerate and close forms
                // without Invoke; every open form other than Form1 is taken as a message box.
                var closer = new System.Windows.Forms.Timer { Interval = 50 };
                closer.Tick += (s, e) =>
                {
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => !(f is Form1)).ToList())
                    {
                        // The text comes from the private field msgbox_text when the box's type
                        // has one; otherwise the window title is kept.
                        lock (Messages) Messages.Add((string)box.GetType().GetField("msgbox_text", Members)?.GetValue(box) ?? box.Text);
                        box.Close();
                    }
                };
                closer.Start();
                // ready tells the caller that host is assigned; Application.Run with no form keeps
                // the loop pumping for the rest of the process.
                ready.Set();
                Application.Run();
            }) { IsBackground = true };
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            ready.Wait();
            return host;
        }

        /// <summary>
        /// Reads a Form1 instance field by name, public or not, on the calling thread; callers that
        /// touch a control wrap it in Ui.
        /// </summary>
        public T Get<T>(string field) => (T)typeof(Form1).GetField(field, Members).GetValue(Form);
        /// <summary>
        /// Invoke runs the delegate on the UI thread and blocks until it returns.
        /// </summary>
        public T Ui<T>(Func<T> f) => (T)Form.Invoke(f);
        public void Ui(Action a) => Form.Invoke(a);
        public string Text(string control) => Ui(() => Get<Control>(control).Text);
        public void Type(string control, string text) => Ui(() => Get<Control>(control).Text = text);
        public bool Checked(string button) => Ui(() => Get<RadioButton>(button).Checked);
        public string[] Rows() => Enumerable.Range(0, 16).Select(i => Text("sensor" + i + "Info")).ToArray();

        /// <summary>
        /// Calls a handler as a click does, then waits until the messages given have been shown in
        /// that order, no message box is open and the form is enabled again.
        /// </summary>
        public List<string> Click(string handler, params string[] messages)
        {
            // Only messages after this count belong to this click.
            int seen;
            lock (Messages) seen = Messages.Count;
            // Invoke returns when the handler returns, which can be before its work ends if it
            // carries on afterwards (an async handler, for example); the wait below covers that.
            Ui(() => typeof(Form1).GetMethod(handler, Members).Invoke(Form, new object[] { Form, EventArgs.Empty }));
            Func<bool> done = () =>
            {
                List<string> shown;
                lock (Messages) shown = Messages.Skip(seen).ToList();
                int next = 0;
                foreach (string message in shown)
                {
                    // Expected messages are matched in order, by prefix, and any others in between
                    // are skipped: expecting Success! then 4 Positions Updated accepts Success!, 4
                    // Positions Updated, Success!.
                    if (next < messages.Length && message.StartsWith(messages[next])) next++;
                }
                // An OpenForms count of 1 means only Form1 is open, so no box is waiting for the
                // closer timer.
                return next == messages.Length && Ui(() => Application.OpenForms.Count == 1 && Form.Enabled);
            };
            // The condition must hold twice, 300 ms apart, so a short pause between two steps of a
            // handler is not taken as the end.
            WaitFor(() => done() && Sleep(300) && done());
            // Returns every message since the click, unmatched ones included, so a test can assert
            // the exact list.
            lock (Messages) return Messages.Skip(seen).ToList();
        }

        /// <summary>Selects the stand-in's port, opens it and activates unit 0.</summary>
        public void Activate()
        {
            Ui(() => Get<ListBox>("ComPortBox").SelectedItem = Port);
            Click("OpenPort_Click");
            Click("UnitBtn_Click", "Success!");
        }

        static bool Sleep(int ms)
        {
            Thread.Sleep(ms);
            return true;
        }

        /// <summary>
        /// Polls every 50 ms. After 30 seconds it throws with every message shown since the fixture
        /// began, as a clue to where the form stopped.
        /// </summary>
        public void WaitFor(Func<bool> condition)
        {
            var clock = Stopwatch.StartNew();
            while (!condition())
            {
                if (clock.Elapsed > TimeSpan.FromSeconds(30))
                {
                    lock (Messages) throw new TimeoutException("Shown: " + string.Join(" | ", Messages));
                }
                Thread.Sleep(50);
            }
        }

        public void Dispose()
        {
            // The port and the form are closed on the UI thread, which owns the form.
            Ui(() =>
            {
                Get<System.IO.Ports.SerialPort>("serialPort1").Close();
                Form.Close();
            });
            // SIGTERM lets socat remove its links.
            Process.Start("kill", $"{receiver?.Id} {socat.Id}").WaitForExit();
            receiver?.WaitForExit();
            socat.WaitForExit();
        }
    }
}
