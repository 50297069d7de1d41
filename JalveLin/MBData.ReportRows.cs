/*
 * Converts stored event records into formatted rows of the DsMaxiBox.print_global_data_view report
 * table. Two InsertFormattedData overloads each convert one typed dataset row, while
 * InsertFormattedDataForDetailed queries Firebird directly and converts a batch of reader rows. On
 * every path MustDivide decides per event whether an amount goes through the currency conversion,
 * and FormatValue turns the amount into a decimal plus display text, blanking a sentinel value.
 * The batch method keeps its position in the shared EventID and CurrentDateTime fields, so it must
 * be called first with firstTime true and then repeatedly with false. AnyMoreRowsForTotals reads
 * the same EventID.
 */
namespace JalveLin
{
    using System;
    using System.Data;
    using System.ComponentModel;
    using Language;
    using CommonRanges;
    using CommonSettings;
    using System.Windows.Forms;
    using FirebirdSql.Data.FirebirdClient;

    public partial class MBData : Component, IListSource
    {
        /// <summary>
        /// Decides whether a stored integer amount goes through the SuiteSettings currency
        /// conversion (true) or is shown as a plain integer (false). Systems 70 to 100 are judged
        /// by event type alone. Other systems are judged by result first and then by a few raw type
        /// numbers. Any case not singled out returns true.
        /// </summary>
        private bool MustDivide(Int16 type, Int32 system, Int32 result)
        {
            bool divide = true;

            // The range is inclusive, so sys_id 70 and 100 take this branch, while 69 or 101 fall
            // to the else branch, where result is checked.
            if ((system >= 70) && (system <= 100))
            {
                switch ((EventCodes)type)
                {
                    // These cases only restate the initial true. The default also leaves divide
                    // true, so removing a case here changes no result.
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
                    case EventCodes.V_C:
                    case EventCodes.V_K0:
                    case EventCodes.V_K1:
                    case EventCodes.V_K2:
                    case EventCodes.V_K3:
                    case EventCodes.V_FS1:
                    case EventCodes.V_FS2:
                    case EventCodes.V_FS3:
                    case EventCodes.V_P:
                    case EventCodes.V_RR:
                    case EventCodes.V_CE:
                    case EventCodes.V_CF:
                    case EventCodes.V_CC:
                    case EventCodes.V_KG:
                    case EventCodes.V_B1:
                    case EventCodes.V_B2:
                    case EventCodes.V_F:
                    case EventCodes.V_AKG:
                    case EventCodes.L_ERR:
                    case EventCodes.L_MBERR:
                    case EventCodes.L_ERR_NEG:
                    case EventCodes.L_FORMAT:
                    case EventCodes.L_FORMAT_M:
                    case EventCodes.L_FORMAT_N:
                    case EventCodes.L_FORMAT_M_N:
                    case EventCodes.L_FORMAT_B:
                    case EventCodes.L_FORMAT_B_N:
                    case EventCodes.G_P:
                    case EventCodes.C_P:
                    case EventCodes.C_B1C:
                    case EventCodes.SK_A:
                    case EventCodes.SK_T:
                    case EventCodes.SK_R:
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
                        divide = true;
                        break;

                    // Inside the system range, only this group yields false, so these amounts
                    // reach FormatValue unconverted.
                    case EventCodes.D_B2:
                    case EventCodes.LIC_SOTT:
                    case EventCodes.LIC_ADD:
                    case EventCodes.D_F:
                    case EventCodes.G_B1:
                    case EventCodes.G_B2:
                    case EventCodes.G_F:
                    case EventCodes.C_B1:
                    case EventCodes.C_B2:
                    case EventCodes.C_F:
                    case EventCodes.D_B1:
                        divide = false;
                        break;

                    default:
                        break;
                }
            }
            else
            {
                // A cash result returns true before the type is looked at, so types 33 to 35, 64
                // and 65 are still converted when the result is cash.
                if (result == (int)EventResults.R_CASH)         // Contanti.
                    return true;

                // Here type is compared as a raw number rather than through EventCodes. For
                // example, type 34 with a non-cash result returns false.
                switch (type)
                {
                    case 33:
                    case 34:
                    case 35:
                        divide = false;
                        break;

                    case 64:
                    case 65:
                        divide = false;
                        break;
   
                    default:
                        break;
                }
            }
            return divide;
        }

        /// <summary>
        /// Returns the amount as a decimal and writes its display text into str. Each branch
        /// assigns str, so whatever the caller passed in is replaced.
        /// </summary>
        private decimal FormatValue(int value, ref string str, bool divide)
        {
            decimal dec_val = 0;
            // The cast keeps only the low 16 bits, so any value whose low 16 bits equal
            // maxCustomerCode is treated as having no amount and yields 0 with empty text. If
            // maxCustomerCode is 0xFFFF, both 65535 and 131071 match.
            if ((UInt16)value == maxCustomerCode)           // 0xFFFF.
            {
                str = string.Empty;
                dec_val = 0;
            }
            else if (divide == true)
            {
                // The number and the text come from two separate SuiteSettings conversions of the
                // same raw integer, so both follow the suite's currency setting.
                dec_val = (decimal)CommonSettings.SuiteSettings.IntToDouble(value);
                str = CommonSettings.SuiteSettings.IntToCurrency(value);
            }
            else
            {
                // An unconverted amount keeps its integer value, and its text has no decimal
                // places: 12 becomes "12".
                dec_val = value;
                str = dec_val.ToString();
            }
            return dec_val;
        }

        /// <summary>
        /// Builds one print_global_data_view row from a global_data_view row. Amounts pass through
        /// MustDivide and FormatValue, codes become names or padded text, sentinel values become
        /// blanks, and the result is appended to DsMaxiBox.print_global_data_view. The
        /// global_data_tableRow overload below repeats these steps, so a change here belongs there
        /// too.
        /// </summary>
        private void InsertFormattedData(DatasetMaxiBox.global_data_viewRow row, ReportType repType)
        {
            DatasetMaxiBox.print_global_data_viewDataTable mbdt = DsMaxiBox.print_global_data_view;

            string eventDescString;
            string customerName;
            string departmentName;
            string sartValConvertedString = string.Empty;
            string valueConvertedString = string.Empty;
            string finalValConvertedString = string.Empty;
            Int32? key_number_2;
            decimal startVal;
            decimal finalVal;
            decimal val;
            Int16 multDisplayValue;
            string multCounter;
            Int32 divFactor;
            decimal percentValue;
            string perc, selCode;
            string data_ora;
            DateTime tempDataTime;
            string metodoDiPagamento, nomeCliente;

            // A null key number stays null; the final call turns it into empty text through
            // Nullable ToString.
            if (!row.Iskey_numberNull())
                key_number_2 = row.key_number;
            else
                key_number_2 = null;

            finalValConvertedString = sartValConvertedString = valueConvertedString = string.Empty;

            // The start value's text is written into finalValConvertedString and the final value's
            // text into sartValConvertedString. The final call passes them in that order, which
            // matches the slots where the detailed method passes its start and final texts.
            startVal = row.Isstart_valueNull() ?
                0 :
                FormatValue(row.start_value, ref finalValConvertedString, MustDivide(row.type, row.sys_id, row.result));

            finalVal = row.Isfinal_valueNull() ?
                0 :
                FormatValue(row.final_value, ref sartValConvertedString, MustDivide(row.type, row.sys_id, row.result));
            // For R_DISCOUNT_CC and R_MIXEDCASH_DISCOUNT_CC results, the final amount is cleared
            // both as a number and as text, so only the start amount is shown.
            if (row.result == (int)EventResults.R_DISCOUNT_CC || row.result == (int)EventResults.R_MIXEDCASH_DISCOUNT_CC)
            {
                sartValConvertedString = string.Empty;
                finalVal = 0;
            }

            val = 0;
            //se evento di vendita con sconto i due valori vanno mostrati separati
            if (row.result == (int)EventResults.R_DISCOUNT)
            {
                val = row.IsvalueNull() ?
                0 :
                FormatValue(row.value, ref valueConvertedString, true);
            }
            //lancio evento nc ordinazione
            else if (row.type == (int)EventCodes.ND_OR || row.type == (int)EventCodes.ND_OR_ASP || row.type == (int)EventCodes.ND_OR_ANN)
            {
                // Scales the final value by ten to the power of CurrencyDecimalDigits and
                // truncates it to an int for display. With two digits, 1.50 becomes 150. If
                // MustDivide returned false for this row, the raw integer is scaled as well, so 15
                // becomes 1500.
                finalVal = finalVal * ((decimal)Math.Pow(10, CommonSettings.SuiteSettings.CurrencyDecimalDigits));
                var tt = (int)finalVal;
                sartValConvertedString = tt.ToString();
            }
            val = row.IsvalueNull() ?
                0 :
                FormatValue(row.value, ref valueConvertedString, MustDivide(row.type, row.sys_id, row.result));

            // The customer is looked up by a five-digit zero-padded code, so 42 is looked up as
            // "00042".
            customerName = row.Iscustomer_codeNull() ?
                string.Empty :
               GetCustomerName(row.customer_code.ToString("00000"));

            // Per-department reports get a name from GetDepartmentName, which needs both the
            // customer and the department code, so a missing customer code also leaves the name
            // blank. Other report types show the bare department code padded to three digits, so 7
            // becomes "007".
            if (repType == ReportType.TransactionPerDepartment)
                departmentName = row.Isdepartment_codeNull() || row.Iscustomer_codeNull() ?
                    string.Empty :
                    GetDepartmentName(row.customer_code, row.department_code);
            else
                departmentName = !row.Isdepartment_codeNull() ?
                    row.department_code.ToString("000") :
                    string.Empty;

            multDisplayValue = row.IsmultNull() ?
                (Int16)0:
                row.mult;

            multCounter = !row.IsmultNull() ?
                row.mult.ToString() :
                string.Empty;

            // The cast keeps the low 8 bits of mult. A multiplier whose low byte equals
            // maxDepartmentCode is therefore treated as no multiplier, and both the number and its
            // text are reset.
            if ((byte)multDisplayValue == maxDepartmentCode)
            {
                multDisplayValue = 0;
                multCounter = string.Empty;
            }

            selCode = string.Empty;
            if (!row.Isselection_numberNull())
            {
                // Uses the same low-byte sentinel test as mult. A valid selection is shown as its
                // number, followed by a space and the selection name when a name is present.
                byte rowSelNum = (byte)row.selection_number;
                if (rowSelNum == maxDepartmentCode)
                {
                    selCode = string.Empty;
                }
                else
                {
                    selCode = row.selection_number.ToString();
                    if (!row.Isselection_nameNull())
                    {
                        selCode += " " + row.selection_name;
                    }
                }
            }
            //Visualizzazione sconto
            switch (CommonSettings.SuiteSettings.CurrencyDecimalDigits)
            {
                // Maps the currency's decimal digits to the divisor for the discount value: 0
                // gives 1, 1 gives 10, 3 gives 1000 and 4 gives 10000. Two digits, and any count
                // not listed, fall back to 100.
                case 0:
                    divFactor = 1;
                    break;
                case 1:
                    divFactor = 10;
                    break;
                case 3:
                    divFactor = 1000;
                    break;
                case 4:
                    divFactor = 10000;
                    break;
                default:
                    divFactor = 100;
                    break;
            }
            // With two decimal digits, a discount_value of 1250 gives a percentValue of 12.5. perc
            // is the same integer rendered by IntToCurrency.
            percentValue = row.Isdiscount_valueNull() ?
                0:
                (decimal)row.discount_value / divFactor;
            perc = row.Isdiscount_valueNull() ?
                string.Empty:
                CommonSettings.SuiteSettings.IntToCurrency(row.discount_value);

            //Data e ora
            data_ora = String.Empty;
            // Merges the date part of one column with the time of day of the other, dropping
            // milliseconds. The text uses the current culture's default format, and a null in
            // either column leaves it empty.
            if (!row.IsdateNull() && !row.IstimeNull())
            {
                tempDataTime = new DateTime(row.date.Year, row.date.Month, row.date.Day, row.time.Hour, row.time.Minute, row.time.Second);
                data_ora = tempDataTime.ToString();
            }

            eventDescString = Utility.EventID2String(row.type, row.result);

            // A MIDAS row whose formatted value is negative gets the AzzeramentoCreditoConPulsante
            // text instead of the description derived from type and result.
            if (row.sys_id == (int)SystemCode.S_MIDAS && val < 0)
                eventDescString = Stringhe.AzzeramentoCreditoConPulsante;

            //Informazioni aggiunte
            metodoDiPagamento = null;
            // metodoDiPagamento is filled only through GetLNameFName's ref argument when the row
            // has a key number; otherwise null is stored.
            if (!row.Iskey_numberNull())
            {
                GetLNameFName(row.key_number, row.key_customer_code, row.department_code, ref metodoDiPagamento);
            }
            nomeCliente = (row.Iskey_customer_codeNull()) ? "" : GetCustomerName(row.key_customer_code.ToString("00000"));
            // The literal 0 and "nome sconto" are passed unchanged for two columns of every row
            // this method adds.
            mbdt.Addprint_global_data_viewRow(customerName, row.machine_code, row.reader_code, row.type, eventDescString, data_ora, departmentName, key_number_2.ToString(), startVal, finalVal, val,
                multDisplayValue, selCode, row.result, finalValConvertedString, sartValConvertedString, valueConvertedString, percentValue, perc, 0, "nome sconto", row.sys_id, row.selection_name, multCounter, metodoDiPagamento, nomeCliente);
        }

        /// <summary>
        /// Does the same conversion as the overload above but reads a global_data_tableRow. It
        /// matches that overload step for step, including the start and final text variables and
        /// the sentinel checks.
        /// </summary>
        private void InsertFormattedData(DatasetMaxiBox.global_data_tableRow row, ReportType repType)
        {
            DatasetMaxiBox.print_global_data_viewDataTable mbdt = DsMaxiBox.print_global_data_view;

            string eventDescString;
            string customerName;
            string departmentName;
            string sartValConvertedString = string.Empty;
            string valueConvertedString = string.Empty;
            string finalValConvertedString = string.Empty;
            Int32? key_number_2;
            decimal startVal;
            decimal finalVal;
            decimal val;
            Int16 multDisplayValue;
            string multCounter;
            Int32 divFactor;
            decimal percentValue;
            string perc, selCode;
            string data_ora;
            DateTime tempDataTime;
            string metodoDiPagamento, nomeCliente;

            if (!row.Iskey_numberNull())
                key_number_2 = row.key_number;
            else
                key_number_2 = null;

            finalValConvertedString = sartValConvertedString = valueConvertedString = string.Empty;

            // As in the view-row overload, the start text goes into finalValConvertedString and
            // the final text into sartValConvertedString.
            startVal = row.Isstart_valueNull() ?
                0 :
                FormatValue(row.start_value, ref finalValConvertedString, MustDivide(row.type, row.sys_id, row.result));

            finalVal = row.Isfinal_valueNull() ?
                0 :
                FormatValue(row.final_value, ref sartValConvertedString, MustDivide(row.type, row.sys_id, row.result));
            // Discount results of these two kinds show no final amount.
            if (row.result == (int)EventResults.R_DISCOUNT_CC || row.result == (int)EventResults.R_MIXEDCASH_DISCOUNT_CC)
            {
                sartValConvertedString = string.Empty;
                finalVal = 0;
            }

            val = 0;
            //se evento di vendita con sconto i due valori vanno mostrati separati
            if (row.result == (int)EventResults.R_DISCOUNT)
            {
                val = row.IsvalueNull() ?
                0 :
                FormatValue(row.value, ref valueConvertedString, true);
            }
            //lancio evento nc ordinazione
            else if (row.type == (int)EventCodes.ND_OR || row.type == (int)EventCodes.ND_OR_ASP || row.type == (int)EventCodes.ND_OR_ANN)
            {
                // Rescales the final value to a whole number; with two decimal digits, 2.5 becomes
                // 250.
                finalVal = finalVal * ((decimal)Math.Pow(10, CommonSettings.SuiteSettings.CurrencyDecimalDigits));
                var tt = (int)finalVal;
                sartValConvertedString = tt.ToString();
            }
            val = row.IsvalueNull() ?
                0 :
                FormatValue(row.value, ref valueConvertedString, MustDivide(row.type, row.sys_id, row.result));

            customerName = row.Iscustomer_codeNull() ?
                string.Empty :
               GetCustomerName(row.customer_code.ToString("00000"));

            // Per-department reports resolve a name, and other reports show the three-digit code.
            if (repType == ReportType.TransactionPerDepartment)
                departmentName = row.Isdepartment_codeNull() || row.Iscustomer_codeNull() ?
                    string.Empty :
                    GetDepartmentName(row.customer_code, row.department_code);
            else
                departmentName = !row.Isdepartment_codeNull() ?
                    row.department_code.ToString("000") :
                    string.Empty;

            multDisplayValue = row.IsmultNull() ?
                (Int16)0 :
                row.mult;

            multCounter = !row.IsmultNull() ?
                row.mult.ToString() :
                string.Empty;

            // The low byte of mult is tested against maxDepartmentCode to detect a missing
            // multiplier.
            if ((byte)multDisplayValue == maxDepartmentCode)
            {
                multDisplayValue = 0;
                multCounter = string.Empty;
            }

            selCode = string.Empty;
            if (!row.Isselection_numberNull())
            {
                byte rowSelNum = (byte)row.selection_number;
                if (rowSelNum == maxDepartmentCode)
                {
                    selCode = string.Empty;
                }
                else
                {
                    selCode = row.selection_number.ToString();
                    if (!row.Isselection_nameNull())
                    {
                        selCode += " " + row.selection_name;
                    }
                }
            }
            //Visualizzazione sconto
            switch (CommonSettings.SuiteSettings.CurrencyDecimalDigits)
            {
                // Uses the same digit-to-divisor mapping as the overload above, with 100 as the
                // fallback.
                case 0:
                    divFactor = 1;
                    break;
                case 1:
                    divFactor = 10;
                    break;
                case 3:
                    divFactor = 1000;
                    break;
                case 4:
                    divFactor = 10000;
                    break;
                default:
                    divFactor = 100;
                    break;
            }
            percentValue = row.Isdiscount_valueNull() ?
                0 :
                (decimal)row.discount_value / divFactor;
            perc = row.Isdiscount_valueNull() ?
                string.Empty :
                CommonSettings.SuiteSettings.IntToCurrency(row.discount_value);

            //Data e ora
            data_ora = String.Empty;
            // The DateTime is built only when both date and time are present, and is truncated to
            // whole seconds.
            if (!row.IsdateNull() && !row.IstimeNull())
            {
                tempDataTime = new DateTime(row.date.Year, row.date.Month, row.date.Day, row.time.Hour, row.time.Minute, row.time.Second);
                data_ora = tempDataTime.ToString();
            }

            eventDescString = Utility.EventID2String(row.type, row.result);

            // The MIDAS negative-value override applies here too.
            if (row.sys_id == (int)SystemCode.S_MIDAS && val < 0)
                eventDescString = Stringhe.AzzeramentoCreditoConPulsante;

            //Informazioni aggiunte
            metodoDiPagamento = null;
            if (!row.Iskey_numberNull())
            {
                GetLNameFName(row.key_number, row.key_customer_code, row.department_code, ref metodoDiPagamento);
            }
            nomeCliente = (row.Iskey_customer_codeNull()) ? "" : GetCustomerName(row.key_customer_code.ToString("00000"));
            // Appends the row in the same column order as the view-row overload.
            mbdt.Addprint_global_data_viewRow(customerName, row.machine_code, row.reader_code, row.type, eventDescString, data_ora, departmentName, key_number_2.ToString(), startVal, finalVal, val,
                multDisplayValue, selCode, row.result, finalValConvertedString, sartValConvertedString, valueConvertedString, percentValue, perc, 0, "nome sconto", row.sys_id, row.selection_name, multCounter, metodoDiPagamento, nomeCliente);
        }

        /// <summary>
        /// Reads the next batch of at most numOfRowsMax events straight from Firebird and appends
        /// each usable event to print_global_data_view. Position between calls is kept in the
        /// EventID and CurrentDateTime fields, so each call resumes after the last row the previous
        /// call read. The return value counts rows read, including rows that produced no output.
        /// </summary>
        public int InsertFormattedDataForDetailed(bool firstTime, ReportType repType, int numOfRowsMax)
        {
            int res = 0;
            string eventDescString;
            string customerName;
            string departmentName;
            string finalValConvertedString;
            string sartValConvertedString;
            string valueConvertedString;
            Int16 system_id, type, result;
            Int32? customer_cod;
            Int16? department_cod;
            string department;
            Int32? key_number;
            decimal start_val;
            decimal final_val;
            decimal value1;
            Int16 mult_reset;
            string mult;
            Int32 divFactor;
            decimal percentageScontoValue;
            string perc;
            string selCode;
            string data_ora;
            String metodoDiPagamento, nomeCliente;
            DatasetMaxiBox.print_global_data_viewDataTable mbdtMB = DsMaxiBox.print_global_data_view;

            if (firstTime == true)
            {
                // Resetting to ID 0 and DateTime.MinValue places the cursor before any record, so
                // the first query starts from the beginning.
                EventID = 0;
                CurrentDateTime = DateTime.MinValue;
            }
            FbCommand fbmbCommand = new FbCommand();
            fbmbCommand.Connection = fbMizipsuiteConnection;
            // Builds a Firebird timestamp literal; for DateTime.MinValue it reads '01.01.0001
            // 0.0.0'. The H, m and s specifiers are not zero-padded, so 09:05:03 becomes 9.5.3.
            string DateFilter = "'" + CurrentDateTime.ToString("dd.MM.yyyy") + " " + CurrentDateTime.ToString("H.m.s")+ "'";
            // Keyset condition: select rows later than the cursor timestamp, or rows at the same
            // timestamp with a larger ID. In Firebird, adding the "date" and "time" columns gives
            // a timestamp. Resuming works only if order_by_date_time_ID_str sorts by that
            // timestamp and then by ID.
            string e = FilterPreamble + "(( CAST(\"date\"+\"time\" AS TIMESTAMP) > " + DateFilter + ") OR ( CAST(\"date\"+\"time\" AS TIMESTAMP) = " + DateFilter  + " AND \"ID\" > " + EventID.ToString() + "))";
            fbmbCommand.CommandText = _QueryMaxiboxString + e;
            fbmbCommand.CommandText += order_by_date_time_ID_str;

            try
            {
                // The connection is opened on each call and closed near the end of the method,
                // after the catch block.
                fbMizipsuiteConnection.Open();
                FbDataReader gdReader = fbmbCommand.ExecuteReader();
                if (gdReader.HasRows)
                {
                    // Read runs before the limit test, so once res reaches numOfRowsMax one more
                    // row is read and dropped. It is not lost, because the next call queries again
                    // from the cursor. With numOfRowsMax at 0, nothing is added.
                    while (gdReader.Read() && res < numOfRowsMax)
                    {
                        // res and EventID advance for every row read, including rows skipped
                        // below, so a skipped row still counts toward the batch limit.
                        res += 1;
                        EventID = gdReader.GetInt32(0);
                        // Columns 4, 5 and 6 are read as system id, type and result. A row with a
                        // null in any of them is counted but produces no output.
                        if ((!gdReader.IsDBNull(4)) && (!gdReader.IsDBNull(5)) && (!gdReader.IsDBNull(6)))
                        {
                            system_id = gdReader.GetInt16(4);
                            type = gdReader.GetInt16(5);
                            result = gdReader.GetInt16(6);
                            // INIT_XDATA events never produce a report row.
                            if (type != (int)EventCodes.INIT_XDATA)
                            {
                                data_ora = String.Empty;
                                // Rows without a date or time are skipped and leave
                                // CurrentDateTime unchanged, although EventID still moved past
                                // them.
                                if (!(gdReader.IsDBNull(7)) && !(gdReader.IsDBNull(8)))
                                {
                                    // The cursor timestamp comes from the current row truncated to
                                    // whole seconds, so the next query compares at second
                                    // precision, with ties broken by ID.
                                    CurrentDateTime = new DateTime(gdReader.GetDateTime(7).Year, gdReader.GetDateTime(7).Month, gdReader.GetDateTime(7).Day, Utility.GetTime(gdReader, 8).Hour, Utility.GetTime(gdReader, 8).Minute, Utility.GetTime(gdReader, 8).Second);
                                    data_ora = CurrentDateTime.ToString();
                                    if (gdReader.IsDBNull(9))
                                    {
                                        customer_cod = null;
                                        nomeCliente = String.Empty;
                                    }
                                    else
                                    {
                                        // Column 9 supplies both the customer code given to
                                        // GetLNameFName and nomeCliente, while column 1 supplies
                                        // customerName separately.
                                        customer_cod = gdReader.GetInt32(9);
                                        nomeCliente = GetCustomerName(gdReader.GetInt32(9).ToString("00000"));
                                    }

                                    if (gdReader.IsDBNull(10))
                                    {
                                        department_cod = null;
                                    }
                                    else
                                    {
                                        department_cod = gdReader.GetInt16(10);
                                    }

                                    if (gdReader.IsDBNull(11))
                                    {
                                        key_number = null;
                                        department = String.Empty;
                                    }
                                    else
                                    {
                                        // The key number is kept as a number for the payment
                                        // checks below and as text in department, which fills the
                                        // key-number column of the output row.
                                        key_number = gdReader.GetInt32(11);
                                        department = gdReader.GetInt32(11).ToString();
                                    }

                                    finalValConvertedString = sartValConvertedString = valueConvertedString = string.Empty;

                                    // Unlike the row overloads, the start text goes into
                                    // sartValConvertedString and the final text into
                                    // finalValConvertedString. They are passed in that order, so
                                    // the output columns line up with the overloads.
                                    start_val = gdReader.IsDBNull(12) ?
                                        0 :
                                        FormatValue(gdReader.GetInt32(12), ref sartValConvertedString, MustDivide(type, system_id, result));

                                    final_val = gdReader.IsDBNull(13) ?
                                        0 :
                                        FormatValue(gdReader.GetInt32(13), ref finalValConvertedString, MustDivide(type, system_id, result));
                                    // For the two discount results, the final amount is cleared as
                                    // both a number and text.
                                    if (result == (int)EventResults.R_DISCOUNT_CC || result == (int)EventResults.R_MIXEDCASH_DISCOUNT_CC)
                                    {
                                        finalValConvertedString = string.Empty;
                                        final_val = 0;
                                    }

                                    value1 = 0;
                                    //se evento di vendita con sconto i due valori vanno mostrati separati
                                    if (result == (int)EventResults.R_DISCOUNT)
                                    {
                                        value1 = gdReader.IsDBNull(14) ?
                                            0 :
                                            FormatValue(gdReader.GetInt32(14), ref valueConvertedString, true);
                                    }
                                    //lancio evento nc ordinazione
                                    else if (type == (int)EventCodes.ND_OR || type == (int)EventCodes.ND_OR_ASP || type == (int)EventCodes.ND_OR_ANN)
                                    {
                                        // Uses the same rescaling as the row overloads; with two
                                        // decimal digits, a final value of 2.5 becomes 250.
                                        final_val = final_val * ((decimal)Math.Pow(10, CommonSettings.SuiteSettings.CurrencyDecimalDigits));
                                        finalValConvertedString = ((int)final_val).ToString();
                                    }

                                    value1 = gdReader.IsDBNull(14) ?
                                        0 :
                                        FormatValue(gdReader.GetInt32(14), ref valueConvertedString, MustDivide(type, system_id, result));

                                    customerName = gdReader.IsDBNull(1) ?
                                        string.Empty :
                                        GetCustomerName(gdReader.GetInt32(1).ToString("00000"));

                                    // Column 1 is the customer code and column 10 the department
                                    // code, and both are needed for a department name.
                                    if (repType == ReportType.TransactionPerDepartment)
                                        departmentName = gdReader.IsDBNull(10) || gdReader.IsDBNull(1) ?
                                            string.Empty :
                                            GetDepartmentName(gdReader.GetInt32(1), gdReader.GetInt16(10));
                                    else
                                        departmentName = gdReader.IsDBNull(10) ?
                                            string.Empty :
                                            gdReader.GetInt16(10).ToString("000");

                                    mult_reset = gdReader.IsDBNull(15)?
                                        (Int16)0:
                                        gdReader.GetInt16(15);
                                    
                                    mult = gdReader.IsDBNull(15) ?
                                        string.Empty :
                                        gdReader.GetInt16(15).ToString();

                                    // The multiplier sentinel is the low byte of column 15
                                    // compared with maxDepartmentCode.
                                    if ((byte)mult_reset == maxDepartmentCode)
                                    {
                                        mult_reset = 0;
                                        mult = string.Empty;
                                    }
                                    selCode = string.Empty;
                                    if (!gdReader.IsDBNull(16))
                                    {
                                        // Column 16 is the selection number, and column 17, when
                                        // present, adds the selection name after a space.
                                        byte rowSelNum = (byte)gdReader.GetInt16(16);
                                        if (rowSelNum == maxDepartmentCode)
                                        {
                                            selCode = string.Empty;
                                        }
                                        else
                                        {
                                            selCode = gdReader.GetInt16(16).ToString();
                                            if (!gdReader.IsDBNull(17))
                                            {
                                                selCode += " " + gdReader.GetString(17);
                                            }
                                        }
                                    }
                                    //Visualizzazione sconto
                                    switch (CommonSettings.SuiteSettings.CurrencyDecimalDigits)
                                    {
                                        case 0:
                                            divFactor = 1;
                                            break;
                                        case 1:
                                            divFactor = 10;
                                            break;
                                        case 3:
                                            divFactor = 1000;
                                            break;
                                        case 4:
                                            divFactor = 10000;
                                            break;
                                        default:
                                            divFactor =100;
                                            break;
                                    }
                                    // Column 19 is divided by the digit-based divisor, so with two
                                    // decimal digits 1250 becomes 12.5.
                                    percentageScontoValue = gdReader.IsDBNull(19) ?
                                        0 :
                                        (decimal)gdReader.GetInt32(19) / divFactor;
                                    
                                    perc = gdReader.IsDBNull(19) ?
                                        string.Empty :
                                        CommonSettings.SuiteSettings.IntToCurrency(gdReader.GetInt32(19));

                                    eventDescString = Utility.EventID2String(type, result);

                                    // The MIDAS override comes before the payment-specific
                                    // overrides below, which can replace it again.
                                    if (system_id == (int)SystemCode.S_MIDAS && value1 < 0)
                                        eventDescString = Stringhe.AzzeramentoCreditoConPulsante;

                                    //Informazioni aggiunte
                                    metodoDiPagamento = null;
                                    // GetLNameFName is called only when the department, the key
                                    // number and the column 9 customer code are all present,
                                    // whereas the row overloads test only the key number.
                                    if (department_cod.HasValue && key_number.HasValue && customer_cod.HasValue)
                                    {
                                        GetLNameFName(key_number.Value, customer_cod.Value, department_cod.Value, ref metodoDiPagamento);
                                    }
                                    // For sale or credit events that are not cash or
                                    // R_DISCOUNT_CC, the key decides the description. If both
                                    // isBreasyEwallet and isBreasyCreditCard hold, the credit card
                                    // text wins because it is assigned second.
                                    if (key_number.HasValue && result != (int)EventResults.R_CASH && result != (int)EventResults.R_DISCOUNT_CC)
                                    {
                                        if (type == (int)EventCodes.VEN || type == (int)EventCodes.CRED)
                                        {
                                            // The key number is cast to uint, so a negative value
                                            // wraps: -1 becomes 4294967295.
                                            if (isBreasyEwallet((uint)key_number.Value))
                                                eventDescString = Stringhe.VenditaConEwalletBreasy;
                                            if (isBreasyCreditCard((uint)key_number.Value))
                                                eventDescString = Stringhe.VenditaConCartaDiCreditoBreasy;
                                        }
                                    }
                                    // These two overrides act on their own event types and do not
                                    // depend on the result code.
                                    if (key_number.HasValue && type == (int)EventCodes.ST && isBreasyCreditCard((uint)key_number.Value))
                                        eventDescString = Stringhe.StornoCartaDiCredito;
                                    if (key_number.HasValue && type == (int)EventCodes.IMP && isBreasyEwallet((uint)key_number.Value))
                                        eventDescString = Stringhe.RicaricaCartaDiCreditoOffline;
                                    // Keys recognised by isBreasyPaymentMedia show no department
                                    // name.
                                    if (key_number.HasValue && isBreasyPaymentMedia((uint)key_number.Value))
                                        departmentName = "";

                                    // Column 17 gives empty text when it is null.
                                    mbdtMB.Addprint_global_data_viewRow(customerName, gdReader.GetString(2), gdReader.GetString(3), type, eventDescString, data_ora, departmentName, department, start_val, final_val, value1,
                                        mult_reset, selCode, result, sartValConvertedString, finalValConvertedString, valueConvertedString, percentageScontoValue, perc, 0, "nome sconto", system_id, gdReader.IsDBNull(17) ? string.Empty : gdReader.GetString(17), mult, metodoDiPagamento, nomeCliente);


                                } //Fine lavorazione record buono
                            } //Fine discriminazione per primo record
                        } //Fine discriminazione per occupazione colonne
                    } //Fine while su reader            
                } //Fine lavorazione record se reader ha almeno una riga
            }
            catch (Exception ex)
            {
                // Only out-of-memory errors leave the method as an exception. Any other error is
                // shown in a warning box, and rows added before it stay in the table.
                if (ex.GetType().Equals(typeof(OutOfMemoryException)))
                    throw (ex);
                MessageBox.Show(ex.Message, Stringhe.Attenzione, MessageBoxButtons.OK, MessageBoxIcon.Warning);

            }
            fbMizipsuiteConnection.Close();
            // A result below numOfRowsMax means the query ran out of rows or an error stopped the
            // loop. A full batch means more rows may remain.
            return res;
        }

        /// <summary>
        /// Reports whether the ID cursor left by InsertFormattedDataForDetailed is still below
        /// MaxEventID. It ignores CurrentDateTime, so EventID 500 with a MaxEventID of 500 gives
        /// false.
        /// </summary>
        public bool AnyMoreRowsForTotals()
        {
            if (EventID >= MaxEventID)
                return false;
            return true;
        }
    }
}
