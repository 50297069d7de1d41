using System;

namespace PCom
{
    /// <summary>
    /// Utility class for Creating a before Base mode server
    /// </summary>
    internal class SetupKey : Media
    {
        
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
        public SetupKey()
        {
            m_functionCode = FunctionCodeValue.fcSetupKey;
        }


        #region Media Members

        /// <summary>
        /// Overload of the frommedia block
        /// </summary>
        /// <param name="data"></param>
        /// <param name="StartIndex"></param>
        protected internal override void FillWithArray(byte[] data, int StartIndex, MediaTypeValue type)
        {    
            // Only the first byte is checked; it must equal the setup key function code, or an
            // exception is thrown.
            if (data[StartIndex] != (byte)this.m_functionCode)
                throw new Exception("wrong setup key");
	    }
        /// <summary>
        /// Converts a key of adb into an array of byte.
        /// </summary>
        /// <param name="t"></param>
        /// <returns></returns>
        protected internal override byte[] ToArray(MediaTypeValue t)
        {
            // The setup key is a single byte: its function code.
            byte[] arr = new byte[1];
            arr[0] = (byte)m_functionCode;
             return arr;
        }
        #endregion Media Members
    }
}
