/*
 * Sends a password-type byte followed by the raw password bytes. The declared data length is one
 * plus the password length, and GetByte lays out the code, the two length bytes, the type byte and
 * then the password.
 */
using System;

namespace PCom
{
    /// <summary>
    /// Set PC Form passwors command
    /// </summary>
    class SetPasswordPCFCommand : Command
    {
        PasswordType m_pt;
        byte[] m_pw;

        public SetPasswordPCFCommand(PasswordType pt, byte[] pw)
	    {
            m_hasArgs = true;
            // pw must not be null here. A four-byte password, for example, gives a data length of
            // 5.
            m_dataLength = 1 + pw.Length;
            m_code = (byte) bCodes.COMMAND_SET_PASSWORD_PCF;
            m_Completed = false;         
            m_pt = pt;
            m_pw = pw;
	    }
        internal override byte[] GetByte()
        {
            byte[] arrayToSend = new byte[this.Length];
            int i = 0;
            arrayToSend[i++] = Code;
            arrayToSend[i++] = BitConverter.GetBytes(m_dataLength)[0];
            arrayToSend[i++] = BitConverter.GetBytes(m_dataLength)[1];
            arrayToSend[i++] = (byte)m_pt;
            // The password starts at index 4, right after the type byte. The base Length must
            // cover 4 + pw.Length bytes.
            Array.Copy(m_pw, 0, arrayToSend, i, m_pw.Length);               
            return arrayToSend;
        }

        internal override void ResponseManager(byte[] response)
        {
            // Only EXE and NOT_EXE complete the command. NACK and any other value leave
            // m_Completed false.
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
    }
}
