using System;

namespace PCom
{
    /// <summary>
    /// Event argument class for version command
    /// </summary>
    public class VersionEventArgs : EventArgs
    {
        private string m_full;
        private string m_hw = string.Empty;
        private string m_sw = string.Empty;
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="str"></param>
        public VersionEventArgs(string str)
        {
            m_full = str;
            // The expected form is "software|hardware". Any other number of parts leaves both
            // fields empty, and only FullVersion is filled.
            string[] split = str.Split(new Char[] { '|' });
            if (split.Length == 2)
            {
                // Parts are not trimmed, so trailing spaces stay; CommandManager compares
                // SoftwareVersion including those spaces.
                m_sw = split[0];
                m_hw = split[1];
            }
        }
        /// <summary>
        /// Full version of the coin
        /// </summary>
        public string FullVersion
        {
            get { return m_full; }
    }
        /// <summary>
        /// Hardware version on he coin
        /// </summary>
        public string  HardwareVersion
        {
            get { return m_hw; }
    }
        /// <summary>
        /// Software version of the coin
        /// </summary>
        public string SoftwareVersion
        {
            get { return m_sw; }
    }
    }
}
