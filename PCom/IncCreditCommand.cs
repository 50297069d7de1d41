/*
 * Builds a credit-increase request that carries a four-byte integer, and handles the one-byte
 * status at the start of the reply. The frame has seven bytes: the command code, two data-length
 * bytes, then the four credit bytes.
 */
using System;
namespace PCom
{
    /// <summary>
    /// Command to Increase Credit on coin
    /// </summary>
    internal class IncCreditCommand : Command
    {
        /// <summary>
        /// Credit to increase
        /// </summary>
        private int m_credit;
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="credit"></param>
        public IncCreditCommand ( int credit)
        {
            m_hasArgs = true;
            // Four bytes of data, matching the four bytes of m_credit that GetByte writes.
            m_dataLength = 4;
            m_code = (byte)bCodes.COMMAND_INC_CREITS;
            m_Completed = false;
            m_credit = credit;
        }
        /// <summary>
        /// Credit book to byte array
        /// </summary>
        /// <returns></returns>
        internal override byte[] GetByte()
        {
            // The buffer is sized by the base Length, and the seven writes below need it to hold
            // at least seven bytes.
            byte[] arrayToSend = new byte[this.Length]; 
            int i = 0;
            arrayToSend[i++] = Code;
            arrayToSend[i++] = BitConverter.GetBytes(m_dataLength)[0];
            arrayToSend[i++] = BitConverter.GetBytes(m_dataLength)[1];
            // The credit bytes follow BitConverter order. On a little-endian machine a credit of
            // 300 (0x0000012C) is sent as 2C 01 00 00.
            arrayToSend[i++] = BitConverter.GetBytes(m_credit)[0];
            arrayToSend[i++] = BitConverter.GetBytes(m_credit)[1];
            arrayToSend[i++] = BitConverter.GetBytes(m_credit)[2];
            arrayToSend[i++] = BitConverter.GetBytes(m_credit)[3];           
            return arrayToSend;
        }

        internal override void ResponseManager(byte[] response)
        {
            
            // EXE and NOT_EXE both complete the command, and NOT_EXE also raises an error taken
            // from byte 3. Any other first byte calls Error() and leaves m_Completed false, as the
            // constructor set it.
            switch ((ResponseByte)response[0])
            {
                case ResponseByte.EXE:
                     m_Completed = true;
                    break;

                case ResponseByte.NOT_EXE:
                    this.m_Completed = true;
                    CommandManager.OnErrorReceived(new ErrorEventArgs((ErrorByteValue)response[3]));
                    break;
                default:
                    this.Error();
                    break;
            }
        }
     }
}
