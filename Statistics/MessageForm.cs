using System;
using System.Windows.Forms;

namespace QUAVIVEL.Tools
{
    /// <summary>
    /// Wait window shown over the statistics form. Every call is marshalled to the thread of the
    /// form given to Create, so workers may call it.
    /// </summary>
    public partial class MessageForm : Form
    {
        public enum MessageFormStyle { LongTime, DownLoadData }

        private static MessageForm instance;
        private static Form owner;

        public MessageForm()
        {
            InitializeComponent();
        }

        public static void Create(Form f)
        {
            owner = f;
            instance = new MessageForm();
        }

        private static void Run(MethodInvoker m)
        {
            if (owner == null || owner.IsDisposed)
                return;
            if (owner.InvokeRequired)
                owner.BeginInvoke(m);
            else
                m();
        }

        public static void On(Form f, MessageFormStyle style, string text)
        {
            Run(delegate
            {
                instance.lblMessage.Text = String.IsNullOrEmpty(text) ? Language.Stringhe.AttenderePrego : text;
                instance.pbProgress.Style = style == MessageFormStyle.LongTime ? ProgressBarStyle.Marquee : ProgressBarStyle.Continuous;
                instance.pbProgress.Value = 0;
                if (!instance.Visible)
                    instance.Show(f);
            });
        }

        public static void Off()
        {
            Run(delegate { instance.Hide(); });
        }

        /// <summary>
        /// Download phase: 0 the box data, 1 the EVA-DTS reports.
        /// </summary>
        public static void Step(int step)
        {
            Run(delegate
            {
                instance.lblMessage.Text = step == 0 ? Language.Stringhe.LetturaAudit : Language.Stringhe.RaccoltaEVAdts;
                instance.pbProgress.Value = 0;
            });
        }

        public static void SetPB(int max)
        {
            Run(delegate
            {
                instance.pbProgress.Style = ProgressBarStyle.Continuous;
                instance.pbProgress.Maximum = max;
                instance.pbProgress.Value = 0;
            });
        }

        public static void Inc()
        {
            Run(delegate
            {
                if (instance.pbProgress.Value < instance.pbProgress.Maximum)
                    instance.pbProgress.Value++;
            });
        }
    }
}
