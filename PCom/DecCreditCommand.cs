/*
 * Asks the reader to subtract a credit amount. The request carries the code, a data length of 4
 * and the amount as four bytes; the reply completes the command, completes it with an error event,
 * or marks it failed.
 */
using System;
using System.Text;

namespace PCom
{
    class DecCreditCommand : Command
    {
        private int m_credit;

        public DecCreditCommand(int credit)
            : base()
        {
            m_hasArgs = true;
            m_dataLength = 4;
            m_code = (byte)CommandCode.DEC_CREDIT;
            m_Completed = false;
            m_credit = credit;
        }

        internal override byte[] GetByte()
        {
            byte[] queue = new byte[Length];
            int j = 0;

            queue[j++] = Code;

            queue[j++] = BitConverter.GetBytes((UInt16)m_dataLength)[0];
            queue[j++] = BitConverter.GetBytes((UInt16)m_dataLength)[1];

            // Bytes come from BitConverter in the machine's byte order, so on a little-endian host
            // 300 is sent as 0x2C, 0x01, 0x00, 0x00.
            queue[j++] = BitConverter.GetBytes((int)m_credit)[0];
            queue[j++] = BitConverter.GetBytes((int)m_credit)[1];
            queue[j++] = BitConverter.GetBytes((int)m_credit)[2];
            queue[j++] = BitConverter.GetBytes((int)m_credit)[3];

            return queue;
        }
        internal override void ResponseManager(byte[] response)
        {
            switch ((ResponseByte)response[0])
            {
                case ResponseByte.EXE:
                    m_Completed = true;
                    break;
                case ResponseByte.NOT_EXE:
                    m_Completed = true;
                    // The reason code is the first data byte, after the response byte and the two
                    // length bytes.
                    this.CommandManager.OnErrorReceived(new ErrorEventArgs((ErrorByteValue)response[3]));
                    break;
                default:
                    Error();
                    break;
            }
        }
    }

}
