/*
 * Reads audit records and their events from a Firebird database file and turns them into in-memory
 * objects for conversion. The constructor points two typed table adapters at one shared connection
 * to the given file. ImportData then fills both tables, builds an AuditHeader and an OldAudit for
 * each audit row, and attaches the MasterEvent rows that reference it as EventZip transactions.
 * Each finished audit is appended to OldData, which callers read afterwards. OldAudit simply pairs
 * a header with its queue of events.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlTypes;
using System.Linq;
using FirebirdSql.Data.FirebirdClient;
using JalveLin.OldMaxiBoxDataSetTableAdapters;
using System.Data;
using System.Windows.Forms;

namespace JalveLin
{
    class OldMaxiBoxImport
    {
        private FbConnection dbConnection;
        private OldMaxiBoxDataSet myDs;
        private AuditTableAdapter tadAudit = new AuditTableAdapter();
        private MasterEventTableAdapter tadMasterEvent = new MasterEventTableAdapter();
        /// <summary>
        /// Oggetto ritornato (dati dal vecchio database)
        /// </summary>
        internal Queue<OldAudit> OldData;
        /// <summary>
        /// Takes the base connection settings and swaps only the database path for the given file,
        /// so every adapter works on that file. ClearBeforeFill makes a repeated Fill replace the
        /// rows in the table instead of adding to them. OldData, however, is created only here and
        /// ImportData never resets it, so its contents build up across calls.
        /// </summary>
        internal OldMaxiBoxImport(string filename)
        {
            string conn = "data source=localhost; database=C:\\;user id=sysdba;password=masterkey;server type=1";
            FbConnectionStringBuilder csb = new FbConnectionStringBuilder(conn);

            csb.Database = filename;
            dbConnection = new FbConnection();
            dbConnection.ConnectionString = csb.ConnectionString;
            tadAudit.Connection = dbConnection;
            tadAudit.ClearBeforeFill = true;
            tadMasterEvent.Connection = dbConnection;
            tadMasterEvent.ClearBeforeFill = true;
            myDs = new OldMaxiBoxDataSet();
            OldData = new Queue<OldAudit>();
        }

        /// <summary>
        /// Returns true whenever it runs to the end, because result is never changed. A failure in
        /// Fill or in a conversion shows up as an exception, not as false.
        /// </summary>
        internal bool ImportData()
        {
            bool result = true;
            tadAudit.Fill(myDs.Audit);
            tadMasterEvent.Fill(myDs.MasterEvent);
            MBComm.AuditHeader head;
            OldAudit oldAudit;
            foreach (OldMaxiBoxDataSet.AuditRow ar in myDs.Audit)
            {
                #region Costruttore audit
                head = new MBComm.AuditHeader();
                // The date column supplies only the day and the time column only the clock part.
                // Precision stops at seconds, so any milliseconds are dropped.
                head.AuditDateTime = new DateTime(ar.date.Year, ar.date.Month, ar.date.Day, ar.time.Hour, ar.time.Minute, ar.time.Second);
                // These casts run unchecked by default, so a value outside the target range wraps
                // instead of throwing: a customer of 65536 becomes 0.
                head.CustomerCode = (ushort)ar.customer;
                head.MachineCode = ar.machine;
                head.NumberOfTransaction = (ushort)ar.numOfTransactions;
                head.ReaderCode = ar.reader;
                head.SysID = (byte)ar.SYSID;
                oldAudit = new OldAudit(head);
                #endregion
                #region Costruttore eventi NW
                // Picks this audit's events by comparing the AUDIT column with the audit row's ID.
                // Select returns plain DataRow objects, which is why each one is cast back to the
                // typed row.
                foreach (System.Data.DataRow row in myDs.MasterEvent.Select("AUDIT = " + ar.ID))
                {
                    OldMaxiBoxDataSet.MasterEventRow rowTransaction = row as OldMaxiBoxDataSet.MasterEventRow;
                    EventZip transaction = new EventZip();
                    transaction.Date = new DateTime(
                        rowTransaction.date.Year,
                        rowTransaction.date.Month,
                        rowTransaction.date.Day,
                        rowTransaction.time.Hour,
                        rowTransaction.time.Minute,
                        rowTransaction.time.Second);
                    transaction.Result = rowTransaction.errorCode;
                    // Optional columns that are null in the database become 0 in the transaction.
                    transaction.CustomerCode = rowTransaction.IskeyCustomerNull() ? 0 : rowTransaction.keyCustomer;
                    transaction.DepartmentCode = rowTransaction.IskeyDepartmentNull() ? (short)0 : (short)rowTransaction.keyDepartment;
                    transaction.EventType = rowTransaction.type;
                    // Credit amounts are multiplied by 100 and cut to an int, so 1.50 becomes 150.
                    // The cast truncates rather than rounds, so 2.345 becomes 234.
                    transaction.FinalValue = rowTransaction.IsfinalCreditNull() ? 0 : (int)(rowTransaction.finalCredit * 100);
                    transaction.KeyNumber = rowTransaction.IskeyNumberNull() ? 0 : rowTransaction.keyNumber;
                    transaction.Mult = rowTransaction.IsmultiplicityNull() ? (short)0 : (short)rowTransaction.multiplicity;
                    transaction.SelectionNumber = rowTransaction.IspriceLineNull() ? (short)0 : (short)rowTransaction.priceLine;
                    transaction.StartValue =rowTransaction.IsinitialCreditNull() ? 0 : (int) (rowTransaction.initialCredit * 100);
                    transaction.Value = rowTransaction.IsvalueNull() ? 0 : (int)(rowTransaction.value * 100);

                    oldAudit.Transactions.Enqueue(transaction);
                }
                #endregion
                // The audit is queued only after all of its events have been attached.
                OldData.Enqueue(oldAudit);
            }
            return result;
        }
    }
   
    /// <summary>
    /// Contiene le informazioni di un audit.
    /// Usato durante la conversione dai dati del vecchio database
    /// </summary>
    class OldAudit
    {
        private MBComm.AuditHeader header;
        private Queue<EventZip> transactions;

        internal MBComm.AuditHeader Header
        {
            get { return header; }
            set { header = value; }
        }

        internal Queue<EventZip> Transactions
        {
            get { return transactions; }
        }

        /// <summary>
        /// The transaction queue starts empty and has no setter. Callers add events to the queue
        /// this constructor creates.
        /// </summary>
        internal OldAudit(MBComm.AuditHeader Header)
        {
            header = Header;
            transactions = new Queue<EventZip>();
        }

    }
}
