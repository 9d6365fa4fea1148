/*
 * Entry point: calls SafeGuard.SetRunTime with -121, sets WinForms visual styles and text
 * rendering before any window exists, then runs the Speaker form.
 */
namespace Reader
{
    using System;
    using System.Windows.Forms;
    using Dravebex.Reg;
    
    internal static class Program
    {
        [STAThread]
        private static void Main()
        {
            SafeGuard.SetRunTime(-121);
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Speaker());
        }

    }
}
