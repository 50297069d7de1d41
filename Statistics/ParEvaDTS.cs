using System;
using System.Text;
using System.Windows.Forms;
using QUAVIVEL.Communication;

namespace QUAVIVEL.Tools
{
    /// <summary>
    /// Lists the EVA-DTS reports the terminal holds and downloads the chosen ones into an .aed
    /// file.
    /// </summary>
    public partial class ParEvaDTS : Form
    {
        private CommandManager cm = CommandManager.GetInstance();

        public ParEvaDTS()
        {
            InitializeComponent();
            Text = Language.Stringhe.ParametriEva;
            btnRead.Text = Language.Stringhe.LetturaAudit;
            btnSave.Text = Language.Stringhe.Salva;
            cm.EvaHeaderAvailable += cm_EvaHeaderAvailable;
            FormClosed += delegate { cm.EvaHeaderAvailable -= cm_EvaHeaderAvailable; };
        }

        void cm_EvaHeaderAvailable(object sender, ByteArrayEventArgs e)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new EventHandler<ByteArrayEventArgs>(cm_EvaHeaderAvailable), sender, e);
                return;
            }
            lstEva.Items.Clear();
            foreach (byte[] b in e.Data)
                lstEva.Items.Add(Encoding.ASCII.GetString(b));
        }

        private void btnRead_Click(object sender, EventArgs e)
        {
            cm.ReadEVAList();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            using (SaveFileDialog sfd = new SaveFileDialog())
            {
                sfd.Filter = "EVA-DTS (*.aed)|*.aed";
                sfd.InitialDirectory = CommonSettings.SuiteSettings.StatisticsEvaDir;
                if (sfd.ShowDialog() == DialogResult.OK)
                    foreach (int i in lstEva.SelectedIndices)
                        cm.ReadEvaStat(i, sfd.FileName);
            }
        }
    }
}
