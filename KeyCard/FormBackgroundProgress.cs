using System.Windows.Forms;

namespace KeyCard
{
    /// <summary>
    /// Shown while a background job runs; the caller sets Text and closes it.
    /// </summary>
    public partial class FormBackgroundProgress : Form
    {
        public FormBackgroundProgress()
        {
            InitializeComponent();
            lblWait.Text = Language.Stringhe.AttenderePrego;
        }
    }
}
