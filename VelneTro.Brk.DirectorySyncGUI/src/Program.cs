/*
 * Turns on visual styles and GDI text rendering, then runs FormMainDialog's message loop. The file
 * also declares kernel32's console calls.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace VelneTro.Brk.DirectorySyncGUI
{
  internal static class Program
  {
    /// <summary>
    /// The main entry point for the application.
    /// </summary>
    [STAThread]
    private static void Main()
    {
      Application.EnableVisualStyles();
      Application.SetCompatibleTextRenderingDefault(false);
      Application.Run(new FormMainDialog());
    }

    internal static class NativeMethods
    {
      /// <summary>
      /// Both calls return false on failure; AllocConsole fails when the process already has a
      /// console.
      /// </summary>
      [DllImport("kernel32")]
      [return: MarshalAs(UnmanagedType.Bool)]
      internal static extern bool AllocConsole();

      [DllImport("kernel32")]
      [return: MarshalAs(UnmanagedType.Bool)]
      internal static extern bool FreeConsole();
    }
  }
}
