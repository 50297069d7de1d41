using System;
using System.Windows.Forms;

namespace PCom
{
    /// <summary>
    /// rappresenta il comando per il set delle licenze con apperture interrotte
    /// </summary>
    internal class SetEntryKeyLicenseCommand : PCom.Command
    {

        private byte[] m_operatorCode; // codice operatore
        
        /// <summary>
        /// Costruttore, prende in input il codice operatore
        /// </summary>
        /// <param name="operatorCode">Codice Operatore</param>
        public SetEntryKeyLicenseCommand(byte[] operatorCode)
        {
            this.m_hasArgs = true; // ha argomenti
            // The declared length is fixed at 4, but the whole operator code is copied in. The
            // operator code must therefore be exactly four bytes, or the copy overruns or leaves
            // zeros.
            this.m_dataLength = 4;
            this.m_code = 0xD6; // codice del comando
            this.m_Completed = false;
            this.m_operatorCode = operatorCode;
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

            return SetEntryKeyLicenseCommand;
        }

        /// <summary>
        /// Risposte seguendo specifiche, gestion della risposta corrispondente
        /// </summary>
        /// <param name="response">risposta positiva/negativa</param>
        internal override void ResponseManager(byte[] response)
        {
            // Any response code other than EXE, NOT_EXE or NACK is ignored. NACK leaves the
            // command incomplete.
            switch ((ResponseByte)response[0])
            {
                case ResponseByte.EXE:
                    this.m_Completed = true;
                    break;
                case ResponseByte.NOT_EXE:
                    // NOT_EXE ends the command without raising any error event.
                    this.m_Completed = true;

                    break;
                case ResponseByte.NACK:
                    break;
            }
        }
    }
}
