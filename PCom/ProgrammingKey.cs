using System;
using System.Collections;
using System.Collections.Generic;

namespace PCom
{
    /// <summary>
    /// Programming key
    /// </summary>
    public class ProgrammingKey : Media
    {
        private uint m_keynumber;
        private PurseValue m_purse;
        private byte m_pursePlus;

        /// <summary>
        /// Unique Key Number For block cloning
        /// </summary>
        public uint KeyNumber
        {
            get { return m_keynumber; }
            set  { m_keynumber = value; }
        }
        /// <summary>
        /// Delete Purse
        /// </summary>
        public PurseValue Purse
        {
            get { return m_purse; }
            set { m_purse = value; }
        }
        /// <summary>
        /// Delete Purse Plus
        /// </summary>
        public byte PursePlus
        {
            get { return m_pursePlus; }
            set { m_pursePlus = value; }
    }

        /// <summary>
        /// Default constructor
        /// </summary>
        public ProgrammingKey() : this ( 1)
        {
        }
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="kn"></param>
        public ProgrammingKey(uint kn)
        {
            m_keynumber = kn;
            m_functionCode = FunctionCodeValue.fcProgramming;
        }

        /// <summary>
        /// Default value for mediatype is BASE
        /// </summary>
        public override MediaTypeValue MediaType
        {
            get
            {
                return MediaTypeValue.mtBase;
            }
            set
            {
            }
        }

        #region Media Members

        /// <summary>
        /// Overload of the frommedia block
        /// </summary>
        /// <param name="data"></param>
        /// <param name="StartIndex"></param>
        protected internal override void FillWithArray(byte[] data, int StartIndex, MediaTypeValue type)
        {
            int i = StartIndex;            
            // Skips byte 1, the zero pad that ToArray writes after the function code.
            m_functionCode = (FunctionCodeValue) data[i++]; i++;            
            m_purse = PurseValue.pNoPurse;
            m_keynumber = BitConverter.ToUInt32(data, i);            
            PursePlus = data[StartIndex + 6];
            Purse = (PurseValue)data[StartIndex + 6];

	    }
        /// <summary>
        /// Converts a key of adb into an array of byte.
        /// </summary>
        /// <param name="t"></param>
        /// <returns></returns>
        protected internal override byte[] ToArray(MediaTypeValue t)
        {
            // The layout is the function code, a zero byte, then the 4-byte key number: 6 bytes in
            // all.
            Queue<byte> arr = new Queue<byte>();
            arr.Enqueue((byte)this.m_functionCode);
            arr.Enqueue(0x00);

            byte[] tmp = BitConverter.GetBytes(this.KeyNumber);
            foreach( byte b in tmp)
                arr.Enqueue(b);
            return arr.ToArray();
        }
        #endregion Media Members
    }
}
