/*
 * Reads event rows from the Firebird connection fbMizipsuiteConnection and turns them into print
 * rows and per-customer credit totals in the typed dataset DsMaxiBox. It also inserts, updates and
 * deletes customers, departments, keys and users through table adapters, and looks them up with
 * small parameterised queries. InsertFormattedDataForTotals is meant to be called repeatedly: the
 * first call passes firstTime true, and the fields FirstEventID, LastEventID, EventID and
 * ConstSlice carry the reading position from one call to the next. Most methods open and close the
 * shared connection themselves. Some open it only if it is closed, so they can also run inside a
 * caller's open connection. Most successful changes raise myEvents.OnDataChanged.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data.SqlClient;
using System.Data;
using CommonSettings;
using Language;
using DebugLog;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;
using JalveLin.DatasetMaxiBoxTableAdapters;



namespace JalveLin
{
    public partial class MBData
    {
        #region Data events
        /// <summary>
        /// Reads the next batch of events, appends one row per usable event to
        /// print_global_data_view, and returns how many rows the query returned. Rows that are
        /// later skipped are counted too, so the return value can be larger than the number of rows
        /// added.
        /// </summary>
        public int InsertFormattedDataForTotals(bool firstTime, int numOfRowsMax)
        {
            // The first call always switches to fixed ID windows and starts just below MinEventID,
            // so the first window includes MinEventID itself.
            if (firstTime)
            {
                ConstSlice = true;
                FirstEventID = MinEventID - 1;
                DebugLog.LogToFile.Out("MinEventID: " + MinEventID.ToString() + "| MaxEventID: " + MaxEventID.ToString());
            }
            else if (ConstSlice)
            {
                // Moves to the next window. Example with MinEventID 100 and numOfRowsMax 50: the
                // first call reads IDs 100..149 and leaves LastEventID at 150. This call then sets
                // FirstEventID to 149 and reads 150..199, so the windows join without gaps or
                // overlap.
                FirstEventID = LastEventID - 1;
            }
            else
                FirstEventID = EventID;


            // Incremented for every row read, including rows skipped by the checks below.
            int counter = 0;

            string e;


            // A new command is built on every call against the shared connection field.
            FbCommand cmd = new FbCommand();
            cmd.Connection = fbMizipsuiteConnection;

            if (ConstSlice)
            {
                // The window is open at both ends, so it covers exactly numOfRowsMax IDs. Gaps in
                // the IDs give fewer rows, and an empty window returns 0.
                LastEventID = FirstEventID + 1 + numOfRowsMax;

                cmd.CommandText = _QueryMaxiboxString;
                e = FilterPreamble + " \"ID\" > " + FirstEventID.ToString()
                + " AND  \"ID\" < " + LastEventID.ToString();
            }
            else
            {
                // In the other mode, select_str in the query text is replaced by Firebird's FIRST
                // n SKIP 0, which limits the result to numOfRowsMax rows with an ID above the last
                // ID read.
                cmd.CommandText = _QueryMaxiboxString.Replace(select_str, "Select  FIRST " + numOfRowsMax.ToString() + " SKIP 0 ");
                e = FilterPreamble + " \"ID\" > " + FirstEventID.ToString();
            }

            cmd.CommandText += e;
            try
            {
                // Open sits inside the try, so a failure to connect is handled by the same catch
                // as a failure while reading.
                fbMizipsuiteConnection.Open();

                FbDataReader fbdr = cmd.ExecuteReader();

                if (fbdr.HasRows)
                {
                    while (fbdr.Read())
                    {
                        counter++;
                        // EventID is set before any of the skip checks, so the FIRST/SKIP mode
                        // resumes after the last row fetched, even if that row was skipped.
                        EventID = fbdr.GetInt32(0);
                        // Columns 4, 5 and 6 hold family, type and result. A row with a null in
                        // any of them is skipped, but it stays counted.
                        if (!fbdr.IsDBNull(4) && !fbdr.IsDBNull(5) && !fbdr.IsDBNull(6))
                        {
                            Int16 intEvFamiglia = fbdr.GetInt16(4);
                            Int16 intEvTipo = fbdr.GetInt16(5);
                            Int16 intEvRisultato = fbdr.GetInt16(6);
                            // Events of type ModelloLay never produce a print row.
                            if (intEvTipo != (Int16)myMBEventTypes.ModelloLay)
                            {
                                string eventDateTime = string.Empty;
                                // A row with no date (7) or no time (8) is skipped, so every added
                                // row has a non-empty eventDateTime.
                                if (!fbdr.IsDBNull(7) && !fbdr.IsDBNull(8))
                                {
                                    // Combines the calendar date from column 7 with the hour,
                                    // minute and second from Utility.GetTime on column 8. The
                                    // result is kept in the CurrentDateTime field, which still
                                    // holds the last event's time after the call returns.
                                    CurrentDateTime = new DateTime(fbdr.GetDateTime(7).Year, fbdr.GetDateTime(7).Month, fbdr.GetDateTime(7).Day, Utility.GetTime(fbdr, 8).Hour, Utility.GetTime(fbdr, 8).Minute, Utility.GetTime(fbdr, 8).Second);
                                    eventDateTime = CurrentDateTime.ToString();
                                    #region costumer
                                    int? iCustomerCode;
                                    string strCustomerName;
                                    if (fbdr.IsDBNull(9))
                                    {
                                        iCustomerCode = null;
                                        strCustomerName = string.Empty;
                                    }
                                    else
                                    {
                                        iCustomerCode = fbdr.GetInt32(9);
                                        // The code is padded to five digits, for example 42
                                        // becomes "00042". GetCustomerName(string) parses it back
                                        // and returns the padded text itself when no customer is
                                        // found.
                                        strCustomerName = GetCustomerName(fbdr.GetInt32(9).ToString("00000"));
                                    }
                                    #endregion
                                    #region department
                                    //department
                                    Int16? iDepartmentCode;
                                    // Column 10 is kept as a nullable value only for the operator
                                    // lookup further down. teamID formats the same column
                                    // separately.
                                    if (fbdr.IsDBNull(10))
                                    {
                                        iDepartmentCode = null;
                                    }
                                    else
                                    {
                                        iDepartmentCode = fbdr.GetInt16(10);
                                    }
                                    #endregion
                                    #region key_number
                                    int? iKeyNumber;
                                    string strKeyNumber;
                                    // A null key number gives an empty display string and also
                                    // blocks the operator lookup.
                                    if (fbdr.IsDBNull(11))
                                    {
                                        iKeyNumber = null;
                                        strKeyNumber = string.Empty;
                                    }
                                    else
                                    {
                                        iKeyNumber = fbdr.GetInt32(11);
                                        strKeyNumber = fbdr.GetInt32(11).ToString();
                                    }
                                    #endregion
                                    //print format version
                                    string initialValue = string.Empty,
                                           loadedValue = string.Empty,
                                           finalValue = string.Empty;
                                    // FormatValue returns the numeric score and fills the display
                                    // text through its ref argument. MustDivide decides, from
                                    // type, family and result, whether the value is divided. A
                                    // null column gives a score of 0 and an empty text.
                                    decimal initialValueScore =
                                           fbdr.IsDBNull(12) ? 0 :
                                           FormatValue(fbdr.GetInt32(12), ref initialValue,
                                                        MustDivide(intEvTipo, intEvFamiglia, intEvRisultato));
                                    decimal loadedValueScore =
                                           fbdr.IsDBNull(13) ? 0 :
                                           FormatValue(fbdr.GetInt32(13), ref loadedValue,
                                                        MustDivide(intEvTipo, intEvFamiglia, intEvRisultato));
                                    // For the Operazione and VerificaKeyFatalError results, the
                                    // loaded amount is blanked in both its text and numeric forms.
                                    if (intEvRisultato == (int)myMBEventResultCodes.Operazione || intEvRisultato == (int)myMBEventResultCodes.VerificaKeyFatalError)
                                    {
                                        loadedValue = string.Empty;
                                        loadedValueScore = 0;
                                    }
                                    //verifica e ottengo un importo
                                    decimal finalValueScore = 0;
                                    // The VerificaKeyOk case and the type case below exclude each
                                    // other. The type branch only changes the loaded value, never
                                    // the final value.
                                    if (intEvRisultato == (byte)myMBEventResultCodes.VerificaKeyOk)
                                        finalValueScore = fbdr.IsDBNull(14) ? 0 :
                                                FormatValue(fbdr.GetInt32(14), ref finalValue,
                                                true);
                                    else   if (intEvTipo == (byte)myMBEventTypes.UtENabNeg || intEvTipo == (byte)myMBEventTypes.UtEnabPos
                                            || intEvTipo == (byte)myMBEventTypes.StatoGiroConto)
                                    {
                                        // Scales the loaded score back up by the currency digits
                                        // and shows it as a whole number. Example with 2 digits:
                                        // 12.34 becomes 1234, shown as "1234". The int cast
                                        // truncates any further fraction.
                                        loadedValueScore *= (decimal)Math.Pow(10, CommonSettings.SuiteSettings.CurrencyDecimalDigits);
                                        loadedValue = ((int)loadedValueScore).ToString();
                                    }

                                    // finalValueScore and finalValue, as stored in the row, come
                                    // from this call on column 14 with the MustDivide flag.
                                    finalValueScore = fbdr.IsDBNull(14) ? 0 :
                                            FormatValue(fbdr.GetInt32(14), ref finalValue,
                                            MustDivide(intEvTipo, intEvFamiglia, intEvRisultato));

                                    string teamID,
                                            parkNumber;
                                    // teamID is the department code from column 10 as three
                                    // digits, for example 7 becomes "007", or empty when null.
                                    teamID = fbdr.IsDBNull(10) ? string.Empty : fbdr.GetInt16(10).ToString("000");
                                    #region department
                                    //gestisci il reparto
                                    Int16 iDepartmentID;
                                    string strDepartmentID;
                                    // maxDepartmentCode acts as "no department", just like null:
                                    // both give ID 0 and empty text. The comparison uses the value
                                    // cast to byte, so only its low byte is compared.
                                    if (fbdr.IsDBNull(15) || (byte)fbdr.GetInt16(15) == maxDepartmentCode)
                                    {
                                        iDepartmentID = 0;
                                        strDepartmentID = string.Empty;
                                    }
                                    else
                                    {
                                        iDepartmentID = fbdr.GetInt16(15);
                                        strDepartmentID = fbdr.GetInt16(15).ToString();
                                    }
                                    #endregion
                                    #region park_number
                                    //gestisci la partita
                                    parkNumber = string.Empty;

                                    if (fbdr.IsDBNull(16))
                                    {
                                        parkNumber = string.Empty;
                                    }
                                    else
                                    {
                                        // The same maxDepartmentCode value also means "no park"
                                        // for column 16. Otherwise the number is followed by the
                                        // text in column 17, for example 3 and "A" give "3 A".
                                        Byte n = (byte)fbdr.GetInt16(16);
                                        if (n == maxDepartmentCode)
                                            parkNumber = string.Empty;
                                        else
                                        {
                                            parkNumber = fbdr.GetInt16(16).ToString();
                                            if (!fbdr.IsDBNull(17))
                                                parkNumber += " " + fbdr.GetString(17);
                                        }
                                    }
                                    #endregion
                                    #region amount
                                    // divider is 10 raised to the number of currency digits for 0,
                                    // 1, 3 and 4. Every other setting, including 2, uses 100.
                                    int divider;
                                    switch (CommonSettings.SuiteSettings.CurrencyDecimalDigits)
                                    {
                                        case 0:
                                            divider = 1;
                                            break;
                                        case 1:
                                            divider = 10;
                                            break;
                                        case 3:
                                            divider = 1000;
                                            break;
                                        case 4:
                                            divider = 10000;
                                            break;
                                        default:
                                            divider = 100;
                                            break;
                                    }
                                    // Example with 2 digits: a stored 1250 gives amount 12.50. A
                                    // null gives 0 and an empty amountString.
                                    decimal amount = fbdr.IsDBNull(19) ? 0 : fbdr.GetInt32(19) / (decimal)divider;
                                    string amountString = fbdr.IsDBNull(19) ? string.Empty : SuiteSettings.IntToCurrency(fbdr.GetInt32(19));
                                    #endregion

                                    // A negative final score in the CompletaCredito family
                                    // replaces the description from EventID2String with the
                                    // reset-credit text.
                                    string eventDescription = Utility.EventID2String(intEvTipo, intEvRisultato);
                                    if (intEvFamiglia == (int)myMBEVentFamily.CompletaCredito && finalValueScore < 0)
                                    {
                                        eventDescription = Language.Stringhe.AzzeramentoCreditoConPulsante;
                                    }


                                    // The operator name is looked up only when department,
                                    // customer and key number are all present; otherwise the row
                                    // gets null.
                                    string loadedByTechOperator = null;
                                    if (iDepartmentCode.HasValue && iCustomerCode.HasValue && iKeyNumber.HasValue)
                                        GetLNameFName(iKeyNumber.Value, iCustomerCode.Value, iDepartmentCode.Value, ref loadedByTechOperator);

                                    // Columns 2 and 3 are read with GetString and no null
                                    // check, so a null in either of them throws, and the catch below
                                    // ends the whole slice.
                                    DsMaxiBox.print_global_data_view.Addprint_global_data_viewRow(
                                        fbdr.IsDBNull(1) ? string.Empty : GetCustomerName(fbdr.GetInt32(1).ToString("00000")),
                                        fbdr.GetString(2),
                                        fbdr.GetString(3),
                                        intEvTipo,
                                        eventDescription,
                                        eventDateTime,
                                        teamID,
                                        strKeyNumber,
                                        initialValueScore,
                                        loadedValueScore,
                                        finalValueScore,
                                        iDepartmentID,
                                        parkNumber,
                                        intEvRisultato,
                                        initialValue,
                                        loadedValue,
                                        finalValue,
                                        amount,
                                        amountString,
                                        0,
                                        "nome sconto",
                                        intEvFamiglia,
                                        fbdr.IsDBNull(17) ? string.Empty : fbdr.GetString(17),
                                        strDepartmentID,
                                        loadedByTechOperator,
                                        strCustomerName);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception e2)
            {
                // On any exception, reading stops and the connection is closed. Rows already added
                // to the dataset stay there.
                fbMizipsuiteConnection.Close();
                // OutOfMemoryException is passed on to the caller. Every other exception is shown
                // in a warning box, and the method then returns the count reached so far.
                if (e2.GetType().Equals(typeof(OutOfMemoryException)))
                {
                    //if the readings go overload, system throw this exception while try the insert.
                    throw e2;
                }
                MessageBox.Show(e2.Message, Language.Stringhe.Attenzione, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            finally
            {
                // The state check is needed because the catch may already have closed the
                // connection.
                if (fbMizipsuiteConnection.State == ConnectionState.Open)
                {
                    fbMizipsuiteConnection.Close();
                }                
            }
            return counter;
        }


        /// <summary>
        /// Rebuilds TotalsOnKey with one row per customer. Each row holds the sum of the latest
        /// credit of each of the customer's keys, counting events up to the given day.
        /// </summary>
        public void CustomerCreditOnKey(DateTime date)
        {
            FbCommand cmd = new FbCommand();
            cmd.Connection = fbMizipsuiteConnection;
            // Selects the distinct key and customer pairs that have result-0 events of the listed
            // types on or before the day. CreditOnKey does not include the 144..155 range, so a
            // pair found only through those types adds 0 to its customer's total.
            string query = " select distinct " +
                          " \"global_data_view\".\"key_number\", " +
                          " \"global_data_view\".\"customer_code\" " +
                          " from \"global_data_view\" " +
                          " where " +
                          " (\"global_data_view\".\"key_number\" " +
                          " is not null) and" +
                          "((\"global_data_view\".\"type\" between 0 and 6) or" +
                          " (\"global_data_view\".\"type\" between 16 and 31) or" +
                          " (\"global_data_view\".\"type\" between 144 and 155))" +

                          " and (\"global_data_view\".\"result\"=0) " +
                          " and \"global_data_view\".\"date\" <= @date " +

                          " order by  " +
                          " \"global_data_view\".\"customer_code\" , " +
                          " \"global_data_view\".\"key_number\" " +
                          " ";
            cmd.CommandText = query;
            // Only the date part is passed, so the comparison uses whole days.
            cmd.Parameters.AddWithValue("@date", date.Date);
            // Unlike SearchCustomer, this method opens the connection without checking its state
            // first.
            fbMizipsuiteConnection.Open();
            FbDataReader fbdr = cmd.ExecuteReader();
            int kn; // key number
            int cc; // customer code
            int val; // credit on key
            Dictionary<int, int> dic = new Dictionary<int, int>();
            while (fbdr.Read())
            {
                kn = fbdr.GetInt32(0);
                cc = fbdr.GetInt32(1);
                // CreditOnKey runs its own query while this reader is still open, so it has to be
                // called here, between Open and Close.
                val = CreditOnKey(cc, kn, date);
                // Sums the keys per customer. Example: customer 12 with keys worth 500 and 300
                // gets 800.
                if (dic.ContainsKey(cc))
                    dic[cc] += val;
                else
                    dic.Add(cc, val);
            }
            // The connection is closed before the loop, so each SearchCustomer call opens and
            // closes it on its own.
            fbMizipsuiteConnection.Close();
            string[] strs;
            // Dictionary key order is not guaranteed, so TotalsOnKey rows are not necessarily in
            // the query's customer order.
            DsMaxiBox.TotalsOnKey.Clear();
            foreach (int i in dic.Keys)
            {
                strs = new string[2];
                // If the customer is not found, both strings stay null and the label becomes, for
                // example, "00012- ".
                SearchCustomer(i, ref strs);
                // The summed integer is stored both as a decimal through IntToDouble and as
                // currency text through IntToCurrency.
                DsMaxiBox.TotalsOnKey.AddTotalsOnKeyRow(
                    i.ToString("00000")
                    + "-" + strs[0] + " " + strs[1],
                    (decimal)SuiteSettings.IntToDouble(dic[i]),
                    SuiteSettings.IntToCurrency(dic[i]));
            }
        }


        /// <summary>
        /// Calculate credit on key
        /// </summary>
        private int CreditOnKey(int customer, int KeyNumber, DateTime date)
        {//already connected
            // Stays 0 when no row matches or the latest final_value is null.
            int value = 0;

            // Sorting by date and then time, both descending, puts the most recent matching event
            // first. Only that first row is read.
            string query = "select \"global_data_view\".\"final_value\" "+
                          " from \"global_data_view\" " +
                          " where " +
                          " (\"global_data_view\".\"key_number\" " +
                          " is not null) and" +
                          "((\"global_data_view\".\"type\" between 0 and 6) or" +
                          " (\"global_data_view\".\"type\" between 16 and 31) )" +
                    
                    " and (\"global_data_view\".\"result\"=0) " +
                          " and \"global_data_view\".\"key_number\" = @keyNumber and \"global_data_view\".\"customer_code\" = @customer" +
                    " and \"global_data_view\".\"date\" <= @date " +

                          " order by  " +
                          " \"global_data_view\".\"date\" desc," +
                          " \"global_data_view\".\"time\" desc" +
                          " ";
            fbcGetCredit.CommandText = query;
            // fbcGetCredit is reused across calls, so its parameters are cleared before the three
            // new values are added.
            fbcGetCredit.Parameters.Clear();
            fbcGetCredit.Parameters.AddWithValue("@keyNumber", KeyNumber);
            fbcGetCredit.Parameters.AddWithValue("@customer", customer);
            fbcGetCredit.Parameters.AddWithValue("@date", date.Date);
            using (FbDataReader fbdr = fbcGetCredit.ExecuteReader())
            {
                if (fbdr.Read())
                {
                    // The unboxing cast works only when the provider returns the column as an
                    // Int32.
                    if (!fbdr.IsDBNull(0))
                        value = (int)fbdr.GetValue(0);
                }
            }
            return value;
        }
        /// <summary>
        /// Returns true and fills date and time from the event row, reading the time with
        /// Utility.GetTime. When no row is found, both refs are left unchanged and the method
        /// returns false.
        /// </summary>
        public bool GetEventDateTime(int event_id, ref DateTime date, ref DateTime time)
        {
            FbCommand cmd = new FbCommand();
            cmd.Connection = fbMizipsuiteConnection;

            string query =
                "select \"date\", \"time\" from \"event\"" +
                "where \"event_id\"=@eventId";
            cmd.CommandText = query;
            cmd.Parameters.AddWithValue("@eventId", event_id);
            // Opens the connection without checking its state, unlike SearchCustomer.
            fbMizipsuiteConnection.Open();


            using (FbDataReader fbdr = cmd.ExecuteReader())
            {
                if (fbdr.Read())
                {
                    date = fbdr.GetDateTime(0);
                    time = Utility.GetTime(fbdr, 1);
                    fbdr.Close();
                    fbMizipsuiteConnection.Close();
                    return true;
                }
            }
            //se non ho trovato nessuna riga
            fbMizipsuiteConnection.Close();
            return false;
        }
        #endregion
        #region customer
        /// <summary>
        /// Maps ConstraintException to KeyViolation and any other failure to GenericError. Unlike
        /// the update and delete methods, it raises no DataChanged event.
        /// </summary>
        public InsertStatus InsertCustomer(int customer_code, string name, string address)
        {
            try
            {
                tadCustomer.Insert(customer_code, name, address);
                return InsertStatus.InsertOk;
            }
            catch (ConstraintException)
            {
                return InsertStatus.KeyViolation;
            }
            catch (Exception)
            {
                return InsertStatus.GenericError;
            }
        }
        public bool UpdateCustomer(int customer_code, string name, string address)
        {
            try
            {
                // customer_code is passed both as the first argument and as the last argument.
                tadCustomer.UpdateQuery(customer_code, name, address, customer_code);
                myEvents.OnDataChanged(this, EventArgs.Empty);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
        /// <summary>
        /// Any failure, including one thrown by the event handlers, is reported as false.
        /// </summary>
        public bool DeleteCustomer(int customerCode)
        {
            try
            {
                tadCustomer.DeleteQuery(customerCode);
                myEvents.OnDataChanged(this, EventArgs.Empty);
                return true;
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// Example: 42 gives the localised customer word followed by "00042".
        /// </summary>
        public string CustomerDefaultName(int customerCode)
        {
            return Language.Stringhe.Cliente + " " + customerCode.ToString("00000");
        }
        #endregion
        #region department
        public bool InsertDepartment(int cCode, int dCode, string description)
        {
            try
            {
                // The adapter's Insert takes the department code before the customer code, the
                // reverse of this method's parameter order.
                tadDepartment.Insert(dCode, cCode, description);
                myEvents.OnDataChanged(this, EventArgs.Empty);
                return true;
            }
            catch
            {
                return false;
            }
        }
        public bool UpdateDepartment(int customerCode, int departmentCode, string description)
        {
            try
            {
                // Both codes are passed twice: first with the description, then again as the last
                // two arguments.
                tadDepartment.UpdateQuery(departmentCode, customerCode, description, departmentCode, customerCode);
                myEvents.OnDataChanged(this, EventArgs.Empty);
                return true;
            }
            catch
            {
                return false;
            }
        }
        public bool DeleteDepartment(int customerCode, int departmentCode)
        {
            try
            {
                // The in-memory department table is cleared and refilled from the database before
                // the delete query runs.
                _dsMaxiBox.department.Clear();
                tadDepartment.Fill(_dsMaxiBox.department);
                tadDepartment.DeleteQuery(departmentCode, customerCode);
                myEvents.OnDataChanged(this, EventArgs.Empty);
                return true;
            }
            catch
            {
                return false;
            }
        }
        public string DepartmentDefaultName(int departmentCode)
        {
            // Example: 5 gives the localised department word followed by "005".
            return Language.Stringhe.Reparto + " " + departmentCode.ToString("000");
        }
        public static bool CheckDepartmentCode(byte i)
        {
            // A byte is never negative, so the result depends only on the upper limit
            // maxDepartmentCode.
            return (i >= 0 && i <= MBData.maxDepartmentCode);
        }
        public static bool CheckDepartmentCode(string str)
        {
            byte i;
            // byte.TryParse rejects negative text and values above 255, for example "300", before
            // the range check.
            return byte.TryParse(str, out i) && CheckDepartmentCode(i);
        }
        #endregion
        #region keys
        /// <summary>
        /// Returns false when any of the three codes is null, when all three equal 1, when the key
        /// already exists, or on any exception. A missing customer or department is created first
        /// with its default name.
        /// </summary>
        public bool InsertKey(
            int? keyNumberNullable, int? departmentCodeNullable, int? customerCodeNullable, int? functionCode,
            short? discountLevel, DateTime? formatDate, int? blackList,
            int? userId, int? technology, int? insert_event_id,
            short? purse, string keyNote
            )
        {
            int key_number;
            int customer_code;
            int department_code;
            int key_ID;

            try
            {
                //controllo
                if (keyNumberNullable == null || departmentCodeNullable == null || customerCodeNullable == null)
                {
                    return false;
                }
                if (keyNumberNullable == 1 && keyNumberNullable != null
                && departmentCodeNullable == 1 && departmentCodeNullable != null
                && customerCodeNullable == 1 && customerCodeNullable != null)
                {
                    return false;
                }
                key_number = (int)keyNumberNullable;
                customer_code = (int)customerCodeNullable;
                department_code = (int)departmentCodeNullable;
                //vedere se esiste una tessera con quel numero
                if (!IsKeyPresent((int)key_number, (int)customer_code, (int)department_code))
                {
                    // If the customer/department pair is missing, the customer is inserted only
                    // when absent, while the department is always inserted.
                    if (!AreCodesPresent(customer_code, department_code))
                    {
                        //se il cliente non e' presente lo mando a 'inserirlo' 
                        if (!IsCustomerPresent((int)customer_code)) tadCustomer.Insert((int)customer_code, CustomerDefaultName(customer_code), "");
                        //stessa cosa per il reparto
                        tadDepartment.Insert((int)department_code, (int)customer_code, DepartmentDefaultName(department_code));
                    }

                    // The new key ID comes from the adapter's GetKeyID query and is passed as the
                    // first argument of Insert.
                    key_ID = (int)tadKey.GetKeyID();
                    tadKey.Insert(key_ID, (int)key_number, (int)customer_code, (int)department_code, functionCode, discountLevel, 0, userId, keyNote, technology, insert_event_id, null, purse);

                    myEvents.OnDataChanged(this, EventArgs.Empty);
                    return true;
                }
                else
                {
                    return false;
                }

            }
            catch
            {
                return false;
            }
        }
        public bool CancelKey(int? keyNumber, int? departmentCode, int? customerCode, int cancel_event_id)
        {
            try
            {
                //controllo
                if (keyNumber == null || departmentCode == null || customerCode == null)
                {
                    return false;
                }
                // SearchKeyID returns 0 when no key matches, and the method then returns false
                // without updating anything.
                int ID = SearchKeyID((int)customerCode, (int)departmentCode, (int)keyNumber);

                if (ID != 0)
                {
                    tadKey.UpdateQueryCancel(cancel_event_id, ID, (int)keyNumber, (int)customerCode, (int)departmentCode);
                    myEvents.OnDataChanged(this, EventArgs.Empty);
                    return true;
                }
                else
                {
                    return false;
                }

            }
            catch
            {
                return false;
            }
        }
        public bool UpdateKey(int ID, int keyNumber, int customerCode, int departmentCode,
            int? functionCode, short? discountCode, DateTime? formatDate, DateTime? formatTime, int? blackList,
            int? userID, string note, int? technology)
        {
            try
            {
                // The four identifying values appear twice: first among the new values and again
                // at the end of the argument list.
                tadKey.UpdateQuery(
                    ID,
                    keyNumber,
                    customerCode,
                    departmentCode,
                    functionCode,
                    discountCode,
                    blackList,
                    userID,
                    note,
                    technology,
                    ID,
                    keyNumber,
                    customerCode,
                    departmentCode
                    );
                myEvents.OnDataChanged(this, EventArgs.Empty);
                return true;

            }
            catch
            {
                return false;
            }
        }
        public bool DeleteKey(int ID)
        {
            try
            {
                tadKey.DeleteQuery(ID);
                // After the delete, the two key/user view tables are filled again before listeners
                // are notified.
                tadKeyUserView.Fill(_dsMaxiBox.key_user_view);
                tadUserKeyView.Fill(_dsMaxiBox.user_key_view);
                myEvents.OnDataChanged(this, EventArgs.Empty);
                return true;
            }
            catch
            {
                return false;
            }
        }
        private bool CheckKeyNumber(string str)
        {
            int i;
            // NumberStyles.Integer accepts surrounding whitespace and a leading sign, so " 12 "
            // passes. "-5" parses but fails the range check.
            return int.TryParse(str, System.Globalization.NumberStyles.Integer, null, out i) && CheckKeyNumber(i);
         }
        private bool CheckKeyNumber(int i)
        {
            // Valid key numbers run from 1 to maxKeyNumber inclusive; 0 is rejected.
            return (i >= 1 && i <= MBData.maxKeyNumber);
        }
        private bool CheckDiscountCode(string str)
        {
            int i;
            return int.TryParse(str, System.Globalization.NumberStyles.Integer, null, out i) && CheckDiscountCode(i);
        }
        private bool CheckDiscountCode(int i)
        {
            // Only discount codes 0 to 3 are accepted.
            return (i >= 0 && i <= 3);
        }
        #endregion
        #region user
        public InsertStatus InsertUser(string lastname, string firstname, string phone, string mail,
            string address, string note)
        {
            int? temp_ID_User = null;
            // Calls the ref overload and discards the ID it returns.
            return InsertUser(ref temp_ID_User, lastname, firstname, phone, mail, address, note);
         }

        public InsertStatus InsertUser(ref int? ID_User, string lastname, string firstname, string phone, string mail,
            string address, string note)
        {
            int IDUser;
            try
            {
                IDUser = 0;
                // A user counts as existing when IsUserPresent matches last name, first name and
                // mail. In that case the existing ID is returned through the ref with
                // KeyViolation.
                if (!IsUserPresent(lastname, firstname, mail, ref IDUser, fbMizipsuiteConnection))
                {
                    // The new ID comes from the adapter's GetUserID query and is set before the
                    // insert. Every exception path resets it to null.
                    ID_User = new int?((int)tadUser.GetUserID().Value);
                    tadUser.Insert(ID_User.Value, lastname, firstname, phone, mail, address, note);
                    myEvents.OnDataChanged(this, EventArgs.Empty);
                    return InsertStatus.InsertOk;
                }
                else
                {
                    ID_User = IDUser;
                    return InsertStatus.KeyViolation;
                }
            }
            catch (ConstraintException)
            {
                ID_User = null;
                return InsertStatus.KeyViolation;
            }
            catch (Exception e)
            {
                ID_User = null;
                DebugLog.LogToFile.Out("JalveLin.MBData.InsertUser. Catched exception: " + e.Message);
                return InsertStatus.GenericError;
            }
        }

        public bool UpdateUser()
        {
            try
            {
                // Writes all pending changes in _dsMaxiBox through the user adapter.
                tadUser.Update(_dsMaxiBox);
                myEvents.OnDataChanged(this, EventArgs.Empty);
                return true;
            }
            catch
            {
                return false;
            }
        }
        public bool UpdateUser(int id, string lastname, string firstname, string phone, string mail, string address, string note)
        {
            try
            {
                // id is passed both as the new value and as the final argument.
                tadUser.UpdateQuery(id, lastname, firstname, phone, mail, address, note, id);
                myEvents.OnDataChanged(this, EventArgs.Empty);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
        public bool DeleteUser(int id)
        {
            try
            {
                tadUser.DeleteQuery(id);
                myEvents.OnDataChanged(this, EventArgs.Empty);
                return true;
            }
            catch
            {
                return false;
            }
        }
        #endregion
        #region utils
        public bool SearchCustomer(int customerCode)
        {
            string[] result = new string[2];
            return SearchCustomer(customerCode, ref result);
        }
        /// <summary>
        /// Opens the connection only if it is closed and closes it only if this call opened it, so
        /// a caller's open connection stays open. result needs at least two elements and is left
        /// unchanged when nothing is found.
        /// </summary>
        public bool SearchCustomer(int customerCode, ref string[] result)
        {
            bool opened = false;
            FbCommand cmd = new FbCommand();
            cmd.Connection = fbMizipsuiteConnection;
            string query = "select \"name\", \"address\" from \"customer\"" +
                           "where \"customer_code\"=@customerCode";
            cmd.CommandText = query;
            cmd.Parameters.AddWithValue("@customerCode", customerCode);
            if (fbMizipsuiteConnection.State == ConnectionState.Closed)
            {
                fbMizipsuiteConnection.Open();
                opened = true;
            }
            using (FbDataReader fbdr = cmd.ExecuteReader())
            {
                if (fbdr.Read())
                {
                    result[0] = fbdr.GetString(0);
                    result[1] = fbdr.GetString(1);
                    fbdr.Close();
                    if (opened)
                    {
                        fbMizipsuiteConnection.Close();
                    }
                    return true;
                }
            }
            //se non ho trovato nessuna riga
            if (opened)
            {
                fbMizipsuiteConnection.Close();
            }
            return false;
        }

        /// <summary>
        /// Returns an empty string when the customer does not exist.
        /// </summary>
        public string GetCustomerName(int CustomerCode)
        {
            string name = string.Empty;
            string[] strs = new string[2];
            if (this.SearchCustomer(CustomerCode, ref strs)) { return strs[0]; }
            return name;
        }
        /// <summary>
        /// Returns the input text when it is not a number or when no customer has a name for it.
        /// Example: "00042" gives the customer's name or "00042".
        /// </summary>
        public string GetCustomerName(string CustomerCode)
        {
            int customercode;
            string name = CustomerCode;
            if (Int32.TryParse(CustomerCode, out customercode))
                name = GetCustomerName(customercode);
            if (String.IsNullOrEmpty(name)) name = CustomerCode;
            return name;
        }

        /// <summary>
        /// Follows the same open-only-if-closed pattern as SearchCustomer and reports whether at
        /// least one row exists.
        /// </summary>
        internal bool IsCustomerPresent(int customerCode)
        {
            bool flag = false;
            bool opened = false;
            FbCommand cmd = new FbCommand();
            cmd.Connection = fbMizipsuiteConnection;
            string query = " Select \"customer_code\" " +
                           "from \"customer\"" +
                           "where \"customer_code\"=@customerCode";
            cmd.CommandText = query;
            cmd.Parameters.AddWithValue("@customerCode", customerCode);
            if (fbMizipsuiteConnection.State == ConnectionState.Closed)
            {
                fbMizipsuiteConnection.Open();
                opened = true;
            }
            using (FbDataReader fbdr = cmd.ExecuteReader())
            {
                flag = fbdr.Read();
            }
            if (opened)
            {
                fbMizipsuiteConnection.Close();
            }
            return flag;
        }
        internal bool AreCodesPresent(int customerCode, int departmentCode)
        {
            bool flag = false;
            FbCommand cmd = new FbCommand();
            cmd.Connection = fbMizipsuiteConnection;
            string query = " Select \"description\" " +
                           " from \"department\"" +
                           "where \"customer_code\"=@customerCode and \"department_code\"=@departmentCode";
            cmd.CommandText = query;
            cmd.Parameters.AddWithValue("@customerCode", customerCode);
            cmd.Parameters.AddWithValue("@departmentCode", departmentCode);
            // This method always opens and closes the connection itself, so it expects the
            // connection to be closed when called.
            fbMizipsuiteConnection.Open();
            using (FbDataReader fbdr = cmd.ExecuteReader())
            {
                flag = fbdr.Read();
            }
            fbMizipsuiteConnection.Close();
            return flag;
        }
        /// <summary>
        /// Fills description only when a row exists and uses the same open-only-if-closed pattern
        /// as SearchCustomer.
        /// </summary>
        public bool SearchDepartment(int customerCode, int departmentCode, ref string description)
        {
            bool opened = false;
            FbCommand cmd = new FbCommand();
            cmd.Connection = fbMizipsuiteConnection;
            string query = "select \"description\" from \"department\"" +
                           "where \"customer_code\"=@customerCode and \"department_code\"=@departmentCode";
            cmd.CommandText = query;
            cmd.Parameters.AddWithValue("@customerCode", customerCode);
            cmd.Parameters.AddWithValue("@departmentCode", departmentCode);
            if (fbMizipsuiteConnection.State == ConnectionState.Closed)
            {
                fbMizipsuiteConnection.Open();
                opened = true;
            }
            using (FbDataReader fbdr = cmd.ExecuteReader())
            {
                if (fbdr.Read())
                {
                    description = fbdr.GetString(0);
                    fbdr.Close();
                    if (opened)
                    {
                        fbMizipsuiteConnection.Close();
                    }
                    return true;
                }
            }
            //se non ho trovato nessuna riga
            if (opened)
            {
                fbMizipsuiteConnection.Close();
            }
            return false;
        }
        /// <summary>
        /// Takes the department code first and the customer code second, the reverse of the
        /// three-argument overload.
        /// </summary>
        public bool SearchDepartment(int departmentCode, int customerCode)
        {
            string tempDescription = "";
            return SearchDepartment(customerCode, departmentCode, ref tempDescription);
        }

        public string GetDepartmentName(int CustomerCode, int DepartmentCode)
        {
            // On a miss, SearchDepartment leaves the ref untouched, so the result falls back to
            // the three-digit code, for example "005".
            string departmentName = DepartmentCode.ToString("000");
            if (!SearchDepartment(CustomerCode, DepartmentCode, ref departmentName))
                departmentName = DepartmentCode.ToString("000");
            return departmentName;
        }
        #endregion



    }
}
