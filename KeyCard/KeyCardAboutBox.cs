using System.Reflection;
using System.Windows.Forms;

namespace KeyCard
{
    public partial class KeyCardAboutBox : Form
    {
        public KeyCardAboutBox()
        {
            InitializeComponent();
            Text = Language.Stringhe.Informazioni;
            lblProduct.Text = "KeyCard";
            lblVersion.Text = Language.Stringhe.VersioneSw + " " + Assembly.GetExecutingAssembly().GetName().Version.ToString();
        }
    }
}
