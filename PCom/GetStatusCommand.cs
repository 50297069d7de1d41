/*
 * Builds the three-byte status poll and, on a reply of the required size, publishes the status
 * data through CommandManager. ApplicationLayer sends this command whenever no other command is
 * pending.
 */
using System;
using System.Text;

namespace PCom
{
    /// <summary>
    /// Polls the reader's state; a reply shorter than 19 bytes (14 status bytes) marks the command as failed.
    /// </summary>
    class GetStatusCommand : Command
    {
        /// <summary>
        /// Response byte, two length bytes, 14 status bytes and two CRC bytes.
        /// </summary>
        private const int RESPONSE_LENGTH = 19;
        internal GetStatusCommand()
            : base()
        {
            m_hasArgs = false;
            m_dataLength = 0;
            m_code = (byte)CommandCode.GET_STATUS;
            m_Completed = false;
        }

        internal override void ResponseManager(byte[] response)
        {
            if (response.Length < RESPONSE_LENGTH)
            {
                Error();
            }
            else
            {
                // Status data starts at offset 3, after the response byte and the length.
                StatusResponse r = new StatusResponse(response, 3);
                ResponseEventArgs args = new ResponseEventArgs(r);
                this.CommandManager.OnStatusResponseAvaliable(args);
                m_Completed = true;
            }
        }
        internal override byte[] GetByte()
        {
            byte[] queue = new byte[3];

            queue[0] = Code;

            queue[1] = BitConverter.GetBytes((ushort)m_dataLength)[0];
            queue[2] = BitConverter.GetBytes((ushort)m_dataLength)[1];

            return queue;
        }
    }
}
