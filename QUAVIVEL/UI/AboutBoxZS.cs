using System.Reflection;
using System.Windows.Forms;

namespace QUAVIVEL.UI
{
    public partial class AboutBoxZS : Form
    {
        public AboutBoxZS()
        {
            InitializeComponent();
            Text = Language.Stringhe.Informazioni;
            lblProduct.Text = "syvozo suite";
            lblVersion.Text = Language.Stringhe.VersioneSw + " " + Assembly.GetExecutingAssembly().GetName().Version.ToString();
        }
    }
}
