/*
 * Starts the game on a single-threaded apartment thread with visual styles enabled, and runs
 * Form1's message loop until the form closes.
 */
using System;
using System.Windows.Forms;

namespace CatchBird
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
