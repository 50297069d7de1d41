/*
 * Flattens the audits read from .box files into a pipe-delimited text file beside the executable,
 * then queries that file through the Jet OLE DB text driver as if it were a database table. The
 * constructor writes one line per audit with GetData and loads every line into dsExcel. SetFilter
 * and SetSum later reload the same table with a filtered query or with sums per customer and
 * machine. All queries share the connection cnn, whose data source is the directory and whose
 * table is the file name, so the file is written and closed before any query runs. SetSum uses
 * GetLastValue to fill the columns that a sum cannot produce.
 */
using System;
using System.Collections.Generic;
using System.Text;

using System.Data;
using System.Data.OleDb;



namespace QUAVIVEL.Stat
{
    public class Excel32
    {
        /// <summary>
        /// Table name used in the SQL that SetSum and GetLastValue build; the text driver resolves
        /// it as a file inside DataPath.
        /// </summary>
        const string DATAFILE = "data.txt";

        /// <summary>
        /// Il dataset contenente i dati in lettura dal report Excel
        /// </summary>
        public ExcelSearchDataSet dsExcel;
        /// <summary>
        /// The one connection every query uses: the reader methods open and close it around each
        /// query, and the adapter Fill calls open and close it themselves when it is closed.
        /// </summary>
        OleDbConnection cnn;
        /// <summary>
        /// Directory of the running executable; it is both where the data file is written and the
        /// Data Source of the connection.
        /// </summary>
        string DataPath;

        /// <summary>
        /// Builds one line of the text table: 39 fields, numbered 0 to 38 in the trailing comments,
        /// each followed by '|', so the line also ends with a delimiter. The queries read the
        /// columns by this position, so inserting or moving a field shifts every later column.
        /// </summary>
        private string GetData(Audit myAudit)
        {
            StringBuilder sb = new StringBuilder();

            sb.Append(myAudit._003_CodiceCliente + "|"); //0
            sb.Append(myAudit._002_CodiceMacchina + "|");
            sb.Append(myAudit.ProgrammingStatus.PurseTypeStr() + "|");
            sb.Append(myAudit._009_VersioneSw + "|");
            sb.Append(myAudit._006_DataAttuale + "|");
            sb.Append(myAudit._004_DataPrecedente + "|");
            sb.Append(myAudit.FileData.OperatorNumber + " " + myAudit.FileData.OperatorName + "|"); // 6
            // The inner parentheses add the values before ToString; S returns a numeric type,
            // since field 20 subtracts its results. Example: S(1)=10 and S(2)=5 write "15|".
            sb.Append(((myAudit.S(1) + myAudit.S(2))).ToString() + "|"); // 7
            sb.Append(((myAudit.S(3) + myAudit.S(4) + myAudit.S(5))).ToString() + "|"); //8
            sb.Append(((myAudit.S(6) + myAudit.S(7) + myAudit.S(8) + myAudit.S(9))).ToString() + "|"); //9
                
            sb.Append((myAudit.S(8)).ToString() + "|"); //10
            sb.Append((myAudit.S(9)).ToString() + "|"); //11
            // Field 12 adds S(3) through S(7), overlapping both field 8 (S(3) to S(5)) and field 9
            // (S(6) to S(9)).
            sb.Append(((myAudit.S(3) + myAudit.S(4) + myAudit.S(5) + myAudit.S(6) + myAudit.S(7))).ToString() + "|"); //12
            sb.Append((myAudit.S(72)).ToString() + "|");//13
            sb.Append((myAudit.S(10)).ToString() + "|");// 14

            // aggiunti bonus in chiave contante e a vuoto:
            sb.Append((myAudit.S(23)).ToString() + "|");//15
            sb.Append((myAudit.S(90)).ToString() + "|");//16

            //u13
            sb.Append((myAudit.S(75)).ToString() + "|");//17
            //u12
            sb.Append((myAudit.S(76)).ToString() + "|");//18
            //u11
            sb.Append((myAudit.S(77)).ToString() + "|");//19

            // Refill: calcolato come [Bonus UG13 - Bonus UG11]
            sb.Append((myAudit.S(74) - myAudit.S(73)).ToString() + "|");//20
            sb.Append((myAudit.S(73)).ToString() + "|");//21
            sb.Append((myAudit.S(74)).ToString() + "|");//22

            sb.Append((myAudit.S(1)).ToString() + "|");//23

            sb.Append((myAudit.S(118)).ToString() + "|");//24
            sb.Append((myAudit.S(121)).ToString() + "|");//25

            sb.Append((myAudit.S(48)).ToString() + "|");//26
            sb.Append((myAudit.S(49)).ToString() + "|");//27
            sb.Append((myAudit.S(50)).ToString() + "|");//28
            sb.Append((myAudit.S(51)).ToString() + "|");//29
            sb.Append((myAudit.S(52)).ToString() + "|");//30
            sb.Append((myAudit.S(53)).ToString() + "|");//31
            sb.Append((myAudit.S(54)).ToString() + "|");//32
            sb.Append((myAudit.S(55)).ToString() + "|");//33
            sb.Append((myAudit.S(56)).ToString() + "|");//34
            sb.Append((myAudit.S(57)).ToString() + "|"); //35

            // Colons are removed from the time before it is written, so "14:05" becomes "1405".
            sb.Append(myAudit._007_OraAttuale.Replace(":","")+"|"); //36;

            sb.Append((myAudit.S(67)+"|")); //37

            // Example: S(72)=1000, S(10)=200, S(23)=50, S(6)=100 and S(7)=30 write "1120|".
            sb.Append(((myAudit.S(72) + myAudit.S(10) + myAudit.S(23)- myAudit.S(6) - myAudit.S(7))).ToString() + "|"); // 38
            return sb.ToString();
        }


        /// <summary>
        /// Writes the text table and loads it in full. With singleFile set, fileName is one box
        /// file; otherwise it is a directory whose *.box files are all read.
        /// </summary>
        public Excel32(string fileName, bool historicalData, bool singleFile)
        {
            // The data file goes beside the executable; the check below creates the directory only
            // when it is absent.
            DataPath = System.IO.Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath);

            if (!System.IO.Directory.Exists(DataPath))
            {
                System.IO.Directory.CreateDirectory(DataPath);
            }

            // Scrive i dati del parser in un file di testo in modo da poter
            // utilizzare una query per interrogare i dati 

            dsExcel = new ExcelSearchDataSet();

            cnn = new OleDbConnection();
            // Data Source is the directory, not the file: the text driver treats each file in it
            // as a table. FMT=Delimited(|) matches the separator GetData writes, and HDR=NO makes
            // the first line a data row rather than column names.
            cnn.ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + DataPath + ";Extended Properties='text;FMT=Delimited(|);HDR=NO'";


            // Opening with append set to false overwrites any earlier data file, so the table
            // holds only the audits read here. The using block closes the writer before the Fill
            // below, so the driver reads a complete file.
            using (System.IO.TextWriter twriter = new System.IO.StreamWriter(DataPath + "\\DATA.txt", false))
            {

                string[] boxFiles;
                if (singleFile)
                    boxFiles = new string[1] { fileName };
                else
                {
                    // Only the top level of the directory is searched, for names matching *.box.
                    boxFiles = System.IO.Directory.GetFiles(fileName, "*.box");

                    // La ricerca per tutti i box ignora eventuali dati storici, in quanto 
                    // non avrebbero senso essendoci più valori per macchina.
                    historicalData = false;
                }
                // Legge i dati da a ogni box
                foreach (string f in boxFiles)
                {
                    // A BoxFile is built for every path, including lastaudit.box, before the name
                    // check decides whether its audits are written.
                    BoxFile box = new BoxFile(f, string.Empty,false);

                    // Salta eventuali lastaudit.box
                    if ((System.IO.Path.GetFileName(f) != "lastaudit.box") || singleFile)
                    {
                        // Legge i dati da ogni Audit dentro il box
                        foreach (Audit a in box.Data(historicalData))
                        {
                            // Scrive i dati nel file di testo
                            twriter.WriteLine(GetData(a));
                        }
                    }
                }


            }
            OleDbDataAdapter _dataAdapter;
            {
                // Loads every line of the file into the typed table; Fill opens the closed
                // connection and closes it again.
                _dataAdapter = new OleDbDataAdapter("Select * from data.txt", cnn);
                _dataAdapter.Fill(dsExcel.Excel32DataSet);
            }
        }

        

        /// <summary>
        /// Replaces the table contents with the rows the filter selects, sorted by customer and
        /// then machine. ORDER BY is appended to whatever text the filter returns, so that text has
        /// to end where an ORDER BY clause may follow.
        /// </summary>
        public void SetFilter(FilterComposer filter)
        {
            OleDbDataAdapter _dataAdapter;
            OleDbCommand sc = filter.SelectCommand("Select * from data.txt", cnn);
            sc.CommandText = sc.CommandText + " order by CodiceCliente,CodiceMacchina";
            _dataAdapter = new OleDbDataAdapter(sc);

            // Clear empties every table of the dataset, so only the filtered rows remain after
            // Fill.
            dsExcel.Clear();
            _dataAdapter.Fill(dsExcel.Excel32DataSet);
        }

        /// <summary>
        /// Reloads the table with one row per customer and machine holding the sums of the numeric
        /// columns. It then completes each row with the newest values of the columns that cannot be
        /// summed.
        /// </summary>
        public void SetSum(FilterComposer filter)
        {
            dsExcel.Clear();

            StringBuilder s = new StringBuilder();
            s.Append("Select ");
            s.Append("CodiceCliente,CodiceMacchina, ");
            s.Append("SUM(IncassoContante) AS IncassoContante ,");
            s.Append("SUM(VenditeContante) AS VenditeContante,");
            s.Append("SUM(VenditeChiave) AS VenditeChiave,");
            s.Append("SUM(VenditeGratis) AS VenditeGratis,");
            s.Append("SUM(Sconti) AS Sconti,");
            s.Append("SUM(TotaleContanteChiave) AS TotaleContanteChiave,");
            s.Append("SUM(RicaricheContante) AS RicaricheContante,");
            s.Append("SUM(RicaricheProgrammatore) AS RicaricheProgrammatore,");
            s.Append("SUM(RicaricheBonus) AS RicaricheBonus,");
            s.Append("SUM(Cauzione) AS Cauzione,");
            s.Append("SUM(MoneteInCassa) AS MoneteInCassa, ");
            s.Append("SUM(MoneteCaricateManualmente) AS MoneteCaricateManualmente, ");
            s.Append("SUM(BonusUG1) AS BonusUG1, ");
            s.Append("SUM(BonusUG2) AS BonusUG2, ");
            s.Append("SUM(BonusUG3) AS BonusUG3, ");
            s.Append("SUM(BonusUG4) AS BonusUG4, ");
            s.Append("SUM(BonusUG5) AS BonusUG5, ");
            s.Append("SUM(GratisUG1) AS GratisUG1, ");
            s.Append("SUM(GratisUG2) AS GratisUG2, ");
            s.Append("SUM(GratisUG3) AS GratisUG3, ");
            s.Append("SUM(GratisUG4) AS GratisUG4, ");
            s.Append("SUM(GratisUG5) AS GratisUG5, ");
            s.Append("SUM(Saldo) AS Saldo ");
            s.Append(" from ");
            s.Append(DATAFILE);
            

            OleDbDataAdapter _dataAdapter;
            OleDbCommand sc = filter.SelectCommand(s.ToString(), cnn);
            // GROUP BY goes before ORDER BY, the order SQL requires; CodiceCliente and
            // CodiceMacchina are the only columns of the select list outside a SUM, and both are
            // grouped on.
            sc.CommandText = sc.CommandText + " group by CodiceCliente,CodiceMacchina ";
            sc.CommandText = sc.CommandText + " order by CodiceCliente,CodiceMacchina";
            _dataAdapter = new OleDbDataAdapter(sc);
            dsExcel.Excel32DataSet.Clear();
            _dataAdapter.Fill(dsExcel.Excel32DataSet);

            // Each grouped row issues its own GetLastValue query, and each query opens and closes
            // cnn.
            foreach (DataRow d in dsExcel.Excel32DataSet.Rows)
            {
                // With an empty filter, GetLastValue takes the newest record of the machine
                // whatever filter produced the sums.
                object[] data = GetLastValue(d["CodiceCliente"] as string, d["CodiceMacchina"] as string, string.Empty);
                // Copia i dati ottenuti nei campi della tabella
                int pos = 2;
                d["DataAcquisizione"] = data[pos++];
                d["Firmware"] = data[pos++];
                d["Storico1"] = data[pos++];
                d["Storico2"] = data[pos++];
                d["Storico3"] = data[pos++];
                d["Storico4"] = data[pos++];
                d["Storico5"] = data[pos++];
                d["Storico6"] = data[pos++];
                d["MoneteNeiTubi"] = data[pos++];
                // Marks the row Unchanged, so the copied values are not recorded as pending edits.
                d.AcceptChanges();
            }

        }

        
        /// <summary>
        /// Returns each distinct customer code in the order the reader delivers it; a value the
        /// driver does not return as a string becomes null through the as cast.
        /// </summary>
        public string[] GetCustomerList()
        {
            Queue<string> q = new Queue<string>();

            OleDbCommand cmd = new OleDbCommand();
            cmd.Connection = cnn;
            cmd.CommandText = "SELECT Distinct CodiceCliente FROM   [data.txt]";
            cmd.CommandType = CommandType.Text;


            // ExecuteReader needs an open connection, unlike Fill, so it is opened here and closed
            // after the loop.
            cnn.Open();
            
            OleDbDataReader idr = cmd.ExecuteReader();

            while (idr.Read())
            {
                string value = idr.GetValue(0) as string ;
                q.Enqueue(value);
            }
            cnn.Close();

            return q.ToArray();

        } 

        /// <summary>
        /// Returns the distinct machine codes of one customer; a null customer is sent as an empty
        /// string.
        /// </summary>
        public string[] GetMachineList(string customer)
        {
            Queue<string> q = new Queue<string>();

            OleDbCommand cmd = new OleDbCommand();
            cmd.Connection = cnn;
            string s = "SELECT Distinct CodiceMacchina FROM [data.txt] where CodiceCliente=?";
            cmd.CommandText = s;
            // OLE DB binds '?' placeholders by position, not by name, so the order of the
            // AddWithValue calls is what matches them.
            cmd.Parameters.AddWithValue("@customer", customer ?? string.Empty);
            cmd.CommandType = CommandType.Text;

            cnn.Open();

            OleDbDataReader idr = cmd.ExecuteReader();

            while (idr.Read())
            {
                string value = idr.GetValue(0) as string; 
                q.Enqueue(value);
            }
            cnn.Close();

            return q.ToArray();
        }


        /// <summary>
        /// Returns the SE column of the first record found for the customer and machine, or -1 when
        /// none matches.
        /// </summary>
        public int GetSE(string customer, string machine)
        {
            OleDbCommand cmd = new OleDbCommand();
            cmd.Connection = cnn;
            string s = "SELECT SE FROM [data.txt]  where (CodiceCliente=?) AND (CodiceMacchina=?)";
            cmd.CommandText = s;
            cmd.Parameters.AddWithValue("@customer", customer ?? string.Empty);
            cmd.Parameters.AddWithValue("@machine", machine ?? string.Empty);
            cmd.CommandType = CommandType.Text;

            cnn.Open();

            OleDbDataReader idr = cmd.ExecuteReader();
            int total = -1;
            if (idr.Read())
            {
                // The unboxing cast works only if the driver delivers the column as Int32; any
                // other type, DBNull included, throws InvalidCastException.
                total = (int)idr.GetValue(0);
            }
            cnn.Close();

            return total;
        }

        /// <summary>
        /// Returns the eleven selected columns of the newest record for one customer and machine,
        /// or an empty array when no record matches.
        /// </summary>
        public object[] GetLastValue(string codiceCliente,string codiceMacchina,string filter)
        {
            StringBuilder s = new StringBuilder();
            s.Append("Select ");
            s.Append("CodiceCliente,CodiceMacchina,DataAcquisizione,Firmware,");
            s.Append(" Storico1, Storico2, Storico3, Storico4,");
            s.Append(" Storico5, ");
            s.Append(" Storico6 , ");
            s.Append(" MoneteNeiTubi ");
            s.Append(" FROM ");
            s.Append(DATAFILE);
           

            string query = " where (CodiceCliente= ?) AND (CodiceMacchina=?) ";
            s.Append(query);
            
            // A non-empty filter is appended verbatim as one more AND condition, so it must be a
            // valid SQL condition over the columns of the file.
            if (!string.IsNullOrEmpty(filter))
            {
                s.Append(" AND " + filter);
            }

            // Newest first: DataAcquisizione descending, with ora breaking ties between records of
            // the same date; only the first row is read below.
            s.Append(" ORDER by  DataAcquisizione DESC, ora DESC");

            OleDbCommand cmd = new OleDbCommand();
            cmd.Connection = cnn;
            cmd.CommandText = s.ToString();
            cmd.Parameters.AddWithValue("@codiceCliente", codiceCliente ?? string.Empty);
            cmd.Parameters.AddWithValue("@codiceMacchina", codiceMacchina ?? string.Empty);

            cnn.Open();

            OleDbDataReader idr = cmd.ExecuteReader();
            Queue<object> q = new Queue<object>();
            // Values are queued in column order, so the array index equals the position in the
            // select list.
            if (idr.Read())
            {
                for (int i = 0; i < idr.FieldCount; i++)
                {   
                    q.Enqueue(idr.GetValue(i));
                }

            }
            cnn.Close();

            return q.ToArray();

        }



    }
}
