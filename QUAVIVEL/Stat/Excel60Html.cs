/*
 * Writes an HTML page that Excel can open, copying a template and adding one table row per
 * statistic, with one column for each audit returned by the file manager. GetDocument is the only
 * entry point. It opens the writer that every other method shares through myText, copies the
 * template with SetStyle, has SetData emit the groups in a fixed order, and then writes the
 * closing tags. Each group starts with a header cell whose rowspan has to cover exactly the rows
 * that follow it. The Get* helpers turn one or more reading indices into one value per audit, and
 * the InsertRow overloads render those values as cells in one of three styles.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;
using System.Reflection;

namespace QUAVIVEL.Stat
{
    public class Excel60Html
    {

        /// <summary>
        /// Drives the row count of the 100-selection groups, the loops that run
        /// "61..SelectionLines", and the sheet name written by SetStyle. Several groups use a
        /// literal merge of 99 and fixed blocks of 40 readings for selections 61–100, so those only
        /// line up while this value is 100.
        /// </summary>
        private const Int32 SelectionLines = 100;

        /// <summary>
        /// The template sits in the same folder as the executing assembly and is joined with a
        /// backslash. SetStyle reads it on every call to GetDocument.
        /// </summary>
        string BASEFILE = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location) + "\\base60.dat";
        /// <summary>
        /// Filled once by the constructor. Every row walks this array in the same order, so column
        /// k of every row belongs to the same audit.
        /// </summary>
        Audit[] myAudit;
        /// <summary>
        /// Null until GetDocument opens the output file. Every row and cell writer below writes
        /// through it, so they can only run inside GetDocument.
        /// </summary>
        System.IO.TextWriter myText;
        string fileName;

        /// <summary>
        /// Materialises the audits chosen by historicalData into an array straight away. All later
        /// rows therefore see the same audits in the same order, however many times they enumerate
        /// it.
        /// </summary>
        public Excel60Html(BoxFile myFileManager, Boolean historicalData, String file)
        {
            myAudit = myFileManager.Data(historicalData).ToArray();
            fileName = file;
        }

        /// <summary>
        /// Every row opens here with a fixed height of 17 pixels (12.75pt), which matches the
        /// height used by InsertStatName.
        /// </summary>
        private void StartRow()
        {
            myText.WriteLine("<tr height=17 style='height:12.75pt'>");
        }

        private void EndRow()
        {
            myText.WriteLine("</tr>");
        }

        /// <summary>
        /// Returns the decimal text of i using the current culture's formatting.
        /// </summary>
        private String S(int i)
        {
            return i.ToString();
        }


        /// <summary>
        /// The style class decides how InserData renders a cell. VIRGOLA values go through
        /// IntToDouble and carry their number in x:num. FISSO values are written as plain integer
        /// text with a bare x:num flag. STRINGA cells get no numeric attribute. InsertStatName also
        /// uses xl28.
        /// </summary>
        String VIRGOLA = "xl27"; //money
        String FISSO = "xl29"; //intero
        String STRINGA = "xl28"; //testo

        /// <summary>
        /// For each audit, takes the values S returns for the three indices and turns each one into
        /// 4 ASCII characters, so every entry in the result is a 12-character string. Example: the
        /// value 0x41424344 becomes bytes 44 43 42 41 on a little-endian machine, which are
        /// reversed to 41 42 43 44 and decode to "ABCD".
        /// </summary>
        private String[] GetStringS(int a, int b, int c)
        {
            String ris = string.Empty;
            Queue<String> myInts = new Queue<string>();
            foreach (Audit audits in myAudit)
            {
                ASCIIEncoding ascii = new ASCIIEncoding();
                byte[] byteArray;

                // BitConverter uses the machine's byte order. Reversing puts the most significant
                // byte first, so the characters come out in the order they are packed in the
                // integer when the machine is little-endian. ASCIIEncoding turns bytes above 0x7F
                // into '?' and keeps zero bytes as NUL characters.
                byteArray = BitConverter.GetBytes(audits.S(a));
                Array.Reverse(byteArray);
                ris = ascii.GetString(byteArray, 0, byteArray.Length);

                byteArray = BitConverter.GetBytes(audits.S(b));
                Array.Reverse(byteArray);
                ris += ascii.GetString(byteArray, 0, byteArray.Length);

                byteArray = BitConverter.GetBytes(audits.S(c));
                Array.Reverse(byteArray);
                ris += ascii.GetString(byteArray, 0, byteArray.Length);

                myInts.Enqueue(ris);
            }
            return myInts.ToArray();
        }


        /// <summary>
        /// Same decoding as GetStringS, but over two indices, so each selection name comes out as 8
        /// characters per audit.
        /// </summary>
        private String[] GetSelectionNames(int a, int b)
        {
            String ris = string.Empty;
            Queue<String> myInts = new Queue<string>();
            foreach (Audit audits in myAudit)
            {
                ASCIIEncoding ascii = new ASCIIEncoding();
                byte[] byteArray;

                byteArray = BitConverter.GetBytes(audits.S(a));
                Array.Reverse(byteArray);
                ris = ascii.GetString(byteArray, 0, byteArray.Length);

                byteArray = BitConverter.GetBytes(audits.S(b));
                Array.Reverse(byteArray);
                ris += ascii.GetString(byteArray, 0, byteArray.Length);

                myInts.Enqueue(ris);
            }
            return myInts.ToArray();
        }



        /// <summary>
        /// Builds one row of raw values: the value S returns for index i, taken from each audit in
        /// column order.
        /// </summary>
        private Int32[] GetIntS(Int32 i)
        {
            Queue<Int32> myInts = new Queue<int>();
            foreach (Audit audits in myAudit)
            {
                myInts.Enqueue(audits.S(i));
            }
            return myInts.ToArray();
        }

        /// <summary>
        /// Returns false on any exception, including a missing template or an output path that
        /// cannot be opened. The caller gets no detail, and the output may then hold only part of
        /// the page.
        /// </summary>
        public Boolean GetDocument()
        {
            try
            {
                // Passing false for append makes the writer truncate any existing file of that
                // name.
                myText = new StreamWriter(fileName, false);

                // The template has to be written first, because the rows produced by SetData are
                // placed straight after its last line.
                this.SetStyle();
                this.SetData();

                // The template leaves the table and body open, so the generated rows land inside
                // the table and these tags close the page.
                myText.WriteLine("</table></body></html>");
                myText.Flush();
                myText.Close();
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// The call order here is the order of the groups in the sheet. Each group sets its own
        /// rowspan, so groups can be reordered or removed as a whole without affecting the others.
        /// </summary>
        private void SetData()
        {
            this.SetGeneralData();
            this.SetMainStatistics();
            this.SetHistoricalData();
            this.SetOtherRevaluations();
            this.SetCoins();
            this.SetBankNotes();
            this.SetDiagnostics();
            this.SetUserGroup();
            this.SetTotals();
            this.SetCashSales();
            this.SetKeySales0();
            this.SetKeySales1();
            this.SetKeySales2();
            this.SetKeySales3();
            this.SetBonus1();
            this.SetBonus2();
            this.SetRewards();
            this.SetPromotion();
            this.SetFreeSales();
            this.SetCoinsSetup();
            this.SetBankNoteSetup();
            this.SetCashPrices();
            this.SetKeyPrices0();
            this.SetKeyPrices1();
            this.SetKeyPrices2();
            this.SetKeyPrices3();
            this.SetSelNames();
            this.SetTotalsKeySales();
        }

        /// <summary>
        /// Header row is the free-sales total from index 8 in money format. Selections 1–100 follow
        /// as counts from the contiguous block 1791–1890, for example selection 100 reads 1791 + 99
        /// = 1890. The merge of 100 equals the 100 rows written by the loop.
        /// </summary>
        private void SetFreeSales()
        {
            this.InsertRowAndHeader(Language.Stringhe.VenditeGratis, SelectionLines, Language.Stringhe.Totale, GetIntS(8), VIRGOLA, "Number");
            for (int ii = 0; ii < SelectionLines; ii++)
            {
                this.InsertRow(Language.Stringhe.Selezione + " " + (ii + 1).ToString(), GetIntS(1791 + ii), FISSO, "Number");
            }
        }

        /// <summary>
        /// Selection 1 comes from the header pair 1021/1022. The first loop steps i by 2 over
        /// 0..116, which gives 59 rows: selection 2 uses 1023/1024 and selection 60 uses 1139/1140.
        /// The second loop adds 40 rows: selection 61 uses 1711/1712 and selection 100 uses
        /// 1789/1790. 59 + 40 = 99 matches the merge.
        /// </summary>
        private void SetSelNames()
        {
            this.InsertRowAndHeader(Language.Stringhe.NomiSelezioni, 99, Language.Stringhe.Selezione + " 1 ", GetSelectionNames(1021, 1022), STRINGA, "String");
            Int32 k = 2;
            for (int i = 0; i < 118; i += 2)
            {
                this.InsertRow(Language.Stringhe.Selezione + " " + (k++).ToString(), GetSelectionNames(1023 + i, 1024 + i), STRINGA, "String");
            }
            for (int i = 0; i < 80; i += 2)
            {
                this.InsertRow(Language.Stringhe.Selezione + " " + (k++).ToString(), GetSelectionNames(1711 + i, 1712 + i), STRINGA, "String");
            }
        }

        /// <summary>
        /// Key level 3 prices: selection 1 from 690, selections 2–60 from 691–749, and selections
        /// 61–100 from 1450 + ii, which is 1511–1550. 59 + 40 rows after the header give the merge
        /// of 99.
        /// </summary>
        private void SetKeyPrices3()
        {
            this.InsertRowAndHeader(Language.Stringhe.PrezziChiaveLivello3, 99, Language.Stringhe.Selezione + " 1 ", GetIntS(690), VIRGOLA, "Number");
            for (int ii = 0; ii < 59; ii++)
            {
                this.InsertRow(Language.Stringhe.Selezione + " " + (ii + 2).ToString(), GetIntS(691 + ii), VIRGOLA, "Number");
            }
            for (int ii = 61; ii <= SelectionLines; ii++)
            {
                this.InsertRow(Language.Stringhe.Selezione + " " + (ii).ToString(), GetIntS(1450 + ii), VIRGOLA, "Number");
            }
        }

        /// <summary>
        /// Key level 2 prices: selection 1 from 630, selections 2–60 from 631–689, and selections
        /// 61–100 from 1471–1510. The layout is the same as SetKeyPrices3, one block lower.
        /// </summary>
        private void SetKeyPrices2()
        {
            this.InsertRowAndHeader(Language.Stringhe.PrezziChiaveLivello2, 99, Language.Stringhe.Selezione + " 1 ", GetIntS(630), VIRGOLA, "Number");
            for (int ii = 0; ii < 59; ii++)
            {
                this.InsertRow(Language.Stringhe.Selezione + " " + (ii + 2).ToString(), GetIntS(631 + ii), VIRGOLA, "Number");
            }
            for (int ii = 61; ii <= SelectionLines; ii++)
            {
                this.InsertRow(Language.Stringhe.Selezione + " " + (ii).ToString(), GetIntS(1410 + ii), VIRGOLA, "Number");
            }
        }

        /// <summary>
        /// Key level 1 prices: selection 1 from 570, selections 2–60 from 571–629, and selections
        /// 61–100 from 1431–1470.
        /// </summary>
        private void SetKeyPrices1()
        {
            this.InsertRowAndHeader(Language.Stringhe.PrezziChiaveLivello1, 99, Language.Stringhe.Selezione + " 1 ", GetIntS(570), VIRGOLA, "Number");
            for (int ii = 0; ii < 59; ii++)
            {
                this.InsertRow(Language.Stringhe.Selezione + " " + (ii + 2).ToString(), GetIntS(571 + ii), VIRGOLA, "Number");
            }
            for (int ii = 61; ii <= SelectionLines; ii++)
            {
                this.InsertRow(Language.Stringhe.Selezione + " " + (ii).ToString(), GetIntS(1370 + ii), VIRGOLA, "Number");
            }

        }

        /// <summary>
        /// Base key prices are split into three blocks. Selection 1 comes from 101 and selections
        /// 2–10 from 102–110. Selections 11–60 come from 520–569, and 61–100 from 1391–1430. 9 + 50
        /// + 40 = 99 rows follow the header.
        /// </summary>
        private void SetKeyPrices0()
        {
            this.InsertRowAndHeader(Language.Stringhe.PrezziChiave, 99, Language.Stringhe.Selezione + " 1 ", GetIntS(101), VIRGOLA, "Number");
            for (int ii = 0; ii < 9; ii++)
            {
                this.InsertRow(Language.Stringhe.Selezione + " " + (ii + 2).ToString(), GetIntS(102 + ii), VIRGOLA, "Number");
            }
            for (int ii = 0; ii < 50; ii++)
            {
                this.InsertRow(Language.Stringhe.Selezione + " " + (ii + 11).ToString(), GetIntS(520 + ii), VIRGOLA, "Number");
            }
            for (int ii = 61; ii <= SelectionLines; ii++)
            {
                this.InsertRow(Language.Stringhe.Selezione + " " + (ii).ToString(), GetIntS(1330 + ii), VIRGOLA, "Number");
            }
        }

        /// <summary>
        /// Cash prices use the same three-block split as SetKeyPrices0. Selection 1 comes from 91
        /// and 2–10 from 92–100. Selections 11–60 come from 470–519, and 61–100 from 1290 + ii,
        /// which is 1351–1390.
        /// </summary>
        private void SetCashPrices()
        {
            this.InsertRowAndHeader(Language.Stringhe.PrezziContante, 99, Language.Stringhe.Selezione + " 1 ", GetIntS(91), VIRGOLA, "Number");
            for (int ii = 0; ii < 9; ii++)
            {
                this.InsertRow(Language.Stringhe.Selezione + " " + (ii + 2).ToString(), GetIntS(92 + ii), VIRGOLA, "Number");
            }
            for (int ii = 0; ii < 50; ii++)
            {
                this.InsertRow(Language.Stringhe.Selezione + " " + (ii + 11).ToString(), GetIntS(470 + ii), VIRGOLA, "Number");
            }
            for (int ii = 61; ii <= SelectionLines; ii++)
            {
                this.InsertRow(Language.Stringhe.Selezione + " " + (ii).ToString(), GetIntS(1290 + ii), VIRGOLA, "Number");
            }
        }

        /// <summary>
        /// The counter ii numbers the banknotes across both blocks. Note 1 comes from 86, notes 2–4
        /// from 87–89, and notes 5–16 from 167–178, giving 15 rows after the header.
        /// </summary>
        private void SetBankNoteSetup()
        {
            int ii = 1;
            this.InsertRowAndHeader(Language.Stringhe.ValoreBanconote, 15, Language.Stringhe.Banconota + " " + (ii++).ToString(), GetIntS(86), VIRGOLA, "Number");
            for (int i = 0; i < 3; i++)
            {
                this.InsertRow(Language.Stringhe.Banconota + " " + (ii++).ToString(), GetIntS(87 + i), VIRGOLA, "Number");
            }
            for (int i = 0; i < 12; i++)
            {
                this.InsertRow(Language.Stringhe.Banconota + " " + (ii++).ToString(), GetIntS(167 + i), VIRGOLA, "Number");
            }
        }

        /// <summary>
        /// Coin values are split over two blocks. Coin 1 comes from 78, coins 2–8 from 79–85, and
        /// coins 9–16 from 159–166, giving 15 rows after the header.
        /// </summary>
        private void SetCoinsSetup()
        {
            int ii = 1;
            this.InsertRowAndHeader(Language.Stringhe.ValoreMonete, 15, Language.Stringhe.Moneta + " " + (ii++).ToString(), GetIntS(78), VIRGOLA, "Number");
            for (int i = 0; i < 7; i++)
            {
                this.InsertRow(Language.Stringhe.Moneta + " " + (ii++).ToString(), GetIntS(79 + i), VIRGOLA, "Number");
            }
            for (int i = 0; i < 8; i++)
            {
                this.InsertRow(Language.Stringhe.Moneta + " " + (ii++).ToString(), GetIntS(159 + i), VIRGOLA, "Number");
            }
        }

        /// <summary>
        /// Header is the promotion discount total from 933. Selections 1–60 come from 934–993 and
        /// 61–100 from 1610 + ii, which is 1671–1710. All rows use money format.
        /// </summary>
        private void SetPromotion()
        {
            this.InsertRowAndHeader(Language.Stringhe.ScontiChiaveConPromozione, SelectionLines, Language.Stringhe.Totale, GetIntS(933), VIRGOLA, "Number");
            for (int ii = 0; ii < 60; ii++)
            {
                this.InsertRow(Language.Stringhe.Selezione + " " + (ii + 1).ToString(), GetIntS(934 + ii), VIRGOLA, "Number");
            }
            for (int ii = 61; ii <= SelectionLines; ii++)
            {
                this.InsertRow(Language.Stringhe.Selezione + " " + (ii).ToString(), GetIntS(1610 + ii), VIRGOLA, "Number");
            }
        }

        /// <summary>
        /// Header is a money total from 872, while the 100 selection rows are plain counts.
        /// Selections 1–60 come from 873–932 and 61–100 from 1631–1670.
        /// </summary>
        private void SetRewards()
        {
            this.InsertRowAndHeader(Language.Stringhe.VenditeChiavePuntiFid, SelectionLines, Language.Stringhe.Totale, GetIntS(872), VIRGOLA, "Number");
            for (int ii = 0; ii < 60; ii++)
            {
                this.InsertRow(Language.Stringhe.Selezione + " " + (ii + 1).ToString(), GetIntS(873 + ii), FISSO, "Number");
            }
            for (int ii = 61; ii <= SelectionLines; ii++)
            {
                this.InsertRow(Language.Stringhe.Selezione + " " + (ii).ToString(), GetIntS(1570 + ii), FISSO, "Number");
            }
        }

        /// <summary>
        /// Bonus 2 uses the same layout as SetRewards. The money total comes from 811, selections
        /// 1–60 from 812–871, and 61–100 from 1591–1630.
        /// </summary>
        private void SetBonus2()
        {
            this.InsertRowAndHeader(Language.Stringhe.VenditeChiaveBonus2, SelectionLines, Language.Stringhe.Totale, GetIntS(811), VIRGOLA, "Number");
            for (int ii = 0; ii < 60; ii++)
            {
                this.InsertRow(Language.Stringhe.Selezione + " " + (ii + 1).ToString(), GetIntS(812 + ii), FISSO, "Number");
            }
            for (int ii = 61; ii <= SelectionLines; ii++)
            {
                this.InsertRow(Language.Stringhe.Selezione + " " + (ii).ToString(), GetIntS(1530 + ii), FISSO, "Number");
            }
        }

        /// <summary>
        /// Unlike SetKeySales0, there is no total row, so selection 1 from 410 is the header row.
        /// The first loop starts at ii = 1, so selections 2–60 read 411–469. Selections 61–100 read
        /// 1250 + ii, which is 1311–1350.
        /// </summary>
        private void SetKeySales3()
        {
            this.InsertRowAndHeader(Language.Stringhe.VenditeChiaveLivello3, 99, Language.Stringhe.Selezione + " 1", GetIntS(410), FISSO, "Number");
            for (int ii = 1; ii < 60; ii++)
            {
                this.InsertRow(Language.Stringhe.Selezione + " " + (ii + 1).ToString(), GetIntS(410 + ii), FISSO, "Number");
            }
            for (int ii = 61; ii <= SelectionLines; ii++)
            {
                this.InsertRow(Language.Stringhe.Selezione + " " + (ii).ToString(), GetIntS(1250 + ii), FISSO, "Number");
            }
        }

        /// <summary>
        /// Key level 2 sales: selection 1 from 350, 2–60 from 351–409, and 61–100 from 1271–1310.
        /// These are the same indices SetTotals adds up for this level.
        /// </summary>
        private void SetKeySales2()
        {
            this.InsertRowAndHeader(Language.Stringhe.VenditeChiaveLivello2, 99, Language.Stringhe.Selezione + " 1", GetIntS(350), FISSO, "Number");
            for (int ii = 1; ii < 60; ii++)
            {
                this.InsertRow(Language.Stringhe.Selezione + " " + (ii + 1).ToString(), GetIntS(350 + ii), FISSO, "Number");
            }
            for (int ii = 61; ii <= SelectionLines; ii++)
            {
                this.InsertRow(Language.Stringhe.Selezione + " " + (ii).ToString(), GetIntS(1210 + ii), FISSO, "Number");
            }
        }

        /// <summary>
        /// Key level 1 sales: selection 1 from 290 and 2–60 from 291–349. For selections 61–100,
        /// 1231 + ii − 61 runs from 1231 to 1270.
        /// </summary>
        private void SetKeySales1()
        {
            this.InsertRowAndHeader(Language.Stringhe.VenditeChiaveLivello1, 99, Language.Stringhe.Selezione + " 1", GetIntS(290), FISSO, "Number");
            for (int ii = 1; ii < 60; ii++)
            {
                this.InsertRow(Language.Stringhe.Selezione + " " + (ii + 1).ToString(), GetIntS(290 + ii), FISSO, "Number");
            }
            for (int ii = 61; ii <= SelectionLines; ii++)
            {
                this.InsertRow(Language.Stringhe.Selezione + " " + (ii).ToString(), GetIntS(1231 + ii - 61), FISSO, "Number");
            }
        }

        /// <summary>
        /// Header is the out-of-table key sales amount from 35, in money format. Selections 1–60
        /// come from 230–289 and 61–100 from 1191–1230, giving 100 rows in total.
        /// </summary>
        private void SetKeySales0()
        {
            this.InsertRowAndHeader(Language.Stringhe.VenditeChiaveLivello0, SelectionLines, Language.Stringhe.VenditeFuoriTabella, GetIntS(35), VIRGOLA, "Number");
            for (int ii = 0; ii < 60; ii++)
            {
                this.InsertRow(Language.Stringhe.Selezione + " " + (ii + 1).ToString(), GetIntS(230 + ii), FISSO, "Number");
            }
            for (int ii = 61; ii <= SelectionLines; ii++)
            {
                this.InsertRow(Language.Stringhe.Selezione + " " + (ii).ToString(), GetIntS(1191 + ii - 61), FISSO, "Number");
            }
        }

        /// <summary>
        /// The bonus 1 money total comes from 750, selections 1–60 from 751–810, and 61–100 from
        /// 1551–1590.
        /// </summary>
        private void SetBonus1()
        {
            this.InsertRowAndHeader(Language.Stringhe.VenditeChiaveBonus1, SelectionLines, Language.Stringhe.Totale, GetIntS(750), VIRGOLA, "Number");
            for (int ii = 0; ii < 60; ii++)
            {
                this.InsertRow(Language.Stringhe.Selezione + " " + (ii + 1).ToString(), GetIntS(751 + ii), FISSO, "Number");
            }
            for (int ii = 61; ii <= SelectionLines; ii++)
            {
                this.InsertRow(Language.Stringhe.Selezione + " " + (ii).ToString(), GetIntS(1490 + ii), FISSO, "Number");
            }
        }

        /// <summary>
        /// Header is the out-of-table cash sales amount from 24. Selections 1–10 come from 25–34,
        /// 11–60 from 180–229, and 61–100 from 1151–1190. Each selection row counts units, so it
        /// uses FISSO.
        /// </summary>
        private void SetCashSales()
        {
            this.InsertRowAndHeader(Language.Stringhe.VenditeContante, SelectionLines, Language.Stringhe.VenditeFuoriTabella, GetIntS(24), VIRGOLA, "Number");
            for (int ii = 0; ii < 10; ii++)
            {
                this.InsertRow(Language.Stringhe.Selezione + " " + (ii + 1).ToString(), GetIntS(25 + ii), FISSO, "Number");
            }
            for (int ii = 0; ii < 50; ii++)
            {
                this.InsertRow(Language.Stringhe.Selezione + " " + (ii + 11).ToString(), GetIntS(180 + ii), FISSO, "Number");
            }
            for (int ii = 0; ii < 40; ii++)
            {
                this.InsertRow(Language.Stringhe.Selezione + " " + (ii + 61).ToString(), GetIntS(1151 + ii), FISSO, "Number");
            }
        }

        /// <summary>
        /// Adds the same selection across cash, the four key levels and free sales, reading each
        /// source at the indices its own group uses. Example for selection 11 (ii = 0 in the second
        /// loop): S(180) + S(240) + S(300) + S(360) + S(420) + S(1801). The sums are plain int
        /// additions, which wrap silently on overflow in the default unchecked context.
        /// </summary>
        private void SetTotals()
        {
            Queue<int> myInts = new Queue<int>();
            foreach (Audit audits in myAudit)
            {
                // The header cell joins the out-of-table cash amount (24) and the out-of-table key
                // amount (35).
                myInts.Enqueue(audits.S(24) + audits.S(35));
            }
            this.InsertRowAndHeader(Language.Stringhe.TotaliVendite, SelectionLines, Language.Stringhe.VenditeFuoriTabella, myInts.ToArray(), VIRGOLA, "Number");
            // The queue is reused for every row. It has to be emptied after each row, otherwise
            // the next row would carry the previous row's values as extra columns.
            myInts.Clear();
            for (int ii = 0; ii < 10; ii++)
            {
                foreach (Audit audits in myAudit)
                {
                    myInts.Enqueue(audits.S(25 + ii) + audits.S(230 + ii) + audits.S(290 + ii) + audits.S(350 + ii) + audits.S(410 + ii) + audits.S(1791 + ii));
                }
                this.InsertRow(Language.Stringhe.Selezione + " " + (ii + 1).ToString(), myInts.ToArray(), FISSO, "Number");
                myInts.Clear();
            }
            myInts.Clear();
            for (int ii = 0; ii < 50; ii++)
            {
                foreach (Audit audits in myAudit)
                {
                    myInts.Enqueue(audits.S(180 + ii) + audits.S(240 + ii) + audits.S(300 + ii) + audits.S(360 + ii) + audits.S(420 + ii) + audits.S(1801 + ii));
                }
                this.InsertRow(Language.Stringhe.Selezione + " " + (ii + 11).ToString(), myInts.ToArray(), FISSO, "Number");
                myInts.Clear();
            }
            for (int ii = 0; ii < 40; ii++)
            {
                foreach (Audit audits in myAudit)
                {
                    // The 61..100 blocks are 40 readings apart, and free sales continue at 1851.
                    myInts.Enqueue(audits.S(1151 + ii) + audits.S(1191 + ii) + audits.S(1231 + ii) + audits.S(1271 + ii) + audits.S(1311 + ii) + audits.S(1851 + ii));
                }
                this.InsertRow(Language.Stringhe.Selezione + " " + (ii + 61).ToString(), myInts.ToArray(), FISSO, "Number");
                myInts.Clear();
            }
        }

        /// <summary>
        /// Same per-selection sums as SetTotals without the cash block, so each row is key levels
        /// 0–3 plus free sales. Only selections 1–10 depend on the audit type.
        /// </summary>
        private void SetTotalsKeySales()
        {
            Queue<int> myInts = new Queue<int>();
            foreach (Audit audits in myAudit)
            {
                // The header shows only the out-of-table key amount from 35, with no cash part.
                myInts.Enqueue(audits.S(35));
            }
            this.InsertRowAndHeader(Language.Stringhe.TotaliVenditeChiave, SelectionLines, Language.Stringhe.VenditeFuoriTabella, myInts.ToArray(), VIRGOLA, "Number");
            myInts.Clear();

            for (int ii = 0; ii < 10; ii++)
            {
                foreach (Audit audits in myAudit)
                {
                    // Extended audits sum the four key levels and free sales. Other audits take 36
                    // + ii, the readings that follow SetKeySales0's header reading 35.
                    if (audits.ProgrammingStatus.AuditType == ProgrammingStatus.AuditModeType.Extended)
                    {
                        myInts.Enqueue(audits.S(230 + ii) + audits.S(290 + ii) + audits.S(350 + ii) + audits.S(410 + ii) + audits.S(1791 + ii));
                    }
                    else
                    {
                        myInts.Enqueue(audits.S(36 + ii));
                    }
                }
                this.InsertRow(Language.Stringhe.Selezione + " " + (ii + 1).ToString(), myInts.ToArray(), FISSO, "Number");
                myInts.Clear();
            }
            myInts.Clear();
            for (int ii = 0; ii < 50; ii++)
            {
                foreach (Audit audits in myAudit)
                {
                    // Selections 11–60 use the summed blocks for every audit, whatever its audit
                    // type.
                    myInts.Enqueue(audits.S(240 + ii) + audits.S(300 + ii) + audits.S(360 + ii) + audits.S(420 + ii) + audits.S(1801 + ii));
                }
                this.InsertRow(Language.Stringhe.Selezione + " " + (ii + 11).ToString(), myInts.ToArray(), FISSO, "Number");
                myInts.Clear();
            }
            for (int ii = 0; ii < 40; ii++)
            {
                foreach (Audit audits in myAudit)
                {
                    myInts.Enqueue(audits.S(1191 + ii) + audits.S(1231 + ii) + audits.S(1271 + ii) + audits.S(1311 + ii) + audits.S(1851 + ii));
                }
                this.InsertRow(Language.Stringhe.Selezione + " " + (ii + 61).ToString(), myInts.ToArray(), FISSO, "Number");
                myInts.Clear();
            }
        }

        /// <summary>
        /// Five user groups, each with a bonus row followed by a free-sales row, read from indices
        /// 48–57 in turn. After the header row for group 1's bonus, nine rows follow, which matches
        /// the merge of 9. The group title is a literal, not a localized string.
        /// </summary>
        private void SetUserGroup()
        {
            this.InsertRowAndHeader("User Group", 9, Language.Stringhe.Bonus + " U.G.1", GetIntS(48), VIRGOLA, "Number");
            this.InsertRow(Language.Stringhe.VenditeGratis + " U.G.1", GetIntS(49), VIRGOLA, "Number");
            this.InsertRow(Language.Stringhe.Bonus + " U.G.2", GetIntS(50), VIRGOLA, "Number");
            this.InsertRow(Language.Stringhe.VenditeGratis + " U.G.2", GetIntS(51), VIRGOLA, "Number");
            this.InsertRow(Language.Stringhe.Bonus + " U.G.3", GetIntS(52), VIRGOLA, "Number");
            this.InsertRow(Language.Stringhe.VenditeGratis + " U.G.3", GetIntS(53), VIRGOLA, "Number");
            this.InsertRow(Language.Stringhe.Bonus + " U.G.4", GetIntS(54), VIRGOLA, "Number");
            this.InsertRow(Language.Stringhe.VenditeGratis + " U.G.4", GetIntS(55), VIRGOLA, "Number");
            this.InsertRow(Language.Stringhe.Bonus + " U.G.5", GetIntS(56), VIRGOLA, "Number");
            this.InsertRow(Language.Stringhe.VenditeGratis + " U.G.5", GetIntS(57), VIRGOLA, "Number");
        }

        private void SetDiagnostics()
        {
            // The firmware cell is a 12-character string packed in indices 68–70. The next 23 rows
            // mix several index ranges, and only E11 (58) is rendered as money.
            this.InsertRowAndHeader(Language.Stringhe.Diagnostiche, 23, Language.Stringhe.Firmware, GetStringS(68, 69, 70), STRINGA, "String");
            this.InsertRow(Language.Stringhe.Acquisizione, GetIntS(47), FISSO, "Number");
            this.InsertRow(Language.Stringhe.E1, GetIntS(994), FISSO, "Number");
            this.InsertRow(Language.Stringhe.E2, GetIntS(995), FISSO, "Number");
            this.InsertRow(Language.Stringhe.E3, GetIntS(996), FISSO, "Number");
            this.InsertRow(Language.Stringhe.E4, GetIntS(997), FISSO, "Number");
            this.InsertRow(Language.Stringhe.E5, GetIntS(998), FISSO, "Number");
            this.InsertRow(Language.Stringhe.E6, GetIntS(999), FISSO, "Number");
            this.InsertRow(Language.Stringhe.E7, GetIntS(1000), FISSO, "Number");
            this.InsertRow(Language.Stringhe.E8, GetIntS(60), FISSO, "Number");
            this.InsertRow(Language.Stringhe.E9, GetIntS(71), FISSO, "Number");
            this.InsertRow(Language.Stringhe.E10, GetIntS(1001), FISSO, "Number");
            this.InsertRow(Language.Stringhe.E11, GetIntS(58), VIRGOLA, "Number");
            this.InsertRow(Language.Stringhe.E12, GetIntS(59), FISSO, "Number");
            this.InsertRow(Language.Stringhe.E13, GetIntS(1002), FISSO, "Number");
            this.InsertRow(Language.Stringhe.E14, GetIntS(61), FISSO, "Number");
            this.InsertRow(Language.Stringhe.E15, GetIntS(62), FISSO, "Number");
            this.InsertRow(Language.Stringhe.E16, GetIntS(1003), FISSO, "Number");
            this.InsertRow(Language.Stringhe.SA, GetIntS(63), FISSO, "Number");
            this.InsertRow(Language.Stringhe.SB, GetIntS(64), FISSO, "Number");
            this.InsertRow(Language.Stringhe.SC, GetIntS(65), FISSO, "Number");
            this.InsertRow(Language.Stringhe.SD, GetIntS(66), FISSO, "Number");
            this.InsertRow(Language.Stringhe.SE, GetIntS(67), FISSO, "Number");
            this.InsertRow(Language.Stringhe.SF, GetIntS(46), FISSO, "Number");
        }

        /// <summary>
        /// The header holds the acceptor model packed in 1014–1016. Banknote counts 1–4 come from
        /// 19–22 and 5–16 from 147–158, giving 16 rows. The counter ii continues across both loops.
        /// </summary>
        private void SetBankNotes()
        {
            int ii=1;
            this.InsertRowAndHeader(Language.Stringhe.Banconote, 16, Language.Stringhe.ModelloAccettatore, GetStringS(1014, 1015, 1016), STRINGA, "String");
            for (int i = 19; i <= 22; i++)
            {
                this.InsertRow(Language.Stringhe.Banconota + " " + (ii++).ToString(), GetIntS(i), FISSO, "Number");
            }
            for (int i = 147; i <= 158; i++)
            {
                this.InsertRow(Language.Stringhe.Banconota + " " + (ii++).ToString(), GetIntS(i), FISSO, "Number");
            }
        }

        private void SetCoins()
        {
            // The header holds the validator model packed in 1011–1013. It is followed by 39 rows:
            // 16 coin counts (11–18, then 139–146), 16 tube counts (123–138), and seven cash-box,
            // token and tube totals. MoneteInCassa reads index 1, the same value SetMainStatistics
            // shows.
            this.InsertRowAndHeader(Language.Stringhe.Monete, 39, Language.Stringhe.ModelloValidatore, GetStringS(1011, 1012, 1013), STRINGA, "String");
            this.InsertRow(Language.Stringhe.NumeroDiMonete + " 1", GetIntS(11), FISSO, "Number");
            this.InsertRow(Language.Stringhe.NumeroDiMonete + " 2", GetIntS(12), FISSO, "Number");
            this.InsertRow(Language.Stringhe.NumeroDiMonete + " 3", GetIntS(13), FISSO, "Number");
            this.InsertRow(Language.Stringhe.NumeroDiMonete + " 4", GetIntS(14), FISSO, "Number");
            this.InsertRow(Language.Stringhe.NumeroDiMonete + " 5", GetIntS(15), FISSO, "Number");
            this.InsertRow(Language.Stringhe.NumeroDiMonete + " 6", GetIntS(16), FISSO, "Number");
            this.InsertRow(Language.Stringhe.NumeroDiMonete + " 7", GetIntS(17), FISSO, "Number");
            this.InsertRow(Language.Stringhe.NumeroDiMonete + " 8", GetIntS(18), FISSO, "Number");
            this.InsertRow(Language.Stringhe.NumeroDiMonete + " 9", GetIntS(139), FISSO, "Number");
            this.InsertRow(Language.Stringhe.NumeroDiMonete + " 10", GetIntS(140), FISSO, "Number");
            this.InsertRow(Language.Stringhe.NumeroDiMonete + " 11", GetIntS(141), FISSO, "Number");
            this.InsertRow(Language.Stringhe.NumeroDiMonete + " 12", GetIntS(142), FISSO, "Number");
            this.InsertRow(Language.Stringhe.NumeroDiMonete + " 13", GetIntS(143), FISSO, "Number");
            this.InsertRow(Language.Stringhe.NumeroDiMonete + " 14", GetIntS(144), FISSO, "Number");
            this.InsertRow(Language.Stringhe.NumeroDiMonete + " 15", GetIntS(145), FISSO, "Number");
            this.InsertRow(Language.Stringhe.NumeroDiMonete + " 16", GetIntS(146), FISSO, "Number");
            this.InsertRow(Language.Stringhe.Monete1AiTubi, GetIntS(123), FISSO, "Number");
            this.InsertRow(Language.Stringhe.Monete2AiTubi, GetIntS(124), FISSO, "Number");
            this.InsertRow(Language.Stringhe.Monete3AiTubi, GetIntS(125), FISSO, "Number");
            this.InsertRow(Language.Stringhe.Monete4AiTubi, GetIntS(126), FISSO, "Number");
            this.InsertRow(Language.Stringhe.Monete5AiTubi, GetIntS(127), FISSO, "Number");
            this.InsertRow(Language.Stringhe.Monete6AiTubi, GetIntS(128), FISSO, "Number");
            this.InsertRow(Language.Stringhe.Monete7AiTubi, GetIntS(129), FISSO, "Number");
            this.InsertRow(Language.Stringhe.Monete8AiTubi, GetIntS(130), FISSO, "Number");
            this.InsertRow(Language.Stringhe.Monete9AiTubi, GetIntS(131), FISSO, "Number");
            this.InsertRow(Language.Stringhe.Monete10AiTubi, GetIntS(132), FISSO, "Number");
            this.InsertRow(Language.Stringhe.Monete11AiTubi, GetIntS(133), FISSO, "Number");
            this.InsertRow(Language.Stringhe.Monete12AiTubi, GetIntS(134), FISSO, "Number");
            this.InsertRow(Language.Stringhe.Monete13AiTubi, GetIntS(135), FISSO, "Number");
            this.InsertRow(Language.Stringhe.Monete14AiTubi, GetIntS(136), FISSO, "Number");
            this.InsertRow(Language.Stringhe.Monete15AiTubi, GetIntS(137), FISSO, "Number");
            this.InsertRow(Language.Stringhe.Monete16AiTubi, GetIntS(138), FISSO, "Number");
            this.InsertRow(Language.Stringhe.MoneteInCassa, GetIntS(1), VIRGOLA, "Number");
            this.InsertRow(Language.Stringhe.NumeroGettoniRendiresto, GetIntS(179), FISSO, "Number");
            this.InsertRow(Language.Stringhe.MoneteNeiTubi, GetIntS(118), VIRGOLA, "Number");
            this.InsertRow(Language.Stringhe.MoneteInviate, GetIntS(119), VIRGOLA, "Number");
            this.InsertRow(Language.Stringhe.MoneteReseTubi, GetIntS(120), VIRGOLA, "Number");
            this.InsertRow(Language.Stringhe.MoneteCaricateM, GetIntS(121), VIRGOLA, "Number");
            this.InsertRow(Language.Stringhe.MoneteReseM, GetIntS(122), VIRGOLA, "Number");
        }

        private void SetOtherRevaluations()
        {
            // Four recharge totals follow the header, read from the contiguous indices 1004–1008,
            // all in money format.
            this.InsertRowAndHeader(Language.Stringhe.RicaricheAltriStrumenti, 4, Language.Stringhe.TotaleRicaricheConProgrammatore, GetIntS(1004), VIRGOLA, "Number");
            this.InsertRow(Language.Stringhe.TotaleRicaricheChiaveRicarica, GetIntS(1005), VIRGOLA, "Number");
            this.InsertRow(Language.Stringhe.TotaleRicaricheBustaPaga, GetIntS(1006), VIRGOLA, "Number");
            this.InsertRow(Language.Stringhe.TotaleRicaricaBonus1, GetIntS(1007), VIRGOLA, "Number");
            this.InsertRow(Language.Stringhe.TotaleRicaricaFidelizzazione, GetIntS(1008), VIRGOLA, "Number");
        }

        private void SetHistoricalData()
        {
            // Three historical money rows from 75–77 come first, then three count rows.
            this.InsertRowAndHeader(Language.Stringhe.DatiStorici, 5, Language.Stringhe.IncassoContante, GetIntS(75), VIRGOLA, "Number");
            this.InsertRow(Language.Stringhe.VenditeContante, GetIntS(76), VIRGOLA, "Number");
            this.InsertRow(Language.Stringhe.VenditeChiave, GetIntS(77), VIRGOLA, "Number");
            Queue<int> myInts = new Queue<int>();
            foreach (Audit audits in myAudit)
            {
                // The cash selection count is derived as the cash-plus-key total (74) minus the
                // key total (73). For example, 120 − 45 = 75. The two rows after it show those two
                // inputs directly.
                myInts.Enqueue(audits.S(74) - audits.S(73));
            }
            this.InsertRow(Language.Stringhe.TotaleSelezioniContante, myInts.ToArray(), FISSO, "Number");
            this.InsertRow(Language.Stringhe.TotaleSelezioniChiave, GetIntS(73), FISSO, "Number");
            this.InsertRow(Language.Stringhe.TotaleSelezioniContanteChiave, GetIntS(74), FISSO, "Number");
        }

        /// <summary>
        /// Thirteen rows follow the header at index 1. Eleven of them are single readings. The cash
        /// recharge total is computed per audit and marks the only place where the audit's own
        /// status changes the result.
        /// </summary>
        private void SetMainStatistics()
        {
            this.InsertRowAndHeader(Language.Stringhe.StatistichePrincipali, 13, Language.Stringhe.MoneteInCassa, GetIntS(1), VIRGOLA, "Number");
            this.InsertRow(Language.Stringhe.IncassoBanconote, GetIntS(2), VIRGOLA, "Number");
            this.InsertRow(Language.Stringhe.VenditeContante, GetIntS(3), VIRGOLA, "Number");
            this.InsertRow(Language.Stringhe.MancateVenditeContante, GetIntS(4), VIRGOLA, "Number");
            this.InsertRow(Language.Stringhe.Sovrapprezzo, GetIntS(5), VIRGOLA, "Number");
            this.InsertRow(Language.Stringhe.VenditeChiave, GetIntS(6), VIRGOLA, "Number");
            this.InsertRow(Language.Stringhe.MancateVenditeChiave, GetIntS(7), VIRGOLA, "Number");
            this.InsertRow(Language.Stringhe.TotaleCauzione, GetIntS(90), VIRGOLA, "Number");
            this.InsertRow(Language.Stringhe.NonUsata, GetIntS(1010), VIRGOLA, "Number");
            this.InsertRow(Language.Stringhe.VenditeGratis, GetIntS(8), VIRGOLA, "Number");
            this.InsertRow(Language.Stringhe.Sconti, GetIntS(9), VIRGOLA, "Number");
            Queue<int> myInts = new Queue<int>();
            foreach (Audit audits in myAudit)
            {
                // The status object is built from the value at index 67, which SetDiagnostics also
                // shows as SE. Its NewStat flag chooses between a stored total and a derived one.
                ProgrammingStatus ps = new ProgrammingStatus(audits.S(67), 0);
                if (ps.NewStat)
                {
                    myInts.Enqueue(audits.S(72));
                    continue;
                }
                // Older audits derive the recharge total as coins in the cash box plus banknote
                // takings, minus cash sales, missed cash sales and overprice (indices 1, 2, 3, 4,
                // 5). For example, 1000 + 500 − 800 − 100 − 50 = 550.
                myInts.Enqueue(audits.S(1) + audits.S(2) - audits.S(3) - audits.S(4) - audits.S(5));
            }
            this.InsertRow(Language.Stringhe.TotaleRicaricheAContante, myInts.ToArray(), VIRGOLA, "Number");
            this.InsertRow(Language.Stringhe.RicaricheAltriStrumenti, GetIntS(10), VIRGOLA, "Number");
            this.InsertRow(Language.Stringhe.TotaleBonus, GetIntS(23), VIRGOLA, "Number");
        }

        /// <summary>
        /// Takes value as the text of an index. When parsing fails, TryParse leaves i at 0, so S(0)
        /// is read. VIRGOLA values are formatted with the suite decimal digits and FISSO values as
        /// integers. For any other style the previous text in app is reused, which starts empty.
        /// </summary>
        private void InsertRow(String name, String value, String Style, String type)
        {
            Int32 i = 0;
            String app = string.Empty;
            Int32.TryParse(value, out i);
            this.StartRow();
            this.InsertStatName(name);
            foreach (Audit audits in myAudit)
            {
                if (Style == VIRGOLA)
                {
                    double page = CommonSettings.SuiteSettings.IntToDouble(audits.S(i));
                    // A new NumberFormatInfo is culture-independent, so the number uses "." as its
                    // decimal separator whatever the machine's locale.
                    System.Globalization.NumberFormatInfo formatter = new System.Globalization.NumberFormatInfo();
                    formatter.CurrencyDecimalSeparator = ".";
                    formatter.NumberDecimalDigits = CommonSettings.SuiteSettings.CurrencyDecimalDigits;
                    app = page.ToString(formatter);
                }
                if (Style == FISSO)
                {
                    app = audits.S(i).ToString();
                }
                this.InserData(app, Style, type);

            }
            EndRow();
        }

        /// <summary>
        /// Writes pre-formatted strings as they are, one cell per entry. The column count comes
        /// from the array, not from myAudit, so the caller has to supply one entry per audit.
        /// </summary>
        private void InsertRow(String name, String[] value, String Style, String type)
        {
            this.StartRow();
            this.InsertStatName(name);
            foreach (String  audit in value)
            {
                this.InserData(audit, Style, type);

            }
            EndRow();
        }
        
        /// <summary>
        /// Money values are converted by IntToDouble and passed to the double overload, which
        /// writes both the numeric attribute and the display text. Any other style goes through the
        /// string overload.
        /// </summary>
        private void InsertRow(String name, Int32[] value, String Style, String type)
        {
            String app = string.Empty;
            this.StartRow();
            this.InsertStatName(name);
            foreach (Int32 audit in value)
            {
                if (Style == VIRGOLA)
                {
                    double page = CommonSettings.SuiteSettings.IntToDouble(audit);
                    this.InserData(page, Style, type);

                }
                else
                {
                    // Only FISSO sets app. For other non-money styles the cell gets whatever app
                    // already holds, which is empty for the first value.
                    if (Style == FISSO)
                    {
                        app = audit.ToString();
                    }
                    this.InserData(app, Style, type);
                }
            }
            EndRow();
        }

        /// <summary>
        /// Writes only the group header and the name cell, so the row has no data cells.
        /// </summary>
        private void InsertRowAndHeader(String Header, Int32 merge, String name, String value, String Style, String type)
        {
            this.StartRow();
            this.InsertGroupName(Header, merge);
            this.InsertStatName(name);
            EndRow();
        }
        
        /// <summary>
        /// Same cell rendering as the Int32[] InsertRow, preceded by the group header cell. Callers
        /// pass merge as the number of InsertRow calls that follow, so the header spans them all.
        /// </summary>
        private void InsertRowAndHeader(String Header, Int32 merge, String name, Int32[] value, String Style, String type)
        {
            this.StartRow();
            this.InsertGroupName(Header, merge);
            this.InsertStatName(name);
            String app = string.Empty;
            foreach (Int32 audit in value)
            {
                if (Style == VIRGOLA)
                {
                    double page = CommonSettings.SuiteSettings.IntToDouble(audit);
                    this.InserData(page, Style, type);

                }
                else
                {
                    if (Style == FISSO)
                    {
                        app = audit.ToString();
                    }
                    this.InserData(app, Style, type);
                }
            }
            EndRow();
        }

        /// <summary>
        /// String version used for text groups such as the general data, firmware and model
        /// headers. Each string becomes one cell in order.
        /// </summary>
        private void InsertRowAndHeader(String Header, Int32 merge, String name, String[] value, String Style, String type)
        {
            this.StartRow();
            this.InsertGroupName(Header, merge);
            this.InsertStatName(name);
            foreach (String audit in value)
            {
                this.InserData(audit, Style, type);
               
            }
            EndRow();
        }

        /// <summary>
        /// Each of the 12 rows is built by collecting one string per audit and clearing the queue
        /// before the next row. The literal i = 11 is the number of rows written after the header.
        /// </summary>
        private void SetGeneralData()
        {
            int i = 11;
            Queue<String> myStrings = new Queue<string>();
            // Each column takes the operator number and name from its own audit.
            for (int ii = 0; ii < myAudit.Length; ii++)
            {
                myStrings.Enqueue(myAudit[ii].FileData.OperatorNumber);
            }
            this.InsertRowAndHeader(Language.Stringhe.DatiGenerali, i, Language.Stringhe.Terminale, myStrings.ToArray(), STRINGA, "String");
            myStrings.Clear();
            for (int ii = 0; ii < myAudit.Length; ii++)
            {
                myStrings.Enqueue(myAudit[ii].FileData.OperatorName);
            }
            this.InsertRow(Language.Stringhe.Operatore, myStrings.ToArray(), STRINGA, "String");
            myStrings.Clear();
            for (int ii = 0; ii < myAudit.Length; ii++)
            {
                myStrings.Enqueue(myAudit[ii].ProgrammingStatus.AuditType.ToString());
            }
            this.InsertRow(Language.Stringhe.TipoRaccolta, myStrings.ToArray(), STRINGA, "String");
            myStrings.Clear();
            for (int ii = 0; ii < myAudit.Length; ii++)
            {
                myStrings.Enqueue(myAudit[ii]._001_NumeroAcquisizione);
            }

            this.InsertRow(Language.Stringhe.Acquisizione, myStrings.ToArray(), STRINGA, "String");
            myStrings.Clear();
            for (int ii = 0; ii < myAudit.Length; ii++)
            {
                myStrings.Enqueue(myAudit[ii].ProgrammingStatus.PurseTypeStr());
            }
            this.InsertRow(Language.Stringhe.Borsellino, myStrings.ToArray(), STRINGA, "String");
            myStrings.Clear();

            // A database helper is created for this export only. It turns each audit's customer
            // code into the name shown in the CodiceCliente row.
            JalveLin.MBData db = new JalveLin.MBData();
            foreach (Audit audits in myAudit)
            {
                myStrings.Enqueue(db.GetCustomerName(audits._003_CodiceCliente));
            }
            this.InsertRow(Language.Stringhe.CodiceCliente, myStrings.ToArray(), STRINGA, "String");
            myStrings.Clear();
            foreach (Audit audits in myAudit)
            {
                myStrings.Enqueue(audits._002_CodiceMacchina);
            }
            this.InsertRow(Language.Stringhe.CodiceMacchina, myStrings.ToArray(), STRINGA, "String");
            myStrings.Clear();
            foreach (Audit audits in myAudit)
            {
                myStrings.Enqueue(audits._008_CodiceLettore);
            }
            this.InsertRow(Language.Stringhe.CodiceLettore, myStrings.ToArray(), STRINGA, "String");
            myStrings.Clear();
            foreach (Audit audits in myAudit)
            {
                myStrings.Enqueue(audits._004_DataPrecedente);
            }
            this.InsertRow(Language.Stringhe.DataAcquisizionePrec, myStrings.ToArray(), STRINGA, "String");
            myStrings.Clear();
            foreach (Audit audits in myAudit)
            {
                myStrings.Enqueue(audits._005_OraPrecedente);
            }
            this.InsertRow(Language.Stringhe.OraPrecedente, myStrings.ToArray(), STRINGA, "String");
            myStrings.Clear();
            foreach (Audit audits in myAudit)
            {
                myStrings.Enqueue(audits._006_DataAttuale);
            }
            this.InsertRow(Language.Stringhe.DataAcquisizione, myStrings.ToArray(), STRINGA, "String");
            myStrings.Clear();
            foreach (Audit audits in myAudit)
            {
                myStrings.Enqueue(audits._007_OraAttuale);
            }
            this.InsertRow(Language.Stringhe.OraAcquisizione, myStrings.ToArray(), STRINGA, "String");
            myStrings.Clear();
        }

        private void InsertGroupName(String value, Int32 merge)
        {
            // Excel counts the header's own row, so the span is merge + 1. For example, merge 13
            // becomes rowspan= 14, covering the header row and the 13 rows after it.
            String ss = "<td rowspan= " + (merge + 1).ToString();
            ss += "  class=xl24 width=64 style='border-bottom:.5pt solid black; height:127.5pt;width:48pt'>";
            ss += value + "</td>";

            myText.WriteLine(ss);
        }

        /// <summary>
        /// Builds one data cell from text. FISSO writes a bare x:num flag so Excel treats the text
        /// as a number. VIRGOLA, or any class other than STRINGA, copies the text into x:num as
        /// well. STRINGA adds no attribute.
        /// </summary>
        private void InserData(String Value, String style, String format)
        {
            String ss = "<td class=" + style;
            if (style != STRINGA)
            {
                if (style == FISSO)
                {
                    ss += " align=right x:num>";
                }
                else {
                    ss += " align=right x:num=\"" + Value + "\">";
                }
            }
            else
            {
                ss += ">";
            }
            ss += Value + "</td>";

            myText.WriteLine(ss);
        }

        /// <summary>
        /// Money cell from a double. The x:num attribute holds the value in culture-independent
        /// form, while the visible text uses the suite currency format. Excel reads the attribute
        /// as the value and shows the text.
        /// </summary>
        private void InserData(double Value, String style, String format)
        {
            String ss = "<td class=" + style;
            if (style != STRINGA)
            {
                if (style == FISSO)
                {
                    ss += " align=right x:num>";
                }
                else
                {
                    System.Globalization.NumberFormatInfo formatter = new System.Globalization.NumberFormatInfo();
                    formatter.CurrencyDecimalSeparator = ".";
                    formatter.NumberDecimalDigits = CommonSettings.SuiteSettings.CurrencyDecimalDigits;
                    ss += " align=right x:num=\"" + Value.ToString(formatter) + "\">";
                }
            }
            else
            {
                ss += ">";
            }
            // The display text always uses CurrencyFormat(), even when the style is FISSO or
            // STRINGA.
            ss += Value.ToString(CommonSettings.SuiteSettings.CurrencyFormat()) + "</td>";

            myText.WriteLine(ss);
        }

        private void InsertStatName(String Value)
        {
            // Name cells reuse the text class xl28 and the fixed row height set by StartRow.
            String ss = "<td height=17 class=xl28 style='height:12.75pt'>" + Value + "</td>";

            myText.WriteLine(ss);
        }

        /// <summary>
        /// Copies the template line by line into the output, changing only two kinds of line. The
        /// sheet name is rewritten with SelectionLines and the localized word. The standard number
        /// format is replaced so money cells show the configured number of decimals.
        /// </summary>
        private void SetStyle()
        {
            String tmp;
            using (System.IO.StreamReader myFile = new StreamReader(BASEFILE))
            {
                while (!myFile.EndOfStream)
                {
                    tmp = myFile.ReadLine();
                    // The comparison includes the leading space, so only a line containing exactly
                    // this text is rewritten.
                    if (tmp.Contains(" <x:Name>100 Selezioni</x:Name>"))
                        tmp = " <x:Name>" + (SelectionLines ).ToString()  + " " + Language.Stringhe.Selezioni + "</x:Name>";
                    else if (tmp.Contains("mso-number-format:Standard"))
                    {
                        // 0, 1, 3 and 4 digits each get a fixed format. For 3 digits, for example,
                        // the line becomes mso-number-format:"0\.000".
                        switch (CommonSettings.SuiteSettings.CurrencyDecimalDigits)
                        {
                            case 0:
                                tmp = "\tmso-number-format:\"0\";";
                                break;
                            case 1:
                                tmp = "\tmso-number-format:\"0\\.0\";";
                                break;
                            case 3:
                                tmp = "\tmso-number-format:\"0\\.000\";";
                                break;
                            case 4:
                                tmp = "\tmso-number-format:\"0\\.0000\";";
                                break;
                            // For 2 digits, or any count not listed, the template's Standard
                            // format line is kept unchanged.
                            default:
                                break;
                        }
                    }
                    // Every template line is written, changed or not, so the template's own table
                    // opening ends up before the rows that SetData adds.
                    myText.WriteLine(tmp);
                }
                myFile.Close();
            }
        }
    }
}
