using System;
using System.Windows.Forms;

namespace QUAVIVEL.UI
{
    static class Program
    {
        /// <summary>
        /// Punto di ingresso principale dell'applicazione.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainForm());
            // Pooled embedded database attachments left open make the process hang at exit.
            FirebirdSql.Data.FirebirdClient.FbConnection.ClearAllPools();
        }
    }
}
