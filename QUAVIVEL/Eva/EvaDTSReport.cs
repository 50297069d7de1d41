/*
 * Collects the records of an audit text into in-memory arrays and tables, one line at a time, for
 * later reading and printing. SetEva reads a file and passes each line to Add, which splits it
 * with EvaDTSParser.Parse and routes it on its tag in element 0. LA1, PA1/PA2/PA4, DA7, CA11,
 * CA14, CA17, EA1 and EA2 records go to dedicated tables. Any other tag is copied by reflection
 * into the private "i"-prefixed array of the same name, if one exists. Line order matters: a PA1
 * line sets the current selection that later PA2 and PA4 lines write into, and CA11/CA14/CA17 rows
 * fill in arrival order.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Xml.Serialization;

namespace QUAVIVEL.Eva
{
    /// <summary>
    /// Read-only views of the parsed tables that report code consumes; only ID1 can also be
    /// replaced from outside.
    /// </summary>
    internal interface IEvaDTSManagedFields
    {
        String[,] CA11 { get; }
        String[,] CA14 { get; }
        String[] CA15 { get; }
        String[] CA2 { get; }
        String[] CA3 { get; }
        String[] CA4 { get; }
        String[] CA8 { get; }
        String[] DA2 { get; }
        String[] DA4 { get; }
        String[] DA5 { get; }
        String[,] DA7 { get; }
        String[] DA9 { get; }
        String[] DXS { get; }
        String EA2(String name, Int32 number);
        String[] EA3 { get; }
        String[] ID1 { get; set; }
        String[] ID7 { get; }
        Int32[,,] TableLA { get; }
        string[,] TablePA { get; }
        String[] VA3 { get; }
    }

    public class EvaDTSReport : IEvaDTSManagedFields
    {
        #region Constants
        /// <summary>
        /// LA1 table dimensions: 9 tables, products 0..400 (hence the +1 row count), and the
        /// third-dimension slots LA103..LA105 for price, vends and historical vends.
        /// </summary>
        const Int32 MaxLaTables = 9;
        const Int32 TABLE_LA1_LENGTH = 400;
        const Int32 LaLenght = 6;
        const Int32 LA101 = 1;
        const Int32 LA102 = 2;
        public const Int32 LA103 = 0;
        public const Int32 LA104 = 1;
        public const Int32 LA105 = 2;
        /// <summary>
        /// Column indexes into tablePA: PA1 values fill columns 0..4, PA2 values start at column 6
        /// (PA201), and PA4 values start at column 18 (PA401), giving PALenght = 22 columns.
        /// </summary>
        const Int32 PA101 = -1;
        public const Int32 PA102 = 0;
        public const Int32 PA103 = 1;
        public const Int32 PA104 = 2;
        public const Int32 PA105 = 3;
        public const Int32 PA106 = 4;
        public const Int32 PA107 = 5;
        public const Int32 PA201 = 6;
        public const Int32 PA202 = 7;
        public const Int32 PA203 = 8;
        public const Int32 PA204 = 9;
        public const Int32 PA205 = 10;
        public const Int32 PA206 = 11;
        public const Int32 PA207 = 12;
        public const Int32 PA208 = 13;
        public const Int32 PA209 = 14;
        public const Int32 PA210 = 15;
        public const Int32 PA211 = 16;
        public const Int32 PA212 = 17;
        public const Int32 PA401 = 18;
        public const Int32 PA402 = 19;
        public const Int32 PA403 = 20;
        public const Int32 PA404 = 21;
        const Int32 PA1Size = 7;
        const Int32 PA2Size = 12;
        const Int32 PA4Size = 4;
        const Int32 PALenght = PA404 + 1;
        const Int32 UG_NUMBER = 6;
        const Int32 MAX_COIN_NUMBER = 16;
        const Int32 ID1LENGTH = 8;
        #endregion

        /// <summary>
        /// Stored through the Type property only; nothing in Add or the setters consults it.
        /// </summary>
        public enum EvaDtsType { DDCMP60 = 0, DDCMP60Plus, DEX60, DEX60Plus, EVADTS5A, EVADTS5B, EVADTS5C, EVADTS6, FormatoManager, DaRaccordo, Evavan3CHHeader, Evavan6CHHeader, DTS256, DTS6, DTS1x6 };

        #region Fields
        /// <summary>
        /// Indexed [table, product, slot], where the slot is LA103, LA104 or LA105.
        /// </summary>
        Int32[,,] tableLA;
        /// <summary>
        /// One row per selection number 1..400; row 0 receives PA2/PA4 data that arrives without a
        /// valid preceding PA1.
        /// </summary>
        string[,] tablePA;
        string[,] tableDA7;
        String[,] tableCA11;
        String[,] tableCA14;
        String[,] tableCA17;
        private Boolean _FromCyvaRa;
        /// <summary>
        /// Counts every line passed to Add, including lines whose tag is ignored.
        /// </summary>
        private Int32 _LineCount;
        private EvaDtsType m_Type;
        #endregion

        #region Properties
        public Boolean FromCyvaRa
        {
            get { return _FromCyvaRa; }
            set { _FromCyvaRa = value; }
        }
        public Int32 LineCount
        {
            get { return _LineCount; }
        }

        public EvaDtsType Type
        {
            get { return m_Type; }
            set { m_Type = value; }
        }

        public Int32[,,] TableLA
        {
            get { return tableLA; }
        }
        public string[,] TablePA
        {
            get { return tablePA; }
        }
        #endregion

        #region Statistiche
        private String[] iDXS;
        private String[] iST;
        private String[] iID1;
        private String[] iID7;
        private String[] iVA1;
        private String[] iVA3;
        private String[] iCA1;
        private String[] iCA2;
        private String[] iCA3;
        private String[] iCA4;
        private String[] iCA8;
        private String[] iCA10;
        private String[] iBA1;
        private String[] iDA1;
        private String[] iDA2;
        private String[] iDA3;
        private String[] iDA4;
        private String[] iDA5;
        private String[] iDA9;
        private String[] iCA15;
        private String[] iEA3;
        private String[] iEA7;
        private String[] iG85;
        private String[] iSE;
        private String[] iDXE;
        /// <summary>
        /// Next free row in tableCA11; once it reaches MAX_COIN_NUMBER, further CA11 lines are
        /// dropped.
        /// </summary>
        private int ca11Counter;
        private int ca14Counter;
        /// <summary>
        /// Keyed by the record's second field. Only the first record for each key is kept, and it
        /// is stored as the whole parsed record, tag included.
        /// </summary>
        private Dictionary<String, String[]> iEA1;
        private Dictionary<string, string[]> iEA2;
        #endregion

        #region Properties
        public String[] ID1
        {
            get { return iID1; }
            set { iID1 = value; }
        }
        #endregion

        public EvaDTSReport()
        {
            // Several sizes reuse PA constants as numbers, so the CA3, CA15 and EA3 arrays have 11
            // slots and the DA7/CA11 tables have 10 columns.
            iID1 = new String[ID1LENGTH];
            iID7 = new String[ID1LENGTH];
            iVA1 = new String[12];
            iVA3 = new String[5];
            iCA1 = new String[6];
            iCA2 = new String[5];
            iCA3 = new String[PA206];
            iCA4 = new String[5];
            iCA8 = new String[3];
            iCA10 = new String[3];
            iCA15 = new String[PA206];
            iBA1 = new String[6];
            iDA1 = new String[6];
            iDA2 = new String[6];
            iDA3 = new String[4];
            iDA4 = new String[3];
            iDA5 = new String[9];
            iDA9 = new String[3];

            iEA3 = new String[PA206];
            iEA7 = new String[3];

            iST = new String[3];
            iSE = new String[3];
            iG85 = new String[1];
            iDXE = new String[3];
            iDXS = new String[7];

            // The extra row makes product index TABLE_LA1_LENGTH (400) a valid index, which
            // CheckLAData allows.
            tableLA = new Int32[MaxLaTables, TABLE_LA1_LENGTH + 1, 3];
            tablePA = new string[TABLE_LA1_LENGTH+1, PALenght];
            tableDA7 = new String[UG_NUMBER, PA205];
            tableCA11 = new String[16, PA205];
            this.ca11Counter = 0;
            tableCA14 = new String[16, 6];
            this.ca14Counter = 0;
            tableCA17 = new String[16, 6];

            iEA1 = new Dictionary<String, String[]>();
            _LineCount = 0;
            iEA2 = new Dictionary<string, string[]>();
        }

        /// <summary>
        /// Finds the private field named "i" plus the tag, so a "VA3" line lands in iVA3. Slot 0 of
        /// the target is never written, which keeps field numbers equal to array indexes. Values
        /// beyond the array length are discarded, and a line with no matching field is ignored. For
        /// example, a VA3 line parsed into 7 fields fills iVA3[1..4] only, because iVA3 has 5
        /// slots.
        /// </summary>
        private void FillSingleStat(String[] data)
        {
            String name = data[0];
            FieldInfo fi = typeof(EvaDTSReport).GetField("i" + name, BindingFlags.Instance | BindingFlags.NonPublic);
            if (fi != null)
            {
                String[] item = (String[])fi.GetValue(this);
                for (Int32 j = 1; j < Math.Min(item.Length, data.Length); j++)
                    item[j] = data[j];
            }
        }

        /// <summary>
        /// Accepts a record only when field 1 parses to a table index in 0..8 and field 2 parses to
        /// a product index in 0..400. A record too short to have both fields throws, the exception
        /// is caught, and the result is false.
        /// </summary>
        private bool CheckLAData(string[] data)
        {
            bool res = true;
            try
            {
                Int32 val;

                if (Int32.TryParse(data[1], out val))
                    res = (val < 0 || val >= MaxLaTables) ? false : res;
                else
                    return false;

                if (Int32.TryParse(data[2], out val))
                    res = (val < 0 || val > TABLE_LA1_LENGTH) ? false : res;
                else
                    return false;
            }
            catch
            {
                res = false;
            }
            return res;
        }

        /// <summary>
        /// The parser's result must have at least the tag in element 0. Every case except
        /// FillSingleStat then indexes element 1 without checking its length.
        /// </summary>
        public void Add(String str)
        {
            _LineCount++;
            String[] data = EvaDTSParser.Parse(str);

            switch (data[0])
            {
                case "LA1": SetLA1(data); break;
                case "PA1":
                    if (Int32.TryParse(data[1], out this._currentPASelection))
                    {
                        // Only selections 1..TABLE_LA1_LENGTH are accepted; anything else resets the current
                        // selection to 0, so later PA2/PA4 lines write into row 0 instead of a
                        // real product.
                        if (this._currentPASelection > 0 && this._currentPASelection <= TABLE_LA1_LENGTH)
                        {
                            this._PACounter = 0;
                            for (Int32 i = 2; i < Math.Min(data.Length, 2 + 5); i++)
                                tablePA[_currentPASelection, _PACounter++] = data[i];
                        }
                        else
                            this._currentPASelection = 0;
                    }
                    break;
                // Writes data[1..12] into columns 6..17 of the row chosen by the most recent PA1
                // line.
                case "PA2": this._PACounter = 6;
                    for (Int32 i = 1; i < Math.Min(data.Length, 1 + PA2Size); i++)
                        tablePA[_currentPASelection, _PACounter++] = data[i];
                    break;
                // Writes up to four values into columns 18..21 of the current selection row.
                case "PA4": this._PACounter = PA401;
                    for (Int32 i = 1; i < Math.Min(data.Length, 1 + PA4Size); i++)
                        tablePA[_currentPASelection, _PACounter++] = data[i];
                    break;
                case "DA7": SetDA7(data); break;
                case "CA11": SetCA11(data); break;
                case "CA14": SetCA14(data); break;
                case "CA17": SetCA17(data); break;
                case "EA1":
                    // Duplicate keys keep the earlier record, so a repeated EA1 with the same
                    // identifier does not overwrite counts already read.
                    if (!iEA1.ContainsKey(data[1]))
                        iEA1.Add(data[1], data);
                    break;
                case "EA2":
                    if (!iEA2.ContainsKey(data[1]))
                        iEA2.Add(data[1], data);
                    break;                
                default: FillSingleStat(data); break;
            }
        }

        /// <summary>
        /// Stores price, vends and historical vends for one table/product pair. Blank or
        /// non-numeric fields become 0, and a record with fewer than three values leaves the
        /// missing slots at 0. For example, a record parsed as LA1, 0, 5, 150, 3 stores 150, 3 and
        /// 0 at tableLA[0,5,*]. Any exception is swallowed and the line is skipped.
        /// </summary>
        private void SetLA1(String[] data)
        {
            try
            {
                if (CheckLAData(data))
                {
                    int tableIndex = Convert.ToInt32(data[1]);
                    int productIndex = Convert.ToInt32(data[2]);
                    int[] items = new int[3];
                    int dataLenght;
                    // When the record has more than six fields, only indexes 3 to 5 are read and
                    // the rest are ignored; with six or fewer fields, up
                    // to three values from indexes 3 to 5 are read.
                    if (data.Length > EvaDTSReport.LaLenght)
                        dataLenght = EvaDTSReport.LaLenght;
                    else
                        dataLenght = data.Length;

                    for (int i = 3; i < dataLenght; i++)
                    {
                        if (String.IsNullOrEmpty(data[i]))
                        {
                            items[i - 3] = 0;
                        }
                        else
                        {
                            int val = 0;
                            if (Int32.TryParse(data[i], out val))
                                items[i - 3] = val;
                            else
                                items[i - 3] = 0;
                        }
                    }
                    // All three slots are always overwritten, so a later LA1 line for the same
                    // product replaces earlier values entirely, zeros included.
                    int index = 0;
                    tableLA[tableIndex, productIndex, index] = items[index]; index += 1;
                    tableLA[tableIndex, productIndex, index] = items[index]; index += 1;
                    tableLA[tableIndex, productIndex, index] = items[index];
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Accepts row indexes 1..5 only; row 0 is never filled. Each field is copied to the column
        /// with its own index, starting at column 1, so column 1 holds the row number itself. The
        /// last two fields are not copied, and at most columns 1..9 are written. For example, an
        /// 8-field record fills columns 1..5.
        /// </summary>
        private void SetDA7(String[] data)
        {
            Int32 indTable;
            if (Int32.TryParse(data[1], out indTable) && indTable > 0 && indTable < UG_NUMBER)
            {
                for (Int32 i = 1; i < Math.Min(data.Length - 2, this.tableDA7.GetLength(1)); i++)
                    this.tableDA7[indTable, i] = data[i];
            }
        }

        /// <summary>
        /// Each CA11 line takes the next row. Fields 1..9 go to the same-numbered columns, and
        /// column 0 stays null.
        /// </summary>
        private void SetCA11(String[] data)
        {
            if (ca11Counter < MAX_COIN_NUMBER)
            {
                for (Int32 i = 1; i <= Math.Min(9, data.Length - 1); i++)
                    this.tableCA11[ca11Counter, i] = data[i];
                this.ca11Counter++;
            }
        }

        /// <summary>
        /// Same row-per-line scheme as CA11, but with fields 1..5 copied into columns 1..5 of a
        /// 6-column table.
        /// </summary>
        private void SetCA14(String[] data)
        {
            if (ca14Counter < MAX_COIN_NUMBER)
            {
                for (Int32 i = 1; i <= Math.Min(5, data.Length - 1); i++)
                    this.tableCA14[ca14Counter, i] = data[i];
                this.ca14Counter++;
            }
        }
        private int ca17Counter;
        /// <summary>
        /// Unlike CA11 and CA14, the copy is shifted down by one: fields 1..6 go to columns 0..5.
        /// Rows are capped at MAX_COIN_NUMBER.
        /// </summary>
        private void SetCA17(string[] data)
        {
            if (ca17Counter < MAX_COIN_NUMBER)
            {
                for (Int32 i = 0; i < Math.Min(6, data.Length - 1); i++)
                    this.tableCA17[ca17Counter, i] = data[i + 1];
                this.ca17Counter++;
            }
        }

        /// <summary>
        /// Reads the whole file sequentially through Add, so state from earlier lines, such as the
        /// current PA selection and the coin row counters, carries into later ones. Calling it
        /// again on the same instance appends to the existing data rather than resetting it.
        /// </summary>
        public void SetEva(String fileName)
        {
            FileStream fs = new FileStream(fileName, FileMode.Open, FileAccess.Read);
            StreamReader sr = new StreamReader(fs);
            while (!sr.EndOfStream)
            {
                Add(sr.ReadLine());
            }
            sr.Close();
            fs.Close();
        }

        /// <summary>
        /// Hands this instance to ReportPrinter, which writes the output to fileName.
        /// </summary>
        public void Print(String fileName)
        {
            ReportPrinter printer = new ReportPrinter(this);
            printer.ToFile(fileName);
        }

        #region Properties
        public String[] CA3
        {
            get { return iCA3; }
        }
        public String[] CA2
        {
            get { return iCA2; }
        }
        public String[] CA8
        {
            get { return iCA8; }
        }
        public String[] DA9
        {
            get { return iDA9; }
        }
        public String[] VA3
        {
            get { return iVA3; }
        }
        public String[] DA2
        {
            get { return iDA2; }
        }
        public String[] DA4
        {
            get { return iDA4; }
        }
        public String[] DA5
        {
            get { return iDA5; }
        }
        public String[,] CA11
        {
            get { return tableCA11; }
        }
        public String[,] CA14
        {
            get { return tableCA14; }
        }
        public String[,] DA7
        {
            get { return tableDA7; }
        }
        public String[] ID7
        {
            get { return iID7; }
        }
        public String[] CA15
        {
            get { return iCA15; }
        }
        public String[] CA4
        {
            get { return iCA4; }
        }
        public String[] CA10
        {
            get { return iCA10; }
        }
        public String[] EA3
        {
            get { return iEA3; }
        }

        public String[] BA1
        {
            get { return iBA1; }
        }
        /// <summary>
        /// The number argument indexes the raw parsed record, so 0 returns the tag and 1 returns
        /// the key. An absent key yields the string "0"; an index past the record's length throws.
        /// </summary>
        public String EA1(String name, Int32 number)
        {
            String[] item;
            if (iEA1.TryGetValue(name, out item))
                return item[number];
            else
                return "0";
        }
        public String EA2(String name, Int32 number)
        {
            String[] item;
            if (iEA2.TryGetValue(name, out item))
                return item[number];
            else
                return "0";
        }
        /// <summary>
        /// No bounds check: the arguments must be within 0..8 and 0..400, or the array access
        /// throws.
        /// </summary>
        public String LA1_Price(Int32 Tabella, Int32 Prodotto)
        {
            return tableLA[Tabella, Prodotto, LA103].ToString();
        }
        public String LA1_Vends(Int32 Tabella, Int32 Prodotto)
        {
            return tableLA[Tabella, Prodotto, LA104].ToString();
        }
        public String LA1_HistoricalVends(Int32 Tabella, Int32 Prodotto)
        {
            return tableLA[Tabella, Prodotto, LA105].ToString();
        }
        /// <summary>
        /// Column 1 is the second value of the PA1 line for selection i, because PA1 copies from
        /// field 2 into column 0.
        /// </summary>
        public String SelName(Int32 i)
        {
            return TablePA[i, 1];
        }
        public String[] DXS
        {
            get { return iDXS; }
        }
        #endregion
        /// <summary>
        /// Set by each PA1 line and read by later PA2/PA4 lines. It starts at 0, so PA2/PA4 lines
        /// that come before any PA1 write into row 0.
        /// </summary>
        private int _currentPASelection;
        /// <summary>
        /// Running column cursor for the PA lines. Each PA1, PA2 or PA4 case resets it to its own
        /// starting column before copying.
        /// </summary>
        private int _PACounter;
    }
}
