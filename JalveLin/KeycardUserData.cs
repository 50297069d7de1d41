/*
 * Holds, as public fields with no logic, the details of a read card: the holder's name, key number
 * and phone, the customer and department it belongs to, plus an ID, a mail and BL.
 */
using System.Runtime.InteropServices;     //Per i campi StructLayout
using CommonSettings;
using System.Data.OleDb;
using FirebirdSql.Data.FirebirdClient;

namespace JalveLin
{
    /// <summary>
    /// Info generali della tessera letta
    /// </summary>
    public class KeycardUserData
    {
        public string Cognome;
        public string Nome;
        public string NumeroChiave;
        public string Telefono;

        public string CodiceCliente;
        public string NomeCliente;
        public string IndirizzoCliente;
        public string CodiceReparto;
        public string DescrizioneReparto;
        public int ID;
        public string Mail;
        public int BL;
    }
}
