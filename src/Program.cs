/*
 * Runs Form1 as the main window on an STA thread with visual styles enabled; the program ends when
 * that window closes.
 */
using System;
using System.Windows.Forms;

namespace RGSeminarDIP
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
            Application.Run(new Form1());
        }
    }
}
