/*
 * Holds the statistics filter (date mode, customer and machine) and turns it into a readable
 * summary and a parameterized OleDb SELECT. FilterToString only formats text and looks up the
 * customer name. SelectCommand appends a WHERE clause with positional "?" placeholders and adds
 * the parameters in the same order the placeholders appear, which OleDb requires.
 */
using System;
using System.Data.OleDb;
using JalveLin;
using Language;

namespace QUAVIVEL.Stat
{
    public class FilterComposer
    {
        /// <summary>
        /// dtNone applies no date test, dtSingle matches Start's day, and dtPeriod matches Start to
        /// End inclusive.
        /// </summary>
        public enum DateTimeType { dtNone = 0, dtSingle = 1, dtPeriod = 2 }

        public DateTimeType DateTimeFilter;
        public DateTime Start;
        public DateTime End;
        public bool CustomerCodeEnabled;
        public bool MachineCodeEnabled;
        /// <summary>
        /// Used here only to add a note to the summary text; the query does not use it.
        /// </summary>
        public bool TotalsPerMachine;
        public string CodiceCliente;
        public string CodiceMacchina;

        /// <summary>
        /// True when any restriction is switched on, even if the matching code is empty and
        /// SelectCommand would then skip it.
        /// </summary>
        public bool Enabled
        {
            get { return (MachineCodeEnabled || CustomerCodeEnabled || DateTimeFilter != DateTimeType.dtNone); }
        }

        public FilterComposer()
        {
            Start = DateTime.Now;
            End = DateTime.Now;
        }

        public string FilterToString()
        {
            string sReturn = Stringhe.Data + " :{0} " + Stringhe.CodiceCliente +" :{1} " + Stringhe.CodiceMacchina +" :{2}  {3}";
            string sTime;
            string sCustomer;
            string sMachinestring;
            string sTotalesMacchina;
            sTime = string.Empty;
            sTotalesMacchina = string.Empty;
            // The customer name is fetched through MBData only when that filter is on; otherwise
            // the summary shows the "all" text.
            if (CustomerCodeEnabled)
            {
                MBData Data = new MBData();
                sCustomer = Data.GetCustomerName(CodiceCliente);
            }
            else
                sCustomer = Stringhe.Tutti;

            if (MachineCodeEnabled)
            {
                sMachinestring = CodiceMacchina;
            }
            else
                sMachinestring = Stringhe.Tutti;


            switch (DateTimeFilter)
            {
                case DateTimeType.dtNone:
                    sTime = Stringhe.NessunaRestrizione;
                    break;
                case DateTimeType.dtSingle:
                    sTime = Start.ToShortDateString();
                    break;
                case DateTimeType.dtPeriod:
                    sTime = string.Format("Da {0} A {1}", Start.ToShortDateString(), End.ToShortDateString());
                    break;
            }

            if (TotalsPerMachine)
                sTotalesMacchina = Stringhe.TotaliPerMacchina2;

            return string.Format(sReturn, sTime, sCustomer, sMachinestring, sTotalesMacchina);
            }

        /// <summary>
        /// The machine test is added only inside the customer branch, so a machine code on its own
        /// does not filter the query. Example: customer "C1" with dtPeriod gives " (CodiceCliente =
        /// ?)  AND  (DataAcquisizione &gt;=?) AND (DataAcquisizione &lt;= ?) " with three
        /// parameters in that order.
        /// </summary>
        public OleDbCommand SelectCommand(string SelectFrom,OleDbConnection conn)
        {
            OleDbCommand cmd = new OleDbCommand();
            string filtroIntervalli = string.Empty;
            
            if (CustomerCodeEnabled & !string.IsNullOrEmpty(CodiceCliente))
            {
                filtroIntervalli = " (CodiceCliente = ?) ";
                cmd.Parameters.AddWithValue("@cliente", CodiceCliente);
                if (MachineCodeEnabled & !string.IsNullOrEmpty(CodiceMacchina))
                {
                    filtroIntervalli += " AND (CodiceMacchina = ?) ";
                    cmd.Parameters.AddWithValue("@macchina", CodiceMacchina);
                }

                // The joining AND is added only when a date clause will follow, so the text never
                // ends with a dangling AND.
                if (DateTimeFilter != DateTimeType.dtNone)
                    filtroIntervalli += " AND ";
            }

            switch (DateTimeFilter)
            {
                case DateTimeType.dtSingle:
                    filtroIntervalli += " DataAcquisizione = ?";
                    // Using .Date drops the time of day, so the comparison is by calendar day.
                    cmd.Parameters.Add("@data", OleDbType.Date).Value = Start.Date;
                    break;
                case DateTimeType.dtPeriod:
                   string  strQuery = " (DataAcquisizione >=?) AND (DataAcquisizione <= ?) ";
                    filtroIntervalli += strQuery;
                    cmd.Parameters.Add("@dataStart", OleDbType.Date).Value = Start.Date;
                    cmd.Parameters.Add("@dataEnd", OleDbType.Date).Value = End.Date;
                    break;
                case DateTimeType.dtNone:
                    break;
            }

            string strTot;
            // With no restriction the bare SelectFrom text is used and no WHERE is added.
            if (!string.IsNullOrEmpty(filtroIntervalli))
                strTot = SelectFrom + " WHERE " + filtroIntervalli;
            else
                strTot = SelectFrom;
            

            cmd.CommandText = strTot;
            cmd.Connection = conn;
            return cmd;
        }
     }
}
