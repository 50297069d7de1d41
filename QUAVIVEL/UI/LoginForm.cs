using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace Login
{
    /// <summary>
    /// Asks, checks and sets the suite's passwords. The programming-keys password guards key
    /// programming; the general password guards credit changes and the statistics view. Both,
    /// with the three protection flags, live in the password file.
    /// </summary>
    public partial class LoginForm : Form
    {
        public enum WorkingMode { NoView, KeyProgramming, SettAccPassword, SettProgrammingKeysPassword, SettCreditPassword, ChangePassword, aeStatistics }

        private static readonly string PasswordDir = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + @"\NWIS\NorraRio Suite\";
        public static readonly string PasswordFile = PasswordDir + "Password.dat";

        private WorkingMode mode;
        private bool setting;
        private Dictionary<string, string> store = new Dictionary<string, string>();

        public LoginForm(WorkingMode mode)
        {
            InitializeComponent();
            this.mode = mode;
            if (File.Exists(PasswordFile))
                foreach (string line in File.ReadAllLines(PasswordFile))
                {
                    int i = line.IndexOf('=');
                    if (i > 0) store[line.Substring(0, i)] = line.Substring(i + 1);
                }
            btnCancel.Text = Language.Stringhe.Annulla;
            lblNewPassword.Text = Language.Stringhe.NuovaPassword;
            lblConfirmPassword.Text = Language.Stringhe.ConfermaPassword;
            setting = mode == WorkingMode.SettProgrammingKeysPassword || mode == WorkingMode.SettCreditPassword;
            lblNewPassword.Visible = txtNewPassword.Visible = lblConfirmPassword.Visible = txtConfirmPassword.Visible = setting;
            if (IsKeysMode)
            {
                Text = setting ? Language.Stringhe.ImpostaPasswordProgrammazioneChiavi : Language.Stringhe.Password;
                lblPassword.Text = Language.Stringhe.InserisciPasswordProgrammazioneChiavi;
            }
            else
            {
                Text = setting ? Language.Stringhe.ImpostaPasswordOperazioniCritiche : Language.Stringhe.Password;
                lblPassword.Text = Language.Stringhe.InserisciPasswordOperazioniCritiche;
            }
        }

        private bool IsKeysMode
        {
            get { return mode == WorkingMode.KeyProgramming || mode == WorkingMode.SettAccPassword || mode == WorkingMode.SettProgrammingKeysPassword; }
        }

        private string PasswordName
        {
            get { return IsKeysMode ? "ProgrammingKeysPassword" : "GeneralPassword"; }
        }

        public bool IsProgrammingKeysPasswordNull()
        {
            return String.IsNullOrEmpty(Read("ProgrammingKeysPassword"));
        }

        public bool IsGeneralPasswordNull()
        {
            return String.IsNullOrEmpty(Read("GeneralPassword"));
        }

        public bool ProgrammingKeysPswProtected
        {
            get { return Read("ProgrammingKeysPswProtected") == "1"; }
            set { Write("ProgrammingKeysPswProtected", value ? "1" : "0"); }
        }

        public bool CreditPswProtected
        {
            get { return Read("CreditPswProtected") == "1"; }
            set { Write("CreditPswProtected", value ? "1" : "0"); }
        }

        public bool StatisticsViewPswProtected
        {
            get { return Read("StatisticsViewPswProtected") == "1"; }
            set { Write("StatisticsViewPswProtected", value ? "1" : "0"); }
        }

        /// <summary>
        /// Checks the password of this mode (an unset one is the empty text) and, in the setting
        /// modes, stores the new one when both entries agree. Returns the message of a refusal,
        /// or null when accepted.
        /// </summary>
        public string Confirm(string password, string newPassword, string confirmPassword)
        {
            if (password != (Read(PasswordName) ?? ""))
                return Language.Stringhe.PasswordErrata;
            if (setting)
            {
                if (newPassword != confirmPassword)
                    return Language.Stringhe.PasswordNonCoincidono;
                Write(PasswordName, newPassword);
            }
            return null;
        }

        private string Read(string name)
        {
            string value;
            return store.TryGetValue(name, out value) ? value : null;
        }

        private void Write(string name, string value)
        {
            store[name] = value;
            List<string> lines = new List<string>();
            foreach (KeyValuePair<string, string> item in store)
                lines.Add(item.Key + "=" + item.Value);
            Directory.CreateDirectory(PasswordDir);
            File.WriteAllLines(PasswordFile, lines.ToArray());
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            string error = Confirm(txtPassword.Text, txtNewPassword.Text, txtConfirmPassword.Text);
            if (error != null)
            {
                MessageBox.Show(error);
                txtPassword.Clear();
                return;
            }
            DialogResult = DialogResult.OK;
        }
    }
}
