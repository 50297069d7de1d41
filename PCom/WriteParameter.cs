using System;
using System.Collections;

namespace PCom
{
    /// <summary>
    /// Coin parameters interface
    /// </summary>
    public class WriteParameter
    {
        private const int m_CounterMode =0;
        private const int m_CheckOperatorCodeDisabled = 1;
        private const int m_CounterInibition = 2;
        private const int m_3BConversion = 7;
        

        private BitArray m_status;

        /// <summary>
        /// True for enabling absolute counter
        /// False for enabling interactive counter
        /// </summary>
        public bool AbsoluteCounter
        {
            get { return m_status.Get(m_CounterMode); }
            set { m_status.Set(m_CounterMode, value); }
    }
        /// <summary>
        /// Counter inibition parameter
        /// </summary>
        public bool CounterInibition
        {
            get { return  m_status.Get(m_CounterInibition ); }
            set { m_status.Set(m_CounterInibition , value); }
        }

        public bool CheckOperatorCodeDisabled
    {
            get { return m_status.Get(m_CheckOperatorCodeDisabled); }
            set { m_status.Set(m_CheckOperatorCodeDisabled, value); }
        }
        /// <summary>
        /// If enabled convert table rows to 3 byte
        /// </summary>
        public bool Convert3B 
        {
            get { return m_status.Get(m_3BConversion); }
            set { m_status.Set(m_3BConversion, value); }
        }

        public WriteParameter()
        {
            m_status = new BitArray(8);
        }

        /// <summary>
        /// Takes the bits of a parameter byte, the inverse of ToByte.
        /// </summary>
        public WriteParameter(byte par)
        {
            m_status = new BitArray(new byte[] { par });
        }

        /// <summary>
        /// BitArray index 0 becomes the least significant bit; for example, AbsoluteCounter plus
        /// Convert3B gives 0x81.
        /// </summary>
        public byte ToByte()
        {
            byte[] tmp = new byte[1];
            m_status.CopyTo(tmp, 0);
            return tmp[0];
        }
    }
}
