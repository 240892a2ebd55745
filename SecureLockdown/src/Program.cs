/*
 * Starts the Windows Forms message loop with visual styles on and the main window as the
 * application's form.
 */
using System;
using System.Windows.Forms;

namespace SecureLockdown
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new wndMainWindow());
        }
    }
}
