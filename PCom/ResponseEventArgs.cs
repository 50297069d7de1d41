using System;

namespace PCom
{
    /// <summary>
    /// Class for passing status to the external framework
    /// </summary>
    public class ResponseEventArgs : EventArgs
    {
        /// <summary>
        /// Wraps one parsed status; CommandManager reads its flags before forwarding it.
        /// </summary>
        private StatusResponse m_rs;
        /// <summary>
        /// Event args constructor
        /// </summary>
        /// <param name="rs"></param>
        public ResponseEventArgs( StatusResponse rs)
        {
            m_rs = rs;

        }
        /// <summary>
        /// Result of the status response read from serial port
        /// </summary>
        public StatusResponse Result
        {
            // There is no setter, so handlers cannot replace the status.
            get
            {
                return m_rs;
            }
        }
    }
    
}
