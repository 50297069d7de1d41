/*
 * Builds the text of SQL conditions for event queries from the settings of an IFilterSelector, and
 * saves or loads those settings as XML through FilterOnFile. Each of the two public builders
 * collects its conditions in a queue. Both use shared private helpers for the time window, the
 * event types and the exclusion of key-number bands, then join everything with AND. Every method
 * reads the filter passed to the constructor. The parameterless constructor leaves that filter
 * null. The result carries no WHERE keyword and is empty when no condition applies.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Xml.Serialization;
using System.IO;

namespace JalveLin
{
    [Serializable()]
    public class QueryBuilder
    {
        private IFilterSelector filter;
        private string query;
        /// <summary>
        /// Key-number bands used by AppendBreasyClauses: KEY_3 keys run from minKeyNumber (0 by
        /// default) to maxKeyNumber. The positive e-wallet band ends at int.MaxValue. Two negative
        /// bands serve credit cards and e-wallets.
        /// </summary>
        private int minKeyNumber;
        private int maxKeyNumber=9999999;
        /// <summary>
        /// maxPositiveBreasyEwallet also marks the split point when GetFilterByCustomerMachine
        /// handles a key-number range that wraps.
        /// </summary>
        private int maxPositiveBreasyEwallet = 0x7FFFFFFF;
        private int minPositiveBreasyEwallet = 0x20000000;
        private int maxNegativeBreasyCreditCard = -268435457;
        private int minNegativeBreasyCreditCard = -1640612736;
        private int maxNegativeBreasyEwallet = -1610612737;
        private int minNegativeBreasyEwallet = -2147483648;

        public QueryBuilder(IFilterSelector FilterSelector)
        {
            filter = FilterSelector;
        }

        public QueryBuilder()
        { 
        }

        /// <summary>
        /// When the date and hour filter types match, they become one comparison on the timestamp
        /// built from "date" + "time". A range then runs continuously from start date and hour to
        /// final date and hour, crossing midnight. When the types differ, date and time are limited
        /// separately, so an hour window applies on every day in the date range. The "H:m:s" format
        /// does not pad fields with zeros, so nine hours and five minutes prints as 9:5:0.
        /// </summary>
        private void AppendTimeClauses(Queue<string> clauses)
        {
            if (filter.FtDate == filter.FtHour)
            {
                switch (filter.FtDate)
                {
                    case FilterType.ftNone:
                        break;
                    case FilterType.ftSingle:
                        clauses.Enqueue(string.Format(" CAST(\"date\" + \"time\" AS TIMESTAMP) = '{0} {1}'", filter.SingleDate.ToString("yyyy-MM-dd"), filter.StartHour.ToString("H:m:s")));
                        break;
                    case FilterType.ftRange:
                        clauses.Enqueue(string.Format(" CAST(\"date\" + \"time\" AS TIMESTAMP) between '{0} {1}' and '{2} {3}'", filter.StartDate.ToString("yyyy-MM-dd"), filter.StartHour.ToString("H:m:s"), filter.FinalDate.ToString("yyyy-MM-dd"), filter.FinalHour.ToString("H:m:s")));
                        break;
                }
            }
            else
            {
                switch (filter.FtDate)
                {
                    case FilterType.ftSingle:
                        clauses.Enqueue(string.Format(" \"date\" = '{0}'", filter.SingleDate.ToString("yyyy-MM-dd")));
                        break;
                    case FilterType.ftRange:
                        clauses.Enqueue(string.Format(" \"date\" between '{0}' and '{1}'", filter.StartDate.ToString("yyyy-MM-dd"), filter.FinalDate.ToString("yyyy-MM-dd")));
                        break;
                }
                switch (filter.FtHour)
                {
                    case FilterType.ftSingle:
                        clauses.Enqueue(string.Format(" \"time\" = '{0}'", filter.StartHour.ToString("H:m:s")));
                        break;
                    case FilterType.ftRange:
                        clauses.Enqueue(string.Format(" \"time\" between '{0}' and '{1}'", filter.StartHour.ToString("H:m:s"), filter.FinalHour.ToString("H:m:s")));
                        break;
                }
            }
        }

        /// <summary>
        /// Marks each chosen event code in a bit array, plus its partner codes, so choosing one
        /// code of a pair also selects the other. It then scans for runs of set bits and writes one
        /// condition per run, joined by OR inside brackets. For example, bits 3, 4, 5 and 9 give (
        /// "type" BETWEEN 3 AND 5 OR "type" = 9 ). With ftNone, or with no codes chosen, nothing is
        /// added.
        /// </summary>
        private void AppendEventTypeClauses(Queue<string> clauses)
        {
            BitArray ba = new BitArray(256);
            switch (filter.FtEventType)
            {
                case FilterType.ftSingle:
                case FilterType.ftRange:
                    foreach (EventCodes ev in filter.EventType)
                    {
                        int i = (int)ev;
                        if (i == (int)EventCodes.TOTAL_CR_COINSLEVELSENSOR || i == (int)EventCodes.TOTAL_CR_BANKNSLEVELENSOR)
                        {
                            ba.Set((int)EventCodes.TOTAL_CR_COINSLEVELSENSOR, true);
                            ba.Set((int)EventCodes.TOTAL_CR_BANKNSLEVELENSOR, true);
                        }
                        else if (i == (int)EventCodes.TOTAL_NCR_COINSLEVELSENSOR || i == (int)EventCodes.TOTAL_NCR_BANKNSLEVELENSOR)
                        {
                            ba.Set((int)EventCodes.TOTAL_NCR_COINSLEVELSENSOR, true);
                            ba.Set((int)EventCodes.TOTAL_NCR_BANKNSLEVELENSOR, true);
                        }
                        else if (i >= (int)EventCodes.KEY_OPEN && i <= (int)EventCodes.NUMKEY)
                        {
                            // A run is closed only when a clear bit follows it. The array is
                            // therefore grown to leave at least one clear bit after the highest
                            // bit set here, so that the last run is still written out.
                            if (i + 0x90 >= ba.Length - 1)
                            {
                                ba.Length = i + 0x90 + 2;
                            }
                            ba.Set(i, true);
                            // Each key event in this range is paired with the code 0x90 above it.
                            ba.Set(i + 0x90, true);
                            // NUMKEY falls in this range, and is paired with TOTAL_NUMKEY as below.
                            if (i == (int)EventCodes.NUMKEY)
                                ba.Set((int)EventCodes.TOTAL_NUMKEY, true);
                        }
                        else if (i == (int)EventCodes.TOTAL_CR || i == (int)EventCodes.TOTAL_NCR)
                        {
                            ba.Set((int)EventCodes.TOTAL_CR, true);
                            ba.Set((int)EventCodes.TOTAL_NCR, true);
                        }
                        else if (i == (int)EventCodes.TOTAL_CORR_COINS || i == (int)EventCodes.TOTAL_CORR_BANKN)
                        {
                            ba.Set((int)EventCodes.TOTAL_CORR_COINS, true);
                            ba.Set((int)EventCodes.TOTAL_CORR_BANKN, true);
                        }
                        else if (i == (int)EventCodes.NUMKEY || i == (int)EventCodes.TOTAL_NUMKEY)
                        {
                            ba.Set((int)EventCodes.NUMKEY, true);
                            ba.Set((int)EventCodes.TOTAL_NUMKEY, true);
                        }
                        else if (i == (int)EventCodes.TOTAL_CR_EWALLET || i == (int)EventCodes.TOTAL_CR_EWALLET_ADMISSION)
                        {
                            ba.Set((int)EventCodes.TOTAL_CR_EWALLET, true);
                            ba.Set((int)EventCodes.TOTAL_CR_EWALLET_ADMISSION, true);
                        }
                        else
                        {
                            // The same growth rule applies to any other single code, so for
                            // example code 255 grows the array to 257 bits.
                            if (i >= ba.Length - 1)
                            {
                                ba.Length = i + 2;
                            }
                            ba.Set(i, true);
                        }
                    }
                    break;
            }
            StringBuilder sb = new StringBuilder("(");
            int pos = 0;
            bool firstSet = true;
            int beginRange = -1;
            foreach (bool b in ba)
            {
                if (b)
                {
                    if (beginRange == -1)
                    {
                        beginRange = pos;
                    }
                }
                else if (beginRange > -1)
                {
                    if (!firstSet)
                    {
                        sb.Append(" OR ");
                    }
                    // A run longer than one bit becomes a BETWEEN over its first and last
                    // positions. A single bit becomes an equality test.
                    if ((pos - beginRange) > 1)
                    {
                        sb.Append(string.Format(" \"type\" BETWEEN {0} AND {1} ", beginRange, pos - 1));
                    }
                    else
                    {
                        sb.Append(string.Format(" \"type\" = {0} ", beginRange));
                    }
                    beginRange = -1;
                    firstSet = false;
                }
                pos++;
            }
            sb.Append(") ");
            // The group is added only if at least one run was written; otherwise the bare "( ) "
            // would be invalid SQL.
            if (!(firstSet))
            {
                clauses.Enqueue(sb.ToString());
            }
        }

        /// <summary>
        /// For each card or key kind the filter does not allow, adds a NOT condition that removes
        /// events of that type whose key_number falls in that kind's band. The "is not null" guard
        /// makes the inner test false for null key numbers, so those rows pass these checks.
        /// Excluding plain credit cards removes CHIP_CARD events that have no key number at all.
        /// Disabling e-wallets removes both the positive and the negative e-wallet bands.
        /// </summary>
        private void AppendBreasyClauses(Queue<string> clauses)
        {
            if (!filter.CreditCard)
            {
                clauses.Enqueue(" not (\"key_number\" is null and \"type\" = " + ((int)EventCodes.CHIP_CARD).ToString() + " ) "); 
            }
            if (!filter.Key3)
            {
                clauses.Enqueue(" not (\"key_number\" is not null and \"key_number\" >= " + minKeyNumber + " and \"key_number\" <= " + maxKeyNumber + " and \"type\" = " + ((int)EventCodes.KEY_3).ToString() + " ) ");
            }
            if (!filter.BreasyCreditCard)
            {
                clauses.Enqueue(" not (\"key_number\" is not null and \"key_number\" >= " + minNegativeBreasyCreditCard + " and \"key_number\" <= " + maxNegativeBreasyCreditCard + " and \"type\" = " + ((int)EventCodes.CHIP_CARD).ToString() + " ) ");        
            }
            if (!filter.BreasyEwallet)
            {
                clauses.Enqueue(" not (\"key_number\" is not null and \"key_number\" >= " + minPositiveBreasyEwallet + " and \"key_number\" <= " + maxPositiveBreasyEwallet + " and \"type\" = " + ((int)EventCodes.KEY_3).ToString() + " ) ");
                clauses.Enqueue(" not (\"key_number\" is not null and \"key_number\" >= " + minNegativeBreasyEwallet + " and \"key_number\" <= " + maxNegativeBreasyEwallet + " and \"type\" = " + ((int)EventCodes.KEY_3).ToString() + " ) ");
            }
        }

        /// <summary>
        /// Builds the conditions in a fixed order: customer and machine, key number, time,
        /// department, machine type, event type, price line, report type and key-band exclusions.
        /// The query field is reset first, so each call returns only its own conditions.
        /// </summary>
        public string GetFilterByCustomerMachine()
        {
            query = string.Empty;
            Queue<string> queue = new Queue<string>();

            if (filter.FtCustomerMachine)
            {
                if (filter.CustomerCode != null)
                {
                    queue.Enqueue(" \"customer_code\" = " + filter.CustomerCode.ToString());
                }
                if (!string.IsNullOrEmpty(filter.MachineCode))
                {
                    // Single quotes in the machine code are doubled inside the literal, so O'X is
                    // written as 'O''X'.
                    queue.Enqueue(" \"machine_code\" = '" + filter.MachineCode.Replace("'", "''") + "'");
                }
            }
            switch (filter.FtKeyNumber)
            {
                case FilterType.ftSingle:
                    queue.Enqueue(" \"key_number\" = " + filter.SingleKeyNumber.ToString());
                    break;
                case FilterType.ftRange:
                    // Casting to uint makes negative key numbers rank above every non-negative
                    // one. For example, -1 becomes 4294967295.
                    uint minKeyNumber = (uint)(filter.StartKeyNumber);
                    uint maxKeyNumber = (uint)(filter.FinalKeyNumber);
                    if (minKeyNumber > maxKeyNumber)
                    {
                        // A range whose start is above its end, in this unsigned order, becomes a
                        // condition that matches no row. Examples are start 10 with end 5, or
                        // start -5 with end 3.
                        queue.Enqueue(" \"key_number\" between 1 AND 0 ");
                    }
                    else if (minKeyNumber <= maxPositiveBreasyEwallet)
                    {
                        if (maxKeyNumber <= maxPositiveBreasyEwallet)
                        {
                            queue.Enqueue(" \"key_number\" between " + filter.StartKeyNumber.ToString() + " AND " + filter.FinalKeyNumber.ToString());
                        }
                        else
                        {
                            // A start within the positive band and a negative end, such as start
                            // 0x70000000 and end -2147483000, is split in two: start up to
                            // int.MaxValue OR int.MinValue up to the end.
                            queue.Enqueue(
                                " ((\"key_number\" between " + filter.StartKeyNumber.ToString() + " AND " + maxPositiveBreasyEwallet.ToString() + ")" +
                                " OR " +
                                "(\"key_number\" between " + minNegativeBreasyEwallet + " AND " + filter.FinalKeyNumber.ToString() + ")) ");
                        }
                    }
                    else
                    {
                        // Here both ends are negative and in order, so the plain signed BETWEEN
                        // covers the range.
                        queue.Enqueue(" \"key_number\" between " + filter.StartKeyNumber.ToString() + " AND " + filter.FinalKeyNumber.ToString());
                    }
                    break;
            }
            AppendTimeClauses(queue);
            switch (filter.FtUG)
            {
                case FilterType.ftSingle:
                    queue.Enqueue(" \"department_code\" = " + filter.SingleUG.ToString());
                    break;
                case FilterType.ftRange:
                    queue.Enqueue(" \"department_code\"  between " + filter.StartUG.ToString() + " and " + filter.FinalUG.ToString());
                    break;
            }
            switch (filter.FtMachineType)
            {
                case FilterType.ftSingle:
                case FilterType.ftRange:
                    // FilterSysID returns an empty string for any system family it does not list.
                    queue.Enqueue(FilterSysID(filter.MachineType));
                    break;
            }

            AppendEventTypeClauses(queue);

            switch (filter.FtPriceLine)
            {
                case FilterType.ftSingle:
                    queue.Enqueue(" \"selection_number\" = " + filter.SinglePriceLine.ToString());
                    break;
                case FilterType.ftRange:
                    queue.Enqueue(" \"selection_number\"  between " + filter.StartPriceLine.ToString() + " and " + filter.FinalPriceLine.ToString());
                    break;
            }
            // Some report types add fixed limits. Requiring "key_number" >=0 also drops rows with
            // a null key number, because SQL comparisons with null are not true. For example,
            // TotalPriceLinesPerKey keeps only non-negative keys, a positive "mult" and types 16
            // to 36. Report types not listed add nothing.
            switch (filter.FtReport)
            {
                case ReportType.TransactionPerKey:
                case ReportType.TransactionPerDepartment:
                    queue.Enqueue(" \"key_number\" >=0 ");
                    break;
                case ReportType.TotalsPerKey:
                    queue.Enqueue(" \"key_number\" >=0 ");
                    queue.Enqueue(" \"type\">= 0 and \"type\" <=36 ");
                    break;
                case ReportType.TotalPriceLinesPerKey:
                    queue.Enqueue(" \"key_number\" >=0 ");
                    queue.Enqueue(" \"mult\" >0 ");
                    queue.Enqueue(" \"type\">= 16 and \"type\" <=36 ");
                    break;
                case ReportType.TotalPriceLinesPerMachine:
                    queue.Enqueue(" \"type\">= 16 and \"type\" <=36 ");
                    break;
                case ReportType.Errors:
                    queue.Enqueue(" \"result\" != 0 ");
                    break;

            }
             

            AppendBreasyClauses(queue);

            // The count is read before the loop because each Dequeue makes the queue smaller.
            int cnt = queue.Count;
            for (int i = 0; i < cnt; i++)
            {
                if (i > 0)
                {
                    query += " AND ";
                }
                query += queue.Dequeue();
            }
            return query;
        }

        /// <summary>
        /// Builds conditions for user-centred queries: user id, then key customer, department and
        /// key number, then the same time, event-type and key-band conditions as the other builder,
        /// all joined with AND. Here the customer is matched on "key_customer_code", and the key
        /// number is compared as a quoted literal.
        /// </summary>
        public string GetFilterByUserKeyNumber()
        {
            query = string.Empty;
            Queue<string> queue = new Queue<string>();

            if (filter.FtUser)
            {
                queue.Enqueue(" \"user_id\" = " + filter.UserId.ToString());
            }
            if (filter.FtCustomerDepartmentKey)
            {
                if (filter.CustomerCode != null)
                {
                    queue.Enqueue(" \"key_customer_code\" = " + filter.CustomerCode.ToString());
                }
                if (filter.DepartmentCode != null)
                {
                    queue.Enqueue(" \"department_code\" = " + filter.DepartmentCode.ToString());
                }
                if (filter.SingleKeyNumber != null)
                {
                    queue.Enqueue(" \"key_number\" = '" + filter.SingleKeyNumber.ToString() + "'");
                }
            }
            AppendTimeClauses(queue);
            AppendEventTypeClauses(queue);
            AppendBreasyClauses(queue);
            int cnt = queue.Count;
            for (int i = 0; i < cnt; i++)
            {
                if (i > 0)
                {
                    query += " AND ";
                }
                query += queue.Dequeue();
            }

            return query;
        }

        /// <summary>
        /// Turns a system family into a test on "sys_id" ranges. Most bounds are exclusive, so Zip
        /// covers 29 to 34 and 41 to 49, ZipLoader covers 35 to 38 and 50 to 52, and ZipLoaderPlus
        /// covers 120 to 129. A family not listed gives an empty string.
        /// </summary>
        private string FilterSysID(NWSystems value)
        {
            string part = string.Empty;
            NWSystems gid = value;
            switch (gid)
            {
                case NWSystems.NorraRio:
                    part = " (\"sys_id\" between 80 and 89) ";
                    break;
                case NWSystems.Zip:
                    part = " ((\"sys_id\" > 28 AND \"sys_id\" < 35) OR (\"sys_id\" > 40 AND \"sys_id\" < 50))";
                    break;
                case NWSystems.ZipLoader:
                    part = " ((\"sys_id\" > 34 AND \"sys_id\" < 39) OR (\"sys_id\" > 49 AND \"sys_id\" < 53))";
                    break;
                case NWSystems.ZipLoaderPlus:
                    part = " (\"sys_id\" > 119 AND \"sys_id\" < 130) ";
                    break;
                case NWSystems.NorraRioLoader:
                    // The NorraRio Loader and Loader Plus system ids, 0x5A and 0x5B.
                    part = " (\"sys_id\" > 89 AND \"sys_id\" < 92) ";
                    break;
                case NWSystems.NorraRioCaterlink:
                    part = " (\"sys_id\" = 98) ";
                    break;
            }
            return part;
        }

        /// <summary>
        /// Writes a FilterOnFile snapshot of the current filter as XML. FileMode.Create overwrites
        /// an existing file, and FileShare.None keeps other handles out while writing. Any
        /// exception, including an I/O or serialization error, is turned into a false return.
        /// </summary>
        public bool SaveToFile(string fileName)
        {
            try
            {
                XmlSerializer serializer = new XmlSerializer(typeof(FilterOnFile));
                using(Stream file = new FileStream(fileName,FileMode.Create,FileAccess.Write, FileShare.None))
                {
                    FilterOnFile fileData = new FilterOnFile(filter);
                    serializer.Serialize(file, fileData);
                    file.Close();
                }
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Reads a FilterOnFile from XML and copies its settings into the existing filter object
        /// through SetFilter, so the builder keeps the same filter. A missing file or unreadable
        /// XML returns false instead of throwing.
        /// </summary>
        public bool LoadFilter(string FileName)
        {
            try
            {
                using (Stream inFile = File.OpenRead(FileName))
                {
                    XmlSerializer deserializer = new XmlSerializer(typeof(FilterOnFile));
                    FilterOnFile fileData;
                    fileData = (FilterOnFile)deserializer.Deserialize(inFile);
                    fileData.SetFilter(filter);
                    inFile.Close();
                }
                return true;
            }
            catch
            {
                return false;
            }
        }
    }
}
