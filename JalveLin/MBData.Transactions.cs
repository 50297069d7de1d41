/*
 * Turns raw transaction byte records into linked rows in an event table and per-type detail
 * tables, keeps key and blacklist records in step with them, and prepares report data and event
 * counts. InsertTransaction reads the record type from the second byte and reserves an event ID
 * from tadEvent. It writes the shared event row and then the detail row under that same ID. For
 * key-related types it also calls InsertKeyFromTransaction, which writes only when
 * SuiteSettings.KeyTableUpdate is on. FilterData resets the view tables and rebuilds
 * _QueryMaxiboxString, and ExtractFilteredData passes the loaded global_data_view rows to
 * InsertFormattedData.
 */
namespace JalveLin
{
    using MBComm;
    using CommonSettings;
    using CommonRanges;
    using Language;
    using PCom;
    using FirebirdSql.Data.FirebirdClient;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Windows.Forms;
    using DebugLog;

    public partial class MBData : Component, IListSource
    {
        /// <summary>
        /// Walks global_data_view by index and hands each row whose type is not 111 to
        /// InsertFormattedData with the given repType. The inner catch means a failure on one row
        /// only skips that row and the loop moves on; the outer catch covers failures reaching the
        /// table itself, and in both cases the caller gets no sign of the error.
        /// </summary>
        public void ExtractFilteredData(ReportType repType)
        {
            try
            {
                for (int j = 0; j < this.DsMaxiBox.global_data_view.Rows.Count; j++)
                {
                    try
                    {
                        DatasetMaxiBox.global_data_viewRow row = (DatasetMaxiBox.global_data_viewRow)this.DsMaxiBox.global_data_view.Rows[j];
                        // Type 111 rows are also excluded by the query text FilterData builds and
                        // are subtracted from the total in GetNumberOfEvents, so all three places
                        // agree on what they leave out.
                        if (row.type != 111)
                        {
                            this.InsertFormattedData(row, repType);
                        }
                    }
                    catch
                    {
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Only prepares state: both view tables are emptied and the query text is rebuilt, but
        /// nothing in this method runs the query or reloads rows.
        /// </summary>
        public void FilterData(string filter)
        {
            try
            {
                // Both tables are cleared first so rows from an earlier filter cannot mix with
                // rows loaded for the new one.
                this.DsMaxiBox.global_data_view.Clear();
                this.DsMaxiBox.print_global_data_view.Clear();
                // The base query asks for distinct rows and always excludes type 111, whatever
                // filter is passed.
                _QueryMaxiboxString = "Select distinct * from \"global_data_view\" ";
                _QueryMaxiboxString += " where \"type\"  <> 111 ";
                // A null or empty filter leaves only the type condition. Otherwise the text is
                // appended as raw SQL, so a filter such as "x" = 5 gives ... where "type" <> 111
                // and "x" = 5.
                if (!string.IsNullOrEmpty(filter))
                {
                    _QueryMaxiboxString = _QueryMaxiboxString + " and " + filter;
                }
                // The query now already holds a where clause, so FilterPreamble is left as " and
                // ", letting any further condition join with and rather than opening a second
                // where.
                this.FilterPreamble = " and ";
            }
            catch
            {
            }
        }

        /// <summary>
        /// Decodes one transaction record and stores it, choosing the tables from
        /// CheckEventType(tr[1]). Every handled case first takes a fresh ID from
        /// tadEvent.GetEventID, writes the shared event row with that ID and ID_Audit, then writes
        /// the detail row under the same ID, so event and detail rows are joined by num. Norrario
        /// is passed unchanged to every record parser. GetEventID().Value throws if no ID comes
        /// back, and then nothing for this record is written.
        /// </summary>
        private void InsertTransaction(byte[] tr, int ID_Audit, ushort customerCode, bool Norrario)
        {
            int num;
            switch (this.CheckEventType(tr[1]))
            {
                case TableType.KeyInsert:
                    {
                        num = (int)this.tadEvent.GetEventID().Value;
                        // The same bytes are parsed into a KeyInsert record, whose fields fill
                        // both the event row and the detail row.
                        JalveLin.KeyInsert keyInsert = new KeyInsert(Norrario, tr);
                        this.tadEvent.Insert(num, keyInsert.EventProgressiveID, keyInsert.EventType, keyInsert.Result, keyInsert.Date, keyInsert.Time, ID_Audit);

                        // When isBreasyPaymentMedia accepts the key number, the customerCode
                        // argument replaces the customer code parsed from the record in the detail
                        // row and in the key registration; otherwise the record's own codes are
                        // used. Charge, EventKeySale and Bonus follow the same rule.
                        if (!this.isBreasyPaymentMedia((uint)keyInsert.KeyNumber.Value))
                        {
                            // The .Value calls on the nullable fields below throw if the record
                            // left a field empty, and then the key registration is not reached.
                            this.tadKeyInsert.Insert(num, keyInsert.KeyNumber, keyInsert.CustomerCode, keyInsert.DepartmentCode, keyInsert.Flag, keyInsert.StartValue);

                            //8/2/2008
                            //Added as a patch for registering the key in table key
                            this.InsertKeyFromTransaction(
                                (EventCodes)keyInsert.EventType,
                                keyInsert.KeyNumber.Value,
                                keyInsert.DepartmentCode.Value,
                                keyInsert.CustomerCode.Value,
                                null,
                                null,
                                null,
                                null,
                                num);
                        }
                        else
                        {
                            // Same detail row as the other branch, except that the customer column
                            // comes from the customerCode argument.
                            this.tadKeyInsert.Insert(num, keyInsert.KeyNumber, (int)customerCode, keyInsert.DepartmentCode, keyInsert.Flag, keyInsert.StartValue);

                            this.InsertKeyFromTransaction(
                                (EventCodes)keyInsert.EventType,
                                (int)keyInsert.KeyNumber,
                                (short)keyInsert.DepartmentCode,
                                (ushort)customerCode,
                                null,
                                null,
                                null,
                                null,
                                (int)num);
                        }
                        // Runs after either branch. Only L_FORMAT_B and L_FORMAT_B_N events change
                        // anything there, and those codes are not in the list
                        // InsertKeyFromTransaction registers.
                        this.UpdateBlackListFromTransaction((EventCodes)keyInsert.EventType, (int)keyInsert.KeyNumber, (short)keyInsert.DepartmentCode, (int)keyInsert.CustomerCode);
                        return;
                    }
                // A charge is stored with its start, final and charged values plus the key
                // identity, and it registers the key, but it does not touch the blacklist.
                case TableType.Charge:
                    {
                        num = (int)this.tadEvent.GetEventID().Value;
                        JalveLin.Charge charge = new JalveLin.Charge(Norrario, tr);
                        this.tadEvent.Insert(num, charge.EventProgressiveID, charge.EventType, charge.Result, charge.Date, charge.Time, ID_Audit);

                        if (!this.isBreasyPaymentMedia((uint)charge.KeyNumber.Value))
                        {
                            this.tadCharge.Insert(
                                    num,
                                    charge.StartValue,
                                    charge.FinalValue,
                                    charge.Value,
                                    charge.KeyNumber,
                                    charge.CustomerCode,
                                    (short?)charge.DepartmentCode,
                                    (short?)charge.Flag);

                            this.InsertKeyFromTransaction(
                                (EventCodes)charge.EventType,
                                charge.KeyNumber.Value,
                                charge.DepartmentCode.Value,
                                charge.CustomerCode.Value,
                                null,
                                null,
                                null,
                                null,
                                num);
                        }
                        else
                        {
                            this.tadCharge.Insert(
                                    num,
                                    charge.StartValue,
                                    charge.FinalValue,
                                    charge.Value,
                                    charge.KeyNumber,
                                    (int)customerCode,
                                    (short?)charge.DepartmentCode,
                                    (short?)charge.Flag);

                            this.InsertKeyFromTransaction(
                                (EventCodes)charge.EventType,
                                (int)charge.KeyNumber,
                                (short)charge.DepartmentCode,
                                (ushort)customerCode,
                                null,
                                null,
                                null,
                                null,
                                num);
                        }
                        return;
                    }
                case TableType.CashSale:
                    {
                        num = (int)this.tadEvent.GetEventID().Value;
                        JalveLin.CashSale cashSale = new CashSale(Norrario, tr);
                        // The CashSale parse is used here only to test Mult. A Mult other than 1
                        // and not negative, for example 0 or 2, is stored as a key sale by parsing
                        // the same bytes again as EventKeySale; a Mult of 1 or any negative value
                        // goes to the cash sale table.
                        if ((cashSale.Mult != 1) && (cashSale.Mult >= 0))
                        {
                            JalveLin.EventKeySale eventKeySale = new EventKeySale(Norrario, tr);
                            this.tadEvent.Insert(num, eventKeySale.EventProgressiveID, eventKeySale.EventType, eventKeySale.Result, eventKeySale.Date, eventKeySale.Time, ID_Audit);
                            // This path always takes the customer code from the customerCode
                            // argument, with no isBreasyPaymentMedia check, unlike the
                            // EventKeySale case below.
                            this.tadEventKeySale.Insert(
                                    num,
                                    eventKeySale.StartValue,
                                    eventKeySale.FinalValue,
                                    eventKeySale.Value,
                                    eventKeySale.Mult,
                                    eventKeySale.SelectionNumber,
                                    eventKeySale.SelectionName,
                                    eventKeySale.KeyNumber.Value,
                                    (int)customerCode,
                                    eventKeySale.DepartmentCode,
                                    eventKeySale.Flag,
                                    eventKeySale.DiscountType,
                                    eventKeySale.DiscountValue,
                                    eventKeySale.DiscountStartValue,
                                    eventKeySale.DiscountFinalValue,
                                    eventKeySale.DiscountResult);
                            //8/2/2008
                            //Added as a patch for registering the key in table key
                            this.InsertKeyFromTransaction(
                                (EventCodes)eventKeySale.EventType,
                                (int)eventKeySale.KeyNumber,
                                (short)eventKeySale.DepartmentCode,
                                (ushort)customerCode,
                                eventKeySale.DiscountType,
                                null,
                                null,
                                null,
                                num);
                        }
                        else
                        {
                            // The record is parsed once more here, and that copy fills both the
                            // event row and the cash sale row.
                            JalveLin.CashSale cashSale1 = new CashSale(Norrario, tr);
                            this.tadEvent.Insert(num, cashSale1.EventProgressiveID, cashSale1.EventType, cashSale1.Result, cashSale1.Date, cashSale1.Time, ID_Audit);
                            // The cash sale table has no key columns, so this branch registers no
                            // key.
                            this.tadCashSale.Insert(
                                    num,
                                    cashSale1.StartValue,
                                    cashSale1.FinalValue,
                                    cashSale1.Value,
                                    cashSale1.Mult,
                                    cashSale1.SelectionNumber,
                                    cashSale1.SelectionName);
                        }
                        return;
                    }
                // These events store only a start, final and changed value beside the event row
                // and involve no key.
                case TableType.Other:
                    {
                        num = (int)this.tadEvent.GetEventID().Value;
                        JalveLin.Other other = new Other(Norrario, tr);
                        this.tadEvent.Insert(num, other.EventProgressiveID, other.EventType, other.Result, other.Date, other.Time, ID_Audit);
                        this.tadOther.Insert(num, other.StartValue, other.FinalValue, other.Value);
                        return;
                    }
                // Follows the same shape as the Charge case, but it writes the sale details and
                // passes DiscountType on to the key registration.
                case TableType.EventKeySale:
                    {
                        num = (int)this.tadEvent.GetEventID().Value;
                        JalveLin.EventKeySale eventKeySale1 = new EventKeySale(Norrario, tr);
                        this.tadEvent.Insert(num, eventKeySale1.EventProgressiveID, eventKeySale1.EventType, eventKeySale1.Result, eventKeySale1.Date, eventKeySale1.Time, ID_Audit);

                        if (!this.isBreasyPaymentMedia((uint)eventKeySale1.KeyNumber.Value))
                        {
                            this.tadEventKeySale.Insert(
                                    num,
                                    eventKeySale1.StartValue,
                                    eventKeySale1.FinalValue,
                                    eventKeySale1.Value,
                                    eventKeySale1.Mult,
                                    eventKeySale1.SelectionNumber,
                                    eventKeySale1.SelectionName,
                                    eventKeySale1.KeyNumber,
                                    eventKeySale1.CustomerCode,
                                    eventKeySale1.DepartmentCode,
                                    eventKeySale1.Flag,
                                    eventKeySale1.DiscountType,
                                    eventKeySale1.DiscountValue,
                                    eventKeySale1.DiscountStartValue,
                                    eventKeySale1.DiscountFinalValue,
                                    (short?)eventKeySale1.DiscountResult);

                            //8/2/2008
                            //Added as a patch for registering the key in table key
                            this.InsertKeyFromTransaction(
                                (EventCodes)eventKeySale1.EventType,
                                eventKeySale1.KeyNumber.Value,
                                eventKeySale1.DepartmentCode.Value,
                                eventKeySale1.CustomerCode.Value,
                                eventKeySale1.DiscountType,
                                null,
                                null,
                                null,
                                num);
                        }
                        else
                        {
                            this.tadEventKeySale.Insert(
                                    num,
                                    eventKeySale1.StartValue,
                                    eventKeySale1.FinalValue,
                                    eventKeySale1.Value,
                                    eventKeySale1.Mult,
                                    eventKeySale1.SelectionNumber,
                                    eventKeySale1.SelectionName,
                                    eventKeySale1.KeyNumber,
                                    (int)customerCode,
                                    eventKeySale1.DepartmentCode,
                                    eventKeySale1.Flag,
                                    eventKeySale1.DiscountType,
                                    eventKeySale1.DiscountValue,
                                    eventKeySale1.DiscountStartValue,
                                    eventKeySale1.DiscountFinalValue,
                                    (short?)eventKeySale1.DiscountResult);

                            this.InsertKeyFromTransaction(
                                (EventCodes)eventKeySale1.EventType,
                                (int)eventKeySale1.KeyNumber,
                                (short)eventKeySale1.DepartmentCode,
                                (ushort)customerCode,
                                eventKeySale1.DiscountType,
                                null,
                                null,
                                null,
                                num);
                        }
                        return;
                    }
                // Peripheral events keep just two raw fields in their detail row.
                case TableType.Peripheral:
                    {
                        num = (int)this.tadEvent.GetEventID().Value;
                        JalveLin.Peripheral peripheral = new Peripheral(Norrario, tr);
                        this.tadEvent.Insert(num, peripheral.EventProgressiveID, peripheral.EventType, peripheral.Result, peripheral.Date, peripheral.Time, ID_Audit);
                        this.tadPeripheral.Insert(
                                num,
                                peripheral.FieldOne,
                                peripheral.FieldTwo);
                        return;
                    }
                // Bonus rows apply the same customer code rule as the Charge case but do not
                // register the key.
                case TableType.Bonus:
                    {
                        num = (int)this.tadEvent.GetEventID().Value;
                        JalveLin.Bonus bonus = new Bonus(Norrario, tr);
                        this.tadEvent.Insert(num, bonus.EventProgressiveID, bonus.EventType, bonus.Result, bonus.Date, bonus.Time, ID_Audit);
                        if (!this.isBreasyPaymentMedia((uint)bonus.KeyNumber.Value))
                        {
                            this.tadBonus.Insert(
                                    num,
                                    bonus.StartValue,
                                    bonus.FinalValue,
                                    bonus.Value,
                                    bonus.KeyNumber,
                                    bonus.CustomerCode,
                                    bonus.DepartmentCode,
                                    bonus.Flag);
                        }
                        else
                        {
                            this.tadBonus.Insert(
                                     num,
                                     bonus.StartValue,
                                     bonus.FinalValue,
                                     bonus.Value,
                                     bonus.KeyNumber,
                                     (int)customerCode,
                                     bonus.DepartmentCode,
                                     bonus.Flag);
                        }
                        return;
                    }
                // Unrecognised types return before GetEventID is called, so they use up no event
                // ID and write no rows.
                default:
                    return;
            }
        }

        /// <summary>
        /// Acts only for L_FORMAT_B and L_FORMAT_B_N events. It looks up the stored key through
        /// SearchKeyID; a result of 0 is taken as not found and nothing is changed. Otherwise
        /// UpdateQueryBlackList is called with 0 as its first value, along with the key ID and the
        /// key's number, customer and department.
        /// </summary>
        private void UpdateBlackListFromTransaction(EventCodes eventType, int keyNumber, int departmentCode, int customerCode)
        {
            if ((eventType == EventCodes.L_FORMAT_B) || (eventType == EventCodes.L_FORMAT_B_N))
            {
                int keyId = SearchKeyID(customerCode, departmentCode, keyNumber);
                if (keyId != 0)
                {
                    this.tadKey.UpdateQueryBlackList(0, keyId, keyNumber, customerCode, departmentCode);
                }
            }
        }

        /// <summary>
        /// Registers a transaction's key through InsertKey, but only when
        /// SuiteSettings.KeyTableUpdate is on and eventType is one of the listed codes. Any other
        /// code leaves insert false and nothing is written. The switch sets the discount level and
        /// the Insert_event flag itself, and insert_event_id is forwarded so the key row can point
        /// back to the event that produced it.
        /// </summary>
        private void InsertKeyFromTransaction(EventCodes eventType, int keyNumber, int departmentCode, int customerCode, short? discountLevel, DateTime? formatDate, int? blackList, int? technology, int? insert_event_id)
        {
            int Insert_event = 0;

            if (SuiteSettings.KeyTableUpdate)
            {
                bool insert = true;    //if equal to true -> insert key in base

                switch (eventType)
                {
                    // V_K0 to V_K3 map straight to levels 0 to 3; for example V_K2 gives
                    // discountLevel 2 and Insert_event 0.
                    case EventCodes.V_K0:
                        discountLevel = 0;
                        Insert_event = 0;
                        break;
                    case EventCodes.V_K1:
                        discountLevel = 1;
                        Insert_event = 0;
                        break;
                    case EventCodes.V_K2:
                        discountLevel = 2;
                        Insert_event = 0;
                        break;
                    case EventCodes.V_K3:
                        discountLevel = 3;
                        Insert_event = 0;
                        break;

                    // Every code from here through RN_CC shares one outcome: a null discount level
                    // and Insert_event 0.
                    case EventCodes.R_M:
                    case EventCodes.R_B:
                    case EventCodes.R_MeB:
                    case EventCodes.R_KR:
                    case EventCodes.R_PR:
                    case EventCodes.R_BP:
                    case EventCodes.R_CM:
                    case EventCodes.R_B1:
                    case EventCodes.R_F:
                    case EventCodes.R_PU:
                    case EventCodes.R_PP:
                    case EventCodes.R_CC:
                    case EventCodes.R_AB1:
                    case EventCodes.R_T:

                    case EventCodes.V_P:
                    case EventCodes.V_B1:
                    case EventCodes.V_B2:
                    case EventCodes.V_F:
                    case EventCodes.L_FORMAT:

                    case EventCodes.RN_M:
                    case EventCodes.RN_B:
                    case EventCodes.RN_MeB:
                    case EventCodes.RN_KR:
                    case EventCodes.RN_PR:
                    case EventCodes.RN_BP:
                    case EventCodes.RN_CM:
                    case EventCodes.RN_B1:
                    case EventCodes.RN_F:
                    case EventCodes.RN_PU:
                    case EventCodes.RN_PP:
                    case EventCodes.RN_CC:
                        discountLevel = null;
                        Insert_event = 0;
                        break;
                    // V_KG is the only code that sets Insert_event to 1.
                    case EventCodes.V_KG:
                        discountLevel = null;
                        Insert_event = 1;
                        break;

                    // Codes not listed, such as L_FORMAT_B, skip the insert; KeyInsert records
                    // with those codes are handled by UpdateBlackListFromTransaction instead.
                    default:
                        insert = false;
                        break;
                }

                if (insert)
                {
                    // The card text is passed as an empty string rather than null, while the other
                    // optional fields are null.
                    this.InsertKey(
                        keyNumber,
                        departmentCode,
                        customerCode,
                        Insert_event,
                        discountLevel,
                        null,
                        null,       //Domain
                        null,       //BlackList
                        null,       //Card Number
                        insert_event_id,
                        null,       //SourceDecoding
                        "");          //Card Text

                }
            }
        }

        /// <summary>
        /// Return the number of events in the datatable event
        /// </summary>
        /// <returns></returns>
        public int GetNumberOfEvents()
        {
            // res stays 0 if any step fails, so a 0 result cannot be told apart from an error.
            int res = 0;
            long syncro_buffer = 0;
            int tot_event_key_host = 0;
            int forbidden_id = 0;

            try
            {
                // All three commands share fbMizipsuiteConnection, which is opened once before the
                // first query and closed after the last.
                FbCommand fbCommand = new FbCommand();
                FbCommand fbCommand_event_key_host = new FbCommand();
                FbCommand fbCommand_forbidden_id = new FbCommand();

                fbCommand.Connection = fbMizipsuiteConnection;
                fbCommand_event_key_host.Connection = fbMizipsuiteConnection;
                fbCommand_forbidden_id.Connection = fbMizipsuiteConnection;
                fbMizipsuiteConnection.Open();
                // In Firebird, GEN_ID with an increment of 0 reads the generator's current value
                // without advancing it, so this is the highest event ID handed out, not a count of
                // rows in the event table.
                fbCommand.CommandText = "select GEN_ID(EVENT_ID, 0) from RDB$DATABASE";
                fbCommand.CommandType = CommandType.Text;
                syncro_buffer = (long)fbCommand.ExecuteScalar();

                //Patch to subtract host event from the events to be sent via Internet only
                fbCommand_event_key_host.CommandText = "select count(*) from \"event_key_host\"";
                fbCommand_event_key_host.CommandType = CommandType.Text;
                tot_event_key_host = Convert.ToInt32(fbCommand_event_key_host.ExecuteScalar());

                //event_id used for update last_event_id in Aurelia when we are on serial
                fbCommand_forbidden_id.CommandText = "select count(*) from \"event\" where \"type\" = " + 111.ToString();
                fbCommand_forbidden_id.CommandType = CommandType.Text;
                forbidden_id = Convert.ToInt32(fbCommand_forbidden_id.ExecuteScalar());

                // For example, a generator at 500 with 20 event_key_host rows and 3 type-111
                // events gives 500 - 20 - 3 = 477. In the default unchecked context the cast keeps
                // only the low 32 bits if the generator ever passes Int32.MaxValue.
                res = (int)syncro_buffer - tot_event_key_host - forbidden_id;

                // Reached only on success; the catch block handles closing after a failure.
                fbMizipsuiteConnection.Close();
            }
            catch (Exception ex)
            {
                // Only an exception whose exact type is FbException is shown to the user; every
                // other failure is silent and the method returns 0.
                if (ex.GetType().Equals(typeof(FbException)))
                {
                    MessageBox.Show(ex.Message);
                }

                // The connection is closed if the failure left it open, because calling Open on an
                // already open ADO.NET connection throws on the next call.
                if (fbMizipsuiteConnection.State == ConnectionState.Open)
                {
                    fbMizipsuiteConnection.Close();
                }
            }

            return res;
        }

        /// <summary>
        /// Turns a raw counter into a display value and text. Int32.MaxValue is treated as the
        /// overflow marker and becomes 0 with empty text. With divide set, the value is scaled by
        /// SuiteSettings.CurrencyDecimalDigits and prefixed with the current culture's currency
        /// symbol. For example, 12345 with two digits becomes 123.45, shown as $123.45 under a
        /// culture whose symbol is $.
        /// </summary>
        private void SetValue(bool divide, ref decimal OutValue, ref string OutString)
        {
            //if the coutner went in owerflow, set it to zero and leave OutString empty
            if (OutValue == Int32.MaxValue)
            {
                OutValue = 0;
                OutString = "";
                return;
            }
            if (divide == true)
            {
                switch (SuiteSettings.CurrencyDecimalDigits)
                {
                    // Dividing by 1 leaves the value as it is, but the currency symbol is still
                    // added below.
                    case 0: OutValue = OutValue / 1; break;
                    case 1: OutValue = OutValue / 10; break;
                    case 3: OutValue = OutValue / 1000; break;
                    case 4: OutValue = OutValue / 10000; break;
                    // The default covers 2 and any other setting, such as 5 or a negative value,
                    // so all of them divide by 100.
                    default: OutValue = OutValue / 100; break;
                }
                // Both the currency symbol and the decimal separator follow the current culture,
                // so the same value can read differently on another machine.
                OutString = System.Globalization.CultureInfo.CurrentCulture.NumberFormat.CurrencySymbol + OutValue.ToString();
                return;
            }
            // Without divide, the number is shown as it is, with no scaling and no symbol.
            OutString = OutValue.ToString();
        }

        /// <summary>
        /// Records a key change made at this host as one event row plus one event_key_host row,
        /// storing each field's previous and new value side by side, and returns the new event ID.
        /// GetNumberOfEvents later subtracts the number of these rows from its total.
        /// </summary>
        public int InsertKeyHostEvent(
                    DateTime eventDate,
                    int? functionCodePrev,
                    int functionCode,
                    int? keyNumberIn,
                    int keyNumber,
                    int? customerCodePrev,
                    int? customerCode,
                    int? departmentCodePrev,
                    int? departmentCode,
                    short? discountLevelPrev,
                    short? discountLevel,
                    int? creditPrev,
                    int? credit,
                    short? rewardPrev,
                    short? reward,
                    short? rewardDayPrev,
                    short? rewardDay,
                    short? rewardMonthPrev,
                    short? rewardMonth,
                    int? bonus1cPrev,
                    int? bonus1c,
                    int? bonus1tPrev,
                    int? bonus1t,
                    short? bonus1DayPrev,
                    short? bonus1Day,
                    short? bonus1MonthPrev,
                    short? bonus1Month,
                    int? bonus2tPrev,
                    int? bonus2t,
                    short? bonus2DayPrev,
                    short? bonus2Day,
                    short? bonus2MonthPrev,
                    short? bonus2Month)
        {
            int num;
            // The ID is taken once and shared by both rows, which links them; it throws if
            // GetEventID returns no value.
            num = (int)this.tadEvent.GetEventID().Value;
            // In tadEvent.Insert's order, the progressive ID, result and audit ID are null,
            // maxDepartmentCode fills the event-type position, and eventDate is passed as both the
            // date and the time.
            tadEvent.Insert(
                           num,
                           (int?)null,
                           (short?)maxDepartmentCode,
                           (short?)null,
                           eventDate,
                           eventDate,
                           (int?)null);

            // System.Environment.MachineName records which computer made the change. The short
            // discount and reward values are widened to int for this table, while the day and
            // month values are passed as they are.
            this.tadEventKeyHost.Insert(
                            num,
                            System.Environment.MachineName,
                            functionCodePrev,
                            functionCode,
                            keyNumberIn,
                            keyNumber,
                            customerCodePrev,
                            customerCode,
                            departmentCodePrev,
                            departmentCode,
                            (int?)discountLevelPrev,
                            (int?)discountLevel,
                            creditPrev,
                            credit,
                            (int?)rewardPrev,
                            (int?)reward,
                            rewardDayPrev,
                            rewardDay,
                            rewardMonthPrev,
                            rewardMonth,
                            bonus1cPrev,
                            bonus1c,
                            bonus1tPrev,
                            bonus1t,
                            bonus1DayPrev,
                            bonus1Day,
                            bonus1MonthPrev,
                            bonus1Month,
                            bonus2tPrev,
                            bonus2t,
                            bonus2DayPrev,
                            bonus2Day,
                            bonus2MonthPrev,
                            bonus2Month);

            // Returns the ID shared by both rows just written.
            return num;
        }
    }
}
