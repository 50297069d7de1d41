using System.Reflection;
using System.Windows.Forms;

namespace MkSetup2 {
  partial class AboutBox1 : Form {
    public AboutBox1() {
      InitializeComponent();
      this.Text = Language.Stringhe.Informazioni;
      this.lblProduct.Text = "Setup";
      this.lblVersion.Text = Language.Stringhe.VersioneSw + " " + Assembly.GetExecutingAssembly().GetName().Version.ToString();
    }
  }
}
