/*
 * Turns on visual styles, makes controls draw text with GDI rather than GDI+, and runs the fMain
 * form until it closes.
 */
using System;
using System.Windows.Forms;

namespace SyleNia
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
            Application.Run(new fMain());
        }
    }
}
