using System;
namespace PCom
{
    /// <summary>
    /// Reward info in pinball and others pay per game vendor
    /// </summary>
    public class Reward
    {
        /// <summary>
        /// Byte length of the reward area
        /// </summary>
        private const int REWARD_SIZE = 4;
        /// <summary>
        /// Points to convert credit to a positive or negative number
        /// </summary>
        private ushort m_points;
        /// <summary>
        /// credit lost day of expire
        /// </summary>
        private byte m_day;
        /// <summary>
        /// (month of expire) of the validity of the bonus
        /// </summary>        
        private byte m_month;
        #region properties
        /// <summary>
        /// Points to convert credit to a positive or negative number
        /// </summary>
        /// <returns>Points</returns>
        public ushort Points 
        {
            get { return m_points; }
            set { m_points = value; }
        }
        /// <summary>
        /// returns credit lost day of expire
        /// </summary>
        /// <returns>day of expire</returns>
        public byte Day
        {
            get { return m_day; }
            set { m_day = value; }
        }
        /// <summary>
        /// returns (month of expire) of the validity of the bonus
        /// </summary>        
        /// <returns>month of expire</returns>        
        public byte Month
    {
            get { return m_month; }
            set { m_month = value; }
        }
        #endregion
        /// <summary>
        /// Default constructor
        /// </summary>
        public Reward()
        {
            m_points = 0x0000;
            m_day = 0x00;
            m_month = 0x00;
        }
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="p"></param>
        /// <param name="d"></param>
        /// <param name="m"></param>
        public Reward(ushort p, byte d, byte m)
        {
            m_points = p;
            m_day = d;
            m_month = m;
        }
        /// <summary>
        /// Constructor from array
        /// </summary>
        /// <param name="b"></param>
        /// <param name="startindex"></param>
        public Reward(byte[] b, int startindex)
            : this(BitConverter.ToUInt16(b, startindex), b[startindex + 2], b[startindex + 3])
        {
        }

        /// <summary>
        /// Returns the lenght
        /// </summary>
        public int Length 
        {
            get
            {
                return REWARD_SIZE;
            }
        }
        
        /// <summary>
        /// Returns the array
        /// </summary>
        /// <returns></returns>
        internal byte[] ToArray()
        {
            byte[] arr = new byte[REWARD_SIZE];
            // The 2 point bytes go first, so day is at index 2 and month at index 3.
            BitConverter.GetBytes(m_points).CopyTo(arr, 0);
            arr[2] = m_day;
            arr[3] = m_month;
            return arr;
        }
    }
}
