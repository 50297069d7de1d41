/*
 * Exposes a parsed EvaDTSReport as numbered integer slots plus a seven-string trailer for the
 * Audit base type. The report-taking constructor stores the report and builds the trailer once
 * through SetTrailer. S then resolves each slot number on demand to one or more report fields,
 * summing or subtracting some of them and routing a shared counter through S72. Counts are parsed
 * by GetIntFromEva, which picks the current or historical string according to HistoricalData and
 * yields 0 for unparseable text. Text fields are packed four ASCII bytes per int by the Get*String
 * helpers, and trailer dates and times are normalised by GetEvaDate and GetEvaTime.
 */
using System;
using System.Globalization;
using System.Text;
using CyvaRa;
using QUAVIVEL.Eva;

namespace QUAVIVEL.Stat
{
    /// <summary>
    /// Every value it exposes is computed on demand from myReport; only the trailer is stored.
    /// </summary>
    public class EvaAuditZIP : Audit
    {
        #region Attributes

        /// <summary>
        /// Report that every slot and every trailer entry is read from; only the report-taking
        /// constructor assigns it.
        /// </summary>
        private EvaDTSReport myReport;
        /// <summary>
        /// Holds the seven trailer strings. It must be allocated before SetTrailer runs, because
        /// SetTrailer writes through AuditTrailer, which returns this array.
        /// </summary>
        private string[] m_trailer;

        /// <summary>
        /// Selects the historical string in GetIntFromEva for slots that pass this flag. It does
        /// not affect the trailer, which is built once at construction.
        /// </summary>
        private bool m_storici;

        #endregion

        #region Constructors

        /// <summary>
        /// Leaves myReport and m_trailer null. S dereferences myReport for almost every slot, so
        /// only the report-taking constructor produces usable values.
        /// </summary>
        public EvaAuditZIP()
        {
        }

        #endregion

        #region Properties

        public override string[] AuditTrailer
        {
            // Returns the stored array itself, so edits made through the returned reference change
            // the trailer.
            get { return m_trailer; }
            set { m_trailer = value; }
        }
        #endregion

        #region Methods

        public override void InitProgrammingStatus()
        {
            // The first argument is slot 67, the unsigned number parsed from EA1 tag SE field 6;
            // the second argument is a fixed 0.
            ProgrammingStatus = new ProgrammingStatus(S(67), 0);
        }

        /// <summary>
        /// Tests slot ranges in ascending order and returns at the first match. Numbers in no
        /// range, such as 113 to 117, 1019, 1020, anything below 1 or anything above 1890, reach
        /// the final return 0. Most ranges map the slot offset linearly onto a report index. Slots
        /// 48 to 57 both resolve to LA1 row 7 column i minus 41, so 48 gives column 7 and 49 gives
        /// column 8. Slots 180 to 229 add row 0 column i minus 169 to row 7 column i minus 69, so
        /// slot 180 sums column 11 with column 111.
        /// </summary>
        public override int S(int i)
        {
            // Slots that pass "0" as the historical string, like this one, return 0 while
            // HistoricalData is true, because that literal is what gets parsed. Slots that pass
            // the same string twice, or pass false instead of m_storici, return the current value
            // whatever the flag.
            if (i == 1)
                return GetIntFromEva(myReport.CA3[2], "0", m_storici);
            else if (i == 2)
                return GetIntFromEva(myReport.CA3[4],"0", m_storici);
            else if (i == 3)
                return GetIntFromEva(myReport.CA2[3], myReport.CA2[1], m_storici);
            else if (i == 4)
                return 0;
            else if (i == 5)
                return GetIntFromEva(myReport.CA8[1], "0", m_storici);
            else if (i == 6)
            {
                // Slot 6 reads DA2 field 3, or field 1 when HistoricalData is true; slot 77 reads
                // DA2 field 1 regardless of the flag.
                int ris = 0;
                ris = GetIntFromEva(myReport.DA2[3], myReport.DA2[1], m_storici);

                return ris;
            }
            else if (i == 7)
                return 0;
            else if (i == 8)
                return GetIntFromEva(myReport.VA3[3], myReport.VA3[1], m_storici);
            else if (i == 9)
                return GetIntFromEva(myReport.DA5[1], "0", m_storici);
            else if (i == 10)
                return GetIntFromEva(myReport.DA4[2],"0", m_storici) - S72();

            else if (i >= 11 && i <= 18)
                return GetIntFromEva(myReport.CA11[i - 11, 3], myReport.CA11[i - 11, 6],m_storici);

            else if (i >= 19 && i <= 22)
                return GetIntFromEva(myReport.CA14[i - 19, 3], myReport.CA14[i - 19, 5],m_storici);

            else if (i == 23)
            {
                int ris = 0;
                // Slot 23 combines LA1 row 7 columns as 26 minus 35 plus 27, each taken as the
                // current or historical figure. Column 35 on its own is also returned as slot
                // 1143.
                ris = GetIntFromEva(myReport.LA1_Vends(7, 26), myReport.LA1_HistoricalVends(7, 26),m_storici) - GetIntFromEva(myReport.LA1_Vends(7, 35), myReport.LA1_HistoricalVends(7, 35),m_storici) + GetIntFromEva(myReport.LA1_Vends(7, 27), myReport.LA1_HistoricalVends(7, 27),m_storici);
                return ris;
            }
            else if (i == 24)
                return GetIntFromEva(myReport.LA1_Vends(7, 5), myReport.LA1_HistoricalVends(7, 5),m_storici);

            else if (i >= 25 && i <= 34)
                return GetIntFromEva(myReport.LA1_Vends(0, i + 1 - 25), "0", m_storici);

            else if (i == 35)
                return GetIntFromEva(myReport.LA1_Vends(7, 6), myReport.LA1_HistoricalVends(7, 6),m_storici) + GetIntFromEva(myReport.LA1_Vends(7, 34), myReport.LA1_HistoricalVends(7, 34),m_storici);

            else if (i >= 36 && i <= 45)
            {
                int ris = 0;
                // Slots 36 to 45 sum column i minus 35 over rows 1 to 4, 6, 7 and 8, leaving out
                // rows 0 and 5, so slot 36 sums column 1 of those seven rows. Every term passes
                // "0" as the historical string, so the total is 0 when HistoricalData is true.
                for (int j = 1; j <= 4; j++)
                {
                    ris = ris + GetIntFromEva(myReport.LA1_Vends(j, i - 36 + 1), "0", m_storici);
                }
                ris = ris + GetIntFromEva(myReport.LA1_Vends(6, i - 36 + 1),"0", m_storici);
                ris = ris + GetIntFromEva(myReport.LA1_Vends(7, i - 36 + 1),"0", m_storici);
                ris = ris + GetIntFromEva(myReport.LA1_Vends(8, i - 36 + 1),"0", m_storici);
                return ris;
            }
            else if (i == 46)
                return GetIntFromEva(myReport.EA2("NSF", 2), myReport.EA2("NSF", 3), m_storici);

            else if (i == 47)
                return GetIntFromEva(myReport.EA3[1], myReport.EA3[1], m_storici);

            else if (i == 48 || i == 50 || i == 52 || i == 54 || i == 56)
                return GetIntFromEva(myReport.LA1_Vends(7, i - 48 + 7), myReport.LA1_HistoricalVends(7, i - 48 + 7), m_storici);

            else if (i == 49 || i == 51 || i == 53 || i == 55 || i == 57)
                return GetIntFromEva(myReport.LA1_Vends(7, i - 49 + 8), myReport.LA1_HistoricalVends(7, i - 49 + 8), m_storici);

            else if (i == 58)
                return GetIntFromEva(myReport.EA2("NE11", 2), myReport.EA2("NE11", 3), m_storici);

            else if (i == 59)
                return GetIntFromEva(myReport.EA2("NE12", 2), myReport.EA2("NE12", 3), m_storici);

            else if (i == 60)
                return GetIntFromEva(myReport.EA2("NE8", 2), myReport.EA2("NE8", 3), m_storici);

            else if (i == 61)
                return GetIntFromEva(myReport.EA2("NE14", 2), myReport.EA2("NE14", 3), m_storici);

            else if (i == 62)
                return GetIntFromEva(myReport.EA2("NE15", 2), myReport.EA2("NE15", 3), m_storici);

            else if (i == 63)
                return GetIntFromEva(myReport.EA2("NSA", 2), myReport.EA2("NSA", 3), m_storici);

            else if (i == 64)
                return GetIntFromEva(myReport.EA2("NSB", 2), myReport.EA2("NSB", 3), m_storici);

            else if (i == 65)
                return GetIntFromEva(myReport.EA2("NSC", 2), myReport.EA2("NSC", 3), m_storici);

            else if (i == 66)
                return GetIntFromEva(myReport.EA2("NSD", 2), myReport.EA2("NSD", 3), m_storici);

            else if (i == 67)
            {
                uint result = 0;
                // A failed parse leaves result at 0. A value above int.MaxValue turns negative in
                // the cast under the default unchecked context.
                uint.TryParse(myReport.EA1("SE", 6), out result);
                return (int)result;
            }
            else if (i >= 68 && i <= 70)
                return Get12ByteString(myReport.ID7[6])[i - 68];

            else if (i == 71)
                return GetIntFromEva(myReport.EA2("NE9", 2), myReport.EA2("NE9", 3),m_storici);

            else if (i == 72)
                return S72();

            else if (i == 73)
                return GetIntFromEva(myReport.DA2[2], myReport.DA2[2], false);

            else if (i == 74)
                return GetIntFromEva(myReport.DA2[2],myReport.DA2[2],false) + GetIntFromEva(myReport.CA2[2],myReport.CA2[2],false);

            else if (i == 75)
                return GetIntFromEva(myReport.CA3[5],myReport.CA3[5],false);

            else if (i == 76)
            {
                int ris = GetIntFromEva(myReport.CA2[1], myReport.CA2[1], false);
                return ris;
            }
            else if (i == 77)
            {

                int ris = GetIntFromEva(myReport.DA2[1], myReport.DA2[1], false);
                return ris;
            }

            else if (i >= 78 && i <= 85)
                return GetIntFromEva(myReport.CA11[i - 78, 1], myReport.CA11[i - 78, 1], false);

            else if (i >= 86 && i <= 89)
                return GetIntFromEva(myReport.CA14[i - 86, 1], myReport.CA14[i - 86, 1], false);

            else if (i == 90)
                return 0;

            else if (i >= 91 && i <= 100)
                return GetIntFromEva(myReport.LA1_Price(0,i - 90), myReport.LA1_Price(0, i - 90), false);

            else if (i >= 101 && i <= 110)
                return GetIntFromEva(myReport.LA1_Price(1, i - 100), myReport.LA1_Price(1, i - 100), false);

            else if (i == 111 || i == 112)
            {
                // Slots 111 and 112 pad ID1 field 1 on the right to 12 characters so that
                // Get6CharString has the eight bytes it reads. Slot 111 packs characters 0 to 3
                // and slot 112 packs characters 4 to 7; anything past the eighth character is
                // ignored.
                string bex = myReport.ID1[1] ?? string.Empty;
                // A null ID1 field 1 is treated as empty text.
                if (bex.Length < 12)
                {
                    bex = bex.PadRight(12, ' ');
                }
                return Get6CharString(bex)[i - 111];
            }

            else if (i == 118)
                return GetIntFromEva(myReport.CA15[1], myReport.CA15[1], false);
            else if (i == 119)
                return GetIntFromEva(myReport.CA3[3],"0", m_storici);
            else if (i == 120)
                return GetIntFromEva(myReport.CA4[1], "0", m_storici) - GetIntFromEva(myReport.CA4[2],"0", m_storici);
            else if (i == 121)
                return GetIntFromEva(myReport.CA10[1],"0",m_storici);
            else if (i == 122)
                return GetIntFromEva(myReport.CA4[2],"0",m_storici);

            else if (i >= 123 && i <= 138)
                return GetIntFromEva(myReport.CA11[i - 123, 4], myReport.CA11[i - 123, 7], m_storici);

            else if (i >= 139 && i <= 146)
                return GetIntFromEva(myReport.CA11[i - 139 + 8, 3], myReport.CA11[i - 139 + 8, 6], m_storici);

            else if (i >= 147 && i <= 158)
                return GetIntFromEva(myReport.CA14[i - 147 + 4, 3], myReport.CA14[i - 147 + 4, 5],m_storici);

            else if (i >= 159 && i <= 166)
                return GetIntFromEva(myReport.CA11[i - 159 + 8, 1], myReport.CA11[i - 159 + 8, 1], false);

            else if (i >= 167 && i <= 178)
                return GetIntFromEva(myReport.CA14[i - 167 + 4, 1], myReport.CA14[i - 167 + 4, 1], false);

            else if (i == 179)
                return 0;

            else if (i >= 180 && i <= 229)
                return GetIntFromEva(myReport.LA1_Vends(0, 11 + i - 180), myReport.LA1_HistoricalVends(0, 11 + i - 180), m_storici) + GetIntFromEva(myReport.LA1_Vends(7, 111 + i - 180), myReport.LA1_HistoricalVends(7, 111 + i - 180), m_storici);

            else if (i >= 230 && i <= 289)
                return GetIntFromEva(myReport.LA1_Vends(1, 1 + i - 230), myReport.LA1_HistoricalVends(1, 1 + i - 230),m_storici);

            else if (i >= 290 && i <= 349)
                return GetIntFromEva(myReport.LA1_Vends(2, 1 + i - 290), myReport.LA1_HistoricalVends(2, 1 + i - 290), m_storici);

            else if (i >= 350 && i <= 409)
                return GetIntFromEva(myReport.LA1_Vends(3, 1 + i - 350), myReport.LA1_HistoricalVends(3, 1 + i - 350), m_storici);

            else if (i >= 410 && i <= 469)
                return GetIntFromEva(myReport.LA1_Vends(4, 1 + i - 410), myReport.LA1_HistoricalVends(4, 1 + i - 410), m_storici);

            else if (i >= 470 && i <= 519)
                return GetIntFromEva(myReport.LA1_Price(0, i + 11 - 470), myReport.LA1_Price(0, i + 11 - 470), false);

            else if (i >= 520 && i <= 569)
                return GetIntFromEva(myReport.LA1_Price(1, i + 11 - 520), myReport.LA1_Price(1, i + 11 - 520), false);

            else if (i >= 570 && i <= 629)
                return GetIntFromEva(myReport.LA1_Price(2, i + 1 - 570), myReport.LA1_Price(2, i + 1 - 570), false);

            else if (i >= 630 && i <= 689)
                return GetIntFromEva(myReport.LA1_Price(3, i + 1 - 630), myReport.LA1_Price(3, i + 1 - 630), false);

            else if (i >= 690 && i <= 749)
                return GetIntFromEva(myReport.LA1_Price(4, i + 1 - 690), myReport.LA1_Price(4, i + 1 - 690), false);

            else if (i == 750)
                return GetIntFromEva(myReport.LA1_Vends(7, 19), myReport.LA1_HistoricalVends(7, 19), m_storici);

            else if (i >= 751 && i <= 810)
                return GetIntFromEva(myReport.LA1_Vends(6, i + 1 - 751), myReport.LA1_HistoricalVends(6, i + 1 - 751), false);

            else if (i == 811)
                return GetIntFromEva(myReport.LA1_Vends(7, 20), myReport.LA1_HistoricalVends(7, 20), m_storici);

            else if (i >= 812 && i <= 871)
                return GetIntFromEva(myReport.LA1_Vends(6, i + 101 - 812), myReport.LA1_HistoricalVends(6, i + 101 - 812), false);

            else if (i == 872)
                return GetIntFromEva(myReport.LA1_Vends(7, 21), myReport.LA1_HistoricalVends(7, 21), m_storici);

            else if (i >= 873 && i <= 932)
                return GetIntFromEva(myReport.LA1_Vends(5, i + 101 - 873), myReport.LA1_HistoricalVends(5, i + 101 - 873), false);

            else if (i == 933)
                return GetIntFromEva(myReport.LA1_Vends(7, 22), myReport.LA1_HistoricalVends(7, 22), m_storici);

            else if (i >= 934 && i <= 993)
                return GetIntFromEva(myReport.LA1_Vends(6, i + 201 - 934), myReport.LA1_HistoricalVends(6, i + 201 - 934), false);

            else if (i == 994)
                return GetIntFromEva(myReport.EA2("NE1", 2), myReport.EA2("NE1", 3), m_storici);

            else if (i == 995)
                return GetIntFromEva(myReport.EA2("NE2", 2), myReport.EA2("NE2", 3), m_storici);

            else if (i == 996)
                return GetIntFromEva(myReport.EA2("NE3", 2), myReport.EA2("NE3", 3), m_storici);

            else if (i == 997)
                return GetIntFromEva(myReport.EA2("NE4", 2), myReport.EA2("NE4", 3), m_storici);

            else if (i == 998)
                return GetIntFromEva(myReport.EA2("NE5", 2), myReport.EA2("NE5", 3), m_storici);

            else if (i == 999)
                return GetIntFromEva(myReport.EA2("NE6", 2), myReport.EA2("NE6", 3), m_storici);

            else if (i == 1000)
                return GetIntFromEva(myReport.EA2("NE7", 2), myReport.EA2("NE7", 3), m_storici);

            else if (i == 1001)
                return GetIntFromEva(myReport.EA2("NE10", 2), myReport.EA2("NE10", 3), m_storici);

            else if (i == 1002)
                return GetIntFromEva(myReport.EA2("NE13", 2), myReport.EA2("NE13", 3), m_storici);

            else if (i == 1003)
                return GetIntFromEva(myReport.EA2("NE16", 2), myReport.EA2("NE16", 3), m_storici);

            //cash
            else if (i >= 1004 && i <= 1010)
                return GetIntFromEva(myReport.LA1_Vends(7, i - 1004 + 23), myReport.LA1_HistoricalVends(7, i - 1004 + 23), m_storici);

            //Year of installation
            else if ((i >= 1011) && (i <= 1013))
            {
                // Slots 1011 to 1013 each return one of the three ints packed from CA10 field 2.
                // Slot 1011 holds the leftmost four of the 12 left-padded characters, so short
                // text leaves it all spaces.
                return Get12ByteString(myReport.CA10[2])[i - 1011];
            }

            //PS100 software layer
            else if (i >= 1014 && i <= 1016)
            {
                // Same packing as the previous block, applied to BA1 field 2 for slots 1014 to
                // 1016.
                return Get12ByteString(myReport.BA1[2])[i - 1014];
            }

            //distributor
            else if (i == 1017)
            {
                int ris;
                // Maps the report type to a fixed number: DTS256 gives 8, DTS6 gives 9, and DTS1x6
                // or any other type gives 7.
                switch (myReport.Type)
                {
                    case EvaDTSReport.EvaDtsType.DTS256:
                        ris = 8;
                        break;

                    case EvaDTSReport.EvaDtsType.DTS6:
                        ris = 9;
                        break;

                    case EvaDTSReport.EvaDtsType.DTS1x6:
                    default:
                        ris = 7;
                        break;
                }

                return ris;
            }
            else if (i == 1018)
            {
                return 0;
            }
            else if (i >= 1021 && i <= 1140)
            {
                // Slots 1021 to 1140 cover selection names 1 to 60 at two slots each: the odd slot
                // takes the first int of the 8-byte packing and the even slot takes the second.
                // Slot 1021 gives (1021 - 1020 + 1) / 2 = 1 with part 0, and slot 1022 gives (1022
                // - 1020) / 2 = 1 with part 1.
                int number = 1;
                if ((i % 2) == 0)
                {
                    number = (i - 1020) / 2;
                    return Get8ByteString(myReport.SelName(number))[1];
                }
                else
                {
                    number = (i - 1020 + 1) / 2;
                    return Get8ByteString(myReport.SelName(number))[0];
                }
            }

            //cashless, dack
            else if (i == 1141)
                return GetIntFromEva(myReport.LA1_Vends(7, 31), myReport.LA1_HistoricalVends(7, 31),m_storici);
            else if (i == 1142)
                return GetIntFromEva(myReport.LA1_Vends(7, 32), myReport.LA1_HistoricalVends(7, 32),m_storici) + GetIntFromEva(myReport.LA1_Vends(7, 33), myReport.LA1_HistoricalVends(7, 33), m_storici);
            else if (i == 1143)
                return GetIntFromEva(myReport.LA1_Vends(7, 35), myReport.LA1_HistoricalVends(7, 35), m_storici);

            //MDB - not supported by EVA DTS Multidrop
            else if (i >= 1144 && i <= 1150)
                return 0;

            //selection sales and monitored selection from ALL trays
            else if (i >= 1151 && i <= 1190)
                return GetIntFromEva(myReport.LA1_Vends(0, 61 + i - 1151), myReport.LA1_HistoricalVends(0, 61 + i - 1151),m_storici) + GetIntFromEva(myReport.LA1_Vends(7, 161 + i - 1151), myReport.LA1_HistoricalVends(7, 161 + i - 1151),m_storici);
            else if (i >= 1191 && i <= 1230)
                return GetIntFromEva(myReport.LA1_Vends(1, 61 + i - 1191), myReport.LA1_HistoricalVends(1, 61 + i - 1191), m_storici);
            else if (i >= 1231 && i <= 1270)
                return GetIntFromEva(myReport.LA1_Vends(2, 61 + i - 1231), myReport.LA1_HistoricalVends(2, 61 + i - 1231), m_storici);
            else if (i >= 1271 && i <= 1310)
                return GetIntFromEva(myReport.LA1_Vends(3, 61 + i - 1271), myReport.LA1_HistoricalVends(3, 61 + i - 1271), m_storici);
            else if (i >= 1311 && i <= 1350)
                return GetIntFromEva(myReport.LA1_Vends(4, 61 + i - 1311), myReport.LA1_HistoricalVends(4, 61 + i - 1311), m_storici);

            //selection prices from all elevators
            else if (i >= 1351 && i <= 1390)
                return GetIntFromEva(myReport.LA1_Price(0, i + 61 - 1351), myReport.LA1_Price(0, i + 61 - 1351), m_storici);
            else if (i >= 1391 && i <= 1430)
                return GetIntFromEva(myReport.LA1_Price(1, i + 61 - 1391), myReport.LA1_Price(1, i + 61 - 1391), m_storici);
            else if (i >= 1431 && i <= 1470)
                return GetIntFromEva(myReport.LA1_Price(2, i + 61 - 1431), myReport.LA1_Price(2, i + 61 - 1431), m_storici);
            else if (i >= 1471 && i <= 1510)
                return GetIntFromEva(myReport.LA1_Price(3, i + 61 - 1471), myReport.LA1_Price(3, i + 61 - 1471), m_storici);
            else if (i >= 1511 && i <= 1550)
                return GetIntFromEva(myReport.LA1_Price(4, i + 61 - 1511), myReport.LA1_Price(4, i + 61 - 1511), m_storici);

            // unmonitored selections and mechanical counter from all elevators
            else if (i >= 1551 && i <= 1590)
                return GetIntFromEva(myReport.LA1_Vends(6, i + 61 - 1551), myReport.LA1_HistoricalVends(6, i + 61 - 1551),m_storici);
            else if (i >= 1591 && i <= 1630)
                return GetIntFromEva(myReport.LA1_Vends(6, i + 101 + 60 - 1591), myReport.LA1_HistoricalVends(6, i + 101 + 60 - 1591), m_storici);
            else if (i >= 1631 && i <= 1670)
                return GetIntFromEva(myReport.LA1_Vends(5, i + 101 + 60 - 1631), myReport.LA1_HistoricalVends(5, i + 101 + 60 - 1631),m_storici);
            else if (i >= 1671 && i <= 1710)
                return GetIntFromEva(myReport.LA1_Vends(6, i + 201 + 60 - 1671), myReport.LA1_HistoricalVends(6, i + 201 + 60 - 1671), m_storici);

            // selection names
            else if (i >= 1711 && i <= 1790)
            {
                // Continues the name slots for selections 61 to 100 with the same odd/even split,
                // offset by 60. Slot 1711 gives (1711 - 1710 + 1) / 2 + 60 = 61 with part 0, and
                // slot 1790 gives 100 with part 1.
                int number = 1;
                if ((i % 2) == 0)
                {
                    number = (i - 1710) / 2 + 60;
                    return Get8ByteString(myReport.SelName(number))[1];
                }
                else
                {
                    number = (i - 1710 + 1) / 2 + 60;
                    return Get8ByteString(myReport.SelName(number))[0];
                }
            }

            // tube/track drop counter
            else if (i >= 1791 && i <= 1890)
                return GetIntFromEva(myReport.LA1_Vends(5, i + 1 - 1791), myReport.LA1_HistoricalVends(5, i + 1 - 1791), m_storici);

            // The later LA1 blocks keep a fixed layout: 1191 to 1350 read vend rows 1 to 4 at
            // columns 61 to 100, 1351 to 1550 read price rows 0 to 4 at columns 61 to 100, and
            // 1791 to 1890 read vend row 5 at columns 1 to 100. Any number that matched no range
            // ends here with 0.
            return 0;
        }

        /// <summary>
        /// Adds CA3 fields 2, 4 and 3, then subtracts CA2 field 3, CA8 field 1, CA10 field 1 and
        /// the CA4 difference of field 1 minus field 2. Each term has its own historical field,
        /// whereas slots 1, 2, 5 and 119 to 122 read the same current fields with "0" as the
        /// historical string. Slot 72 returns this value unchanged, and slot 10 subtracts it from
        /// DA4 field 2, so with HistoricalData true slot 10 becomes 0 minus the historical total.
        /// </summary>
        private int S72()
        {
            int totalCounter1;
            totalCounter1 = GetIntFromEva(myReport.CA3[2],myReport.CA3[6],m_storici) +
                GetIntFromEva(myReport.CA3[4],myReport.CA3[8],m_storici) -
                GetIntFromEva(myReport.CA2[3],myReport.CA2[1],m_storici) -
                GetIntFromEva(myReport.CA8[1],myReport.CA8[2],m_storici) +
                GetIntFromEva(myReport.CA3[3],myReport.CA3[7],m_storici) -
                (GetIntFromEva(myReport.CA4[1],myReport.CA4[3],m_storici) - GetIntFromEva(myReport.CA4[2],myReport.CA4[4],m_storici)) -
                GetIntFromEva(myReport.CA10[1],myReport.CA10[2],m_storici);
            return totalCounter1;
        }

        /// <summary>
        /// The trailer array and the report must both be set before SetTrailer runs, because
        /// SetTrailer reads the report and writes through AuditTrailer.
        /// </summary>
        public EvaAuditZIP(EvaDTSReport report)
        {
            m_trailer = new string[7];
            myReport = report;

            SetTrailer();
        }
        #endregion

        #region Properties
        /// <summary>
        /// Can be changed between S calls, because each call reads the flag afresh; the trailer
        /// already built is not affected.
        /// </summary>
        public bool HistoricalData
        {
            get { return m_storici; }
            set { m_storici = value; }
        }

        #endregion

        #region Metodi

        /// <summary>
        /// Fills the seven entries in order: a fixed "1", text from ID1, a customer code, then a
        /// date and time from EA3 fields 5 and 6, and a second date and time from fields 2 and 3.
        /// </summary>
        private void SetTrailer()
        {
            AuditTrailer[0] = "1";
            string appDex;
            // Without ID1 field 6, field 2 is used whole. Otherwise field 6 is padded to 12
            // characters and characters 6 to 11 are kept, so an 8-character value yields its last
            // two characters followed by four spaces.
            if (myReport.ID1[6] == null)
            {
                appDex = myReport.ID1[2];
                AuditTrailer[1] = appDex;
            }
            else
            {
                appDex = myReport.ID1[6];
                if (appDex.Length < 12)
                {
                    appDex = appDex.PadRight(12, ' ');
                }
                AuditTrailer[1] = appDex.Substring(6, 6);
            }
            // Only reports flagged as coming from CyvaRa take a customer code; every other report
            // gets "00000".
            if (myReport.FromCyvaRa)
            {
                string customerCode = new string(CyvaRa.CyvaRa.CustomerCodeByCurrHdr);
                // "*****" from CyvaRa is treated the same as having no customer code, so the slot
                // gets "00000".
                if (customerCode == "*****")
                {
                    AuditTrailer[2] = "00000";
                }
                else
                {
                    AuditTrailer[2] = customerCode;
                }
            }
            else
            {
                AuditTrailer[2] = "00000";
            }
            // Values that fail to parse become the placeholder strings returned by GetEvaDate and
            // GetEvaTime rather than causing an error.
            AuditTrailer[3] = GetEvaDate(myReport.EA3[5]);
            AuditTrailer[4] = GetEvaTime(myReport.EA3[6]);
            AuditTrailer[5] = GetEvaDate(myReport.EA3[2]);
            AuditTrailer[6] = GetEvaTime(myReport.EA3[3]);
        }

        /// <summary>
        /// Picks one of the two strings by the flag and parses it. Null, empty, decimal or
        /// out-of-range text such as "12.5" yields 0, because int.TryParse sets the out value to 0
        /// on failure; surrounding whitespace and a leading sign are accepted, so " 42 " gives 42.
        /// </summary>
        private int GetIntFromEva(string data, string historicalData, bool historical)
        {
            int retVal = 0;
            string strValue = historical ? historicalData : data;
            
            int.TryParse(strValue, out retVal);

            return retVal;
        }

        /// <summary>
        /// Left-pads the text with spaces to 12 characters, ASCII-encodes it and reads three ints.
        /// Each four-byte group is reversed first so that, on a little-endian platform, its
        /// leftmost character becomes the most significant byte. For example, "AB" becomes ten
        /// spaces followed by AB, so the third int holds space, space, A, B from high byte to low.
        /// Longer text keeps only its first 12 bytes, and non-ASCII characters are encoded as '?'.
        /// </summary>
        private int[] Get12ByteString(string str)
        {
            int[] retvalues = new int[3];
            if (string.IsNullOrEmpty(str))
                str = string.Empty;

            str = str.PadLeft(12, ' ');
            ASCIIEncoding encoding = new ASCIIEncoding();
            byte[] array = encoding.GetBytes(str);
            Array.Reverse(array, 0, 4);
            Array.Reverse(array, 4, 4);
            Array.Reverse(array, 8, 4);
            retvalues[0] = BitConverter.ToInt32(array, 0);
            retvalues[1] = BitConverter.ToInt32(array, 4);
            retvalues[2] = BitConverter.ToInt32(array, 8);
            return retvalues;
        }

        /// <summary>
        /// Applies the same packing as Get12ByteString to 8 left-padded characters and returns two
        /// ints. A short name is right-aligned, so "ABCD" lands wholly in the second int and the
        /// first int is all spaces.
        /// </summary>
        private int[] Get8ByteString(string str)
        {
            if (string.IsNullOrEmpty(str))
                str = string.Empty;
            int[] retvalues = new int[2];
            str = str.PadLeft(8, ' ');
            ASCIIEncoding encoding = new ASCIIEncoding();
            byte[] array = encoding.GetBytes(str);
            Array.Reverse(array, 0, 4);
            Array.Reverse(array, 4, 4);
            retvalues[0] = BitConverter.ToInt32(array, 0);
            retvalues[1] = BitConverter.ToInt32(array, 4);
            return retvalues;
        }

        /// <summary>
        /// Pads only to 6 characters yet reverses and reads 8 bytes, so the input must already have
        /// at least 8 characters. S pads ID1 field 1 to 12 before calling, and only its first 8
        /// characters are packed.
        /// </summary>
        private int[] Get6CharString(string str)
        {
            if (string.IsNullOrEmpty(str))
                str = string.Empty;
            int[] retvalues = new int[2];
            str = str.PadLeft(6, ' ');
            ASCIIEncoding encoding = new ASCIIEncoding();
            byte[] array = encoding.GetBytes(str);
            Array.Reverse(array, 0, 4);
            Array.Reverse(array, 4, 4);
            retvalues[0] = BitConverter.ToInt32(array, 0);
            retvalues[1] = BitConverter.ToInt32(array, 4);
            return retvalues;
        }

        /// <summary>
        /// Rewrites a separator-free date as day, month and two-digit year joined by dots. Anything
        /// that fails both formats, including null, returns the "99.99.99" placeholder.
        /// </summary>
        private string GetEvaDate(string str)
        {
            DateTime tempDate;
            string retVal = "99.99.99";
            // The eight-digit format is tried first; a six-digit value fails it and falls through
            // to the yyMMdd attempt.
            if(DateTime.TryParseExact(str, "yyyyMMdd", null, DateTimeStyles.None, out tempDate))
            {
                retVal = tempDate.ToString("dd.MM.yy");
            }
            else if (DateTime.TryParseExact(str, "yyMMdd", null, DateTimeStyles.None, out tempDate))
            {
                retVal = tempDate.ToString("dd.MM.yy");
            }
            return retVal;
        }

        /// <summary>
        /// Parses a four-digit 24-hour time and joins hours and minutes with a dot, so "0930"
        /// becomes "09.30". Invalid input, such as minutes above 59 or null, returns "99.99".
        /// </summary>
        private string GetEvaTime(string str)
        {
            DateTime tempDate;
            if (DateTime.TryParseExact(str, "HHmm", null, DateTimeStyles.None, out tempDate))
            {
                return tempDate.ToString("HH.mm");
            }
            return "99.99";
        }

        #endregion
    }
}
