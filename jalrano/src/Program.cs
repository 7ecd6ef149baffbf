using System;
using System.Windows.Forms;

namespace jalrano
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // The splash is the application's main form. The process ends when it closes.
            Application.Run(new frmSplash());
        }
    }
}
