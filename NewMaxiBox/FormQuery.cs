using System;
using System.Collections.Generic;
using System.Windows.Forms;

using Language;

using JalveLin;

namespace NewMaxiBox
{
    /// <summary>
    /// Query screen of the MaxiBox reports: collects the filter, fills the shared DsMaxiBox
    /// through MBData and opens FormReportViewer on it.
    /// </summary>
    public partial class FormQuery : Form
    {
        private const int PageRows = 1000;

        private ReportData filter = new ReportData();
        private EventCodes[] eventCodes = (EventCodes[])Enum.GetValues(typeof(EventCodes));

        public FormQuery()
        {
            InitializeComponent();
            InitializeLanguage();
            dtpDateFrom.Value = dtpDateTo.Value = DateTime.Today;
            dtpHourFrom.Value = DateTime.Today;
            dtpHourTo.Value = DateTime.Today.AddSeconds(86399);
            foreach (EventCodes code in eventCodes)
                clbEventType.Items.Add(Utility.EventID2ToString(code));
            foreach (NWSystems system in Enum.GetValues(typeof(NWSystems)))
                cmbMachineType.Items.Add(Utility.NwSystemsToString(system));
            cmbReport.SelectedIndex = 0;
            cmbMachineType.SelectedIndex = 0;
            cmbFtKey.SelectedIndex = cmbFtDate.SelectedIndex = cmbFtHour.SelectedIndex = cmbFtUG.SelectedIndex = cmbFtPriceLine.SelectedIndex = 0;
        }

        private void InitializeLanguage()
        {
            Text = Stringhe.RicercaEventi;
            gbxFilter.Text = Stringhe.FiltriRicerca;
            lblReport.Text = Stringhe.Stampa;
            chkCustomerMachine.Text = Stringhe.CodiceClienteMacchina;
            lblKey.Text = Stringhe.NumeroChiave;
            chkDepartment.Text = Stringhe.CodiceReparto;
            chkUser.Text = Stringhe.Utente;
            lblPeriod.Text = Stringhe.Periodo;
            lblHour.Text = Stringhe.Ora;
            lblUG.Text = Stringhe.UserGroup;
            chkMachineType.Text = Stringhe.Tiposistema;
            lblEventType.Text = Stringhe.TipoEvento;
            lblPriceLine.Text = Stringhe.LineaPrezzo;
            chkCreditCard.Text = Stringhe.VenditaConCartaDiCredito;
            chkKey3.Text = Stringhe.ChiaveTreBorsellini;
            chkBreasyCreditCard.Text = Stringhe.BreasyCreditCard;
            chkBreasyEwallet.Text = Stringhe.BreasyEwallet;
            btnShow.Text = Stringhe.Visualizza;
            btnSave.Text = Stringhe.SalvaConNome;
            btnOpen.Text = Stringhe.Apri;
            btnClose.Text = Stringhe.Chiudi;
            foreach (ReportType type in Enum.GetValues(typeof(ReportType)))
                if (type != ReportType.None)
                    cmbReport.Items.Add(type == ReportType.TotalCreditOnKey ? Stringhe.SituazioneCredito : Utility.GetReportName(type));
            foreach (ComboBox cmb in new ComboBox[] { cmbFtKey, cmbFtDate, cmbFtHour, cmbFtUG, cmbFtPriceLine })
                cmb.Items.AddRange(new object[] { Stringhe.NessunaRestrizione, Stringhe.Singola, Stringhe.Intervallo });
        }

        /// <summary>
        /// Copies the controls into the filter.
        /// </summary>
        private void ReadFilter()
        {
            filter.FtReport = (ReportType)cmbReport.SelectedIndex;
            filter.FtCustomerMachine = chkCustomerMachine.Checked;
            filter.CustomerCode = chkCustomerMachine.Checked ? (int?)nudCustomer.Value : null;
            filter.MachineCode = chkCustomerMachine.Checked && txtMachine.Text.Length > 0 ? txtMachine.Text : null;
            filter.FtKeyNumber = (FilterType)cmbFtKey.SelectedIndex;
            filter.SingleKeyNumber = filter.FtKeyNumber == FilterType.ftSingle ? (int?)nudKeyFrom.Value : null;
            filter.StartKeyNumber = (int)nudKeyFrom.Value;
            filter.FinalKeyNumber = (int)nudKeyTo.Value;
            filter.DepartmentCode = chkDepartment.Checked ? (int?)nudDepartment.Value : null;
            filter.FtCustomerDepartmentKey = filter.CustomerCode != null || filter.DepartmentCode != null || filter.SingleKeyNumber != null;
            filter.FtUser = chkUser.Checked;
            filter.UserId = (int)nudUser.Value;
            UserData user = new UserData();
            filter.Username = chkUser.Checked && mbData.GetUserData(filter.UserId, ref user) > 0 ? user.lastname + " " + user.firstname : nudUser.Value.ToString();
            filter.FtDate = (FilterType)cmbFtDate.SelectedIndex;
            filter.SingleDate = filter.StartDate = dtpDateFrom.Value.Date;
            filter.FinalDate = dtpDateTo.Value.Date;
            filter.FtHour = (FilterType)cmbFtHour.SelectedIndex;
            filter.StartHour = dtpHourFrom.Value;
            filter.FinalHour = dtpHourTo.Value;
            filter.FtUG = (FilterType)cmbFtUG.SelectedIndex;
            filter.SingleUG = filter.StartUG = (int)nudUGFrom.Value;
            filter.FinalUG = (int)nudUGTo.Value;
            filter.FtMachineType = chkMachineType.Checked ? FilterType.ftSingle : FilterType.ftNone;
            filter.MachineType = (NWSystems)cmbMachineType.SelectedIndex;
            filter.EventType = new List<EventCodes>();
            foreach (int i in clbEventType.CheckedIndices)
                filter.EventType.Add(eventCodes[i]);
            filter.FtEventType = (FilterType)Math.Min(filter.EventType.Count, 2);
            filter.FtPriceLine = (FilterType)cmbFtPriceLine.SelectedIndex;
            filter.SinglePriceLine = filter.StartPriceLine = (int)nudPriceLineFrom.Value;
            filter.FinalPriceLine = (int)nudPriceLineTo.Value;
            filter.CreditCard = chkCreditCard.Checked;
            filter.Key3 = chkKey3.Checked;
            filter.BreasyCreditCard = chkBreasyCreditCard.Checked;
            filter.BreasyEwallet = chkBreasyEwallet.Checked;
        }

        /// <summary>
        /// Shows a loaded filter in the controls.
        /// </summary>
        private void ShowFilter()
        {
            if (filter.FtReport != ReportType.None)
                cmbReport.SelectedIndex = (int)filter.FtReport;
            chkCustomerMachine.Checked = filter.FtCustomerMachine;
            nudCustomer.Value = filter.CustomerCode ?? 0;
            txtMachine.Text = filter.MachineCode;
            cmbFtKey.SelectedIndex = (int)filter.FtKeyNumber;
            nudKeyFrom.Value = filter.FtKeyNumber == FilterType.ftSingle ? filter.SingleKeyNumber ?? 0 : filter.StartKeyNumber;
            nudKeyTo.Value = filter.FinalKeyNumber;
            chkDepartment.Checked = filter.DepartmentCode != null;
            nudDepartment.Value = filter.DepartmentCode ?? 0;
            chkUser.Checked = filter.FtUser;
            nudUser.Value = filter.UserId;
            cmbFtDate.SelectedIndex = (int)filter.FtDate;
            dtpDateFrom.Value = filter.FtDate == FilterType.ftSingle ? filter.SingleDate : filter.StartDate;
            dtpDateTo.Value = filter.FinalDate;
            cmbFtHour.SelectedIndex = (int)filter.FtHour;
            dtpHourFrom.Value = filter.StartHour;
            dtpHourTo.Value = filter.FinalHour;
            cmbFtUG.SelectedIndex = (int)filter.FtUG;
            nudUGFrom.Value = filter.FtUG == FilterType.ftSingle ? filter.SingleUG : filter.StartUG;
            nudUGTo.Value = filter.FinalUG;
            chkMachineType.Checked = filter.FtMachineType != FilterType.ftNone;
            cmbMachineType.SelectedIndex = (int)filter.MachineType;
            for (int i = 0; i < eventCodes.Length; i++)
                clbEventType.SetItemChecked(i, filter.EventType != null && filter.EventType.Contains(eventCodes[i]));
            cmbFtPriceLine.SelectedIndex = (int)filter.FtPriceLine;
            nudPriceLineFrom.Value = filter.FtPriceLine == FilterType.ftSingle ? filter.SinglePriceLine : filter.StartPriceLine;
            nudPriceLineTo.Value = filter.FinalPriceLine;
            chkCreditCard.Checked = filter.CreditCard;
            chkKey3.Checked = filter.Key3;
            chkBreasyCreditCard.Checked = filter.BreasyCreditCard;
            chkBreasyEwallet.Checked = filter.BreasyEwallet;
        }

        /// <summary>
        /// Runs MBData's pipeline for the report; false when the filter selects nothing.
        /// </summary>
        internal bool RunQuery(ReportData data)
        {
            if (data.reportType == ReportType.TotalCreditOnKey)
            {
                mbData.CustomerCreditOnKey(data.FtDate == FilterType.ftRange ? data.FinalDate : data.SingleDate);
                return mbData.DsMaxiBox.TotalsOnKey.Count > 0;
            }
            QueryBuilder qb = new QueryBuilder(data);
            mbData.FilterData(data.reportType == ReportType.FullListUser ? qb.GetFilterByUserKeyNumber() : qb.GetFilterByCustomerMachine());
            if (mbData.QueryCountMinIDMaxID() <= 0)
                return false;
            bool first = true;
            if (data.IsTotal)
            {
                do
                {
                    mbData.InsertFormattedDataForTotals(first, PageRows);
                    first = false;
                } while (mbData.AnyMoreRowsForTotals());
            }
            else
            {
                while (mbData.InsertFormattedDataForDetailed(first, data.reportType, PageRows) == PageRows)
                    first = false;
            }
            return mbData.DsMaxiBox.print_global_data_view.Count > 0;
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            ReadFilter();
            ReportData data = new ReportData(filter.FtReport, filter);
            Cursor = Cursors.WaitCursor;
            bool found = RunQuery(data);
            Cursor = Cursors.Default;
            if (!found)
            {
                MessageBox.Show(Stringhe.NessunDatoSoddisfaCriteri, Stringhe.Attenzione, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            FormReportViewer viewer = new FormReportViewer();
            viewer.MdiParent = MdiParent;
            viewer.SetParameter(data.reportType, data);
            viewer.Show();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                ReadFilter();
                if (!new QueryBuilder(filter).SaveToFile(saveFileDialog.FileName))
                    MessageBox.Show(Stringhe.ImpossibileCreareIlFile, Stringhe.Attenzione, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void btnOpen_Click(object sender, EventArgs e)
        {
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                if (new QueryBuilder(filter).LoadFilter(openFileDialog.FileName))
                    ShowFilter();
                else
                    MessageBox.Show(Stringhe.ImpossibileAprireIlFile, Stringhe.Attenzione, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
