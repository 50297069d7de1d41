/*
 * Command 0xD0, which writes a media record to a key. The media is serialized once in the
 * constructor, so later changes to it are not sent. The payload is the media type byte, the write
 * parameter byte and those media bytes, and the reply either updates the CommandManager's current
 * media or reports an error.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace PCom
{
    class WriteKeyCommand:Command
    {

        #region Private members
        Media m_media;
        WriteParameter m_parameter;
        byte[] tmp_media;
        internal bool isAtmel=false;

        #endregion Private members

        #region Costruttore

        public WriteKeyCommand(Media media, WriteParameter parameter):base()
        {
            // Blacklist media marks the command IsAtmel; DataLinkLayer.SendData checks that flag
            // on the current command and then waits 15 s for a reply instead of 3.5 s.
            if (media.FunctionCode == FunctionCodeValue.fcBlackList)
            {
                IsAtmel = true;
              
            }

            m_media = media;
            m_code = 0xD0;
            m_hasArgs = true;
            m_parameter = parameter;
            tmp_media=m_media.ToArray(m_media.MediaType);
            // The 2 counts the media type and parameter bytes placed before the media bytes; a
            // 9-byte TokenKey gives 11.
            m_dataLength = tmp_media.Length + 2;
        }

        #endregion Costruttore

        #region Override
        internal override byte[] GetByte()
        {
            byte[] data= new byte[Length];
            int index=0;
            data[index++] = Code;
            data[index++] = BitConverter.GetBytes((ushort)m_dataLength)[0];
            data[index++] = BitConverter.GetBytes((ushort)m_dataLength)[1];
            data[index++] = (byte)(m_media.MediaType);
            data[index++] = (byte)(m_parameter.ToByte());
            tmp_media.CopyTo(data, index);

            return data;
        }

        /// <summary>
        /// EXE copies the written function code onto CurrentMedia before raising the
        /// write-performed event. NOT_EXE raises an error event with byte 3 as the error code, and
        /// any other reply, NACK included, goes to Error().
        /// </summary>
        internal override void ResponseManager(byte[] response)
        {

           
         
            switch ((ResponseByte)response[0])
            {
                case ResponseByte.EXE:
                    m_Completed = true;
                    this.CommandManager.CurrentMedia.FunctionCode = m_media.FunctionCode;
                    this.CommandManager.OnWritePerformed();
                    break;
                case ResponseByte.NOT_EXE:
                    m_Completed = true;
                    this.CommandManager.OnErrorReceived(new ErrorEventArgs((ErrorByteValue)response[3])); 
                    break;

                default:
                    Error();
                    break;

            }

        }

        #endregion Override

    }
}
