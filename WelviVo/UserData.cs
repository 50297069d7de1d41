/*
 * Holds one user's record as public fields with no behaviour, so any code can read or change them;
 * the string fields stay null until assigned.
 */
using System;

namespace WelviVo
{
    public class UserData
    {
        public String Cognome;
        public String Nome;
        public String NumeroChiave;
        public String Telefono;
        public String CodiceCliente;
        public String NomeCliente;
        public String IndirizzoCliente;
        public String CodiceReparto;
        public String DescrizioneReparto;
        /// <summary>
        /// ID starts at zero, as BL does, so an unfilled record gives zero here instead of null.
        /// </summary>
        public Int32 ID = 0;
        public String Mail;
        public Int32 BL = 0;
    }
}
