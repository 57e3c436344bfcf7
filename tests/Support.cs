using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using SPRuntime.IO;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace GalnoNia.Tests
{
    /// <summary>
    /// Runs the program's code in a fresh copy of its data folder, made the current directory
    /// before the program's paths are fixed, and reaches its controls and handlers by name.
    /// </summary>
    static class App
    {
        public static readonly string Repo = Environment.GetEnvironmentVariable("GALNONIA_REPO");
        /// <summary>
        /// tests/run.sh runs the tests in a fresh copy of their output and the data folder, the
        /// current directory from which the program's paths are fixed.
        /// </summary>
        public static readonly string Dir = Environment.CurrentDirectory;
        public static readonly string StubsLog = Path.Combine(Dir, "stubs.log");

        static App()
        {
            Environment.SetEnvironmentVariable("STUBS_LOG", StubsLog);
            Setting("Application", "RegWinStartup", "False");
            Setting("Application", "FirstTimeRun", "1");
        }

        public static string File(string name) => Path.Combine(Dir, name);

        public static void Setting(string section, string key, string value) =>
            IniFileHelper.WriteValue(section, key, value, File("application.spf"));

        public static string StubCalls() => System.IO.File.Exists(StubsLog) ? System.IO.File.ReadAllText(StubsLog) : "";

        public static T Field<T>(object owner, string name) =>
            (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);

        public static object Call(object owner, string name, params object[] args) =>
            owner.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(owner, args);

        /// <summary>
        /// Calls a control's event handler of the form with (null, EventArgs.Empty).
        /// </summary>
        public static void Click(object owner, string handler) => Call(owner, handler, null, EventArgs.Empty);

        public static void Pump(Func<bool> until, int milliseconds = 5000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            while (!until() && DateTime.Now < end)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
        }

        /// <summary>
        /// Answers each form that opens while the action runs (message boxes and dialogs, modal or
        /// not) with the given function, and gives back what those forms showed.
        /// </summary>
        public static List<string> Answering(Func<Form, DialogResult> answer, Action action, Form owner = null)
        {
            List<string> shown = new List<string>();
            HashSet<Form> known = new HashSet<Form>(Application.OpenForms.Cast<Form>()) { owner };
            List<Form> answered = new List<Form>();
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (sender, e) =>
            {
                // The tray icon's balloon is Mono's own and stays with the icon; a main window
                // that the program runs is no dialog.
                foreach (Form form in Application.OpenForms.Cast<Form>().Where(form => form.GetType().Name != "BalloonWindow" && !(form is vallalin.frmMain) && known.Add(form)).ToList())
                {
                    shown.Add(form.GetType().Name + ": " + form.Text + " " + string.Join(" ", Texts(form)));
                    answered.Add(form);
                    // Answered after this tick, so an answer that opens a modal box gets it answered too.
                    form.BeginInvoke((Action)(() =>
                    {
                        form.DialogResult = answer(form);
                        form.Close();
                    }));
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Stop();
                // Dialogs closed by an answer are disposed once the action is done with them.
                foreach (Form form in answered)
                {
                    form.Dispose();
                }
            }
            return shown;
        }

        /// <summary>
        /// Runs the program as it starts (its entry point, with the argument) until it ends, and
        /// calls the action with its main window once that is open. Fails when the program hasn't
        /// ended within 30 s.
        /// </summary>
        public static void Run(string argument, Action<vallalin.frmMain> started)
        {
            vallalin.frmMain main = null;
            DateTime end = DateTime.Now.AddSeconds(30);
            // Idle comes from the message loop itself, so what it throws ends the loop.
            EventHandler idle = (sender, e) =>
            {
                if (DateTime.Now > end)
                {
                    throw new TimeoutException("The program did not end.");
                }
                // Started once its Load has ended, by giving the search box the focus.
                vallalin.frmMain form = Application.OpenForms.OfType<vallalin.frmMain>().FirstOrDefault();
                if (main == null && form != null && form.ActiveControl != null)
                {
                    started(main = form);
                }
            };
            Application.Idle += idle;
            try
            {
                typeof(vallalin.frmMain).Assembly.EntryPoint.Invoke(null, new object[] { new[] { argument } });
            }
            finally
            {
                Application.Idle -= idle;
                // Takes in a second quit that the program's exit may leave for the next loop.
                Application.DoEvents();
                if (main != null)
                {
                    MainWindow.Close(main);
                }
            }
        }

        [DllImport("libX11")]
        static extern IntPtr XOpenDisplay(string name);

        [DllImport("libX11")]
        static extern int XGetWindowAttributes(IntPtr display, IntPtr window, int[] attributes);

        static readonly IntPtr Display = XOpenDisplay(null);

        /// <summary>
        /// Whether the form's window is on screen: its map_state (the 24th int of
        /// XWindowAttributes on 64 bits) is IsViewable.
        /// </summary>
        public static bool OnScreen(Form form)
        {
            int[] attributes = new int[64];
            XGetWindowAttributes(Display, form.Handle, attributes);
            return attributes[23] == 2;
        }

        /// <summary>
        /// The strings a form holds (its message box text among them) and its controls' texts.
        /// </summary>
        static IEnumerable<string> Texts(Control control)
        {
            for (Type type = control.GetType(); type != typeof(Form) && type != typeof(Control) && type != null; type = type.BaseType)
            {
                foreach (FieldInfo field in type.GetFields(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly).Where(field => field.FieldType == typeof(string)))
                {
                    yield return (string)field.GetValue(control);
                }
            }
            foreach (Control child in control.Controls)
            {
                yield return child.Text;
                foreach (string text in Texts(child))
                {
                    yield return text;
                }
            }
        }
    }

    /// <summary>
    /// The main window, shown as the program starts it (its registration dialog and message boxes
    /// answered), with the startup update check's timer stopped so no update dialog comes later.
    /// </summary>
    sealed class MainWindow : IDisposable
    {
        public readonly vallalin.frmMain Form = new vallalin.frmMain("");
        public readonly List<string> Shown;

        public MainWindow()
        {
            Shown = App.Answering(form => DialogResult.Cancel, () => Form.Show(), Form);
            vallalin.frmMain.updateTimer.Stop();
        }

        public T Get<T>(string name) => App.Field<T>(Form, name);

        public string Html(string panel) => Get<TheArtOfDev.HtmlRenderer.WinForms.HtmlPanel>(panel).Text;

        public void Type(string text) => Get<MetroFramework.Controls.MetroTextBox>("metroTextBoxSearch").Text = text;

        public void Dispose()
        {
            Close(Form);
        }

        /// <summary>
        /// Detaches the window from the shared update timer, which would otherwise call every
        /// earlier window's handler too. Takes the tray icon down first: Mono's tray icon otherwise
        /// tries again when it is finalized at the end of the run, after the display has closed,
        /// and aborts the runner.
        /// </summary>
        public static void Close(vallalin.frmMain form)
        {
            vallalin.frmMain.updateTimer.Stop();
            vallalin.frmMain.updateTimer.Elapsed -= (System.Timers.ElapsedEventHandler)Delegate.CreateDelegate(typeof(System.Timers.ElapsedEventHandler), form, "updateTimer_Elapsed");
            App.Field<NotifyIcon>(form, "notifyIconSysTray").Visible = false;
            form.Dispose();
        }
    }
}
