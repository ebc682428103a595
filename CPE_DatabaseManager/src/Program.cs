/*
 * Turns on visual styles, then runs frmDxMain as the main window until it closes.
 */
using System;
using System.Windows.Forms;

namespace CPE_DatabaseManager
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new frmDxMain());
        }
    }
}
