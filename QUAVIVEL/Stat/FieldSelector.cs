/*
 * Holds the catalogue of columns that can be exported for statistics. Each ExcelField groups one
 * or more column names with display labels and an Enabled flag. One shared instance is reached
 * through GetSelector; the culture overload and the Culture setter change the current thread's UI
 * culture and then build a fresh instance, so labels from Language.Stringhe are read again.
 * Counter sums the sizes of enabled fields, and CanAdd keeps that total within MAX.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Globalization;

namespace QUAVIVEL.Stat
{
    public class FieldSelector
    {
        /// <summary>
        /// Upper limit on the total number of enabled columns, checked only by CanAdd. The defaults
        /// enable CodiceCliente, CodiceMacchina, DataAcquisizione and Borsellino, which gives 4
        /// columns.
        /// </summary>
        public const int MAX = 31;
        //Selettori di campo
        public ExcelField CodiceCliente;
        public ExcelField CodiceMacchina;
        public ExcelField Borsellino;
        public ExcelField Firmware;
        public ExcelField DataAcquisizione;
        public ExcelField DataAcquisizionePrecedente;
        public ExcelField DatiOperatore;
        public ExcelField IncassoContante;
        public ExcelField VenditeContante;
        public ExcelField VenditeChiave;
        public ExcelField VenditeGratis;
        public ExcelField Sconti;
        public ExcelField TotaleContanteChiave;
        public ExcelField RicaricheContante;
        public ExcelField RicaricheProgrammatore;
        public ExcelField RicaricheBonus;
        public ExcelField Cauzione;
        /// <summary>
        /// Counts as six columns, one for each historical total.
        /// </summary>
        public ExcelField DatiStorici;
        /// <summary>
        /// Counts as three columns of coin data.
        /// </summary>
        public ExcelField DatiRendiresto;
        /// <summary>
        /// Counts as ten columns, a bonus and a free-sales pair for each of five UG entries.
        /// </summary>
        public ExcelField DatiUG;
        public ExcelField Saldo;

        //Array campi
        private ExcelField[] m_fields;
        /// <summary>
        /// Holds the same objects as the public fields, so changing Enabled through either path
        /// affects Counter.
        /// </summary>
        public ExcelField[] Fields
        {
            get { return m_fields; }
        }

        //Istanza
        private static FieldSelector m_selector;
        /// <summary>
        /// The first call creates the instance and later calls return it, so Enabled choices
        /// persist between callers.
        /// </summary>
        public static FieldSelector GetSelector()
        {
            if (m_selector == null)
            {
                m_selector = new FieldSelector();
            }
            return m_selector;
        }
        /// <summary>
        /// Always replaces the shared instance, so Enabled choices made on the old one are lost and
        /// the defaults come back.
        /// </summary>
        public static FieldSelector GetSelector(CultureInfo Culture)
        {
            System.Threading.Thread.CurrentThread.CurrentUICulture = Culture;
            m_selector = new FieldSelector();
            return m_selector;
        }

        /// <summary>
        /// Acts on the static instance, not on this object: a caller holding this reference keeps
        /// its old labels, and only GetSelector returns the rebuilt selector.
        /// </summary>
        public CultureInfo Culture
        {
            set
            {
                m_selector = null;
                System.Threading.Thread.CurrentThread.CurrentUICulture = value;
                m_selector = new FieldSelector();
            }
        }

        /// <summary>
        /// Each field's size equals the length of its name and label arrays. Only CodiceCliente,
        /// CodiceMacchina, DataAcquisizione and Borsellino start enabled.
        /// </summary>
        public FieldSelector()
        {
            CodiceCliente = new ExcelField(1, new string[] { "CodiceCliente" }, new string[] { Language.Stringhe.CodiceCliente });
            CodiceCliente.Enabled = true;
            CodiceMacchina = new ExcelField(1, new string[] { "CodiceMacchina" }, new string[] { Language.Stringhe.CodiceMacchina });
            CodiceMacchina.Enabled = true;
            Firmware = new ExcelField(1, new string[] { "Firmware" }, new string[] { Language.Stringhe.Firmware });
            DataAcquisizione = new ExcelField(1, new string[] { "DataAcquisizione" }, new string[] { Language.Stringhe.DataAcquisizione });
            DataAcquisizione.Enabled = true;
            DataAcquisizionePrecedente = new ExcelField(1, new string[] { "DataPrecedente" }, new string[] { Language.Stringhe.DataAcquisizionePrec });
            DatiOperatore = new ExcelField(1, new string[] { "DatiOperatore" }, new string[] { Language.Stringhe.DatiOperatore });
            IncassoContante = new ExcelField(1, new string[] { "IncassoContante" }, new string[] { Language.Stringhe.IncassoContante });
            VenditeContante = new ExcelField(1, new string[] { "VenditeContante" }, new string[] { Language.Stringhe.VenditeContante });
            VenditeChiave = new ExcelField(1, new string[] { "VenditeChiave" }, new string[] { Language.Stringhe.VenditeChiave });
            VenditeGratis = new ExcelField(1, new string[] { "VenditeGratis" }, new string[] { Language.Stringhe.VenditeGratis });
            Sconti = new ExcelField(1, new string[] { "Sconti" }, new string[] { Language.Stringhe.Sconti });
            TotaleContanteChiave = new ExcelField(1, new string[] { "TotaleContanteChiave" }, new string[] { Language.Stringhe.TotaleVenditeContanteChiave });
            RicaricheContante = new ExcelField(1, new string[] { "RicaricheContante" }, new string[] { Language.Stringhe.RicaricheContante });
            RicaricheProgrammatore = new ExcelField(1, new string[] { "RicaricheProgrammatore" }, new string[] { Language.Stringhe.RicaricheAltriStrumenti });
            RicaricheBonus = new ExcelField(1, new string[] { "RicaricheBonus" }, new string[] { Language.Stringhe.RicaricheBonus });
            Cauzione = new ExcelField(1, new string[] { "Cauzione" }, new string[] { Language.Stringhe.TotaleCauzione });
            DatiStorici = new ExcelField(6,
                            new string[] { "Storico1", "Storico2", "Storico3", "Storico4", "Storico5", "Storico6" },
                            new string[] { Language.Stringhe.DatiStorici + ":" + Language.Stringhe.IncassoContante,
                                            Language.Stringhe.DatiStorici + ":" + Language.Stringhe.VenditeContante,
                                            Language.Stringhe.DatiStorici + ":" + Language.Stringhe.VenditeChiave,
                                            Language.Stringhe.DatiStorici + ":" + Language.Stringhe.TotaleSelezioniContante,
                                            Language.Stringhe.DatiStorici + ":" + Language.Stringhe.TotaleSelezioniChiave,
                                            Language.Stringhe.DatiStorici + ":" + Language.Stringhe.TotaleSelezioniContanteChiave
                                            });
            DatiRendiresto = new ExcelField(3,
                                new string[] { "MoneteInCassa", "MoneteNeiTubi", "MoneteCaricateManualmente" },
                                new string[] { Language.Stringhe.MoneteInCassa, Language.Stringhe.MoneteNeiTubi, Language.Stringhe.MoneteCaricateM });
            // The labels mix fixed text with localized strings, so only the free-sales labels
            // change with culture.
            DatiUG = new ExcelField(10, 
                                new string[] { "BonusUG1", "GratisUG1", "BonusUG2", "GratisUG2", "BonusUG3", "GratisUG3", "BonusUG4", "GratisUG4", "BonusUG5", "GratisUG5" },
                                new string[] { "Bonus UG1", Language.Stringhe.VenditeGratis + " UG1"
                                                ,"Bonus UG2", Language.Stringhe.VenditeGratis + " UG2"
                                                ,"BonusUG3", Language.Stringhe.VenditeGratis + " UG3"
                                                ,"BonusUG4", Language.Stringhe.VenditeGratis + " UG4"
                                                ,"Bonus UG5", Language.Stringhe.VenditeGratis + " UG5"});
            Saldo = new ExcelField(1, new string[] { "Saldo" }, new string[] { Language.Stringhe.SaldoAttualeChiavi });
            Borsellino = new ExcelField(1, new string[] { "Borsellino" }, new string[] { Language.Stringhe.Borsellino });
            Borsellino.Enabled = true;
            


            // This order is the order in which Counter and any user of Fields walk the 21 fields.
            m_fields = new ExcelField[]{ CodiceCliente, CodiceMacchina, Borsellino, Firmware,
                DataAcquisizione, DataAcquisizionePrecedente, DatiOperatore, IncassoContante, VenditeContante,
                VenditeChiave, VenditeGratis, Sconti, TotaleContanteChiave, RicaricheContante, RicaricheProgrammatore,
                RicaricheBonus, Cauzione,DatiStorici, DatiRendiresto, DatiUG, Saldo};
        }

        /// <summary>
        /// Example: the defaults give 1+1+1+1 = 4; enabling DatiStorici adds 6, for a total of 10.
        /// </summary>
        public int Counter
        {
            get
            {
                int c = 0;
                foreach (ExcelField f in m_fields)
                {
                    if (f.Enabled)
                        c += f.Size;
                }
                return c;
            }
        }

        /// <summary>
        /// Adds ex.Size to the current total whether or not ex is already enabled. Example: a total
        /// of 28 plus DatiRendiresto (3) gives 31 &lt;= 31, so true; adding DatiUG (10) gives 38,
        /// so false.
        /// </summary>
        public bool CanAdd(ExcelField ex)
        {
                return (this.Counter + ex.Size <= MAX);
        }


        #region types

        public class ExcelField
        {
            #region Fields

            private int m_size;
            private string[] m_field;
            private string[] m_labels;
            private bool m_enabled;
            #endregion

            #region Properties
            /// <summary>
            /// Also the number of names ToString joins, so it must not exceed the length of Fields,
            /// or indexing throws.
            /// </summary>
            public int Size
            {
                get { return m_size; }
                set { m_size = value; }
            }
            public string[] Fields
            {
                get { return m_field; }
                set { m_field = value; }
            }
            public string[] Labels
            {
                get { return m_labels; }
                set { m_labels = value; }
            }

            #endregion

            #region Costruttore

            public ExcelField(int size, string[] names, string[] labels)
            {
                m_size = size;
                m_field = names;
                m_labels = labels;
            }

            #endregion

            public bool Enabled
            {
                get { return m_enabled; }
                set { m_enabled = value; }
            }

            /// <summary>
            /// Joins the first Size names with commas and no trailing comma; for DatiRendiresto the
            /// result is "MoneteInCassa,MoneteNeiTubi,MoneteCaricateManualmente".
            /// </summary>
            public override string ToString()
            {
                StringBuilder sb = new StringBuilder();
                for (int i = 0; i < this.Size; i++)
			    {
                    sb.Append(m_field[i]);
                    if (i != Size - 1)
                        sb.Append(",");
                }
                return sb.ToString();
            }
            /// <summary>
            /// Writes the Resources.SDB text to schema.ini in the executable's folder and returns
            /// false on any exception instead of throwing.
            /// </summary>
            public bool CheckSchemaIni()
            {
                try
                {
                    string path = Path.GetDirectoryName(Application.ExecutablePath);

                    if (!Directory.Exists(path))
                        Directory.CreateDirectory(path);
                    // File.Create truncates any existing schema.ini, so the file always holds only
                    // the resource text.
                    StreamWriter sw = new StreamWriter(File.Create(path + @"\schema.ini")); 
                    sw.Write(Resources.SDB);
                    sw.Flush();
                    sw.Close();
                    return true;
                        
                }
                catch
                {
                    return false;
                }
            }
        }
        #endregion
    }
}
