/*
 * Requests the reader's version. It raises a version event with the ASCII text from the reply, or
 * an error event when the reader does not execute the command.
 */
using System;
using System.Text;

namespace PCom
{
    class GetVersion : Command
    {
        public GetVersion()
        {
            m_code = (byte)CommandCode.GET_VERSION;
            m_dataLength = 0;
            m_hasArgs = false;
        }
        internal override void ResponseManager(byte[] response)
        {
            // Set before the switch, so any response code ends the command and none causes a
            // retry.
            m_Completed = true;
            switch ((ResponseByte)response[0])
            {
                case ResponseByte.EXE:
                    // The length in bytes 1 and 2 gives how many ASCII bytes follow from offset 3;
                    // a length of 5 decodes bytes 3 to 7.
                    UInt16 _length = BitConverter.ToUInt16(response, DATA_LENGTH_POSITION);
                    ASCIIEncoding enc = new ASCIIEncoding();
                    string v = enc.GetString(response, DATA_START_POSITION, _length);
                    this.CommandManager.OnVersionAvailable(new VersionEventArgs(v));
                    break;
                case ResponseByte.NOT_EXE:
                    this.CommandManager.OnErrorReceived(new ErrorEventArgs(response[3]));
                    break;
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
