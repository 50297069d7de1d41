/*
 * Requests the operator code with an empty data field and builds the four-byte value from an
 * executed reply.
 */
using System;
using System.Text;

namespace PCom
{
    class RecoverOperatorCodeCommand : Command
    {
        int recoveredOperatorCode = 0;
        public RecoverOperatorCodeCommand()
            : base()
        {
            m_hasArgs = false;
            m_dataLength = 0;
            m_code = (byte)CommandCode.RECOVER_OPERATOR_ID;
            m_Completed = false;
        }

        internal override byte[] GetByte()
        {
            byte[] queue = new byte[Length];
            int j = 0;

            queue[j++] = Code;

            queue[j++] = BitConverter.GetBytes((UInt16)m_dataLength)[0];
            queue[j++] = BitConverter.GetBytes((UInt16)m_dataLength)[1];

            return queue;
        }

        internal override void ResponseManager(byte[] response)
        {
            switch ((ResponseByte)response[0])
            {
                case ResponseByte.EXE:
                    // Bytes 3 to 6 are combined least significant first, so 0x01, 0x02, 0x00, 0x00
                    // gives 0x0201, that is 513.
                    recoveredOperatorCode =  response[3]; //LSB
                    recoveredOperatorCode |= (byte)(response[4]) << 8; 
                    recoveredOperatorCode |= (byte)(response[5]) << 16; 
                    recoveredOperatorCode |= (byte)(response[6]) << 24; //MSB
                    m_Completed = true;
                    break;
                case ResponseByte.NOT_EXE:
                    m_Completed = true;
                    break;
                // NACK and any other code set neither Completed nor the error flag, so
                // ApplicationLayer sends this command again on its next pass without counting a
                // failure.
                case ResponseByte.NACK:

                    break;
                default:
                    break;
            }
        }
    }
}
