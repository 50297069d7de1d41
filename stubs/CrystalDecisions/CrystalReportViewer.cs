// Stand-in for the Crystal Reports viewer control (CrystalDecisions.Windows.Forms.CrystalReportViewer):
// it shows the report's text objects as plain lines and the rows of its data source in a grid.
using System.Text;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;

namespace CrystalDecisions.Windows.Forms
{
    public class CrystalReportViewer : UserControl
    {
        private readonly TextBox texts = new TextBox();
        private readonly DataGridView rows = new DataGridView();
        private object reportSource;

        public int ActiveViewIndex { get; set; }
        public bool DisplayGroupTree { get; set; }
        public bool ShowCloseButton { get; set; }
        public bool ShowGroupTreeButton { get; set; }
        public bool ShowRefreshButton { get; set; }
        public bool EnableDrillDown { get; set; }

        public CrystalReportViewer()
        {
            texts.Multiline = true;
            texts.ReadOnly = true;
            texts.ScrollBars = ScrollBars.Vertical;
            texts.Dock = DockStyle.Top;
            texts.Height = 160;
            rows.Dock = DockStyle.Fill;
            rows.ReadOnly = true;
            rows.AllowUserToAddRows = false;
            Controls.Add(rows);
            Controls.Add(texts);
        }

        public object ReportSource
        {
            get { return reportSource; }
            set
            {
                reportSource = value;
                ReportClass report = (ReportClass)value;
                StringBuilder sb = new StringBuilder();
                foreach (ReportObject o in report.ReportDefinition.ReportObjects.Items)
                    if (o is TextObject)
                        sb.AppendLine(((TextObject)o).Text);
                texts.Text = sb.ToString();
                rows.DataSource = report.Table;
            }
        }
    }
}
