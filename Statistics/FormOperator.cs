using System;
using System.Windows.Forms;
using QUAVIVEL.Communication;

namespace QUAVIVEL.Tools
{
    /// <summary>
    /// Shows the terminal's operator code and name and writes the edited pair back through the
    /// command manager.
    /// </summary>
    public partial class FormOperator : Form
    {
        private bool messageFormActive;

        public FormOperator()
        {
            InitializeComponent();
            Text = Language.Stringhe.CodiciOperatore;
            lblCode.Text = Language.Stringhe.CodiceOperatore;
            lblName.Text = Language.Stringhe.Nome;
            btnCancel.Text = Language.Stringhe.Annulla;
        }

        public void Init(ref string name, ref string code, ref bool messageForm)
        {
            txtName.Text = name.TrimEnd('*');
            txtCode.Text = code;
            messageFormActive = messageForm;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (messageFormActive)
                MessageForm.On(Owner, MessageForm.MessageFormStyle.LongTime, "");
            CommandManager.GetInstance().WriteOperatorNameCode(txtCode.Text, txtName.Text.Replace(' ', '*'));
            DialogResult = DialogResult.OK;
        }
    }
}
