/*
 * Copies data from another Firebird database file into the database behind fbMizipsuiteConnection,
 * writing rows through the tad table adapter fields. ImportMaxiboxDatabase points
 * fbMaxiboxConnection at the chosen file and has CheckMaxiboxDB classify it by probing the system
 * tables. It then sends the file to ImportOldMaxiboxDB for the dbOldMaxibox layout, or to
 * ImportNewMaxiboxDB for the three newer layouts. ImportNewMaxiboxDB buffers the source audits in
 * a queue, then writes each audit that is not already present, with its events and their detail
 * rows, through adapters that it temporarily points at fbMizipsuiteConnectionExport.
 * ImportNorrarioSuiteDB separately copies customers, departments, keys and activating users over
 * fbMizipsuiteConnectionImport, reporting caught errors through its bool result.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Collections.Generic;
using System.Text;
using FirebirdSql.Data.FirebirdClient;

namespace JalveLin
{
    public partial class MBData : System.ComponentModel.Component, System.ComponentModel.IListSource
    {
        #region Import Norrario Suite database
        /// <summary>
        /// Copies customers, departments and keys from another Norrario Suite database into the
        /// current one. Each stage runs only if the one before it did not fail, because departments
        /// refer to customers and keys refer to both.
        /// </summary>
        private bool ImportNorrarioSuiteDB(string FilenameImportedDB)
        {
            // retval starts true and any caught stage-level failure clears it, which skips the
            // later stages. A failure inside one key row also clears it, but the loop still goes
            // on to the remaining key rows.
            bool retval = true;
            FirebirdSql.Data.FirebirdClient.FbConnectionStringBuilder fcsBuilder;

            // Both commands share the import connection: fcmdMB reads the source tables, and
            // fcmdTicket looks up one user row per activated key while fdrMaxiBox is still open on
            // the same connection.
            FirebirdSql.Data.FirebirdClient.FbCommand fcmdMB = new FbCommand();
            FirebirdSql.Data.FirebirdClient.FbCommand fcmdTicket = new FbCommand();
            FirebirdSql.Data.FirebirdClient.FbDataReader fdrMaxiBox;
            FirebirdSql.Data.FirebirdClient.FbDataReader fdrTicket;

            int customer_code;
            string customer_name;
            string customer_descr;
            int department_id;
            int machine_code;
            int key_number;
            Nullable<int> start_limit;
            Nullable<int> final_limit;
            int flag_key;
            string last_activation;
            string user_name;
            string user_username;
            string user_password;
            string user_email;
            string user_role;

            // Passed by ref to IsUserPresent; whatever value it holds afterwards becomes the
            // activation user of a key whose user was found. It is not reset between keys, so a
            // value from one key is still there when the next key is processed.
            int last_user_inserted = 0;

            int key_id;

            string role_ticket;
            try
            {
                // Builds the import connection string from the live connection's string and
                // replaces only Database, so the server, credentials and other options are reused
                // for the file being imported.
                fcsBuilder = new FirebirdSql.Data.FirebirdClient.FbConnectionStringBuilder(this.fbMizipsuiteConnection.ConnectionString);
                fcsBuilder.Database = FilenameImportedDB;

                fbMizipsuiteConnectionImport.ConnectionString = fcsBuilder.ConnectionString;

                fcmdMB.Connection = this.fbMizipsuiteConnectionImport;
                fcmdTicket.Connection = this.fbMizipsuiteConnectionImport;

                // Both connections are opened here and closed only in the finally block, so every
                // stage below runs on open connections.
                fbMizipsuiteConnectionImport.Open();
                fbMizipsuiteConnection.Open();

                try
                {
                    // Customer columns are read by position: 0 is the code, 1 the name and 2 the
                    // description.
                    fcmdMB.CommandText = "select * from \"customer\"";

                    fdrMaxiBox = fcmdMB.ExecuteReader();
                    if (fdrMaxiBox.HasRows)
                    {
                        while (fdrMaxiBox.Read())
                        {
                            // A row whose read or insert throws is skipped silently; for example,
                            // a NULL description makes GetString throw, and that customer is not
                            // copied.
                            try
                            {
                                customer_code = fdrMaxiBox.GetInt32(0);
                                customer_name = fdrMaxiBox.GetString(1);
                                customer_descr = fdrMaxiBox.GetString(2);

                                tadCustomer.Insert(customer_code, customer_name, customer_descr);
                            }
                            catch (Exception ex) { }
                        }
                    }
                }
                catch
                {
                    // Only a failure outside the per-row handler, such as the query itself
                    // failing, reaches here, and it cancels the department and key stages.
                    retval = false;
                }

                if (retval)
                {
                    try
                    {
                        // Department rows are read as ID, customer code and name (column 2, held
                        // in customer_name).
                        fcmdMB.CommandText = "select * from \"department\"";

                        fdrMaxiBox = fcmdMB.ExecuteReader();
                        if (fdrMaxiBox.HasRows)
                        {
                            while (fdrMaxiBox.Read())
                            {
                                try
                                {
                                    department_id = fdrMaxiBox.GetInt32(0);
                                    customer_code = fdrMaxiBox.GetInt32(1);
                                    customer_name = fdrMaxiBox.GetString(2);
                                    // A department is inserted only when IsCustomerPresent finds
                                    // its customer in the destination, so departments whose
                                    // customer was not imported are dropped.
                                    if (IsCustomerPresent(customer_code))
                                    {
                                        tadDepartment.Insert(department_id, customer_code, customer_name);
                                    }
                                }
                                catch (Exception ex) { }
                            }
                        }
                    }
                    catch
                    {
                        retval = false;
                    }
                }

                if (retval)
                {
                    try
                    {
                        // Key columns are read by position; column 0 is not read, because each
                        // inserted key gets a new ID from tadKey.GetKeyID.
                        fcmdMB.CommandText = "select * from \"key\"";

                        fdrMaxiBox = fcmdMB.ExecuteReader();
                        if (fdrMaxiBox.HasRows)
                        {
                            while (fdrMaxiBox.Read())
                            {
                                try
                                {
                                    machine_code = fdrMaxiBox.GetInt32(1);
                                    customer_code = fdrMaxiBox.GetInt32(2);
                                    department_id = fdrMaxiBox.GetInt32(3);
                                    // The two limits stay null when their source column is NULL,
                                    // while flag_key falls back to 0 and last_activation falls
                                    // back to an empty string.
                                    if (fdrMaxiBox.IsDBNull(4))
                                        start_limit = null;
                                    else
                                        start_limit = fdrMaxiBox.GetInt32(4);

                                    if (fdrMaxiBox.IsDBNull(5))
                                        final_limit = null;
                                    else
                                        final_limit = fdrMaxiBox.GetInt32(5);

                                    if (fdrMaxiBox.IsDBNull(6))
                                        flag_key = 0;
                                    else
                                        flag_key = (int)fdrMaxiBox.GetInt32(6);

                                    if (fdrMaxiBox.IsDBNull(8))
                                        last_activation = "";
                                    else
                                        last_activation = fdrMaxiBox.GetString(8);

                                    Nullable<int> last_user_activation;
                                    if (fdrMaxiBox.IsDBNull(9))
                                        last_user_activation = null;
                                    else
                                        last_user_activation = fdrMaxiBox.GetInt32(9);

                                    if (!fdrMaxiBox.IsDBNull(10)) 
                                    { 
                                        key_number = fdrMaxiBox.GetInt32(10);
                                    }

                                    // A non-NULL column 11 marks the key as deleted; such keys are
                                    // read but never inserted.
                                    Nullable<int> deleted;
                                    if (fdrMaxiBox.IsDBNull(11))
                                        deleted = null;
                                    else
                                        deleted = fdrMaxiBox.GetInt32(11);

                                    // Column 12 is read in its own try, so a source without this
                                    // column, or with a value GetInt16 cannot read, yields null
                                    // instead of skipping the whole key.
                                    Nullable<short> ML1002;
                                    try
                                    {
                                        if (fdrMaxiBox.IsDBNull(12))
                                            ML1002 = null;
                                        else
                                            ML1002 = fdrMaxiBox.GetInt16(12);
                                    }
                                    catch { ML1002 = null; }

                                    if (deleted == null)
                                    {
                                        // Keys already present for the same machine, customer and
                                        // department are skipped, so running the import again does
                                        // not duplicate them.
                                        if (!IsKeyPresent(machine_code, customer_code, department_id))
                                        {
                                            Nullable<int> user_activation;
                                            // Column 7 holds the source ID of the activating user;
                                            // when it is NULL, no user lookup happens and the key
                                            // is inserted without an activation user.
                                            if (fdrMaxiBox.IsDBNull(7))
                                                user_activation = null;
                                            else
                                            {
                                                user_activation = fdrMaxiBox.GetInt32(7);
                                                //Importo l'utente che ha effettuato l'attivazione della chiave
                                                fcmdTicket.CommandText = "select * from \"user\" where \"ID\" ={0}";
                                                // The ID is formatted straight into the SQL text;
                                                // for user_activation 12 the command becomes select
                                                // * from "user" where "ID" =12.
                                                fcmdTicket.CommandText = string.Format(fcmdTicket.CommandText, user_activation);

                                                fdrTicket = fcmdTicket.ExecuteReader();
                                                // When no user row matches, user_activation keeps
                                                // the ID read from the source key row.
                                                if (fdrTicket.HasRows)
                                                {
                                                    fdrTicket.Read();
                                                    try
                                                    {
                                                        user_name = fdrTicket.GetString(1);
                                                        user_username = fdrTicket.GetString(2);
                                                        if (fdrTicket.IsDBNull(4))
                                                            user_email = "";
                                                        else
                                                            user_email = fdrTicket.GetString(4);

                                                        // The user is matched against the destination by
                                                        // name, username and email. Only an unmatched user
                                                        // is read further and inserted, with a NULL
                                                        // password, role or ticket role stored as an empty
                                                        // string.
                                                        if (!this.IsUserPresent(user_name, user_username, user_email, ref last_user_inserted, fbMizipsuiteConnection))
                                                        {
                                                            if (fdrTicket.IsDBNull(3))
                                                                user_password = "";
                                                            else
                                                                user_password = fdrTicket.GetString(3);

                                                            if (fdrTicket.IsDBNull(5))
                                                                user_role = "";
                                                            else
                                                                user_role = fdrTicket.GetString(5);

                                                            if (fdrTicket.IsDBNull(6))
                                                                role_ticket = "";
                                                            else
                                                                role_ticket = fdrTicket.GetString(6);

                                                            // The new user's ID comes from tadUser.GetUserID; if
                                                            // it has no value, .Value throws, the catch below
                                                            // sets retval to false, and the user is not
                                                            // inserted.
                                                            Nullable<long> user_id = this.tadUser.GetUserID();
                                                            last_user_inserted = (int)user_id.Value;
                                                            tadUser.Insert(last_user_inserted, user_name, user_username, user_password, user_email, user_role, role_ticket);
                                                        }
                                                        // Links the key to the destination user ID, whether
                                                        // found or newly inserted, instead of the source ID
                                                        // read from column 7.
                                                        user_activation =  last_user_inserted;
                                                    }
                                                    catch
                                                    {
                                                        // A failure reading or inserting the user marks the
                                                        // import failed, but the key is still inserted below
                                                        // with whatever user_activation holds at that point.
                                                        retval = false;
                                                    }
                                                }
                                            }

                                            // Each imported key gets a fresh ID from
                                            // tadKey.GetKeyID; the two literal nulls fill the two
                                            // parameters between last_user_activation and ML1002.
                                            key_id = (int)this.tadKey.GetKeyID().Value;
                                            tadKey.Insert(key_id, machine_code, customer_code, department_id, start_limit, final_limit, flag_key, user_activation, last_activation, last_user_activation, null, null, ML1002);
                                        }
                                    }
                                }
                                catch 
                                { 
                                    // An error anywhere in one key row, including the user lookup
                                    // query, marks the import failed, and the loop moves on to the
                                    // next key.
                                    retval = false; 
                                }
                                
                            }
                        }
                    }
                    catch
                    {
                        retval = false;
                    }
                }

            }
            finally
            {
                // Running this in finally closes both connections even when Open or a query
                // throws.
                fbMizipsuiteConnection.Close();
                fbMizipsuiteConnectionImport.Close();
            }
            // Returns true only if no stage hit a counted failure; customer and department rows
            // skipped by their per-row handlers do not count.
            return retval;
        }
        #endregion

        /// <summary>
        /// Entry point for importing an external database file: classifies the file with
        /// CheckMaxiboxDB and sends it to the importer for its layout. Returns false for dbNone and
        /// for any value not listed.
        /// </summary>
        public bool ImportMaxiboxDatabase(string filename)
        {
            bool retval = false;
            // Reuses the current connection's settings with only the database path swapped, so
            // CheckMaxiboxDB probes the chosen file.
            FirebirdSql.Data.FirebirdClient.FbConnectionStringBuilder fcsBuilder = new FirebirdSql.Data.FirebirdClient.FbConnectionStringBuilder(fbMizipsuiteConnection.ConnectionString);
            fcsBuilder.Database = filename;
            fbMaxiboxConnection.ConnectionString = fcsBuilder.ConnectionString;

            DatabaseType dbType = this.CheckMaxiboxDB(fbMaxiboxConnection);

            switch (dbType)
            {
                case DatabaseType.dbOldMaxibox:
                    retval = this.ImportOldMaxiboxDB(filename);
                    break;
                // These three layouts are all read by the same audit and event queries in
                // ImportNewMaxiboxDB; dbType is passed on only to choose the key-sale detail
                // table.
                case DatabaseType.dbMaxibox:
                case DatabaseType.dbMizipsuiteOld:
                case DatabaseType.dbMizipsuite:
                    retval = this.ImportNewMaxiboxDB(filename, dbType);
                    break;
                case DatabaseType.dbNone:
                    retval = false;
                    break;
                default:
                    break;
            }
            return retval;
        }

        /// <summary>
        /// Works out which database generation the file at this connection is, from which tables
        /// exist in the Firebird system table rdb$relations. The checks run in a fixed order:
        /// 'MasterEvent' means the oldest layout, no 'DB_VER' means an unknown file, 'DB_VER'
        /// without 'user' means a Maxibox file, and otherwise the version number splits the two
        /// Norrario Suite layouts.
        /// </summary>
        private DatabaseType CheckMaxiboxDB(FirebirdSql.Data.FirebirdClient.FbConnection fbConnection)
        {
            // Starts at dbMizipsuite, so if an exception interrupts the probes before any other
            // value is set, the file is still reported as dbMizipsuite.
            DatabaseType retval = DatabaseType.dbMizipsuite;

            try
            {
                FirebirdSql.Data.FirebirdClient.FbCommand fbCommand = new FirebirdSql.Data.FirebirdClient.FbCommand();
                fbCommand.Connection = fbConnection;

                // Closes the connection first if it is open, so each probe starts from a fresh
                // Open; after every query the connection is closed again.
                ConnectionState oldState = fbConnection.State; 
                if (oldState != ConnectionState.Closed)
                {
                   fbConnection.Close();
                }

                fbConnection.Open();
                // Firebird keeps table names as stored, so these literal comparisons match only
                // tables whose names were created with exactly this spelling and case.
                fbCommand.CommandText = "select count(*) CNT from rdb$relations where rdb$relation_name = 'MasterEvent'";
                fbCommand.CommandType = CommandType.Text;

                // count(*) returns a single value, converted with Convert.ToInt32; a result of 1
                // means the table exists.
                int result = Convert.ToInt32(fbCommand.ExecuteScalar());
                fbConnection.Close();
                if (result == 1)
                {
                    retval = DatabaseType.dbOldMaxibox;
                }
                else
                {
                    fbConnection.Open();
                    fbCommand.CommandText = "select count(*) CNT from rdb$relations where rdb$relation_name = 'DB_VER'";
                    result = Convert.ToInt32(fbCommand.ExecuteScalar());
                    fbConnection.Close();
                    // With no MasterEvent table, the presence of DB_VER decides between a known
                    // newer layout and dbNone.
                    if (result == 1)
                    {
                         fbConnection.Open();
                        // The 'user' table is what separates the Norrario Suite layouts from a plain
                        // Maxibox database that also has DB_VER.
                        fbCommand.CommandText = "select count(*) CNT from rdb$relations where rdb$relation_name = 'user'";
                        result = Convert.ToInt32(fbCommand.ExecuteScalar());
                        fbConnection.Close();
                        // DB_VER together with the user table leads to the version check; DB_VER
                        // without it means dbMaxibox.
                        if (result == 1)
                        {
                            fbConnection.Open();
                            fbCommand.CommandText = "select \"VER\" from \"DB_VER\"";
                            // Unlike the counts, the version is cast directly to int, so VER must
                            // hold a non-NULL integer; anything else throws, lands in the catch
                            // and leaves the result at dbMizipsuite.
                            result = (int)fbCommand.ExecuteScalar();
                            fbConnection.Close();
                            // Only version 4 maps to the current layout; any other value, lower or
                            // higher, is treated as the older Norrario Suite layout.
                            if (result == 4)
                            {
                                retval = DatabaseType.dbMizipsuite;
                            }
                            else
                            {
                                retval = DatabaseType.dbMizipsuiteOld;
                            }
                        }
                        else
                        {
                            retval = DatabaseType.dbMaxibox;
                        }
                    }
                    else
                    {
                        // Neither marker table exists, so the file is not treated as importable
                        // and ImportMaxiboxDatabase returns false.
                        retval = DatabaseType.dbNone;
                    }
                }
            }
            catch (Exception ex)
            {
                // The message is shown only when the exception's exact type is FbException; any
                // other exception is swallowed silently. In both cases the value assigned so far,
                // at first dbMizipsuite, is returned.
                if (ex.GetType().Equals(typeof(FirebirdSql.Data.FirebirdClient.FbException)))
                {
                    System.Windows.Forms.MessageBox.Show(ex.Message);
                }
            }
            return retval;
        }

        /// <summary>
        /// Imports every audit from the source into the database that fbMizipsuiteConnection names;
        /// the customer code -1 means no customer filter.
        /// </summary>
        private bool ImportNewMaxiboxDB(string sourceFilename, DatabaseType sourceDBType)
        {
            bool retval;
            // Uses the database path of the live connection as the destination, so the export
            // connection reaches the same database through a separate connection object.
            string destFilename = this.fbMizipsuiteConnection.Database;
            retval = this.ImportNewMaxiboxDB(sourceFilename, sourceDBType, destFilename, -1);
            return retval;
        }

        /// <summary>
        /// Copies audits from sourceFilename into destFilename, either all of them or, for a
        /// non-negative customer_code, only that customer's. Each audit not already present in the
        /// destination is written together with its events and their detail rows.
        /// </summary>
        private bool ImportNewMaxiboxDB(string sourceFilename, DatabaseType sourceDBType, string destFilename, int customer_code)
        {
            bool retval = true;

            FirebirdSql.Data.FirebirdClient.FbConnectionStringBuilder fcsBuilder = new FirebirdSql.Data.FirebirdClient.FbConnectionStringBuilder(fbMizipsuiteConnection.ConnectionString);
            fcsBuilder.Database = destFilename;
            fbMizipsuiteConnectionExport.ConnectionString = fcsBuilder.ConnectionString;

            FirebirdSql.Data.FirebirdClient.FbConnectionStringBuilder fcsBuilder1 = new FirebirdSql.Data.FirebirdClient.FbConnectionStringBuilder(fbMizipsuiteConnection.ConnectionString);
            fcsBuilder1.Database = sourceFilename;
            fbMaxiboxConnection.ConnectionString = fcsBuilder1.ConnectionString;

            // Buffering every audit first lets the source connection be closed, then reopened once
            // per audit for its event query.
            Queue<Audit> lista_audit = new Queue<Audit>();
            string sql;

            try
            {
                FirebirdSql.Data.FirebirdClient.FbCommand fbcMaxibox = new FbCommand();
                fbcMaxibox.Connection = fbMaxiboxConnection;
                if (customer_code >=0)
                {
                    // The customer code is formatted into a quoted literal; for customer_code 5
                    // the filter reads "customer_code"='5'.
                    sql = "select * from \"audit\" where \"customer_code\"='{0}' ";
                    sql = string.Format(sql, customer_code);
                }
                else
                { sql = "select * from \"audit\""; }
                fbcMaxibox.CommandText = sql;
                this.fbMaxiboxConnection.Open();
                FirebirdSql.Data.FirebirdClient.FbDataReader fbdrAudit = fbcMaxibox.ExecuteReader();

                if (fbdrAudit.HasRows)
                {
                    while (fbdrAudit.Read())
                    {
                        Audit audit = new Audit(fbdrAudit);
                        lista_audit.Enqueue(audit);
                    }
                }
                fbMaxiboxConnection.Close();
            }
            catch
            {
                retval = false;
            }

            // If reading the audit list fails, nothing is written and false is returned at once.
            if (!retval) { return retval; }

            foreach (Audit audit in lista_audit)
            {

                // Points the adapters at the export connection so the inserts go to destFilename;
                // the end of every iteration points them back at fbMizipsuiteConnection, even
                // after a failed audit.
                this.tadAudit.Connection = this.fbMizipsuiteConnectionExport;
                this.tadEvent.Connection = this.fbMizipsuiteConnectionExport;
                this.tadEventKeySale.Connection = this.fbMizipsuiteConnectionExport;
                this.tadOther.Connection = this.fbMizipsuiteConnectionExport;
                this.tadCharge.Connection = this.fbMizipsuiteConnectionExport;
                this.tadKeyInsert.Connection = this.fbMizipsuiteConnectionExport;
                this.tadBonus.Connection = this.fbMizipsuiteConnectionExport;
                this.tadCashSale.Connection = this.fbMizipsuiteConnectionExport;
                this.tadPeripheral.Connection = this.fbMizipsuiteConnectionExport;

                try
                {
                    // The new audit ID is taken from tadAudit.GetAuditID on the export connection;
                    // every event of this audit is linked to it.
                    Nullable<long> auditid = tadAudit.GetAuditID();
                    int audit_id = (int)auditid.Value;
                    // Compares the audit header against the export database; an audit already
                    // there is skipped with all its events, so the import can be repeated.
                    if (!this.IsAuditPresent((MBComm.AuditHeader)audit, fbMizipsuiteConnectionExport))
                    {
                        // AuditDateTime fills both date parameters, and NumberOfTransaction,
                        // CustomerCode and SysID are cast to the adapter's int and short parameter
                        // types.
                        tadAudit.Insert(audit_id, (int)audit.NumberOfTransaction, audit.AuditDateTime, audit.AuditDateTime, (int)audit.CustomerCode, audit.MachineCode, (short)audit.SysID, audit.ReaderCode);

                        FirebirdSql.Data.FirebirdClient.FbCommand fbCommandMaxibox = new FbCommand();
                        fbCommandMaxibox.Connection = fbMaxiboxConnection;

                        // Events are fetched by the source audit's own ID (audit.ID), not by the
                        // new audit_id, because the source event table refers to source IDs.
                        sql = "select * from \"event\" where \"audit_id\" ={0}";
                        sql = String.Format(sql, audit.ID);
                        fbCommandMaxibox.CommandText = sql;
                        this.fbMaxiboxConnection.Open();
                        FirebirdSql.Data.FirebirdClient.FbDataReader fbdrEvent = fbCommandMaxibox.ExecuteReader();

                        if (fbdrEvent.HasRows)
                        {
                            while (fbdrEvent.Read())
                            {
                                try
                                {
                                    // Column 2 holds the event code, and CheckEventType receives
                                    // it cast to byte, which keeps its low eight bits.
                                    short event_id = fbdrEvent.GetInt16(2);

                                    FirebirdSql.Data.FirebirdClient.FbCommand fbCommandEvent = new FbCommand();
                                    fbCommandEvent.Connection = fbMaxiboxConnection;

                                    // CheckEventType decides which detail table holds this event's
                                    // parameters; the detail row is then looked up by the event's
                                    // column 0.
                                    switch (this.CheckEventType((byte)event_id))
                                    {
                                        case TableType.EventKeySale:
                                            // Key sale details are kept in event_keysale in the
                                            // Norrario Suite layouts and in key_sale in the Maxibox
                                            // layout, with different key columns.
                                            if (sourceDBType == DatabaseType.dbMizipsuite || sourceDBType == DatabaseType.dbMizipsuiteOld)
                                            {
                                                sql = "select * from \"event_keysale\" where \"ID\" ={0}";
                                            }
                                            else
                                            {
                                                sql = "select * from \"key_sale\" where \"key_sale_id\" ={0}";
                                            }

                                            break;
                                        case TableType.Other:
                                            sql = "select * from \"other\" where \"other_id\" ={0}";
                                            break;
                                        case TableType.Charge:
                                            sql = "select * from \"charge\" where \"charge_id\" ={0}";
                                            break;
                                        case TableType.KeyInsert:
                                            sql = "select * from \"key_insert\" where \"key_insert_id\" ={0}";
                                            break;
                                        case TableType.Bonus:
                                            sql = "select * from \"bonus\" where \"bonus_id\" ={0}";
                                            break;
                                        case TableType.CashSale:
                                            sql = "select * from \"cash_sale\" where \"cash_sale_id\" ={0}";
                                            break;
                                        case TableType.Peripheral:
                                            sql = "select * from \"peripheral\" where \"peripheral_id\" ={0}";
                                            break;
                                        default:
                                            //Se l'evento non è tra quelli visti fin ora, non dobbiamo fare nulla per ciò che riguarda le tavelle dei nuovi eventi
                                            break;
                                    }
                                    // Column 0 of the event row keys the detail table; for ID 17
                                    // and a charge event, the query ends with "charge_id" =17.
                                    sql = String.Format(sql, fbdrEvent.GetInt32(0));

                                    fbCommandEvent.CommandText = sql;
                                    // This second reader runs on fbMaxiboxConnection while
                                    // fbdrEvent is still open on it.
                                    FirebirdSql.Data.FirebirdClient.FbDataReader fbdrEventParameters = fbCommandEvent.ExecuteReader();

                                    if (fbdrEventParameters.HasRows)
                                    {
                                        // Only the first matching detail row is used.
                                        if (fbdrEventParameters.Read())
                                        {
                                            // Each branch builds the detail object from both rows,
                                            // draws one new event ID, inserts the common event row
                                            // linked to audit_id, and then inserts the detail row
                                            // under the same event ID.
                                            switch (this.CheckEventType((byte)event_id))
                                            {
                                                case TableType.EventKeySale:
                                                    {
                                                        Nullable<long> eventid = tadEvent.GetEventID();
                                                        int event_internal_id = (int)eventid.Value;
                                                        EventKeySale eventKeySale = new EventKeySale(fbdrEvent, fbdrEventParameters);
                                                        //Inserimento evento
                                                        tadEvent.Insert(event_internal_id, eventKeySale.EventProgressiveID, eventKeySale.EventType, eventKeySale.Result, eventKeySale.Date, eventKeySale.Time, audit_id);

                                                        this.tadEventKeySale.Insert(event_internal_id, eventKeySale.StartValue, eventKeySale.FinalValue, eventKeySale.Value,
                                                        eventKeySale.Mult, eventKeySale.SelectionNumber, eventKeySale.SelectionName, eventKeySale.KeyNumber,
                                                        eventKeySale.CustomerCode, eventKeySale.DepartmentCode, eventKeySale.Flag, eventKeySale.DiscountType, eventKeySale.DiscountValue,
                                                        eventKeySale.DiscountStartValue, eventKeySale.DiscountFinalValue, (eventKeySale.DiscountResult == null) ? (short?)null : (short)eventKeySale.DiscountResult);

                                                        // Key sale and charge events also pass key number,
                                                        // department and customer to
                                                        // InsertKeyFromTransaction; a null field makes
                                                        // .Value throw, and the per-event catch swallows it
                                                        // after the event and detail rows are already
                                                        // written.
                                                        this.InsertKeyFromTransaction((EventCodes)eventKeySale.EventType, eventKeySale.KeyNumber.Value, eventKeySale.DepartmentCode.Value, eventKeySale.CustomerCode.Value, eventKeySale.DiscountType, null, null, null, (int?)event_internal_id);
                                                        break;
                                                    }
                                                case TableType.Other:
                                                    {
                                                        Nullable<long> eventid = tadEvent.GetEventID();
                                                        int event_internal_id = (int)eventid.Value;
                                                        Other other = new Other(fbdrEvent, fbdrEventParameters);
                                                        //Inserimento evento
                                                        tadEvent.Insert(event_internal_id, other.EventProgressiveID, other.EventType, other.Result, other.Date, other.Time, audit_id);

                                                        this.tadOther.Insert(event_internal_id, other.StartValue, other.FinalValue, other.Value);
                                                        break;
                                                    }
                                                case TableType.Charge:
                                                    {
                                                        Nullable<long> eventid = tadEvent.GetEventID();
                                                        int event_internal_id = (int)eventid.Value;
                                                        Charge charge = new Charge(fbdrEvent, fbdrEventParameters);
                                                        //Inserimento evento
                                                        tadEvent.Insert(event_internal_id, charge.EventProgressiveID, charge.EventType, charge.Result, charge.Date, charge.Time, audit_id);

                                                        this.tadCharge.Insert(event_internal_id, charge.StartValue, charge.FinalValue, charge.Value, charge.KeyNumber,
                                                            charge.CustomerCode, charge.DepartmentCode, charge.Flag);

                                                        this.InsertKeyFromTransaction((EventCodes)charge.EventType, charge.KeyNumber.Value, charge.DepartmentCode.Value, charge.CustomerCode.Value, null, null, null, null, (int?)event_internal_id);
                                                        break;
                                                    }
                                                case TableType.KeyInsert:
                                                    {
                                                        Nullable<long> eventid = tadEvent.GetEventID();
                                                        int event_internal_id = (int)eventid.Value;
                                                        KeyInsert keyInsert = new KeyInsert(fbdrEvent, fbdrEventParameters);
                                                        //Inserimento evento
                                                        tadEvent.Insert(event_internal_id, keyInsert.EventProgressiveID, keyInsert.EventType, keyInsert.Result, keyInsert.Date, keyInsert.Time, audit_id);

                                                        this.tadKeyInsert.Insert(event_internal_id, keyInsert.KeyNumber, keyInsert.CustomerCode, keyInsert.DepartmentCode,
                                                            keyInsert.Flag, keyInsert.StartValue);
                                                        break;
                                                    }
                                                case TableType.Bonus:
                                                    {
                                                        Nullable<long> eventid = tadEvent.GetEventID();
                                                        int event_internal_id = (int)eventid.Value;
                                                        Bonus bonus = new Bonus(fbdrEvent, fbdrEventParameters);
                                                        //Inserimento evento
                                                        tadEvent.Insert(event_internal_id, bonus.EventProgressiveID, bonus.EventType, bonus.Result, bonus.Date, bonus.Time, audit_id);

                                                        this.tadBonus.Insert(event_internal_id, bonus.StartValue, bonus.FinalValue, bonus.Value, bonus.KeyNumber,
                                                            bonus.CustomerCode, bonus.DepartmentCode, bonus.Flag);
                                                        break;
                                                    }
                                                case TableType.CashSale:
                                                    {
                                                        Nullable<long> eventid = tadEvent.GetEventID();
                                                        int event_internal_id = (int)eventid.Value;
                                                        CashSale cashSale = new CashSale(fbdrEvent, fbdrEventParameters);
                                                        //Inserimento evento
                                                        tadEvent.Insert(event_internal_id, cashSale.EventProgressiveID, cashSale.EventType, cashSale.Result, cashSale.Date, cashSale.Time, audit_id);

                                                        this.tadCashSale.Insert(event_internal_id, cashSale.StartValue, cashSale.FinalValue, cashSale.Value, cashSale.Mult, cashSale.SelectionNumber, cashSale.SelectionName);
                                                        break;
                                                    }
                                                case TableType.Peripheral:
                                                    {
                                                        Nullable<long> eventid = tadEvent.GetEventID();
                                                        int event_internal_id = (int)eventid.Value;
                                                        Peripheral peripheral = new Peripheral(fbdrEvent, fbdrEventParameters);
                                                        //Inserimento evento
                                                        tadEvent.Insert(event_internal_id, peripheral.EventProgressiveID, peripheral.EventType, peripheral.Result, peripheral.Date, peripheral.Time, audit_id);

                                                        // FieldOne and FieldTwo are converted to nullable
                                                        // ints, so a null field is stored as null.
                                                        this.tadPeripheral.Insert(event_internal_id, (peripheral.FieldOne == null) ? (int?)null : (int)peripheral.FieldOne, (peripheral.FieldTwo == null) ? (int?)null : (int)peripheral.FieldTwo);
                                                        break;
                                                    }

                                                default:
                                                    break;
                                            }
                                        }
                                    }
                                }
                                catch { }
                            }
                        }
                        // Closes the source connection after each audit's events, so the next
                        // audit can reopen it.
                        this.fbMaxiboxConnection.Close();
                    }
                }
                catch
                {
                    // A failure outside the per-event handler, such as the audit insert or the
                    // event query, marks the import failed, and the loop moves on to the next
                    // audit.
                    retval = false;
                }

                // Restores every adapter to fbMizipsuiteConnection after each audit, so after the
                // loop they point at the main database again.
                this.tadAudit.Connection = this.fbMizipsuiteConnection;
                this.tadEvent.Connection = this.fbMizipsuiteConnection;
                this.tadEventKeySale.Connection = this.fbMizipsuiteConnection;
                this.tadOther.Connection = this.fbMizipsuiteConnection;
                this.tadCharge.Connection = this.fbMizipsuiteConnection;
                this.tadKeyInsert.Connection = this.fbMizipsuiteConnection;
                this.tadBonus.Connection = this.fbMizipsuiteConnection;
                this.tadCashSale.Connection = this.fbMizipsuiteConnection;
                this.tadPeripheral.Connection = this.fbMizipsuiteConnection;
            }

            // Returns true unless reading the audits failed (which returns earlier) or some
            // audit-level step threw; events dropped by the per-event catch do not change it.
            return retval;
        }
        /// <summary>
        /// Reads the oldest layout through OldMaxiBoxImport. For each audit whose header is not
        /// already present, it inserts the audit and then each EventZip through ImportTransactions
        /// under the new audit ID. It returns false only when ImportData reports failure.
        /// </summary>
        private bool ImportOldMaxiboxDB(string filename)
        {
            bool retval = false;
            int audit_id;

            OldMaxiBoxImport oldMBData = new OldMaxiBoxImport(filename);
            if (oldMBData.ImportData())
            {
                foreach (OldAudit audit in oldMBData.OldData)
                {
                    if (!this.IsAuditPresent(audit.Header))
                    {
                        // Here the audit ID is fetched only after the presence check, and the
                        // adapters keep whatever connection they currently have.
                        audit_id = (int)tadAudit.GetAuditID().Value;
                        // The stored transaction count is audit.Transactions.Count, the number of
                        // EventZip entries imported below.
                        tadAudit.Insert(audit_id, audit.Transactions.Count, audit.Header.AuditDateTime, audit.Header.AuditDateTime,
                            (int)audit.Header.CustomerCode, audit.Header.MachineCode, (short)audit.Header.SysID, audit.Header.ReaderCode);

                        foreach (EventZip zip in audit.Transactions)
                        {
                            this.ImportTransactions(audit_id, zip);
                        }
                    }
                }
                retval = true;
            }
            return retval;
        }
    }
}
