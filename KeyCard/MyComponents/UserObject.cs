/*
 * Holds one user record: the constructor stores its argument as the value read and written through
 * Cognome, while four public Int32 fields hold numeric codes that callers set directly.
 */
using System;

namespace KeyCard.MyComponents
{    
    class UserObject
    {

        #region CONSTR. & DISTR.
        private String cognome;
        private String nome;
        private String mail;
        private String telefono;
        private String note;

        public Int32 NumeroChiave;
        public Int32 CodiceCliente;
        public Int32 CodiceReparto;
        public Int32 ID;

        public String Cognome
        {
            get { return cognome; }
            set { cognome = value; }
        }

        public UserObject(String n)
        {
            cognome = n;
        }
    }
    #endregion
}
