using System.IO;
using System.Windows.Forms;

namespace KeyCard
{
    /// <summary>
    /// Shows the report file written by the users CSV import.
    /// </summary>
    public partial class FormReport : Form
    {
        public FormReport(string reportFile)
        {
            InitializeComponent();
            Text = Language.Stringhe.ReportImportazioneFileCSV;
            btnClose.Text = Language.Stringhe.Chiudi;
            // The import returns a report path even when it could not create the file.
            if (File.Exists(reportFile))
                txtReport.Text = File.ReadAllText(reportFile);
        }
    }
}
