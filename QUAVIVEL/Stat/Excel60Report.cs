/*
 * Builds a SpreadsheetML workbook, the XML spreadsheet format Excel opens, that lays audit
 * readings side by side with one column per audit. The constructor loads an empty Workbook root
 * and takes the audits from a BoxFile. GetDocument then appends a Styles block and a single
 * worksheet whose table is filled by a fixed sequence of section writers. Each writer fetches one
 * value per audit for a numbered reading through GetIntS or GetStringS and passes the arrays to
 * the InsertRow family, which emits a name cell in column 2 and then one data cell per audit. Each
 * section opens with a title cell in column 1 that is merged downward, and its MergeDown count
 * must equal the number of rows that follow it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml;
using System.Windows.Forms;
using System.Windows;
using QUAVIVEL;
using Language;
using CommonSettings;
using System.Collections;

namespace QUAVIVEL.Stat
{
    /// <summary>
    /// Keeps one XmlDocument for its whole life, and every builder method appends into it.
    /// GetDocument is therefore meant to run once per instance: a second call would append a second
    /// Styles block and a second worksheet to the same root.
    /// </summary>
    class Excel60Report
    {
        /// <summary>
        /// Audits in the order BoxFile.Data returned them. This order fixes the column order of
        /// every row, because each reading array is filled by walking this array from the start.
        /// </summary>
        private IStandardReportData[] myAudit = null;
        /// <summary>
        /// Shared target of every Create call. Nodes must be created from this same document before
        /// they can be appended to it.
        /// </summary>
        private XmlDocument doc = null;
        /// <summary>
        /// Empty Workbook root that declares the spreadsheet namespace both as the default and
        /// under the ss prefix, and also declares the x prefix. All styles and cells are added
        /// beneath it when GetDocument runs.
        /// </summary>
        private string basexml = "<?xml version=\"1.0\"?><?mso-application progid=\"Sheet\"?>" +
                                         "<Workbook xmlns=\"urn:schemas-microsoft-com:office:spreadsheet\" xmlns:ss=\"urn:schemas-microsoft-com:office:spreadsheet\"  xmlns:x=\"urn:schemas-microsoft-com:office:excel\">" +
                                         "</Workbook>";
        /// <summary>
        /// Namespace for every element and attribute created here. Elements created with a null
        /// prefix fall into the default namespace declared on the root, and attributes created with
        /// the ss prefix match the root's ss declaration.
        /// </summary>
        private string baseURI = "urn:schemas-microsoft-com:office:spreadsheet";

        /// <summary>
        /// Style IDs that SetStyle creates from its list of formats: '@', 'Standard' and '#,##0'
        /// become S21, S22 and S23. VIRGOLA (S22) cells get a decimal value through
        /// SuiteSettings.IntToDouble, FISSO (S23) cells get the raw integer, and STRINGA (S21)
        /// cells get text.
        /// </summary>
        private string VIRGOLA = "S22";
        private string FISSO = "S23";
        private string STRINGA = "S21";

        /// <summary>
        /// Copies the audit list once with ToArray, so the report reflects the audits present at
        /// construction. The document stays as the bare Workbook until GetDocument runs.
        /// </summary>
        public Excel60Report(BoxFile myFileManager)
        {
            doc = new XmlDocument();
            doc.LoadXml(basexml);
            myAudit = myFileManager.Data(false).ToArray();
        }

        /// <summary>
        /// Turns three readings per audit into one text value. The bytes that BitConverter gives
        /// for each reading are reversed, which puts the most significant byte first on a
        /// little-endian machine. The bytes are then decoded as ASCII and joined in the order a, b,
        /// c. The loop casts each element to Audit and returns one string per audit, in array
        /// order.
        /// </summary>
        private string[] GetStringS(int a, int b, int c)
        {
            string all = string.Empty;
            Queue<string> res = new Queue<string>();

            foreach (Audit d in myAudit)
            {
                ASCIIEncoding enc = new ASCIIEncoding();
                // Reversing the byte array changes the byte order, and therefore the character
                // order, before decoding; without it the characters of each reading would come out
                // backwards on a little-endian machine.
                byte[] bytes = BitConverter.GetBytes(d.S(a));
                System.Array.Reverse(bytes);

                // all is assigned here rather than appended to, so each audit starts a fresh
                // string and no text carries over from the previous audit.
                all = enc.GetString(bytes, 0, bytes.Length);

                bytes = BitConverter.GetBytes(d.S(b));
                System.Array.Reverse(bytes);
                all += enc.GetString(bytes, 0, bytes.Length);

                bytes = BitConverter.GetBytes(d.S(c));
                System.Array.Reverse(bytes);
                all += enc.GetString(bytes, 0, bytes.Length);
                res.Enqueue(all);
            }
            // The queue keeps insertion order, so element k of the result belongs to myAudit[k].
            return res.ToArray();
        }

        /// <summary>
        /// GetStringS over two readings: the eight characters of a selection name.
        /// </summary>
        private string[] GetSelectionNames(int a, int b)
        {
            // Passing b twice only fills the third slot of GetStringS. Substring(0, 8) then drops
            // that copy and keeps the characters from a and b when each reading yields four bytes.
            // A string shorter than eight characters would make Substring throw
            // ArgumentOutOfRangeException.
            return Array.ConvertAll(GetStringS(a, b, b), s => s.Substring(0, 8));
        }
        /// <summary>
        /// Collects reading i from every audit, one int per column, in the same order as myAudit.
        /// </summary>
        private int[] GetIntS(int i)
        {
            Queue<int> res = new Queue<int>();
            foreach (Audit d in myAudit)
            {
                res.Enqueue(d.S(i));
            }
            return res.ToArray();
        }

        /// <summary>
        /// Builds the styles first, so the Styles element comes before the Worksheet under the
        /// root, and then builds the table. It returns the shared document itself rather than a
        /// copy.
        /// </summary>
        public XmlDocument GetDocument()
        {
            SetStyle();
            SetData();
            return doc;
        }

        /// <summary>
        /// Builds the single worksheet. It creates a Table with fixed size attributes, sets the
        /// width of column 2, and then appends the section rows in the order called below, which is
        /// the order in which they appear on the sheet. The worksheet is attached to the root only
        /// after every row is in place.
        /// </summary>
        private void SetData()
        {
            XmlElement foglio = doc.CreateElement(null,"Worksheet", baseURI);
            XmlAttribute atr = doc.CreateAttribute("ss","Name", baseURI);
            // The sheet name is a literal prefix followed by the localized Stringhe.Selezioni
            // text.
            atr.Value = "100 "+Stringhe.Selezioni;
            foglio.Attributes.Append(atr);

            XmlElement table = doc.CreateElement(null,"Table", baseURI);
            // ExpandedColumnCount and ExpandedRowCount are fixed literals, not computed from the
            // audits or from the rows appended below. Adding sections or audits leaves them
            // unchanged.
            atr = doc.CreateAttribute("ss", "ExpandedColumnCount", baseURI);
            atr.Value = "1500";
            table.Attributes.Append(atr);
            atr = doc.CreateAttribute("ss", "ExpandedRowCount", baseURI);
            atr.Value = "1132";
            table.Attributes.Append(atr);
            atr = doc.CreateAttribute("x", "FullColumns", baseURI);
            atr.Value = "1";
            table.Attributes.Append(atr);

            // Column 2 holds every statistic name, because InsertStatName places its cell at
            // ss:Index 2. It gets a fixed width of 245.25 with AutoFitWidth set to 0.
            XmlElement wdth = doc.CreateElement(null, "Column", baseURI);
            atr = doc.CreateAttribute("ss", "Index", baseURI);
            atr.Value = "2";
            wdth.Attributes.Append(atr);
            atr = doc.CreateAttribute("ss", "AutoFitWidth", baseURI);
            atr.Value = "0";
            wdth.Attributes.Append(atr);
            atr = doc.CreateAttribute("ss", "Width", baseURI);
            atr.Value = "245.25";
            wdth.Attributes.Append(atr);
            table.AppendChild(wdth);

            // Each writer appends its header row and its data rows straight to the table. Moving a
            // call moves that whole block on the sheet, and none of these writers reads anything
            // another writer produced.
            SetGeneralData(table);
            SetMainStatistics(table);
            SetHistoricalData(table);
            SetOtherRevaluations(table);
            SetCoins(table);
            SetBankNotes(table);
            SetDiagnostics(table);
            SetUserGroup(table);
            SetTotals(table);
            SetCashSales(table);
            SetKeySales0(table);
            SetKeySales1(table);
            SetKeySales2(table);
            SetKeySales3(table);
            SetBonus1(table);
            SetBonus2(table);
            SetRewards(table);
            SetPromotion(table);
            SetCoinsSetup(table);
            SetBankNoteSetup(table);
            SetCashPrices(table);
            SetKeyPrices0(table);
            SetKeyPrices1(table);
            SetKeyPrices2(table);
            SetKeyPrices3(table);
            SetSelNames(table);

            // The table is appended to the worksheet, and the worksheet to the root, only after
            // all rows exist.
            foglio.AppendChild(table);
            doc.DocumentElement.AppendChild(foglio);
        }

        private void SetSelNames(XmlElement tab)
        {
            // Each name is two readings, 1021 and 1022 for selection 1, written as text.
            tab.AppendChild(InsertRowAndHeader(Stringhe.NomiSelezioni, 59, Stringhe.Selezione+" 1 ", GetSelectionNames(1021, 1022), STRINGA, "String"));
            // Selection g+2 reads the pair 1023+2g and 1024+2g. For example, g = 0 gives 1023 and
            // 1024 for selection 2, and g = 58 gives 1139 and 1140 for selection 60. The header
            // row covers selection 1, so 59 more rows match MergeDown 59.
            for (int g = 0; g < 59; g++)
                tab.AppendChild(InsertRow(Stringhe.Selezione + " " + (g + 2).ToString(), GetSelectionNames(1023 + 2 * g, 1024 + 2 * g), STRINGA, "String"));
        }

        /// <summary>
        /// Level-3 key prices. Selection 1 is reading 690 in the header row, and selections 2 to 60
        /// are readings 691 to 749. All values are shown as decimals through VIRGOLA.
        /// </summary>
        private void SetKeyPrices3(XmlElement tab)
        {
            tab.AppendChild(InsertRowAndHeader(Stringhe.PrezziChiaveLivello3, 59, Stringhe.Selezione + " 1 ", GetIntS(690), VIRGOLA, "Number"));
            for (int g = 0; g < 59; g++)
                tab.AppendChild(InsertRow(Stringhe.Selezione + " " + (g + 2).ToString(), GetIntS(691+g), VIRGOLA, "Number"));
        }
        /// <summary>
        /// Same layout as SetKeyPrices3: reading 630 is in the header row and readings 631 to 689
        /// fill selections 2 to 60.
        /// </summary>
        private void SetKeyPrices2(XmlElement tab)
        {
            tab.AppendChild(InsertRowAndHeader(Stringhe.PrezziChiaveLivello2, 59, Stringhe.Selezione + " 1 ", GetIntS(630), VIRGOLA, "Number"));
            for (int g = 0; g < 59; g++)
                tab.AppendChild(InsertRow(Stringhe.Selezione + " " + (g + 2).ToString(), GetIntS(631+g), VIRGOLA, "Number"));
        }
        /// <summary>
        /// Same layout: reading 570 is in the header row and readings 571 to 629 follow as
        /// selections 2 to 60.
        /// </summary>
        private void SetKeyPrices1(XmlElement tab)
        {
            tab.AppendChild(InsertRowAndHeader(Stringhe.PrezziChiaveLivello1, 59, Stringhe.Selezione + " 1 ", GetIntS(570), VIRGOLA, "Number"));
            for (int g = 0; g < 59; g++)
                tab.AppendChild(InsertRow(Stringhe.Selezione + " " + (g + 2).ToString(), GetIntS(571+g), VIRGOLA, "Number"));
        }
        /// <summary>
        /// Key prices for selections 1 to 10 come from readings 101 to 110. Selections 11 to 60
        /// come from a second range, readings 520 to 569. The label switches to g+11 in the second
        /// loop so that the numbering continues without a gap. One header row plus 9 plus 50 rows
        /// gives the 60 rows that MergeDown 59 spans.
        /// </summary>
        private void SetKeyPrices0(XmlElement tab)
        {
            tab.AppendChild(InsertRowAndHeader(Stringhe.PrezziChiave, 59, Stringhe.Selezione + " 1 ", GetIntS(101), VIRGOLA, "Number"));

            for (int g = 0; g < 9; g++)
                tab.AppendChild(InsertRow(Stringhe.Selezione + " " + (g + 2).ToString(), GetIntS(102 + g), VIRGOLA, "Number"));
            for (int g = 0; g < 50; g++)
                tab.AppendChild(InsertRow(Stringhe.Selezione + " " + (g + 11).ToString(), GetIntS(520 + g), VIRGOLA, "Number"));
        }

        /// <summary>
        /// Cash prices follow the same split as SetKeyPrices0. Selections 1 to 10 are readings 91
        /// to 100, and selections 11 to 60 are readings 470 to 519.
        /// </summary>
        private void SetCashPrices(XmlElement tab)
        {
            tab.AppendChild(InsertRowAndHeader(Stringhe.PrezziContante, 59, Stringhe.Selezione + " 1 ", GetIntS(91), VIRGOLA, "Number"));
            
            for (int g = 0; g < 9; g++)
                tab.AppendChild(InsertRow(Stringhe.Selezione + " " + (g +2 ).ToString(), GetIntS(92 + g), VIRGOLA, "Number"));
            for (int g = 0; g < 50; g++)
                tab.AppendChild(InsertRow(Stringhe.Selezione + " " + (g +11).ToString(), GetIntS(470 + g), VIRGOLA, "Number"));
        }

        /// <summary>
        /// Banknote values 1 to 4 come from readings 86 to 89, and values 5 to 16 come from
        /// readings 167 to 178. One header row plus 3 plus 12 rows gives the 16 rows that MergeDown
        /// 15 spans.
        /// </summary>
        private void SetBankNoteSetup(XmlElement tab)
        {
            tab.AppendChild(InsertRowAndHeader(Stringhe.ValoreBanconote, 15, Stringhe.Banconota + " 1 ", GetIntS(86), VIRGOLA, "Number"));

            for (int g = 0; g < 3; g++)
                tab.AppendChild(InsertRow(Stringhe.Banconota + " " + (g + 2).ToString(), GetIntS(87 + g), VIRGOLA, "Number"));

            for (int g = 0; g < 12; g++)
            tab.AppendChild(InsertRow(Stringhe.Banconota + " " + (g + 5).ToString(), GetIntS(167 + g), VIRGOLA, "Number"));

        }

        /// <summary>
        /// Coin values 1 to 8 come from readings 78 to 85, and values 9 to 16 come from readings
        /// 159 to 166, making 16 rows for MergeDown 15.
        /// </summary>
        private void SetCoinsSetup(XmlElement tab)
        {
            tab.AppendChild(InsertRowAndHeader(Stringhe.ValoreMonete, 15, Stringhe.Moneta + " 1 ", GetIntS(78), VIRGOLA, "Number"));

            for (int g = 0; g < 7; g++)
                tab.AppendChild(InsertRow(Stringhe.Moneta + " " + (g + 2).ToString(), GetIntS(79 + g), VIRGOLA, "Number"));
            
            for (int g = 0; g < 8; g++)
                tab.AppendChild(InsertRow(Stringhe.Moneta + " " + (g + 9).ToString(), GetIntS(159 + g), VIRGOLA, "Number"));
        }

        /// <summary>
        /// The header row carries the total, reading 933, and is followed by one row per selection
        /// from reading 934 to 993. That makes 61 rows in all, matching MergeDown 60.
        /// </summary>
        private void SetPromotion(XmlElement tab)
        {
            tab.AppendChild(InsertRowAndHeader(Stringhe.ScontiChiaveConPromozione, 60, Stringhe.Totale, GetIntS(933), VIRGOLA, "Number"));

            for (int g = 0; g < 60; g++)
                tab.AppendChild(InsertRow(Stringhe.Selezione + " " + (g + 1).ToString(), GetIntS(934+g), VIRGOLA, "Number"));
        }
        /// <summary>
        /// The total, reading 872, is formatted as a decimal through VIRGOLA. The selection rows,
        /// readings 873 to 932, use FISSO and show raw integers.
        /// </summary>
        private void SetRewards(XmlElement tab)
        {
            tab.AppendChild(InsertRowAndHeader(Stringhe.VenditeChiavePuntiFid, 60, Stringhe.Totale, GetIntS(872), VIRGOLA, "Number"));

            for (int g = 0; g < 60; g++)
                tab.AppendChild(InsertRow(Stringhe.Selezione + " " + (g + 1).ToString(), GetIntS(873 + g), FISSO, "Number"));
        }
        /// <summary>
        /// Same shape as SetRewards: the total is reading 811 and selections 1 to 60 are readings
        /// 812 to 871.
        /// </summary>
        private void SetBonus2(XmlElement tab)
        {
            tab.AppendChild(InsertRowAndHeader(Stringhe.VenditeChiaveBonus2, 60, Stringhe.Totale, GetIntS(811), VIRGOLA, "Number"));

            for (int g = 0; g < 60; g++)
                tab.AppendChild(InsertRow(Stringhe.Selezione + " " + (g + 1).ToString(), GetIntS(812 + g), FISSO, "Number"));
        }
        /// <summary>
        /// The loop starts at g = 1 because the header row already carries selection 1, reading
        /// 410. g+1 then labels selections 2 to 60, which read 411 to 469.
        /// </summary>
        private void SetKeySales3(XmlElement tab)
        {
            tab.AppendChild(InsertRowAndHeader(Stringhe.VenditeChiaveLivello3, 59, Stringhe.Selezione + " 1", GetIntS(410), FISSO, "Number"));

            for (int g = 1; g < 60; g++)
                tab.AppendChild(InsertRow(Stringhe.Selezione + " " + (g + 1).ToString(), GetIntS(410 + g), FISSO, "Number"));
        }
        /// <summary>
        /// Same shape as SetKeySales3, based at reading 350: 350 is selection 1 and 351 to 409 are
        /// selections 2 to 60.
        /// </summary>
        private void SetKeySales2(XmlElement tab)
        {
            tab.AppendChild(InsertRowAndHeader(Stringhe.VenditeChiaveLivello2, 59, Stringhe.Selezione + " 1", GetIntS(350), FISSO, "Number"));
            
            for (int g = 1; g < 60; g++)
                tab.AppendChild(InsertRow(Stringhe.Selezione + " " + (g + 1).ToString(), GetIntS(350 + g), FISSO, "Number"));

        }
        /// <summary>
        /// Same shape, based at reading 290: 290 to 349 cover selections 1 to 60.
        /// </summary>
        private void SetKeySales1(XmlElement tab)
        {
            tab.AppendChild(InsertRowAndHeader(Stringhe.VenditeChiaveLivello1, 59, Stringhe.Selezione + " 1", GetIntS(290), FISSO, "Number"));

            for (int g = 1; g < 60; g++)
                tab.AppendChild(InsertRow(Stringhe.Selezione + " " + (g + 1).ToString(), GetIntS(290 + g), FISSO, "Number"));
        }
        /// <summary>
        /// The header holds the out-of-table key figure, reading 35, in decimal form. Selections 1
        /// to 60 are readings 230 to 289, shown as plain integers. SetTotals adds up these same
        /// readings.
        /// </summary>
        private void SetKeySales0(XmlElement tab)
        {
            tab.AppendChild(InsertRowAndHeader(Stringhe.VenditeChiave, 60, Stringhe.VenditeFuoriTabella, GetIntS(35), VIRGOLA, "Number"));

            for (int g = 0; g < 60; g++)
                tab.AppendChild(InsertRow(Stringhe.Selezione + " " + (g + 1).ToString(), GetIntS(230 + g), FISSO, "Number"));
        }
        /// <summary>
        /// The total is reading 750 in decimal form, and selections 1 to 60 are readings 751 to 810
        /// shown as integers.
        /// </summary>
        private void SetBonus1(XmlElement tab)
        {
            tab.AppendChild(InsertRowAndHeader(Stringhe.VenditeChiaveBonus1, 60, Stringhe.Totale, GetIntS(750), VIRGOLA, "Number"));
            for (int g = 0; g < 60; g++)
                tab.AppendChild(InsertRow(Stringhe.Selezione + " " + (g + 1).ToString(), GetIntS(751 + g), FISSO, "Number"));
        }
        /// <summary>
        /// Cash sales for selections 1 to 10 are readings 25 to 34, and for selections 11 to 60
        /// they are readings 180 to 229. The header holds the out-of-table figure, reading 24.
        /// </summary>
        private void SetCashSales(XmlElement tab)
        {
            tab.AppendChild(InsertRowAndHeader(Stringhe.VenditeContante, 60, Stringhe.VenditeFuoriTabella, GetIntS(24), VIRGOLA, "Number"));

            for (int g = 0; g < 10; g++)
                tab.AppendChild(InsertRow(Stringhe.Selezione + " " + (g + 1).ToString(), GetIntS(25 + g), FISSO, "Number"));
            for (int g = 0; g < 50; g++)
                tab.AppendChild(InsertRow(Stringhe.Selezione + " " + (g + 11).ToString(), GetIntS(180 + g), FISSO, "Number"));
        }

        void SetKeySales(XmlElement tab)
        {

            tab.AppendChild(InsertRowAndHeader(Stringhe.VenditeChiave, 60, Stringhe.VenditeFuoriTabella, GetIntS(35), VIRGOLA, "Number"));

            for (int g = 0; g < 60; g++)
                tab.AppendChild(InsertRow(Stringhe.Selezione + " " + (g +1).ToString(), GetIntS(230 + g), FISSO, "Number"));
        }

        /// <summary>
        /// For each audit, every total adds the same selection across cash sales and key sales
        /// levels 0 to 3. It uses the reading ranges of SetCashSales, SetKeySales0 and SetKeySales1
        /// to 3. The header adds the two out-of-table readings, 24 and 35.
        /// </summary>
        private void SetTotals(XmlElement tab)
        {
            // One queue is reused for every row. ToArray copies its contents into the row, and
            // Clear after each row stops a row from carrying the previous row's values.
            Queue<int> totalSales = new Queue<int>();
            foreach (Audit d in myAudit)
            {
                totalSales.Enqueue(d.S(24) + d.S(35));
            }
            tab.AppendChild(InsertRowAndHeader(Stringhe.TotaliVendite, 60, Stringhe.VenditeFuoriTabella, totalSales.ToArray(), VIRGOLA, "Number"));

            totalSales.Clear();
            for (int g = 0; g < 10; g++)
            {
                foreach (Audit d in myAudit)
                {
                    // Example for g = 0, which is selection 1: S(25) + S(230) + S(290) + S(350) +
                    // S(410).
                    totalSales.Enqueue(d.S(25 + g) + d.S(230 + g) + d.S(290 + g) + d.S(350 + g) + d.S(410 + g));
                }
                tab.AppendChild(InsertRow(Stringhe.Selezione + " " + (g + 1).ToString(), totalSales.ToArray(), FISSO, "Number"));
                totalSales.Clear();
            }

                totalSales.Clear();
            for (int g = 0; g < 50; g++)
            {
                foreach (Audit d in myAudit)
                {
                    // Selections 11 to 60 take cash from reading 180+g and key level 0 from 240+g,
                    // that is 230 plus the 10 readings already used. Levels 1 to 3 are offset the
                    // same way. For example, g = 0 (selection 11) adds S(180) + S(240) + S(300) +
                    // S(360) + S(420).
                    totalSales.Enqueue(d.S(180 + g) + d.S(240 + g) + d.S(300 + g) + d.S(360 + g) + d.S(420 + g));
                }
                tab.AppendChild(InsertRow(Stringhe.Selezione + " " + (g + 11).ToString(), totalSales.ToArray(), FISSO, "Number"));
                totalSales.Clear();
            }
        }

        /// <summary>
        /// The labels here are literals: the group title, and row names made of 'S' plus the
        /// reading index from 48 to 57. That gives ten rows for MergeDown 9.
        /// </summary>
        private void SetUserGroup(XmlElement tab)
        {
            tab.AppendChild(InsertRowAndHeader("User Group", 9, "S48", GetIntS(48), VIRGOLA, "Number"));

            for (int g = 49; g <= 57; g++)
                tab.AppendChild(InsertRow("S" + g.ToString(), GetIntS(g), VIRGOLA, "Number"));
        }

        private void SetDiagnostics(XmlElement tab)
        {
            // The header row shows a text value built by GetStringS from readings 68, 69 and 70.
            // The 23 rows below draw on both low and high reading numbers, and only E11 (reading
            // 58) uses the decimal style.
            tab.AppendChild(InsertRowAndHeader(Stringhe.Diagnostiche, 23, Stringhe.Firmware, GetStringS(68, 69, 70), STRINGA, "String"));

            tab.AppendChild(InsertRow(Stringhe.Acquisizione, GetIntS(47), FISSO, "Number"));
            tab.AppendChild(InsertRow(Stringhe.E1, GetIntS(994), FISSO, "Number"));
            tab.AppendChild(InsertRow(Stringhe.E2, GetIntS(995), FISSO, "Number"));
            tab.AppendChild(InsertRow(Stringhe.E3, GetIntS(996), FISSO, "Number"));
            tab.AppendChild(InsertRow(Stringhe.E4, GetIntS(997), FISSO, "Number"));
            tab.AppendChild(InsertRow(Stringhe.E5, GetIntS(998), FISSO, "Number"));
            tab.AppendChild(InsertRow(Stringhe.E6, GetIntS(999), FISSO, "Number"));
            tab.AppendChild(InsertRow(Stringhe.E7, GetIntS(1000), FISSO, "Number"));
            tab.AppendChild(InsertRow(Stringhe.E8, GetIntS(60), FISSO, "Number"));
            tab.AppendChild(InsertRow(Stringhe.E9, GetIntS(71), FISSO, "Number"));
            tab.AppendChild(InsertRow(Stringhe.E10, GetIntS(1001), FISSO, "Number"));
            tab.AppendChild(InsertRow(Stringhe.E11, GetIntS(58), VIRGOLA, "Number"));
            tab.AppendChild(InsertRow(Stringhe.E12, GetIntS(59), FISSO, "Number"));
            tab.AppendChild(InsertRow(Stringhe.E13, GetIntS(1002), FISSO, "Number"));
            tab.AppendChild(InsertRow(Stringhe.E14, GetIntS(61), FISSO, "Number"));
            tab.AppendChild(InsertRow(Stringhe.E15, GetIntS(62), FISSO, "Number"));
            tab.AppendChild(InsertRow(Stringhe.E16, GetIntS(1003), FISSO, "Number"));
            tab.AppendChild(InsertRow(Stringhe.SA, GetIntS(63), FISSO, "Number"));
            tab.AppendChild(InsertRow(Stringhe.SB, GetIntS(64), FISSO, "Number"));
            tab.AppendChild(InsertRow(Stringhe.SC, GetIntS(65), FISSO, "Number"));
            tab.AppendChild(InsertRow(Stringhe.SD, GetIntS(66), FISSO, "Number"));
            tab.AppendChild(InsertRow(Stringhe.SE, GetIntS(67), FISSO, "Number"));
            tab.AppendChild(InsertRow(Stringhe.SF, GetIntS(46), FISSO, "Number"));
        }

        private void SetBankNotes(XmlElement tab)
        {
            // The header is text built from readings 1014 to 1016. Each row names a banknote by
            // Stringhe.Banconota plus its reading index (19 to 22, then 147 to 158) rather than by
            // a running count, giving 16 rows.
            tab.AppendChild(InsertRowAndHeader(Stringhe.Banconote, 16, Stringhe.ModelloAccettatore, GetStringS(1014, 1015, 1016), STRINGA, "String"));

            for (int g = 19; g <= 22; g++)
                tab.AppendChild(InsertRow(Stringhe.Banconota + " " + g.ToString(), GetIntS(g), FISSO, "Number"));
            for (int g = 147; g <= 158; g++)
                tab.AppendChild(InsertRow(Stringhe.Banconota + " " + g.ToString(), GetIntS(g), FISSO, "Number"));
        }

        private void SetCoins(XmlElement tab)
        {
            // The header is text built from readings 1011 to 1013. Coin counts 1 to 8 come from
            // readings 11 to 18, and counts 9 to 16 from readings 139 to 146. Tube counts 1 to 16
            // come from readings 123 to 138.
            tab.AppendChild(InsertRowAndHeader(Stringhe.Monete, 39, Stringhe.ModelloValidatore, GetStringS(1011, 1012, 1013), STRINGA, "String"));

            tab.AppendChild(InsertRow(Stringhe.NumeroDiMonete + " 1", GetIntS(11), FISSO, "Number"));
            tab.AppendChild(InsertRow(Stringhe.NumeroDiMonete + " 2", GetIntS(12), FISSO, "Number"));
            tab.AppendChild(InsertRow(Stringhe.NumeroDiMonete + " 3", GetIntS(13), FISSO, "Number"));
            tab.AppendChild(InsertRow(Stringhe.NumeroDiMonete + " 4", GetIntS(14), FISSO, "Number"));
            tab.AppendChild(InsertRow(Stringhe.NumeroDiMonete + " 5", GetIntS(15), FISSO, "Number"));
            tab.AppendChild(InsertRow(Stringhe.NumeroDiMonete + " 6", GetIntS(16), FISSO, "Number"));
            tab.AppendChild(InsertRow(Stringhe.NumeroDiMonete + " 7", GetIntS(17), FISSO, "Number"));
            tab.AppendChild(InsertRow(Stringhe.NumeroDiMonete + " 8", GetIntS(18), FISSO, "Number"));
            tab.AppendChild(InsertRow(Stringhe.NumeroDiMonete + " 9", GetIntS(139), FISSO, "Number"));
            tab.AppendChild(InsertRow(Stringhe.NumeroDiMonete + " 10", GetIntS(140), FISSO, "Number"));
            tab.AppendChild(InsertRow(Stringhe.NumeroDiMonete + " 11", GetIntS(141), FISSO, "Number"));
            tab.AppendChild(InsertRow(Stringhe.NumeroDiMonete + " 12", GetIntS(142), FISSO, "Number"));
            tab.AppendChild(InsertRow(Stringhe.NumeroDiMonete + " 13", GetIntS(143), FISSO, "Number"));
            tab.AppendChild(InsertRow(Stringhe.NumeroDiMonete + " 14", GetIntS(144), FISSO, "Number"));
            tab.AppendChild(InsertRow(Stringhe.NumeroDiMonete + " 15", GetIntS(145), FISSO, "Number"));
            tab.AppendChild(InsertRow(Stringhe.NumeroDiMonete + " 16", GetIntS(146), FISSO, "Number"));

            tab.AppendChild(InsertRow(Stringhe.Monete1AiTubi, GetIntS(123), FISSO, "Number"));
            tab.AppendChild(InsertRow(Stringhe.Monete2AiTubi, GetIntS(124), FISSO, "Number"));
            tab.AppendChild(InsertRow(Stringhe.Monete3AiTubi, GetIntS(125), FISSO, "Number"));
            tab.AppendChild(InsertRow(Stringhe.Monete4AiTubi, GetIntS(126), FISSO, "Number"));
            tab.AppendChild(InsertRow(Stringhe.Monete5AiTubi, GetIntS(127), FISSO, "Number"));
            tab.AppendChild(InsertRow(Stringhe.Monete6AiTubi, GetIntS(128), FISSO, "Number"));
            tab.AppendChild(InsertRow(Stringhe.Monete7AiTubi, GetIntS(129), FISSO, "Number"));
            tab.AppendChild(InsertRow(Stringhe.Monete8AiTubi, GetIntS(130), FISSO, "Number"));
            tab.AppendChild(InsertRow(Stringhe.Monete9AiTubi, GetIntS(131), FISSO, "Number"));
            tab.AppendChild(InsertRow(Stringhe.Monete10AiTubi, GetIntS(132), FISSO, "Number"));
            tab.AppendChild(InsertRow(Stringhe.Monete11AiTubi, GetIntS(133), FISSO, "Number"));
            tab.AppendChild(InsertRow(Stringhe.Monete12AiTubi, GetIntS(134), FISSO, "Number"));
            tab.AppendChild(InsertRow(Stringhe.Monete13AiTubi, GetIntS(135), FISSO, "Number"));
            tab.AppendChild(InsertRow(Stringhe.Monete14AiTubi, GetIntS(136), FISSO, "Number"));
            tab.AppendChild(InsertRow(Stringhe.Monete15AiTubi, GetIntS(137), FISSO, "Number"));
            tab.AppendChild(InsertRow(Stringhe.Monete16AiTubi, GetIntS(138), FISSO, "Number"));

            // The last seven rows mix styles. Readings 1 and 118 to 122 go through VIRGOLA, while
            // reading 179 is printed as an integer. 16 plus 16 plus 7 rows gives the 39 that
            // MergeDown 39 spans.
            tab.AppendChild(InsertRow(Stringhe.MoneteInCassa, GetIntS(1), VIRGOLA, "Number"));
            tab.AppendChild(InsertRow(Stringhe.NumeroGettoniRendiresto, GetIntS(179), FISSO, "Number"));
            tab.AppendChild(InsertRow(Stringhe.MoneteNeiTubi, GetIntS(118), VIRGOLA, "Number"));
            tab.AppendChild(InsertRow(Stringhe.MoneteInviate, GetIntS(119), VIRGOLA, "Number"));
            tab.AppendChild(InsertRow(Stringhe.MoneteReseTubi, GetIntS(120), VIRGOLA, "Number"));
            tab.AppendChild(InsertRow(Stringhe.MoneteCaricateM, GetIntS(121), VIRGOLA, "Number"));
            tab.AppendChild(InsertRow(Stringhe.MoneteReseM, GetIntS(122), VIRGOLA, "Number"));
        }

        private void SetOtherRevaluations(XmlElement tab)
        {
            // The literal "S22" equals VIRGOLA by value, and string == compares by value. These
            // rows therefore still take the decimal branch in InsertRowAndHeader and InsertRow.
            tab.AppendChild(InsertRowAndHeader(Stringhe.RicaricheAltriStrumenti, 4, Stringhe.TotaleRicaricheConProgrammatore, GetIntS(1004), "S22", "Number"));
            tab.AppendChild(InsertRow(Stringhe.TotaleRicaricheChiaveRicarica, GetIntS(1005), "S22", "Number"));
            tab.AppendChild(InsertRow(Stringhe.TotaleRicaricheBustaPaga, GetIntS(1006), "S22", "Number"));
            tab.AppendChild(InsertRow(Stringhe.TotaleRicaricaBonus1, GetIntS(1007), "S22", "Number"));
            tab.AppendChild(InsertRow(Stringhe.TotaleRicaricaFidelizzazione, GetIntS(1008), "S22", "Number"));
        }

        private void SetHistoricalData(XmlElement tab)
        {
            // The header row plus five more rows gives the six rows that MergeDown 5 spans.
            tab.AppendChild(InsertRowAndHeader(Stringhe.DatiStorici, 5, Stringhe.IncassoContante, GetIntS(75), "S22", "Number"));
            tab.AppendChild(InsertRow(Stringhe.VenditeContante, GetIntS(76), VIRGOLA, "Number"));
            tab.AppendChild(InsertRow(Stringhe.VenditeChiave, GetIntS(77), VIRGOLA, "Number"));

            Queue<int> totalSomething = new Queue<int>();
            foreach (Audit d in myAudit)
            {
                // The cash-selection figure is reading 74 minus reading 73, and those two readings
                // are shown raw on the next two rows. For example, 74 = 500 and 73 = 120 give 380.
                totalSomething.Enqueue(d.S(74) - d.S(73));
            }

            tab.AppendChild(InsertRow(Stringhe.TotaleSelezioniContante, totalSomething.ToArray(), FISSO, "Number"));
            tab.AppendChild(InsertRow(Stringhe.TotaleSelezioniChiave, GetIntS(73), FISSO, "Number"));
            tab.AppendChild(InsertRow(Stringhe.TotaleSelezioniContanteChiave, GetIntS(74), FISSO, "Number"));
        }

        private void SetMainStatistics(XmlElement tab)
        {
            // The rows do not follow reading order, and reading 1 also appears in SetCoins.
            // Thirteen rows follow the header.
            tab.AppendChild(InsertRowAndHeader(Stringhe.StatistichePrincipali, 13, Stringhe.MoneteInCassa, GetIntS(1), VIRGOLA, "Number"));
            tab.AppendChild(InsertRow(Stringhe.IncassoBanconote, GetIntS(2), VIRGOLA, "Number"));
            tab.AppendChild(InsertRow(Stringhe.VenditeContante, GetIntS(3), VIRGOLA, "Number"));
            tab.AppendChild(InsertRow(Stringhe.MancateVenditeContante, GetIntS(4), VIRGOLA, "Number"));
            tab.AppendChild(InsertRow(Stringhe.Sovrapprezzo, GetIntS(5), VIRGOLA, "Number"));
            tab.AppendChild(InsertRow(Stringhe.VenditeChiave, GetIntS(6), VIRGOLA, "Number"));
            tab.AppendChild(InsertRow(Stringhe.MancateVenditeChiave, GetIntS(7), VIRGOLA, "Number"));

            tab.AppendChild(InsertRow(Stringhe.TotaleCauzione, GetIntS(90), VIRGOLA, "Number"));
            tab.AppendChild(InsertRow(Stringhe.NonUsata, GetIntS(1010), VIRGOLA, "Number"));
            
            tab.AppendChild(InsertRow(Stringhe.VenditeGratis, GetIntS(8), VIRGOLA, "Number"));
            tab.AppendChild(InsertRow(Stringhe.Sconti, GetIntS(9), VIRGOLA, "Number"));
   
            tab.AppendChild(InsertRow(Stringhe.TotaleRicaricheAContante, GetIntS(72), VIRGOLA, "Number"));
   
            tab.AppendChild(InsertRow(Stringhe.RicaricheAltriStrumenti, GetIntS(10), VIRGOLA, "Number"));
            tab.AppendChild(InsertRow(Stringhe.TotaleBonus, GetIntS(23), VIRGOLA, "Number"));
        }

        private XmlElement InsertRow(string name, string value, string Style, string type)
        {
            XmlElement outputRow = doc.CreateElement(null,"Row", baseURI);
            int i = 0;
            string output = string.Empty;
            int.TryParse(value, out i);
            outputRow.AppendChild(InsertStatName(name));

            foreach (Audit d in myAudit)
            {

                if (Style == VIRGOLA)
                {
                    double c = SuiteSettings.IntToDouble(d.S(i));
                    System.Globalization.NumberFormatInfo fi = new System.Globalization.NumberFormatInfo();
                    fi.CurrencyDecimalSeparator = ".";
                    output = c.ToString(fi);
                }
                if (Style == FISSO)
                    output = d.S(i).ToString();

                outputRow.AppendChild(InserData(output, Style, type));
            }

            return outputRow;
        }
        private XmlElement InsertRow(string name, string[] value, string Style, string type)
        {
            // Writes each string unchanged, one cell per array element. The array length sets how
            // many data cells the row gets, so callers pass one entry per audit.
            XmlElement outputRow =doc.CreateElement(null, "Row", baseURI);

            // apre la riga con il nome della statistica
            outputRow.AppendChild(InsertStatName(name));

            // inserisce i valori delle statistiche
            foreach (string s in value)
            {
                outputRow.AppendChild(InserData(s, Style, type));
            }

            return outputRow;
        }
        /// <summary>
        /// Writes one data cell per int, in array order, after the name cell in column 2.
        /// </summary>
        private XmlElement InsertRow(string name, int[] value, string Style, string type)
        {
            XmlElement outputRow = doc.CreateElement(null,"Row", baseURI);
            string output = string.Empty;
            outputRow.AppendChild(InsertStatName(name));

            foreach (int i in value)
            {
                if (Style == VIRGOLA)
                {
                    // For VIRGOLA the value goes through SuiteSettings.IntToDouble and is printed
                    // with a new NumberFormatInfo. Its invariant defaults use '.' as the decimal
                    // separator whatever the machine's culture, which keeps the text usable as a
                    // Number cell.
                    double c = SuiteSettings.IntToDouble(i);
                    System.Globalization.NumberFormatInfo fi = new System.Globalization.NumberFormatInfo();
                    fi.CurrencyDecimalSeparator = ".";
                    output = c.ToString(fi);
                }
                // For FISSO the integer is printed unchanged. The '#,##0' style then adds any
                // digit grouping when the sheet is displayed.
                if (Style == FISSO)
                    output = i.ToString();
                outputRow.AppendChild(InserData(output, Style, type));
            }
            return outputRow;
        }
        private XmlElement InsertRowAndHeader(string Header, int merge, string name, string value, string Style, string type)
        {
            XmlElement outputRow = doc.CreateElement(null, "Row", baseURI);

            //aggiunge il nome del gruppo di informazioni
            outputRow.AppendChild(InsertGroupName(Header, merge));

            //inserisce il nome della prima statistica
            outputRow.AppendChild(InsertStatName(name));

            return outputRow;
        }
        /// <summary>
        /// Header row. Column 1 gets the merged group title, column 2 gets the name of the first
        /// statistic, and then each value becomes one cell, formatted the same way as in InsertRow.
        /// </summary>
        private XmlElement InsertRowAndHeader(string Header, int merge, string name, int[] value, string Style, string type)
        {
            XmlElement outputRow = doc.CreateElement(null, "Row", baseURI);

            //aggiunge il nome del gruppo di informazioni
            outputRow.AppendChild(InsertGroupName(Header, merge));

            // inserisce il nome della prima statistica
            outputRow.AppendChild(InsertStatName(name));

            string output = string.Empty;

            foreach (int i in value)
            {
                if (Style == VIRGOLA)
                {
                    double c = SuiteSettings.IntToDouble(i);
                    System.Globalization.NumberFormatInfo fi = new System.Globalization.NumberFormatInfo();
                    fi.CurrencyDecimalSeparator = ".";
                    output = c.ToString(fi);

                }
                if (Style == FISSO)
                    output = i.ToString();
                outputRow.AppendChild(InserData(output, Style, type));
            }

            return outputRow;
        }
        /// <summary>
        /// Text variant of the header row: the group title, the first name, and then each string
        /// unchanged as a data cell.
        /// </summary>
        private XmlElement InsertRowAndHeader(string Header, int merge, string name, string[] value, string Style, string type)
        {
            XmlElement outputRow = doc.CreateElement(null, "Row", baseURI);

            //aggiunge il nome del gruppo di informazioni
            outputRow.AppendChild(InsertGroupName(Header, merge));

            // inserisce il nome della prima statistica
            outputRow.AppendChild(InsertStatName(name));

            // inserisce i valori delle statistiche
            foreach (string s in value)
            {
                outputRow.AppendChild(InserData(s, Style, type));
            }
            return outputRow;

        }

        /// <summary>
        /// Fills the general block from audit metadata rather than numbered readings. It writes the
        /// terminal and operator from FileData, a running acquisition number, and then the code,
        /// date and time fields, all as text. Each row is built by filling the shared queue with
        /// one string per audit and clearing it before the next row.
        /// </summary>
        private void SetGeneralData(XmlElement tab)
        {
            XmlElement outputRow = doc.CreateElement(null,"Row", baseURI);

            Queue<string> totalSales = new Queue<string>();
            for (int g = 0; g < myAudit.Length; g++)
            {

                totalSales.Enqueue(myAudit[g].FileData.OperatorNumber);
            }

            tab.AppendChild(InsertRowAndHeader(Stringhe.DatiGenerali, 9, Stringhe.Terminale, totalSales.ToArray(), STRINGA, "String"));

            totalSales.Clear();
            for (int g = 0; g < myAudit.Length; g++)
            {

                totalSales.Enqueue(myAudit[g].FileData.OperatorName);
            }
            tab.AppendChild(InsertRow(Stringhe.Operatore, totalSales.ToArray(), STRINGA, "String"));

            totalSales.Clear();
            // Counts from 1, so the first audit column is acquisition 1. With three audits the row
            // reads 1, 2, 3.
            for (int g = 1; g <= myAudit.Length; g++)
            {
                totalSales.Enqueue(g.ToString());
            }
            tab.AppendChild(InsertRow(Stringhe.Acquisizione, totalSales.ToArray(), STRINGA, "String"));


            totalSales.Clear();
            foreach (Audit d in myAudit)
            {
                totalSales.Enqueue(d._003_CodiceCliente);
            }
            tab.AppendChild(InsertRow(Stringhe.CodiceCliente, totalSales.ToArray(), STRINGA, "String"));

            totalSales.Clear();
            foreach (Audit d in myAudit)
            {
                totalSales.Enqueue(d._002_CodiceMacchina);
            }
            tab.AppendChild(InsertRow(Stringhe.CodiceMacchina, totalSales.ToArray(), STRINGA, "String"));

            totalSales.Clear();
            foreach (Audit d in myAudit)
            {
                totalSales.Enqueue(d._008_CodiceLettore);
            }
            tab.AppendChild(InsertRow(Stringhe.CodiceLettore, totalSales.ToArray(), STRINGA, "String"));

            totalSales.Clear();
            foreach (Audit d in myAudit)
            {
                totalSales.Enqueue(d._004_DataPrecedente);
            }
            tab.AppendChild(InsertRow(Stringhe.DataAcquisizionePrec, totalSales.ToArray(), STRINGA, "String"));

            totalSales.Clear();
            foreach (Audit d in myAudit)
            {
                totalSales.Enqueue(d._005_OraPrecedente);
            }
            tab.AppendChild(InsertRow(Stringhe.OraPrecedente, totalSales.ToArray(), STRINGA, "String"));

            totalSales.Clear();
            foreach (Audit d in myAudit)
            {
                totalSales.Enqueue(d._006_DataAttuale);
            }
            tab.AppendChild(InsertRow(Stringhe.DataAcquisizione, totalSales.ToArray(), STRINGA, "String"));

            totalSales.Clear();
            foreach (Audit d in myAudit)
            {
                totalSales.Enqueue(d._007_OraAttuale);
            }
            tab.AppendChild(InsertRow(Stringhe.OraAcquisizione, totalSales.ToArray(), STRINGA, "String"));

            totalSales.Clear();
        }


        /// <summary>
        /// Column-1 cell for a section title. MergeDown = merge stretches it over that many rows
        /// below its own, so merge 59 spans 60 rows. Style S28 gives it centered text rotated 90
        /// degrees, with borders.
        /// </summary>
        private XmlElement InsertGroupName(string value, int merge)
        {
            XmlElement ce = doc.CreateElement(null, "Cell", baseURI);
            XmlAttribute vertical = doc.CreateAttribute("ss", "MergeDown", baseURI);
            vertical.Value = merge.ToString();
            ce.Attributes.Append(vertical);
            vertical = doc.CreateAttribute("ss", "StyleID", baseURI);
            vertical.Value = "S28";
            ce.Attributes.Append(vertical);

            XmlElement d = doc.CreateElement(null,"Data", baseURI);
            d.InnerText = value;

            vertical = doc.CreateAttribute("ss", "Type", baseURI);
            vertical.Value = "String";

            d.Attributes.Append(vertical);
            ce.AppendChild(d);

            return ce;
        }


        /// <summary>
        /// Data cell with the given style ID and ss:Type. Callers pass "Number" only with text
        /// already formatted as a number, and "String" for everything else.
        /// </summary>
        private XmlElement InserData(string Value, string style, string format)
        {
            XmlElement ce = doc.CreateElement(null,"Cell", baseURI);

            XmlAttribute sita = doc.CreateAttribute("ss", "StyleID", baseURI);
            sita.Value = style;

            XmlElement d = doc.CreateElement(null, "Data", baseURI);
            d.InnerText = Value;

            XmlAttribute dTyp = doc.CreateAttribute("ss", "Type", baseURI);
            dTyp.Value = format;

            ce.Attributes.Append(sita);
            d.Attributes.Append(dTyp);
            ce.AppendChild(d);

            return ce;
        }

        /// <summary>
        /// Name cell fixed at ss:Index 2. In the rows under a header, column 1 is covered by the
        /// merged title cell, so the explicit index keeps names aligned in column 2 on every row.
        /// It always uses style S22.
        /// </summary>
        private XmlElement InsertStatName(string Value)
        {
            XmlElement ce = doc.CreateElement(null,"Cell",baseURI);

            XmlAttribute Style = doc.CreateAttribute("ss", "StyleID", baseURI);
            Style.Value = "S22";
            XmlAttribute index = doc.CreateAttribute("ss", "Index", baseURI);
            index.Value = "2";

            XmlElement d = doc.CreateElement(null,"Data", baseURI);
            d.InnerText = Value;

            XmlAttribute type = doc.CreateAttribute("ss", "Type", baseURI);
            type.Value = "String";
            ce.Attributes.Append(Style);
            ce.Attributes.Append(index);

            d.Attributes.Append(type);
            ce.AppendChild(d);
            return ce;
        }

        /// <summary>
        /// Builds the Styles element. It first creates the numbered styles S21 to S23 from the list
        /// of formats, then S28 for the section titles. The Styles element is appended to the root
        /// inside the S28 block, after all four styles are in it.
        /// </summary>
        private void SetStyle()
        {
            string[] formats = { "@", "Standard", "#,##0" };
            int a = 1;

            XmlElement st = doc.CreateElement(null,"Styles", baseURI);

            foreach (string s in formats)
            {
                XmlElement sty = doc.CreateElement(null,"Style", baseURI);
                XmlAttribute v = doc.CreateAttribute("ss", "ID", baseURI);
                // a++ yields 1, 2 and 3 before each increment, so '@' becomes S21, 'Standard' S22
                // and '#,##0' S23. The VIRGOLA, FISSO and STRINGA fields depend on this numbering,
                // so inserting a format earlier in the list would shift all three.
                v.Value = string.Concat("S2", a++);
                sty.Attributes.Append(v);
                XmlElement nf = doc.CreateElement(null,"NumberFormat", baseURI);
                XmlAttribute f = doc.CreateAttribute("ss", "Format", baseURI);
                f.Value = s;
                nf.Attributes.Append(f);
                sty.AppendChild(nf);

                XmlElement ali = doc.CreateElement(null, "Alignment", baseURI);

                v = doc.CreateAttribute("ss", "Vertical", baseURI);
                v.Value = "Top";

                ali.Attributes.Append(v);
                v = doc.CreateAttribute("ss", "WrapText", baseURI);
                v.Value = "1";

                ali.Attributes.Append(v);


                st.AppendChild(sty);
            }
            {
                XmlElement h = doc.CreateElement(null,"Style", baseURI);
                // At this point the ID attribute is the only attribute on h, so Item(0) reaches it
                // and sets S28.
                h.Attributes.Append(doc.CreateAttribute("ss", "ID", baseURI));
                h.Attributes.Item(0).Value = "S28";

                XmlElement ali = doc.CreateElement(null, "Alignment", baseURI);
                XmlAttribute v;
                v = doc.CreateAttribute("ss", "Horizontal", baseURI);
                v.Value = "Center";
                ali.Attributes.Append(v);
                v = doc.CreateAttribute("ss", "Vertical", baseURI);
                v.Value = "Center";
                ali.Attributes.Append(v);
                v = doc.CreateAttribute("ss", "Rotate", baseURI);
                v.Value = "90";
                ali.Attributes.Append(v);
                v = doc.CreateAttribute("ss", "WrapText", baseURI);
                v.Value = "1";
                ali.Attributes.Append(v);

                h.AppendChild(ali);
                {
                    XmlElement bo = doc.CreateElement(null,"Borders", baseURI);
                    {
                        // One thin continuous border per side: bottom, left, right and top.
                        string[] q = { "Bottom", "Left", "Right", "Top" };
                        foreach (string e in q)
                        {
                            XmlElement b = doc.CreateElement(null,"Border", baseURI);
                            v = doc.CreateAttribute("ss", "Position", baseURI);
                            v.Value = e;
                            b.Attributes.Append(v);

                            v = doc.CreateAttribute("ss", "LineStyle", baseURI);
                            v.Value = "Continuous";
                            b.Attributes.Append(v);

                            v = doc.CreateAttribute("ss", "Weight", baseURI);
                            v.Value = "1";
                            b.Attributes.Append(v);

                            bo.AppendChild(b);
                        }
                        h.AppendChild(bo);
                        st.AppendChild(h);
                        doc.DocumentElement.AppendChild(st);
                    }
                }
            }
        }
    }
}
