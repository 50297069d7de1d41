using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace PCom
{
    /// <summary>
    /// rappresenta il comando per la scrittura di una chiave a seconda dell'agenda passata
    /// </summary>
    internal class WriteKeyAG_3BCommand : PCom.Command
    {
        private PCom.Media m_media;
        private byte[] tmp_media;
        private WriteParameter m_parameter;

        internal bool isAtmel = false;


        /// <summary>
        /// Costruttore, prende la chiave da scrivere e il livello di modifica
        /// </summary>
        /// <param name="media">chiave da modificare</param>
        /// <param name="parameter">livello da scrivere</param>
        public WriteKeyAG_3BCommand(Media media, WriteParameter parameter)
        {
            // For a blacklist key the IsAtmel flag is set before anything else in the constructor.
            if (media.FunctionCode == FunctionCodeValue.fcBlackList)
            {
                //codice per gestire lo scaricamento delle liste di ban su micropodi di stazione a partire da versione 4.0
                IsAtmel = true;
            }
            this.m_media = media;
            // This is the same as WriteKeyAGCommand except for the command code. The device tells
            // the two apart only by this byte.
            this.m_code = 0xE1;
            this.m_hasArgs = true;
            this.m_parameter = parameter;
            // The key is serialized once here, so changes to the media after the command is built
            // are never sent.
            tmp_media = m_media.ToArray(m_media.MediaType);
            // The two extra bytes are the media type and the write parameter, which GetByte puts
            // in front of the serialized key.
            this.m_dataLength = tmp_media.Length + 2;
        }

        /// <summary>
        /// Restituisci il comando come array di byte
        /// </summary>
        /// <returns>Comando come array di byte</returns>
        internal override byte[] GetByte()
        {
            byte[] WriteKeyAG_3BCommand = new byte[this.Length];
            int cont = 0;
            WriteKeyAG_3BCommand[cont++] = this.Code;
            // The data length goes out as two bytes, least significant byte first, after the
            // command code.
            WriteKeyAG_3BCommand[cont++] = BitConverter.GetBytes((ushort)this.m_dataLength)[0];
            WriteKeyAG_3BCommand[cont++] = BitConverter.GetBytes((ushort)this.m_dataLength)[1];

            WriteKeyAG_3BCommand[cont++] = (byte)m_media.MediaType;
            WriteKeyAG_3BCommand[cont++] = this.m_parameter.ToByte();
            tmp_media.CopyTo(WriteKeyAG_3BCommand, cont);
            
            return WriteKeyAG_3BCommand;
        }

        /// <summary>
        /// Risposte alla scrittura, se ok comando completato, se no mostra errore, settando le variabili opportunamente.
        /// </summary>
        /// <param name="response">risposta ricevuta</param>
        internal override void ResponseManager(byte[] response)
        {
            switch ((ResponseByte)response[0])
            {
                case ResponseByte.EXE:
                    this.m_Completed = true;
                    // Only a successful write changes the function code of the manager's current
                    // media.
                    this.CommandManager.CurrentMedia.FunctionCode = m_media.FunctionCode;
                    this.CommandManager.OnWritePerformed();
                    break;
                case ResponseByte.NOT_EXE:
                    this.m_Completed = true;
                    // On NOT_EXE the error code is read from the fourth byte of the response, so a
                    // shorter reply throws IndexOutOfRangeException.
                    this.CommandManager.OnErrorReceived(new ErrorEventArgs((ErrorByteValue)response[3]));
                    break;
                default:
                    this.Error();
                    break;
            }
        }



    }
}
