/*
 * Parses one pipe-delimited machine audit record and exposes its values as formatted report fields
 * and tables. The constructor splits the record and keeps the first seven fields as a trailer of
 * acquisition metadata. It then builds a ProgrammingStatus from box values, and only after that
 * runs InitAudit, which reads that status to choose how key sales are priced. Every numeric value
 * is read through S, which maps a one-based box number to the field six places later in the list
 * and yields 0 for missing or non-numeric fields. Most properties compute their result from boxes
 * on each read, while the selection tables, coin and banknote totals and Totals objects are built
 * once in InitAudit. Setters discard their values.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using JalveLin;

using CommonSettings;

namespace QUAVIVEL.Stat
{
    public class Audit : IStandardReportData, IAuditFile
    {
        #region Fields

        /// <summary>
        /// Every field of the split record, trailer included, so box n read by S lives at index n +
        /// 6.
        /// </summary>
        private List<String> m_audit = null;
        private ProgrammingStatus m_progStatus = null;
        /// <summary>
        /// True when the audit type is one of the three EVADTS5 modes; set by InitProgrammingStatus
        /// and used by _080_TotaleRicariche to choose the box 1018 formula.
        /// </summary>
        private Boolean Eva5;
        /// <summary>
        /// Ten selection names built by GetStrings at the end of InitAudit; null until then.
        /// </summary>
        private string[] m_selectionNames;

        #endregion

        /// <summary>
        /// Its AuditType drives the pricing branch in InitAudit, and its Backup, NewStat,
        /// LongMachineCode and UG flags pick formulas in the properties below; assigned by
        /// InitProgrammingStatus.
        /// </summary>
        public ProgrammingStatus ProgrammingStatus
        {
            get { return m_progStatus; }
            set { m_progStatus = value; }
        }

        #region Constructor/Initializers

        private AuditFileData myfile;

        public AuditFileData FileData
        {
            get { return myfile; }
            set { myfile = value; }
        }

        /// <summary>
        /// Leaves the record, trailer and status null; properties that read S or AuditTrailer need
        /// an instance built from a stat line, or these members assigned first.
        /// </summary>
        public Audit()
        {
        }

        /// <summary>
        /// Parses file as the stat line through the single-string constructor, so all tables exist
        /// before FileData is attached.
        /// </summary>
        public Audit(String file, AuditFileData t) : this(file)
        {
            FileData = t;
        }

        public Audit(String StatLine)
        {
            // Fields are separated only by '|'; empty fields between consecutive delimiters are
            // kept, so box positions stay aligned.
            char[] del = { '|' };
            string[] tmplist = StatLine.Split(del);
            m_audit = new List<String>();
            m_audit.AddRange(tmplist);

            // The first seven fields are copied as the trailer read by the _001 to _007
            // properties; a record with fewer than seven fields makes this copy throw
            // ArgumentOutOfRangeException.
            m_auditTrailer = new string[7];
            for (int i = 0; i < m_auditTrailer.Length; i++)
                m_auditTrailer[i] = m_audit[i];

            // Status must exist before InitAudit, which reads AuditType to choose the key pricing
            // formula.
            InitProgrammingStatus();
            InitAudit();
        }

        protected void InitAudit()
        {
            // Ten rows of cash selections 1 to 10: column 0 is the count from boxes 25 to 34,
            // column 1 the price from boxes 91 to 100.
            TabContante = new String[10, 2];
            int i;
            for (i = 0; i < 10; i++)
            {
                TabContante[i, 0] = Numero(S(25 + i));
                TabContante[i, 1] = SuiteSettings.Valuta(S(91 + i));
            }

            // Key selections 1 to 10: counts from boxes 36 to 45, priced from boxes 101 to 110.
            TabTotaleChiave = new String[10, 2];
            for (i = 0; i < 10; i++)
            {
                TabTotaleChiave[i, 0] = Numero(S(36 + i));
                TabTotaleChiave[i, 1] = SuiteSettings.Valuta(S(101 + i));
            }

            // First key group counts come from boxes 230 to 239; this group shares the prices in
            // boxes 101 to 110 with the key total table, while groups 1 to 3 below each read their
            // own price block.
            TabChiave0 = new String[10, 2];
            for (i = 0; i < 10; i++)
            {
                TabChiave0[i, 0] = Numero(S(230 + i));
                TabChiave0[i, 1] = SuiteSettings.Valuta(S(101 + i));
            }

            TabChiave1 = new String[10, 2];
            for (i = 0; i < 10; i++)
            {
                TabChiave1[i, 0] = Numero(S(290 + i));
                TabChiave1[i, 1] = SuiteSettings.Valuta(S(570 + i));
            }

            TabChiave2 = new String[10, 2];
            for (i = 0; i < 10; i++)
            {
                TabChiave2[i, 0] = Numero(S(350 + i));
                TabChiave2[i, 1] = SuiteSettings.Valuta(S(630 + i));
            }

            TabChiave3 = new String[10, 2];
            for (i = 0; i < 10; i++)
            {
                TabChiave3[i, 0] = Numero(S(410 + i));
                TabChiave3[i, 1] = SuiteSettings.Valuta(S(690 + i));
            }

            Bonus = new String[10];
            Gratis = new String[10];
            Fidelizzazioni = new String[10];
            Promozioni = new String[10];
            for (i = 0; i < 10; i++)
            {
                // Each bonus entry is the sum of two boxes, 751+i and 812+i, before formatting;
                // the other three lists take a single box each.
                Bonus[i] = Numero(S(751 + i) + (S(812 + i)));
                Gratis[i] = Numero(S(1791 + i));
                Fidelizzazioni[i] = Numero(S(873 + i));
                Promozioni[i] = Numero(S(934 + i));
            }

            // Eight coin rows: column 0 is the coin value (boxes 78 to 85), column 1 the count in
            // the cash box (11 to 18), column 2 the count in the tubes (123 to 130).
            TabMonete = new String[8, 3];
            m_totaleMoneteCassa = m_totaleMoneteTubi = 0;
            for (i = 0; i < 8; i++)
            {
                TabMonete[i, 0] = SuiteSettings.Valuta(S(78 + i));
                TabMonete[i, 1] = Numero(S(11 + i));
                TabMonete[i, 2] = Numero(S(123 + i));

                // Totals are value times count summed over rows, e.g. a value of 50 with 4 coins
                // adds 200; they stay raw integers and are formatted only by the _170 total
                // properties.
                m_totaleMoneteCassa += S(78 + i) * S(11 + i);
                m_totaleMoneteTubi += S(78 + i) * S(123 + i);
            }

            // Banknote columns are in the reverse order of the coin table: count (boxes 19 to 22)
            // first, value (86 to 89) second.
            TabBanconote = new String[4, 2];
            m_totaleBanconote = 0;
            for (i = 0; i < 4; i++)
            {
                TabBanconote[i, 0] = Numero(S(19 + i));
                TabBanconote[i, 1] = SuiteSettings.Valuta(S(86 + i));
                m_totaleBanconote += S(19 + i) * S(86 + i);
            }

            int venditeTotali;
            int numVenditeTotali;

            venditeTotali = 0;
            numVenditeTotali = 0;
            // Cash totals: selections 1 to 10 are summed directly, e.g. counts 3 and 2 at prices
            // 100 and 150 give 600 from 5 sales.
            m_totaleContanti = new Totals();
            for (i = 0; i < 10; i++)
            {
                venditeTotali += S(25 + i) * S(91 + i);
                numVenditeTotali += S(25 + i);
            }
            m_totaleContanti.SetVenditeSelezioni_1_10(venditeTotali);
            m_totaleContanti.SetNumeroSelezioni_1_10(numVenditeTotali);
            // Sales for selections 11 to 100 are not read directly but derived as a remainder: box
            // 3 minus the out-of-table amount in box 24 minus the 1 to 10 amount. With box 3 at
            // 10000, box 24 at 500 and 6000 above, that is 3500.
            m_totaleContanti.SetVenditeSelezioni_11_100(S(3) - S(24) - venditeTotali);

            // Counts for selections 11 to 100: boxes 180 to 229 cover 11 to 60 and boxes 1151 to
            // 1190 cover 61 to 100, ninety boxes in all.
            numVenditeTotali = 0;
            for (i = 0; i < 50; i++)
                numVenditeTotali += S(180 + i);
            for (i = 0; i < 40; i++)
                numVenditeTotali += S(1151 + i);
            m_totaleContanti.SetNumeroSelezioni_11_100(numVenditeTotali);
            m_totaleContanti.SetSelezioniFuoriTabella(S(1141));

            m_totaleContanti.SetVenditeFuoriTabella(S(24));

            venditeTotali = 0;
            numVenditeTotali = 0;
            m_totaleChiavi = new Totals();

            // CALCOLO INCASSI: CASSA DIRIGIBILE O NUMERAZIONE ESTESA
            if (m_progStatus.AuditType == ProgrammingStatus.AuditModeType.Extended
                || m_progStatus.AuditType == ProgrammingStatus.AuditModeType.EVADTS5B
                || m_progStatus.AuditType == ProgrammingStatus.AuditModeType.EVADTS5C
                || m_progStatus.AuditType == ProgrammingStatus.AuditModeType.DDCMP60
                || m_progStatus.AuditType == ProgrammingStatus.AuditModeType.DDCMP60Plus
                || m_progStatus.AuditType == ProgrammingStatus.AuditModeType.DEX60
                || m_progStatus.AuditType == ProgrammingStatus.AuditModeType.DEX60Plus)
            {
                // In these modes the key count of each selection is split. The part not recorded
                // in the four key groups (boxes 230, 290, 350 and 410 plus i) is priced at the
                // cash price in box 91+i, and the group part at box 101+i. With 10 key sales, 4 in
                // groups, and prices 100 and 80, the selection adds 6×100 + 4×80 = 920.
                for (i = 0; i < 10; i++)
                {
                    venditeTotali +=
                        ((S(36 + i) - S(230 + i) - S(290 + i) - S(350 + i) - S(410 + i)) * S(91 + i))
                        + ((S(230 + i) + S(290 + i) + S(350 + i) + S(410 + i)) * S(101 + i));
                    numVenditeTotali += S(36 + i);
                }
            }
            // CALCOLO INCASSI: CASSA "NORMALE" O EVA-DTS STANDARD
            else
            {
                // Other modes price every key sale of the selection at box 101+i.
                for (i = 0; i < 10; i++)
                {
                    venditeTotali += S(36 + i) * S(101 + i);
                    numVenditeTotali += S(36 + i);
                }
            }
            m_totaleChiavi.SetVenditeSelezioni_1_10(venditeTotali);
            m_totaleChiavi.SetNumeroSelezioni_1_10(numVenditeTotali);
            // As for cash, key sales for 11 to 100 are the remainder of boxes 6, 8 and 9 after
            // removing the out-of-table box 35 and the 1 to 10 amount.
            m_totaleChiavi.SetVenditeSelezioni_11_100(S(6) + S(8) + S(9) - S(35) - venditeTotali);

            numVenditeTotali = 0;
            // Key counts for selections 11 to 60 in each group start ten boxes into the group
            // blocks, e.g. boxes 240 to 289 for the first group; the first ten boxes feed the 1 to
            // 10 tables above.
            for (i = 10; i < 60; i++)
                numVenditeTotali += S(230 + i) + S(290 + i) + S(350 + i) + S(410 + i);
            // Selections 61 to 100 of the four groups are in boxes 1191 to 1350, forty per group.
            for (i = 0; i < 40; i++)
                numVenditeTotali += S(1191 + i) + S(1231 + i) + S(1271 + i) + S(1311 + i);
            // Free-sale counts for selections 11 to 100, boxes 1801 to 1890, are also added to the
            // key count.
            for (i = 10; i < 100; i++)
                numVenditeTotali += S(1791 + i);
            m_totaleChiavi.SetNumeroSelezioni_11_100(numVenditeTotali);
            m_totaleChiavi.SetSelezioniFuoriTabella(S(1142));

            m_totaleChiavi.SetVenditeFuoriTabella(S(35));

            m_Totali = new Totals();
            // Overall totals combine key and cash via Totals.Sum; the object created on the
            // previous line is replaced by its result.
            m_Totali = Totals.Sum(m_totaleChiavi, m_totaleContanti);
            // Selection names are built last and read their own boxes, independent of the tables
            // above.
            GetStrings();
        }

        /// <summary>
        /// Chooses the ProgrammingStatus constructor by record length: progCount counts all fields
        /// including the seven trailer fields. Records with more than 1147 fields also pass box
        /// 1017; shorter ones pass box 67 and the count only.
        /// </summary>
        public virtual void InitProgrammingStatus()
        {
            int progCount;
            if (this.m_audit != null)
                progCount = this.m_audit.Count;
            else
                progCount = 0;

            // If < 1148, report Box 67 to get Audit mode
            if (progCount > 1147)
                this.ProgrammingStatus = new ProgrammingStatus(this.S(67), progCount, this.S(1017));
            else
                this.ProgrammingStatus = new ProgrammingStatus(this.S(67), progCount);

            Eva5 = (this.ProgrammingStatus.AuditType == ProgrammingStatus.AuditModeType.EVADTS5A
                || this.ProgrammingStatus.AuditType == ProgrammingStatus.AuditModeType.EVADTS5B
                || this.ProgrammingStatus.AuditType == ProgrammingStatus.AuditModeType.EVADTS5C);
        }

        /// <summary>
        /// Maps box number i to m_audit[i + 6], so box 1 is the first field after the seven trailer
        /// fields. Boxes below 1 or beyond Count - 7, and fields that are not integers, read as 0;
        /// e.g. with 1200 fields the last readable box is 1193, at index 1199. Missing boxes
        /// therefore yield zero totals rather than errors.
        /// </summary>
        public virtual int S(int i)
        {
            if ((i <= 0) || (i > (m_audit.Count - 7)))
                return 0;
            int j;
            if (int.TryParse(m_audit[i + 6], out j))
                return j;
            else
                return 0;
        }

        #endregion Constructor/Initializers

        #region Audit Trailer

        /// <summary>
        /// True when the acquisition number in trailer field 0 starts with 'H'; an empty field 0
        /// throws IndexOutOfRangeException. Assignments are ignored, as in the other setters here.
        /// </summary>
        public Boolean HistoricalData
        {
            get
            {
                return AuditTrailer[0][0] == 'H';
            }
            set { }
        }

        string[] m_auditTrailer = null;

        public virtual string[] AuditTrailer
        {
            get { return m_auditTrailer; }

            set
            {
                m_auditTrailer = value;
            }
        }

        public string BackupDateTime
        {
            get 
            {
                // In backup mode returns trailer fields 5 and 6 joined by a space; otherwise the
                // literal "0".
                if (this.ProgrammingStatus.Backup)
                        return AuditTrailer[5] + " " + AuditTrailer[6];
                else
                    return "0";
            }
            set { }
        }

        /// <summary>
        /// Renders counts as plain decimal text, unlike amounts, which go through
        /// SuiteSettings.Valuta.
        /// </summary>
        private string Numero(int i)
        {
            return i.ToString();
        }
        #endregion Audit Trailer

        #region Generic Data

        public string _001_NumeroAcquisizione
        {
            get
            {
                // Drops the leading 'H' of historical records so the number is returned without
                // the marker; like HistoricalData, this throws on an empty field 0.
                if (AuditTrailer[0][0] == 'H')
                {
                    return AuditTrailer[0].Remove(0, 1);
                }
                else
                    return AuditTrailer[0];
            }
            set { }
        }

        public string _002_CodiceMacchina
        {
            get 
            {
                // With long machine codes the reader code from boxes 111 and 112 is prefixed to
                // trailer field 1; _002_CodiceMacchina_6CH always returns the bare field.
                if (this.ProgrammingStatus.LongMachineCode)
                    return CodiceLettore() + AuditTrailer[1];
                else
                    return  AuditTrailer[1];
            }
            set { }
        }

        public string _002_CodiceMacchina_6CH
        {
            get
            {
                return AuditTrailer[1];
            }
            set { }
        }

        public virtual string _003_CodiceCliente
        {
            get
            {
                // The comparison ignores case but always returns upper-case "DATAKEY". Numeric
                // codes are padded to five digits, e.g. "42" gives "00042"; anything else, an
                // empty field included, falls back to "00001".
                if (AuditTrailer[2].ToUpper() == "DATAKEY")
                    return "DATAKEY";

                int i;
                if (int.TryParse(AuditTrailer[2], out i))
                    return i.ToString("00000");

                return "00001";
            }
            set { }
        }

        public string _004_DataPrecedente
        {
            get { return AuditTrailer[3]; }
            set { }
        }

        public string _005_OraPrecedente
        {
            get { return AuditTrailer[4]; }
            set { }
        }

        public string _006_DataAttuale
        {
            get 
            {
                // In backup mode the value is rebuilt from boxes 63, 64 and 65, each padded to two
                // digits and joined by dots; otherwise trailer field 5 is used.
                if (this.ProgrammingStatus.Backup)                
                    return S(63).ToString("00") + "." + S(64).ToString("00") + "." + S(65).ToString("00");
                return AuditTrailer[5];
            }
            set { }
        }

        public string _007_OraAttuale
        {
            get 
            {
                if (this.ProgrammingStatus.Backup)
                {
                    // Box 66 holds hours and minutes as hhmm: 1407 gives tmp 7 and (1407 - 7) /
                    // 100 = 14, shown as "14.07".
                    int tmp = S(66) % 100;
                    return ((S(66) - tmp) / 100).ToString("00") + "." + tmp.ToString("00");
                }
                return AuditTrailer[6];
            }
            set { }
        }

        public string _008_CodiceLettore
        {
            get
            {
                // The reader code appears here only for NewStat records without long machine
                // codes; with long codes it is already part of _002_CodiceMacchina, so it is never
                // shown in both.
                if (this.ProgrammingStatus.NewStat && !this.ProgrammingStatus.LongMachineCode)
                    return CodiceLettore();
                else
                    return string.Empty;
            }
            set { }
        }

        /// <summary>
        /// Unpacks up to six characters, one per byte: all four bytes of box 111 from most to least
        /// significant, then the two high bytes of box 112. Bytes that are not letters or digits
        /// are dropped, so the result may be shorter than six characters and later characters shift
        /// left.
        /// </summary>
        private string CodiceLettore()
        {
            String tmp = String.Empty;
            char c = (char)((S(111) >> 24) & 255);
            if (Char.IsLetterOrDigit(c))
                tmp += c;

            c = (char)((S(111) >> 16) & 255);
            if (Char.IsLetterOrDigit(c))
                tmp += c;

            c = (char)((S(111) >> 8) & 255);
            if (Char.IsLetterOrDigit(c))
                tmp += c;

            c = (char)((S(111)) & 255);
            if (Char.IsLetterOrDigit(c))
                tmp += c;

            c = (char)((S(112) >> 24) & 255);
            if (Char.IsLetterOrDigit(c))
                tmp += c;

            c = (char)((S(112) >> 16) & 255);
            if (Char.IsLetterOrDigit(c))
                tmp += c;

            return tmp;
        }

        public string _009_VersioneSw
        {
            get
            {
                // Same byte unpacking as CodiceLettore across boxes 68, 69 and 70, giving at most
                // twelve characters, with non-alphanumeric bytes dropped.
                String tmp = String.Empty;
                char c = (char)((S(68) >> 24) & 255);
                if (Char.IsLetterOrDigit(c))
                    tmp += c;
                c = (char)((S(68) >> 16) & 255);
                if (Char.IsLetterOrDigit(c))
                    tmp += c;
                c = (char)((S(68) >> 8) & 255);
                if (Char.IsLetterOrDigit(c))
                    tmp += c;
                c = (char)((S(68)) & 255);
                if (Char.IsLetterOrDigit(c))
                    tmp += c;
                c = (char)((S(69) >> 24) & 255);
                if (Char.IsLetterOrDigit(c))
                    tmp += c;
                c = (char)((S(69) >> 16) & 255);
                if (Char.IsLetterOrDigit(c))
                    tmp += c;
                c = (char)((S(69) >> 8) & 255);
                if (Char.IsLetterOrDigit(c))
                    tmp += c;
                c = (char)((S(69)) & 255);
                if (Char.IsLetterOrDigit(c))
                    tmp += c;
                c = (char)((S(70) >> 24) & 255);
                if (Char.IsLetterOrDigit(c))
                    tmp += c;
                c = (char)((S(70) >> 16) & 255);
                if (Char.IsLetterOrDigit(c))
                    tmp += c;
                c = (char)((S(70) >> 8) & 255);
                if (Char.IsLetterOrDigit(c))
                    tmp += c;
                c = (char)((S(70)) & 255);
                if (Char.IsLetterOrDigit(c))
                    tmp += c;
                return tmp;
            }
            set { }
        }

        public string _0010_ProgressivoAcquisizioni
        {
            get { return Numero(S(47)); }
            set { }
        }

        public string _010_IncassoContante
        {
            get
            {
                // Coins in box 1 plus banknotes in box 2; both parts are also exposed separately
                // by _011 and _012.
                return SuiteSettings.Valuta(S(1) + S(2));
            }
            set { }
        }

        public string _011_Monete
        {
            get
            {
                return SuiteSettings.Valuta(S(1));
            }
            set { }
        }

        public string _012_Banconote
        {
            get
            {
                return SuiteSettings.Valuta(S(2));
            }
            set { }
        }

        public string _020_TotaleRicaricheContante
        {
            get
            {
                // NewStat records store the cash recharge in box 72. Older records derive it as
                // cash taken in (boxes 1 and 2) minus boxes 3, 4 and 5, the sum that
                // _030_VenditeContante reports.
                if (this.ProgrammingStatus.NewStat)
                    return SuiteSettings.Valuta(S(72));
                return SuiteSettings.Valuta(S(1) + S(2) - S(3) - S(4) - S(5));
            }
            set { }
        }

        public string _030_VenditeContante
        {
            get
            {
                return SuiteSettings.Valuta(S(3) + S(4) + S(5));
            }
            set { }
        }

        public string _031_Vendite
        {
            get
            {
                return SuiteSettings.Valuta(S(3));
            }
            set { }
        }

        public string _032_MancateVendite
        {
            get
            {
                return SuiteSettings.Valuta(S(4));
            }
            set { }
        }

        public string _033_Sovraprezzo
        {
            get
            {
                return SuiteSettings.Valuta(S(5));
            }
            set { }
        }

        public string _040_VenditeChiave
        {
            get
            {
                // Key total is boxes 6 and 7 plus boxes 8 and 9; _041 leaves out box 7, which _042
                // reports alone.
                return SuiteSettings.Valuta(S(6) + S(7) + S(8) + S(9));
            }
            set { }
        }

        public string _041_Vendite
        {
            get
            {
                return SuiteSettings.Valuta(S(6) + S(8) + S(9));
            }
            set { }
        }

        public string _042_MancateVendite
        {
            get
            {
                return SuiteSettings.Valuta(S(7));
            }
            set { }
        }

        public string _050_MancateVenditeChiaviSpeciali
        {
            get
            {
                return SuiteSettings.Valuta(S(8) + S(9));
            }
            set { }
        }

        public string _051_VenditeGratis
        {
            get
            {
                return SuiteSettings.Valuta(S(8));
            }
            set { }
        }

        public string _052_Sconti
        {
            get
            {
                return SuiteSettings.Valuta(S(9));
            }
            set { }
        }

        public string _060_VenditeNetteChiavi
        {
            get
            {
                return SuiteSettings.Valuta(S(6) + S(7));
            }
            set { }
        }

        public string _070_TotaleVenditeContanteChiave
        {
            get
            {
                // Sums cash boxes 3 to 5 and key boxes 6 and 7, leaving out boxes 8 and 9.
                return SuiteSettings.Valuta(S(3) + S(4) + S(5) + S(6) + S(7));
            }
            set { }
        }

        public string _080_TotaleRicariche
        {
            get
            {
                // The EVADTS5 check comes first, so such a record uses boxes 72 and 1018 even when
                // NewStat is also set. Other records add box 10 and box 23 to the cash recharge,
                // computed as in _020 and _081.
                if (Eva5)
                    return SuiteSettings.Valuta(S(72) + S(1018));
                if (this.ProgrammingStatus.NewStat)
                    return SuiteSettings.Valuta(S(72) + S(10) + S(23));
                return SuiteSettings.Valuta(S(1) + S(2) - S(3) - S(4) - S(5) + S(10) + S(23));
            }
            set { }
        }

        public string _081_Contante
        {
            get
            {
                if (this.ProgrammingStatus.NewStat)
                    return SuiteSettings.Valuta(S(72));
                return SuiteSettings.Valuta(S(1) + S(2) - S(3) - S(4) - S(5));
            }
            set { }
        }

        public string _082_Programmatore
        {
            get
            {
                return SuiteSettings.Valuta(S(10));
            }
            set { }
        }

        public string _083_Bonus
        {
            get
            {
                return SuiteSettings.Valuta(S(23));
            }
            set { }
        }

        public string _090_TotaleAddebitatoChiavi
        {
            get
            {
                return SuiteSettings.Valuta(S(6) + S(7));
            }
            set { }
        }

        public string _091_Cauzione
        {
            get
            {
                return SuiteSettings.Valuta(S(90));
            }
            set { }
        }

        public string _100_SaldoAttualeChiave
        {
            get
            {
                // Balance is total recharges minus key charges (boxes 6 and 7), without the
                // EVADTS5 branch of _080. For example, an old record with boxes 1 = 1000, 2 = 500,
                // 3 = 800, 4 and 5 = 0, 10 = 200, 23 = 100, 6 = 300 and 7 = 0 gives 700.
                if (this.ProgrammingStatus.NewStat)
                    return SuiteSettings.Valuta(S(72) + S(10) + S(23) - S(6) - S(7));
                //CASO OLD STAT
                return SuiteSettings.Valuta(S(1) + S(2) - S(3) - S(4) - S(5) + S(10) + S(23) - S(6) - S(7));
            }
            set { }
        }

        public string _111_SincassoContante
        {
            get
            {
                return SuiteSettings.Valuta(S(75));
            }
            set { }
        }

        public string _112_SVenditeContante
        {
            get
            {
                return SuiteSettings.Valuta(S(76));
            }
            set { }
        }

        public string _113_SVenditeChiave
        {
            get
            {
                return SuiteSettings.Valuta(S(77));
            }
            set { }
        }

        public string _114_SNTotaleSelezioniContante
        {
            get
            {
                // Box 74 is the combined count and box 73 the key count, so the cash count is
                // their difference; old records report 0 for all three counts.
                if (this.ProgrammingStatus.NewStat)
                    return Numero(S(74) - S(73));
                return Numero(0);
            }
            set { }
        }

        public string _115_SNTotaleSelezioniChiave
        {
            get
            {
                if (this.ProgrammingStatus.NewStat)
                    return Numero(S(73));
                return Numero(0);
            }
            set { }
        }

        public string _116_SNtotaleSelezioniContanteChiave
        {
            get
            {
                if (this.ProgrammingStatus.NewStat)
                    return Numero(S(74));
                return Numero(0);
            }
            set { }
        }

        /// <summary>
        /// The tables are returned as the instance's own arrays, so changes a caller makes are seen
        /// by every later read; all are null until InitAudit runs.
        /// </summary>
        public String[,] _120TabContante
        {
            get
            {
                return TabContante;
            }
            set { }
        }

        private String[,] TabContante;

        private String[,] TabTotaleChiave;

        private String[,] TabChiave0;

        public String[,] _120Chiave0
        {
            get
            {
                return TabChiave0;
            }
            set { }
        }

        public string _120_RicaricheFalliteChiaveRicarica
        {
            get
            {
                return SuiteSettings.Valuta(S(58));
            }
            set { }
        }

        private Totals m_totaleContanti;

        /// <summary>
        /// Cash selection totals built in InitAudit; _15_TotaleChiave and _15_Totali hold the key
        /// and combined totals.
        /// </summary>
        public Totals _14TotaleContanti
        {
            get { return m_totaleContanti; }
            set { }
        }

        private Totals m_totaleChiavi;

        public Totals _15_TotaleChiave
        {
            get { return m_totaleChiavi; }
            set { }
        }

        public String[,] _170_TabMonete
        {
            get { return TabMonete; }
            set { }
        }

        private String[,] TabMonete;

        /// <summary>
        /// Sums of coin value times count for the cash box and for the tubes, filled in InitAudit
        /// and formatted by _170_TabMonete_TotaleCassa and _170_TabMonete_TotaleTubi.
        /// </summary>
        private Int32 m_totaleMoneteCassa;
        private Int32 m_totaleMoneteTubi;

        public String[,] _180_TabBanconote
        {
            get { return TabBanconote; }
            set { }
        }

        private String[,] TabBanconote;

        private Int32 m_totaleBanconote;

        /// <summary>
        /// Reads the same box 1 as _011_Monete.
        /// </summary>
        public String _181_RR_MoneteInCassa
        {
            get
            {
                return SuiteSettings.Valuta(S(1));
            }
            set { }
        }

        public String _182_RR_MoneteNeiTubi
        {
            get
            {
                return SuiteSettings.Valuta(S(118));
            }
            set { }
        }

        public String _183_RR_MoneteAiTubi
        {
            get
            {
                return SuiteSettings.Valuta(S(119));
            }
            set { }
        }

        public String _184_RR_MoneteReseDaiTubi
        {
            get
            {
                return SuiteSettings.Valuta(S(120));
            }
            set { }
        }

        public String _185_RR_MoneteCaricateMan
        {
            get
            {
                return SuiteSettings.Valuta(S(121));
            }
            set { }
        }

        public String _186_RR_MoneteReseManual
        {
            get
            {
                return SuiteSettings.Valuta(S(122));
            }
            set { }
        }

        public String _190_UG_Bonus1
        {
            get
            {
                // When UG is set, the five bonus amounts are in the even boxes 48 to 56 and the
                // matching Gratis amounts in the odd boxes 49 to 57; otherwise each reads as zero.
                if (this.ProgrammingStatus.UG)
                    return SuiteSettings.Valuta(S(48));
                return SuiteSettings.Valuta(0);
            }
            set { }
        }

        public String _190_UG_Bonus2
        {
            get
            {
                if (this.ProgrammingStatus.UG)
                    return SuiteSettings.Valuta(S(50));
                return SuiteSettings.Valuta(0);
            }
            set { }
        }
        public String _190_UG_Bonus3
        {
            get
            {
                if (this.ProgrammingStatus.UG)
                    return SuiteSettings.Valuta(S(52));
                return SuiteSettings.Valuta(0);
            }
            set { }
        }

        public String _190_UG_Bonus4
        {
            get
            {
                if (this.ProgrammingStatus.UG)
                    return SuiteSettings.Valuta(S(54));
                return SuiteSettings.Valuta(0);
            }
            set { }
        }
        public String _190_UG_Bonus5
        {
            get
            {
                if (this.ProgrammingStatus.UG)
                    return SuiteSettings.Valuta(S(56));
                return SuiteSettings.Valuta(0);
            }
            set { }
        }
        public String _190_UG_Gratis1
        {
            get
            {
                if (this.ProgrammingStatus.UG)
                    return SuiteSettings.Valuta(S(49));
                return SuiteSettings.Valuta(0);
            }
            set { }
        }

        public String _190_UG_Gratis2
        {
            get
            {
                if (this.ProgrammingStatus.UG)
                    return SuiteSettings.Valuta(S(51));
                return SuiteSettings.Valuta(0);
            }
            set { }
        }
        public String _190_UG_Gratis3
        {
            get
            {
                if (this.ProgrammingStatus.UG)
                    return SuiteSettings.Valuta(S(53));
                return SuiteSettings.Valuta(0);
            }
            set { }
        }

        public String _190_UG_Gratis4
        {
            get
            {
                if (this.ProgrammingStatus.UG)
                    return SuiteSettings.Valuta(S(55));
                return SuiteSettings.Valuta(0);
            }
            set { }
        }
        public String _190_UG_Gratis5
        {
            get
            {
                if (this.ProgrammingStatus.UG)
                    return SuiteSettings.Valuta(S(57));
                return SuiteSettings.Valuta(0);
            }
            set { }
        }

        public String[,] _120TabTotaleChiave
        {
            get
            {
                return TabTotaleChiave;
            }
            set { }
        }
        public String[,] _120Chiave1
        {
            get
            {
                return TabChiave1;
            }
            set { }
        }
        public String[,] _120Chiave2
        {
            get
            {
                return TabChiave2;
            }
            set { }
        }
        public String[,] _120Chiave3
        {
            get
            {
                return TabChiave3;
            }
            set { }
        }
        /// <summary>
        /// Ten entries, each already the sum of boxes 751+i and 812+i.
        /// </summary>
        public String[] _130Bonus
        {
            get
            {
                return Bonus;
            }
            set { }
        }

        public String[] _130Gratis
        {
            get
            {
                return Gratis;
            }
            set { }
        }

        public String[] _130Fidelizzazioni
        {
            get
            {
                return Fidelizzazioni;
            }
            set { }
        }

        public String[] _130Promozioni
        {
            get
            {
                return Promozioni;
            }
            set { }
        }
        public Totals _15_Totali
        {
            get
            {
                return m_Totali;
            }
            set { }
        }
        public string _170_TabMonete_TotaleCassa
        {
            get
            {
                return SuiteSettings.Valuta(m_totaleMoneteCassa);
            }
            set { }
        }
        public string _170_TabMonete_TotaleTubi
        {
            get
            {
                return SuiteSettings.Valuta(m_totaleMoneteTubi);
            }
            set { }
        }
        public string _180_TabBanconote_Totale
        {
            get
            {
                return SuiteSettings.Valuta(m_totaleBanconote);
            }
            set { }
        }

        private String[,] TabChiave1;
        private String[,] TabChiave2;
        private String[,] TabChiave3;
        private String[] Bonus;
        private String[] Gratis;
        private String[] Fidelizzazioni;
        private String[] Promozioni;
        private Totals m_Totali;
        /// <summary>
        /// Ten names from GetStrings, in box-pair order; null until InitAudit completes.
        /// </summary>
        public string[] SelectionNames
        {
            get { return m_selectionNames; }
            set { }
        }

        #region New Fields

        /// <summary>
        /// Serial Number of the machine
        /// </summary>
        public string _002_MachineSerialNumber
        {
            get
            {
                // Five boxes, 1021 to 1025, read by GetString as twenty characters.
                return GetString(1021, 20);
            }
            set { }
        }

        public string _003_MachineAssetNumber
        {
            get { return GetString(1043, 20); }
            set { }
        }

        public string _004_MachineLocation
        {
            // Eight boxes, 1032 to 1039, read as thirty-two characters.
            get { return GetString(1032, 32); }
            set { }
        }

        public string _008_MachineModelNumber
        {
            get
            {
                return GetString(1026, 20);
            }
            set { }
        }

        public string _009_MachineBuildStandard
        {
            get
            {
                // S yields 0 for a missing or non-numeric box, so an empty string results only
                // when the field itself holds -1.
                int uiBuildStandard = S(1031);
                if (uiBuildStandard == -1)
                    return "";
                return Numero(uiBuildStandard);
            }
            set { }
        }

        /// <summary>
        /// Reads ten pairs of boxes, (1021, 1022) up to (1039, 1040), one name per pair. These are
        /// the same boxes that the serial, model, build standard and location properties read as
        /// text.
        /// </summary>
        private void GetStrings()
        {
            Queue<string> queueSelections = new Queue<string>();
            for (int i = 0; i < 20; i += 2)
                queueSelections.Enqueue(GetSelectionNames(1021 + i, 1022 + i));
            m_selectionNames = queueSelections.ToArray();
        }

        /// <summary>
        /// Decodes eight ASCII characters from two boxes. BitConverter gives the bytes in platform
        /// order, and Array.Reverse puts them most significant first on a little-endian machine. If
        /// either box is zero the name is empty. Unlike GetString, no byte is filtered, so zero
        /// bytes become '\0' characters and bytes above 127 become ASCIIEncoding's '?'.
        /// </summary>
        private string GetSelectionNames(int a, int b)
        {
            string n = string.Empty;
            if (S(a) != 0 && S(b) != 0)
            {
                ASCIIEncoding encode = new ASCIIEncoding();
                byte[] allSelChars = BitConverter.GetBytes(S(a));
                Array.Reverse(allSelChars);
                n = encode.GetString(allSelChars, 0, allSelChars.Length);
                allSelChars = BitConverter.GetBytes(S(b));
                Array.Reverse(allSelChars);
                n += encode.GetString(allSelChars, 0, allSelChars.Length);
            }
            return n;
        }

        /// <summary>
        /// Passing the address where the string begins 
        /// and the length of the string
        /// </summary>
        private string GetString(int boxAddr, int numOfChar)
        {
            string aString = string.Empty;
            char c;
            int numOfBoxes;
            // Rounds up to whole four-character boxes: 20 characters need 5 boxes, while 6 would
            // need 2.
            if ((numOfChar % 4) == 0)
                numOfBoxes = numOfChar / 4;
            else
                numOfBoxes = (numOfChar / 4) + 1;
            for (int i = 0; i < numOfBoxes; i++)
            {
                // Bytes are taken most significant first, and non-alphanumeric bytes become spaces
                // rather than being dropped. The result is therefore always four characters per
                // box, e.g. 20 for five boxes, and exceeds numOfChar when numOfChar is not a
                // multiple of four.
                for (int j = 3; j >= 0; j--)
                {
                    c = (char)((S(boxAddr + i) >> (8 * j)) & 255);
                    if (Char.IsLetterOrDigit(c))
                        aString += c;
                    else
                        aString += " ";
                }
            }
            return aString;
        }

        #endregion New Fields

        #endregion Generic Data
    }
}
