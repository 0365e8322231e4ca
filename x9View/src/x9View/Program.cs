using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

[assembly: InternalsVisibleTo("x9View.Tests")]

namespace x9View
{
    /// <summary>
    /// The viewer's entry point.
    /// </summary>
    static class Program
    {
        /// <summary>
        /// Runs the main window, opening the file named on the command line if there is one.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainForm(args.Length > 0 ? args[0] : null));
        }
    }
}
