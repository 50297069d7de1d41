/*
 * Sends a single contrast byte to the reader and ends the command on any reply.
 */
using System;
using System.Text;

namespace PCom
{
    class SetContrast : Command
    {
        byte val;

        internal SetContrast(int value)
        {

            m_code = (byte)CommandCode.SET_CONTRAST;
            m_hasArgs = true;
            m_dataLength = 0x01;
            // Only the low eight bits are kept, so 300 is sent as 44.
            val = (byte)value;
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
                    break;
                default:
                    Error();
                    break;
            }
            // Completed is set even after Error(), but ApplicationLayer checks CommandError first.
            // An unknown code therefore still counts as a failure, and the command is resent.
            Completed = true;

        }

        internal override byte[] GetByte()
        {
            int j = 0;
            byte[] queue = new byte[Length];
            queue[j++] = Code;
            queue[j++] = BitConverter.GetBytes((ushort)m_dataLength)[0];
            queue[j++] = BitConverter.GetBytes((ushort)m_dataLength)[1];
            queue[j++] = val;
            return queue;
        }

    }
}
