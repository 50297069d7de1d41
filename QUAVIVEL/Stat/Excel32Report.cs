/*
 * Builds an Excel XML spreadsheet (SpreadsheetML) from the rows of an ExcelSearchDataSet, with
 * only the columns a FieldSelector enables. The constructor loads an empty Workbook root,
 * FillReport stores the data, and GetDocument appends Styles through SetStyle, then the Worksheet
 * through SetData. SetData writes an optional title row, a row of rotated labels, one row per data
 * row through FillData, a row of SUM formulas and page setup options. The cell helpers read the
 * shared baseURI field, which SetData switches to the excel namespace near its end, so GetDocument
 * is meant to be called once.
 */
using System;
using System.Xml;
using System.Data;
using System.Globalization;
using Language;

namespace QUAVIVEL.Stat
{
    class Excel32Report
    {
        /// <summary>
        /// The one document every method writes into; each node is created from it and appended
        /// under its Workbook root.
        /// </summary>
        XmlDocument doc;
        // Per Excel le versioni indicate sono ininfluenti:
        // Il riferimento è a version="1.1"
        // http://msdn.microsoft.com/en-us/library/aa140066(office.10).aspx
        string baseURI = "urn:schemas-microsoft-com:office:spreadsheet";

        /// <summary>
        /// The root declares the spreadsheet namespace both as default and under the ss prefix, so
        /// elements created with a null prefix and attributes created with ss serialize as the
        /// Excel format expects. The mso-application instruction lets Windows open the file with
        /// Excel.
        /// </summary>
        string basexml = "<?xml version=\"1.0\"?><?mso-application progid=\"Excel.Sheet\"?><Workbook xmlns=\"urn:schemas-microsoft-com:office:spreadsheet\" xmlns:ss=\"urn:schemas-microsoft-com:office:spreadsheet\"  xmlns:x=\"urn:schemas-microsoft-com:office:excel\"></Workbook>";
        /// <summary>
        /// Title text for the first row; only the second constructor sets it, and when it is null
        /// or empty no title row is written.
        /// </summary>
        string Header;

        /// <summary>
        /// Both are set by FillReport, which has to run before GetDocument, since SetData and
        /// FillData read them.
        /// </summary>
        ExcelSearchDataSet myDs;
        FieldSelector myFields;

        /// <summary>
        /// Leaves Header null, so this report has no title row.
        /// </summary>
        public Excel32Report(CultureInfo culture)
        {
            doc = new XmlDocument();
            doc.LoadXml(basexml);
        }

        public Excel32Report(string header, CultureInfo culture)
        {
            Header = header;
            doc = new XmlDocument();
            doc.LoadXml(basexml);
        }

        /// <summary>
        /// Compone i dati da inserire nel documento
        /// </summary>
        /// <param name="ds">Il dataset con i dati da inserire</param>
        /// <param name="f">Il selettore di campi da esportare in Excel</param>
        public void FillReport(ExcelSearchDataSet ds, FieldSelector f)
        {
            // Only references are stored; nothing is built until GetDocument runs.
            myDs = ds;
            myFields = f;
        }

        /// <summary>
        /// SetStyle and SetData each append to the root, and the order of the calls is the order in
        /// the output, which puts Styles before the Worksheet.
        /// </summary>
        public XmlDocument GetDocument()
        {
            SetStyle();
            SetData();
            return doc;
        }

        private void SetData()
        {
            XmlElement element;
            XmlAttribute attribute;

            // Created in the spreadsheet namespace, before SetData later switches baseURI to the
            // excel namespace.
            XmlElement worksheet = doc.CreateElement(null, "Worksheet", baseURI);

            {
                attribute = doc.CreateAttribute("ss", "Name", baseURI);
                // Titolo del worksheet.
                attribute.Value = "ZIP Audit";
                worksheet.Attributes.Append(attribute);
            }

            element = doc.CreateElement(null, "Table", baseURI);

            attribute = doc.CreateAttribute("ss", "ExpandedColumnCount", baseURI);
            // The table declares 256 columns, as many as the Column element below covers: one
            // column plus a Span of 255.
            attribute.Value = "256"; // xsd:nonNegativeInteger
            element.Attributes.Append(attribute);

            attribute = doc.CreateAttribute("ss", "ExpandedRowCount", baseURI);
            // Rows declared: the data rows plus 30, which leaves room for the title, label and
            // totals rows; for example, 12 data rows give 42.
            attribute.Value = (myDs.Excel32DataSet.Rows.Count + 30).ToString(); // xsd:nonNegativeInteger
            element.Attributes.Append(attribute);

            attribute = doc.CreateAttribute("ss", "FullColumns", baseURI);
            attribute.Value = "1"; // xsd:boolean
            element.Attributes.Append(attribute);

            attribute = doc.CreateAttribute("ss", "FullRows", baseURI);
            attribute.Value = "1"; // xsd:boolean
            element.Attributes.Append(attribute);
            #region COLONNA 1
            // One Column element sets width 51, with autofit off, for the whole spanned range
            // rather than column by column.
            XmlElement col = doc.CreateElement(null, "Column", baseURI);
            attribute = doc.CreateAttribute("ss", "AutoFitWidth", baseURI);
            attribute.Value = "0";
            col.Attributes.Append(attribute);
            attribute = doc.CreateAttribute("ss", "Width", baseURI);
            attribute.Value = "51";
            col.Attributes.Append(attribute);
            attribute = doc.CreateAttribute("ss", "Span", baseURI);
            attribute.Value = "255";
            col.Attributes.Append(attribute);

            element.AppendChild(col);
            #endregion
            #region Prima riga: Riservato all'intestazione
            // An empty S21 cell comes first, so the title sits in the second column, in the bold
            // Normal style that HeaderStyle defines.
            if (!string.IsNullOrEmpty(Header))
            {
                XmlElement row;
                row = doc.CreateElement(null, "Row", baseURI);
                row.AppendChild(InserData(string.Empty, "S21", "String"));
                row.AppendChild(InserData(Header, "Normal", "String"));
                element.AppendChild(row);
            }
            #endregion
            #region Seconda riga: Riservata alle Intestazioni
            {
                XmlElement row;
                row = doc.CreateElement(null, "Row", baseURI);

                attribute = doc.CreateAttribute("ss", "AutoFitHeight", baseURI);
                attribute.Value = "0";
                row.Attributes.Append(attribute);

                // A fixed height of 84 with autofit off makes room for the labels, which style
                // s199 turns 90 degrees and wraps.
                attribute = doc.CreateAttribute("ss", "Height", baseURI);
                attribute.Value = "84"; // xsd:double
                row.Attributes.Append(attribute);

                // Scrive il nome dei campi in base alla selezione dell'utente
                // La proprietà Fields restituisce un array di strighe, ad
                // Esempio: {"Storico1","Storico2","Storico3"}
                // Mentre Labels restituisce ad esempio: {"Incasso Storico1", "Incasso Storico2", "Incasso Storico3"}

                foreach (FieldSelector.ExcelField f in myFields.Fields)
                {
                    // Each enabled field adds one cell per label, while FillData adds one cell per
                    // entry of the same field's Fields. The two arrays need equal length for each
                    // label to sit over its values.
                    if (f.Enabled)
                    {
                        foreach (string s in f.Labels)
                            row.AppendChild(InserData(s,"s199", "String"));
                    }
                }

                element.AppendChild(row);
            }
            #endregion

            // Data rows and the totals row go into the table after the label row.
            FillData(element);

            worksheet.AppendChild(element);

            #region Closing report
            // From here baseURI names the excel namespace, so WorksheetOptions and its children
            // belong to it; the field keeps this value after SetData returns.
            baseURI = "urn:schemas-microsoft-com:office:excel";
            {
                XmlElement element2;
                element2 = doc.CreateElement(null, "WorksheetOptions", baseURI);
                {
                    XmlElement child2, child3;

                    // Page setup for printing: landscape layout, zero header and footer margins,
                    // and zero page margins.
                    child2 = doc.CreateElement(null, "PageSetup", baseURI);
                    {
                        child3 = doc.CreateElement(null, "Layout", baseURI);
                        attribute = doc.CreateAttribute(null, "Orientation", baseURI);
                        attribute.Value = "Landscape";
                        child3.Attributes.Append(attribute);
                        child3 = doc.CreateElement(null, "Layout", baseURI);
                        attribute = doc.CreateAttribute(null, "Orientation", baseURI);
                        attribute.Value = "Landscape";
                        child3.Attributes.Append(attribute);
                        child2.AppendChild(child3);

                        child3 = doc.CreateElement(null, "Header", baseURI);
                        attribute = doc.CreateAttribute(null, "Margin", baseURI);
                        attribute.Value = "0";
                        child3.Attributes.Append(attribute);
                        child2.AppendChild(child3);

                        child3 = doc.CreateElement(null, "Footer", baseURI);
                        attribute = doc.CreateAttribute(null, "Margin", baseURI);
                        attribute.Value = "0";
                        child3.Attributes.Append(attribute);

                        attribute = doc.CreateAttribute(null, "Data", baseURI);
                        // &D and &T are Excel header and footer codes, so the footer prints the
                        // current date and time.
                        attribute.Value = "&D &T";
                        child3.Attributes.Append(attribute);

                        child2.AppendChild(child3);

                        child3 = doc.CreateElement(null, "PageMargins", baseURI);
                        attribute = doc.CreateAttribute(null, "Bottom", baseURI);
                        attribute.Value = "0"; 
                        child3.Attributes.Append(attribute);
                        attribute = doc.CreateAttribute(null, "Left", baseURI);
                        attribute.Value = "0"; // xsd:float
                        child3.Attributes.Append(attribute);
                        attribute = doc.CreateAttribute(null, "Right", baseURI);
                        attribute.Value = "0"; // xsd:float
                        child3.Attributes.Append(attribute);
                        attribute = doc.CreateAttribute(null, "Top", baseURI);
                        attribute.Value = "0"; // xsd:float
                        child3.Attributes.Append(attribute);
                        child2.AppendChild(child3);

                        element2.AppendChild(child2);
                    }
                    {
                        child2 = doc.CreateElement(null, "FitToPage", baseURI);
                        element2.AppendChild(child2);
                    }
                    {
                        child2 = doc.CreateElement(null, "Print", baseURI);
                        {
                            child3 = doc.CreateElement(null, "FitHeight", baseURI);
                            // FitHeight sets how many pages tall the sheet may use when it is
                            // fitted to the page; here 100.
                            child3.InnerText = "100";
                            child2.AppendChild(child3);

                            element2.AppendChild(child2);

                            worksheet.AppendChild(element2);

                            // The worksheet is attached to the root only here, after SetStyle has
                            // appended Styles, so it follows Styles in the output.
                            doc.DocumentElement.AppendChild(worksheet);
                        }
                    }
                }
            }
            #endregion
        }

        /// <summary>
        /// Appends one Row per data row, with cells for the enabled fields in selector order, and
        /// then a totals row whose formulas refer back over those rows.
        /// </summary>
        private void FillData(XmlElement tab)
        {
            XmlElement element;
            foreach (DataRow dr in myDs.Excel32DataSet)
            {
                element = doc.CreateElement(null, "Row", baseURI);

                    foreach (FieldSelector.ExcelField f in myFields.Fields)
                    {
                        if (f.Enabled)
                        {
                            foreach (string s in f.Fields)
                            {
                                // Per ogni campo controlla il tipo di dato da inserire ed effettua la conversione necessaria
                                // invocando il metodo InserData in modo da inserire il tipo corretto nel report
                                if (dr[s].GetType() == typeof(System.DBNull))
                                {
                                    element.AppendChild(InserData("---", "S21", "String"));
                                }

                                // il campo è una stringa: Codice Cliente, Codice Macchina, Firmware, OperatorNumber + OperatorName

                                else if (s == "CodiceCliente" || s == "CodiceMacchina" || s == "Firmware" || s == "DatiOperatore")
                                {
                                    // Codes, firmware and operator data stay text, in the "@"
                                    // format of S21, so codes with leading zeros keep them.
                                    element.AppendChild(InserData(dr[s] as string, "S21", "String"));
                                }

                                // Il campo è Borsellino (un campo stringa ma da trattare diversamente)
                                else if (s == "Borsellino")
                                {
                                    element.AppendChild(InserData(dr[s] as string, "S21", "String"));
                                }

                                // Il campo è di tipo data
                                else if (s == "DataAcquisizione" || s == "DataPrecedente")
                                {
                                    // The value must be a boxed DateTime for this cast;
                                    // ToShortDateString formats it in the current culture and
                                    // writes it as text.
                                    element.AppendChild(InserData(((DateTime)dr[s]).ToShortDateString(), "S21", "String"));
                                }

                                // Il campo è un incasso da Storico: Storico4 Storico5 Storico6
                                else if (s == "Storico4" || s == "Storico5" || s == "Storico6")
                                {
                                    // Restituisce il valore intero degli incassi dallo storico
                                    if (dr[s] != null)
                                    {                                       
                                        // Storico4 to Storico6 are written as Number cells
                                        // unchanged, not divided by 100 like the other numeric
                                        // fields.
                                        element.AppendChild(InserData(dr[s] as string, "S22", "Number"));
                                    }
                                }
                                // Il campo è un Numero: TUTTI I REFILL E GLI INCASSI
                                else
                                {
                                    // risolve il problema del formato dei numeri delle configurazioni tedesche che 
                                    // utilizzano come separatore decimale la virgola
                                    int i = 0;
                                    // Values are parsed as whole hundredths: "1234" becomes 12.34
                                    // and is written "12.34". A new NumberFormatInfo uses '.' as
                                    // its decimal separator, so the Number cell gets a dot
                                    // whatever the machine culture.
                                    if (int.TryParse(dr[s] as string, out i))
                                    {
                                        // converte il valore rappresentato in centesimi in un double indicando come separatore decimale il punto (.)
                                        double dd = i / 100.0;
                                        NumberFormatInfo ncf = new NumberFormatInfo();
                                        ncf.CurrencyDecimalSeparator = ".";
                                        string d = dd.ToString(ncf);
                                        element.AppendChild(InserData(d, "S23", "Number"));
                                    }
                                }
                            }
                        }
                        // AppendChild on a node already in the tree moves it to the end, so
                        // although this runs once per field, each data row appears once, in order.
                        tab.AppendChild(element);
                    }
            }
            #region Ultima Riga di Totali
            {
                XmlElement elem = doc.CreateElement(null, "Row", baseURI);

                foreach (FieldSelector.ExcelField f in myFields.Fields)
                {
                    if (f.Enabled)
                    {

                        foreach (string s in f.Fields)
                        {

                            // la formula da applicare alla riga totalin
                            string formula = "SUM(R[-" + myDs.Excel32DataSet.Rows.Count.ToString() + "]C:R[-1]C)";

                            // Inserisce la parola Totale nella prima colonna
                               if (s == "CodiceCliente")
                                {

                                    // The first selected column, CodiceCliente, holds the label
                                    // from the Language resources instead of a sum.
                                    elem.AppendChild(InserData(Language.Stringhe.Totale, "S21", "String"));
                                } // Inserisce spazi in corrispondenza dei campi di tipo stringa
                               else if (s == "CodiceMacchina" || s == "Firmware" || s == "DatiOperatore" || s=="DataAcquisizione" || s=="DataPrecedente" || s=="Storico1" || s=="Storico2" || s=="Storico3" || s=="Storico4" || s=="Storico5" || s=="Storico6")
                                   {
                                       // Text, date and Storico columns get a blank text cell;
                                       // every other enabled column gets the SUM formula.
                                       elem.AppendChild(InserData("  ", "S21", "String"));
                                   } // Inserisce la formula da calcolare con le somme dei valori
                               else
                                {
                                     elem.AppendChild(InsertFormula(formula, "S23", "Number"));
                                }

                        }
                    }
                }


                tab.AppendChild(elem);

            }
            #endregion
        } 

        /// <summary>
        /// Inserisce un dato nella cella
        /// </summary>
        /// <param name="Value">Il valore da inserire</param>
        /// <param name="style">Lo stile da utilizzare per la cella</param>
        /// <returns>la Cella con il dato</returns>
        private XmlElement InserData(string Value, string style, string format)
        {
            // create a new Cell
            XmlElement cell = doc.CreateElement(null, "Cell", baseURI);

            XmlAttribute attribute;
            // create attribute ss:StyleID
            attribute = doc.CreateAttribute("ss", "StyleID", baseURI);
            // Callers pass IDs that SetStyle defines: S21, S22, S23, s199 or Normal.
            attribute.Value = style;
            // create a new Data mark
            XmlElement Data = doc.CreateElement(null, "Data", baseURI);
            // The InnerText setter escapes XML special characters, so any string value can be
            // written.
            Data.InnerText = Value;

            // create attribute ss:Type
            XmlAttribute dataAttribute;
            dataAttribute = doc.CreateAttribute("ss", "Type", baseURI);
            // In this class format is "String" or "Number"; Excel reads the text of a Number cell
            // as a numeric value, which is why FillData writes decimals with '.'.
            dataAttribute.Value = format;

            // append attribute ss:StyleID to the Cell element
            cell.Attributes.Append(attribute);
            // append the Data attribute to the Data mather
            Data.Attributes.Append(dataAttribute);

            // append the Data element to the Excel Cell
            cell.AppendChild(Data);

            return cell;
        }
        
        /// <summary>
        /// Builds a cell like InserData, but the cell carries an ss:Formula and an empty Data
        /// element; Excel computes the value when it opens the file.
        /// </summary>
        private XmlElement InsertFormula(string formula, string style, string format)
        {
            // create a new Cell
            XmlElement cell = doc.CreateElement(null, "Cell", baseURI);

            // create attribute ss:StyleID and write the style requested
            XmlAttribute attribute;
            attribute = doc.CreateAttribute("ss", "StyleID", baseURI);
            attribute.Value = style;
            cell.Attributes.Append(attribute);

            // create attribute ss:Formula
            attribute = doc.CreateAttribute("ss", "Formula", baseURI);
            // The formula is in R1C1 notation, as FillData builds it.
            attribute.Value = formula;
            cell.Attributes.Append(attribute);

            // create a new Data mark
            XmlElement Data = doc.CreateElement(null, "Data", baseURI);

            // create attribute ss:Type
            XmlAttribute dataAttribute;
            dataAttribute = doc.CreateAttribute("ss", "Type", baseURI);
            dataAttribute.Value = format;

            Data.Attributes.Append(dataAttribute);

            // append the Data element to the Excel Cell
            cell.AppendChild(Data);

            return cell;
        }

        /// <summary>
        /// Inserisce uno stile per le stringhe dell'intestazione
        /// </summary>
        private XmlElement HeaderStyle()
        {
            XmlElement style;
            // Creates the Normal style used by the title cell: bold Arial, size 10.
            style = doc.CreateElement(null, "Style", baseURI);

            XmlAttribute attribute;
            attribute = doc.CreateAttribute("ss", "ID", baseURI);
            attribute.Value = "Normal";
            style.Attributes.Append(attribute);


            XmlElement font;
            font = doc.CreateElement(null, "Font", baseURI);
            XmlAttribute fontAttribute;
            fontAttribute = doc.CreateAttribute("ss", "FontName", baseURI);
            fontAttribute.Value = "Arial";
            font.Attributes.Append(fontAttribute);
            fontAttribute = doc.CreateAttribute("ss", "Bold", baseURI);
            fontAttribute.Value = "1";
            font.Attributes.Append(fontAttribute);
            XmlAttribute sizeAttribute = doc.CreateAttribute("ss", "Size", baseURI);
            sizeAttribute.Value = "10";
            font.Attributes.Append(sizeAttribute);
            
            style.AppendChild(font);

            return style;
        }

        /// <summary>
        /// Inserisce le definizioni di stile per la formattazione dell'output
        /// </summary>
        private void SetStyle()
        {
            // definisce il formato da applicare agli stili delle celle del documento
            string[] formats = { "@", "#,##0", "Fixed" };
            // i starts at 1 and is added to "S2" with postfix ++, so the three formats get IDs S21
            // ("@", text), S22 ("#,##0", thousands grouping without decimals) and S23 ("Fixed",
            // two decimals), the IDs FillData uses.
            int i = 1;
            XmlElement x;

            x = doc.CreateElement(null, "Styles", baseURI);

            // inserisce i formati di cella
            foreach (string s in formats) {
                XmlElement e = doc.CreateElement(null, "Style", baseURI);
                
                XmlAttribute a;

                a = doc.CreateAttribute("ss", "ID", this.baseURI);
                a.Value = "S2" + i++.ToString();
                e.Attributes.Append(a);

                XmlElement ec = doc.CreateElement(null, "NumberFormat", this.baseURI);

                a = doc.CreateAttribute("ss", "Format", this.baseURI);
                a.Value = s;
                ec.Attributes.Append(a);

                e.AppendChild(ec);


                // Each of the three styles uses Arial 10, centered horizontally.
                ec = doc.CreateElement(null, "Font", this.baseURI);
                a = doc.CreateAttribute("ss", "FontName", this.baseURI);
                a.Value = "Arial";
                ec.Attributes.Append(a);
                a = doc.CreateAttribute("ss", "Size", this.baseURI);
                a.Value = "10";
                ec.Attributes.Append(a);

                e.AppendChild(ec);
                
                ec = doc.CreateElement(null, "Alignment", this.baseURI);
                a = doc.CreateAttribute("ss","Horizontal", this.baseURI);
                a.Value="Center";
                ec.Attributes.Append(a);
                e.AppendChild(ec);
                x.AppendChild(e);
            }

            #region Stile per la riga delle intestazioni
            {
                XmlElement style = doc.CreateElement(null, "Style", this.baseURI);
                style.Attributes.Append(doc.CreateAttribute("ss","ID",this.baseURI));
                // Item(0) is the ss:ID attribute appended just above, since it is the only
                // attribute so far.
                style.Attributes.Item(0).Value = "s199";

                XmlElement element = doc.CreateElement(null, "Alignment", this.baseURI);

                XmlAttribute a;
                a = doc.CreateAttribute("ss", "Horizontal", this.baseURI);
                a.Value = "Center";
                element.Attributes.Append(a);

                a = doc.CreateAttribute("ss", "Vertical", this.baseURI);
                a.Value = "Center";
                element.Attributes.Append(a);

                // Rotate 90 turns the label text upright; setting Value after Append still takes
                // effect because the collection holds this same attribute object.
                a = doc.CreateAttribute("ss", "Rotate", this.baseURI);
                element.Attributes.Append(a);
                a.Value = "90";

                a = doc.CreateAttribute("ss", "WrapText", this.baseURI);
                element.Attributes.Append(a);
                a.Value = "1";

                style.AppendChild(element);


                x.AppendChild(style);

                // HeaderStyle adds the Normal style to the same Styles element.
                x.AppendChild(HeaderStyle());

                // Styles are attached to the root here, before SetData appends the worksheet.
                doc.DocumentElement.AppendChild(x);
            }
            #endregion
        }
    }
}
