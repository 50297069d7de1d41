using System;
using System.Windows.Forms;

namespace PCom
{
    /// <summary>
    /// rappresenta il comando per il set delle licenze con apperture interrotte
    /// </summary>
    internal class SetOpenKeyLicenseCommand : PCom.Command
    {
        
        private byte[] m_operatorCode; // codice operatore
        private byte[] m_data;
        
        /// <summary>
        /// Costruttore, prende in input operatore e il valore da inserire
        /// </summary>
        /// <param name="operatorCode">Codice Operatore</param>
        /// <param name="data">Valore delle licenze</param>
        public SetOpenKeyLicenseCommand(byte[] operatorCode, byte[] data)
        {
            this.m_hasArgs = true; // ha argomenti
            // The fixed length of 24 assumes the operator code and data together take 24 bytes.
            // Any other sizes make the copies overrun the buffer or leave zeros.
            this.m_dataLength = 24;
            this.m_code = 0xD5; // codice del comando
            this.m_Completed = false;
            this.m_operatorCode = operatorCode;
            this.m_data = data;

        }

        /// <summary>
        /// Restituisci il comando come array di byte
        /// </summary>
        /// <returns>Comando come array di byte</returns>
        internal override byte[] GetByte()
        {
            byte[] SetEntryKeyLicenseCommand = new byte[this.Length];
            int cont = 0;
            SetEntryKeyLicenseCommand[cont++] = this.Code;
            SetEntryKeyLicenseCommand[cont++] = BitConverter.GetBytes((ushort)this.m_dataLength)[0];
            SetEntryKeyLicenseCommand[cont++] = BitConverter.GetBytes((ushort)this.m_dataLength)[1];
            Array.Copy(m_operatorCode, 0, SetEntryKeyLicenseCommand, cont, m_operatorCode.Length);
            cont += m_operatorCode.Length;
            // The license data follows straight after the operator code, with no separator.
            Array.Copy(m_data, 0, SetEntryKeyLicenseCommand, cont, m_data.Length);

            return SetEntryKeyLicenseCommand;
        }

        /// <summary>
        /// Risposte seguendo specifiche, gestion della risposta corrispondente
        /// </summary>
        /// <param name="response">risposta positiva/negativa</param>
        internal override void ResponseManager(byte[] response)
        {
            // NOT_EXE completes the command silently. NACK and any unknown code leave it
            // incomplete.
            switch ((ResponseByte)response[0])
            {
                case ResponseByte.EXE:
                    this.m_Completed = true;
                    break;
                case ResponseByte.NOT_EXE:
                    this.m_Completed = true;

                    break;
                case ResponseByte.NACK:
                    break;
            }
        }
    }
}
