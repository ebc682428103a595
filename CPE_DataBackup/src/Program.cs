using System;
using System.Windows.Forms;

namespace CPE_DataBackup
{
    static class Program
    {
        /// <summary>
        /// "OPENTRAY" as the first argument starts the form in the tray (the Run entry that
        /// frmDBBackupAuto writes passes it).
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new frmDBBackupMain(args));
        }
    }
}
