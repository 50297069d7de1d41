using System;

namespace PCom
{
    /// <summary>
    /// rappresenta il comando per il set della data
    /// </summary>
    internal class SetDateTime : Command
    {
        /// <summary>
        /// Costruttore, prende la data attuale e formatta il comando di tipo 0xA6, con argomenti da 6 bytes
        /// </summary>
        internal SetDateTime()
            : base()
        {
            this.m_code = 0xA6;
            this.m_hasArgs = true;
            // Six data bytes: year, month, day, hour, minute, second.
            this.m_dataLength = 6;
            
        }

        /// <summary>
        /// Risposte alla scrittura, se ok comando completato, se no mostra errore, settando le variabili opportunamente.
        /// </summary>
        /// <param name="response">risposta ricevuta</param>
        internal override void ResponseManager(byte[] response)
        {
            // NOT_EXE also just completes the command and raises no error event.
            switch ((ResponseByte)response[0])
            {
                case ResponseByte.EXE:
                    this.m_Completed = true;

                    break;
                case ResponseByte.NOT_EXE:
                    this.m_Completed = true;

                    break;
                default:
                    this.Error();
                    break;
            }
            this.Completed = true;

        }
        /// <summary>
        /// Restituisci il comando come array di byte
        /// </summary>
        /// <returns>Comando come array di byte</returns>
        internal override byte[] GetByte()
        {
            int cont = 0;
            // The time is taken when the bytes are built, not when the command is constructed, so
            // a queued command still sends the current time.
            DateTime dateToSet = DateTime.Now;

            byte[] data = new byte[this.Length]; 
            data[cont++] = this.Code;
            data[cont++] = BitConverter.GetBytes((ushort)this.m_dataLength)[0];
            data[cont++] = BitConverter.GetBytes((ushort)this.m_dataLength)[1];

            // The year is sent as an offset from 2000; 2024 becomes 24. Years before 2000 or after
            // 2255 wrap around.
            data[cont++] = (byte)(dateToSet.Year -2000);
            data[cont++] = (byte)(dateToSet.Month);
            data[cont++] = (byte)(dateToSet.Day);
            data[cont++] = (byte)(dateToSet.Hour);
            data[cont++] = (byte)(dateToSet.Minute);
            data[cont++] = (byte)(dateToSet.Second);
            return data;
        }

        
    }
}
