/*
 * Command 0xF1 with no arguments. Its frame is the code followed by a zero 16-bit length, and an
 * EXE or NOT_EXE reply completes it.
 */
using System;
using System.Text;


namespace PCom
{
    class RecoverKeyCommand:Command
    {
         #region Costruttore

        public RecoverKeyCommand():base()
        {
           
            m_hasArgs = false;
            m_dataLength = 0;
            m_code = 0xF1;                  
        
            m_Completed = false;
        }

        #endregion Costruttore

        #region Override
        internal override byte[] GetByte()
        {
            byte[] data= new byte[Length];
            int index=0;

            data[index++] = Code;
            // The length is split into two bytes in BitConverter's host order, low byte first on a
            // little-endian machine.
            data[index++] = BitConverter.GetBytes((ushort)m_dataLength)[0];
            data[index++] = BitConverter.GetBytes((ushort)m_dataLength)[1];


            return data;
        }
        /// <summary>
        /// A NACK or any other code leaves m_Completed false, and an empty response array makes
        /// response[0] throw.
        /// </summary>
        internal override void  ResponseManager(byte[] response)
        {
            switch ((ResponseByte)response[0])
            {
                case ResponseByte.EXE:
                    m_Completed = true;
                    break;
                case ResponseByte.NOT_EXE:
                    m_Completed = true;
                    break;

                case ResponseByte.NACK:
                    break;

            }

        }
    
      #endregion Override


    }
}
