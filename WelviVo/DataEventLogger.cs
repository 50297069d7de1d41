using System;


namespace WelviVo
{
    public class DataEventLogger
    {
        public event EventHandler DataChanged;

        /// <summary>
        /// Nothing happens when no listener is attached.
        /// </summary>
        public virtual void OnDataChanged(object sender, System.EventArgs e)
        {
            // If DataChanged is not null, then raise the event
            if (this.DataChanged != null)
            {
                // Listeners receive the e argument passed by the caller.
                this.DataChanged(sender, e);
            }
        }
    }
}
