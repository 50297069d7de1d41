using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace PCom
{
    /// <summary>
    /// rappresenta il comando per la scrittura di una chiave a seconda dell'agenda passata
    /// </summary>
    internal class WriteKeyAGCommand : PCom.Command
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
        public WriteKeyAGCommand(Media media, WriteParameter parameter)
        {
            if (media.FunctionCode == FunctionCodeValue.fcBlackList)
            {
                //codice per gestire lo scaricamento delle liste di ban su micropodi di stazione a partire da versione 4.0
                IsAtmel = true;
            }
            this.m_media = media;
            // Code 0xE0 is the variant of WriteKeyAG_3BCommand (0xE1). Both have the same frame
            // layout.
            this.m_code = 0xE0;
            this.m_hasArgs = true;
            this.m_parameter = parameter;
            // The key is serialized at construction. Later edits to the media are not sent, but
            // ToArray may still normalize its fields at this point.
            tmp_media = m_media.ToArray(m_media.MediaType);
            // The data length counts the key bytes plus the media type byte and the write
            // parameter byte.
            this.m_dataLength = tmp_media.Length + 2;
        }

        /// <summary>
        /// Restituisci il comando come array di byte
        /// </summary>
        /// <returns>Comando come array di byte</returns>
        internal override byte[] GetByte()
        {
            byte[] WriteKeyAGCommand = new byte[this.Length];
            int cont = 0;
            WriteKeyAGCommand[cont++] = this.Code;
            // Low byte first, then high byte, of the 16 bit data length.
            WriteKeyAGCommand[cont++] = BitConverter.GetBytes((ushort)this.m_dataLength)[0];
            WriteKeyAGCommand[cont++] = BitConverter.GetBytes((ushort)this.m_dataLength)[1];

            WriteKeyAGCommand[cont++] = (byte)m_media.MediaType;
            WriteKeyAGCommand[cont++] = this.m_parameter.ToByte();
            tmp_media.CopyTo(WriteKeyAGCommand, cont);
            
            return WriteKeyAGCommand;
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
                    this.CommandManager.CurrentMedia.FunctionCode = m_media.FunctionCode;
                    this.CommandManager.OnWritePerformed();
                    break;
                case ResponseByte.NOT_EXE:
                    this.m_Completed = true;
                    // This needs a response of at least four bytes, because the error code sits at
                    // offset 3.
                    this.CommandManager.OnErrorReceived(new ErrorEventArgs((ErrorByteValue)response[3]));
                    break;
                default:
                    this.Error();
                    break;
            }
        }



    }
}
