/*
 * Tallies selection counts and sales figures in three ranges: 1–10, 11–100 and out of table.
 * Setters fill the parts, and getters return counts as plain numbers and sales formatted by
 * CommonSettings.SuiteSettings.Valuta. Sum combines two instances field by field.
 */
using System;

namespace QUAVIVEL.Stat {
    public class Totals{
        private int m_selezioni_1_10;
        private int m_selezioni_11_100;
        private int m_selezioni_fuori_tabella;
        private int m_totaleSelezioni;

        private int m_vendite_1_10;
        private int m_vendite_11_100;
        private int m_vendite_fuori_tabella;
        private int m_totale_vendite;

        public Totals() {
        }
        /// <summary>
        /// Stored totals are added as well. The Totale getters recompute from the parts anyway, so
        /// the result stays consistent: for example, 3 and 4 selections in range 1–10 give 7.
        /// </summary>
        public static Totals Sum(Totals a,Totals b) {
            Totals res = new Totals();
            res.m_selezioni_1_10 = a.m_selezioni_1_10 + b.m_selezioni_1_10;
            res.m_selezioni_11_100 = a.m_selezioni_11_100 + b.m_selezioni_11_100;
            res.m_selezioni_fuori_tabella = a.m_selezioni_fuori_tabella + b.m_selezioni_fuori_tabella;
            res.m_totale_vendite = a.m_totale_vendite + b.m_totale_vendite;
            res.m_totaleSelezioni = a.m_totaleSelezioni + b.m_totaleSelezioni;
            res.m_vendite_1_10 = a.m_vendite_1_10 + b.m_vendite_1_10;
            res.m_vendite_11_100 = a.m_vendite_11_100 + b.m_vendite_11_100;
            res.m_vendite_fuori_tabella = a.m_vendite_fuori_tabella + b.m_vendite_fuori_tabella;
            return res;
        }
        /// <summary>
        /// Uses int.ToString with the current culture.
        /// </summary>
        private String Numero(int i) {
            return i.ToString();
        }
        public void SetNumeroSelezioni_1_10(int i) {
            this.m_selezioni_1_10 = i;
        }
        public void SetVenditeSelezioni_1_10(int i) {
            this.m_vendite_1_10 = i;
        }
        public void SetNumeroSelezioni_11_100(int i) {
            this.m_selezioni_11_100 = i;
        }
        public void SetVenditeSelezioni_11_100(int i) {
            this.m_vendite_11_100 = i;
        }
        public void SetSelezioniFuoriTabella(int i) {
            this.m_selezioni_fuori_tabella = i;
        }
        public void SetVenditeFuoriTabella(int i) {
            this.m_vendite_fuori_tabella = i;
        }
        /// <summary>
        /// Only the stored total fields change here, for example 2 + 5 + 1 = 8 selections. The
        /// Totale getters repeat this sum.
        /// </summary>
        public void MakeSum() {
            m_totaleSelezioni = m_selezioni_1_10 + m_selezioni_11_100 + m_selezioni_fuori_tabella;
            m_totale_vendite = m_vendite_1_10 + m_vendite_11_100 + m_vendite_fuori_tabella;
        }
        public String Selezioni_1_10 { get { return Numero(m_selezioni_1_10); } }
        public String Selezioni_11_100 { get { return Numero(m_selezioni_11_100); } }
        public String SelezioniFuoriTabella { get { return Numero(m_selezioni_fuori_tabella); } }
        /// <summary>
        /// Recomputes and stores the total on each read, so it reflects the latest setters even if
        /// MakeSum was never called.
        /// </summary>
        public String TotaleSelezioni {
            get {
                m_totaleSelezioni = m_selezioni_1_10 + m_selezioni_11_100 + m_selezioni_fuori_tabella;
                return Numero(m_totaleSelezioni);
            }
        }
        public String Vendite_1_10 { get { return CommonSettings.SuiteSettings.Valuta(m_vendite_1_10); } }
        public String Vendite_11_100 { get { return CommonSettings.SuiteSettings.Valuta(m_vendite_11_100); } }
        public String VenditeFuoriTabella { get { return CommonSettings.SuiteSettings.Valuta(m_vendite_fuori_tabella); } }
        /// <summary>
        /// Same as TotaleSelezioni, but the sales sum is formatted with Valuta.
        /// </summary>
        public String TotaleVendite {
            get {
                m_totale_vendite = m_vendite_1_10 + m_vendite_11_100 + m_vendite_fuori_tabella;
                return CommonSettings.SuiteSettings.Valuta(m_totale_vendite);
            }
        }
    }
}
