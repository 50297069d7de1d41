using System;
namespace PCom
{
    /// <summary>
    /// license event arg
    /// </summary>
    public class LicenseEventArgs : EventArgs
    {
        private uint m_lic;
        /// <summary>
        /// License number
        /// </summary>
        public uint License
        {
            get { return m_lic; }
            set { m_lic = value; }
        }
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="i"></param>
        public LicenseEventArgs(uint i)
        {
            m_lic = i;
        }
    }
}
