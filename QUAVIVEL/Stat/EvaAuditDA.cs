using System;
using System.Linq;
using System.Globalization;

namespace QUAVIVEL.Stat
{
    /// <summary>
    /// Restituisce l'audit così come detta il protocollo di risposta DA e con il formato che usa il firmware.
    /// </summary>
    public class EvaAuditDA : Audit
    {
        /// <summary>
        /// Report the statistics are read from; it is set only by the constructor that takes a
        /// report, so S and SetTrailer need that constructor.
        /// </summary>
        QUAVIVEL.Eva.EvaDTSReport myReport;
        /// <summary>
        /// Seven trailer slots: the constant "1", two placeholders, then the two date and time
        /// pairs written by SetTrailer.
        /// </summary>
        string[] m_trailer;
        /// <summary>
        /// When true, S reads the historical field of each current/historical pair; statistics
        /// built with a literal false ignore it.
        /// </summary>
        bool m_storici;
        /// <summary>
        /// Leaves the report and trailer null, so S, SetTrailer and AuditTrailer's indexer would
        /// throw until a report-based instance is used.
        /// </summary>
        public EvaAuditDA()
        {
        }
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
        //Metodo effettivo che restituisco il valore numerico corrispondente a i
        public override int S(int i)
        {
            if (i == 1)//Numero CBA
                return GetIntFromEva(myReport.CA3[0 + 2], myReport.CA3[4 + 2],m_storici);
            if (i == 2)//Numero CBA Float
                return GetIntFromEva(myReport.CA3[2 + 2], myReport.CA3[6 + 2], m_storici);
            if (i == 3)//Valore Totale di tutte le CBA
                return GetIntFromEva(myReport.CA2[0 + 3], myReport.CA2[0 + 1], m_storici);
            if (i == 4)//Numero Dischetti Monete
                return GetIntFromEva(myReport.LA1_Vends(7, 0 + 1), myReport.LA1_HistoricalVends(7, 0 + 1), m_storici);
            if (i == 5)//Numero dischetti banconote
                return GetIntFromEva(myReport.LA1_Vends(7, 1 + 1), myReport.LA1_HistoricalVends(7, 1 + 1), m_storici);

            if (i == 6)//Vendite totali Macchina?
            {
                int a = 0;
                // Total minus DA5's count, so the result can be negative when DA5 is larger.
                a = GetIntFromEva(myReport.DA2[0 + 3], myReport.DA2[0 + 1], m_storici) - GetIntFromEva(myReport.DA5[0 + 1], myReport.DA5[0 + 3], m_storici);
                return a;
            }

            if (i == 7)//Numero Resti
                return GetIntFromEva(myReport.DA9[0 + 1], myReport.DA9[0 + 2], m_storici);

            if (i == 8)//Numero totale vendite
                return GetIntFromEva(myReport.VA3[0 + 3], myReport.VA3[0 + 1], m_storici);
            if (i == 9)//Numero Vuoti e Fuori Servizio
            {
                // DA5's count plus vend counter 30 of list 7.
                int a = GetIntFromEva(myReport.DA5[0 + 1], myReport.DA5[0 + 3], m_storici) + GetIntFromEva(myReport.LA1_Vends(7, 30), myReport.LA1_HistoricalVends(7, 30), m_storici);
                return a;
            }

            if (i == 10)//Numero annullazioni
                return GetIntFromEva(myReport.LA1_Vends(7, 0 + 3), myReport.LA1_HistoricalVends(7, 0 + 3), m_storici);

            // Eight coin types: i = 11 reads CA11 row 0 and i = 18 reads row 7.
            if (i >= 11 && i <= 18)//Monedine totali
                return GetIntFromEva(myReport.CA11[i - 11, 0 + 3], myReport.CA11[i - 11, 3 + 3], m_storici);

            if (i >= 19 && i <= 22)//Tipologie di banconote
                return GetIntFromEva(myReport.CA14[i - 19, 0 + 3], myReport.CA14[i - 19, 2 + 3], m_storici);

            if (i == 23)//Totale abbuoni in Euro (Vendite scontate - Sconto totale concesso al pubblico + abbuono in resto)
            {
                int a = 0;
                // Counter 26 minus counter 35 plus counter 27 of list 7, so the sum can go
                // negative.
                a = GetIntFromEva(myReport.LA1_Vends(7, 0 + 26), myReport.LA1_HistoricalVends(7, 0 + 26), m_storici) - GetIntFromEva(myReport.LA1_Vends(7, 0 + 35), myReport.LA1_HistoricalVends(7, 0 + 35), m_storici) + GetIntFromEva(myReport.LA1_Vends(7, 0 + 27), myReport.LA1_HistoricalVends(7, 0 + 27), m_storici);
                return a;
            }

            if (i == 24)//Totale rivendite
                return GetIntFromEva(myReport.LA1_Vends(7, 0 + 5), myReport.LA1_HistoricalVends(7, 0 + 5), m_storici);

            // Ten products. Each is the list 0 counter plus list 7's counter 100 further on, e.g.
            // i = 25 adds LA1(0, 1) and LA1(7, 101).
            if (i >= 25 && i <= 34)//Numero prodotti venduti in automatico
            {
                int a = 0;
                a = GetIntFromEva(myReport.LA1_Vends(0, i + 1 - 25), myReport.LA1_HistoricalVends(0, i + 1 - 25), m_storici) + GetIntFromEva(myReport.LA1_Vends(7, i + 101 - 25), myReport.LA1_HistoricalVends(7, i + 101 - 25), m_storici);
                return a;
            }

            if (i == 35)//Coin box pieno
                return GetIntFromEva(myReport.LA1_Vends(7, 6), myReport.LA1_HistoricalVends(7, 6), m_storici) + GetIntFromEva(myReport.LA1_Vends(7, 34), myReport.LA1_HistoricalVends(7, 34), m_storici);

            // Sums product i - 35 over lists 1 to 5, then adds one more counter from list 5. For i
            // = 36 the loop reads product 1 of each list.
            if (i >= 36 && i <= 45)//Numero prodotti venduti in manuale
            {
                int a = 0;
                for (int j = 1; j <= 5; j++)
                {
                    a += GetIntFromEva(myReport.LA1_Vends(j, i - 36 + 1), myReport.LA1_HistoricalVends(j, (i + 1 - 36)), m_storici);
                }
                // The current-value and historical-value indexes here are computed differently, so
                // the two modes read different slots.
                a += GetIntFromEva(myReport.LA1_Vends(5, 65 + i), myReport.LA1_HistoricalVends(5, i + 101 - 36), m_storici);
                return a;
            }

            if (i == 46)//Totale bottiglie bonus multi
                return GetIntFromEva(myReport.EA2("NSF", 2), myReport.EA2("NSF", 3), m_storici);

            if (i == 47)//Sconto totale concesso al pubblico
                return GetIntFromEva(myReport.EA3[0 + 1], myReport.EA3[0 + 1], m_storici);

            // Even numbers 48 to 56 read product counts from counters 7, 9, 11, 13 and 15. The odd
            // numbers below read the values one slot higher.
            if (i == 48 || i ==50 || i==52 || i==54 || i == 56)//Numero prodotti bonus
                return GetIntFromEva(myReport.LA1_Vends(7, i - 48 + 7), myReport.LA1_HistoricalVends(7, i - 48 + 7), m_storici);

            // Odd numbers 49 to 57 read bonus values from counters 8, 10, 12, 14 and 16, each
            // paired with the count just before it.
            if (i == 49 || i == 51 || i == 53 || i == 55 || i == 57)//Valori bonus
                return GetIntFromEva(myReport.LA1_Vends(7, i - 49 + 8), myReport.LA1_HistoricalVends(7, i - 49 + 8), m_storici);

            if (i == 58)//Numero prodotti bonus funzione free
                return GetIntFromEva(myReport.EA2("NE11", 2), myReport.EA2("NE11", 3), m_storici);

            if (i == 59)// Numero prodotti  bonus funzione pay
                return GetIntFromEva(myReport.EA2("NE12", 2), myReport.EA2("NE12", 3), m_storici);

            if (i == 60)//N prodotti bonus funzione free tempo
                return GetIntFromEva(myReport.EA2("NE8", 2), myReport.EA2("NE8", 3), m_storici);

            if (i == 61)//N prodotti bonus funzione pay tempo
                return GetIntFromEva(myReport.EA2("NE14", 2)   ,myReport.EA2("NE14", 3), m_storici);

            if (i == 62)//N prodotti bonus funzione free quantità
                return GetIntFromEva(myReport.EA2("NE15", 2), myReport.EA2("NE15", 3), m_storici);

            if (i == 63)//Numero vendite bonus
                return GetIntFromEva(myReport.EA2("NSA",2), myReport.EA2("NSA",3), m_storici);

            if (i == 64)//Numero vendite bonus funzione pay
                return GetIntFromEva(myReport.EA2("NSB", 2), myReport.EA2("NSB", 3), m_storici);

            if (i == 65)//Numero vendite bonus funzione free tempo
                return GetIntFromEva(myReport.EA2("NSC", 2), myReport.EA2("NSC", 3), m_storici);

            if (i == 66)//Numero vendite bonus funzione pay tempo
                return GetIntFromEva(myReport.EA2("NSD", 2), myReport.EA2("NSD", 3), m_storici);

            // Always reads EA2 fields 2 and 3 as a 16-bit high half and a 16-bit low half,
            // whatever m_storici says. For example, 2 and 5 give (2 << 16) + 5 = 131077.
            if (i == 67)//Numero vendite bonus funzione free quantità
            {
                uint a = 0;
                uint b = 0;
                // A field that does not parse leaves its half at 0.
                uint.TryParse(myReport.EA2("NSE", 2), out a);
                uint.TryParse(myReport.EA2("NSE", 3), out b);
                // Unchecked uint arithmetic. A high half of 32768 or more sets the sign bit, so
                // the cast below returns a negative int.
                a = (a << 16) + b;
                return (int)a ;
            }

            // The 12-character key split into three big-endian ASCII ints, one per statistic 68,
            // 69 and 70.
            if (i >= 68 && i <= 70)//Chiave di campagna caricata (68,69 e 70)
                return Get12ByteString(myReport.ID7[0 + 6])[i - 68];

            if (i == 71)//Numero vendite bonus funzione pay quantità
                return GetIntFromEva(myReport.EA2("NE9",2), myReport.EA2("NE9",3), m_storici);

            if (i == 72)//Differenza in euro monete cautelate
            {
                int a;
                int cbaUnitarioTotale = GetIntFromEva(myReport.CA3[0 + 2], myReport.CA3[0 + 6], m_storici);
                int cbaFloatTotale = GetIntFromEva(myReport.CA3[2 + 2], myReport.CA3[2 + 6], m_storici);
                int valoreCBA = GetIntFromEva(myReport.CA2[0 + 3], myReport.CA2[0 + 1], m_storici);
                int valoreFloat = GetIntFromEva(myReport.CA8[0 + 1], myReport.CA8[0 + 2], m_storici);
                int recyclerPieni = GetIntFromEva(myReport.CA3[1 + 2], myReport.CA3[1 + 6], m_storici);
                int currbuff = GetIntFromEva(myReport.CA4[0 + 1], myReport.CA4[0 + 3], m_storici) - GetIntFromEva(myReport.CA4[1 + 1], myReport.CA4[1 + 3], m_storici);
                int cbaCambiotondo = GetIntFromEva(myReport.CA10[0 + 1], myReport.CA10[0 + 2], m_storici);
                // Combines the CA3, CA2, CA8, CA4 and CA10 values read above. Each term follows
                // m_storici, and the result may be negative.
                a = cbaUnitarioTotale + cbaFloatTotale - valoreCBA - valoreFloat + recyclerPieni - currbuff - cbaCambiotondo;
                return a;
            }

            // Adds raw TableLA ints directly, so this total never switches to historical values.
            if (i == 73)//Valore totale caricato nel dispenser
            {
                int a = 0;
                // Covers slots 1 to 200 of table 5 in two halves of 100.
                for (int j = 1; j <= 100; j++)
                {
                    a += myReport.TableLA[5, j, 0 + 2];
                    a += myReport.TableLA[5, j + 100, 0 + 2];
                }
                a += myReport.TableLA[7, 34 - 1, 2];
                a += GetIntFromEva(myReport.DA2[0 + 2], myReport.DA2[0 + 2], false);
                return a;
            }

            if (i == 74)//Valore totale caricato nel dispenser ed in compartimenti non di vendita
            {
                int a = 0;
                for (int j = 1; j <= 100; j++)
                {
                    a += myReport.TableLA[7, j + 100, 0 + 2];
                }
                // Builds on statistic 73 through recursion, so a change to 73 also changes 74.
                return S(73) + GetIntFromEva(myReport.LA1_Vends(7, 36 + 1), myReport.LA1_HistoricalVends(7, 36 + 1), m_storici) + GetIntFromEva(myReport.CA2[0 + 2], myReport.CA2[0 + 2], false) + a;
            }

            // Fields read with a literal false are initial or static values, so HistoricalData has
            // no effect on them.
            if (i == 75)//Valore iniziale Float 
                return GetIntFromEva(myReport.CA3[0 + 5], myReport.CA3[0 + 5],false);

            if (i == 76)//Valore totale caricato nei tubi Monete/Banconote
            {
                int a = GetIntFromEva(myReport.LA1_HistoricalVends(7, 0 + 1), myReport.LA1_HistoricalVends(7, 0 + 1), false) + GetIntFromEva(myReport.LA1_HistoricalVends(7, 0 + 2), myReport.LA1_HistoricalVends(7, 0 + 2), false) + GetIntFromEva(myReport.CA2[0 + 1], myReport.CA2[0 + 1], false);
                return a;
            }

            if (i == 77)//Valore totale caricato nelle block locations (Secondo estratto da Loader?)
            {
                int a = GetIntFromEva(myReport.DA2[0 + 1], myReport.DA2[0 + 1], false) + GetIntFromEva(myReport.DA9[0 + 1], myReport.DA9[0 + 1], false) + myReport.TableLA[7, 30, 2] + myReport.TableLA[7, 34, 2];
                for (int j = 1; j <= 100; j++)
                {
                    a += GetIntFromEva(myReport.TablePA[j, 19], myReport.TablePA[j, 19], false);
                }
                return a;
            }

            if (i >= 78 && i <= 85)//Numero iniziale di monete nei tubi
                return GetIntFromEva(myReport.CA11[i-78,0 + 1], myReport.CA11[i-78,0 + 1], false);

            if (i >= 86 && i <= 89)//Numero iniziale di banconote nei tubi
                return GetIntFromEva(myReport.CA14[i-86,0 + 1], myReport.CA14[i-86,0 + 1], false);

            if (i == 90)//Numero vendite manuali
                return GetIntFromEva(myReport.LA1_Vends(7, 18), myReport.LA1_HistoricalVends(7, 18), m_storici);

            // Price of product i - 90, so i = 91 reads product 1. The same price field is passed
            // for both modes.
            if (i >= 91 && i <= 100)//Prezzo prodotti digitali in auto
                return GetIntFromEva(myReport.LA1_Price(0, i - 90), myReport.LA1_Price(0, i - 90), false);

            if (i >= 101 && i <= 110)// Prezzo prodotti digitali in manuale
                return GetIntFromEva(myReport.LA1_Price(1, i - 100), myReport.LA1_Price(1, i - 100), false);

            if (i == 111 || i == 112)//Codice Boss
            {
                // Padded to 12 so the conversion always has at least 8 bytes. Only the first 8
                // characters reach statistics 111 and 112.
                string s = myReport.ID1[0 + 6];
                if (s.Length < 12)
                    s = s.PadRight(12, ' ');
                return Get6CharString(s)[i - 111];
  
            }

            if (i == 118)//Temperatura Minima Registrata
                return GetIntFromEva(myReport.CA15[0 + 1], myReport.CA15[0 + 1], false);

            if (i == 119)//Differenza in euro della cassa delle banconote del BNA
                return GetIntFromEva(myReport.CA3[1 + 2], myReport.CA3[1 + 6], m_storici);

            if (i == 120)//CA6 = val in cassetto
                return GetIntFromEva(myReport.CA4[0 + 1], myReport.CA4[0 + 3], m_storici) - GetIntFromEva(myReport.CA4[1 + 1], myReport.CA4[1 + 3], m_storici);

            if (i == 121)//CA7 = quantità in cassetto
                return GetIntFromEva(myReport.CA10[0 + 1], myReport.CA10[0 + 2], m_storici);

            if (i == 122)//CA8 = float cassetto
                return GetIntFromEva(myReport.CA4[1 + 1], myReport.CA4[1 + 3], m_storici);

            // Sixteen CA11 rows: i = 123 reads row 0 and i = 138 reads row 15.
            if (i >= 123 && i <= 138)//Valore accettato dai tubi delle monete
                return GetIntFromEva(myReport.CA11[i-123,0 + 4], myReport.CA11[i-123,0 + 7], m_storici);

            // Reads only CA11 rows 8 to 15.
            if (i >= 139 && i <= 146)//Quantità accettata dai tubi delle monete
                return GetIntFromEva(myReport.CA11[i-139 + 8,0 + 3], myReport.CA11[i-139 + 8,0 + 6], m_storici);

            // Reads CA14 rows 4 to 15.
            if (i >= 147 && i <= 158)//Numero di banconote accettate dalla ricicla 
                return GetIntFromEva(myReport.CA14[i-147 + 4,0 + 3], myReport.CA14[i-147 + 4,0 + 5], m_storici);

            if (i >= 159 && i <= 166)//Contenuto iniziale in euro dei tubi delle monete
                return GetIntFromEva(myReport.CA11[i-159 + 8,0 + 1], myReport.CA11[i-159 + 8,0 + 1], false);

            if (i >= 167 && i <= 178)//Contenuto iniziale di banconote nella Recycle
                return GetIntFromEva(myReport.CA14[i-167 + 4,0 + 1], myReport.CA14[i-167 + 4, 0 + 1], false);

            // Reserved number that always reports 0.
            if (i == 179)
                return 0;

            // Fifty products, numbers 11 to 60. Each list 0 counter is paired with list 7's
            // counter 100 further on, as for statistics 25 to 34.
            if (i >= 180 && i <= 229)//Prodotti in auto digitali
                return GetIntFromEva(myReport.LA1_Vends(0, 11 + i - 180), myReport.LA1_HistoricalVends(0, 11 + i - 180), m_storici) + GetIntFromEva(myReport.LA1_Vends(7, 111 + i - 180), myReport.LA1_HistoricalVends(7, 111 + i - 180), m_storici);

            if (i >= 230 && i <= 289)//Prodotti in idem digitali
                return GetIntFromEva(myReport.LA1_Vends(1, 1 + i - 230), myReport.LA1_HistoricalVends(1, 1 + i - 230), m_storici);

            if (i >= 290 && i <= 349)//Prodotti in load digitali
                return GetIntFromEva(myReport.LA1_Vends(2, 1 + i - 290), myReport.LA1_HistoricalVends(2, 1 + i - 290), m_storici);

            if (i >= 350 && i <= 409)//Prodotti in mda digitali
                return GetIntFromEva(myReport.LA1_Vends(3, 1 + i - 350), myReport.LA1_HistoricalVends(3, 1 + i - 350), m_storici);

            if (i >= 410 && i <= 469)//Prodotti in tube digitali
                return GetIntFromEva(myReport.LA1_Vends(4, 1 + i - 410), myReport.LA1_HistoricalVends(4, 1 + i - 410), m_storici);

            if (i >= 470 && i <= 519)//Prezzo prodotti digitali in auto
                return GetIntFromEva(myReport.LA1_Price(0, i + 11 - 470), myReport.LA1_Price(0, i + 11 - 470), false);

            if (i >= 520 && i <= 569)//Prezzo prodotti digitali in manuale
                return GetIntFromEva(myReport.LA1_Price(1, i + 11 - 520), myReport.LA1_Price(1, i + 11 - 520), false);

            if (i >= 570 && i <= 629)//Prezzo prodotti digitali in idem
                return GetIntFromEva(myReport.LA1_Price(2, i + 1 - 570), myReport.LA1_Price(2, i + 1 - 570), false);

            if (i >= 630 && i <= 689)//Prezzo prodotti digitali in load
                return GetIntFromEva(myReport.LA1_Price(3, i + 1 - 630), myReport.LA1_Price(3, i + 1 - 630),false);

            if (i >= 690 && i <= 749)//Prezzo prodotti digitali in mda
                return GetIntFromEva(myReport.LA1_Price(4, i + 1 - 690), myReport.LA1_Price(4, i + 1 - 690), false);

            if (i == 750)//Numero vendite idem
                return GetIntFromEva(myReport.LA1_Vends(7, 19), myReport.LA1_HistoricalVends(7, 19), m_storici);

            // Counts here always come from the current field, even when HistoricalData is true.
            if (i >= 751 && i <= 810)//Numero di prodotti digitali in idem
                return GetIntFromEva(myReport.LA1_Vends(6, 1 + i - 751), myReport.LA1_HistoricalVends(6, 1 + i - 751), false);

            if (i == 811)//Numero vendite load
                return GetIntFromEva(myReport.LA1_Vends(7, 20), myReport.LA1_HistoricalVends(7, 20), m_storici);

            // Uses list 6's second block of 100 (slots 101 to 160). Statistic 934 onward uses the
            // third block (slots 201 to 260).
            if (i >= 812 && i <= 871)//Numero di prodotti digitali in load
                return GetIntFromEva(myReport.LA1_Vends(6, i + 101 - 812), myReport.LA1_HistoricalVends(6, i + 101 - 812), false);

            if (i == 872)//Numero vendite mda
                return GetIntFromEva(myReport.LA1_Vends(7, 21), myReport.LA1_HistoricalVends(7, 21), m_storici);

            if (i >= 873 && i <= 932)//Numero di prodotti digitali in mda
                return GetIntFromEva(myReport.LA1_Vends(5, i + 101 - 873), myReport.LA1_HistoricalVends(5, i + 101 - 873), false);

            if (i == 933)//Numero vendite tube
                return GetIntFromEva(myReport.LA1_Vends(7, 22), myReport.LA1_HistoricalVends(7, 22), m_storici);

            if (i >= 934 && i <= 993)//Numeri di prodotti digitali in tube
                return GetIntFromEva(myReport.LA1_Vends(6, i + 201 - 934), myReport.LA1_HistoricalVends(6, i + 201 - 934), false);

            if (i == 994)//Vendite con bonus multiplo funzione free
                return GetIntFromEva(myReport.EA2("NE1", 2), myReport.EA2("NE1", 3), m_storici);

            if (i == 995)//Vendite con bonus multiplo funzione pay
                return GetIntFromEva(myReport.EA2("NE2", 2), myReport.EA2("NE2", 3), m_storici);

            if (i == 996)//Vendite con bonus multiplo funzione free tempo
                return GetIntFromEva(myReport.EA2("NE3", 2), myReport.EA2("NE3", 3), m_storici);

            if (i == 997)//Vendite con bonus multiplo funzione pay tempo
                return GetIntFromEva(myReport.EA2("NE4", 2), myReport.EA2("NE4", 3), m_storici);

            if (i == 998)//Vendite con bonus multiplo funzione free quantità
                return GetIntFromEva(myReport.EA2("NE5", 2), myReport.EA2("NE5", 3), m_storici);

            if (i == 999)//Vendite con bonus multiplo funzione pay quantità
                return GetIntFromEva(myReport.EA2("NE6", 2), myReport.EA2("NE6", 3), m_storici);

            if (i == 1000)//Numero prodotti free
                return GetIntFromEva(myReport.EA2("NE7", 2), myReport.EA2("NE7", 3), m_storici);

            if (i == 1001)//Numero prodotti bonus funzione sospesa scalata in euro
                return GetIntFromEva(myReport.EA2("NE10", 2), myReport.EA2("NE10", 3), m_storici);

            if (i == 1002)//Num.prodotti bonus funzione sospesa tempo
                return GetIntFromEva(myReport.EA2("NE13", 2),myReport.EA2("NE13", 3), m_storici);

            if (i == 1003)//Num.prodotti bonus funzione sospesa quantità
                return GetIntFromEva(myReport.EA2("NE16", 2), myReport.EA2("NE16", 3), m_storici);

            if (i >= 1004 && i <= 1010)//Num. Prodotti Bonus
                return GetIntFromEva(myReport.LA1_Vends(7, i - 1004 + 23), myReport.LA1_HistoricalVends(7, i - 1004 + 23), m_storici);

            // Reads CA10 field 2 as text, which is the same field statistic 121 parses as a
            // number.
            if (i >= 1011 && i <= 1013)//ID Campagna FLASH Loader?
                return Get12ByteString(myReport.CA10[0 + 2])[i - 1011];

            if (i >= 1014 && i <= 1016)//ID Campagna Rivendite
                return Get12ByteString(myReport.BA1[0 + 2])[i - 1014];

            if (i == 1017)//Tipo campagna Rivendite
            {
                // Fixed value, independent of the report.
                int a = 10;
                return a;
            }

            // Twenty characters padded on the right with spaces, packed as five big-endian ints.
            if (i >= 1021 && i <= 1025)//Mail Supporto Tecnico
            {
                string s = myReport.ID1[0 + 1];
                return GetByteString(s, 20)[i - 1021];
            }

            if (i >= 1026 && i <= 1030)//Mail Assistenza
            {
                string s = myReport.ID1[0 + 2];
                return GetByteString(s, 20)[i - 1026];
            }

            if (i == 1031)//Tempo di blocco per l'applicazione idem
            {
                string s = myReport.ID1[0 + 3];
                // An empty field returns -1, so the firmware can tell "not set" apart from a value
                // of 0.
                if (s == string.Empty)
                    return -1;
                // Parses the field even in historical mode, because the historical argument is
                // also this same field; a literal "0" is never what gets parsed.
                return GetIntFromEva(s, "0",m_storici);
            }

            // Thirty characters round up to eight ints (32 bytes), which are statistics 1032 to
            // 1039.
            if (i >= 1032 && i <= 1039)//Nome Operatore
            {
                string s = myReport.ID1[0 + 4];
                return GetByteString(s, 30)[i - 1032];
            }

            if (i >= 1040 && i <= 1042)//Telefono Assistenza
            {
                string s = myReport.ID1[0 + 5];
                return GetByteString(s, 12)[i - 1040];
            }

            if (i >= 1043 && i <= 1047)//Mail Operatore
            {
                string s = myReport.ID1[0 + 6];
                return GetByteString(s, 20)[i - 1043];
            }

            if (i == 1141)//Vendite Jsvel
                return GetIntFromEva(myReport.LA1_Vends(7, 31), myReport.LA1_HistoricalVends(7, 31), m_storici);

            if (i == 1142)//Vendite Jwerk
                return GetIntFromEva(myReport.LA1_Vends(7, 32), myReport.LA1_HistoricalVends(7, 32), m_storici) + GetIntFromEva(myReport.LA1_Vends(7, 33), myReport.LA1_HistoricalVends(7, 33), m_storici);

            if (i == 1143)//Vendite Rider
                return GetIntFromEva(myReport.LA1_Vends(7, 35), myReport.LA1_HistoricalVends(7, 35), m_storici);

            // Reserved numbers that always report 0.
            if (i >= 1144 && i <= 1150)//NC BOSS
                return 0;

            if (i >= 1151 && i <= 1190)//Prodotti Jvse dispenser
                return GetIntFromEva(myReport.LA1_Vends(0, 61 + i - 1151), myReport.LA1_HistoricalVends(0, 61 + i - 1151), m_storici) + GetIntFromEva(myReport.LA1_Vends(7, 161 + i - 1151), myReport.LA1_HistoricalVends(7, 161 + i - 1151), m_storici);

            if (i >= 1191 && i <= 1230)//Prodotti Jvse idem
                return GetIntFromEva(myReport.LA1_Vends(1, 61 + i - 1191), myReport.LA1_HistoricalVends(1, 61 + i - 1191), m_storici);

            if (i >= 1231 && i <= 1270)//Prodotti Jvse load
                return GetIntFromEva(myReport.LA1_Vends(2, 61 + i - 1231), myReport.LA1_HistoricalVends(2, 61 + i - 1231), m_storici);

            if (i >= 1271 && i <= 1310)//Prodotti Jvse mda
                return GetIntFromEva(myReport.LA1_Vends(3, 61 + i - 1271), myReport.LA1_HistoricalVends(3, 61 + i - 1271), m_storici);

            if (i >= 1311 && i <= 1350)//Prodotti Jvse tube
                return GetIntFromEva(myReport.LA1_Vends(4, 61 + i - 1311), myReport.LA1_HistoricalVends(4, 61 + i - 1311), m_storici);

            // Unlike the other price statistics, these follow m_storici, but both arguments are
            // the same field, so the flag changes nothing.
            if (i >= 1351 && i <= 1390)//Prezzi prodotti Jvse dispenser
                return GetIntFromEva(myReport.LA1_Price(0, i + 61 - 1351), myReport.LA1_Price(0, i + 61 - 1351), m_storici);

            if (i >= 1391 && i <= 1430)//Prezzi prodotti Jvse idem
                return GetIntFromEva(myReport.LA1_Price(1, i + 61 - 1391), myReport.LA1_Price(1, i + 61 - 1391), m_storici);

            if (i >= 1431 && i <= 1470)//Prezzi prodotti Jvse load
                return GetIntFromEva(myReport.LA1_Price(2, i + 61 - 1431), myReport.LA1_Price(2, i + 61 - 1431), m_storici);

            if (i >= 1471 && i <= 1510)//Prezzi prodotti Jvse mda
                return GetIntFromEva(myReport.LA1_Price(3, i + 61 - 1471), myReport.LA1_Price(3, i + 61 - 1471), m_storici);

            if (i >= 1511 && i <= 1550)//Prezzi prodotti Jvse tube
                return GetIntFromEva(myReport.LA1_Price(4, i + 61 - 1511), myReport.LA1_Price(4, i + 61 - 1511), m_storici);

            if (i >= 1551 && i <= 1590)//Num vendite prodotti Jvse idem
                return GetIntFromEva(myReport.LA1_Vends(6, i + 61 - 1551), myReport.LA1_HistoricalVends(6, i + 61 - 1551), m_storici);

            if (i >= 1591 && i <= 1630)//Num vendite prodotti Jvse load
                return GetIntFromEva(myReport.LA1_Vends(6, i + 101 + 61 - 1591), myReport.LA1_HistoricalVends(6, i + 101 + 61 - 1591), m_storici);

            if (i >= 1631 && i <= 1670)//Num vendite prodotti Jvse mda
                return GetIntFromEva(myReport.LA1_Vends(5, i + 101 + 61 - 1631), myReport.LA1_HistoricalVends(5, i + 101 + 61 - 1631), m_storici);

            if (i >= 1671 && i <= 1710)//Num vendite prodotti Jvse tube
                return GetIntFromEva(myReport.LA1_Vends(6, i + 201 + 61 - 1671), myReport.LA1_HistoricalVends(6, i + 201 + 61 - 1671), m_storici);

            // Two ints per name hold an 8-character name. An odd i gives the first half and an
            // even i the second. For example, i = 1711 and 1712 both map to product 61 with halves
            // 0 and 1, and i = 1790 maps to product 100.
            if (i >= 1711 && i <= 1790)//Nomi Prdotti Jvse
            {
                int prodotto = 1;
                if (i % 2 == 0)
                {
                    prodotto = (i - 1710) / 2 + 60;
                    return Get8ByteString(myReport.SelName(prodotto))[1];
                }
                else
                {
                    prodotto = (i - 1710 + 1) / 2 + 60;
                    return Get8ByteString(myReport.SelName(prodotto))[0];
                }
            }

            if (i >= 1791 && i <= 1890)//Num.vendite prodotti Jvse dispenser
                return GetIntFromEva(myReport.LA1_Vends(5, i + 1 - 1791), myReport.LA1_HistoricalVends(5, i + 1 - 1791), m_storici);

            // Unknown statistic numbers report 0 rather than failing.
            return 0;
        }

        /// <summary>
        /// The trailer must be allocated before SetTrailer writes into it.
        /// </summary>
        public EvaAuditDA(QUAVIVEL.Eva.EvaDTSReport report)
        {
            m_trailer = new string[7];
            myReport = report;
            SetTrailer();
        }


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
        /// The two date and time pairs come from different EA3 fields: slots 3 and 4 from fields 5
        /// and 6, slots 5 and 6 from fields 2 and 3. Slot 2 is also returned as _003_CodiceCliente.
        /// </summary>
        private void SetTrailer()
        {
            AuditTrailer[0] = "1";
            AuditTrailer[1] = "******";
            AuditTrailer[2] = "*****";
            AuditTrailer[3] = GetEvaDate(myReport.EA3[5]);
            AuditTrailer[4] = GetEvaTime(myReport.EA3[6]);
            AuditTrailer[5] = GetEvaDate(myReport.EA3[2]);
            AuditTrailer[6] = GetEvaTime(myReport.EA3[3]);
        }

        /// <summary>
        /// Picks the historical or current text and parses it as an int. Null, empty or non-numeric
        /// text gives 0 because TryParse resets the output on failure; for example, "12a" gives 0.
        /// </summary>
        private int GetIntFromEva(string data, string historicalData, bool historical)
        {
            int retVal = 0;

            string dataVal = historical ? historicalData : data;

            int.TryParse(dataVal, out retVal);

            return retVal;
        }

        /// <summary>
        /// Metodo che prende una stringa (max 12 char) e la converte in 3 int 
        /// che corrispondono a 3 stringhe di 4 caratteri.
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        private int[] Get12ByteString(string str)
        {
            // Only the first 12 bytes are converted, so characters beyond 12 are dropped.
            int[] retVal = new int[3];

            if (string.IsNullOrEmpty(str))
                str = string.Empty;

            // Short text is padded on the left with spaces, so "AB" gives ten spaces followed by
            // AB. Non-ASCII characters encode as '?'.
            str = str.PadLeft(12, ' ');
            System.Text.ASCIIEncoding encoding = new System.Text.ASCIIEncoding();

            byte[] barr = encoding.GetBytes(str);

            //Reverse per ottenere endianess corretta nella conversione
            Array.Reverse(barr, 0, 4);
            // BitConverter reads little-endian on the platform, so reversing each group puts the
            // first character in the high byte; for example, "ABCD" gives 0x41424344.
            Array.Reverse(barr, 4, 4);
            Array.Reverse(barr, 8, 4);

            retVal[0] = BitConverter.ToInt32(barr, 0);
            retVal[1] = BitConverter.ToInt32(barr, 4);
            retVal[2] = BitConverter.ToInt32(barr, 8);

            return retVal;
        }

        private int[] Get8ByteString(string str)
        {
            if (string.IsNullOrEmpty(str))
                str = string.Empty;

            int[] retVal = new int[2];
            // Pads on the left to 8 characters, so a short name is right-aligned. Only the first 8
            // characters are used.
            str = str.PadLeft(8, ' ');
            System.Text.ASCIIEncoding encoding = new System.Text.ASCIIEncoding();

            byte[] barr = encoding.GetBytes(str);

            //Reverse per ottenere endianess corretta nella conversione
            Array.Reverse(barr, 0, 4);
            Array.Reverse(barr, 4, 4);

            retVal[0] = BitConverter.ToInt32(barr, 0);
            retVal[1] = BitConverter.ToInt32(barr, 4);

            return retVal;

        }

        private int[] Get6CharString(string str)
        {
            if (string.IsNullOrEmpty(str))
                str = string.Empty;

            int[] retVal = new int[2];
            // Pads only to 6 characters, while 8 bytes are read below. The caller pads to 12
            // first, so the reads stay in range there.
            str = str.PadLeft(6, ' ');
            System.Text.ASCIIEncoding encoding = new System.Text.ASCIIEncoding();

            byte[] barr = encoding.GetBytes(str);

            //Reverse per ottenere endianess corretta nella conversione
            Array.Reverse(barr, 0, 4);
            Array.Reverse(barr, 4, 4);

            retVal[0] = BitConverter.ToInt32(barr, 0);
            retVal[1] = BitConverter.ToInt32(barr, 4);

            return retVal;

        }

        private int[] GetByteString(string str, int length)
        {
            int intCount;

            // Rounds length up to whole ints, so 20 gives 5, 30 gives 8 and 12 gives 3.
            if (length % 4 == 0)
                intCount = length / 4;
            else
                intCount = length / 4 + 1;

            int[] retVal = new int[intCount];

            if (string.IsNullOrEmpty(str))
                str = string.Empty;

            // Right-pads to a multiple of 4, so text is left-aligned. Characters beyond 4 *
            // intCount are ignored.
            str = str.PadRight(4 * intCount, ' ');
            System.Text.ASCIIEncoding encoding = new System.Text.ASCIIEncoding();

            byte[] barr = encoding.GetBytes(str);

            //Reverse per ottenere endianess corretta nella conversione
            for (int i = 0; i < intCount; i++)
            {
                Array.Reverse(barr, 4 * i, 4);
                retVal[i] = BitConverter.ToInt32(barr, 4 * i);
            }

            return retVal;

        }

        private string GetEvaDate(string str)
        {
            DateTime dtmp;
            string storico = "99.99.99";

            // Tries an 8-digit year first and then a 6-digit one, and outputs both as "dd.MM.yy".
            // Text that matches neither becomes "99.99.99". A null provider means the current
            // culture.
            if (DateTime.TryParseExact(str, "yyyyMMdd", null, DateTimeStyles.None, out dtmp))
                storico = dtmp.ToString("dd.MM.yy");
            else if (DateTime.TryParseExact(str, "yyMMdd", null, DateTimeStyles.None, out dtmp))
                storico = dtmp.ToString("dd.MM.yy");

            return storico;
        }

        private string GetEvaTime(string str)
        {
            DateTime dtmp;

            // Four digits give "HH.mm" and six digits give "HH.mm.ss", so the output length
            // depends on the input. Text that matches neither becomes "99.99".
            if (DateTime.TryParseExact(str, "HHmm", null, DateTimeStyles.None, out dtmp))
                return dtmp.ToString("HH.mm");
            else if (DateTime.TryParseExact(str, "HHmmss", null, DateTimeStyles.None, out dtmp))
                return dtmp.ToString("HH.mm.ss");

            return "99.99";
        }
        /// <summary>
        /// Returns trailer slot 2, which is always the placeholder set by SetTrailer. The setter
        /// discards its value.
        /// </summary>
        public override string _003_CodiceCliente
        {
            get
            {
                return AuditTrailer[2];
            }
            set
            {
            }
        }
    }
}
