using System.Windows.Forms;

namespace KeyCard
{
    /// <summary>
    /// Shows the key number and licence count of a licence card; Set copies them to the labels.
    /// </summary>
    public partial class FormLicenseNumber : Form
    {
        public int NumberOfLicense;
        public uint KeyNumber;

        public FormLicenseNumber()
        {
            InitializeComponent();
            Text = Language.Stringhe.CartaDiLicenza;
            lblKeyNumber.Text = Language.Stringhe.NumeroChiave;
            lblNumberOfLicense.Text = Language.Stringhe.NumeroDiLicenze;
            btnOk.Click += delegate { Close(); };
        }

        public void Set()
        {
            txtKeyNumber.Text = KeyNumber.ToString(Globals.formatKeyNumber);
            txtNumberOfLicense.Text = NumberOfLicense.ToString();
        }
    }
}
