namespace PCom
{
    /// <summary>
    /// Base class for bonus
    /// </summary>
    public class Bonus
    {
        /// <summary>
        /// byte length of the bonus area
        /// </summary>
        private const int BONUS_SIZE = 3;
        /// <summary>
        /// Bonus token
        /// </summary>        
        protected byte m_token;
        /// <summary>
        /// bonus validity day
        /// </summary>        
        protected byte m_day;
        /// <summary>
        ///  bonus validity month
        /// </summary>        
        protected byte m_month;
        /// <summary>
        /// Default constructor
        /// </summary>
        internal Bonus()
        {
            m_token = 0x00;
            m_day = 0x00;
            m_month = 0x00;
        }
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="token"></param>
        /// <param name="day"></param>
        /// <param name="month"></param>
        internal Bonus(byte token, byte day, byte month) 
        {
            m_month = month;
            m_day = day;
            m_token = token;
        }
        /// <summary>
        /// Constructor from array
        /// </summary>
        /// <param name="b"></param>
        internal Bonus(byte[] b) : this(b[0], b[1], b[2])
        {
        }
        /// <summary>
        /// Constructor from array
        /// </summary>
        /// <param name="b"></param>
        /// <param name="StartIndex"></param>
        internal Bonus(byte[] b, int StartIndex) : this(b[StartIndex], b[StartIndex + 1], b[StartIndex + 2])
        {
        }

        /// <summary>
        /// Returns the lenght
        /// </summary>
        public int Length 
        {
            get
            {
                return BONUS_SIZE;
            }
        }
        /// <summary>
        /// To array
        /// </summary>
        /// <returns></returns>
        internal byte[] ToArray()
        {
            // Same order as the array constructors read, so ToArray and the array constructors
            // mirror each other.
            byte[] arr = new byte[BONUS_SIZE];
            arr[0] = m_token;
            arr[1] = m_day;
            arr[2] = m_month;
            return arr; 
        }
        /// <summary>
        /// Token
        /// </summary>
        public byte Token
        {
            get { return m_token; }
            set { m_token = value; }
        }
        /// <summary>
        /// Day of expire
        /// </summary>
        public byte Day
        {
            get { return m_day; }
            set { m_day = value; }
        }
        /// <summary>
        /// Month of expire
        /// </summary>
        public byte Month
        {
            get { return m_month; }
            set { m_month = value; }
        }
    }
}
