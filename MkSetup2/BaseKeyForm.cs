using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using CommonSettings;
using QUAVIVEL.Communication;

namespace MkSetup2
{
    /// <summary>
    /// Sends a parameter set to the Maxi Key through QUAVIVEL.Communication's CommandManager ("C 240").
    /// </summary>
    public abstract partial class BaseKeyForm : Form
    {
        private Queue<string> myParData;
        private byte SystemID;
        private CommandManager myCmd;
        private Properties.Settings mySettings = Properties.Settings.Default;

        /// <summary>
        /// Fills the system combo; called from the constructor.
        /// </summary>
        protected abstract DataTable GetDataView(string sortField, string valueField);

        public BaseKeyForm(Queue<string> parData, string defaultValue, byte sysId)
        {
            myParData = parData;
            SystemID = sysId;
            InitializeComponent();
            Text = Language.Stringhe.InviaAllaMaxiKey;
            lblSystemModel.Text = Language.Stringhe.SistemaTipo;
            btnStart.Text = Language.Stringhe.Avvia;
            pgbParameters.Maximum = parData.Count;
            cboSystem.DataSource = new DataView(GetDataView("DisplayMember", "ValueMember"), "", "DisplayMember", DataViewRowState.CurrentRows);
            cboSystem.DisplayMember = "DisplayMember";
            cboSystem.ValueMember = "ValueMember";
            cboSystem.SelectedValue = defaultValue;
        }

        private void Form_Load(object sender, EventArgs e)
        {
            serialPort1.PortName = SuiteSettings.ComName;
            myCmd = CommandManager.GetInstance(serialPort1);
            myCmd.NextParameter += new EventHandler(myCmd_NextParameter);
            myCmd.SendParameterError += new EventHandler<ParameterNumberEventArg>(myCmd_SendParameterError);
            myCmd.CommandComplete += new EventHandler(myCmd_CommandComplete);
            myCmd.Start();
        }

        private void Form_FormClosing(object sender, FormClosingEventArgs e)
        {
            myCmd.NextParameter -= new EventHandler(myCmd_NextParameter);
            myCmd.SendParameterError -= new EventHandler<ParameterNumberEventArg>(myCmd_SendParameterError);
            myCmd.CommandComplete -= new EventHandler(myCmd_CommandComplete);
            myCmd.Stop();
            serialPort1.Close();
        }

        private void cboSystem_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboSystem.SelectedValue != null && cboSystem.ValueMember == "ValueMember")
                SystemID = Convert.ToByte(cboSystem.SelectedValue);
        }

        /// <summary>
        /// The codes frame carries what the setup file header carries: customer, machine, reader
        /// and system, e.g. "00001 LD0001 LDR000 080".
        /// </summary>
        private void btnStart_Click(object sender, EventArgs e)
        {
            btnStart.Enabled = false;
            pgbParameters.Value = 0;
            string codes = mySettings.CodesCheck
                ? mySettings.CustomerCode + " " + mySettings.MachineCode + " " + mySettings.ReaderCode
                : "00000 " + CyvaRa.CyvaRa.CodeNotManaged + " " + CyvaRa.CyvaRa.CodeNotManaged;
            myCmd.SendParameterFile(codes + " " + SystemID.ToString("000"), myParData);
        }

        private void myCmd_NextParameter(object sender, EventArgs e)
        {
            BeginInvoke((MethodInvoker)delegate { if (pgbParameters.Value < pgbParameters.Maximum) pgbParameters.Value++; });
        }

        private void myCmd_SendParameterError(object sender, ParameterNumberEventArg e)
        {
            BeginInvoke((MethodInvoker)delegate
            {
                btnStart.Enabled = true;
                MessageBox.Show(Language.Stringhe.Errore + ": P" + e.ParameterNumberStr, Language.Stringhe.Attenzione);
            });
        }

        private void myCmd_CommandComplete(object sender, EventArgs e)
        {
            BeginInvoke((MethodInvoker)delegate
            {
                pgbParameters.Value = pgbParameters.Maximum;
                btnStart.Enabled = true;
                MessageBox.Show(Language.Stringhe.OperazioneConclusa);
            });
        }
    }
}
