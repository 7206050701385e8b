/*
 * Enables visual styles and GDI text rendering, then runs the LogTools form's message loop on this
 * STA thread until that form closes.
 */
using System;
using System.Windows.Forms;

namespace LogParsingGUI
{
    static class Program
    {
        /// <summary>
        /// Starts the log tools window.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new LogTools());
        }
    }
}
