/*
 * Routes property changes on WinForms controls onto the UI thread that owns the control given to
 * the constructor. Each public method returns early when Enabled is false. Called from another
 * thread, it calls itself again through Control.Invoke with a matching delegate; on the owning
 * thread, it sets the property directly. Enabled is read and written under a lock, so any thread
 * can switch writing off.
 */
using System;
using System.Windows.Forms;

namespace Statistics
{
    class FormWriter
    {
        /// <summary>
        /// Each delegate matches the signature of one public method, so Invoke can call back that
        /// same method.
        /// </summary>
        private delegate void WriteForm(System.Windows.Forms.ToolStripLabel c, string text);
        private delegate void SetItem(ListBox c, int value);
        private delegate void SetCombo(ComboBox c, int value);
        private delegate void CheckControl(CheckBox  c, bool value);
        private delegate void ControlWriter(Control c, string text);
        private delegate void SetVisible(ToolStripLabel c, bool b);

        /// <summary>
        /// InvokeRequired is checked only on this control, not on the control being changed, so the
        /// direct assignments expect both controls to share one UI thread.
        /// </summary>
        private Control m_control;

        private bool enabled;
        public bool Enabled
        {
            get
            {
                bool ret;
                lock (sincObject)
                {
                    ret = enabled;
                }
                return ret;
            }
            set
            {
                lock (sincObject)
                {
                    enabled = value;
                }
            }
        }

        object sincObject = new object();

        public FormWriter(Control c)
        {
            m_control = c;
            enabled = true;
        }

        public void Visible(ToolStripLabel c, bool b)
        {
            if (Enabled == false)
                return;
            if (m_control.InvokeRequired)
            {
                // Invoke blocks until the UI thread has run the call, so the caller returns only
                // after the change, and the repeated call checks Enabled again.
                m_control.Invoke(new SetVisible(Visible), c, b);
            }
            else
            {
                c.Visible = b;
            }

        }

        public void Write(Control c, string text)
        {
            if (Enabled == false)
                return;


            // When the text is unchanged, no marshalled call is made; c.Text is read on the
            // calling thread before any Invoke.
            if (string.Equals(c.Text, text) == false)
            {
                if (m_control.InvokeRequired)
                {
                    m_control.Invoke(new ControlWriter(Write), c, text);
                }
                else
                {
                    c.Text = text;
                }
            }
        }

        public void Set(ListBox c, int value)
        {
            if (Enabled == false)
                return;

            if (m_control.InvokeRequired)
            {
                m_control.Invoke(new SetItem(Set), c, value);
            }
            else
            {
                // A value of -1 clears the selection, and a value outside the item range makes the
                // ListBox throw.
                c.SelectedIndex = value;
            }
        }
        public void Set(ComboBox c, int value)
        {
            if (Enabled == false)
                return;

            if (m_control.InvokeRequired)
            {
                m_control.Invoke(new SetCombo(Set), c, value);
            }
            else
            {
                c.SelectedIndex = value;
            }
        }
        public void Check(CheckBox c, bool value)
        {
            if (Enabled == false)
                return;

            if (m_control.InvokeRequired)
            {
                m_control.Invoke(new CheckControl(Check), c, value);
            }
            else
            {
                c.Checked = value;
            }
        }

        public void Write(ToolStripLabel c, string text)
        {
            // Here the text is compared before Enabled is checked, the reverse of the Control
            // overload, but either order ends with no change when writing is off.
            if (string.Equals(c.Text, text) == false)
            {
                if (Enabled == false)
                    return ;
                if (m_control.InvokeRequired)
                {
                    m_control.Invoke(new WriteForm(Write), c, text);
                }
                else
                {
                    c.Text = text;
                }
            }
        }

    }
}
