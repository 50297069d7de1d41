namespace NewMaxiBox
{
    partial class FormReportViewer
    {
        /// <summary>
        /// Variabile di progettazione necessaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Pulire le risorse in uso.
        /// </summary>
        /// <param name="disposing">ha valore true se le risorse gestite devono essere eliminate, false in caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Codice generato da Progettazione Windows Form


        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormReportViewer));
            this.rptVwrMain = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
            this.CreditOnKey4 = new NewMaxiBox.Report.CreditOnKey();
            this.CreditOnKey1 = new NewMaxiBox.Report.CreditOnKey();
            this.TotalPerMachine1 = new NewMaxiBox.Report.TotalPerMachine();
            this.Errors1 = new NewMaxiBox.Report.Errors();
            this.TotalsPriceLinePerKey1 = new NewMaxiBox.Report.TotalsPriceLinePerKey();
            this.ReportTotalsPriceLinePerMachine = new NewMaxiBox.Report.TotalsPriceLinePerMachine();
            this.ReportTotalsPerKey = new NewMaxiBox.Report.TotalsPerKey();
            this.ReportFullListPerMachine = new NewMaxiBox.Report.FullListMachine();
            this.ReportFullList = new NewMaxiBox.Report.FullList();
            this.ReportFullListPerKey = new NewMaxiBox.Report.FullListKey();
            this.ReportFullListUser = new NewMaxiBox.Report.FullListUser();
            this.mbData = new JalveLin.MBData(this.components);
            this.CreditOnKey2 = new NewMaxiBox.Report.CreditOnKey();
            this.FullListUser1 = new NewMaxiBox.Report.FullListUser();
            this.CreditOnKey3 = new NewMaxiBox.Report.CreditOnKey();
            this.ReportFullListPerDepartment = new NewMaxiBox.Report.FullListDepartment();
            this.SuspendLayout();
            // 
            // rptVwrMain
            // 
            this.rptVwrMain.ActiveViewIndex = 0;
            this.rptVwrMain.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.rptVwrMain.DisplayGroupTree = false;
            this.rptVwrMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rptVwrMain.Location = new System.Drawing.Point(0, 0);
            this.rptVwrMain.Name = "rptVwrMain";
            this.rptVwrMain.ReportSource = this.CreditOnKey4;
            this.rptVwrMain.ShowCloseButton = false;
            this.rptVwrMain.ShowGroupTreeButton = false;
            this.rptVwrMain.ShowRefreshButton = false;
            this.rptVwrMain.Size = new System.Drawing.Size(784, 564);
            this.rptVwrMain.TabIndex = 0;
            this.rptVwrMain.EnableDrillDown = false;
            this.ReportTotalsPerKey.InitReport += new System.EventHandler(this.ReportTotalsPerKey_InitReport);
            // 
            //  mbData
            // 
            this.mbData.CustomConnection = false;
            this.mbData.CustomDatabase = "C:\\Documents and Settings\\operator\\My Documents\\GALLALIA\\NorraRio Suite\\database\\maxibox.fd" +
                "b";
            this.mbData.CustomDataSource = "localhost";
            this.mbData.CustomServerType = FirebirdSql.Data.FirebirdClient.FbServerType.Embedded;
            this.mbData.QueryMaxiboxString = null;
            // 
            // FormReportViewer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 564);
            this.Controls.Add(this.rptVwrMain);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormReportViewer";
            this.Text = "Report";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.ResumeLayout(false);

        }
        #endregion

        private CrystalDecisions.Windows.Forms.CrystalReportViewer rptVwrMain;
        private NewMaxiBox.Report.FullList ReportFullList;
        private JalveLin.MBData mbData;
        private NewMaxiBox.Report.FullListMachine ReportFullListPerMachine;
        private NewMaxiBox.Report.FullListKey ReportFullListPerKey;
        private NewMaxiBox.Report.TotalsPerKey ReportTotalsPerKey;
        private NewMaxiBox.Report.TotalsPriceLinePerMachine ReportTotalsPriceLinePerMachine;
        private NewMaxiBox.Report.TotalsPriceLinePerKey TotalsPriceLinePerKey1;
        private NewMaxiBox.Report.Errors Errors1;
        private NewMaxiBox.Report.TotalPerMachine TotalPerMachine1;
        private NewMaxiBox.Report.CreditOnKey CreditOnKey1;
        private NewMaxiBox.Report.FullListUser ReportFullListUser;
        private NewMaxiBox.Report.CreditOnKey CreditOnKey4;
        private NewMaxiBox.Report.CreditOnKey CreditOnKey2;
        private NewMaxiBox.Report.FullListUser FullListUser1;
        private NewMaxiBox.Report.CreditOnKey CreditOnKey3;
        private NewMaxiBox.Report.FullListDepartment ReportFullListPerDepartment;
    }
}
