/*
 * Sends a one-byte backlight value and accepts any reply as finishing the command. The frame is
 * the command code, two data-length bytes taken from BitConverter, then the value byte.
 */
using System;

namespace PCom
{
    /// <summary>
    /// Backlight comand sent to PC interface
    /// </summary>
    class SetBackLight : Command
    {
        /// <summary>
        /// backlight value
        /// </summary>
        private byte val;
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="value"></param>
        internal SetBackLight(int value)
        {
            m_code = (byte)bCodes.COMMAND_SET_LIGHT;
            m_hasArgs = true;
            m_dataLength = 1;
            // The cast keeps only the low eight bits, so 300 becomes 44.
            val = (byte)value;
        }

        internal override void ResponseManager(byte[] response)
        {
            // EXE and NOT_EXE both mark completion, while any other first byte calls Error().
            switch ((ResponseByte)response[0])
            {
                case ResponseByte.EXE:
                    m_Completed = true;
                    break;

                case ResponseByte.NOT_EXE:
                    m_Completed = true;
                    break;
                default:
                    this.Error();
                    break;
            }
            // This runs after every branch, including the one that called Error, so every reply
            // ends with Completed set.
            this.Completed = true;
        }
         
        internal override byte[] GetByte()
        {
            // The four writes below need the base Length to be at least four.
            byte[] tmp = new byte[this.Length];
            int j = 0;

            tmp[j++] = this.Code;
            tmp[j++] = BitConverter.GetBytes(m_dataLength)[0];
            tmp[j++] = BitConverter.GetBytes(m_dataLength)[1];
            tmp[j++] = val;
          
            return tmp;
        }                
    }
}
