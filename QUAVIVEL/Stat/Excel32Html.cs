/*
 * Writes a search data set as an HTML table that Excel can open as a worksheet. The constructor
 * and FillReport store the header, output path, rows and field selection. GetDocument then copies
 * the style template from base32.dat, and SetData writes a header row, a label row, one row per
 * data row and a totals row of SUM formulas. Every helper writes to the shared myText writer,
 * which is set only while GetDocument runs, so the private helpers can only be called from there.
 */
namespace QUAVIVEL.Stat
{
    using JalveLin;
    using System;
    using System.Data;
    using System.Globalization;
    using System.IO;
    using System.Reflection;
    using System.Threading;

    public class Excel32Html
    {
        /// <summary>
        /// Cell class names: xl24 for the label row, xl25 for text, xl26 for amounts and totals,
        /// xl27 for fixed numbers.
        /// </summary>
        private const string CAMPI = "xl24";
        private string m_file;
        /// <summary>
        /// Style template expected next to the executing assembly; its lines are copied to the top
        /// of every output file.
        /// </summary>
        private string BASEFILE = (Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + @"\base32.dat");
        private FieldSelector myFields;
        private TextWriter myText;
        private const string STRINGA = "xl25";
        private const string VIRGOLA = "xl26";
        private const string FISSO = "xl27";
        private string Header;
        private ExcelSearchDataSet myDs;

        /// <summary>
        /// Changes the UI culture of the calling thread itself, so it stays in effect for other
        /// code on that thread after the report is written.
        /// </summary>
        public Excel32Html(string header, CultureInfo culture, string filename)
        {
            Header = header;
            m_file = filename;
            Thread.CurrentThread.CurrentUICulture = culture;
        }

        private void EndRow()
        {
            myText.WriteLine("</tr>");
        }

        /// <summary>
        /// Only stores references; it must be called before GetDocument, otherwise the null fields
        /// throw inside GetDocument and it returns false.
        /// </summary>
        public void FillReport(ExcelSearchDataSet ds, FieldSelector f)
        {
            myDs = ds;
            myFields = f;
        }

        private void FillData()
        {
            MBData data = new MBData();
            // Cells follow the order of enabled groups and their Fields, which the totals loop
            // below repeats to work out column letters.
            foreach (DataRow row in myDs.Excel32DataSet)
            {
                StartRow();
                foreach (FieldSelector.ExcelField excelField in myFields.Fields)
                {
                    if (!excelField.Enabled)
                    {
                        continue;
                    }
                    foreach (string field in excelField.Fields)
                    {
                        if (row[field] is DBNull)
                        {
                            InsertData("---", STRINGA, "String");
                        }
                        else if (field == "CodiceCliente" || field == "CodiceMacchina" || field == "Firmware" || field == "DatiOperatore")
                        {
                            if (field == "CodiceCliente")
                            {
                                // The customer code cell shows the name MBData returns for that
                                // code, not the code itself.
                                InsertData(data.GetCustomerName(row[field] as string), STRINGA, "String");
                            }
                            else
                            {
                                InsertData(row[field] as string, STRINGA, "String");
                            }
                        }
                        else if (field == "Borsellino")
                        {
                            InsertData(row[field] as string, STRINGA, "String");
                        }
                        else if (field == "DataAcquisizione" || field == "DataPrecedente")
                        {
                            // The cast assumes a DateTime column; the short date pattern comes
                            // from the thread's CurrentCulture, not the UI culture set in the
                            // constructor.
                            InsertData(((DateTime)row[field]).ToShortDateString(), STRINGA, "String");
                        }
                        else if (field == "Storico4" || field == "Storico5" || field == "Storico6")
                        {
                            if (row[field] != null)
                            {
                                InsertData(row[field] as string, FISSO, "Number");
                            }
                        }
                        else
                        {
                            int intValue = 0;
                            // Values that are not strings, or do not parse as integers, write a
                            // placeholder cell so the later columns stay in place.
                            if (int.TryParse(row[field] as string, out intValue))
                            {
                                // The stored integer is turned into an amount by the suite setting
                                // and written as a currency cell.
                                double value = CommonSettings.SuiteSettings.IntToDouble(intValue);
                                InserData(value);
                            }
                            else
                            {
                                InsertData("---", STRINGA, "String");
                            }
                        }
                    }
                }
                EndRow();
            }

            // column advances once per field, exactly as the data cells did, so FCol(column) names
            // the same sheet column as that field's values.
            int column = 0;
            foreach (FieldSelector.ExcelField excelField in myFields.Fields)
            {
                if (!excelField.Enabled)
                {
                    continue;
                }
                foreach (string field in excelField.Fields)
                {
                    // Data starts at sheet row 3 after the header and label rows; with 5 data rows
                    // and column 2 this gives SUM(C3:C7).
                    string formula = "SUM(" + FCol(column) + "3:" + FCol(column) + (myDs.Excel32DataSet.Rows.Count + 3 - 1).ToString() + ")";
                    column++;
                    if (field == "CodiceCliente")
                    {
                        InsertData(Language.Stringhe.Totale, STRINGA, "String");
                    }
                    else if (field == "CodiceMacchina" || field == "Firmware" || field == "DatiOperatore" || field == "DataAcquisizione" || field == "DataPrecedente" || field == "Storico1" || field == "Storico2" || field == "Storico3" || field == "Storico4" || field == "Storico5" || field == "Storico6" || field == "Borsellino")
                    {
                        // Text and date columns get a blank cell so each later total stays under
                        // its own column.
                        InsertData("  ", STRINGA, "String");
                    }
                    else
                    {
                        InsertFormula(formula, VIRGOLA, "Number");
                    }
                }
            }
        }

        public bool GetDocument()
        {
            try
            {
                // Passing false overwrites any existing file instead of appending.
                using (TextWriter writer = new StreamWriter(m_file, false))
                {
                    myText = writer;
                    SetStyle();
                    SetData();
                    // The template has to supply the opening html, body and table tags that these
                    // close.
                    myText.WriteLine("</table></body></html>");
                    myText.Flush();
                    myText.Close();
                    return true;
                }
            }
            catch
            {
                // Any failure, such as a missing template or unset report data, returns false;
                // whatever was written before it stays in the file, since disposing the writer
                // flushes it.
                return false;
            }
        }

        internal static string FCol(int num)
        {
            // Maps a zero-based column index to letters: 0 gives A, 25 gives Z, 27 gives AB
            // (prefix 1, remainder 1) and 52 gives BA. Each subtraction of 26 adds one to the
            // prefix, covering indexes up to 701 (ZZ).
            string letters = "ABCDEFGHIJKLMNOPQRSTUVWXYZ";
            string result = string.Empty;
            int prefix = 0;
            for (; num >= letters.Length; num -= letters.Length)
            {
                prefix++;
            }
            result = letters[num].ToString();
            if (prefix > 0)
            {
                result = letters[(prefix - 1) % letters.Length].ToString() + result;
            }
            return result;
        }

        private void InserData(double d)
        {
            // A new NumberFormatInfo carries invariant defaults, so the x:num value always uses
            // '.' whatever the thread culture; the visible text uses the suite currency format
            // instead.
            NumberFormatInfo numberFormat = new NumberFormatInfo();
            numberFormat.CurrencyDecimalSeparator = ".";
            string number = d.ToString(numberFormat);
            myText.WriteLine("<td class=xl26 width=68 style='width:51pt' x:num=\"" + number + "\">" + d.ToString(CommonSettings.SuiteSettings.CurrencyFormat()) + "</td>");
        }

        private void InsertData(string Value, string style, string format)
        {
            string numAttribute = string.Empty;
            if (style == FISSO)
            {
                // A bare x:num lets Excel read the cell text as a number.
                numAttribute = " x:num";
            }
            if (style == CAMPI)
            {
                // Label cells are made taller than data cells.
                style += " height=112 ";
            }
            myText.WriteLine("<td class=" + style + " width=68 style='width:51pt' " + numAttribute + "  >" + Value + "</td>");
        }

        private void InsertFormula(string formula, string style, string format)
        {
            // Excel recalculates from x:fmla; x:num="0" and the 0,00 text only show until that
            // happens.
            myText.WriteLine("<td class=" + style + " x:num=\"0\" x:fmla=\"" + formula + "\">0,00</td>");
        }

        private void SetData()
        {
            StartRow();
            // Without a header this row stays empty, so data still begins at sheet row 3 as the
            // total formulas assume.
            if (!string.IsNullOrEmpty(Header))
            {
                InsertData("", STRINGA, "String");
                InsertData(Header, "Normal", "String");
            }
            EndRow();
            StartRow();
            foreach (FieldSelector.ExcelField excelField in myFields.Fields)
            {
                if (excelField.Enabled)
                {
                    foreach (string label in excelField.Labels)
                    {
                        InsertData(label, CAMPI, "String");
                    }
                }
            }
            EndRow();
            FillData();
        }

        private void SetStyle()
        {
            using (StreamReader reader = new StreamReader(BASEFILE))
            {
                while (!reader.EndOfStream)
                {
                    string line = reader.ReadLine();
                    // Only the line holding mso-number-format:Fixed is rewritten, replaced whole
                    // to show 0, 1, 3 or 4 decimals; for 3 it becomes mso-number-format:"0\.000";,
                    // and any other digit count keeps the template line.
                    if (line.Contains("mso-number-format:Fixed"))
                    {
                        switch (CommonSettings.SuiteSettings.CurrencyDecimalDigits)
                        {
                            case 0:
                                line = "\tmso-number-format:\"0\";";
                                break;
                            case 1:
                                line = "\tmso-number-format:\"0\\.0\";";
                                break;
                            case 3:
                                line = "\tmso-number-format:\"0\\.000\";";
                                break;
                            case 4:
                                line = "\tmso-number-format:\"0\\.0000\";";
                                break;
                        }
                    }
                    myText.WriteLine(line);
                }
                reader.Close();
            }
        }

        private void StartRow()
        {
            myText.WriteLine("<tr height=17 style='height:12.75pt'>");
        }
    }
}
