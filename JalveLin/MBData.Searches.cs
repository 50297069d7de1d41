/*
 * Runs the lookups, counts and checks that MBData makes against a Firebird database over the
 * shared fbMizipsuiteConnection, working mostly with the key, user, customer, department and
 * statistic tables. The key lookups match on key number, customer code and department code, and
 * count a key only while its cancel_event_id is NULL. Several helpers open the connection only
 * when they find it closed, and close it again only in that case, so a caller that already holds
 * it open can use them. The file also pads operator codes and names, records import statistics and
 * asks the user to confirm unknown customers or departments. Its largest method imports key and
 * user rows from a CSV file into the DsMaxiBox dataset, then writes them through the table
 * adapters and reloads the tables.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.IO;
using MBComm;
using System.Text.RegularExpressions;
using FirebirdSql.Data.FirebirdClient;
using DebugLog;
using JalveLin.DatasetMaxiBoxTableAdapters;

namespace JalveLin
{
    /// <summary>
    /// MBData come un FbConnection
    /// </summary>
    /// 
    public partial class MBData : Component, IListSource
    {
        /// <summary>
        /// Restituisce il numero di chiavi presenti sul DB.
        /// </summary>
        /// 
        /// <returns>Il numero di chiavi.</returns>
        public Int32 GetNumberOfKeys()
        {
            // Counts every row of the key table with no cancel_event_id filter, so cancelled keys
            // are counted too. Returns 0 when the query fails.
            FbCommand dbCommand = new FbCommand();
            Int32 nkeys = 0;
            try
            {
                dbCommand.Connection = fbMizipsuiteConnection;
                // The connection is opened inside the try, so a failure to open also ends in the
                // catch, and the method returns 0.
                fbMizipsuiteConnection.Open();
                dbCommand.CommandText = "select count(*) from \"key\"";
                dbCommand.CommandType = CommandType.Text;
                // ExecuteScalar returns the count as an object, and Convert.ToInt32 turns it into
                // an Int32.
                nkeys = Convert.ToInt32(dbCommand.ExecuteScalar());
                fbMizipsuiteConnection.Close();
            }
            catch (Exception ex)
            {
                // This Close matters because the Close at the end of the try is skipped once an
                // exception is thrown, which would leave the shared connection open.
                fbMizipsuiteConnection.Close();
                // Only an FbException is shown to the user. Any other exception is swallowed, and
                // the caller still gets 0.
                if (ex.GetType().Equals(typeof(FbException)))
                {
                    MessageBox.Show(ex.Message);
                }
            }
            return nkeys;

        }

         /// <summary>
         /// Controlla se la tabella delle chiavi è vuota.
         /// </summary>
         /// 
         /// <returns><br /> - true se la tabella delle chiavi è vuota,
         ///          <br /> - false in caso contrario.
         /// </returns>
        
        public bool KeyTableEmpty()
        {
            // GetNumberOfKeys also returns 0 when the database query fails, so a failed count is
            // reported here as an empty table.
            Int32 nkeys = GetNumberOfKeys();
            if (nkeys == 0)
            {
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Ricerca di una chiave all'interno del DB
        /// </summary>
        /// 
        /// <param name="customerCode">Codice cliente</param>
        /// <param name="departmentCode">Codice reparto</param>
        /// <param name="keyNumber">Numero chiave</param>
        /// 
        /// <returns><br /> - true se la chiave è presente nel DB,
        ///          <br /> - false in caso contrario.
        /// </returns>

        public bool SearchKey(Int32 customerCode, Int32 departmentCode, Int32 keyNumber)
        {
            // The argument order differs: IsKeyPresent takes the key number first and then the
            // customer and department codes, while this public method takes the customer code
            // first.
            bool keyAvailable = IsKeyPresent(keyNumber, customerCode, departmentCode);
            return keyAvailable;
        }

        /// <summary>
        /// Ricerca dell'ID di una chiave all'interno del DB
        /// </summary>
        /// 
        /// <param name="customerCode">Codice cliente</param>
        /// <param name="departmentCode">Codice reparto</param>
        /// <param name="keyNumber">Numero chiave</param>
        /// 
        /// <returns><br /> ID univoco della chiave
        /// </returns>

        public Int32 SearchKeyID(Int32 customerCode, Int32 departmentCode, Int32 keyNumber)
        {
            
            // Returns the ID of the active key that matches all three codes. It returns 0 when no
            // row matches, when the ID column is NULL or when reading throws.
            bool res = false;
            Int32 ID = 0;

            FbCommand dbCommand = new FbCommand();
            dbCommand.Connection = fbMizipsuiteConnection;
            // The key number is spliced in unquoted, but both codes are spliced in as quoted
            // strings, so Firebird compares them after a conversion.
            string sqlCommand = " Select \"ID\"   from \"key\" where \"key_number\" ={0} and \"customer_code\"='{1}' and \"department_code\"='{2}' and \"cancel_event_id\" is null";
            FbDataReader fbdreader;


            // Example: keyNumber 345, customerCode 12 and departmentCode 3 give key_number =345
            // and customer_code='12' and department_code='3'.
            sqlCommand = String.Format(sqlCommand, keyNumber.ToString(), customerCode.ToString(), departmentCode.ToString());
            dbCommand.CommandText = sqlCommand;

            // Open and ExecuteReader run outside the try, so a failure in either one propagates to
            // the caller instead of returning 0.
            fbMizipsuiteConnection.Open();
            fbdreader = dbCommand.ExecuteReader();

            try
            {
                // With no matching rows, res stays false and ID stays 0, which the final test
                // turns into a return of 0.
                if (fbdreader.HasRows)
                {
                    // check in ogni caso sul valore NULL
                    // perche` se ci sono dei values, la query e` stata eseguita
                    res = fbdreader.Read();
                    if (!res || fbdreader.IsDBNull(0))
                    {
                        // campo NULL --> chiave disassociata, come non fosse piu` presente
                        res = false;
                    }
                    else
                    {
                        // solo in questo caso la chiave è presente e associata
                        ID = fbdreader.GetInt32(0);
                        res = true;
                    }
                }
            }
            catch
            {

                //IGNORO
                res = false;
            }
            // Only the first row is read, so if several active keys share these three codes, the
            // first ID returned wins.
            fbMizipsuiteConnection.Close();

            // Callers must treat 0 as meaning "not found or failed", because the method gives no
            // other signal.
            if (res)
              return ID;
            else
              return 0;

        }

        /// <summary>
        /// Ricerca di una chiave con i dati utente all'interno del DB
        /// </summary>
        /// 
        /// <param name="customerCode">Codice cliente</param>
        /// <param name="departmentCode">Codice reparto</param>
        /// <param name="keyNumber">Numero chiave</param>
        /// 
        /// <returns><br /> - true se la chiave è presente nel DB,
        ///          <br /> - false in caso contrario.
        /// </returns>

        public bool SearchKeyWithUserData(Int32 customerCode, Int32 departmentCode, Int32 keyNumber, KeycardUserData userData)
        {
            // Works in two steps. IsKeyPresent first confirms that an active key exists and
            // reports whether its user_id is set. GetKeyUserData then fills userData, joining the
            // user table only when a user is set.
            bool isUserAvailable = false;
            // IsKeyPresent returns false without querying when the shared connection is neither
            // Open nor Closed. In that case isUserAvailable stays false and userData is not
            // touched.
            if (IsKeyPresent(keyNumber, customerCode, departmentCode, ref isUserAvailable, fbMizipsuiteConnection))
                {
                    // The count returned by GetKeyUserData is not checked. A true result here only
                    // means the key exists; userData keeps its earlier contents if the second
                    // query reads no row.
                    GetKeyUserData(keyNumber, customerCode, departmentCode, isUserAvailable, userData);
                    return true;
                }
            return false;
            
        }

        /// <summary>
        /// Ricerca di  chiavi all'interno del DB associate a un cliente e un reparto
        /// </summary>
        /// 
        /// <param name="customerCode">Codice cliente</param>
        /// <param name="departmentCode">Codice reparto opzionale</param>
        /// 
        /// <returns><br /> il numero di chiave aggiornato
        /// </returns>

        public int SearchKeyWithCustomerDepartment(Int32 customerCode, Int32? departmentCode)
        {
            // Counts key rows for a customer, narrowed to one department when departmentCode has a
            // value. cancel_event_id is not tested, so cancelled keys are counted too.
            int isKey = -1;
            FbCommand dbCommand = new FbCommand();
           
            dbCommand.Connection = fbMizipsuiteConnection;

            // A null departmentCode drops the department filter. Example: customerCode 7 gives
            // where "customer_code" = 7, with the code unquoted, unlike in the quoted key lookups.
            if (departmentCode == null)
            {
                dbCommand.CommandText = "select count(\"key_number\") from \"key\"where \"customer_code\" = " + customerCode.ToString();
            }
            else
            {
                dbCommand.CommandText = "select count(\"key_number\") from \"key\"where \"customer_code\" = " + customerCode.ToString() + " and \"department_code\" = " + departmentCode.Value.ToString();
            }

            // The connection is opened outside the try, so a failed Open propagates rather than
            // returning -1.
            fbMizipsuiteConnection.Open();

            try
            {
                // se non ci sono chiavi per il cliente il metodo restituisce null (non torna il risultato scalare)
                if (Convert.IsDBNull(dbCommand.ExecuteScalar()))
                {
                    // COUNT yields 0 when no rows match, so -1 appears only for a NULL scalar or
                    // an exception.
                    isKey = -1; // nessuna chiave per questo customer
                }
                else
                {
                    // The command is executed again here to read the count that the previous call
                    // tested for NULL.
                    isKey = Convert.ToInt32(dbCommand.ExecuteScalar());
                }
            }
            catch
            {
                //IGNORO
                isKey = -1;

            }
            fbMizipsuiteConnection.Close();

            return isKey;
        }


        /// <summary>
        /// Ricerca di una chiave all'interno del DB
        /// </summary>
        /// 
        /// <param name="customerCode">Codice cliente</param>
        /// <param name="departmentCode">Codice reparto</param>
        /// <param name="keyNumber">Numero chiave</param>
        /// 
        /// <returns><br /> - true se la chiave è  presente nel DB,
        ///          <br /> - false in caso contrario.
        /// </returns>

        internal bool IsKeyPresent(Int32 keyNumber, Int32 customerCode, Int32 departmentCode)
        {
            // Returns true when at least one active key row matches, using only the result of a
            // single Read; the ID value itself is never read.
            bool res = false;
            // chenge records whether this method opened the connection, so that it closes the
            // connection only in that case.
            bool chenge = false;
            FbCommand dbCommand = new FbCommand();
            dbCommand.Connection = fbMizipsuiteConnection;
            string sqlCommand = 
            " Select \"ID\"  from \"key\" where \"key_number\" ={0} and \"customer_code\"='{1}' and \"department_code\"='{2}' and \"cancel_event_id\" is null";
            FbDataReader fbdreader;
            // Builds the same text as SearchKeyID: an unquoted key number and quoted customer and
            // department codes.
            sqlCommand = String.Format(sqlCommand, keyNumber.ToString(), customerCode.ToString(), departmentCode.ToString());
            dbCommand.CommandText = sqlCommand;

            // Any state other than Closed skips Open, and the query then runs on the connection as
            // it is.
            if(fbMizipsuiteConnection.State == ConnectionState.Closed)
            {
                fbMizipsuiteConnection.Open();
                chenge = true;
            }
           
            // There is no try in this method, so exceptions from ExecuteReader reach the caller.
            // In the CSV import, that caller's catch turns them into an error code.
            fbdreader = dbCommand.ExecuteReader();
            // key_Number_ e` chiave
            res = fbdreader.Read();
            if (chenge)
            {
                fbMizipsuiteConnection.Close();
            }
            return res;
        }
        /// <summary>
        /// Same lookup as the overload above, but on a passed connection, and it also reports
        /// through userAv whether the matched key has a non-NULL user_id. It returns false straight
        /// away when the connection is neither Closed nor Open.
        /// </summary>
        internal bool IsKeyPresent(Int32 keyNumber, Int32 customerCode, Int32 departmentCode, ref bool userAv, FbConnection currentMiZipsuiteConnection)
        {
            bool res = false;
            bool change = false;

            //aggiornamento 18 10 2013 
            if (currentMiZipsuiteConnection.State == ConnectionState.Closed)
                change = true;
            else if(currentMiZipsuiteConnection.State == ConnectionState.Open)
                change = false;
            else
                return false;

            // userAv is reset only after the state check, so the early return above leaves the
            // caller's value unchanged.
            userAv = false;



            FbCommand dbCommand = new FbCommand();
            dbCommand.Connection = currentMiZipsuiteConnection;
            // Column 1 (user_id) is the only one inspected below; column 0 (ID) is selected but
            // never read.
            string sqlCommand = " Select \"ID\", \"user_id\"   from \"key\" where \"key_number\" ={0} and \"customer_code\"='{1}' and \"department_code\"='{2}' and \"cancel_event_id\" is null";
             
            FbDataReader fbdreader;

            
            sqlCommand = String.Format(sqlCommand, keyNumber.ToString(),customerCode.ToString(),departmentCode.ToString());
            dbCommand.CommandText = sqlCommand;

            if (change)
            {
                // Opened only when the connection was found closed, and closed again at the end
                // under the same flag.
                currentMiZipsuiteConnection.Open();
            }
            fbdreader = dbCommand.ExecuteReader();
            // Key_Number e` chiave
            try
            {
                // With no rows, both res and userAv stay false.
                if (fbdreader.HasRows)           
                {
                    // check in ogni caso sul valore NULL
                    // perche` se ci sono dei values, la query e` stata eseguita
                    res = fbdreader.Read(); 
                    // When user_id is NULL the key still counts as present (res stays true), but
                    // it has no user.
                    if (!res || fbdreader.IsDBNull(1))
                    {
                        // campo NULL --> non c`e` user
                        userAv = false;
                    }

                    else
                    {
                        // non nulla, c`e` user
                        fbdreader.GetInt32(1);
                        // GetInt32 on the line above is called only for its check and its value is
                        // discarded. If it throws, the catch clears userAv while res stays true.
                        userAv = true;
                    }
                }
                
            }
            catch
            {
                //IGNORO
                userAv = false;

            }
            
            if (change)
            {
                currentMiZipsuiteConnection.Close();
            }
            return res;
        }

    

        /// <summary>
        /// Ricerca di un utente all'interno del DB.
        /// </summary>
        /// 
        /// <param name="lastname">Cognome.</param>
        /// <param name="firstname">Nome.</param>
        /// <param name="mail">Mail.</param>
        /// 
        /// <returns><br /> - true se l'utente è  presente nel DB,
        ///          <br /> - false in caso contrario.
        /// </returns>

        public bool SearchUser(string lastname, string firstname, string mail)
        {
            // Looks for an exact match on last name, first name and mail using the shared
            // connection. Null arguments are compared as empty strings.
            bool res = IsUserPresent(lastname, firstname, mail, fbMizipsuiteConnection);
        
            return res;
        }

        /// <summary>
        /// Also writes the found user's ID into idUser. idUser keeps its incoming value when no
        /// user matches.
        /// </summary>
        public bool SearchUser(string lastname, string firstname, string mail, ref Int32 idUser)
        {
            bool res = IsUserPresent(lastname, firstname, mail, ref idUser, fbMizipsuiteConnection);

            return res;
        }

        /// <summary>
        /// Copies lastname, firstname, phone, mail, address and note of the user with this ID into
        /// userData and returns 1. It returns 0 when no row exists or any read throws; fields
        /// copied before a failing read stay set.
        /// </summary>
        public Int32 GetUserData(Int32 idUser, ref UserData userData)
        {
            Int32 res = 0;//numero di record restituiti
            bool change = false;
            FbCommand fbcmd = new FbCommand();
            string sqlCommand;
            fbcmd.Connection = fbMizipsuiteConnection;

            // The quoted identifiers delimit the tokens, so "note"from "user"where parses even
            // though no space separates the pieces.
            sqlCommand = "select \"user\".\"lastname\",\"user\".\"firstname\",\"user\".\"phone\",\"user\".\"mail\",\"user\".\"address\",\"user\".\"note\"" +
                         "from \"user\"" +
                         "where \"user\".\"ID\" = " + idUser.ToString();

            fbcmd.CommandText = sqlCommand;

            // Same pattern as IsKeyPresent: the method closes the connection only if it opened it
            // here.
            if (fbMizipsuiteConnection.State == ConnectionState.Closed)
            {
                fbMizipsuiteConnection.Open();
                change = true;
            }
            FbDataReader fbdreader = fbcmd.ExecuteReader();
            //controllo il tipo di valore restituito
            try
            {
                if (fbdreader.HasRows)
                {
                    // At most one row is read, so res is never more than 1.
                    res++;//ho un risultato
                    fbdreader.Read();
                    userData.lastname = fbdreader.GetString(0);
                    userData.firstname = fbdreader.GetString(1);
                    userData.phone = fbdreader.GetString(2);
                    userData.mail = fbdreader.GetString(3);
                    userData.address = fbdreader.GetString(4);
                    userData.note = fbdreader.GetString(5);
                }

            }
            catch
            {
                //IGNORO
                res = 0;//nessun risultato

            }

            if (change)
                fbMizipsuiteConnection.Close();


            return res;
        }

        /// <summary>
        /// Builds "lastname firstname" into username for the user linked to the active key with
        /// these codes, and returns 1. It returns 0 and leaves username untouched when nothing is
        /// read or a read throws.
        /// </summary>
        private Int32 GetLNameFName(Int32 keyNumber, Int32 customerCode, Int32 departmentCode, ref string username)
        {
            Int32 res = 0;//numero di record restituiti
            bool change = false;
            string lastname;
            string firstname;
            FbCommand fbcmd = new FbCommand();
            fbcmd.Connection = fbMizipsuiteConnection;
            string sqlCommand = "select \"lastname\", \"firstname\"" +
                                 "from \"user\"" +
                                 "where ID =" +
                                          "(select \"user_id\"" +
                                          "from \"key\"" + 
                                          "where \"key_number\" = " + keyNumber.ToString() +
                                          " and" +
                                           "\"customer_code\" = " + customerCode.ToString() +
                                          " and" +
                                          "\"department_code\" = " + departmentCode.ToString() +
                                          "and" +
                                          "\"cancel_event_id\" is null )";


            fbcmd.CommandText = sqlCommand;

            if (fbMizipsuiteConnection.State == ConnectionState.Closed)
            {
                fbMizipsuiteConnection.Open();
                change = true;
            }
            // ExecuteReader is outside the try, so a query error propagates to the caller rather
            // than giving 0.
            FbDataReader fbdreader = fbcmd.ExecuteReader();
            //controllo il valore scalare restituito dalla query
            //potrebbe esserci una chiave NON abilitata
            try
            {
                if (fbdreader.HasRows)
                {
                    if (fbdreader.Read())
                    {
                        res++;//ho un risultato
                        lastname = fbdreader.GetString(0);
                        firstname = fbdreader.GetString(1);
                        // Example: lastname A and firstname B give "A B", with a single space
                        // between them.
                        username = lastname + " " + firstname;
                    }
                   
                }

            }
            catch
            {
                //IGNORO
                res = 0;//nessun risultato

            }

            if (change)
                fbMizipsuiteConnection.Close();


            return res;

        }

        /// <summary>
        /// Fills userData from one joined query: the key's black_list value, the customer name and
        /// address, and the department description. The user's ID, names, phone and mail are added
        /// only when userAvailable is true. Returns 1 when a row was read, otherwise 0.
        /// </summary>
        private Int32 GetKeyUserData(Int32 keyNumber, Int32 customerCode, Int32 departmentCode, bool userAvailable , KeycardUserData userData)
        {
            Int32 res = 0;//numero di record restituiti
            string scomm;

            FbCommand fbcmd = new FbCommand();
            fbcmd.Connection = fbMizipsuiteConnection;
            
            // Columns 0 to 3 are always present. The user columns 4 to 8 exist only in the
            // userAvailable branch, and the reads below follow the same split.
            scomm = "select " + " \"key\".\"black_list\"" + ",\"customer\".\"name\"" + ",\"customer\".\"address\"" + ",\"department\".\"description\"";

            // Each branch supplies its own from clause, because the user join must sit between
            // from "key" and the customer and department joins appended below.
            if (userAvailable)
            {
                scomm += ",\"user\".\"ID\"" +
                        ",\"user\".\"lastname\"" +
                        ",\"user\".\"firstname\"" +
                        ",\"user\".\"phone\"" +
                        ",\"user\".\"mail\"" +
                        "from \"key\"" +
                        "join \"user\" on \"user\".\"ID\" = \"key\".\"user_id\"";
            }
            else
            {
                // Without a user, the user join is left out, because an inner join on a NULL
                // user_id would drop the key row.
                scomm += "from \"key\"";
            }

                // These are inner joins, so a key whose customer or department row is missing
                // yields no row, and the method returns 0.
                scomm += "join \"customer\" on \"customer\".\"customer_code\" = \"key\".\"customer_code\"" +
                        "join \"department\" on \"department\".\"department_code\" = \"key\".\"department_code\"" +
                        
                        
                        
                        "where \"key\".\"key_number\" = " + keyNumber.ToString() + 
                        " and      \"key\".\"customer_code\" = " + customerCode.ToString() +
                        " and      \"key\".\"department_code\" = " + departmentCode.ToString() + 
                        " and      \"key\".\"cancel_event_id\" is null";

                fbcmd.CommandText = scomm;

                // Unlike the state-checking lookups, this opens the connection without checking
                // its state and always closes it at the end.
                fbMizipsuiteConnection.Open();

                FbDataReader fbdreader = fbcmd.ExecuteReader();

                try
                {
                    if (fbdreader.HasRows)
                    {

                        res++;//ho un risultato
                        fbdreader.Read();

                        // The three codes are echoed back from the arguments as decimal strings,
                        // e.g. departmentCode 3 becomes "3", rather than being read from the row.
                        userData.BL = fbdreader.GetInt32(0);
                        userData.NomeCliente = fbdreader.GetString(1);
                        userData.IndirizzoCliente = fbdreader.GetString(2);
                        userData.DescrizioneReparto = fbdreader.GetString(3);
                        userData.NumeroChiave = keyNumber.ToString();
                        userData.CodiceCliente = customerCode.ToString();
                        userData.CodiceReparto = departmentCode.ToString();

                        if (userAvailable)
                        {
                            userData.ID = fbdreader.GetInt32(4);
                            userData.Cognome = fbdreader.GetString(5);
                            userData.Nome = fbdreader.GetString(6);
                            userData.Telefono = fbdreader.GetString(7);
                            userData.Mail = fbdreader.GetString(8);
                        }
                        else
                        {
                            // Clearing the user fields keeps values from an earlier lookup into
                            // the same object from surviving when the key has no user.
                            userData.ID = 0;
                            userData.Cognome = null;
                            userData.Nome = null;
                            userData.Telefono = null;
                            userData.Mail = null;
                        }
                    }

                }
                catch
                {
                    //IGNORO
                    res = 0;//nessun risultato

                }

            fbMizipsuiteConnection.Close();

            return res;
        }

        /// <summary>
        /// Ricerca di un utente all'interno del DB.
        /// </summary>
        /// 
        /// <param name="lastname">Cognome.</param>
        /// <param name="firstname">Nome.</param>
        /// <param name="mail">Mail.</param>
        /// 
        /// <returns><br /> - true se l'utente è  presente nel DB,
        ///          <br /> - false in caso contrario.
        /// </returns>
        /// 
        internal bool IsUserPresent(string lastname, string firstname, string mail, FbConnection currentMiZipsuiteConnection)
        {
            // Checks for a user row whose last name, first name and mail all match exactly,
            // passing them as command parameters. A null argument is sent as an empty string, so
            // it matches empty columns but not NULL ones.
            bool res = false;
            bool change;
            FbCommand dbCommand = new FbCommand();

            //aggiornamento 18 10 2013 
            if (currentMiZipsuiteConnection.State == ConnectionState.Closed)
                change = true;
            else if (currentMiZipsuiteConnection.State == ConnectionState.Open)
                change = false;
            else
                return false;

            dbCommand.Connection = currentMiZipsuiteConnection;
            string sqlCommand = " Select \"ID\"  from \"user\" where \"lastname\" =@lastname and \"firstname\"=@firstname and \"mail\"=@mail";
            FbDataReader fbdreader;
            // The values are bound through @-parameters named in the command text, not formatted
            // into the SQL as in the key queries.
            dbCommand.Parameters.AddWithValue("@lastname", lastname ?? string.Empty);
            dbCommand.Parameters.AddWithValue("@firstname", firstname ?? string.Empty);
            dbCommand.Parameters.AddWithValue("@mail", mail ?? string.Empty);
            dbCommand.CommandText = sqlCommand;

            if (change)
            {
                currentMiZipsuiteConnection.Open();
            }
            fbdreader = dbCommand.ExecuteReader();

            // Only the first row is read, so true means at least one matching user exists.
            res = fbdreader.Read();

            if (change)
            {
                currentMiZipsuiteConnection.Close();
            }
            return res;
        }

        /// <summary>
        /// Ricerca di un utente all'interno del DB.
        /// </summary>
        /// 
        /// <param name="lastname">Cognome.</param>
        /// <param name="firstname">Nome.</param>
        /// <param name="mail">Mail.</param>
        /// 
        /// <returns><br /> - true se l'utente è  presente nel DB,
        ///          <br /> - false in caso contrario.
        /// </returns>
        /// 

        internal bool IsUserPresent(string lastname, string firstname, string mail, ref Int32 idUser, FbConnection currentMiZipsuiteConnection)
        {
            // Runs the same query as the overload above, and when a row is found writes its ID
            // into idUser.
            bool res = false;
            bool change = false;
            FbCommand dbCommand = new FbCommand();

            //aggiornamento 18 10 2013 
            if (currentMiZipsuiteConnection.State == ConnectionState.Closed)
                change = true;
            else if (currentMiZipsuiteConnection.State == ConnectionState.Open)
                change = false;
            else
                return false;

            dbCommand.Connection = currentMiZipsuiteConnection;
            string sqlCommand = " Select \"ID\"  from \"user\" where \"lastname\" =@lastname and \"firstname\"=@firstname and \"mail\"=@mail";
            FbDataReader fbdreader;
            dbCommand.Parameters.AddWithValue("@lastname", lastname ?? string.Empty);
            dbCommand.Parameters.AddWithValue("@firstname", firstname ?? string.Empty);
            dbCommand.Parameters.AddWithValue("@mail", mail ?? string.Empty);
            dbCommand.CommandText = sqlCommand;

            if (change)
            {
                currentMiZipsuiteConnection.Open();
            }
            fbdreader = dbCommand.ExecuteReader();

            res = fbdreader.Read();
            // The unboxing cast from GetValue succeeds only if the driver returns the ID as an
            // Int32. Otherwise an InvalidCastException propagates to the caller.
            if (res == true)
            {
                
                //esiste un record
                idUser = (Int32)fbdreader.GetValue(0);// id utente

            }

            if (change)
            {
                currentMiZipsuiteConnection.Close();
            }
            return res;
        }

        /// <summary>
        /// Ricerca  l'id di un utente all'interno del DB.
        /// </summary>
        /// 
        /// <param name="customerCode">Codice cliente</param>
        /// <param name="departmentCode">Codice reparto</param>
        /// <param name="keyNumber">Numero chiave</param>
        /// 
        /// <returns><br /> ritorna l'id dell'utente dato la chiave, null se non presente
        /// </returns>
        /// 

        public Int32? SearchUserID(Int32 customerCode, Int32 departmentCode, Int32 keyNumber)
        {

            // Returns the user_id of the active key that matches these codes. Unlike SearchKeyID,
            // which uses 0, it returns null when there is no such key, when user_id is NULL or
            // when reading fails.
            bool res = false;
            Int32 ID = 0;

            FbCommand dbCommand = new FbCommand();
            dbCommand.Connection = fbMizipsuiteConnection;
            string sqlCommand = " Select \"user_id\"   from \"key\" where \"key_number\" ={0} and \"customer_code\"='{1}' and \"department_code\"='{2}' and \"cancel_event_id\" is null";
            FbDataReader fbdreader;


            sqlCommand = String.Format(sqlCommand, keyNumber.ToString(), customerCode.ToString(), departmentCode.ToString());
            dbCommand.CommandText = sqlCommand;

            // Open and ExecuteReader run outside the try, so their exceptions reach the caller
            // instead of producing null.
            fbMizipsuiteConnection.Open();
            fbdreader = dbCommand.ExecuteReader();

            try
            {
                if (fbdreader.HasRows)
                {
                    // check in ogni caso sul valore NULL
                    // perche` se ci sono dei values, la query e` stata eseguita
                    res = fbdreader.Read();
                    if (!res || fbdreader.IsDBNull(0))
                    {
                        // campo NULL --> chiave disassociata, come non fosse piu` presente
                        res = false;
                    }
                    else
                    {
                        // solo in questo caso la chiave è presente e associata
                        ID = fbdreader.GetInt32(0);
                        res = true;
                    }
                }
            }
            catch
            {

                //IGNORO
                res = false;
            }
            fbMizipsuiteConnection.Close();

            if (res)
                return ID;
            else
                return null; 
        }






        /// <summary>
        /// Inserts one statistic row through tadStatistic, with a new ID from GetStatisticID and
        /// the current time as both timestamp arguments. The two boolean flags are stored as 0 or
        /// 1. Returns false on any exception.
        /// </summary>
        public bool InsertStatistic(string operatorNumber, string operatorName, string boxFileName, string aedFileName, Int32 resettableAudits, Int32 historicalAudits, bool hasHistoricalData, bool hasParseError)
        {
            Int32 ID;
            DateTime currentDateTime;
            Int16 himemory;
            Int16 hasError;

            bool res;
            try
            {

                // An exception here, or anywhere below, makes the method return false.
                ID = (Int32)tadStatistic.GetStatisticID();
                currentDateTime = DateTime.Now;

                // Example: a 20-character operator number keeps its first 16 characters, and the
                // name is clipped the same way to 32. A null number or name throws on Length, and
                // the method returns false.
                if (operatorNumber.Length > 16)
                {
                    operatorNumber = operatorNumber.Substring(0, 16);
                }

                if (operatorName.Length > 32)
                {
                    operatorName = operatorName.Substring(0, 32);
                }
                //evidenziazione utenti a memoria
                himemory = 0;
                // The flags map true to 1 and false to 0, e.g. hasHistoricalData true and
                // hasParseError false store 1 and 0.
                if (hasHistoricalData == true)
                    himemory = 1;

                //evidenziazione errore di import csv
                hasError = 0;
                if (hasParseError == true)
                    hasError = 1;
 


                tadStatistic.Insert(ID, currentDateTime, currentDateTime, operatorNumber, operatorName, boxFileName, aedFileName, resettableAudits, historicalAudits, himemory, hasError);

                // OnDataChanged is raised only after Insert returns without an exception.
                myEvents.OnDataChanged(this, EventArgs.Empty);
               
                
                res = true;

            }
            catch
            {
                
                //IGNORO

                res = false;

            }

            return res;
        }

        public string OperatorCodeCheck(string inputString)
        {
            // Always produces a code of up to three characters. Shorter inputs are right-padded
            // with '0'. Longer ones keep their first three characters, with each space turned into
            // '0'. Examples: "" gives "000", "7" gives "700", "1 3x" gives "103".
            string returnString = "";
            if (inputString.Length == 0)
            {
                returnString = "000";
            }
            else if (inputString.Length == 1)
            {
                returnString = String.Concat(inputString, "00");
            }
            else if (inputString.Length == 2)
            {
                returnString = String.Concat(inputString, "0");
            }
            else
            {
                // Spaces are replaced only in this branch, so a two-character input such as "1 "
                // keeps its space and becomes "1 0".
                for (int k = 0; k < 3; k++)
                {
                    if (inputString[k] == ' ')
                    {
                        returnString += "0";//aggiunge degli zero in posizione n per allineare con il codice del box
                    }
                    else
                    {
                        returnString = string.Concat(returnString, inputString[k]);
                    }
                }
            }
            
            return returnString;
        }

        public string OperatorNameCheck(string inputString)
        {
            // Always returns exactly ten characters. Positions past the end of the input, or
            // holding a space, become '*'; anything beyond ten characters is dropped. Example: "Bo
            // b" gives "Bo*b******".
            string returnString = "";
            for (int i = 0; i < 10; i++)
            {
                if ((i >= inputString.Length) || inputString[i] == ' ')
                {
                    returnString += "*";//aggiunge degli "*" in posizione n per allineare con il codice del box
                }
                else
                {
                    returnString = string.Concat(returnString, inputString[i]);
                }
            }
            return returnString;
        }

        
        

        public bool SearchStatistic(string boxFileName)
        {
            // Returns true when any statistic row has filename_box equal to boxFileName, with null
            // compared as the empty string.
            FbCommand dbCommand = new FbCommand();
            dbCommand.Connection = fbMizipsuiteConnection;

            string sqlCommand = "select \"statistic_id\" from \"statistic\"where \"filename_box\"=@boxFileName";
            dbCommand.Parameters.AddWithValue("@boxFileName", boxFileName ?? string.Empty);

            dbCommand.CommandText = sqlCommand;

            // Opened without a state check and outside any try, so open or query errors propagate
            // to the caller.
            fbMizipsuiteConnection.Open();
            FbDataReader fbdreader = dbCommand.ExecuteReader();

            if (fbdreader.Read())
            {
                // The value read here is discarded; only the existence of a row matters. The
                // reader is closed before the connection in both branches.
                fbdreader.GetInt32(0);
                fbdreader.Close();
                fbMizipsuiteConnection.Close();
                return true;
            }
            else
            {
                fbdreader.Close();
                fbMizipsuiteConnection.Close();
                return false;
            }
        }


        #region VALIDAZIONE NUMERO CHIAVI DA SALVARE SU DB

        /// <summary>
        /// VALIDAZIONE NUMERO CHIAVI BLACK LIST
        /// </summary>
        /// 
        /// <param name="ccode">Codice cliente</param>
        /// <param name="dcode">Codice reparto</param>
        /// 
        /// <returns><br /> il numero di chiavi in blacklist
        /// </returns>
        public int BlackListItems(int ccode, int dcode)
        {
            // Counts the keys of this customer and department with black_list = 1. cancel_event_id
            // is not tested. Returns -1 on a NULL scalar or an exception.
            int isKey = -1;
            FbCommand dbCommand = new FbCommand();
            dbCommand.Connection = fbMizipsuiteConnection;

            StringBuilder sqlCommand = new StringBuilder();

            sqlCommand.Append("select count(\"key_number\") from \"key\"where \"customer_code\" = ");
            sqlCommand.Append(ccode.ToString());
            sqlCommand.Append(" and \"department_code\" = ");
            sqlCommand.Append(dcode.ToString());
            // Example: ccode 12 and dcode 3 give where "customer_code" = 12 and "department_code"
            // = 3 and "black_list" = 1.
            sqlCommand.Append(" and \"black_list\" = 1");

            dbCommand.CommandText = sqlCommand.ToString();
            fbMizipsuiteConnection.Open();

            try
            {
                // se non ci sono chiavi per il cliente il metodo restituisce null (non torna il risultato scalare)
                if (Convert.IsDBNull(dbCommand.ExecuteScalar()) )
                {
                    isKey = -1; // nessuna chiave per questo customer
                }
                else
                {
                    // The command is executed a second time to read the count that was tested
                    // above.
                    isKey = Convert.ToInt32(dbCommand.ExecuteScalar());
                }
            }
            catch
            {
                //IGNORO
                isKey = -1;

            }
            fbMizipsuiteConnection.Close();

            return isKey;
        }



        /// <summary>
        /// VALIDAZIONE CLIENTE E REPARTO
        /// <returns><br /> - true se la il cliente e il reparto sono presenti nel DB(o l'utente decide di salvarli)
        ///          <br /> - false in caso contrario.
        /// </returns>
        /// <br />
        /// <param name="newCustomerCode">codice cliente da verificare.</param>
        /// <param name="newDepartmentCode">Codice del dipartimento da verificare.</param>
        /// <param name="newKeyNumber">La chiave numero da salvare</param>
        /// 
        /// </summary>
        /// 
        public Boolean ValidationCustomerDepartment(int newCustomerCode, int newDepartmentCode, int newKeyNumber)
        {
            

            // Returns whether the caller may go on. For an unknown customer, and then for an
            // unknown department, it shows a Yes/No warning, and any answer other than Yes returns
            // false. The method itself writes nothing to the database.
            StringBuilder inputString = new StringBuilder();
            // res starts as OK rather than Yes, so the department check below runs unless the
            // customer prompt was answered Yes.
            DialogResult res = DialogResult.OK;
       

            // The triple 1, 1, 1 returns true at once, with no lookups and no prompts.
            if (newCustomerCode == 1 && newDepartmentCode == 1 && newKeyNumber == 1)
            {
                return true;//passa e chiudi la query non salva nulla
            }
            // segnala se manca il codice cliente
            if (!SearchCustomer(newCustomerCode))
            {
                inputString.Append(Language.Stringhe.CodiceCliente);
                inputString.Append(" ");
                // The customer code is shown with five digits, e.g. 42 as "00042". The department
                // code below uses three, e.g. 7 as "007".
                inputString.Append(newCustomerCode.ToString("00000"));
                inputString.Append(" ");
                inputString.Append(Language.Stringhe.nonPresenteNelDatabase);
                inputString.Append(". ");
                inputString.Append(Language.Stringhe.EssoVerraAggiunto);
                inputString.Append(".");
                inputString.Append(Environment.NewLine);
                inputString.Append(Environment.NewLine);
                inputString.Append(Language.Stringhe.SeiSicuro);

                res = MessageBox.Show(inputString.ToString(), Language.Stringhe.Attenzione, 
                                                               MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                if (res != DialogResult.Yes)//non procedo con l'acquisizione
                    return false;
            }
            // Once the unknown-customer prompt has been accepted, the && short-circuits, so
            // SearchDepartment is never called and the method returns true.
            if (res != DialogResult.Yes && !SearchDepartment(newDepartmentCode,newCustomerCode))//per non sovrascrivere la segnalazione del cliente non trovato
            {
                inputString.Clear();
                inputString.Append(Language.Stringhe.CodiceReparto);
                inputString.Append(" ");
                inputString.Append(newDepartmentCode.ToString("000"));
                inputString.Append(" ");
                inputString.Append(Language.Stringhe.nonPresenteNelDatabase);
                inputString.Append(". ");
                inputString.Append(Language.Stringhe.EssoVerraAggiunto);
                inputString.Append(".");
                inputString.Append(Environment.NewLine);
                inputString.Append(Environment.NewLine);
                inputString.Append(Language.Stringhe.SeiSicuro);
                res = MessageBox.Show(inputString.ToString(), Language.Stringhe.Attenzione, 
                                                               MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                if (res != DialogResult.Yes)//non procedo con l'acquisizione
                    return false;
            }
            return true;

        }
        #endregion 

        /// <summary>
        /// Reads the CSV file line by line and splits each line with the CSVpattern regex. For each
        /// line it adds a key row for cCode and dCode, plus a user row when needed, to DsMaxiBox.
        /// Only after every line is accepted are users and keys written, changes accepted and the
        /// tables reloaded. The first failing line rejects all pending dataset changes and returns
        /// an error code.
        /// </summary>
        public ImportCSVErrorCode ImportKeyUserFromCSVFileOldMode( string filename, Int32 cCode, Int32 dCode, ref string error)
        {
            string pattern = CSVpattern;
            string checkKeyNum = "";

            //il campo filename non può essere nullo o vuoto
            if (String.IsNullOrEmpty(filename))
            {
                return ImportCSVErrorCode.csvFilenameError;
            }

            // The StreamReader is created outside the try, so a missing or unreadable file throws
            // to the caller instead of returning an error code.
            using (StreamReader sr = new StreamReader(filename))
            {
                try
                {
                    string dataStr;
                    #region loop
                    while ((dataStr = sr.ReadLine()) != null)
                    {
                        //controllo caratteri vicini
                        while (dataStr.IndexOf(";;") > 0)
                        {
                            // Adjacent separators get a space between them so the empty field has
                            // something to match, e.g. "12;;x" becomes "12; ;x". The loop is
                            // needed because Replace does not rescan its own output: ";;;" becomes
                            // "; ;;" after one pass and "; ; ;" after the second.
                            dataStr = dataStr.Replace(";;", ";\u0020;");
                        }

                        //eliminazione apostrofi
                        while (dataStr.IndexOf("\'") > 0)
                        {
                            // Apostrophes are turned into spaces. This also keeps quotes out of
                            // the DataTable.Select filter that is built from these fields below.
                            dataStr = dataStr.Replace("\'", "\u0020");
                        }


                        // Each match is one field, taken in order as key number, first name, last
                        // name, phone, mail, discount code and black-list flag.
                        MatchCollection col = Regex.Matches(dataStr, pattern, RegexOptions.IgnoreCase);

                        // A line with no match makes col[0] throw ArgumentOutOfRangeException,
                        // which the catch reports as csvSyntaxError.
                        checkKeyNum = col[0].ToString();

                        //CONTROLLO numero chiave massimo 999999
                        if (CheckKeyNumber(checkKeyNum) == false)
                        {
                            //maschero
                            DsMaxiBox.RejectChanges();

                            // RejectChanges has already discarded the rows added for earlier
                            // lines, so the whole file is refused, not just this line.
                            error = checkKeyNum;

                            DebugLog.LogToFile.Out("ImportKeyUserFromCSVFileOldMode - csvKeyNumOverLimit: " + col[0].ToString());

                            return ImportCSVErrorCode.csvKeyNumOverLimit;
                        }


                        //facoltativo in quanto vi è un campo anche della tabella key
                        //CONTROLLO presenza chiave nel DB
                        if (SearchKey(cCode, dCode, Convert.ToInt32(checkKeyNum)) == true)
                        {
                            //maschero
                            DsMaxiBox.RejectChanges();

                            // SearchKey queries the database directly, so only keys stored before
                            // this import count as already present.
                            error = checkKeyNum;

                            DebugLog.LogToFile.Out("ImportKeyUserFromCSVFileOldMode - csvKeyNumAlreadyPresent: " + col[0].ToString());
                            //segnala
                            return ImportCSVErrorCode.csvKeyNumAlreadyPresent;//se già presente chiave non si può ripetere.
                        }//continua se non presente


                        //array di stringhe di appoggio per l'inserimento nella tabella
                        string[] dataStrarray = { " ", " ", " ", " ", " ", "0", "0" };

                        // The defaults are " " for the five text fields and "0" for discount and
                        // black list. A line with fewer than seven matches keeps these for its
                        // missing trailing fields; more than seven overflows the array and ends as
                        // csvGenericError.
                        int count = 0;
                        foreach (Match m in col)
                        {
                            dataStrarray[count++] = m.ToString();
                            // A matched field that is only the inserted space becomes empty, while
                            // fields with no match keep the default " ".
                            if (dataStrarray[count - 1] == " ")
                                dataStrarray[count - 1] = "";
                        }


                        //DEBUG VISUALIZZAZIONE DATI DA INSERIRE NEL DB con separatore che consente di vedere eventuali vuoti di lettura (spazi)
                        DebugLog.LogToFile.Out("ImportKeyUserFromCSVFileOldMode - dataStr: " + dataStrarray[0] + "|" + dataStrarray[1] + "|" + dataStrarray[2] + "|" + dataStrarray[3] + "|" + dataStrarray[4] + "|" + dataStrarray[5] + "|" + dataStrarray[6]);

                        //leggo la parte di discount code della key
                        if (dataStrarray[5] == "")
                        {
                            dataStrarray[5] = "0";
                        }

                        short val;
                        // Only discount codes 0 to 3 are accepted. Any other value, or a
                        // non-numeric one, throws a plain Exception, and the import returns
                        // csvGenericError.
                        if (short.TryParse(dataStrarray[5], out val))
                        {
                            if (val >= 0 && val <= 3)
                            {
                                DatasetMaxiBox.keyRow newKeyRow = DsMaxiBox.key.NewkeyRow();

                                //inserisco le chiavi automatiche.
                                newKeyRow.ID = (Int32)tadKey.GetKeyID();
                                newKeyRow.key_number = Convert.ToInt32(dataStrarray[0]);
                                newKeyRow.customer_code = cCode;
                                newKeyRow.department_code = dCode;

                                //funzione chiave
                                newKeyRow.function_code = 0;

                                //visibilita chiave
                                newKeyRow.discount_code = val;

                                //integrazione user index funzionante
                                int vali ;
                                // A missing or non-numeric black-list field parses to 0, and any
                                // non-zero value is stored as 1, e.g. "5" becomes 1.
                                int.TryParse(dataStrarray[6].ToString(), out vali);
                                if (vali != 0) vali = 1;
                                newKeyRow.black_list = vali;
                                    //inserisco gli utenti a mano
                                DatasetMaxiBox.userRow newUser = DsMaxiBox.user.NewuserRow();

                                // The third field fills lastname and the second fills firstname.
                                newUser.lastname = dataStrarray[2];
                                newUser.firstname = dataStrarray[1];

                                newUser.phone = dataStrarray[3];
                                newUser.mail = dataStrarray[4];

                                StringBuilder search = new StringBuilder();
                                //ricerca dell'utente nel dataset

                                search.Append("lastname = '");
                                search.Append(newUser.lastname);
                                search.Append("' AND firstname = '");
                                search.Append(newUser.firstname);
                                search.Append("' AND mail = '");
                                search.Append(newUser.mail);
                                search.Append("'");

                                // The filter searches the in-memory user table, including users
                                // added for earlier lines of this file, so a repeated person
                                // shares one user row. Example filter: lastname = 'A' AND
                                // firstname = 'B' AND mail = ''.
                                DataRow[] result = DsMaxiBox.user.Select(search.ToString());

                                if (result.Length > 0)
                                {
                                    newKeyRow.user_id = (Int32)result[0]["ID"];
                                }
                                else
                                {
                                    // A new user row is created only when at least one of the
                                    // three identifying fields is non-empty. Otherwise user_id is
                                    // not assigned to the key.
                                    if (newUser.lastname != "" || newUser.firstname != "" || newUser.mail != "")
                                    {
                                        //setto ID dell'utente
                                        newUser.ID = (Int32)tadUser.GetUserID();
                                        DsMaxiBox.user.Rows.Add(newUser);
                                        newKeyRow.user_id = newUser.ID;
                                    }

                                }

                                DsMaxiBox.key.Rows.Add(newKeyRow);
                            }
                            else
                            {
                                throw new Exception();
                            }
                        }
                        else
                        {
                            throw new Exception();
                        }
                    }
                    #endregion
                    // Users are saved first because the new key rows refer to them through
                    // user_id.
                    tadUser.Update(DsMaxiBox);
                    //prima degli utenti in quanto è una chiave esterna
                    tadKey.Update(DsMaxiBox);

                    // AcceptChanges marks the new rows as saved, so the RejectChanges in the catch
                    // no longer removes them.
                    DsMaxiBox.AcceptChanges();

                    //Ridata scanning
                    DsMaxiBox.user.Clear();
                    // The dataset tables are cleared and refilled from the database, so they show
                    // the stored state after the import.
                    tadUser.Fill(DsMaxiBox.user);

                    DsMaxiBox.key.Clear();
                    tadKey.Fill(DsMaxiBox.key);

                    DsMaxiBox.key_user_view.Clear();
                    tadKeyUserView.Fill(DsMaxiBox.key_user_view);
                    tadUserKeyView.Fill(DsMaxiBox.user_key_view);
                }
                catch(Exception e)
                {
                    // RejectChanges affects only the in-memory dataset. Rows already written by an
                    // adapter Update before the failure are not removed from the database.
                    DebugLog.LogToFile.Out("ImportKeyUserFromCSVFileOldMode - Exc: " + e.Message);

                    DsMaxiBox.RejectChanges();

                    // The exception type must match exactly. A line the pattern cannot split, or a
                    // malformed Select filter, gives csvSyntaxError with error set to the last key
                    // number read. Everything else gives csvGenericError.
                    if (e.GetType().Equals(typeof(ArgumentOutOfRangeException)) || e.GetType().Equals(typeof(System.Data.SyntaxErrorException)))
                    {
                        error = checkKeyNum;
                        return ImportCSVErrorCode.csvSyntaxError;
                    }


                    return ImportCSVErrorCode.csvGenericError;
                }
                // Reached only when every line was accepted and both the save and the reload
                // succeeded.
                return ImportCSVErrorCode.csvOK;
            }

            
        }
    }




  
    
}
