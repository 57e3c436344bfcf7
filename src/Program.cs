using System;
using System.Windows.Forms;

namespace vallalin
{
    static class Program
    {
        /// <summary>
        /// The startup shortcut passes "-minimized" as the first argument.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            frmMain form = new frmMain(args.Length > 0 ? args[0] : "");
            // Mono raises Load while it creates the handle, before the form has its thread: made
            // here first, the update check's timer calls back on this thread during Load too.
            IntPtr handle = form.Handle;
            ApplicationContext context = new ApplicationContext(form);
            // Called in a dialog, Mono's Application.Exit (Restart calls it) disposes the form and
            // posts its quit to a window already gone, and this loop would wait for good: once the
            // form is disposed, it is ended without a main form, whose quit goes to a window that
            // stays.
            Application.Idle += (sender, e) =>
            {
                if (form.IsDisposed)
                {
                    context.MainForm = null;
                    context.ExitThread();
                }
            };
            // The Resize handler hides the form while Mono shows it minimized, before the window
            // manager maps it, which then shows an empty frame: shown again once that frame is
            // active, the form minimizes to the tray as the handler means. Only at a -minimized
            // start: a window restored from the tray is activated too.
            bool minimizedStart = args.Length > 0 && args[0] == "-minimized";
            form.Activated += (sender, e) =>
            {
                if (minimizedStart && !form.Visible)
                {
                    minimizedStart = false;
                    form.Visible = true;
                    form.WindowState = FormWindowState.Minimized;
                }
            };
            Application.Run(context);
        }
    }
}
