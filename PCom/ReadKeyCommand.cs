/*
 * Asks the reader for the media on a key. The request has one data byte, the media type wanted. An
 * executed reply gives a key error byte, the media type found and the media data, which
 * MediaConstructor turns into a Media object for a media event.
 */
using System;
using System.Text;

namespace PCom
{
    class ReadKeyCommand : Command
    {
        /// <summary>
        /// Reply layout after the response byte and two length bytes: key error at 3, media type at
        /// 4, media data from 5.
        /// </summary>
        private const int KEY_ERROR_POSITION = 3;
        private const int MEDIA_TYPE_POSITION = 4;
        private const int MEDIA_START = 5;
        MediaTypeValue m_type;
        internal ReadKeyCommand(MediaTypeValue type)
        {
            m_code = (byte)CommandCode.READ_KEY;
            m_hasArgs = true;
            m_type = type;
            m_dataLength = 1;
        }

        /// <summary>
        /// Only a sale keeps the requested type; every other function code asks for mtBase. A
        /// blacklist read is marked IsAtmel, which raises ApplicationLayer's failure limit from 2
        /// to 15.
        /// </summary>
        internal ReadKeyCommand(MediaTypeValue type, FunctionCodeValue fc)
            : this(type)
        {
            if (fc == FunctionCodeValue.fcSale)
                m_type = type;
            else
                m_type = MediaTypeValue.mtBase;
            this.IsAtmel = (fc == FunctionCodeValue.fcBlackList);
        }

        internal override void ResponseManager(byte[] response)
        {
            switch ((ResponseByte)response[0])
            {
                case ResponseByte.EXE:
                    m_Completed = true;
                    m_type = (MediaTypeValue)response[MEDIA_TYPE_POSITION];
                    // When no Media can be built, no event is raised, but the command is still
                    // complete.
                    Media m = MediaConstructor.FromArray(response, MEDIA_START, m_type);
               if (m != null)
                this.CommandManager.OnMediaAvailable(new MediaEventArgs(m, new KeyError(response[KEY_ERROR_POSITION])));
               else
                { }
                    break;
                case ResponseByte.NOT_EXE:
                    m_Completed = true;
                    this.CommandManager.OnErrorReceived(new ErrorEventArgs((ErrorByteValue) response[KEY_ERROR_POSITION]));
                    break;
                default:
                    Error();
                    break;
            }

        }
        internal override byte[] GetByte()
        {
            byte[] queue = new byte[4];

            queue[0] = m_code;

            queue[1] = BitConverter.GetBytes((ushort)m_dataLength)[0];
            queue[2] = BitConverter.GetBytes((ushort)m_dataLength)[1];
            queue[3] = (byte)m_type;
            return queue;
        }
    }
}
