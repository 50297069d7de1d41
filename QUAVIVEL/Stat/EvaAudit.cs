/*
 * Turns an EvaDTSReport into numbered integer audit codes and a seven-string trailer, and exposes
 * both through the Audit base type. The constructor that takes a report stores it and builds the
 * trailer at once from the report's ID1 and EA3 fields. After that, S(i) maps each code number to
 * one or more report fields. It parses them as integers and adds or subtracts them for some codes.
 * HistoricalData is the only setting shared between calls: wherever S passes m_storici,
 * GetIntFromEva reads its second (historical) argument instead of the first. Text fields are
 * packed four ASCII characters per int by the Get…String helpers, so names and identifier text can
 * be returned through the same int-returning S.
 */
using System;
using System.Text;
using System.Globalization;
using QUAVIVEL.Eva;

namespace QUAVIVEL.Stat
{
    public class EvaAudit : Audit
    {
        /// <summary>
        /// Source of every value that S and SetTrailer read. It is only assigned by the constructor
        /// that takes a report, so the parameterless constructor leaves it null.
        /// </summary>
        EvaDTSReport myReport;
        /// <summary>
        /// Once built from a report it has seven slots: slot 0 is the constant "1", slot 1 holds
        /// six identifier characters, slot 2 holds ID1[4], and slots 3 to 6 hold two date/time
        /// pairs from EA3.
        /// </summary>
        string[] m_trailer;
        /// <summary>
        /// When true, codes that pass it to GetIntFromEva read the historical field; codes that
        /// pass a literal false ignore it.
        /// </summary>
        bool m_storici = false;

        /// <summary>
        /// Leaves myReport null, and nothing in this class can set it afterwards; the trailer stays
        /// null until AuditTrailer is assigned.
        /// </summary>
        public EvaAudit()
        { 
        
        }

        /// <summary>
        /// The getter returns the array itself, so writes through it, as SetTrailer does with
        /// AuditTrailer[n] = ..., change m_trailer in place.
        /// </summary>
        public override string[] AuditTrailer
        {
            get
            {
                return m_trailer;
            }
            set
            {
                m_trailer = value;
            }
        }

        /// <summary>
        /// Tests i against each branch in turn and returns from the first match. Codes that match
        /// no branch, such as 113 to 117 or 1017 to 1020, fall through to the final return 0. Any
        /// field text that does not parse as an integer counts as 0 through GetIntFromEva.
        /// </summary>
        public override int S(int i)
        {
            if (i == 1)
                return GetIntFromEva(myReport.CA3[2], myReport.CA3[6], m_storici);//prelevamenti
            if (i == 2)
                return GetIntFromEva(myReport.CA3[4], myReport.CA3[8], m_storici);//ricariche
            if (i == 3)
                return GetIntFromEva(myReport.CA2[3], myReport.CA2[1], m_storici);//acquisti
            if (i == 4)
                return GetIntFromEva(myReport.LA1_Vends(7, 1), myReport.LA1_HistoricalVends(7, 1), m_storici);//venduto minori
            if (i == 5)
                return GetIntFromEva(myReport.LA1_Vends(7, 2), myReport.LA1_HistoricalVends(7, 2), m_storici);//venduto maggiori
            if (i == 6)
            {
                int ret = 0;
                // Difference of two fields, each chosen as current or historical by m_storici, so
                // the result can be negative.
                ret = GetIntFromEva(myReport.DA2[3], myReport.DA2[1], m_storici) - GetIntFromEva(myReport.DA5[1], myReport.DA5[3], m_storici);
                return ret;//conteggi
            }
            if (i == 7)
                return GetIntFromEva(myReport.DA9[1], myReport.DA9[2], m_storici);//rimborsi
            if (i == 8)
                return GetIntFromEva(myReport.VA3[3], myReport.VA3[1], m_storici);//stampaticket
            if (i == 9)
            {
                int ret = GetIntFromEva(myReport.DA5[1], myReport.DA5[3], m_storici) + GetIntFromEva(myReport.LA1_Vends(7, 30), myReport.LA1_HistoricalVends(7, 30), m_storici);
                return ret;
            }//svuota.resti+ resetcassone
            if (i == 10)
                return GetIntFromEva(myReport.LA1_Vends(7, 3), myReport.LA1_HistoricalVends(7, 3), m_storici);//super
            // Code 11 reads CA11 row 0 and code 18 reads row 7; rows 8 to 15 of the same column
            // come from codes 139 to 146.
            if (i >= 11 && i <= 18)
                return GetIntFromEva(myReport.CA11[i - 11, 3], myReport.CA11[i - 11, 6], m_storici);//conteggio cassette
            // Codes 19 to 22 read CA14 rows 0 to 3; rows 4 to 15 follow at codes 147 to 158.
            if (i >= 19 && i <= 22)
                return GetIntFromEva(myReport.CA14[i - 19, 3], myReport.CA14[i - 19, 5], m_storici);//carico/scarico cassetta resto

            if (i == 23)
            {
                int ret = 0;
                // Adds LA1 row 7 items 26 and 27 and subtracts item 35, which is the same value
                // code 1143 returns on its own.
                ret = GetIntFromEva(myReport.LA1_Vends(7, 26), myReport.LA1_HistoricalVends(7, 26), m_storici) - GetIntFromEva(myReport.LA1_Vends(7, 35), myReport.LA1_HistoricalVends(7, 35), m_storici) + GetIntFromEva(myReport.LA1_Vends(7, 27), myReport.LA1_HistoricalVends(7, 27), m_storici);
                return ret;
            }//cortesia e piccolo
            if (i == 24)
                return GetIntFromEva(myReport.LA1_Vends(7, 5), myReport.LA1_HistoricalVends(7, 5), m_storici);//media
            if (i >= 25 && i <= 34)
            {
                int ret = 0;
                // Code 25 adds LA1 row 0 item 1 to row 7 item 101, and code 34 adds item 10 to
                // item 110. Codes 180 and 1151 continue the same pairing from items 11 and 61.
                ret = GetIntFromEva(myReport.LA1_Vends(0, i + 1 - 25), myReport.LA1_HistoricalVends(0, i + 1 - 25), m_storici) + GetIntFromEva(myReport.LA1_Vends(7, i + 101 - 25), myReport.LA1_HistoricalVends(7, i + 101 - 25), m_storici);
                return ret;
            }
            if (i == 35)
                return GetIntFromEva(myReport.LA1_Vends(7, 6), myReport.LA1_HistoricalVends(7, 6), m_storici) + GetIntFromEva(myReport.LA1_Vends(7, 34), myReport.LA1_HistoricalVends(7, 34), m_storici);//cambio
            if (i >= 36 && i <= 45)
            {
                int ret = 0;
                // For code 36 the loop sums item 1 of LA1 rows 1 to 5; for code 45 it sums item
                // 10.
                for (int j = 1; j <= 5; j++)
                {
                    ret = ret + GetIntFromEva(myReport.LA1_Vends(j, i - 36 + 1), myReport.LA1_HistoricalVends(j, i + 1 - 36), m_storici);                
                }
                ret += GetIntFromEva(myReport.LA1_Vends(5, 65 + i), myReport.LA1_HistoricalVends(5, i + 101 - 36), m_storici);                
                return ret;
            }
            if (i == 46)
                return GetIntFromEva(myReport.EA2("NSF",2), myReport.EA2("NSF",3), m_storici);//mese inizio servizio
            if (i == 47)
                return GetIntFromEva(myReport.EA3[1], myReport.EA3[1], m_storici);//numero campionamento
            // Even codes 48 to 56 read LA1 row 7 items 7, 9, 11, 13 and 15. The odd codes on the
            // next branch read 8, 10, 12, 14 and 16, so each adjacent pair of codes covers an
            // adjacent pair of items.
            if (i == 48 || i == 50 || i == 52 || i == 54 || i == 56)
                return GetIntFromEva(myReport.LA1_Vends(7, i - 48 + 7), myReport.LA1_HistoricalVends(7, i - 48 + 7), m_storici);//contavuoti oncoin
            if (i == 49 || i == 51 || i == 53 || i == 55 || i == 57)
                return GetIntFromEva(myReport.LA1_Vends(7, i - 49 + 8), myReport.LA1_HistoricalVends(7, i - 49 + 8), m_storici);//contaresti oncoin
            if (i == 58)
                return GetIntFromEva(myReport.EA2("NE11",2), myReport.EA2("NE11",3), m_storici);//NE11 anno competenza
            if (i == 59)
                return GetIntFromEva(myReport.EA2("NE12",2), myReport.EA2("NE12",3), m_storici);//NE12 mese competenza da
            if (i == 60)
                return GetIntFromEva(myReport.EA2("NE8",2), myReport.EA2("NE8",3), m_storici);//NE8 mese competenza a
            if (i == 61)
                return GetIntFromEva(myReport.EA2("NE14",2), myReport.EA2("NE14",3), m_storici);//NE14 data ultimo svotamento 
            if (i == 62)
                return GetIntFromEva(myReport.EA2("NE15",2), myReport.EA2("NE15",3), m_storici);//NE15 data fabbricazione/scadenza bollo
            if (i == 63)
                return GetIntFromEva(myReport.EA2("NSA",2), myReport.EA2("NSA",3), m_storici);//NSA lire vendite
            if (i == 64)
                return GetIntFromEva(myReport.EA2("NSB",2), myReport.EA2("NSB",3), m_storici);//NSB lire contabiliz
            if (i == 65)
                return GetIntFromEva(myReport.EA2("NSC",2), myReport.EA2("NSC",3), m_storici);//NSC lire insoluti
            if (i == 66)
                return GetIntFromEva(myReport.EA2("NSD",2), myReport.EA2("NSD",3), m_storici);//NSD lire coinsplit
            if (i == 67)
            {
                uint nsefirst = 0;
                uint nsesecond = 0;
                uint.TryParse(myReport.EA2("NSE", 2), out nsefirst); 
                uint.TryParse(myReport.EA2("NSE", 3), out nsesecond);
                // Puts the first NSE field in the upper 16 bits and adds the second below it:
                // fields "1" and "5" give 65541. A field that fails to parse contributes 0, and
                // the cast to int keeps the same 32-bit pattern.
                nsefirst = (nsefirst << 16) + nsesecond;
                return (int)nsefirst;
            }//NSE lire BNA
            // The twelve characters of ID7[6] become three packed ints, which codes 68, 69 and 70
            // return in order.
            if (i >= 68 && i <= 70)
                return Get12ByteString(myReport.ID7[6])[i-68];//ID7 matricola scheda
            if (i == 71)
                return GetIntFromEva(myReport.EA2("NE9", 2), myReport.EA2("NE9", 3), m_storici);
            if (i == 72)
            {
                int ret;
                // The terms below are the values of codes 1, 2, 3, 119, 120 and 121, plus one CA8
                // term. A change to how any of those codes is sourced also changes this total.
                int prelievi = GetIntFromEva(myReport.CA3[2], myReport.CA3[6], m_storici);//prelevamenti
                int ricariche = GetIntFromEva(myReport.CA3[4], myReport.CA3[8], m_storici);//ricariche
                int acquisti = GetIntFromEva(myReport.CA2[3], myReport.CA2[1], m_storici);//acquisti
                int prelevamenticortesia = GetIntFromEva(myReport.CA8[1], myReport.CA8[2], m_storici);//prelievicortesia
                int prelievibnr = GetIntFromEva(myReport.CA3[3], myReport.CA3[7], m_storici);//prelievibnr
                int ripristinibnr = GetIntFromEva(myReport.CA4[1], myReport.CA4[3], m_storici) - GetIntFromEva(myReport.CA4[2], myReport.CA4[4], m_storici) ;//integribnr
                int ricaricheecosystem = GetIntFromEva(myReport.CA10[1], myReport.CA10[2], m_storici);//ricariche ecosystem
                ret = prelievi + ricariche - acquisti - prelevamenticortesia + prelievibnr - ripristinibnr - ricaricheecosystem;
                return ret;
            }//effettivamente movimentato
            if (i == 73)
            {
                int ret = 0;
                // Ignores HistoricalData. It sums the third column of TableLA row 5 over items 1
                // to 200 in two loops, then adds row 7 item 33 and DA2[2] parsed as current.
                for (int j = 1; j <= 100; j++)
                    ret += myReport.TableLA[5, j, 2];
                for (int j = 1; j <= 100; j++)
                    ret += myReport.TableLA[5, j+100, 2];
                ret += myReport.TableLA[7, 33, 2];
                ret += GetIntFromEva(myReport.DA2[2], myReport.DA2[2], false);
                return ret;
            }//vendite effettive
            if (i == 74)
            {
                int ret = 0;
                for (int j = 1; j <= 100; j++)
                    ret += myReport.TableLA[7, j + 100, 2];
                // Calls S(73) recursively. It then adds LA1 row 7 item 37, CA2[2] and the loop's
                // sum of TableLA row 7 items 101 to 200.
                return S(73) + GetIntFromEva(myReport.LA1_Vends(7, 37), myReport.LA1_HistoricalVends(7, 37), m_storici) 
                    + GetIntFromEva(myReport.CA2[2], myReport.CA2[2], false) + ret;
            }//vendite effettive (comprende resi)
            if (i == 75)
                return GetIntFromEva(myReport.CA3[5], myReport.CA3[5], false);
            if (i == 76)
            {
                // Both arguments of each call are historical values or the same field, so this
                // code reads history whatever HistoricalData holds.
                int ret = GetIntFromEva(myReport.LA1_HistoricalVends(7, 1), myReport.LA1_HistoricalVends(7, 1), false) +
                        GetIntFromEva(myReport.LA1_HistoricalVends(7, 2), myReport.LA1_HistoricalVends(7, 2), false) +
                            GetIntFromEva(myReport.CA2[1], myReport.CA2[1], false);// totentsell           
                return ret;
            }
            if (i == 77)
            {
                // Fixed to current values. The loop adds column 19 of TablePA rows 1 to 100 to the
                // DA2, DA9 and TableLA terms.
                int ret = GetIntFromEva(myReport.DA2[1], myReport.DA2[1], false)+
                    GetIntFromEva(myReport.DA9[1], myReport.DA9[1], false)+
                        myReport.TableLA[7,30,2]+
                            myReport.TableLA[7,34,2];
                for(int k=1;k<=100;k++)
                    ret += GetIntFromEva(myReport.TablePA[k, 19], myReport.TablePA[k, 19], false);
                
                return ret;
            }
            if (i >= 78 && i <= 85)
            {
                // Codes 78 to 85 read column 1 of CA11 rows 0 to 7; rows 8 to 15 are read by codes
                // 159 to 166.
                return GetIntFromEva(myReport.CA11[i-78, 1],myReport.CA11[i-78,1],false);
            }
            if (i >= 86 && i <= 89)
                return GetIntFromEva(myReport.CA14[i-86,1],myReport.CA14[i-86,1],false);
            if (i == 90)
                return GetIntFromEva(myReport.LA1_Vends(7,18),myReport.LA1_HistoricalVends(7,18),m_storici);
            // Codes 91 to 100 give LA1 row 0 prices for items 1 to 10. Codes 470 to 519 continue
            // with items 11 to 60, and 1351 to 1390 with items 61 to 100; row 1 follows the same
            // layout.
            if (i >= 91 && i <= 100)
                return GetIntFromEva(myReport.LA1_Price(0, i - 90), myReport.LA1_Price(0, i - 90), false);
            if (i >= 101 && i <= 110)
                return GetIntFromEva(myReport.LA1_Price(1, i - 100), myReport.LA1_Price(1, i - 100), false);
            if (i == 111 || i == 112)
            {
                // Padding to twelve characters guarantees the eight bytes Get6CharString reads.
                // Code 111 returns characters 0 to 3 packed and code 112 returns characters 4 to
                // 7.
                string str = myReport.ID1[6];
                if (str.Length < 12)
                {
                    str = str.PadRight(12, ' ');
                }
                str.Substring(0, 6);
                return Get6CharString(str)[i-111]; 
            }//matricola ciclo
            if (i == 118)
                return GetIntFromEva(myReport.CA15[1], myReport.CA15[1], false);//diag esercizio
            if (i == 119)
                return GetIntFromEva(myReport.CA3[3], myReport.CA3[7], m_storici);
            if (i == 120)
                return GetIntFromEva(myReport.CA4[1], myReport.CA4[3], m_storici) - GetIntFromEva(myReport.CA4[2], myReport.CA4[4], m_storici);
            if (i == 121)
                return GetIntFromEva(myReport.CA10[1], myReport.CA10[2], m_storici);
            if (i == 122)
                return GetIntFromEva(myReport.CA4[2], myReport.CA4[4], m_storici);
            // Codes 123 to 138 read column 4 of all sixteen CA11 rows, taking the historical value
            // from column 7.
            if (i >= 123 && i <= 138)
                return GetIntFromEva(myReport.CA11[i-123, 4], myReport.CA11[i-123, 7], m_storici);
            if (i >= 139 && i <= 146)
                return GetIntFromEva(myReport.CA11[i - 139 + 8, 3], myReport.CA11[i - 139 + 8, 6], m_storici);
            if (i >= 147 && i <= 158)
                return GetIntFromEva(myReport.CA14[i-147+4, 3], myReport.CA14[i-147+4, 5], m_storici);
            if (i >= 159 && i <= 166)
                return GetIntFromEva(myReport.CA11[i - 159 + 8, 1], myReport.CA11[i - 159 + 8, 1], false);
            if (i >= 167 && i <= 178)
                return GetIntFromEva(myReport.CA14[i - 167 + 4, 1], myReport.CA14[i - 167 + 4, 1], false);
            if (i == 179)
                return 0;

            // Code 180 pairs LA1 row 0 item 11 with row 7 item 111; code 229 pairs items 60 and
            // 160.
            if (i >= 180 && i <= 229)
                return GetIntFromEva(myReport.LA1_Vends(0, 11 + i - 180), myReport.LA1_HistoricalVends(0, 11 + i - 180), m_storici) +
                GetIntFromEva(myReport.LA1_Vends(7, 111 + i - 180), myReport.LA1_HistoricalVends(7, 111 + i - 180), m_storici);
            // Rows 1 to 4 each get sixty codes for items 1 to 60; their items 61 to 100 come from
            // codes 1191 to 1350.
            if (i >= 230 && i <= 289)
                return GetIntFromEva(myReport.LA1_Vends(1, 1 + i - 230), myReport.LA1_HistoricalVends(1, 1 + i - 230), m_storici);
            if (i >= 290 && i <= 349)
                return GetIntFromEva(myReport.LA1_Vends(2, 1 + i - 290), myReport.LA1_HistoricalVends(2, 1 + i - 290), m_storici);
            if (i >= 350 && i <= 409)
                return GetIntFromEva(myReport.LA1_Vends(3, 1 + i - 350), myReport.LA1_HistoricalVends(3, 1 + i - 350), m_storici);
            if (i >= 410 && i <= 469)
                return GetIntFromEva(myReport.LA1_Vends(4, 1 + i - 410), myReport.LA1_HistoricalVends(4, 1 + i - 410), m_storici);
            if (i >= 470 && i <= 519)
                return GetIntFromEva(myReport.LA1_Price(0, i + 11 - 470), myReport.LA1_Price(0, i + 11 - 470), false);
            if (i >= 520 && i <= 569)
                return GetIntFromEva(myReport.LA1_Price(1, i + 11 - 520), myReport.LA1_Price(1, i + 11 - 520), false);
            // Rows 2 to 4 start at item 1, whereas rows 0 and 1 start at item 11 because their
            // items 1 to 10 are read by codes 91 to 110.
            if (i >= 570 && i <= 629)
                return GetIntFromEva(myReport.LA1_Price(2, i + 1 - 570), myReport.LA1_Price(2, i + 1 - 570), false);
            if (i >= 630 && i <= 689)
                return GetIntFromEva(myReport.LA1_Price(3, i + 1 - 630), myReport.LA1_Price(3, i + 1 - 630), false);
            if (i >= 690 && i <= 749)
                return GetIntFromEva(myReport.LA1_Price(4, i + 1 - 690), myReport.LA1_Price(4, i + 1 - 690), false);
            if (i == 750)
                return GetIntFromEva(myReport.LA1_Vends(7, 19), myReport.LA1_HistoricalVends(7, 19), m_storici);
            // These blocks pass false, so they read current counts even when HistoricalData is
            // true. Code 751 reads row 6 item 1 and code 810 reads item 60.
            if (i >= 751 && i <= 810)
                return GetIntFromEva(myReport.LA1_Vends(6, i + 1 - 751), myReport.LA1_HistoricalVends(6, i + 1 - 751), false);
            if (i == 811)
                return GetIntFromEva(myReport.LA1_Vends(7, 20), myReport.LA1_HistoricalVends(7, 20), m_storici);
            // Row 6 items 101 to 160; items 161 to 200 of that row are read by codes 1591 to 1630.
            if (i >= 812 && i <= 871)
                return GetIntFromEva(myReport.LA1_Vends(6, i + 101-812), myReport.LA1_HistoricalVends(6, i + 101-812), false);
            if (i == 872)
                return GetIntFromEva(myReport.LA1_Vends(7, 21), myReport.LA1_HistoricalVends(7, 21), m_storici);
            // Row 5 items 101 to 160; items 1 to 100 of that row are read by codes 1791 to 1890.
            if (i >= 873 && i <= 932)
                return GetIntFromEva(myReport.LA1_Vends(5, i + 101-873), myReport.LA1_HistoricalVends(5, i + 101-873), false);
            if (i == 933)
                return GetIntFromEva(myReport.LA1_Vends(7, 22), myReport.LA1_HistoricalVends(7, 22), m_storici);
            // Row 6 items 201 to 260; items 261 to 300 are read by codes 1671 to 1710.
            if (i >= 934 && i <= 993)
                return GetIntFromEva(myReport.LA1_Vends(6, i + 201-934), myReport.LA1_HistoricalVends(6, i + 201-934), false);
            if (i == 994)
                return GetIntFromEva(myReport.EA2("NE1",2), myReport.EA2("NE1",3), m_storici);//NE1 lire ufficiale
            if (i == 995)
                return GetIntFromEva(myReport.EA2("NE2",2), myReport.EA2("NE2",3), m_storici);//NE2 data ufficiale
            if (i == 996)
                return GetIntFromEva(myReport.EA2("NE3",2), myReport.EA2("NE3",3), m_storici);//NE3 EURO BOLLO IMMATRIC.GIOC.
            if (i == 997)
                return GetIntFromEva(myReport.EA2("NE4",2), myReport.EA2("NE4",3), m_storici);//NE4 data bollo
            if (i == 998)
                return GetIntFromEva(myReport.EA2("NE5",2), myReport.EA2("NE5",3), m_storici);//NE5 DATA RINNOVO BOLLO
            if (i == 999)
                return GetIntFromEva(myReport.EA2("NE6",2), myReport.EA2("NE6",3), m_storici);//NE6 lire aggiornamento
            if (i == 1000)
                return GetIntFromEva(myReport.EA2("NE7",2), myReport.EA2("NE7",3), m_storici);//NE7 data aggiornamento
            if (i == 1001)
                return GetIntFromEva(myReport.EA2("NE10",2), myReport.EA2("NE10",3), m_storici);//NE10 Coinsplit
            if (i == 1002)
                return GetIntFromEva(myReport.EA2("NE13",2), myReport.EA2("NE13",3), m_storici);//NE13 data Coinsplit
            if (i == 1003)
                return GetIntFromEva(myReport.EA2("NE16", 2), myReport.EA2("NE16", 3), m_storici);//NE16
            // Code 1004 reads LA1 row 7 item 23 and code 1010 reads item 29.
            if (i >= 1004 && i <= 1010)
                return GetIntFromEva(myReport.LA1_Vends(7, i-1004+23), myReport.LA1_HistoricalVends(7, i-1004+23), m_storici);
            // Packs CA10[2], the same field code 121 reads as its historical value, into three
            // ints.
            if (i >= 1011 && i <= 1013)
                return Get12ByteString(myReport.CA10[2])[i-1011];//matricola prima obliteratrice ecosystem
            if (i >= 1014 && i <= 1016)
                return Get12ByteString(myReport.BA1[2])[i-1014];
            if (i >= 1021 && i <= 1140)
            {                
                // Two codes per selection name: code 1021 returns the first packed int of
                // SelName(1) and code 1022 the second. Codes 1139 and 1140 cover SelName(60).
                int index = 1;
                if (i % 2 == 0)
                {
                    index = (i - 1020) / 2;//nomi selezioni lingua
                    return Get8ByteString(myReport.SelName(index))[1];
                }
                else
                {
                    index = (i - 1020 + 1) / 2;//nomi selezioni lingua
                    return Get8ByteString(myReport.SelName(index ))[0];
                }
            }
            if (i == 1141)
                return GetIntFromEva(myReport.LA1_Vends(7, 31), myReport.LA1_HistoricalVends(7, 31), m_storici);
            if(i == 1142)
                return GetIntFromEva(myReport.LA1_Vends(7, 32), myReport.LA1_HistoricalVends(7, 32), m_storici)+
                    GetIntFromEva(myReport.LA1_Vends(7, 33), myReport.LA1_HistoricalVends(7, 33), m_storici);
            if(i == 1143)
                return GetIntFromEva(myReport.LA1_Vends(7, 35), myReport.LA1_HistoricalVends(7, 35), m_storici);
            if (i >= 1144 && i <= 1150)
                return 0;
            if (i >= 1151 && i <= 1190)
                return GetIntFromEva(myReport.LA1_Vends(0, 11 + 50 + i - 1151), myReport.LA1_HistoricalVends(0, 11 + 50 + i - 1151), m_storici) +
                GetIntFromEva(myReport.LA1_Vends(7, 161 + i - 1151), myReport.LA1_HistoricalVends(7, 161 + i - 1151), m_storici);
            if (i >= 1191 && i <= 1230)
                return GetIntFromEva(myReport.LA1_Vends(1, 11 + 50 + i - 1191), myReport.LA1_HistoricalVends(1, 11 + 50 + i - 1191), m_storici);
            if (i >= 1231 && i <= 1270)
                return GetIntFromEva(myReport.LA1_Vends(2, 11 + 50 + i - 1231), myReport.LA1_HistoricalVends(2, 11 + 50 + i - 1231), m_storici);
            if (i >= 1271 && i <= 1310)
                return GetIntFromEva(myReport.LA1_Vends(3, 11 + 50 + i - 1271), myReport.LA1_HistoricalVends(3, 11 + 50 + i - 1271), m_storici);
            if (i >= 1311 && i <= 1350)
                return GetIntFromEva(myReport.LA1_Vends(4, 11 + 50 + i - 1311), myReport.LA1_HistoricalVends(4, 11 + 50 + i - 1311), m_storici);
            // Both arguments are the same price, so m_storici makes no difference in these blocks.
            if (i >= 1351 && i <= 1390)
                return GetIntFromEva(myReport.LA1_Price(0, i + 11 + 50 - 1351), myReport.LA1_Price(0, i + 11 + 50 - 1351), m_storici);
            if (i >= 1391 && i <= 1430)
                return GetIntFromEva(myReport.LA1_Price(1, i + 11 + 50 - 1391), myReport.LA1_Price(1, i + 11 + 50 - 1391), m_storici);
            if (i >= 1431 && i <= 1470)
                return GetIntFromEva(myReport.LA1_Price(2, i + 11 + 50 - 1431), myReport.LA1_Price(2, i + 11 + 50 - 1431), m_storici);
            if (i >= 1471 && i <= 1510)
                return GetIntFromEva(myReport.LA1_Price(3, i + 11 + 50 - 1471), myReport.LA1_Price(3, i + 11 + 50 - 1471), m_storici);
            if (i >= 1511 && i <= 1550)
                return GetIntFromEva(myReport.LA1_Price(4, i + 11 + 50 - 1511), myReport.LA1_Price(4, i + 11 + 50 - 1511), m_storici);
            if (i >= 1551 && i <= 1590)
                return GetIntFromEva(myReport.LA1_Vends(6, i + 11 + 50 - 1551), myReport.LA1_HistoricalVends(6, i + 11 + 50 - 1551), m_storici);
            // Adding 100 to the base item makes code 1591 read row 6 item 161 and code 1630 read
            // item 200.
            if (i >= 1591 && i <= 1630)
                return GetIntFromEva(myReport.LA1_Vends(6, i + 100 + 11 + 50 - 1591), myReport.LA1_HistoricalVends(6, i + 100 + 11 + 50 - 1591), m_storici);
            if (i >= 1631 && i <= 1670)
                return GetIntFromEva(myReport.LA1_Vends(5, i + 100 + 11 + 50 - 1631), myReport.LA1_HistoricalVends(5, i + 100 + 11 + 50 - 1631), m_storici);
            if (i >= 1671 && i <= 1710)
                return GetIntFromEva(myReport.LA1_Vends(6, i + 200 + 11 + 50 - 1671), myReport.LA1_HistoricalVends(6, i + 200 + 11 + 50 - 1671), m_storici);
            if (i >= 1711 && i <= 1790)
            {
                // Same two-codes-per-name scheme as codes 1021 to 1140, offset by 60: code 1711
                // gives the first int of SelName(61) and code 1790 the second int of SelName(100).
                int index = 1;
                if (i % 2 == 0)
                {
                    index = (i - 1710) / 2 + 50 + 10;//nomi selezioni lingua
                    return Get8ByteString(myReport.SelName(index))[1];
                }
                else
                {
                    index = (i - 1710 + 1) / 2 + 50 + 10;//nomi selezioni lingua
                    return Get8ByteString(myReport.SelName(index))[0];
                }                
            }
            if (i >= 1791 && i <= 1890)
                return GetIntFromEva(myReport.LA1_Vends(5, i+1 - 1791), myReport.LA1_HistoricalVends(5, i+1 - 1791), m_storici);

            return 0;
        }
        /// <summary>
        /// Stores the report and allocates the seven-slot array before SetTrailer runs, because
        /// SetTrailer reads the report and writes into that array.
        /// </summary>
        public EvaAudit(QUAVIVEL.Eva.EvaDTSReport report)
        {
            m_trailer = new string[7];
            myReport = report;
            SetTrailer();
        }        
        /// <summary>
        /// Affects only later calls to S; the trailer is already built and does not depend on it.
        /// </summary>
        public bool HistoricalData
        {
            get
            {
                return m_storici;
            }
            set
            {
                m_storici = value;
            }
        }

        /// <summary>
        /// Pads ID1[6] to twelve characters first so that Substring(6, 6) cannot run past the end.
        /// Slots 3 to 6 take EA3 fields 5, 6, 2 and 3, reformatted, with 99 placeholders for values
        /// that do not parse.
        /// </summary>
        void SetTrailer()
        {
            AuditTrailer[0] = "1";
            string sTest = myReport.ID1[6];
            if (sTest.Length < 12)
            {
                sTest = sTest.PadRight(12, ' ');
            }
            AuditTrailer[1] = sTest.Substring(6, 6);
            AuditTrailer[2] = myReport.ID1[4];
            AuditTrailer[3] = GetEvaDate(myReport.EA3[5]);
            AuditTrailer[4] = GetEvaTime(myReport.EA3[6]);
            AuditTrailer[5] = GetEvaDate(myReport.EA3[2]);
            AuditTrailer[6] = GetEvaTime(myReport.EA3[3]);
        }

        /// <summary>
        /// Uses historicalData when historical is true, otherwise data. Null, non-numeric text or a
        /// value outside int's range makes TryParse fail, which leaves 0.
        /// </summary>
        int GetIntFromEva(string data, string historicalData, bool historical)
        {
            int integer = 0;
            string dataToUse = historical == true ? historicalData : data;
            int.TryParse(dataToUse, out integer);
            return integer;
        }

        /// <summary>
        /// Pads on the left to twelve characters, encodes as ASCII and reverses each four-byte
        /// group before BitConverter.ToInt32. On a little-endian machine this makes the leftmost
        /// character of each group its most significant byte, so "ABCD" becomes 0x41424344. Longer
        /// strings keep only their first twelve bytes, and null or empty input yields three ints of
        /// packed spaces.
        /// </summary>
        int[] Get12ByteString(string str)
        {
            int[] outData = new Int32[3];
            if (String.IsNullOrEmpty(str))
            {

                str = String.Empty;
            }
            str = str.PadLeft(12, ' ');
                
            System.Text.ASCIIEncoding ascii = new System.Text.ASCIIEncoding();
            Byte[] encodedBytes = ascii.GetBytes(str);
            Array.Reverse(encodedBytes, 0, 4);
            Array.Reverse(encodedBytes, 4, 4);
            Array.Reverse(encodedBytes, 8, 4);

            outData[0] = BitConverter.ToInt32(encodedBytes, 0);
            outData[1] = BitConverter.ToInt32(encodedBytes, 4);
            outData[2] = BitConverter.ToInt32(encodedBytes, 8);
            return outData;
        }

        /// <summary>
        /// Same packing as Get12ByteString applied to eight padded characters, giving two ints; S
        /// passes SelName results here.
        /// </summary>
        int[] Get8ByteString(string str)
        {
            if (String.IsNullOrEmpty(str))
            {

                str = String.Empty;
            }
            int[] outData = new Int32[2];
            str = str.PadLeft(8, ' ');            
            System.Text.ASCIIEncoding ascii = new System.Text.ASCIIEncoding();
            Byte[] encodedBytes = ascii.GetBytes(str);
            Array.Reverse(encodedBytes, 0, 4);
            Array.Reverse(encodedBytes, 4, 4);
            outData[0] = BitConverter.ToInt32(encodedBytes, 0);
            outData[1] = BitConverter.ToInt32(encodedBytes, 4);
            return outData;
        }

        /// <summary>
        /// Pads only to six characters but reads eight bytes, so its one caller passes the
        /// twelve-character padded ID1[6]. The result packs characters 0 to 3 and 4 to 7.
        /// </summary>
        int[] Get6CharString(string str)
        {
            if (String.IsNullOrEmpty(str))
            {

                str = String.Empty;
            }
            int[] outData = new Int32[2];
            str = str.PadLeft(6, ' ');
            System.Text.ASCIIEncoding ascii = new System.Text.ASCIIEncoding();
            Byte[] encodedBytes = ascii.GetBytes(str);
            Array.Reverse(encodedBytes, 0, 4);
            Array.Reverse(encodedBytes, 4, 4);
            outData[0] = BitConverter.ToInt32(encodedBytes, 0);
            outData[1] = BitConverter.ToInt32(encodedBytes, 4);
            return outData;
        }

        /// <summary>
        /// Tries eight-digit year-month-day text first, then six-digit text with a two-digit year,
        /// and renders either as day.month.two-digit year. Null or any other text gives "99.99.99".
        /// The null provider means parsing uses the current culture.
        /// </summary>
        string GetEvaDate(string str)
        {
            DateTime date;
            string sdate = "99.99.99";
            if (DateTime.TryParseExact(str, "yyyyMMdd", null, System.Globalization.DateTimeStyles.None, out date))
            {
                sdate = date.ToString("dd.MM.yy");
            }
            else if (DateTime.TryParseExact(str, "yyMMdd", null, System.Globalization.DateTimeStyles.None, out date))
            {
                sdate = date.ToString("dd.MM.yy");
            }
            return sdate;

        }

        /// <summary>
        /// Four-digit hour-minute text becomes hours and minutes separated by a dot; null or any
        /// other text gives "99.99".
        /// </summary>
        string GetEvaTime(string str)
        {
            DateTime date;
            if (DateTime.TryParseExact(str, "HHmm", null, System.Globalization.DateTimeStyles.None, out date))
            {
                return date.ToString("HH.mm");
            }
            return "99.99";

        }
        

    }
}
