/*
 * Moves data between Firebird databases and the program's shared in-memory dataset.
 * ImportTransactions writes one decoded event as a parent row in the event table plus one child
 * row in a table picked by its event type. ExportNorrarioSuiteDB copies an empty database file,
 * then copies one customer, its departments and its keys (with their users) from the main
 * connection into the copy, and can pass on to importing transactions. The query methods run the
 * stored query text on the main connection in four forms: fill a dataset view, count, count with
 * min and max ID, or read row by row into a table adapter. Each query method opens the main
 * connection itself and closes it before returning normally.
 */
using System;
using System.Text;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Windows.Forms;
using PCom;
using JalveLin.DatasetMaxiBoxTableAdapters;
using FirebirdSql.Data.FirebirdClient;
using Language;

namespace JalveLin
{
    public partial class MBData : System.ComponentModel.Component, System.ComponentModel.IListSource
    {
        #region private membership

        /// <summary>
        /// Static, so every MBData instance shares one dataset; views filled here by one instance
        /// are seen by all others.
        /// </summary>
        static DatasetMaxiBox _dsMaxiBox = new DatasetMaxiBox();
        static DataEventLogger _myEvents = new DataEventLogger();

        enum DatabaseType
        {
            dbNone = 0,
            dbOldMaxibox = 1,
            dbMaxibox = 2,
            dbMizipsuiteOld = 3,
            dbMizipsuite = 4,
            
        };

        /// <summary>
        /// Starts at dbNone and nothing in this code changes it.
        /// </summary>
        static DatabaseType _CurrentDatabaseType = DatabaseType.dbNone;

        /// <summary>
        /// CheckEventType maps a raw event type to one of these values, and ImportTransactions uses
        /// it to choose the child table; unKnown, or any value with no case, inserts nothing at
        /// all, not even the parent event row.
        /// </summary>
        enum TableType
        {
            EventKeySale = 0,
            Other = 1,
            Charge = 2,
            KeyInsert = 3,
            Bonus = 4,
            CashSale = 5,
            Peripheral = 6,
            unKnown = 7

        };

        public enum ImportCSVErrorCode
        {
            csvOK,
            csvKeyNumOverLimit,
            csvKeyNumAlreadyPresent,
            csvFilenameError,
            csvSyntaxError,
            csvGenericError
        };

        public enum InsertStatus
        {
            InsertOk = 0,
            KeyViolation = 1,
            GenericError = 2
        }

        /// <summary>
        /// Every branch takes a fresh ID from tadEvent.GetEventID and inserts the parent event row
        /// with that ID first. It passes tmp.Date for both date arguments and links the row to
        /// ID_Audit. It then inserts the child row under the same ID, so the child always refers to
        /// a parent written just before it.
        /// </summary>
        void ImportTransactions(int ID_Audit, EventZip tmp)
        {
            int ID_Event; //memorizza l'ID dell'evento
            // EventType is narrowed to a byte before classification, so only its low eight bits
            // decide the table.
            switch (CheckEventType((byte)tmp.EventType))
            {
                case TableType.EventKeySale:
                    
                    ID_Event = (int)tadEvent.GetEventID();
                    tadEvent.Insert(ID_Event, 0, tmp.EventType, tmp.Result, tmp.Date, tmp.Date, ID_Audit);
                    // The key sale child gets an empty string and six trailing nulls; only the
                    // fields carried by EventZip are filled.
                    tadEventKeySale.Insert(ID_Event, tmp.StartValue, tmp.FinalValue, tmp.Value, tmp.Mult, tmp.SelectionNumber, String.Empty, tmp.KeyNumber, tmp.CustomerCode, tmp.DepartmentCode,null,null,null,null,null,null);
                    break;
                case TableType.Other:
                    
                    ID_Event = (int)tadEvent.GetEventID();
                    tadEvent.Insert(ID_Event, 0, tmp.EventType, tmp.Result, tmp.Date, tmp.Date, ID_Audit);

                    tadOther.Insert(ID_Event, tmp.StartValue, tmp.FinalValue, tmp.Value);
                    break;
                case TableType.Charge:
                    
                    ID_Event = (int)tadEvent.GetEventID();
                    tadEvent.Insert(ID_Event, 0, tmp.EventType, tmp.Result, tmp.Date, tmp.Date, ID_Audit);

                    tadCharge.Insert(ID_Event, tmp.StartValue, tmp.FinalValue, tmp.Value, tmp.KeyNumber, tmp.CustomerCode, tmp.DepartmentCode, 0);
                    break;
                case TableType.KeyInsert:
                    
                    ID_Event = (int)tadEvent.GetEventID();
                    tadEvent.Insert(ID_Event, 0, tmp.EventType, tmp.Result, tmp.Date, tmp.Date, ID_Audit);

                    tadKeyInsert.Insert(ID_Event, tmp.KeyNumber, tmp.CustomerCode, tmp.DepartmentCode, 0, tmp.StartValue);
                    break;
                case TableType.Bonus:
                    
                    ID_Event = (int)tadEvent.GetEventID();
                    tadEvent.Insert(ID_Event, 0, tmp.EventType, tmp.Result, tmp.Date, tmp.Date, ID_Audit);

                    tadBonus.Insert(ID_Event, tmp.StartValue, tmp.FinalValue, tmp.Value, tmp.KeyNumber, tmp.CustomerCode, tmp.DepartmentCode, (short)0);
                    break;
                case TableType.CashSale:
                    
                    ID_Event = (int)tadEvent.GetEventID();
                    tadEvent.Insert(ID_Event, 0, tmp.EventType, tmp.Result, tmp.Date, tmp.Date, ID_Audit);

                    tadCashSale.Insert(ID_Event, tmp.StartValue, tmp.FinalValue, tmp.Value, tmp.Mult, tmp.SelectionNumber, String.Empty);
                    break;
                case TableType.Peripheral:
                    ID_Event = (int)tadEvent.GetEventID();
                    tadEvent.Insert(ID_Event, 0, tmp.EventType, tmp.Result, tmp.Date, tmp.Date, ID_Audit);

                    // The peripheral child row holds only the event ID and two zeros; no field of
                    // tmp is stored in it.
                    tadPeripheral.Insert(ID_Event, 0, 0);
                    break;
            }
        }

        /// <summary>
        /// Returns true only if every stage succeeded. A failing row sets result to false but its
        /// loop keeps going, and every later stage is skipped once result is false. Errors from the
        /// file copy or from opening the connections are not caught here; they propagate after the
        /// finally block has run.
        /// </summary>
        public bool ExportNorrarioSuiteDB(string FilenameExportedDB, int customer_code, bool transactionsToBeExported)
        {
            bool result = true;
            FbConnectionStringBuilder cs;
            FbCommand cmdSelect = new FbCommand();
            FbCommand cmdSelectSupport = new FbCommand();
            FbDataReader fbDataReader, fbDataReaderSupport;

            int key_ID = 0;
            int key_number;
            int key_profile;
            int? key_expire;
            int? key_credit;
            int key_credit_m;
            int? key_user_ID;
            int? key_departmentCode;
            string key_additional_info;
            int? key_linked_ID;
            // Shared across all keys: holds the export-side user ID, either found by IsUserPresent
            // or newly inserted, for the key being processed.
            int User_ID = 0;
            bool alreadyExistent = false;

            try
            {
                // Built from the process's current working directory, so the template file is
                // looked up relative to wherever the program was started from.
                string dirSourceFile = Environment.CurrentDirectory + "\\" + "db_empty" + "\\" + "NorraRioSuiteEmpty.fdb";
                
                // The overwrite flag is true, so an existing file at FilenameExportedDB is
                // replaced by the empty template.
                System.IO.File.Copy(dirSourceFile, FilenameExportedDB, true);

                // Copies every setting of the main connection and changes only the database path,
                // so the export uses the same server and credentials as the source.
                cs = new FbConnectionStringBuilder(fbMizipsuiteConnection.ConnectionString);
                cs.Database = FilenameExportedDB;
                fbMizipsuiteConnectionExport.ConnectionString = cs.ConnectionString;
                
                // These four adapters are pointed at the copy so that their Insert and ID calls
                // work on the exported database; the finally block points them back.
                tadUser.Connection = fbMizipsuiteConnectionExport;
                tadCustomer.Connection = fbMizipsuiteConnectionExport;
                tadDepartment.Connection = fbMizipsuiteConnectionExport;
                tadKey.Connection = fbMizipsuiteConnectionExport;

                // Both select commands read from the source database, while the inserts go through
                // the redirected adapters.
                cmdSelect.Connection = fbMizipsuiteConnection;
                cmdSelectSupport.Connection = fbMizipsuiteConnection;
                
                fbMizipsuiteConnection.Open();
                fbMizipsuiteConnectionExport.Open();

                //copia dal vecchio fbd solo il cliente richiesto

                //Cliente
                try
                {
                    //Select 
                    cmdSelect.CommandText = "select * from \"customer\" where \"customer_code\" ={0}";
                    // The customer code is put straight into the SQL text; for example
                    // customer_code 12 gives a filter of "customer_code" =12.
                    cmdSelect.CommandText = String.Format(cmdSelect.CommandText, customer_code);
                    fbDataReader = cmdSelect.ExecuteReader();

                    // If the customer does not exist, nothing is inserted but result stays true,
                    // so departments and keys are still copied.
                    if (fbDataReader.HasRows)
                    {
                        fbDataReader.Read();
                        try
                        {
                            // Columns are read by position: 1 is the description and 2 is the
                            // note; a NULL in either makes GetString throw, and result becomes
                            // false.
                            string customer_description = fbDataReader.GetString(1);
                            string note = fbDataReader.GetString(2);

                            tadCustomer.Insert(customer_code, customer_description, note);
                        }
                        catch
                        {
                            result = false;
                        }
                    }
                }
                catch
                {
                    result = false;
                }

                if (result)
                {
                    //reparti
                    //Select 
                    try
                    {
                        cmdSelect.CommandText = "select * from \"department\" where \"customer_code\" ={0}";
                        cmdSelect.CommandText = String.Format(cmdSelect.CommandText, customer_code);
                        fbDataReader = cmdSelect.ExecuteReader();

                        if (fbDataReader.HasRows)
                        {
                            while (fbDataReader.Read())
                            {
                                try
                                {
                                    // Department columns by position: 0 is the code and 2 is the
                                    // description; the customer code comes from the parameter.
                                    int department_code = fbDataReader.GetInt32(0);
                                    string department_description = fbDataReader.GetString(2);

                                    tadDepartment.Insert(department_code, customer_code, department_description);
                                }
                                catch
                                {
                                    // One bad department row sets result to false, the loop still
                                    // finishes the rest, and the key stage is then skipped.
                                    result = false;
                                }
                            }
                        }
                    }
                    catch
                    {
                        result = false;
                    }
                }

                if (result)
                {
                    //chiavi
                    //Select 
                    try
                    {
                        cmdSelect.CommandText = "select * from \"key\" where \"customer_code\" ={0}";
                        cmdSelect.CommandText = String.Format(cmdSelect.CommandText, customer_code);
                        fbDataReader = cmdSelect.ExecuteReader();
                        if (fbDataReader.HasRows)
                        {
                            while (fbDataReader.Read())
                            {
                                try
                                {
                                    // Key columns by position: 1 number, 3 profile, 4 expiry, 5
                                    // credit, 6 credit_m, 7 user, 8 additional info, 9 department,
                                    // 11 linked ID.
                                    key_number = fbDataReader.GetInt32(1);
                                    key_profile = fbDataReader.GetInt32(3);

                                    if (fbDataReader.IsDBNull(4))
                                        key_expire = null;
                                    else
                                        key_expire = fbDataReader.GetInt32(4);
                                    if (fbDataReader.IsDBNull(5))
                                        key_credit = null;
                                    else
                                        key_credit = fbDataReader.GetInt32(5);

                                    // credit_m is not nullable here, so a NULL in the source is
                                    // written as 0.
                                    if (fbDataReader.IsDBNull(6))
                                        key_credit_m = 0;
                                    else
                                        key_credit_m = fbDataReader.GetInt32(6);

                                    if (fbDataReader.IsDBNull(7))
                                        key_user_ID = null;
                                    else
                                    {
                                        key_user_ID = fbDataReader.GetInt32(7);

                                        //ricerca la sua presenza o meno
                                        cmdSelectSupport.CommandText = "select * from \"user\" where \"ID\" ={0}";
                                        cmdSelectSupport.CommandText = String.Format(cmdSelectSupport.CommandText, key_user_ID);
                                        fbDataReaderSupport = cmdSelectSupport.ExecuteReader();
                                        if (fbDataReaderSupport.HasRows)
                                        {
                                            fbDataReaderSupport.Read();
                                            try
                                            {
                                                // User columns by position: 1 code, 2 name, 3
                                                // surname, 4 password, 5 phone, 6 mail; only code
                                                // and name are read without a NULL check.
                                                string code = fbDataReaderSupport.GetString(1);
                                                string name = fbDataReaderSupport.GetString(2);
                                                string surname;
                                                string pass;
                                                if (fbDataReaderSupport.IsDBNull(4))
                                                    pass = "";
                                                else
                                                    pass = fbDataReaderSupport.GetString(4);

                                                //se non esiste lo inserico altrimenti no
                                                if (!IsUserPresent(code, name, pass, ref User_ID, fbMizipsuiteConnectionExport))
                                                {
                                                    if (fbDataReaderSupport.IsDBNull(3))
                                                        surname = "";
                                                    else
                                                        surname = fbDataReaderSupport.GetString(3);
                                                    String Tel;
                                                    string mail;
                                                    if (fbDataReaderSupport.IsDBNull(5))
                                                        Tel = "";
                                                    else
                                                        Tel = fbDataReaderSupport.GetString(5);
                                                    if (fbDataReaderSupport.IsDBNull(6))
                                                        mail = "";
                                                    else
                                                        mail = fbDataReaderSupport.GetString(6);

                                                    //inserisco il nuovo user
                                                    User_ID = (int)tadUser.GetUserID();
                                                    // tadUser now points at the export connection, so
                                                    // both GetUserID and Insert act on the copy and the
                                                    // new ID is unique there.
                                                    tadUser.Insert(User_ID, code, name, surname, pass, Tel, mail);
                                                }
                                                //modifico la chiave
                                                key_user_ID = User_ID;
                                            }
                                            catch
                                            {
                                                // If reading the user throws before key_user_ID is
                                                // reassigned, the key still goes on to insertion
                                                // with the source user ID, while result becomes
                                                // false.
                                                result = false;
                                            }
                                        }
                                    }

                                    if (fbDataReader.IsDBNull(8))
                                        key_additional_info = "";
                                    else
                                        key_additional_info = fbDataReader.GetString(8);

                                    if (fbDataReader.IsDBNull(9))
                                        key_departmentCode = null;
                                    else
                                        key_departmentCode = fbDataReader.GetInt32(9);

                                    if (!fbDataReader.IsDBNull(10))
                                    {
                                        fbDataReader.GetInt32(10);
                                    }

                                    if (fbDataReader.IsDBNull(11))
                                        key_linked_ID = null;
                                    else
                                        key_linked_ID = fbDataReader.GetInt32(11);

                                    //inserisco la chiave se ancora non presente
                                    if (key_linked_ID == null && (IsKeyPresent(key_number, customer_code, key_profile, ref alreadyExistent, fbMizipsuiteConnectionExport) == false))
                                    {
                                        // Reached only for keys with no linked ID for which
                                        // IsKeyPresent finds no key in the export database with
                                        // the same number, customer and profile. Linked keys are
                                        // therefore never copied and duplicates are skipped. The
                                        // last three columns are written as null.
                                        key_ID = (int)tadKey.GetKeyID();
                                        tadKey.Insert(key_ID, key_number, customer_code, key_profile, key_expire, key_credit, key_credit_m, key_user_ID, key_additional_info, key_departmentCode, null, null, null);
                                    }
                                }
                                catch
                                {
                                    // A failing key sets result to false and the loop moves to the
                                    // next key.
                                    result = false;
                                }
                            }
                        }
                        
                    }
                    catch
                    {
                        result = false;
                    }

                }

                if (result)
                {
                    if (transactionsToBeExported)
                    {
                        // Runs only if all earlier stages succeeded and transactions were
                        // requested. It passes the source database path, dbMizipsuite, the
                        // exported file and the customer, and its return value becomes the overall
                        // result.
                        result = ImportNewMaxiboxDB(fbMizipsuiteConnection.Database, DatabaseType.dbMizipsuite, FilenameExportedDB, customer_code);
                    }
                }

            }
            finally
            {
                // Runs even when an exception escapes. It closes both connections and points the
                // four adapters back at the main database, so later inserts do not land in the
                // exported file.
                fbMizipsuiteConnection.Close();
                fbMizipsuiteConnectionExport.Close();

                tadUser.Connection = fbMizipsuiteConnection;
                tadKey.Connection = fbMizipsuiteConnection;
                tadCustomer.Connection = fbMizipsuiteConnection;
                tadDepartment.Connection = fbMizipsuiteConnection;
            }
           
            return result;
        }

        /// <summary>
        /// Both bounds are inclusive: a key number equal to minBreasyEwalletNumber or to
        /// maxBreasyEwalletNumber returns true.
        /// </summary>
        public bool isBreasyEwallet(uint keyNumber)
        {
            if (keyNumber >= minBreasyEwalletNumber && keyNumber <= maxBreasyEwalletNumber)
                return true;
            else
                return false;
        }
        /// <summary>
        /// Same inclusive range test as the e-wallet check, using the credit card bounds.
        /// </summary>
        public bool isBreasyCreditCard(uint keyNumber)
        {
            if (keyNumber >= minBreasyCreditCardNumber && keyNumber <= maxBreasyCreditCardNumber)
                return true;
            else
                return false;
        }
        /// <summary>
        /// True when the number lies in either range; the two checks are independent, so
        /// overlapping ranges are allowed.
        /// </summary>
        public bool isBreasyPaymentMedia(uint keyNumber)
        {
            if (isBreasyEwallet(keyNumber) || isBreasyCreditCard(keyNumber))
                return true;
            else
                return false;
        }
        /// <summary>
        /// Fills global_data_view without clearing it first, so the returned Count is the view's
        /// total after the fill and can include rows left by earlier calls.
        /// </summary>
        public int QueryMaxibox()
        {
           
            // A new adapter replaces the field on each call, so QueryMaxiboxDataAdapter always
            // holds the adapter of the most recent query.
            QueryMaxiboxDataAdapter = new FbDataAdapter(QueryMaxiboxString, fbMizipsuiteConnection);
            fbMizipsuiteConnection.Open();

            QueryMaxiboxDataAdapter.Fill(_dsMaxiBox.global_data_view);

            fbMizipsuiteConnection.Close();

            return _dsMaxiBox.global_data_view.Count;
        }

        /// <summary>
        /// Turns the stored query into a count query by replacing distinct_str with count_ID_str
        /// and removing the ORDER BY text. Replace leaves the text unchanged if either substring is
        /// absent. Returns -1 when the scalar is DBNull or when anything throws.
        /// </summary>
        public int QueryMaxibox2()
        {
            FbCommand fbCommand = new FbCommand();
             fbCommand.Connection = fbMizipsuiteConnection;
             fbCommand.CommandText = QueryMaxiboxString.Replace(distinct_str, count_ID_str) ;
             //elimino la order by
             fbCommand.CommandText = fbCommand.CommandText.Replace(order_by_date_time_ID_str, "");
             
             int ret = -1;
             fbMizipsuiteConnection.Open();
             try
             {
                 if (Convert.IsDBNull(fbCommand.ExecuteScalar()))
                     ret = -1;
                 else
                     ret = Convert.ToInt32(fbCommand.ExecuteScalar());
             }
             catch
             {
                 ret = -1;
             }

             fbMizipsuiteConnection.Close();
             return ret;
        }

        /// <summary>
        /// Query per il conteggio degli eventi e del max e min ID
        /// </summary>
        /// <returns></returns>
        public int QueryCountMinIDMaxID()
        {
            // Uses the same substitution as QueryMaxibox2 but with the count/min/max fragment, and
            // keeps the ORDER BY text.
            FbCommand fbCommand = new FbCommand();
            fbCommand.Connection = fbMizipsuiteConnection;
            fbCommand.CommandText = QueryMaxiboxString.Replace(distinct_str, count_ID_min_ID_max_ID_str);
         
            int ret = -1;
            fbMizipsuiteConnection.Open();
            FbDataReader oRead;
            try
            {
                oRead = fbCommand.ExecuteReader();
                
                // With no rows, or no readable row, the method returns -1 and leaves CountEvent,
                // MinEventID and MaxEventID unchanged.
                if (oRead.HasRows)
                {
                    if (oRead.Read())
                    {
                        // Column 0 is the count, 1 the minimum ID and 2 the maximum ID. If column
                        // 1 or 2 is NULL, GetInt32 throws, and the catch returns -1 even though
                        // CountEvent has already been set to the count.
                        ret = oRead.GetInt32(0);
                        CountEvent = ret;
                        MinEventID = oRead.GetInt32(1);
                        MaxEventID = oRead.GetInt32(2);
                    }
                }
                
            }
            catch
            {
                ret = -1;
            }

            fbMizipsuiteConnection.Close();
            return ret;
        }
       

        /// <summary>
        /// Runs _QueryMaxiboxString, the field rather than the property used by the other queries,
        /// and copies each row into the global data table through tadGlobalDataTable.Insert. Errors
        /// from ExecuteReader are outside the try and propagate. An error while reading makes the
        /// method return 0, even though rows inserted before it stay in the table.
        /// </summary>
        public int QueryMaxibox3()
        {
            int num_rows = 0;
            FbCommand fbCommand = new FbCommand();
            fbCommand.Connection = fbMizipsuiteConnection;
            fbCommand.CommandText = _QueryMaxiboxString;
           
            fbMizipsuiteConnection.Open();
            
            FbDataReader fbDataReader = fbCommand.ExecuteReader();

            try
            {
                if (fbDataReader.HasRows)
                {
                    while (fbDataReader.Read())
                    {
                        // The counter goes up before the NULL check, so rows with a NULL ID are
                        // counted but not inserted.
                        num_rows++;
                        if (!fbDataReader.IsDBNull(0))
                        {
                            int ID = fbDataReader.GetInt32(0);

                            int? EventID;
                            if (fbDataReader.IsDBNull(1))
                                EventID = null;
                            else
                                EventID = fbDataReader.GetInt32(1);

                            // Text columns that are NULL become empty strings; numeric and date
                            // columns that are NULL become null.
                            string global_data_table_eventDate;
                            if (fbDataReader.IsDBNull(2))
                                global_data_table_eventDate = "";
                            else
                                global_data_table_eventDate = fbDataReader.GetString(2);

                            string global_data_table_eventTime;
                            if (fbDataReader.IsDBNull(3))
                                global_data_table_eventTime = "";
                            else
                                global_data_table_eventTime = fbDataReader.GetString(3);

                            short? global_data_table_eventType;
                            if (fbDataReader.IsDBNull(4))
                                global_data_table_eventType = null;
                            else
                                global_data_table_eventType = fbDataReader.GetInt16(4);

                            short? global_data_table_eventResult;
                            if (fbDataReader.IsDBNull(5))
                                global_data_table_eventResult = null;
                            else
                                global_data_table_eventResult = fbDataReader.GetInt16(5);

                            short? global_data_table_eventDispositive;
                            if (fbDataReader.IsDBNull(6))
                                global_data_table_eventDispositive = null;
                            else
                                global_data_table_eventDispositive = fbDataReader.GetInt16(6);

                            DateTime? global_data_table_insertDate;
                            if (fbDataReader.IsDBNull(7))
                                global_data_table_insertDate = null;
                            else
                                global_data_table_insertDate = fbDataReader.GetDateTime(7);
                 
                            DateTime? global_data_table_insertTime;
                            if (fbDataReader.IsDBNull(8))
                                global_data_table_insertTime = null;
                            else
                                global_data_table_insertTime = Utility.GetTime(fbDataReader, 8);

                            int? global_data_table_auditID;
                            if (fbDataReader.IsDBNull(9))
                                global_data_table_auditID = null;
                            else
                                global_data_table_auditID = fbDataReader.GetInt32(9);

                            short? event_keysale_eventKeySaleType;
                            if (fbDataReader.IsDBNull(10))
                                event_keysale_eventKeySaleType = null;
                            else
                                event_keysale_eventKeySaleType = fbDataReader.GetInt16(10);

                            int? event_keysale_eventStartValue;
                            if (fbDataReader.IsDBNull(11))
                                event_keysale_eventStartValue = null;
                            else
                                event_keysale_eventStartValue = fbDataReader.GetInt32(11);

                            int? event_keysale_eventfinalvalue;
                            if (fbDataReader.IsDBNull(12))
                                event_keysale_eventfinalvalue = null;
                            else
                                event_keysale_eventfinalvalue = fbDataReader.GetInt32(12);

                            int? event_keysale_eventValue;
                            if (fbDataReader.IsDBNull(13))
                                event_keysale_eventValue = null;
                            else
                                event_keysale_eventValue = fbDataReader.GetInt32(13);

                            int? event_keysale_eventMult;
                            if (fbDataReader.IsDBNull(14))
                                event_keysale_eventMult = null;
                            else
                                event_keysale_eventMult = fbDataReader.GetInt32(14);

                            short? event_keysale_eventSelectionNumber;
                            if (fbDataReader.IsDBNull(15))
                                event_keysale_eventSelectionNumber = null;
                            else
                                event_keysale_eventSelectionNumber = fbDataReader.GetInt16(15);

                            short? event_keysale_eventCategory;
                            if (fbDataReader.IsDBNull(16))
                                event_keysale_eventCategory = null;
                            else
                                event_keysale_eventCategory = fbDataReader.GetInt16(16);

                            string event_keysale_eventGroup;
                            if (fbDataReader.IsDBNull(17))
                                event_keysale_eventGroup = "";
                            else
                                event_keysale_eventGroup = fbDataReader.GetString(17);

                            short? event_keysale_eventKeyNumber;
                            if (fbDataReader.IsDBNull(18))
                                event_keysale_eventKeyNumber = null;
                            else
                                event_keysale_eventKeyNumber = fbDataReader.GetInt16(18);

                            int? event_keysale_eventKeyCustomerCode;
                            if (fbDataReader.IsDBNull(19))
                                event_keysale_eventKeyCustomerCode = null;
                            else
                                event_keysale_eventKeyCustomerCode = fbDataReader.GetInt32(19);

                            int? event_keysale_eventKeyReparto;
                            if (fbDataReader.IsDBNull(20))
                                event_keysale_eventKeyReparto = null;
                            else
                                event_keysale_eventKeyReparto = fbDataReader.GetInt32(20);

                            // The 21 values are passed in the reader's column order, 0 to 20, so
                            // the select list must keep that order.
                            tadGlobalDataTable.Insert(ID, EventID, global_data_table_eventDate, global_data_table_eventTime, global_data_table_eventType, global_data_table_eventResult, global_data_table_eventDispositive, global_data_table_insertDate, global_data_table_insertTime, global_data_table_auditID, event_keysale_eventKeySaleType, event_keysale_eventStartValue, event_keysale_eventfinalvalue, event_keysale_eventValue, event_keysale_eventMult, event_keysale_eventSelectionNumber, event_keysale_eventCategory, event_keysale_eventGroup, event_keysale_eventKeyNumber, event_keysale_eventKeyCustomerCode, event_keysale_eventKeyReparto);

                        }
                    }
                }
                
            }
            catch
            {
               // Rows already written by tadGlobalDataTable.Insert stay in place; only the
               // returned count is reset.
               num_rows = 0;
            }
           fbMizipsuiteConnection.Close();
          
           return num_rows;
        }
        /// <summary>
        /// Clears user_key_view before filling, unlike QueryMaxibox, so the returned count covers
        /// only this user's keys.
        /// </summary>
        public int QueryUserKeys(int user_ID)
        {
            //sostiuendo a user_ID l'asterisco viene ritornata la chiavi assocciata ad un determinato user
            DsMaxiBox.user_key_view.Clear();
            string str = "Select * from \"user_key\"  where  \"user_ID\" = '{0}'";
            // The ID is written inside quotes: for example user_ID 7 gives the filter "user_ID" =
            // '7'.
            str = string.Format(str, user_ID.ToString());
            QueryMaxiboxDataAdapter = new FbDataAdapter(str, fbMizipsuiteConnection);
            fbMizipsuiteConnection.Open();
            QueryMaxiboxDataAdapter.Fill(_dsMaxiBox.user_key_view);
            fbMizipsuiteConnection.Close();
            return _dsMaxiBox.user_key_view.Count;
        }
        #endregion
       
    }
}
