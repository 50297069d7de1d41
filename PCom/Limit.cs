namespace PCom
{
    /// <summary>
    /// coin credit limit
    /// </summary>
    public class Limit 
    {
        /// <summary>
        /// contents the length in byte of the limit
        /// </summary>        
        private const int LIMIT_SIZE = 6;
        /// <summary>
        /// Limit option one 
        /// </summary>        
        private byte m_limit_1;         
        private byte m_limit_2;
        private byte m_limit_3;
        private byte m_limit_4;
        private byte m_limit_5;
        private byte m_limit_6;
        private byte m_limit_7;
        private byte m_limit_8;
        private byte m_day;
        private byte m_month;

        #region limit number enumerator
        public byte Limit_1
        {
            get { return m_limit_1; }
            set { m_limit_1 = value; }
        }

        public byte Limit_2
        {
            get { return m_limit_2; }
            set { m_limit_2 = value; }
        }

        public byte Limit_3
        {
            get { return m_limit_3; }
            set { m_limit_3 = value; }
        }

        public byte Limit_4
        {
            get { return m_limit_4; }
            set { m_limit_4 = value; }
        }

        public byte Limit_5
        {
            get { return m_limit_5; }
            set { m_limit_5 = value; }
        }

        public byte Limit_6
        {
            get { return m_limit_6; }
            set { m_limit_6 = value; }
        }

        public byte Limit_7
        {
            get { return m_limit_7; }
            set { m_limit_7 = value; }
        }

        public byte Limit_8
        {
            get { return m_limit_8; }
            set { m_limit_8 = value; }
        }
        #endregion
        /// <summary>
        /// Return the high four bits of the byte passed
        /// </summary>
        /// <param name="b">byte to convert</param>
        /// <returns>like convert 0x91 => 0x09</returns>
        private byte High(byte b)
        {
            return (byte)((b >> 4) & 0x0f);
        }
        /// <summary>
        /// Return the low four bits of the byte passed
        /// </summary>
        /// <param name="b">byte to convert</param>
        /// <returns>like convert 0x91 => 0x01</returns>
        private byte Lower(byte b)
        {
            return (byte)(b & 0x0f);   
        }
        /// <summary>
        /// Class constructor
        /// </summary>
        /// <param name="data">array that contains data</param>
        /// <param name="StartIndex">startindex that points to the first readable byte</param>
        internal Limit(byte[] data, int StartIndex)
        {
            if (data.Length >= StartIndex + LIMIT_SIZE)
            {
                // Each byte holds two limits, high nibble first; for example, 0x91 gives Limit_1 =
                // 9 and Limit_2 = 1.
                m_limit_1 = this.High(data[StartIndex]);
                m_limit_2 = this.Lower(data[StartIndex]);

                m_limit_3 = this.High(data[1 + StartIndex]);
                m_limit_4 = this.Lower(data[1 + StartIndex]);

                m_limit_5 = this.High(data[2 + StartIndex]);
                m_limit_6 = this.Lower(data[2 + StartIndex]);

                m_limit_7 = this.High(data[3 + StartIndex]);
                m_limit_8 = this.Lower(data[3 + StartIndex]);

                Day = data[4 + StartIndex];
                Month = data[5 + StartIndex];
            }
        }
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="data">array that contains data</param>
        internal Limit(byte[] data)
            : this(data, 0)
        {
        }

        /// <summary>
        /// Default constructort
        /// </summary>
        public Limit()
        { 
        }

        /// <summary>
        /// day of credit reset
        /// </summary>
        public byte Day
        {
            get { return m_day; }
            set { m_day = value; }
    }
        /// <summary>
        /// month of credit reset
        /// </summary>        
        public byte Month
    {
            get { return m_month; }
            set { m_month = value; }
        }

        /// <summary>
        /// Constructor from single values
        /// </summary>
        public Limit(byte l1, byte l2, byte l3, byte l4, byte l5, byte l6, byte l7, byte l8, byte d, byte m)
        {
            // Values above 15 do not fit the 4-bit slots used by ToArray.
            m_limit_1 = l1;
            m_limit_2 = l2;
            m_limit_3 = l3;
            m_limit_4 = l4;
            m_limit_5 = l5;
            m_limit_6 = l6;
            m_limit_7 = l7;
            m_limit_8 = l8;
            m_day = d;
            m_month = m;
        }

        internal int Length
    {
            get
            {
                return LIMIT_SIZE;
            }
    }
        /// <summary>
        /// To byte
        /// </summary>
        /// <returns></returns>
        internal byte[] ToArray()
        {
            byte[] arr = new byte[LIMIT_SIZE];
            // Packs the odd limit into the high nibble and the even one into the low nibble; for
            // example, 9 and 1 give 0x91.
            arr[0] =  (byte)( (this.m_limit_1 << 4) | m_limit_2);
            arr[1] =  (byte)((this.m_limit_3 << 4) | m_limit_4);
            arr[2] =  (byte)((this.m_limit_5 << 4) | m_limit_6);
            arr[3] = (byte)((this.m_limit_7 << 4) | m_limit_8);
            arr[4] = Day;
            arr[5] = Month;
            return arr;
        }
    }
}
