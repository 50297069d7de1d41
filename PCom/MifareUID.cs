namespace PCom
{
    /// <summary>
    /// Mifare type of key UID
    /// </summary>
    public class MifareUID
    {
        /// <summary>
        /// this block contains UID of the Mifare Key
        /// </summary>        
        protected byte[] m_MifareUID;
        /// <summary>
        /// Nominal UID size; Length always returns 7, whatever array was passed in.
        /// </summary>
        protected int MifareUID_length = 7;
        /// <summary>
        /// Default constructor
        /// </summary>
        internal MifareUID()
        {
            m_MifareUID = new byte[MifareUID_length];
        }
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="id"></param>
        internal MifareUID(byte[] id)
        {
            // The caller's array is stored as is, not copied.
            m_MifareUID  = id;
        }
        /// <summary>
        /// Contructor from array
        /// </summary>
        /// <param name="b"></param>
        /// <param name="StartIndex"></param>
        internal MifareUID(byte[] b, int StartIndex)
            : this()
        { System.Array.Copy(b, StartIndex, m_MifareUID, 0, MifareUID_length); }


        public int Length { get { return MifareUID_length; } }
        /// <summary>
        /// Converts the mifare id to array
        /// </summary>
        /// <returns></returns>
        internal byte[] ToArray()
        {
            // Returns the stored array itself, so changes to it change this UID.
            return m_MifareUID;
        }

        public byte[] MifareUniqueID
        {
            get { return m_MifareUID; }
            set { m_MifareUID = value; }
    }
    }
}
