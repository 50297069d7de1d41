using System.ComponentModel;
using System.Windows.Forms;

namespace GALLALIA.CustomControl
{
    /// <summary>
    /// MaskedTextBox that refuses, with ErrorMessage, a number above MaxValue.
    /// </summary>
    public class CustomMaskTextBox : MaskedTextBox
    {
        private string errorMessage = "";
        private int maxValue = int.MaxValue;

        public string ErrorMessage
        {
            get { return errorMessage; }
            set { errorMessage = value; }
        }

        public int MaxValue
        {
            get { return maxValue; }
            set { maxValue = value; }
        }

        protected override void OnValidating(CancelEventArgs e)
        {
            base.OnValidating(e);
            int n;
            if (!e.Cancel && int.TryParse(Text, out n) && n > maxValue)
            {
                e.Cancel = true;
                MessageBox.Show(errorMessage, Language.Stringhe.Attenzione, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
    }
}
