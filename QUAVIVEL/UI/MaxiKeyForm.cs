using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CommonSettings;
using JalveLin;
using MBComm;

namespace QUAVIVEL.UI
{
    /// <summary>
    /// Maxi Key Manager: downloads the MaxiBox audits collected by the Maxi Key, stores them in
    /// the database and in a binary file of the CyvaRa Maxibox folder.
    /// </summary>
    public partial class MaxiKeyForm : Form
    {
        private MBCommandManager manager;

        public MaxiKeyForm()
        {
            InitializeComponent();
            Text = Language.Stringhe.RaccoltaMaxiKey;
            btnDownload.Text = Language.Stringhe.LetturaMaxiKey;
            lblStatus.Text = Language.Stringhe.MAXIKEYNONCONNESSA;
        }

        private void MaxiKeyForm_Load(object sender, EventArgs e)
        {
            serialPort1.PortName = SuiteSettings.ComName;
            manager = MBCommandManager.GetInstance(serialPort1);
            manager.StatusChanged += new EventHandler<MKStatusEventArgs>(manager_StatusChanged);
            manager.DownloadComplete += new EventHandler<TransactionsEventArg>(manager_DownloadComplete);
            manager.Start();
        }

        private void MaxiKeyForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            manager.Stop();
        }

        private void manager_StatusChanged(object sender, MKStatusEventArgs e)
        {
            BeginInvoke((MethodInvoker)delegate
            {
                switch (e.Status)
                {
                    case MaxikeyStatus.Data: lblStatus.Text = Language.Stringhe.MAXIKEYCONTENENTEDATI; break;
                    case MaxikeyStatus.Empty: lblStatus.Text = Language.Stringhe.MAXIKEYVUOTA; break;
                    default: lblStatus.Text = Language.Stringhe.MAXIKEYNONCONNESSA; break;
                }
                btnDownload.Enabled = e.Status == MaxikeyStatus.Data;
            });
        }

        private void btnDownload_Click(object sender, EventArgs e)
        {
            btnDownload.Enabled = false;
            lblStatus.Text = Language.Stringhe.SCARICAMENTODATI;
            manager.StartDownload();
        }

        private void manager_DownloadComplete(object sender, TransactionsEventArg e)
        {
            Queue<MBAudit> audits = new Queue<MBAudit>(e.Audit);
            string fileName = SuiteSettings.CyvaRaMaxiboxDir + "MaxiKey_" + DateTime.Now.ToString("yyMMdd_HHmmss") + ".bin";
            MBData data = new MBData();
            data.MaxiBoxInsertInDB(audits);
            data.MaxiBoxSaveToFile(audits, fileName);
            BeginInvoke((MethodInvoker)delegate
            {
                lblStatus.Text = Language.Stringhe.DatiSalvatiNelSeguenteFile + " " + fileName;
            });
        }
    }
}
