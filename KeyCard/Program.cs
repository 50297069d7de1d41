using System;
using System.Windows.Forms;

namespace KeyCard
{
    static class Program
    {
        /// <summary>
        /// Punto di ingresso principale dell'applicazione.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Has to be Executed before the first form loads.
            if (Environment.OSVersion.Platform == PlatformID.Win32NT)
            {
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
            }
            else
            {
                Application.SetCompatibleTextRenderingDefault(true);
            }

            Application.Run(new frmMain());
            // Pooled embedded database attachments left open make the process hang at exit.
            FirebirdSql.Data.FirebirdClient.FbConnection.ClearAllPools();
        }
    }
}
