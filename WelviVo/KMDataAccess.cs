/*
 * Reads and writes customers (CLIENTI), departments (REPARTI) and users with their keys (UTENTI)
 * in a Firebird database, through a typed dataset held in a static field and therefore shared by
 * all instances. The edit methods change rows in that dataset and then push them through one of
 * three data adapters. After the push they either accept the changes or refill the table from the
 * database. The lookup methods send SQL straight to the database, and each call opens and closes
 * the instance's single connection. The constructor must run InitializeComponent,
 * InitializeParameter and InitializeConnection in that order. Methods that locate rows with Find
 * or Select work on the loaded dataset, so FillMyDataset has to run before them.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.ComponentModel;
using FirebirdSql.Data.FirebirdClient;

namespace WelviVo
{
    /// <summary>
    /// Each instance owns one FbConnection. Every adapter and command of the instance uses it, so
    /// only one operation at a time can hold it open.
    /// </summary>
    public class KMDataAccess : System.ComponentModel.Component, IListSource
    {
        /// <summary>
        /// In the code shown, only InsertCustomer returns this enum; the other insert methods
        /// report through a bool or a returned ID.
        /// </summary>
        public enum InsertStatus
        {
            /// <summary>
            /// The row was added locally, sent to CLIENTI, and accepted.
            /// </summary>
            InsertOk,
            /// <summary>
            /// Raised locally by the dataset when the customer code is already in the loaded table,
            /// before any SQL is sent.
            /// </summary>
            KeyViolation,
            /// <summary>
            /// Any other failure, including a database error during the adapter update; pending
            /// CLIENTI changes are rejected first.
            /// </summary>
            GenericError,
        }

        #region DataSet
        /// <summary>
        /// The dataset is static, so every instance shares it, even instances opened on different
        /// database files. A Clear or Fill through one instance changes what all the others see.
        /// </summary>
        static KeyCardDB _dsKeyCard = new KeyCardDB();
        /// <summary>
        /// The property is read-only, so callers can change the shared dataset's content but cannot
        /// replace the dataset itself.
        /// </summary>
        public KeyCardDB dsKeyCard
        {
            get { return _dsKeyCard; }
        }
        #endregion

        #region DataEvents
        /// <summary>
        /// This is static like the dataset, so handlers attached through any instance receive
        /// OnDataChanged from every instance.
        /// </summary>
        static DataEventLogger _myEvents = new DataEventLogger();
        /// <summary>
        /// Listeners get OnDataChanged only from the customer and department methods; the user and
        /// blacklist methods shown here do not raise it.
        /// </summary>
        public DataEventLogger myEvents
        {
            get { return _myEvents; }
        }
        #endregion
        #region Costruttori e Inizializzazione

        /// <summary>
        /// Order matters. InitializeComponent creates the commands and the connection that
        /// InitializeParameter and InitializeConnection then modify.
        /// </summary>
        public KMDataAccess(string database)
        {
            //
            // System Defined Method
            //
            InitializeComponent();
            //
            // Custom Initialization
            //
            InitializeParameter();
            // The database path is applied last and overrides whatever Database value the designer
            // connection string held.
            InitializeConnection(database);
        }
        /// <summary>
        /// The connection is only configured here, not opened; every operation opens it on demand.
        /// </summary>
        private void InitializeConnection(string database)
        {
            // Starts from the designer's connection string, so any other settings in it are kept.
            // Only DataSource, ServerType and Database are replaced.
            FbConnectionStringBuilder fConn = new FbConnectionStringBuilder(myFbConnection.ConnectionString);
            // The server type is stored in the settings as a number and cast onto FbServerType, so
            // the stored value must match one of that enum's members.
            if (CommonSettings.SuiteSettings.CustomConnection)
            {
                fConn.DataSource = CommonSettings.SuiteSettings.CustomDatasource;
                fConn.ServerType = (FbServerType)(CommonSettings.SuiteSettings.CustomServerType);
            }
            else
            {
                // Without a custom connection, the Firebird engine runs embedded, with localhost
                // as the data source.
                fConn.DataSource = "localhost";
                fConn.ServerType = FbServerType.Embedded;
            }
            fConn.Database = database;
            // Writing the string back only configures the connection; it takes effect the next
            // time the connection is opened.
            myFbConnection.ConnectionString = fConn.ConnectionString;

        }
        /// <summary>
        /// Replaces the update command's parameters so that LIVELLO_SCONTO and BL, the columns
        /// added at runtime, are also written back.
        /// </summary>
        private void InitializeParameter()
        {
            // Points the update command at this instance's connection, the same one the adapters
            // use.
            cmdUpdateUser.Connection = myFbConnection;
            // Clearing first keeps the new list from being appended to the parameters the command
            // already holds.
            cmdUpdateUser.Parameters.Clear();
            // Each parameter takes its value from the named source column at
            // DataRowVersion.Current, so the adapter sends the row's edited values.
            cmdUpdateUser.Parameters.Add(new FbParameter("@COGNOME", FbDbType.VarChar, 0, ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "COGNOME", DataRowVersion.Current, null));
            cmdUpdateUser.Parameters.Add(new FbParameter("@NOME", FbDbType.VarChar, 0, ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "NOME", DataRowVersion.Current, null));
            cmdUpdateUser.Parameters.Add(new FbParameter("@NUMERO_CHIAVE", FbDbType.Integer, 0, ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "NUMERO_CHIAVE", DataRowVersion.Current, ""));
            cmdUpdateUser.Parameters.Add(new FbParameter("@CODICE_CLIENTE", FbDbType.Integer, 0, ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "CODICE_CLIENTE", DataRowVersion.Current, ""));
            cmdUpdateUser.Parameters.Add(new FbParameter("@CODICE_REPARTO", FbDbType.Integer, 0, ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "CODICE_REPARTO", DataRowVersion.Current, ""));
            cmdUpdateUser.Parameters.Add(new FbParameter("@TELEFONO", FbDbType.VarChar, 0, ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "TELEFONO", DataRowVersion.Current, ""));
            cmdUpdateUser.Parameters.Add(new FbParameter("@ID", FbDbType.Integer, 0, ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "ID", DataRowVersion.Current, ""));
            cmdUpdateUser.Parameters.Add(new FbParameter("@MAIL", FbDbType.VarChar, 0, ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "MAIL", DataRowVersion.Current, ""));
            cmdUpdateUser.Parameters.Add(new FbParameter("@NOTE", FbDbType.VarChar, 0, ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "NOTE", DataRowVersion.Current, ""));
            cmdUpdateUser.Parameters.Add(new FbParameter("@DATA_CHIAVE", FbDbType.Date, 0, ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "DATA_CHIAVE", DataRowVersion.Current, ""));
            cmdUpdateUser.Parameters.Add(new FbParameter("@INDIRIZZO", FbDbType.VarChar, 0, ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "INDIRIZZO", DataRowVersion.Current, ""));
            cmdUpdateUser.Parameters.Add(new FbParameter("@STATO_CHIAVE", FbDbType.SmallInt, 0, ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "STATO_CHIAVE", DataRowVersion.Current, ""));
            cmdUpdateUser.Parameters.Add(new FbParameter("@LIVELLO_SCONTO", FbDbType.Integer, 0, ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "LIVELLO_SCONTO", DataRowVersion.Current, ""));
            cmdUpdateUser.Parameters.Add(new FbParameter("@BL", FbDbType.Integer, 0, ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "BL", DataRowVersion.Current, ""));
        }
        #endregion

        #region Progetto KM1.1
        /// <summary>
        /// Writes every pending change of the UTENTI table, not just one row.
        /// </summary>
        public void TestUpdate()
        {
            // Update sends every Added, Modified and Deleted UTENTI row through daUtenti's insert,
            // update and delete commands.
            daUtenti.Update(dsKeyCard, "UTENTI");
            // AcceptChanges acts on the whole dataset, so pending edits in CLIENTI or REPARTI are
            // marked unchanged too, and a later Update will not send them.
            dsKeyCard.AcceptChanges();
        }

        #endregion

        #region Gestione Database
        /// <summary>
        /// The other methods here open and close the connection themselves on each call.
        /// </summary>
        public bool IsDBOpen
        {
            get { return (myFbConnection.State == ConnectionState.Open); }
            set
            {
                // True opens the instance's connection and false closes it, with no check of the
                // current state.
                if (value)
                {
                    myFbConnection.Open();
                }
                else
                {
                    myFbConnection.Close();
                }

            }
        }

        /// <summary>
        /// Returns one more than the highest key number stored for this customer/department pair.
        /// For example, keys 3, 7 and 12 give 13. Gaps below the maximum are never reused. With no
        /// keys, or on any error, the result is 1.
        /// </summary>
        public int NextAvailableKey(int ccode, int dcode)
        {
            // Both codes are formatted into the text; for example, ccode 4 and dcode 2 give
            // "select MAX(NUMERO_CHIAVE) from UTENTI where CODICE_CLIENTE=4 and CODICE_REPARTO=2".
            StringBuilder query = new StringBuilder();
            query.Append("select MAX(NUMERO_CHIAVE) from UTENTI");
            query.Append(" where CODICE_CLIENTE=" + ccode.ToString());
            query.Append(" and CODICE_REPARTO=" + dcode.ToString());
            // Defaulting to 1 means the empty-department path and the error path both return the
            // first key number.
            int newKeyNumber = 1;
            FbCommand cmd = new FbCommand();
            cmd.Connection = myFbConnection;
            cmd.CommandText = query.ToString();
            try
            {
                myFbConnection.Open();
                // MAX over no rows returns NULL, not zero, so an empty department is detected
                // here.
                if (Convert.IsDBNull(cmd.ExecuteScalar()))
                {
                    newKeyNumber = 1;
                }
                else
                {
                    // The query runs a second time to read the value. The direct Int32 cast needs
                    // the driver to return an Int32; any other type throws, the catch below
                    // handles it, and the result is 1.
                    newKeyNumber = (Int32)cmd.ExecuteScalar();
                    newKeyNumber++;
                }
            }
            catch
            {
                // This catch also covers a failure to open the connection, so callers cannot tell
                // an error from an empty department.
                newKeyNumber = 1;
            }
            finally
            {
                // Runs on both the success and the error path, so the connection is never left
                // open by this method.
                myFbConnection.Close();
            }
            return newKeyNumber;
        }
        /// <summary>
        /// Probes for the LIVELLO_SCONTO column by selecting from it. Any failure of that select is
        /// taken to mean the column is missing, and the column is then added.
        /// </summary>
        public void UpdateDatabase()
        {
            // One command object serves both the probe and the ALTER, so the ALTER keeps the
            // connection set just below.
            FbCommand cmd = new FbCommand();
            try
            {
                try
                {
                    cmd.Connection = myFbConnection;
                    // Open is inside the inner try. If it fails, the inner catch still attempts
                    // the ALTER, which then fails on the closed connection, and the outer catch
                    // absorbs that error.
                    myFbConnection.Open();
                    cmd.CommandText = "Select MAX(LIVELLO_SCONTO) from UTENTI";
                    // The scalar result is thrown away; the probe is used only for whether it
                    // throws.
                    cmd.ExecuteScalar();
                }
                catch
                {
                    // The inner catch runs before the inner finally, so the connection opened
                    // above is still open for the ALTER.
                    cmd.CommandText = " ALTER TABLE UTENTI ADD LIVELLO_SCONTO INTEGER";
                    // If the ALTER also fails, its exception passes through the inner finally and
                    // ends in the outer catch.
                    cmd.ExecuteNonQuery();
                }
                finally
                {
                    myFbConnection.Close();
                }
            }
            catch
            {
                // The outer catch swallows every error, so callers cannot tell whether the column
                // exists after the call.
                myFbConnection.Close();
            }
        }
        /// <summary>
        /// Same probe-then-add sequence as UpdateDatabase, for the BL column that the blacklist
        /// methods rely on.
        /// </summary>
        public void AddBLToDB()
        {
            FbCommand cmd = new FbCommand();
            try
            {
                try
                {
                    cmd.Connection = myFbConnection;
                    myFbConnection.Open();
                    cmd.CommandText = "Select MAX(BL) from UTENTI";
                    cmd.ExecuteScalar();
                }
                catch
                {
                    // Rows already in the table get NULL in BL, and NULL does not match the BL=1
                    // filters that GetBlackList and BlackListItems use.
                    cmd.CommandText = " ALTER TABLE UTENTI ADD BL INTEGER";
                    cmd.ExecuteNonQuery();
                }
                finally
                {
                    myFbConnection.Close();
                }
            }
            catch
            {
                myFbConnection.Close();
            }


        }
        #endregion

        #region Gestione CLIENTI
        /// <summary>
        /// The ConstraintException catch comes first because it derives from Exception. It signals
        /// that the customer code already exists in the loaded CLIENTI table.
        /// </summary>
        public InsertStatus InsertCustomer(int cCode, string name, string address)
        {
            try
            {
                // The typed Add method builds the row and appends it in one step. A duplicate key
                // throws here, before daClienti sends anything.
                dsKeyCard.CLIENTI.AddCLIENTIRow(cCode, name, address);
                // Only pending CLIENTI rows are sent, here through cmdInsertCustomer, which binds
                // the code, name and address.
                daClienti.Update(dsKeyCard, "CLIENTI");
                dsKeyCard.AcceptChanges();
                // The event fires only after the row is both stored and accepted; this instance is
                // the sender.
                myEvents.OnDataChanged(this, EventArgs.Empty);
                return InsertStatus.InsertOk;
            }
            catch (System.Data.ConstraintException)
            {
                // A ConstraintException from the Add call leaves no new row in the table, so
                // nothing needs rolling back on this path.
                return InsertStatus.KeyViolation;
            }
            catch(System.Exception)
            {
                // Removes the locally added row, so a retry with the same code is not refused by
                // the local key check.
                dsKeyCard.CLIENTI.RejectChanges();
                return InsertStatus.GenericError;
            }
        }
        /// <summary>
        /// The customer code must be present in the loaded CLIENTI table. Otherwise row is null and
        /// the assignment throws.
        /// </summary>
        public bool UpdateCustomer(int cCode, string name, string address)
        {
            // Looks up by the table's primary key, CODICE_CLIENTE, among the rows loaded in the
            // dataset.
            KeyCardDB.CLIENTIRow row = dsKeyCard.CLIENTI.FindByCODICE_CLIENTE(cCode);
            row.NOME_CLIENTE = name;
            row.INDIRIZZO = address;
            // cmdUpdateCustomer binds the new values from Current (@p1–@p3) and the loaded ones
            // from Original (@p4–@p6). If it fails, the exception propagates and the edit stays
            // pending in the row.
            daClienti.Update(dsKeyCard, "CLIENTI");
            dsKeyCard.AcceptChanges();
            myEvents.OnDataChanged(this, EventArgs.Empty);
            // The result is always true; failures surface only as exceptions.
            return true;
        }

        /// <summary>
        /// Returns false only when the code is not in the loaded table. Database errors propagate.
        /// </summary>
        public bool DeleteCustomer(int cCode)
        {
            KeyCardDB.CLIENTIRow row = dsKeyCard.CLIENTI.FindByCODICE_CLIENTE(cCode);
            if (row != null)
            {
                // Delete only marks the row as Deleted, and the adapter update below turns that
                // into a DELETE.
                row.Delete();
                // Passing the DataTable directly sends the same CLIENTI changes as the
                // dataset-plus-name form used elsewhere.
                daClienti.Update(dsKeyCard.CLIENTI);
                dsKeyCard.AcceptChanges();
                myEvents.OnDataChanged(this, EventArgs.Empty);
                return true;
            }
            else
                return false;
        }
        #endregion

        #region Gestione REPARTI
        /// <summary>
        /// On failure, RejectChanges discards every pending change in the whole dataset, not only
        /// the new department.
        /// </summary>
        public bool InsertDepartment(int cCode, int dCode, string name)
        {
            try
            {
                // The parent argument is the CLIENTI row found by cCode in the loaded dataset, not
                // the customer code itself.
                dsKeyCard.REPARTI.AddREPARTIRow(dCode, dsKeyCard.CLIENTI.FindByCODICE_CLIENTE(cCode), name);
                // cmdInsertDepartment sends CODICE_REPARTO, CODICE_CLIENTE and DESCRIZIONE as @p1
                // to @p3.
                daReparti.Update(dsKeyCard, "REPARTI");
                dsKeyCard.AcceptChanges();
                myEvents.OnDataChanged(this, EventArgs.Empty);
                return true;
            }
            catch (Exception)
            {
                dsKeyCard.RejectChanges();
                return false;
            }
        }
        /// <summary>
        /// The filter uses DataTable.Select syntax. If no row matches, Select returns an empty
        /// array, [0] throws, and the method returns false.
        /// </summary>
        public bool UpdateDepartment(int cCode, int dCode, string name)
        {
            // The filter is DataTable.Select syntax; for example, cCode 4 and dCode 2 give
            // "CODICE_CLIENTE = 4 AND CODICE_REPARTO = 2".
            StringBuilder query = new StringBuilder();
            query.Append("CODICE_CLIENTE = ");
            query.Append(cCode.ToString());
            query.Append(" AND CODICE_REPARTO = ");
            query.Append(dCode.ToString());
            try
            {
                // Only the first matching row is edited; the empty sort string keeps the table's
                // default order.
                KeyCardDB.REPARTIRow row = (KeyCardDB.REPARTIRow)(dsKeyCard.REPARTI.Select(query.ToString(), "")[0]);
                row.DESCRIZIONE = name;
                // cmdUpdateDepartment binds the new values from Current (@p1–@p3) and the loaded
                // code, customer and description from Original (@p4–@p6).
                daReparti.Update(dsKeyCard, "REPARTI");
                dsKeyCard.AcceptChanges();
                myEvents.OnDataChanged(this, EventArgs.Empty);
                return true;
            }
            catch
            {
                // As in InsertDepartment, this discards every pending change in the dataset,
                // including the edited description.
                dsKeyCard.RejectChanges();
                return false;
            }
        }

        /// <summary>
        /// Uses the same filter and error handling as UpdateDepartment. The delete command matches
        /// the original department code, customer code and description, and a NULL description is
        /// matched through IS NULL.
        /// </summary>
        public bool DeleteDepartment(int cCode, int dCode)
        {
            StringBuilder query = new StringBuilder();
            query.Append("CODICE_CLIENTE = ");
            query.Append(cCode.ToString());
            query.Append(" AND CODICE_REPARTO = ");
            query.Append(dCode.ToString());
            try
            {
                KeyCardDB.REPARTIRow row = (KeyCardDB.REPARTIRow)(dsKeyCard.REPARTI.Select(query.ToString(), "")[0]);
                // The row is only marked Deleted until daReparti sends the DELETE and
                // AcceptChanges removes it locally.
                row.Delete();
                daReparti.Update(dsKeyCard, "REPARTI");
                dsKeyCard.AcceptChanges();
                myEvents.OnDataChanged(this, EventArgs.Empty);
                return true;
            }
            catch
            {
                dsKeyCard.RejectChanges();
                return false;
            }
        }
        #endregion

        #region Gestione UTENTI
        /// <summary>
        /// The database assigns the user's ID, so after the insert the ID is read back by the key
        /// number, department and customer triple. That triple must identify exactly one row. New
        /// users start with STATO_CHIAVE 0, BL 0, and today's date as DATA_CHIAVE.
        /// </summary>
        public int AddUser(int keyNumber, int departmentCode, int customerCode, string surname, string firstName, string phone, string mail, string addres, string notes, int discountLevel)
        {
            // The arguments follow the typed row's column order, not this method's parameter
            // order: customer comes before department, and first name before surname.
            dsKeyCard.UTENTI.AddUTENTIRow(keyNumber, customerCode, departmentCode, firstName, surname,
                phone, addres, 0, mail, notes, DateTime.Now, discountLevel, 0);
            // Sends the new row through cmdInsertUser, whose parameters include ID, LIVELLO_SCONTO
            // and BL taken from the row's current values.
            daUtenti.Update(dsKeyCard, "UTENTI");
            // Clearing before the reload leaves the table holding only the rows as stored, with
            // the IDs the database assigned.
            dsKeyCard.UTENTI.Clear();
            // GetUserID opens and closes the connection itself. If it throws, the Fill below is
            // skipped and UTENTI stays empty until the next fill.
            int id = GetUserID(keyNumber, departmentCode, customerCode);
            // ok fill the table
            daUtenti.Fill(dsKeyCard, "UTENTI");
            return id;
        }

        /// <summary>
        /// The row must exist locally, because the lookup is outside the try. An error from saving or
        /// reloading discards the pending change and reaches the caller.
        /// </summary>
        public void UpdateUser(int id, int keyNumber, int departmentCode, int customerCode, string surname, string firstName, string phone, string mail, string addres, string notes, int discountLevel)
        {
            KeyCardDB.UTENTIRow row = dsKeyCard.UTENTI.FindByID(id);
            row.NUMERO_CHIAVE = keyNumber;
            row.CODICE_REPARTO = departmentCode;
            row.CODICE_CLIENTE = customerCode;
            row.COGNOME = surname;
            row.NOME = firstName;
            row.TELEFONO = phone;
            row.MAIL = mail;
            row.INDIRIZZO = addres;
            row.NOTE = notes;
            // STATO_CHIAVE and BL are not touched here; SetKeyStatus and the blacklist methods
            // change those.
            row.LIVELLO_SCONTO = discountLevel;
            try
            {
                daUtenti.Update(dsKeyCard, "UTENTI");
                // Fill without a prior Clear refreshes existing rows by primary key, so a row
                // deleted in the database stays in the table until FillMyDataset runs.
                daUtenti.Fill(dsKeyCard, "UTENTI");
            }
            catch
            {
                // Only UTENTI is rolled back, and the bare throw passes the original exception to
                // the caller unchanged.
                dsKeyCard.UTENTI.RejectChanges();
                throw;
            }
        }

        /// <summary>
        /// A missing ID throws inside the try and is swallowed, so the call does nothing.
        /// </summary>
        public void DeleteUser(int id)
        {
            try
            {
                KeyCardDB.UTENTIRow row = dsKeyCard.UTENTI.FindByID(id);
                row.Delete();
                // Sends the DELETE through cmdUserDelete, which identifies the row by its ID.
                daUtenti.Update(dsKeyCard, "UTENTI");
                // The deleted row is already gone locally, because a successful adapter update
                // accepts it; the Fill refreshes the remaining rows.
                daUtenti.Fill(dsKeyCard, "UTENTI");
            }
            catch
            {
                // A failed delete is not left pending for the next update to retry.
                dsKeyCard.UTENTI.RejectChanges();
            }
        }
        /// <summary>
        /// Convert.ToInt16 maps true to 1 and false to 0.
        /// </summary>
        public void SetKeyStatus(int id, bool status)
        {
            // There is no try here, so a missing ID or a failed save reaches the caller, and the
            // status change stays pending in the row.
            KeyCardDB.UTENTIRow row = dsKeyCard.UTENTI.FindByID(id);
            // For example, true gives STATO_CHIAVE 1 and false gives 0.
            row.STATO_CHIAVE = Convert.ToInt16(status);
            // Inizio il salvataggio del DB
            daUtenti.Update(dsKeyCard, "UTENTI");
            daUtenti.Fill(dsKeyCard, "UTENTI");
        }
        #endregion
        #region Gestione Black List
        /// <summary>
        /// Returns the blacklisted key numbers of one customer/department pair. With no ORDER BY,
        /// the queue order is whatever the database returns.
        /// </summary>
        internal Queue<int> GetBlackList(int customerCode, int departmentCode)
        {
            // The queue is filled in reader order, and each key number is enqueued exactly as it
            // is read.
            Queue<int> result = new Queue<int>();
            StringBuilder query = new StringBuilder();
            query.Append("select NUMERO_CHIAVE from UTENTI");
            query.Append(" where CODICE_CLIENTE=" + customerCode.ToString());
            query.Append(" and CODICE_REPARTO=" + departmentCode.ToString());
            query.Append(" and BL=1");
            // myCommand is shared with the search methods, so its text is replaced on every call.
            myCommand.CommandText = query.ToString();
            // Open is outside the try, so a failed open throws without reaching the finally.
            myFbConnection.Open();
            try
            {
                FbDataReader myReader = myCommand.ExecuteReader();
                while (myReader.Read())
                {
                    // Reads column 0 as Int32, so the NUMERO_CHIAVE values must fit an int.
                    result.Enqueue(myReader.GetInt32(0));       // solo keyNumber
                }
                myReader.Close();
            }
            finally
            {
                myFbConnection.Close();
            }
            return result;
        }
        /// <summary>
        /// bl500 means the pair already holds the 500-key maximum.
        /// </summary>
        internal enum InserBLErroCode
        {
            /// <summary>
            /// The key was marked blacklisted, stored, and reloaded.
            /// </summary>
            blOK,
            /// <summary>
            /// The ID is not in the loaded UTENTI table; no query is run.
            /// </summary>
            blNotFound,
            bl500
        }
        /// <summary>
        /// Looks up the row in the loaded dataset and takes the count from the database, so
        /// FillMyDataset must have loaded UTENTI.
        /// </summary>
        internal InserBLErroCode InsertInBlackList(int id)
        {
            KeyCardDB.UTENTIRow row = dsKeyCard.UTENTI.FindByID(id);
            if (row == null)
            {
                return InserBLErroCode.blNotFound;
            }
            // The cap is 500 blacklisted keys per customer/department pair. For example, at 499
            // the insert goes through and reaches 500, and the next one is refused. The count is
            // read from the database, and BlackListItems returns 0 on any error, so a failed count
            // does not block the insert.
            if (BlackListItems(row.CODICE_CLIENTE, row.CODICE_REPARTO) == 500)
            {
                // A user who is already blacklisted is also refused when the pair's count stands
                // at 500, since the row is counted before any change.
                return InserBLErroCode.bl500;
            }
            // The count check above and this save are separate steps and are not tied together in
            // one database transaction.
            row.BL = 1;
            daUtenti.Update(dsKeyCard, "UTENTI");
            daUtenti.Fill(dsKeyCard, "UTENTI");
            return InserBLErroCode.blOK;
        }

        /// <summary>
        /// An ID not found in the loaded table is ignored silently.
        /// </summary>
        public void RemoveFromBlackList(int id)
        {
            // A missing ID returns quietly; unlike InsertInBlackList, this method gives no result
            // for the caller to check.
            KeyCardDB.UTENTIRow row = dsKeyCard.UTENTI.FindByID(id);
            if (row == null)
            {
                return;
            }

            // Setting BL back to 0 takes the key out of the BL=1 filters of GetBlackList and
            // BlackListItems.
            row.BL = Convert.ToInt16(0);
            daUtenti.Update(dsKeyCard, "UTENTI");
            daUtenti.Fill(dsKeyCard, "UTENTI");
        }

        #endregion
        #region Gestione FillDataSet
        /// <summary>
        /// Clearing first ensures that rows deleted in the database do not remain in the shared
        /// dataset.
        /// </summary>
        public void FillMyDataset()
        {
            // Clear empties every table of the shared dataset, so all instances see empty tables
            // until the three fills finish.
            dsKeyCard.Clear();
            // Each adapter's Fill opens the closed connection itself and closes it again
            // afterward.
            daUtenti.Fill(dsKeyCard, "UTENTI");
            daClienti.Fill(dsKeyCard, "CLIENTI");
            daReparti.Fill(dsKeyCard, "REPARTI");
        }
        #endregion
        #region Gestione Ricerche

        /// <summary>
        /// COUNT over no rows gives 0, not NULL. Any error also gives 0.
        /// </summary>
        private int BlackListItems(int ccode, int dcode)
        {
            StringBuilder query = new StringBuilder();
            query.Append("select COUNT(NUMERO_CHIAVE) from UTENTI");
            query.Append(" where CODICE_CLIENTE=" + ccode.ToString());
            query.Append(" and CODICE_REPARTO=" + dcode.ToString());
            query.Append(" and BL=1");
            // The starting 1 is never returned: the try sets items on success, and the catch sets
            // 0 on any error.
            int items = 1;
            FbCommand cmd = new FbCommand();
            cmd.Connection = myFbConnection;
            cmd.CommandText = query.ToString();
            try
            {
                myFbConnection.Open();
                if (Convert.IsDBNull(cmd.ExecuteScalar()))
                {
                    items = 0;
                }
                else
                {
                    // Convert.ToInt32 accepts whatever numeric type COUNT comes back as, where
                    // NextAvailableKey's direct cast needs an exact Int32.
                    items = Convert.ToInt32(cmd.ExecuteScalar());
                }
            }
            catch 
            {
                items = 0;
            }
            finally
            {
                myFbConnection.Close();
            }
            return items;
        }

        /// <summary>
        /// Checks existence only. The buffer receives surname, first name and phone, but it is
        /// discarded.
        /// </summary>
        public bool SearchUser(int customerCode, int departmentCode, int keyNumber)
        {
            // Only the first three slots of the 15-element buffer are written.
            string[] result = new string[15];
            return SearchUser(customerCode, departmentCode, keyNumber, ref result);
        }

        /// <summary>
        /// result must have room for at least three entries. A NULL in any of the three columns
        /// makes GetString throw.
        /// </summary>
        private bool SearchUser(int customerCode, int departmentCode, int keyNumber, ref string[] result)
        {
            StringBuilder query = new StringBuilder();
            query.Append("select COGNOME,NOME,TELEFONO from UTENTI");
            query.Append(" where CODICE_CLIENTE=" + customerCode.ToString());
            query.Append(" and CODICE_REPARTO=" + departmentCode.ToString());
            query.Append(" and NUMERO_CHIAVE=" + keyNumber.ToString());
            // Formats the three codes into the text of the shared myCommand, replacing any text it
            // held before.
            myCommand.CommandText = query.ToString();
            myFbConnection.Open();
            FbDataReader myReader = myCommand.ExecuteReader();

            // Only the first matching row is read; a second user with the same triple would be
            // ignored.
            if (myReader.Read())
            {
                result[0] = myReader.GetString(0);
                result[1] = myReader.GetString(1);
                result[2] = myReader.GetString(2);
                myReader.Close();
                myFbConnection.Close();
                return true;
            }

            myReader.Close();
            myFbConnection.Close();
            return false;
        }
        /// <summary>
        /// If no row matches, the cast of the scalar throws. The exception propagates after the
        /// connection is closed, so -1 is never returned.
        /// </summary>
        private int GetUserID(int keyNumber, int departmentCode, int customerCode)
        {
            StringBuilder query = new StringBuilder();
            query.Append("select ID from UTENTI");
            query.Append(" where CODICE_CLIENTE=" + customerCode.ToString());
            query.Append(" and CODICE_REPARTO=" + departmentCode.ToString());
            query.Append(" and NUMERO_CHIAVE=" + keyNumber.ToString());
            myCommand.CommandText = query.ToString();
            int ret = -1;
            try
            {
                myFbConnection.Open();
                // With several matching rows, ExecuteScalar returns the ID of whichever row comes
                // back first.
                ret = (Int32)myCommand.ExecuteScalar();
            }
            finally
            {
                myFbConnection.Close();
            }
            return ret;
        }


        /// <summary>
        /// Any error returns false after the connection is closed, so "not found" and "failed" look
        /// the same to the caller.
        /// </summary>
        public bool SearchUser(int customerCode, int departmentCode, int keyNumber, UserData result)
        {
            // result is filled in place and must be a non-null object supplied by the caller.
            try
            {

                StringBuilder query = new StringBuilder();
                // The column order fixes the reader ordinals used below: ID 0, COGNOME 1, NOME 2,
                // TELEFONO 3, MAIL 4, BL 5, NOME_CLIENTE 6, INDIRIZZO 7, DESCRIZIONE 8.
                query.Append("select UTENTI.ID, UTENTI.COGNOME,UTENTI.NOME,UTENTI.TELEFONO,UTENTI.MAIL, UTENTI.BL, ");
                query.Append(" CLIENTI.NOME_CLIENTE, CLIENTI.INDIRIZZO, ");
                query.Append(" REPARTI.DESCRIZIONE ");
                query.Append(" from UTENTI ");
                // These are inner joins, so a user whose customer or department row is missing is
                // reported as not found.
                query.Append(" join CLIENTI on UTENTI.CODICE_CLIENTE = CLIENTI.CODICE_CLIENTE ");
                query.Append(" join REPARTI on UTENTI.CODICE_REPARTO = REPARTI.CODICE_REPARTO ");
                query.Append(" where UTENTI.CODICE_CLIENTE=" + customerCode.ToString());
                query.Append(" and UTENTI.CODICE_REPARTO=" + departmentCode.ToString());
                query.Append(" and UTENTI.NUMERO_CHIAVE=" + keyNumber.ToString());
                // Departments are matched on both CODICE_CLIENTE and CODICE_REPARTO. The join
                // alone uses only CODICE_REPARTO, so these filters stop it from pairing the user
                // with another customer's department of the same number.
                query.Append(" and CLIENTI.CODICE_CLIENTE=" + customerCode.ToString());
                query.Append(" and REPARTI.CODICE_CLIENTE=" + customerCode.ToString());
                query.Append(" and REPARTI.CODICE_REPARTO=" + departmentCode.ToString());
                myCommand.CommandText = query.ToString();
                myFbConnection.Open();
                FbDataReader myReader = myCommand.ExecuteReader();

                if (myReader.Read())
                {
                    // i walks the ordinals in the select-list order; after the MAIL read it is 5,
                    // the BL column.
                    int i=0;
                    result.ID = myReader.GetInt32(i++);
                    result.Cognome = myReader.GetString(i++);
                    result.Nome = myReader.GetString(i++);
                    result.Telefono = myReader.GetString(i++);
                    result.Mail = myReader.GetString(i++);
                    // Rows that existed before AddBLToDB added the BL column hold NULL there,
                    // because ALTER TABLE ADD gives no default. Such rows read as BL 0.
                    if (myReader.IsDBNull(i))
                    {
                        result.BL = 0;
                        // IsDBNull does not advance i, so this step keeps the following reads on
                        // the right columns: client name, address, department description.
                        i++; // compenso il salto di sopra
                    }
                    else
                    {
                        result.BL = myReader.GetInt32(i++);
                    }
                    // On both BL branches i is 6 here, so the customer name is read from
                    // NOME_CLIENTE.
                    result.NomeCliente = myReader.GetString(i++);
                    result.IndirizzoCliente = myReader.GetString(i++);
                    result.DescrizioneReparto = myReader.GetString(i++);
                    // These fields are filled from the arguments, not from the query.
                    result.NumeroChiave = keyNumber.ToString();
                    result.CodiceCliente = customerCode.ToString();
                    result.CodiceReparto = departmentCode.ToString();
                    myReader.Close();
                    myFbConnection.Close();
                    return true;
                }

                myReader.Close();
                myFbConnection.Close();
                return false;
            }
            catch
            {
                // A NULL in any string column, for example an empty MAIL, makes GetString throw
                // and ends here, so that user reads as not found.
                myFbConnection.Close();
                return false;
            }
        }

        /// <summary>
        /// result must have room for at least two entries: name, then address.
        /// </summary>
        public bool SearchCustomer(int customerCode, ref string[] result)
        {
            // For example, customerCode 7 gives "select NOME_CLIENTE,INDIRIZZO from CLIENTI where
            // CODICE_CLIENTE=7".
            StringBuilder query = new StringBuilder();
            query.Append("select NOME_CLIENTE,INDIRIZZO from CLIENTI");
            query.Append(" where CODICE_CLIENTE=" + customerCode.ToString());

            myCommand.CommandText = query.ToString();
            myFbConnection.Open();
            FbDataReader myReader = myCommand.ExecuteReader();

            // Only the first row is read, and a NULL name or address makes GetString throw to the
            // caller.
            if (myReader.Read())
            {
                result[0] = myReader.GetString(0);
                result[1] = myReader.GetString(1);
                myReader.Close();
                myFbConnection.Close();
                return true;
            }

            myReader.Close();
            myFbConnection.Close();
            return false;
        }

        /// <summary>
        /// Returns the empty string when SearchCustomer finds no row for the code.
        /// </summary>
        public string GetCustomerName(int CustomerCode)
        {
            string Out = string.Empty;
            string[] cliente = new string[2];
            // The two-slot buffer exactly fits the name and address that SearchCustomer writes.
            if (SearchCustomer(CustomerCode, ref cliente))
                return cliente[0];
            else
                return Out;
        }
        /// <summary>
        /// Returns the input unchanged when it is not a number, when the code is unknown, or when
        /// the stored name is empty. For example, "abc" returns "abc".
        /// </summary>
        public string GetCustomerName(string CustomerCode)
        {
            int Cc;
            string Out = CustomerCode;
            // For example, "12" is looked up as customer 12. If that customer is unknown or has an
            // empty name, the fallback below returns "12".
            if (int.TryParse(CustomerCode, out Cc))
                Out = GetCustomerName(Cc);
            if (string.IsNullOrEmpty(Out))
                Out = CustomerCode;
            return Out;
        }

        /// <summary>
        /// An existence check only: the name and address land in a local buffer and are dropped.
        /// </summary>
        public bool SearcCustomer(int customerCode)
        {
            string[] result = new string[2];
            return SearchCustomer(customerCode, ref result);
        }
        /// <summary>
        /// Searches the loaded dataset, not the database, so FillMyDataset must have run first.
        /// result is left unchanged when the method returns false.
        /// </summary>
        public bool SearchDepartment(int customerCode, int departmentCode, ref string result)
        {
            StringBuilder query = new StringBuilder();
            query.Append(" CODICE_CLIENTE=" + customerCode.ToString());
            query.Append(" and CODICE_REPARTO= " + departmentCode.ToString());

            // For example, codes 4 and 2 give the filter " CODICE_CLIENTE=4 and CODICE_REPARTO= 2"
            // over the loaded REPARTI rows.
            System.Data.DataRow[] rows = dsKeyCard.REPARTI.Select(query.ToString(), "");
            try
            {
                if (rows.Length > 0)
                {
                    // Only the first match is used, the same as in UpdateDepartment and
                    // DeleteDepartment.
                    KeyCardDB.REPARTIRow row = (KeyCardDB.REPARTIRow)(rows[0]);
                    result = row.DESCRIZIONE;
                    return true;
                }
                else
                    return false;
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// An existence check that discards the description it finds.
        /// </summary>
        public bool SearchDepartment(int cCode, int departmentCode)
        {
            string result = "";
            return SearchDepartment(cCode, departmentCode, ref result);
        }
        #endregion
        #region IListSource non usato
        /// <summary>
        /// Binding goes through the shared dataset, which holds several tables.
        /// </summary>
        public bool ContainsListCollection
        {
            get
            {
                // True tells data-binding clients that GetList returns a list of tables rather
                // than rows.
                return true;
            }
        }

        /// <summary>
        /// DataSet implements IListSource.GetList explicitly, so the cast is what makes the call
        /// reachable.
        /// </summary>
        public System.Collections.IList GetList()
        {
            return ((IListSource)_dsKeyCard).GetList();
        }
        #endregion

        #region Component Designer generated code
        // Form overrides dispose to clean up the component list.
        protected override void Dispose(bool disposing)
        {
            // Only the components container is disposed here; the connection is not closed by this
            // method.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// The single connection shared by all adapters and commands of this instance;
        /// InitializeConnection rewrites its string.
        /// </summary>
        private FirebirdSql.Data.FirebirdClient.FbConnection myFbConnection;
        private FirebirdSql.Data.FirebirdClient.FbCommand cmdUpdateUser;
        /// <summary>
        /// The three adapters each map one table: daClienti to CLIENTI, daReparti to REPARTI,
        /// daUtenti to UTENTI.
        /// </summary>
        private FirebirdSql.Data.FirebirdClient.FbDataAdapter daClienti;
        private FirebirdSql.Data.FirebirdClient.FbCommand cmdDeleteCustomer;
        private FirebirdSql.Data.FirebirdClient.FbCommand cmdInsertCustomer;
        private FirebirdSql.Data.FirebirdClient.FbCommand cmdSelectCustomer;
        private FirebirdSql.Data.FirebirdClient.FbCommand cmdUpdateCustomer;
        private FirebirdSql.Data.FirebirdClient.FbDataAdapter daReparti;
        private FirebirdSql.Data.FirebirdClient.FbCommand cmdDeleteDepartment;
        private FirebirdSql.Data.FirebirdClient.FbCommand cmdInsertDepartment;
        private FirebirdSql.Data.FirebirdClient.FbCommand cmdSelectDepartment;
        private FirebirdSql.Data.FirebirdClient.FbCommand cmdUpdateDepartment;
        private FirebirdSql.Data.FirebirdClient.FbDataAdapter daUtenti;
        private FirebirdSql.Data.FirebirdClient.FbCommand cmdUserDelete;
        private FirebirdSql.Data.FirebirdClient.FbCommand fbCommand11;
        private FirebirdSql.Data.FirebirdClient.FbCommand cmdSelectUtenti;
        private FirebirdSql.Data.FirebirdClient.FbCommand cmdInsertUser;
        /// <summary>
        /// myCommand has no text of its own; each direct-query method sets CommandText just before
        /// running it.
        /// </summary>
        private FirebirdSql.Data.FirebirdClient.FbCommand myCommand;
        private FirebirdSql.Data.FirebirdClient.FbCommand fbCommand17;
        private FirebirdSql.Data.FirebirdClient.FbCommand fbCommand21;
        private FirebirdSql.Data.FirebirdClient.FbCommand fbCommand18;

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(KMDataAccess));
            this.myFbConnection = new FirebirdSql.Data.FirebirdClient.FbConnection();
            this.cmdUpdateUser = new FirebirdSql.Data.FirebirdClient.FbCommand();
            this.daClienti = new FirebirdSql.Data.FirebirdClient.FbDataAdapter();
            this.cmdDeleteCustomer = new FirebirdSql.Data.FirebirdClient.FbCommand();
            this.cmdInsertCustomer = new FirebirdSql.Data.FirebirdClient.FbCommand();
            this.cmdSelectCustomer = new FirebirdSql.Data.FirebirdClient.FbCommand();
            this.cmdUpdateCustomer = new FirebirdSql.Data.FirebirdClient.FbCommand();
            this.daReparti = new FirebirdSql.Data.FirebirdClient.FbDataAdapter();
            this.cmdDeleteDepartment = new FirebirdSql.Data.FirebirdClient.FbCommand();
            this.cmdInsertDepartment = new FirebirdSql.Data.FirebirdClient.FbCommand();
            this.cmdSelectDepartment = new FirebirdSql.Data.FirebirdClient.FbCommand();
            this.cmdUpdateDepartment = new FirebirdSql.Data.FirebirdClient.FbCommand();
            this.daUtenti = new FirebirdSql.Data.FirebirdClient.FbDataAdapter();
            this.cmdUserDelete = new FirebirdSql.Data.FirebirdClient.FbCommand();
            this.cmdInsertUser = new FirebirdSql.Data.FirebirdClient.FbCommand();
            this.cmdSelectUtenti = new FirebirdSql.Data.FirebirdClient.FbCommand();
            this.fbCommand11 = new FirebirdSql.Data.FirebirdClient.FbCommand();
            this.myCommand = new FirebirdSql.Data.FirebirdClient.FbCommand();
            this.fbCommand17 = new FirebirdSql.Data.FirebirdClient.FbCommand();
            this.fbCommand21 = new FirebirdSql.Data.FirebirdClient.FbCommand();
            this.fbCommand18 = new FirebirdSql.Data.FirebirdClient.FbCommand();
            // 
            // myFbConnection
            // 
            this.myFbConnection.ConnectionString = resources.GetString("myFbConnection.ConnectionString");
            // 
            // cmdUpdateUser
            // 
            this.cmdUpdateUser.CommandText = resources.GetString("cmdUpdateUser.CommandText");
            this.cmdUpdateUser.Connection = this.myFbConnection;
            // 
            // daClienti
            // 
            this.daClienti.DeleteCommand = this.cmdDeleteCustomer;
            this.daClienti.InsertCommand = this.cmdInsertCustomer;
            this.daClienti.SelectCommand = this.cmdSelectCustomer;
            this.daClienti.UpdateCommand = this.cmdUpdateCustomer;
            // 
            // cmdDeleteCustomer
            // 
            this.cmdDeleteCustomer.CommandText = "DELETE FROM CLIENTI WHERE CODICE_CLIENTE = ?";
            this.cmdDeleteCustomer.Connection = this.myFbConnection;
            this.cmdDeleteCustomer.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@CODICE_CLIENTE", FirebirdSql.Data.FirebirdClient.FbDbType.Numeric, 4, System.Data.ParameterDirection.Input, false, ((byte)(4)), ((byte)(0)), "CODICE_CLIENTE", System.Data.DataRowVersion.Current, null));
            // 
            // cmdInsertCustomer
            // 
            this.cmdInsertCustomer.CommandText = "INSERT INTO \"CLIENTI\" (\"CODICE_CLIENTE\",\"NOME_CLIENTE\",\"INDIRIZZO\") VALUES (?,?,?)";
            this.cmdInsertCustomer.Connection = this.myFbConnection;
            this.cmdInsertCustomer.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@CODICE_CLIENTE", FirebirdSql.Data.FirebirdClient.FbDbType.Numeric, 4, System.Data.ParameterDirection.Input, false, ((byte)(4)), ((byte)(0)), "CODICE_CLIENTE", System.Data.DataRowVersion.Original, null));
            this.cmdInsertCustomer.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@NOME_CLIENTE", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar, 50, System.Data.ParameterDirection.Input, true, ((byte)(0)), ((byte)(0)), "NOME_CLIENTE", System.Data.DataRowVersion.Original, null));
            this.cmdInsertCustomer.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@INDIRIZZO", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar, 80, System.Data.ParameterDirection.Input, true, ((byte)(0)), ((byte)(0)), "INDIRIZZO", System.Data.DataRowVersion.Original, null));
            // 
            // cmdSelectCustomer
            // 
            this.cmdSelectCustomer.CommandText = "SELECT * FROM CLIENTI\r\n";
            this.cmdSelectCustomer.Connection = this.myFbConnection;
            // 
            // cmdUpdateCustomer
            // 
            this.cmdUpdateCustomer.CommandText = resources.GetString("cmdUpdateCustomer.CommandText");
            this.cmdUpdateCustomer.Connection = this.myFbConnection;
            this.cmdUpdateCustomer.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@p1", FirebirdSql.Data.FirebirdClient.FbDbType.Numeric, 4, System.Data.ParameterDirection.Input, false, ((byte)(4)), ((byte)(0)), "CODICE_CLIENTE", System.Data.DataRowVersion.Current, null));
            this.cmdUpdateCustomer.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@p2", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar, 50, System.Data.ParameterDirection.Input, true, ((byte)(0)), ((byte)(0)), "NOME_CLIENTE", System.Data.DataRowVersion.Current, null));
            this.cmdUpdateCustomer.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@p3", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar, 80, System.Data.ParameterDirection.Input, true, ((byte)(0)), ((byte)(0)), "INDIRIZZO", System.Data.DataRowVersion.Current, null));
            this.cmdUpdateCustomer.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@p4", FirebirdSql.Data.FirebirdClient.FbDbType.Numeric, 4, System.Data.ParameterDirection.Input, false, ((byte)(4)), ((byte)(0)), "CODICE_CLIENTE", System.Data.DataRowVersion.Original, null));
            this.cmdUpdateCustomer.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@p5", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar, 50, System.Data.ParameterDirection.Input, true, ((byte)(0)), ((byte)(0)), "NOME_CLIENTE", System.Data.DataRowVersion.Original, null));
            this.cmdUpdateCustomer.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@p6", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar, 80, System.Data.ParameterDirection.Input, true, ((byte)(0)), ((byte)(0)), "INDIRIZZO", System.Data.DataRowVersion.Original, null));
            // 
            // daReparti
            // 
            this.daReparti.DeleteCommand = this.cmdDeleteDepartment;
            this.daReparti.InsertCommand = this.cmdInsertDepartment;
            this.daReparti.SelectCommand = this.cmdSelectDepartment;
            this.daReparti.UpdateCommand = this.cmdUpdateDepartment;
            // 
            // cmdDeleteDepartment
            // 
            this.cmdDeleteDepartment.CommandText = "DELETE FROM \"REPARTI\" WHERE ((\"CODICE_REPARTO\" = @p1) AND (\"CODICE_CLIENTE\" = @p" +
                "2) AND ((\"DESCRIZIONE\" IS NULL AND COALESCE(@p3, CAST(NULL AS VARCHAR(80))) IS N" +
                "ULL) OR (\"DESCRIZIONE\" = @p3)))";
            this.cmdDeleteDepartment.Connection = this.myFbConnection;
            this.cmdDeleteDepartment.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@p1", FirebirdSql.Data.FirebirdClient.FbDbType.Integer, 4, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "CODICE_REPARTO", System.Data.DataRowVersion.Original, null));
            this.cmdDeleteDepartment.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@p2", FirebirdSql.Data.FirebirdClient.FbDbType.Integer, 4, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "CODICE_CLIENTE", System.Data.DataRowVersion.Original, null));
            this.cmdDeleteDepartment.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@p3", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar, 80, System.Data.ParameterDirection.Input, true, ((byte)(0)), ((byte)(0)), "DESCRIZIONE", System.Data.DataRowVersion.Original, null));
            // 
            // cmdInsertDepartment
            // 
            this.cmdInsertDepartment.CommandText = "INSERT INTO \"REPARTI\" (\"CODICE_REPARTO\",\"CODICE_CLIENTE\",\"DESCRIZIONE\") VALUES (@" +
                "p1,@p2,@p3)";
            this.cmdInsertDepartment.Connection = this.myFbConnection;
            this.cmdInsertDepartment.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@p1", FirebirdSql.Data.FirebirdClient.FbDbType.Integer, 4, "CODICE_REPARTO"));
            this.cmdInsertDepartment.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@p2", FirebirdSql.Data.FirebirdClient.FbDbType.Integer, 4, "CODICE_CLIENTE"));
            this.cmdInsertDepartment.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@p3", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar, 80, System.Data.ParameterDirection.Input, true, ((byte)(0)), ((byte)(0)), "DESCRIZIONE", System.Data.DataRowVersion.Current, null));
            // 
            // cmdSelectDepartment
            // 
            this.cmdSelectDepartment.CommandText = "select * from REPARTI";
            this.cmdSelectDepartment.Connection = this.myFbConnection;
            // 
            // cmdUpdateDepartment
            // 
            this.cmdUpdateDepartment.CommandText = resources.GetString("cmdUpdateDepartment.CommandText");
            this.cmdUpdateDepartment.Connection = this.myFbConnection;
            this.cmdUpdateDepartment.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@p1", FirebirdSql.Data.FirebirdClient.FbDbType.Integer, 4, "CODICE_REPARTO"));
            this.cmdUpdateDepartment.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@p2", FirebirdSql.Data.FirebirdClient.FbDbType.Integer, 4, "CODICE_CLIENTE"));
            this.cmdUpdateDepartment.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@p3", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar, 80, System.Data.ParameterDirection.Input, true, ((byte)(0)), ((byte)(0)), "DESCRIZIONE", System.Data.DataRowVersion.Current, null));
            this.cmdUpdateDepartment.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@p4", FirebirdSql.Data.FirebirdClient.FbDbType.Integer, 4, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "CODICE_REPARTO", System.Data.DataRowVersion.Original, null));
            this.cmdUpdateDepartment.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@p5", FirebirdSql.Data.FirebirdClient.FbDbType.Integer, 4, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "CODICE_CLIENTE", System.Data.DataRowVersion.Original, null));
            this.cmdUpdateDepartment.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@p6", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar, 80, System.Data.ParameterDirection.Input, true, ((byte)(0)), ((byte)(0)), "DESCRIZIONE", System.Data.DataRowVersion.Original, null));
            // 
            // daUtenti
            // 
            this.daUtenti.DeleteCommand = this.cmdUserDelete;
            this.daUtenti.InsertCommand = this.cmdInsertUser;
            this.daUtenti.SelectCommand = this.cmdSelectUtenti;
            this.daUtenti.UpdateCommand = this.cmdUpdateUser;
            // 
            // cmdUserDelete
            // 
            this.cmdUserDelete.CommandText = "DELETE FROM UTENTI WHERE ID = ?";
            this.cmdUserDelete.Connection = this.myFbConnection;
            this.cmdUserDelete.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@ID", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "ID", System.Data.DataRowVersion.Current, null));
            // 
            // cmdInsertUser
            // 
            this.cmdInsertUser.CommandText = resources.GetString("cmdInsertUser.CommandText");
            this.cmdInsertUser.Connection = this.myFbConnection;
            this.cmdInsertUser.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@COGNOME", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "COGNOME", System.Data.DataRowVersion.Current, null));
            this.cmdInsertUser.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@NOME", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "NOME", System.Data.DataRowVersion.Current, null));
            this.cmdInsertUser.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@NUMERO_CHIAVE", FirebirdSql.Data.FirebirdClient.FbDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "NUMERO_CHIAVE", System.Data.DataRowVersion.Current, ""));
            this.cmdInsertUser.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@CODICE_CLIENTE", FirebirdSql.Data.FirebirdClient.FbDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "CODICE_CLIENTE", System.Data.DataRowVersion.Current, ""));
            this.cmdInsertUser.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@CODICE_REPARTO", FirebirdSql.Data.FirebirdClient.FbDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "CODICE_REPARTO", System.Data.DataRowVersion.Current, ""));
            this.cmdInsertUser.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@TELEFONO", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "TELEFONO", System.Data.DataRowVersion.Current, ""));
            this.cmdInsertUser.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@ID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "ID", System.Data.DataRowVersion.Current, ""));
            this.cmdInsertUser.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@MAIL", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "MAIL", System.Data.DataRowVersion.Current, ""));
            this.cmdInsertUser.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@NOTE", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "NOTE", System.Data.DataRowVersion.Current, ""));
            this.cmdInsertUser.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@DATA_CHIAVE", FirebirdSql.Data.FirebirdClient.FbDbType.Date, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "DATA_CHIAVE", System.Data.DataRowVersion.Current, ""));
            this.cmdInsertUser.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@INDIRIZZO", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "INDIRIZZO", System.Data.DataRowVersion.Current, ""));
            this.cmdInsertUser.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@STATO_CHIAVE", FirebirdSql.Data.FirebirdClient.FbDbType.SmallInt, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "STATO_CHIAVE", System.Data.DataRowVersion.Current, ""));
            this.cmdInsertUser.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@LIVELLO_SCONTO", FirebirdSql.Data.FirebirdClient.FbDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "LIVELLO_SCONTO", System.Data.DataRowVersion.Current, null));
            this.cmdInsertUser.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@BL", FirebirdSql.Data.FirebirdClient.FbDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "BL", System.Data.DataRowVersion.Current, null));
            // 
            // cmdSelectUtenti
            // 
            this.cmdSelectUtenti.CommandText = "select * from UTENTI\r\n\r\n";
            this.cmdSelectUtenti.Connection = this.myFbConnection;
            // 
            // myCommand
            // 
            this.myCommand.Connection = this.myFbConnection;
            // 
            // fbCommand17
            // 
            this.fbCommand17.CommandText = resources.GetString("fbCommand17.CommandText");
            this.fbCommand17.Connection = this.myFbConnection;
            this.fbCommand17.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@p1", FirebirdSql.Data.FirebirdClient.FbDbType.Integer, 4, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "ID_UTENTE", System.Data.DataRowVersion.Original, null));
            this.fbCommand17.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@p2", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar, 50, System.Data.ParameterDirection.Input, true, ((byte)(0)), ((byte)(0)), "NOME", System.Data.DataRowVersion.Original, null));
            this.fbCommand17.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@p3", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar, 50, System.Data.ParameterDirection.Input, true, ((byte)(0)), ((byte)(0)), "COGNOME", System.Data.DataRowVersion.Original, null));
            this.fbCommand17.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@p4", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar, 50, System.Data.ParameterDirection.Input, true, ((byte)(0)), ((byte)(0)), "TELEFONO", System.Data.DataRowVersion.Original, null));
            this.fbCommand17.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@p5", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar, 50, System.Data.ParameterDirection.Input, true, ((byte)(0)), ((byte)(0)), "MAIL", System.Data.DataRowVersion.Original, null));
            this.fbCommand17.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@p6", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar, 200, System.Data.ParameterDirection.Input, true, ((byte)(0)), ((byte)(0)), "INDIRIZZO", System.Data.DataRowVersion.Original, null));
            this.fbCommand17.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@p7", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar, 200, System.Data.ParameterDirection.Input, true, ((byte)(0)), ((byte)(0)), "NOTE", System.Data.DataRowVersion.Original, null));
            // 
            // fbCommand21
            // 
            this.fbCommand21.CommandText = resources.GetString("fbCommand21.CommandText");
            this.fbCommand21.Connection = this.myFbConnection;
            this.fbCommand21.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@p1", FirebirdSql.Data.FirebirdClient.FbDbType.Numeric, 8, System.Data.ParameterDirection.Input, false, ((byte)(14)), ((byte)(0)), "ID_CHIAVE", System.Data.DataRowVersion.Original, null));
            this.fbCommand21.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@p2", FirebirdSql.Data.FirebirdClient.FbDbType.Integer, 4, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "NUMERO_CHIAVE", System.Data.DataRowVersion.Original, null));
            this.fbCommand21.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@p3", FirebirdSql.Data.FirebirdClient.FbDbType.Integer, 4, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "CODICE_CLIENTE", System.Data.DataRowVersion.Original, null));
            this.fbCommand21.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@p4", FirebirdSql.Data.FirebirdClient.FbDbType.Integer, 4, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "CODICE_REPARTO", System.Data.DataRowVersion.Original, null));
            this.fbCommand21.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@p5", FirebirdSql.Data.FirebirdClient.FbDbType.SmallInt, 2, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "STATUS", System.Data.DataRowVersion.Original, null));
            this.fbCommand21.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@p6", FirebirdSql.Data.FirebirdClient.FbDbType.TimeStamp, 8, System.Data.ParameterDirection.Input, true, ((byte)(0)), ((byte)(0)), "DATA", System.Data.DataRowVersion.Original, null));
            this.fbCommand21.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@p7", FirebirdSql.Data.FirebirdClient.FbDbType.Integer, 4, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "ID_UTENTE", System.Data.DataRowVersion.Original, null));

        }
        #endregion
    }
}
