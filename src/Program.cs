using System;
using System.Windows.Forms;

namespace JTT
{
    /// <summary>
    /// Entry point that runs the main window on a single-threaded apartment thread.
    /// </summary>
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            // Must run before any window is created, otherwise the call throws.
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new FormMain());
        }
    }
}
