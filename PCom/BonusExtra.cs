using System;

namespace PCom
{
    /// <summary>
    /// Advanced bonus definition
    /// </summary>
    public class BonusExtra : Bonus
    {
        /// <summary>
        /// byte length of the bonus extra area
        /// </summary>
        private const int BONUS2_SIZE = 5;
        /// <summary>
        /// Credit extempted from the coin object
        /// </summary>        
        protected ushort m_credit;
        /// <summary>
        /// credit assigned from coin
        /// </summary>
        public ushort Credit
        {
            get { return m_credit; }
            set { m_credit = value; }
        }

        /// <summary>
        /// Default objects
        /// </summary>
        public BonusExtra()
            : base()
        {
            m_credit = 0x0000;
            m_day = 0x00;
            m_month = 0x00;
            m_token = 0x0;
        }
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="token">token of bonus</param>
        /// <param name="credit">credit of bonus</param>
        /// <param name="day">valid day</param>
        /// <param name="month">valid month</param>
        public BonusExtra(byte token, ushort credit, byte day, byte month)
            : base()
        {
            m_token = token;
            m_credit = credit;
            m_day = day;
            m_month = month;
        }
        /// <summary>
        /// Contructor from a byte array
        /// </summary>
        /// <param name="b">byte array</param>
        public BonusExtra(byte[] b) : this((byte)b[0], BitConverter.ToUInt16(b, 1), b[3], b[4])
        {
        }
        /// <summary>
        /// Contructor from a byte array
        /// </summary>
        /// <param name="b">byte array</param>
        /// <param name="StartIndex">start index</param>
        public BonusExtra(byte[] b, int StartIndex) : this((byte)b[StartIndex], BitConverter.ToUInt16(b, 1 + StartIndex), b[StartIndex + 3], b[StartIndex + 4])
        {
        }

        /// <summary>
        /// Returns the lenght
        /// </summary>
        public new int Length 
        {
            get
            {
                return  BONUS2_SIZE;
            }
    }
        /// <summary>
        /// convert to byte
        /// </summary>
        /// <returns></returns>
        internal new byte[] ToArray()
        {
            byte[] arr = new byte[BONUS2_SIZE];
            arr[0] = m_token;
            // Writes 2 bytes at index 1, after the token and before day and month.
            BitConverter.GetBytes(m_credit).CopyTo(arr, 1);
            arr[3] = m_day;
            arr[4] = m_month;
            return arr; 
        }
    }
}
