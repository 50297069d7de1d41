using System.Runtime.InteropServices;     //Per i campi StructLayout
using CommonSettings;
using System.Data.OleDb;
using FirebirdSql.Data.FirebirdClient;

namespace JalveLin
{
    /// <summary>
    /// Classe che rappresenta lo User_Data delle chiavi nei
    /// termoregolatori.
    /// </summary>
    public class UserData
    {
        /// <summary>
        /// ID is an integer, while the other contact fields are free text.
        /// </summary>
        public int		ID;		// IDxxx
        public string	lastname;
		public string firstname;
		public string phone;
		public string mail;
		public string address;
		public string note;
	}
}
