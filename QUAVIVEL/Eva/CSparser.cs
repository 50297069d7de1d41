/*
 * Sorts the lines of a '*'-separated text stream into Eva5 and Eva6 blocks, writes the fields of
 * an EvaDTSReport to XML or semicolon-separated text, and decodes a framed ASCII header.
 * EvaDTSParser keeps two static flags between LineCheck calls, so it must be fed the lines in file
 * order. DXS and DXE open and close an Eva6 block, and ID1 and EA7 open and close an Eva5 block.
 * ReportPrinter reads private fields of EvaDTSReport by reflection, in the fixed order of seq. It
 * labels each value with a code made from the field name plus a two-digit position, and looks that
 * code up in EvaLang.ResourceManager for its description. EvaHeader does not use the other two
 * types.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;
using System.Reflection;
using System.IO;
using System.Xml;
using QUAVIVEL.EvaLanguage;

namespace QUAVIVEL.Eva
{
    /// <summary>
    /// Parser state lives in two static flags that every caller shares. eva6 stays set from a DXS
    /// line until its DXE, and eva5 stays set from an ID1 line, seen outside Eva6, until its EA7.
    /// </summary>
    public static class EvaDTSParser
    {
        private static bool eva5;
        private static bool eva6;

        /// <summary>
        /// Result of LineCheck. First and Last mark the lines that open and close a block, and
        /// Middle marks any line between them. ltEva5_CA11 and ltEva5_LA1_0_11 single out special
        /// Eva5 lines. ltEva6FirstDA is a DXS line whose second field does not start with NIS, and
        /// ltError is a tag out of place.
        /// </summary>
        public enum LineType
        {
            ltEva5First, ltEva5Middle, ltEva5_CA11, ltEva5_LA1_0_11, ltEva5Last,
            ltEva6First, ltEva6Middle, ltEva6Last, ltEva6FirstDA, ltNotEva, ltError
        }

        /// <summary>
        /// Eseguo il controllo sulla linea e stabilisco di che tipo sia per 
        /// gestire in un secondo momento l'analisi
        /// </summary>
        /// <param name="line"></param>
        /// <returns>Il tipo di linea, derivato da eva5 o eva6</returns>
        public static LineType LineCheck(string line)
        {
            // Lines outside every block that carry no known tag keep this default.
            LineType retValue = LineType.ltNotEva;

            if (Parse(line).Length > 0)
            {
                // Each case splits the line again through Parse, and the first field is the tag
                // that picks the type.
                switch (Parse(line)[0])
                {
                    // DXS opens Eva6 whatever the current state and leaves eva5 untouched, so an
                    // Eva5 block open before it is still open after the DXE. It expects a second
                    // field of at least three characters: 'DXS*NISabc' gives ltEva6First, and
                    // 'DXS*ABCdef' gives ltEva6FirstDA.
                    case "DXS":
                        eva6 = true;
                        if (Parse(line)[1].Substring(0, 3) == "NIS")
                        {
                            retValue = LineType.ltEva6First;
                        }
                        else
                        {
                            retValue = LineType.ltEva6FirstDA;
                        }
                        break;
                    case "DXE":
                        // A DXE with no open Eva6 block is ltError. Otherwise it clears eva6, and
                        // the following lines fall back to the Eva5 or not-Eva rules.
                        if (eva6)
                        {
                            eva6 = false;
                            retValue = LineType.ltEva6Last;
                        }
                        else
                        {
                            retValue = LineType.ltError;
                        }
                        break;
                    case "ID1":
                        // Inside Eva6, ID1 is just a middle line. Outside it, the first ID1 opens
                        // Eva5, and a second ID1 before the closing EA7 is ltError.
                        if (eva6) retValue = LineType.ltEva6Middle;
                        else
                        {
                            if (!eva5)
                            {
                                eva5 = true;
                                retValue = LineType.ltEva5First;
                            }
                            else
                            {
                                retValue = LineType.ltError;
                            }
                        }
                        break;
                    case "CA11":
                        // CA11 is only valid inside a block. Outside both blocks it gives ltError,
                        // not the ltNotEva that unknown tags get in the default case.
                        if (eva6) retValue = LineType.ltEva6Middle;
                        else
                        {
                            if (eva5)
                            {
                                retValue = LineType.ltEva5_CA11;
                            }
                            else
                            {
                                retValue = LineType.ltError;
                            }
                        }
                        break;
                    case "LA1":
                        if (eva6) retValue = LineType.ltEva6Middle;
                        else
                        {
                            if (eva5)
                            {
                                // 'LA1*0*11*...' gets its own type inside Eva5. The && stops at
                                // the first test, so 'LA1*5' is safe, but 'LA1*0' with no third
                                // field makes the index throw.
                                if (Parse(line)[1] == "0" && Parse(line)[2] == "11") retValue = LineType.ltEva5_LA1_0_11;
                                else retValue = LineType.ltEva5Middle;
                            }
                            else
                            {
                                retValue = LineType.ltError;
                            }
                        }
                        break;
                    case "EA7":
                        if (eva6) retValue = LineType.ltEva6Middle;
                        else
                        {
                            if (eva5)
                            {
                                // Clearing eva5 lets the next ID1 open a fresh Eva5 block.
                                eva5 = false;
                                retValue = LineType.ltEva5Last;
                            }
                            else
                            {
                                retValue = LineType.ltError;
                            }
                        }
                        break;
                    // An empty first field, as from an empty line or a line starting with '*',
                    // gives ltNotEva and leaves both flags as they are.
                    case "":
                        retValue = LineType.ltNotEva;
                        break;
                    default:
                        // An unknown tag takes the type of the open block, with Eva6 checked
                        // first, and gives ltNotEva between blocks.
                        if (eva6) retValue = LineType.ltEva6Middle;
                        else
                        {
                            if (eva5) retValue = LineType.ltEva5Middle;
                            else retValue = LineType.ltNotEva;
                        }
                        break;
                }
            }
            else
            {
                eva5 = eva6 = false;
                retValue = LineType.ltNotEva;
            }

            return retValue;
        }

        /// <summary>
        /// Effettua il parsing delle coppie campo contenuto
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static string[] Parse(string str)
        {
            // Split keeps empty fields: 'LA1**11' gives 'LA1', '' and '11'. A line with no '*'
            // gives a one-element array holding the whole line.
            char[] delimiterChars = { '*' };
            return str.Split(delimiterChars);
        }
    }

    /// <summary>
    /// Writes one EvaDTSReport either as XML or as semicolon-separated text. Both paths walk seq
    /// and read each field by reflection.
    /// </summary>
    class ReportPrinter
    {
        private EvaDTSReport myReport;
        private String SEP = ";";
        /// <summary>
        /// Fixed output order. Names starting with 'i' are read as string[] fields, and the code
        /// for each value drops that first character. Names containing 'table' go to the table
        /// printers instead.
        /// </summary>
        private string[] seq = {"iID1", "iID7", "iVA1", "iVA3", "iCA1", "iCA2", "iCA3", "iCA4", "iCA8", "iCA10", "tableCA11", "iCA15","tableCA17",
                                "iBA1", "iDA1", "iDA2", "iDA3", "iDA4", "iDA5", "tableDA7", "iDA9", "tableLA", "iEA3", "iEA7"};

        public ReportPrinter(EvaDTSReport report)
        {
            this.myReport = report;
        }

        /// <summary>
        /// Produces a Report root holding one flat list of Stat elements, each with Code,
        /// Description and Value. XMLtablePrinter flattens tables into the same list.
        /// </summary>
        public void ToXml(String filename)
        {
            XmlWriterSettings ws = new XmlWriterSettings();
            ws.Indent = true;
            ws.IndentChars = "    ";
            using (XmlWriter writer = XmlWriter.Create(filename, ws))
            {
                writer.WriteStartElement("Report");
                foreach (String fieldname in seq)
                {
                    // Only private instance fields are searched. A scalar name with no matching
                    // field (fi null) is skipped, while a table name passes fi on unchecked.
                    FieldInfo fi = typeof(EvaDTSReport).GetField(fieldname, BindingFlags.Instance | BindingFlags.NonPublic);
                    if (fieldname.Contains("table"))
                    {
                        XMLtablePrinter(writer, fieldname, fi);
                    }
                    else
                    {
                        if (fi != null)
                        {
                            int i = 1;
                            foreach (String s in (String[])fi.GetValue(myReport))
                            {
                                // The third element of iCA1 gives 'CA1' + '03' = 'CA103', and its
                                // description is the resource string stored under 'CA103'.
                                // Positions of 100 or more get three digits.
                                String code = fieldname.Remove(0, 1) + i.ToString("00");
                                writer.WriteStartElement("Stat");
                                writer.WriteElementString("Code", code);
                                writer.WriteElementString("Description", EvaLang.ResourceManager.GetString(code));
                                writer.WriteElementString("Value", s);
                                writer.WriteEndElement();
                                i++;
                            }
                        }
                    }
                }
                writer.WriteEndElement();
                writer.Flush();
                writer.Close();
            }
        }

        /// <summary>
        /// Each scalar value gets one line, 'CODE-Description;value;'. Each table gets a header
        /// line of labels followed by one line per row.
        /// </summary>
        public void ToFile(String filename)
        {
            StreamWriter file = new StreamWriter(filename);
            foreach (String fieldname in seq)
            {
                FieldInfo fi = typeof(EvaDTSReport).GetField(fieldname, BindingFlags.Instance | BindingFlags.NonPublic);
                if (fieldname.Contains("table"))
                {
                    tablePrinter(file, fieldname, fi);
                }
                else
                {
                    if (fi != null)
                    {
                        int i = 1;
                        foreach (String s in (String[])fi.GetValue(myReport))
                        {
                            String code = fieldname.Remove(0, 1) + i.ToString("00");
                            // Element 2 of iVA1 becomes 'VA102-' plus its resource text. A missing
                            // resource adds nothing after the dash, because concatenating null
                            // yields an empty string.
                            code = code + "-" + EvaLang.ResourceManager.GetString(code);
                            file.WriteLine(code + SEP + s + SEP);
                            i++;
                        }
                    }
                }
            }
            file.Flush();
            file.Close();
        }

        /// <summary>
        /// Builds one header line for a table with count columns, each written as
        /// 'labelNN-description' plus SEP. Label 'DA7' with count 2 gives 'DA701-text;DA702-text;',
        /// and count 0 gives an empty string.
        /// </summary>
        private String SetTableLabel(String label, int count)
        {
            String retValue = String.Empty;
            for (int i = 1; i <= count; i++)
            {
                retValue += label + i.ToString("00") + "-" + EvaLang.ResourceManager.GetString(label + i.ToString("00")) + SEP;
            }
            return retValue;
        }

        /// <summary>
        /// stampa l'elemento tabella partendo dal nome della variabile
        /// e dalla map per stamparne il contenuto in csv
        /// </summary>
        /// <param name="writer"></param>
        /// <param name="fieldName"></param>
        /// <param name="t"></param>
        private void tablePrinter(StreamWriter writer, String fieldName, FieldInfo t)
        {
            String title = String.Empty;
            String tRow = String.Empty;
            // The text output skips tableLA; only ToXml prints it.
            if (fieldName == "tableLA") return;
            // DA7 rows start at index 1, so row 0 of the array is never written. Each written line
            // begins with its row index: a 3x2 array gives the DA701/DA702 header, then '1;a;b;'
            // and '2;c;d;'. The header has no label for that leading index.
            if (fieldName == "tableDA7")
            {
                title = "DA7";
                String[,] row = (String[,])t.GetValue(myReport);
                writer.WriteLine(SetTableLabel("DA7", row.GetLength(1)));
                tRow = String.Empty;
                for (int i = 1; i < row.GetLength(0); i++)
                {
                    tRow = i + SEP;
                    for (int j = 0; j < row.GetLength(1); j++) tRow += row[i, j] + ";";
                    writer.WriteLine(tRow);
                    tRow = String.Empty;
                }
                return;
            }
            if (fieldName == "tablePA") return;
            // Other tables take their title by dropping the five-letter 'table' prefix, so
            // 'tableCA11' gives 'CA11'. They print one label per column, then every row from index
            // 0, with SEP after each cell.
            title = fieldName.Remove(0, 5);
            String[,] row2 = (String[,])t.GetValue(myReport);
            writer.WriteLine(SetTableLabel(title, row2.GetLength(1)));
            tRow = String.Empty;
            for (int i = 0; i < row2.GetLength(0); i++)
            {
                for (int j = 0; j < row2.GetLength(1); j++)
                    tRow = tRow + row2[i, j] + SEP;
                writer.WriteLine(tRow);
                tRow = String.Empty;
            }
        }
        /// <summary>
        /// stampa l'elemento tabella partendo dal nome della variabile
        /// e dalla map per stamparne il contenuto in xml
        /// sotto forma di elementi Stat
        /// </summary>
        /// <param name="writer"></param>
        /// <param name="fieldName"></param>
        /// <param name="fi"></param>
        private void XMLtablePrinter(XmlWriter writer, String fieldName, FieldInfo fi)
        {
            String title;
            // Each cell becomes one Stat coded by its column number alone, so every row repeats
            // the same codes. A 2x3 tableCA11 yields CA1101, CA1102 and CA1103 twice, in row
            // order.
            if (fieldName == "tableCA11" || fieldName == "tableCA14" || fieldName == "tableCA17")
            {
                title = fieldName.Remove(0, 5);
                string[,] tmp = (string[,])fi.GetValue(myReport);
                for (int j = 0; j < tmp.GetLength(0); j++)
                {
                    for (int k = 0; k < tmp.GetLength(1); k++)
                    {
                        writer.WriteStartElement("Stat");
                        writer.WriteElementString("Code", title + (k + 1).ToString("00"));
                        writer.WriteElementString("Description", EvaLang.ResourceManager.GetString(title + (k + 1).ToString("00")));
                        writer.WriteElementString("Value", tmp[j, k]);
                        writer.WriteEndElement();
                    }
                }
            }
            else
            {
                // tableLA is a three-dimensional int? array. Any other table name, including
                // tableDA7 from seq, writes nothing to the XML.
                if (fieldName == "tableLA")
                {
                    title = "LA1";
                    int?[, ,] tmp = (int?[, ,])fi.GetValue(myReport);
                    for (int j = 0; j < tmp.GetLength(0); j++)
                    {
                        // k starts at 1, so the slice with second index 0 is never written. Each
                        // (j, k) pair writes j as LA101 and k as LA102, then one Stat per
                        // third-dimension entry coded from LA103 up. With a third dimension of 2,
                        // j=0, k=1 gives LA101=0, LA102=1, LA103=tmp[0,1,0] and LA104=tmp[0,1,1].
                        for (int k = 1; k < tmp.GetLength(1); k++)
                        {
                            writer.WriteStartElement("Stat");
                            writer.WriteElementString("Code", "LA101");
                            writer.WriteElementString("Description", EvaLang.ResourceManager.GetString("LA101"));
                            writer.WriteElementString("Value", j.ToString());
                            writer.WriteEndElement();
                            writer.WriteStartElement("Stat");
                            writer.WriteElementString("Code", "LA102");
                            writer.WriteElementString("Description", EvaLang.ResourceManager.GetString("LA102"));
                            writer.WriteElementString("Value", k.ToString());
                            writer.WriteEndElement();
                            for (int l = 0; l < tmp.GetLength(2); l++)
                            {
                                writer.WriteStartElement("Stat");
                                writer.WriteElementString("Code", title + (l + 3).ToString("00"));
                                writer.WriteElementString("Description", EvaLang.ResourceManager.GetString(title + (l + 3).ToString("00")));
                                // A null int? turns into an empty string through ToString, so the
                                // Stat is still written, with an empty Value.
                                writer.WriteElementString("Value", tmp[j, k, l].ToString());
                                writer.WriteEndElement();
                            }
                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// Holds the values read from one header frame. A rejected frame leaves them at their defaults:
    /// null strings and DateTime.MinValue.
    /// </summary>
    public class EvaHeader
    {
        private string m_codiceMacchina;
        public string CodiceMacchina
        {
            set { this.m_codiceMacchina = value; }
            get { return m_codiceMacchina; }
        }
        private string m_codiceCostruttore;
        public string CodiceCostruttore
        {
            set { this.m_codiceCostruttore = value; }
            get { return m_codiceCostruttore; }
        }
        private string m_versioneSW;
        public string VersioneSW
        {
            set { this.m_versioneSW = value; }
            get { return m_versioneSW; }
        }
        private DateTime m_date;
        public DateTime DataRaccolta
        {
            set { this.m_date = value; }
            get { return m_date; }
        }
        private DateTime m_ora;
        public DateTime OraRaccolta
        {
            set { this.m_ora = value; }
            get { return m_ora; }
        }

        /// <summary>
        /// Text returned by ToString. It stays null when the constructor rejects the frame.
        /// </summary>
        private String tmp;

        public EvaHeader(byte[] data)
        {
            // The frame must start with '<' and end with '>', otherwise every value keeps its
            // default. An empty array throws on data[0].
            if (data[0] == 0x3c && data[data.Length - 1] == 0x3e)
            {
                ASCIIEncoding Reader = new ASCIIEncoding();
                // Decodes only the bytes between the two markers, dropping the first and last
                // byte.
                String message = Reader.GetString(data, 1, data.Length - 2);

                //splitto la stringa per caratteri separatori | e tengo conto anche del rc e lf
                String regExp = @"[^|\u000a\u000c\u000d]+";
                // Each match is a run of characters other than '|', LF, FF and CR. Empty fields
                // between two '|' produce no match and shift the later values forward, and fewer
                // than five matches make the indexing below throw.
                MatchCollection results = Regex.Matches(message, regExp, RegexOptions.IgnoreCase);
                this.CodiceMacchina = results[0].Value;
                this.CodiceCostruttore = results[1].Value;
                this.VersioneSW = results[2].Value;
                // On a failed dd/MM/yy parse, TryParseExact leaves m_date at DateTime.MinValue and
                // raises no error.
                DateTime.TryParseExact(results[3].Value, "dd/MM/yy", null, System.Globalization.DateTimeStyles.None, out m_date);
                System.Globalization.CultureInfo myCI = new System.Globalization.CultureInfo("it-IT");
                // The time is read with it-IT rules, and NoCurrentDateDefault gives a time-only
                // value the date 0001-01-01 instead of today. Unlike the date, a bad time throws
                // FormatException.
                this.m_ora = DateTime.Parse(results[4].Value, myCI, System.Globalization.DateTimeStyles.NoCurrentDateDefault);
                // Keeps the text from the second byte up to, but not including, the last six
                // bytes. A 20-byte frame keeps bytes 1 to 13.
                this.tmp = Reader.GetString(data, 1, data.Length - 7);
            }
        }

        /// <summary>
        /// Returns the text kept by the constructor, or null for a rejected frame.
        /// </summary>
        public override string ToString()
        {
            return this.tmp;
        }
    }
}
