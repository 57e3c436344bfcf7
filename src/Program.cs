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
            Application.Run(new torvorio_23(args.Length > 0 ? args[0] : ""));
        }
    }
}
