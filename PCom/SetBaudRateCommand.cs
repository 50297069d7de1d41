/*
 * Command 0x90, which asks the device to change baud rate. On a reply, the local port switches to
 * the matching rate from the same table.
 */
using System;
using System.Text;
using System.Xml.Serialization;

namespace PCom
{
    public class SetBaudRateCommand : Command
    {
        /// <summary>
        /// Enum values 0 to 4 are indexes into baudRates, so the two must stay in the same order;
        /// for example, br38400 is 2 and maps to 38400.
        /// </summary>
        public enum Baudrate : byte
        {
            br9600,
            br19200,
            br38400,
            br57600,
            br115200
        }
        static int[] baudRates = { 9600, 19200, 38400, 57600, 115200 };

       
        byte m_baudrate;
        #region Costruttore
        public SetBaudRateCommand(Baudrate baud)
            : base()
        {

            m_hasArgs = true;
            m_dataLength = 1;
            m_code = 0x90;

            m_Completed = false;



            m_baudrate = (byte)baud;
        }
        #endregion Costruttore

        #region Override

        /// <summary>
        /// Four bytes: the code, the 16-bit data length 1, then the rate index.
        /// </summary>
        internal override byte[] GetByte()
        {
            byte[] data = new byte[Length];
            int index = 0;

            data[index++] = Code;
            data[index++] = BitConverter.GetBytes((ushort)m_dataLength)[0];
            data[index++] = BitConverter.GetBytes((ushort)m_dataLength)[1];
            data[index++] = (byte)m_baudrate;
            return data;
        }

        /// <summary>
        /// EXE switches the port to the requested rate. NOT_EXE switches it to the rate whose index
        /// is in response byte 3, and an index outside 0–4 throws. NACK leaves the command
        /// incomplete and the port unchanged, and PortBaudRate ignores any change while the link is
        /// in error.
        /// </summary>
        internal override void ResponseManager(byte[] response)
        {



            switch ((ResponseByte)response[0])
            {

                case ResponseByte.EXE:
                    DataLinkLayer.GetInstance().PortBaudRate = baudRates[m_baudrate];
                    m_Completed = true;
                    break;

                case ResponseByte.NOT_EXE:
                    DataLinkLayer.GetInstance().PortBaudRate = baudRates[response[3]];
                    m_Completed = true;
                    break;

                case ResponseByte.NACK:
                    break;

            }

        }
       
        #endregion Override


    }
}
