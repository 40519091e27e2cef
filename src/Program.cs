/*
 * Enables visual styles and runs Form1 as the main window until it closes.
 */
using System;
using System.Windows.Forms;

namespace BibleGen2 {
  internal static class Program {
    [STAThread]
    private static void Main() {
      Application.EnableVisualStyles();
      Application.SetCompatibleTextRenderingDefault(false);
      Application.Run(new Form1());
    }
  }
}
