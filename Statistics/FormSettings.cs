using System;
using System.Windows.Forms;
using CommonSettings;
using Statistics.Properties;

namespace QUAVIVEL.Tools
{
    /// <summary>
    /// Statistics folders; with the terminal options (automatic download, reset and clock
    /// synchronisation) when built with a mode.
    /// </summary>
    public partial class FormSettings : Form
    {
        public FormSettings()
        {
            InitializeComponent();
            Text = Language.Stringhe.Impostazioni;
            lblData.Text = Language.Stringhe.DirMemorizzazioneDati;
            lblEva.Text = Language.Stringhe.DirOutputEva;
            lblExcel.Text = Language.Stringhe.DirOutputExcel;
            chkAutoDownload.Text = Language.Stringhe.AutoDownLoad;
            chkAutoReset.Text = Language.Stringhe.AutoReset;
            chkAutoSyncDT.Text = Language.Stringhe.SincronizzazioneAutomatica;
            btnCancel.Text = Language.Stringhe.Annulla;
            txtData.Text = SuiteSettings.StatisticsDataDir;
            txtEva.Text = SuiteSettings.StatisticsEvaDir;
            txtExcel.Text = SuiteSettings.StatisticsExcelReportsDir;
            chkAutoDownload.Checked = Settings.Default.AutoDownload;
            chkAutoReset.Checked = Settings.Default.AutoReset;
            chkAutoSyncDT.Checked = Settings.Default.AutoSyncDT;
            chkAutoDownload.Visible = chkAutoReset.Visible = chkAutoSyncDT.Visible = false;
        }

        public FormSettings(int mode) : this()
        {
            chkAutoDownload.Visible = chkAutoReset.Visible = chkAutoSyncDT.Visible = true;
        }

        private void Browse_Click(object sender, EventArgs e)
        {
            TextBox txt = sender == btnData ? txtData : sender == btnEva ? txtEva : txtExcel;
            using (FolderBrowserDialog fbd = new FolderBrowserDialog())
            {
                fbd.SelectedPath = txt.Text;
                if (fbd.ShowDialog() == DialogResult.OK)
                    txt.Text = fbd.SelectedPath.EndsWith("\\") ? fbd.SelectedPath : fbd.SelectedPath + "\\";
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            foreach (string dir in new string[] { txtData.Text, txtEva.Text, txtExcel.Text })
                if (!System.IO.Directory.Exists(dir))
                    System.IO.Directory.CreateDirectory(dir);
            SuiteSettings.StatisticsDataDir = txtData.Text;
            SuiteSettings.StatisticsEvaDir = txtEva.Text;
            SuiteSettings.StatisticsExcelReportsDir = txtExcel.Text;
            SuiteSettings.Save();
            Settings.Default.AutoDownload = chkAutoDownload.Checked;
            Settings.Default.AutoReset = chkAutoReset.Checked;
            Settings.Default.AutoSyncDT = chkAutoSyncDT.Checked;
            Settings.Default.Save();
            DialogResult = DialogResult.OK;
        }
    }
}
