using System;

namespace PCom
{
    /// <summary>
    /// Argument for a MediaAvailable Event
    /// </summary>
    public class MediaEventArgs : EventArgs
    {
        private Media m_media;
        private KeyError m_error;
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="m">Media Class</param>
        /// <param name="error">Key error </param>
        public MediaEventArgs(Media m, KeyError error)
        {
            // The media is stored by reference; CommandManager sets its Tech before handlers see
            // it.
            m_media = m;
            m_error = error;
        }
        /// <summary>
        /// Returns the key with the errors if any
        /// </summary>
        public KeyError KeyError
        {
            get { return m_error; }
        }
        /// <summary>
        /// Current Key inserted
        /// </summary>
        public Media CurrentMedia
        {
            get { return m_media; }
            // Settable so CommandManager can keep or replace the reference it forwards.
            set { m_media = value; }
        }
    }
}
