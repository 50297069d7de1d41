/*
 * Reads a text file of EVA-DTS audit lines into a queue of reports, then appends each report as
 * pipe-separated rows to a "box" file. The constructor groups source lines from a first-line
 * header to a last-line trailer into EvaDTSReport objects. It also either counts the existing box
 * file's non-empty lines or creates the file with two header lines. Convert then drains the queue
 * and numbers rows starting from that count, so each Convert call empties the queue and a second
 * call writes nothing. IsEva6ByPS reflects only the last report written.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;
using System.Windows.Forms;
using QUAVIVEL.Eva;
using CyvaRa;

namespace QUAVIVEL.Stat
{
    public class EvaDtsToBoxConverter
    {
        Queue<EvaDTSReport> myReports = new Queue<EvaDTSReport>();
        string myBoxFilename;
        /// <summary>
        /// Number given to the next row written; starts at -1 and is raised once per counted or
        /// written header line.
        /// </summary>
        int lineCounter;
        /// <summary>
        /// Set by Convert for each report: true when it was converted through EvaAudit, false for
        /// EvaAuditDA and EvaAuditZIP.
        /// </summary>
        private bool m_IsEva6ByPS = false;
        public bool IsEva6ByPS { get { return m_IsEva6ByPS; } }
        public EvaDtsToBoxConverter(string boxFile, string evaDtsFile, string operatorcode, string operatorname)
        {
            myBoxFilename = boxFile;

            if (File.Exists(evaDtsFile))
            {
                GenerateReportsFromFile(evaDtsFile);
            }
            // The -1 start makes the count land on the next row number: a box file holding only
            // its two header lines gives -1 + 2 = 1, so the first appended row is numbered 1.
            lineCounter = -1;
            if (File.Exists(myBoxFilename))
            {
                // Counting stops at the first empty line or at end of file, since ReadLine returns
                // null there; lines after a blank line are not counted.
                using (StreamReader sr = new StreamReader(myBoxFilename))
                    while (!string.IsNullOrEmpty(sr.ReadLine()))
                        lineCounter++;
            }
            else
            {
                // The parent folder is created first because StreamWriter cannot create a file in
                // a missing directory.
                if (!Directory.Exists(Path.GetDirectoryName(myBoxFilename)))
                    Directory.CreateDirectory(Path.GetDirectoryName(myBoxFilename));
                using (StreamWriter sw = new StreamWriter(myBoxFilename))
                {
                    sw.WriteLine(operatorcode);// pc code
                    sw.WriteLine(operatorname);// pc des
                }
                // Same result as reading an existing two-line file: -1 + 2 = 1.
                lineCounter += 2;
            }

        }

        /// <summary>
        /// Each line is classified by EvaDTSParser.LineCheck. A header line opens or reuses a
        /// report, middle lines join only an open report, a trailer enqueues and closes it, and an
        /// error line discards it. Line types without a case leave the open report as it is, and
        /// previousline keeps the line before each header for the CyvaRa check.
        /// </summary>
        private void GenerateReportsFromFile(string filename)
        {
            using (StreamReader sr = new StreamReader(filename))
            {
                string previousline = String.Empty;
                EvaDTSParser.LineType lineParsedType=EvaDTSParser.LineType.ltNotEva;
                // The report starts non-null, so middle lines that appear before any header are
                // collected into it and enqueued at the first trailer.
                EvaDTSReport currentReport = new EvaDTSReport();
                while (!sr.EndOfStream)
                {
                    string line = sr.ReadLine();
                    lineParsedType = EvaDTSParser.LineCheck(line);
                    switch (lineParsedType)
                    {
                        case EvaDTSParser.LineType.ltEva6First:
                            // A new report is made only after a trailer or error has set it to
                            // null; a header arriving while a report is still open adds to that
                            // same report.
                            if (currentReport == null) { currentReport = new EvaDTSReport(); }
                            // With no previous line, as at the start of the file, the report
                            // counts as CyvaRa; otherwise the line before the header decides.
                            if (previousline == String.Empty) {
                                currentReport.FromCyvaRa = true;
                            }
                            else {
                                currentReport.FromCyvaRa = CyvaRa.CyvaRa.HeaderCheck(previousline);
                            }
                            
                            // Eva6 headers always mark the report FormatoManager, whatever the
                            // CyvaRa check returned.
                            currentReport.Type = EvaDTSReport.EvaDtsType.FormatoManager;
                            currentReport.Add(line);
                            break;
                        case EvaDTSParser.LineType.ltEva5First:
                        case EvaDTSParser.LineType.ltEva6FirstDA:
                            if (currentReport == null) { currentReport = new EvaDTSReport(); }
                            if (previousline == String.Empty) {
                                currentReport.FromCyvaRa=true;
                            }
                            else {
                                currentReport.FromCyvaRa = CyvaRa.CyvaRa.HeaderCheck(previousline);
                            }
                            // An Eva6 DA header becomes DaRaccordo only when it comes from CyvaRa;
                            // Eva5 headers leave Type unchanged here, and a later CA11 or LA1 line
                            // can still set it.
                            if (currentReport.FromCyvaRa && lineParsedType == EvaDTSParser.LineType.ltEva6FirstDA)
                            {
                                currentReport.Type = EvaDTSReport.EvaDtsType.DaRaccordo;
                            }
                            currentReport.Add(line);
                            break;
                        // These lines overwrite Type on the open report and are dropped when no
                        // report is open.
                        case EvaDTSParser.LineType.ltEva5_CA11:
                            if (currentReport != null) { 
                                currentReport.Type = EvaDTSReport.EvaDtsType.Evavan3CHHeader;
                                currentReport.Add(line);
                            }
                            break;
                        case EvaDTSParser.LineType.ltEva5_LA1_0_11:
                            if (currentReport != null)
                            {
                                currentReport.Type = EvaDTSReport.EvaDtsType.Evavan6CHHeader;
                                currentReport.Add(line);
                            }
                            break;
                        case EvaDTSParser.LineType.ltEva5Middle:
                        case EvaDTSParser.LineType.ltEva6Middle:
                            if (currentReport != null)
                                currentReport.Add(line);
                            break;
                        case EvaDTSParser.LineType.ltEva5Last:
                        case EvaDTSParser.LineType.ltEva6Last:
                            if (currentReport != null)
                            {
                                currentReport.Add(line);
                                myReports.Enqueue(currentReport);
                            }
                            // After a trailer, middle and type lines are ignored until the next
                            // header opens a report.
                            currentReport = null;
                            break;
                        case EvaDTSParser.LineType.ltError:
                            // An error discards the partial report and it is never enqueued.
                            currentReport = null;
                            break;
                    }
                    // Updated for every line, including non-EVA ones, so only the line directly
                    // before a header decides; a blank line read there also counts as no previous
                    // line.
                    previousline= line;
                }
            }
        }

        /// <summary>
        /// Each report becomes one row, or two when DXS[1] is set. A row holds the row number,
        /// machine code, customer code, previous date and time, AuditTrailer[5] and [6], then
        /// values S(1) to S(1890), each followed by '|'.
        /// </summary>
        public void Convert()
        {
            if (myReports != null)
            {
                int linePosition = lineCounter;
                while (myReports.Count > 0)
                {
                    StringBuilder sb = new StringBuilder();
                    EvaDTSReport report = myReports.Dequeue();
                    // The box file is opened in append mode once per report, so earlier rows and
                    // the header lines are kept.
                    using (StreamWriter sw = new StreamWriter(myBoxFilename, true))
                    {
                        sb.Append(linePosition);
                        sb.Append('|');
                        if (report.DXS[1] != null)
                        {
                            Audit aReportDTS;
                            // Reports with DXS[1] set go through EvaAuditDA when typed DaRaccordo,
                            // and through EvaAudit for every other type.
                            if (report.Type == EvaDTSReport.EvaDtsType.DaRaccordo)
                            {
                                m_IsEva6ByPS = false;
                                aReportDTS = new EvaAuditDA(report);
                            }else{
                                 m_IsEva6ByPS = true;
                                 aReportDTS = new EvaAudit(report);
                            }
                            sb.Append(String.Format("{0}|{1}|{2}|{3}|{4}|{5}|", 
                                aReportDTS._002_CodiceMacchina_6CH, aReportDTS._003_CodiceCliente,
                                aReportDTS._004_DataPrecedente,
                                aReportDTS._005_OraPrecedente,
                                aReportDTS.AuditTrailer[5], aReportDTS.AuditTrailer[6]));
                            for (int i = 1; i <= 1890; i++)
                            {
                                sb.Append(aReportDTS.S(i));
                                sb.Append("|");
                            }
                            sw.WriteLine(sb.ToString ());
                            sb = new StringBuilder();


                            // The second row repeats the same fields with an "H" before the row
                            // number, and its S(i) values are read after HistoricalData is set to
                            // true.
                            aReportDTS.HistoricalData = true;
                            sb.Append(String.Format("H{0}|{1}|{2}|{3}|{4}|{5}|{6}|",
                                linePosition,
                                aReportDTS._002_CodiceMacchina_6CH, aReportDTS._003_CodiceCliente,
                                aReportDTS._004_DataPrecedente,
                                aReportDTS._005_OraPrecedente,
                                aReportDTS.AuditTrailer[5], aReportDTS.AuditTrailer[6]));
                            for (int i = 1; i <= 1890; i++)
                            {
                                sb.Append(aReportDTS.S(i));
                                sb.Append("|");
                            }
                            sw.WriteLine(sb.ToString());
                        }
                        else
                        {
                            // Reports without DXS[1] take the EvaAuditZIP path and produce a
                            // single row.
                            m_IsEva6ByPS = false;
                            EvaAuditZIP aReportDTS = new EvaAuditZIP(report);
                            sb.Append(String.Format("{0}|{1}|{2}|{3}|{4}|{5}|",
                                aReportDTS._002_CodiceMacchina_6CH, aReportDTS._003_CodiceCliente,
                                aReportDTS._004_DataPrecedente,
                                aReportDTS._005_OraPrecedente,
                                aReportDTS.AuditTrailer[5], aReportDTS.AuditTrailer[6]));
                            for (int i = 1; i <= 1890; i++)
                            {
                                sb.Append(aReportDTS.S(i));
                                sb.Append("|");
                            }
                            sw.WriteLine(sb.ToString());
                        }

                    }
                    // The number advances once per report, not per written line, so a report's
                    // normal row and its H row share the same number.
                    linePosition++;
                }
            }
        }
        
    }
}
