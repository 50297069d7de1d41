using System.Windows.Forms;
using JalveLin;

namespace QUAVIVEL.Tools
{
    /// <summary>
    /// Read-only list of the audits recorded in the database's statistic table.
    /// </summary>
    public partial class StatisticDatabase : Form
    {
        public StatisticDatabase()
        {
            InitializeComponent();
            Text = Language.Stringhe.ListaAudit;
            MBData db = new MBData();
            db.Fill();
            dgvStatistic.DataSource = db.DsMaxiBox.statistic;
        }
    }
}
