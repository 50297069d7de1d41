/*
 * Wraps a parameterless delegate that Execute runs, together with an enabled flag that starts
 * true. EnableChanged is raised only when the flag's value actually changes.
 */
using System;

namespace KeyCard
{
    public class Command
    {
        public delegate void Action();
        public delegate void EnableChangedEventHandler(object sender, EnableChangedEventArgs e);
        public class EnableChangedEventArgs : EventArgs
        {
            public bool IsEnabled { get { return m_isEnabled; } }
            private bool m_isEnabled = false;
            public EnableChangedEventArgs(bool isEnabled) 
            {
                m_isEnabled = isEnabled; 
            }
        }
        public virtual event EnableChangedEventHandler EnableChanged;
        public bool IsEnabled
        {
            get { return m_isEnabled; }
            set
            {
                // Assigning the current value again raises no event.
                if (m_isEnabled != value)
                {
                    m_isEnabled = value;
                    // The event args carry the new state, so handlers need not read IsEnabled
                    // back.
                    if (EnableChanged != null) { EnableChanged(this, new EnableChangedEventArgs(IsEnabled)); }
                }
            }
        }
        private bool m_isEnabled = true;
        public Command(Action action)
        {
            m_action = action;
        }
        public void Execute()
        {
            m_action();
        }
        private Action m_action = null;
    }
}
