/*
 * Sends an argument-less status request for a license value and turns the reply into a license
 * notification. GetByte emits only a three-byte header: the command code, then the two lowest
 * bytes BitConverter gives for the zero data length.
 */
using System;

namespace PCom
{
    /// <summary>
    /// Get Mifare status command
    /// </summary>
    class GetMifareStatus  : Command
    {
        public GetMifareStatus()
        {
            m_code = (byte)bCodes.COMMAND_GET_STATUS_MYFARE;
            m_dataLength = 0;
            m_hasArgs = false;
        }

        /// <summary>
        /// The command is marked complete before the reply is parsed. On NOT_EXE the error is
        /// raised from byte 3, and the license event still follows with l left at 0.
        /// </summary>
        internal override void ResponseManager(byte[] response)
        {
            m_Completed = true;
            uint l = 0;
            try
            {
                switch ((ResponseByte)response[0])
                {
                    case ResponseByte.EXE:
                    // Reads four bytes from index 3, so an EXE reply needs at least seven bytes.
                    // If it is shorter, the catch below still raises the license event with
                    // whatever l holds.
                    l = BitConverter.ToUInt32( response, 3);    
                        break;

                    case ResponseByte.NOT_EXE:
                        CommandManager.OnErrorReceived(new ErrorEventArgs(response[3]));
                        break;
                }                
                CommandManager.OnLicenseAvailable(new LicenseEventArgs(l));
            }
            catch { CommandManager.OnLicenseAvailable(new LicenseEventArgs(l)); }
        }

        internal override byte[] GetByte()
        {
            byte[] tmp = new byte[3];
            tmp[0] = this.Code;
            tmp[1] = BitConverter.GetBytes(m_dataLength)[0];
            tmp[2] = BitConverter.GetBytes(m_dataLength)[1];
            return tmp;
        }                
    }
}
