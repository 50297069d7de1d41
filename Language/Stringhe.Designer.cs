namespace Language {
    using System;
    
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("DMKSoftware.CodeGenerators.Tools.StronglyTypedResourceBuilderEx", "2.0.0.0")]
    public sealed class Stringhe {
        
        private static global::System.Resources.ResourceManager _resourceManager;
        
        private static global::System.Globalization.CultureInfo _resourceCulture;
        
        private Stringhe() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(_resourceManager, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Language.Stringhe", typeof(Stringhe).Assembly);
                    _resourceManager = temp;
                }
                return _resourceManager;
            }
        }
        
        /// <summary>
        ///   Overrides the current thread's CurrentUICulture property for all
        ///   resource lookups using this strongly typed resource class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return _resourceCulture;
            }
            set {
                _resourceCulture = value;
            }
        }
        
        public static string A {
            get {
                return ResourceManager.GetString("A", _resourceCulture);
            }
        }
        
        public static string Abilita {
            get {
                return ResourceManager.GetString("Abilita", _resourceCulture);
            }
        }
        
        public static string AbilitaBonusFidelizzazione {
            get {
                return ResourceManager.GetString("AbilitaBonusFidelizzazione", _resourceCulture);
            }
        }
        
        public static string AccreditiChiave {
            get {
                return ResourceManager.GetString("AccreditiChiave", _resourceCulture);
            }
        }
        
        public static string Acquisizione {
            get {
                return ResourceManager.GetString("Acquisizione", _resourceCulture);
            }
        }
        
        public static string AcquisizioneN {
            get {
                return ResourceManager.GetString("AcquisizioneN", _resourceCulture);
            }
        }
        
        public static string AcquisizioniNonPresenti {
            get {
                return ResourceManager.GetString("AcquisizioniNonPresenti", _resourceCulture);
            }
        }
        
        public static string Aggiorna {
            get {
                return ResourceManager.GetString("Aggiorna", _resourceCulture);
            }
        }
        
        public static string Aggiornadati {
            get {
                return ResourceManager.GetString("Aggiornadati", _resourceCulture);
            }
        }
        
        public static string AGGIORNAMENTODATABASE {
            get {
                return ResourceManager.GetString("AGGIORNAMENTODATABASE", _resourceCulture);
            }
        }
        
        public static string AggiornamentoDataOraEseguitoCorrettamente {
            get {
                return ResourceManager.GetString("AggiornamentoDataOraEseguitoCorrettamente", _resourceCulture);
            }
        }
        
        public static string Aggiungi {
            get {
                return ResourceManager.GetString("Aggiungi", _resourceCulture);
            }
        }
        
        public static string AggiungiCliente {
            get {
                return ResourceManager.GetString("AggiungiCliente", _resourceCulture);
            }
        }
        
        public static string AggiungiReparto {
            get {
                return ResourceManager.GetString("AggiungiReparto", _resourceCulture);
            }
        }
        
        public static string AggiungiUtente {
            get {
                return ResourceManager.GetString("AggiungiUtente", _resourceCulture);
            }
        }
        
        public static string al {
            get {
                return ResourceManager.GetString("al", _resourceCulture);
            }
        }
        
        public static string AllFiles {
            get {
                return ResourceManager.GetString("AllFiles", _resourceCulture);
            }
        }
        
        public static string AlcuniDatiSonoAlterati {
            get {
                return ResourceManager.GetString("AlcuniDatiSonoAlterati", _resourceCulture);
            }
        }
        
        public static string AlmenoUnCliente {
            get {
                return ResourceManager.GetString("AlmenoUnCliente", _resourceCulture);
            }
        }
        
        public static string AlmenoUno {
            get {
                return ResourceManager.GetString("AlmenoUno", _resourceCulture);
            }
        }
        
        public static string AnalisiDati {
            get {
                return ResourceManager.GetString("AnalisiDati", _resourceCulture);
            }
        }
        
        public static string Annulla {
            get {
                return ResourceManager.GetString("Annulla", _resourceCulture);
            }
        }
        
        public static string AnnullamentoBonus1PerScadenza {
            get {
                return ResourceManager.GetString("AnnullamentoBonus1PerScadenza", _resourceCulture);
            }
        }
        
        public static string AnnullamentoBonus2PerScadenza {
            get {
                return ResourceManager.GetString("AnnullamentoBonus2PerScadenza", _resourceCulture);
            }
        }
        
        public static string AnnullamentoCreditoBonus1 {
            get {
                return ResourceManager.GetString("AnnullamentoCreditoBonus1", _resourceCulture);
            }
        }
        
        public static string AnnullamentoPuntiFidelizzaizone {
            get {
                return ResourceManager.GetString("AnnullamentoPuntiFidelizzaizone", _resourceCulture);
            }
        }
        
        public static string AnnullamentoScontoPromozioni {
            get {
                return ResourceManager.GetString("AnnullamentoScontoPromozioni", _resourceCulture);
            }
        }
        
        public static string AnteprimaStampa {
            get {
                return ResourceManager.GetString("AnteprimaStampa", _resourceCulture);
            }
        }
        
        public static string Aperta {
            get {
                return ResourceManager.GetString("Aperta", _resourceCulture);
            }
        }
        
        public static string Apri {
            get {
                return ResourceManager.GetString("Apri", _resourceCulture);
            }
        }
        
        public static string ApriAudit {
            get {
                return ResourceManager.GetString("ApriAudit", _resourceCulture);
            }
        }
        
        public static string ApriUltimoAudit {
            get {
                return ResourceManager.GetString("ApriUltimoAudit", _resourceCulture);
            }
        }
        
        public static string Assegna {
            get {
                return ResourceManager.GetString("Assegna", _resourceCulture);
            }
        }
        
        public static string Assegnata {
            get {
                return ResourceManager.GetString("Assegnata", _resourceCulture);
            }
        }
        
        public static string AttenderePrego {
            get {
                return ResourceManager.GetString("AttenderePrego", _resourceCulture);
            }
        }
        
        public static string Attenzione {
            get {
                return ResourceManager.GetString("Attenzione", _resourceCulture);
            }
        }
        
        public static string AttenzioneLeChiaviGiaPresentiNelDatabaseNonVerrannoImportate {
            get {
                return ResourceManager.GetString("AttenzioneLeChiaviGiaPresentiNelDatabaseNonVerrannoImportate", _resourceCulture);
            }
        }
        
        public static string AuditEstese {
            get {
                return ResourceManager.GetString("AuditEstese", _resourceCulture);
            }
        }
        
        public static string AuditEVADTS50Salvati {
            get {
                return ResourceManager.GetString("AuditEVADTS50Salvati", _resourceCulture);
            }
        }
        
        public static string AuditSalvato {
            get {
                return ResourceManager.GetString("AuditSalvato", _resourceCulture);
            }
        }
        
        public static string AutoDownLoad {
            get {
                return ResourceManager.GetString("AutoDownLoad", _resourceCulture);
            }
        }
        
        public static string AutoReset {
            get {
                return ResourceManager.GetString("AutoReset", _resourceCulture);
            }
        }
        
        public static string Avvia {
            get {
                return ResourceManager.GetString("Avvia", _resourceCulture);
            }
        }
        
        public static string AvvisoCreditoNegativo {
            get {
                return ResourceManager.GetString("AvvisoCreditoNegativo", _resourceCulture);
            }
        }
        
        public static string Azioni {
            get {
                return ResourceManager.GetString("Azioni", _resourceCulture);
            }
        }
        
        public static string AzzeramentoCreditoBonus1 {
            get {
                return ResourceManager.GetString("AzzeramentoCreditoBonus1", _resourceCulture);
            }
        }
        
        public static string AzzeramentoCreditoConPulsante {
            get {
                return ResourceManager.GetString("AzzeramentoCreditoConPulsante", _resourceCulture);
            }
        }
        
        public static string BackupDatabase {
            get {
                return ResourceManager.GetString("BackupDatabase", _resourceCulture);
            }
        }
        
        public static string Banconota {
            get {
                return ResourceManager.GetString("Banconota", _resourceCulture);
            }
        }
        
        public static string Banconote {
            get {
                return ResourceManager.GetString("Banconote", _resourceCulture);
            }
        }
        
        public static string BatteriaScarica {
            get {
                return ResourceManager.GetString("BatteriaScarica", _resourceCulture);
            }
        }
        
        public static string BlackList {
            get {
                return ResourceManager.GetString("BlackList", _resourceCulture);
            }
        }
        
        public static string BlackListKey {
            get {
                return ResourceManager.GetString("BlackListKey", _resourceCulture);
            }
        }
        
        public static string BloccoCredito {
            get {
                return ResourceManager.GetString("BloccoCredito", _resourceCulture);
            }
        }
        
        public static string Bonus {
            get {
                return ResourceManager.GetString("Bonus", _resourceCulture);
            }
        }
        
        public static string BonusFidelizzazione {
            get {
                return ResourceManager.GetString("BonusFidelizzazione", _resourceCulture);
            }
        }
        
        public static string Bonus1comevenditagratis {
            get {
                return ResourceManager.GetString("Bonus1comevenditagratis", _resourceCulture);
            }
        }
        
        public static string Bonus2comevenditagratis {
            get {
                return ResourceManager.GetString("Bonus2comevenditagratis", _resourceCulture);
            }
        }
        
        public static string Borsellino {
            get {
                return ResourceManager.GetString("Borsellino", _resourceCulture);
            }
        }
        
        public static string BorsellinoMifare {
            get {
                return ResourceManager.GetString("BorsellinoMifare", _resourceCulture);
            }
        }
        
        public static string CampiDisponibili {
            get {
                return ResourceManager.GetString("CampiDisponibili", _resourceCulture);
            }
        }
        
        public static string CampiDisponibiliErrati {
            get {
                return ResourceManager.GetString("CampiDisponibiliErrati", _resourceCulture);
            }
        }
        
        public static string Cancella {
            get {
                return ResourceManager.GetString("Cancella", _resourceCulture);
            }
        }
        
        public static string CancellaAutoreset {
            get {
                return ResourceManager.GetString("CancellaAutoreset", _resourceCulture);
            }
        }
        
        public static string CancellaMemoria {
            get {
                return ResourceManager.GetString("CancellaMemoria", _resourceCulture);
            }
        }
        
        public static string CARICA {
            get {
                return ResourceManager.GetString("CARICA", _resourceCulture);
            }
        }
        
        public static string CaricaDaDB {
            get {
                return ResourceManager.GetString("CaricaDaDB", _resourceCulture);
            }
        }
        
        public static string CaricatoreChiavi {
            get {
                return ResourceManager.GetString("CaricatoreChiavi", _resourceCulture);
            }
        }
        
        public static string CartaDiLicenza {
            get {
                return ResourceManager.GetString("CartaDiLicenza", _resourceCulture);
            }
        }
        
        public static string CartaMifare {
            get {
                return ResourceManager.GetString("CartaMifare", _resourceCulture);
            }
        }
        
        public static string CartaNonPerVending {
            get {
                return ResourceManager.GetString("CartaNonPerVending", _resourceCulture);
            }
        }
        
        public static string Cassa {
            get {
                return ResourceManager.GetString("Cassa", _resourceCulture);
            }
        }
        
        public static string Cauzione {
            get {
                return ResourceManager.GetString("Cauzione", _resourceCulture);
            }
        }
        
        public static string Cerca {
            get {
                return ResourceManager.GetString("Cerca", _resourceCulture);
            }
        }
        
        public static string Chiave {
            get {
                return ResourceManager.GetString("Chiave", _resourceCulture);
            }
        }
        
        public static string ChiaveConCodiceGestoreErrato {
            get {
                return ResourceManager.GetString("ChiaveConCodiceGestoreErrato", _resourceCulture);
            }
        }
        
        public static string ChiaveConValoriNonDiDefault {
            get {
                return ResourceManager.GetString("ChiaveConValoriNonDiDefault", _resourceCulture);
            }
        }
        
        public static string ChiaveDiResetPIN {
            get {
                return ResourceManager.GetString("ChiaveDiResetPIN", _resourceCulture);
            }
        }
        
        public static string ChiaveDiRicarica {
            get {
                return ResourceManager.GetString("ChiaveDiRicarica", _resourceCulture);
            }
        }
        
        public static string ChiaveDiStampaLivello1 {
            get {
                return ResourceManager.GetString("ChiaveDiStampaLivello1", _resourceCulture);
            }
        }
        
        public static string ChiaveDiStampaLivello2 {
            get {
                return ResourceManager.GetString("ChiaveDiStampaLivello2", _resourceCulture);
            }
        }
        
        public static string ChiaveDiVisualizzazione {
            get {
                return ResourceManager.GetString("ChiaveDiVisualizzazione", _resourceCulture);
            }
        }
        
        public static string ChiaveGratis {
            get {
                return ResourceManager.GetString("ChiaveGratis", _resourceCulture);
            }
        }
        
        public static string Chiavehardwareerrata {
            get {
                return ResourceManager.GetString("Chiavehardwareerrata", _resourceCulture);
            }
        }
        
        public static string Chiavehardwarenontrovata {
            get {
                return ResourceManager.GetString("Chiavehardwarenontrovata", _resourceCulture);
            }
        }
        
        public static string ChiaveINBL {
            get {
                return ResourceManager.GetString("ChiaveINBL", _resourceCulture);
            }
        }
        
        public static string ChiaveInDB {
            get {
                return ResourceManager.GetString("ChiaveInDB", _resourceCulture);
            }
        }
        
        public static string ChiaveNonPerBlackList {
            get {
                return ResourceManager.GetString("ChiaveNonPerBlackList", _resourceCulture);
            }
        }
        
        public static string ChiaveNonPresente {
            get {
                return ResourceManager.GetString("ChiaveNonPresente", _resourceCulture);
            }
        }
        
        public static string Chiavenumero {
            get {
                return ResourceManager.GetString("Chiavenumero", _resourceCulture);
            }
        }
        
        public static string ChiavePresente {
            get {
                return ResourceManager.GetString("ChiavePresente", _resourceCulture);
            }
        }
        
        public static string ChiavePresenteNelFileCSV {
            get {
                return ResourceManager.GetString("ChiavePresenteNelFileCSV", _resourceCulture);
            }
        }
        
        public static string ChiaveProgrammata {
            get {
                return ResourceManager.GetString("ChiaveProgrammata", _resourceCulture);
            }
        }
        
        public static string ChiaveVendita {
            get {
                return ResourceManager.GetString("ChiaveVendita", _resourceCulture);
            }
        }
        
        public static string ChiaveTreBorsellini {
            get {
                return ResourceManager.GetString("ChiaveTreBorsellini", _resourceCulture);
            }
        }
        
        public static string ChiaveTreBorselliniNonUtilizzabile {
            get {
                return ResourceManager.GetString("ChiaveTreBorselliniNonUtilizzabile", _resourceCulture);
            }
        }
        
        public static string Chiavi {
            get {
                return ResourceManager.GetString("Chiavi", _resourceCulture);
            }
        }
        
        public static string ChiaviAbilitate {
            get {
                return ResourceManager.GetString("ChiaviAbilitate", _resourceCulture);
            }
        }
        
        public static string Chiudi {
            get {
                return ResourceManager.GetString("Chiudi", _resourceCulture);
            }
        }
        
        public static string Chiusa {
            get {
                return ResourceManager.GetString("Chiusa", _resourceCulture);
            }
        }
        
        public static string CifreDecimali {
            get {
                return ResourceManager.GetString("CifreDecimali", _resourceCulture);
            }
        }
        
        public static string Cliente {
            get {
                return ResourceManager.GetString("Cliente", _resourceCulture);
            }
        }
        
        public static string ClientePrecedente {
            get {
                return ResourceManager.GetString("ClientePrecedente", _resourceCulture);
            }
        }
        
        public static string ClienteSuccessivo {
            get {
                return ResourceManager.GetString("ClienteSuccessivo", _resourceCulture);
            }
        }
        
        public static string Clienti {
            get {
                return ResourceManager.GetString("Clienti", _resourceCulture);
            }
        }
        
        public static string Codice {
            get {
                return ResourceManager.GetString("Codice", _resourceCulture);
            }
        }
        
        public static string CodiceCliente {
            get {
                return ResourceManager.GetString("CodiceCliente", _resourceCulture);
            }
        }
        
        public static string CodiceClienteErrato {
            get {
                return ResourceManager.GetString("CodiceClienteErrato", _resourceCulture);
            }
        }
        
        public static string CodiceClienteMacchina {
            get {
                return ResourceManager.GetString("CodiceClienteMacchina", _resourceCulture);
            }
        }
        
        public static string CodiceErrore {
            get {
                return ResourceManager.GetString("CodiceErrore", _resourceCulture);
            }
        }
        
        public static string CodiceFunzione {
            get {
                return ResourceManager.GetString("CodiceFunzione", _resourceCulture);
            }
        }
        
        public static string CodiceFunzioneErrato {
            get {
                return ResourceManager.GetString("CodiceFunzioneErrato", _resourceCulture);
            }
        }
        
        public static string CodiceGestore {
            get {
                return ResourceManager.GetString("CodiceGestore", _resourceCulture);
            }
        }
        
        public static string CodiceGestoreDefault {
            get {
                return ResourceManager.GetString("CodiceGestoreDefault", _resourceCulture);
            }
        }
        
        public static string CodiceGestoreErrato {
            get {
                return ResourceManager.GetString("CodiceGestoreErrato", _resourceCulture);
            }
        }
        
        public static string CodiceGestorePrecedente {
            get {
                return ResourceManager.GetString("CodiceGestorePrecedente", _resourceCulture);
            }
        }
        
        public static string CodiceLettore {
            get {
                return ResourceManager.GetString("CodiceLettore", _resourceCulture);
            }
        }
        
        public static string CodiceMacchina {
            get {
                return ResourceManager.GetString("CodiceMacchina", _resourceCulture);
            }
        }
        
        public static string CodiceNonvuoto {
            get {
                return ResourceManager.GetString("CodiceNonvuoto", _resourceCulture);
            }
        }
        
        public static string CodiceOperatore {
            get {
                return ResourceManager.GetString("CodiceOperatore", _resourceCulture);
            }
        }
        
        public static string CodiceReparto {
            get {
                return ResourceManager.GetString("CodiceReparto", _resourceCulture);
            }
        }
        
        public static string CodiceRepartoErrato {
            get {
                return ResourceManager.GetString("CodiceRepartoErrato", _resourceCulture);
            }
        }
        
        public static string CodiciDelSistema {
            get {
                return ResourceManager.GetString("CodiciDelSistema", _resourceCulture);
            }
        }
        
        public static string CodiciOperatore {
            get {
                return ResourceManager.GetString("CodiciOperatore", _resourceCulture);
            }
        }
        
        public static string Cognome {
            get {
                return ResourceManager.GetString("Cognome", _resourceCulture);
            }
        }
        
        public static string Collegamentoprogrammatore {
            get {
                return ResourceManager.GetString("Collegamentoprogrammatore", _resourceCulture);
            }
        }
        
        public static string COM {
            get {
                return ResourceManager.GetString("COM", _resourceCulture);
            }
        }
        
        public static string ComunicazioneAssente {
            get {
                return ResourceManager.GetString("ComunicazioneAssente", _resourceCulture);
            }
        }
        
        public static string Con {
            get {
                return ResourceManager.GetString("Con", _resourceCulture);
            }
        }
        
        public static string Confermanuovapassword {
            get {
                return ResourceManager.GetString("Confermanuovapassword", _resourceCulture);
            }
        }
        
        public static string ConfermaPassword {
            get {
                return ResourceManager.GetString("ConfermaPassword", _resourceCulture);
            }
        }
        
        public static string ConfiguraWebcam {
            get {
                return ResourceManager.GetString("ConfiguraWebcam", _resourceCulture);
            }
        }
        
        public static string Configurazione {
            get {
                return ResourceManager.GetString("Configurazione", _resourceCulture);
            }
        }
        
        public static string ConfigurazionePrezzi {
            get {
                return ResourceManager.GetString("ConfigurazionePrezzi", _resourceCulture);
            }
        }
        
        public static string ConfigurazioneReportExcel {
            get {
                return ResourceManager.GetString("ConfigurazioneReportExcel", _resourceCulture);
            }
        }
        
        public static string Connessa {
            get {
                return ResourceManager.GetString("Connessa", _resourceCulture);
            }
        }
        
        public static string Contante {
            get {
                return ResourceManager.GetString("Contante", _resourceCulture);
            }
        }
        
        public static string ContatoreCredito {
            get {
                return ResourceManager.GetString("ContatoreCredito", _resourceCulture);
            }
        }
        
        public static string Copia {
            get {
                return ResourceManager.GetString("Copia", _resourceCulture);
            }
        }
        
        public static string Credito {
            get {
                return ResourceManager.GetString("Credito", _resourceCulture);
            }
        }
        
        public static string CreditoBloccato {
            get {
                return ResourceManager.GetString("CreditoBloccato", _resourceCulture);
            }
        }
        
        public static string CreditoFinale {
            get {
                return ResourceManager.GetString("CreditoFinale", _resourceCulture);
            }
        }
        
        public static string CreditoIniziale {
            get {
                return ResourceManager.GetString("CreditoIniziale", _resourceCulture);
            }
        }
        
        public static string CreditoMaxCaricabile {
            get {
                return ResourceManager.GetString("CreditoMaxCaricabile", _resourceCulture);
            }
        }
        
        public static string CreditoMaxUtilizzabile {
            get {
                return ResourceManager.GetString("CreditoMaxUtilizzabile", _resourceCulture);
            }
        }
        
        public static string CreditoNegativo {
            get {
                return ResourceManager.GetString("CreditoNegativo", _resourceCulture);
            }
        }
        
        public static string Creditototalenellechiavi {
            get {
                return ResourceManager.GetString("Creditototalenellechiavi", _resourceCulture);
            }
        }
        
        public static string CrFinale {
            get {
                return ResourceManager.GetString("CrFinale", _resourceCulture);
            }
        }
        
        public static string CrIniziale {
            get {
                return ResourceManager.GetString("CrIniziale", _resourceCulture);
            }
        }
        
        public static string Da {
            get {
                return ResourceManager.GetString("Da", _resourceCulture);
            }
        }
        
        public static string daFile {
            get {
                return ResourceManager.GetString("daFile", _resourceCulture);
            }
        }
        
        public static string Data {
            get {
                return ResourceManager.GetString("Data", _resourceCulture);
            }
        }
        
        public static string DataAcquisizione {
            get {
                return ResourceManager.GetString("DataAcquisizione", _resourceCulture);
            }
        }
        
        public static string DataAcquisizionePrec {
            get {
                return ResourceManager.GetString("DataAcquisizionePrec", _resourceCulture);
            }
        }
        
        public static string DataBakcup {
            get {
                return ResourceManager.GetString("DataBakcup", _resourceCulture);
            }
        }
        
        public static string Database {
            get {
                return ResourceManager.GetString("Database", _resourceCulture);
            }
        }
        
        public static string DatabaseChiavi {
            get {
                return ResourceManager.GetString("DatabaseChiavi", _resourceCulture);
            }
        }
        
        public static string DatabaseChiaviAggiornatoDagliEventiMaxibox {
            get {
                return ResourceManager.GetString("DatabaseChiaviAggiornatoDagliEventiMaxibox", _resourceCulture);
            }
        }
        
        public static string DatabaseMaster {
            get {
                return ResourceManager.GetString("DatabaseMaster", _resourceCulture);
            }
        }
        
        public static string DatabaseErrato {
            get {
                return ResourceManager.GetString("DatabaseErrato", _resourceCulture);
            }
        }
        
        public static string DataEOra {
            get {
                return ResourceManager.GetString("DataEOra", _resourceCulture);
            }
        }
        
        public static string DataFiles {
            get {
                return ResourceManager.GetString("DataFiles", _resourceCulture);
            }
        }
        
        public static string DataInserimento {
            get {
                return ResourceManager.GetString("DataInserimento", _resourceCulture);
            }
        }
        
        public static string DataSingola {
            get {
                return ResourceManager.GetString("DataSingola", _resourceCulture);
            }
        }
        
        public static string DataStampa {
            get {
                return ResourceManager.GetString("DataStampa", _resourceCulture);
            }
        }
        
        public static string Dati {
            get {
                return ResourceManager.GetString("Dati", _resourceCulture);
            }
        }
        
        public static string DatiPossonoEssereAlterati {
            get {
                return ResourceManager.GetString("DatiPossonoEssereAlterati", _resourceCulture);
            }
        }
        
        public static string DatiBonus {
            get {
                return ResourceManager.GetString("DatiBonus", _resourceCulture);
            }
        }
        
        public static string DatiBonusFidelizzazione {
            get {
                return ResourceManager.GetString("DatiBonusFidelizzazione", _resourceCulture);
            }
        }
        
        public static string DatiChiave {
            get {
                return ResourceManager.GetString("DatiChiave", _resourceCulture);
            }
        }
        
        public static string DATICORROTTI {
            get {
                return ResourceManager.GetString("DATICORROTTI", _resourceCulture);
            }
        }
        
        public static string DatiDaScrivereSuChiave {
            get {
                return ResourceManager.GetString("DatiDaScrivereSuChiave", _resourceCulture);
            }
        }
        
        public static string DatiGenerali {
            get {
                return ResourceManager.GetString("DatiGenerali", _resourceCulture);
            }
        }
        
        public static string DatiMifare {
            get {
                return ResourceManager.GetString("DatiMifare", _resourceCulture);
            }
        }
        
        public static string DatiNonSalvatiCorrettamente {
            get {
                return ResourceManager.GetString("DatiNonSalvatiCorrettamente", _resourceCulture);
            }
        }
        
        public static string DatiOperatore {
            get {
                return ResourceManager.GetString("DatiOperatore", _resourceCulture);
            }
        }
        
        public static string DatiOperatoreAlterati {
            get {
                return ResourceManager.GetString("DatiOperatoreAlterati", _resourceCulture);
            }
        }
        
        public static string DatiPeriodo {
            get {
                return ResourceManager.GetString("DatiPeriodo", _resourceCulture);
            }
        }
        
        public static string DatiRendiresto {
            get {
                return ResourceManager.GetString("DatiRendiresto", _resourceCulture);
            }
        }
        
        public static string DatiSalvatiCorrettamente {
            get {
                return ResourceManager.GetString("DatiSalvatiCorrettamente", _resourceCulture);
            }
        }
        
        public static string DatiSalvatiCorrettamenteNeiSeguentiFiles {
            get {
                return ResourceManager.GetString("DatiSalvatiCorrettamenteNeiSeguentiFiles", _resourceCulture);
            }
        }
        
        public static string DatiSalvatiNeiSeguentiFiles {
            get {
                return ResourceManager.GetString("DatiSalvatiNeiSeguentiFiles", _resourceCulture);
            }
        }
        
        public static string DatiSalvatiNelSeguenteFile {
            get {
                return ResourceManager.GetString("DatiSalvatiNelSeguenteFile", _resourceCulture);
            }
        }
        
        public static string DatiSonoAlterati {
            get {
                return ResourceManager.GetString("DatiSonoAlterati", _resourceCulture);
            }
        }
        
        public static string DatiStorici {
            get {
                return ResourceManager.GetString("DatiStorici", _resourceCulture);
            }
        }
        
        public static string DatiUtente {
            get {
                return ResourceManager.GetString("DatiUtente", _resourceCulture);
            }
        }
        
        public static string daWebcam {
            get {
                return ResourceManager.GetString("daWebcam", _resourceCulture);
            }
        }
        
        public static string DellaChiave {
            get {
                return ResourceManager.GetString("DellaChiave", _resourceCulture);
            }
        }
        
        public static string Descrizione {
            get {
                return ResourceManager.GetString("Descrizione", _resourceCulture);
            }
        }
        
        public static string di {
            get {
                return ResourceManager.GetString("di", _resourceCulture);
            }
        }
        
        public static string Diagnostiche {
            get {
                return ResourceManager.GetString("Diagnostiche", _resourceCulture);
            }
        }
        
        public static string DirectoryDiLetturaAudit {
            get {
                return ResourceManager.GetString("DirectoryDiLetturaAudit", _resourceCulture);
            }
        }
        
        public static string DirectoryDiLetturaMaxibox {
            get {
                return ResourceManager.GetString("DirectoryDiLetturaMaxibox", _resourceCulture);
            }
        }
        
        public static string DirectoryDiScritturaFirmware {
            get {
                return ResourceManager.GetString("DirectoryDiScritturaFirmware", _resourceCulture);
            }
        }
        
        public static string DirectoryDiScritturaSetup {
            get {
                return ResourceManager.GetString("DirectoryDiScritturaSetup", _resourceCulture);
            }
        }
        
        public static string DirMemorizzazioneDati {
            get {
                return ResourceManager.GetString("DirMemorizzazioneDati", _resourceCulture);
            }
        }
        
        public static string DirOutputEva {
            get {
                return ResourceManager.GetString("DirOutputEva", _resourceCulture);
            }
        }
        
        public static string DirOutputExcel {
            get {
                return ResourceManager.GetString("DirOutputExcel", _resourceCulture);
            }
        }
        
        public static string DisabChiaveInBlackList {
            get {
                return ResourceManager.GetString("DisabChiaveInBlackList", _resourceCulture);
            }
        }
        
        public static string E1 {
            get {
                return ResourceManager.GetString("E1", _resourceCulture);
            }
        }
        
        public static string E10 {
            get {
                return ResourceManager.GetString("E10", _resourceCulture);
            }
        }
        
        public static string E11 {
            get {
                return ResourceManager.GetString("E11", _resourceCulture);
            }
        }
        
        public static string E12 {
            get {
                return ResourceManager.GetString("E12", _resourceCulture);
            }
        }
        
        public static string E13 {
            get {
                return ResourceManager.GetString("E13", _resourceCulture);
            }
        }
        
        public static string E14 {
            get {
                return ResourceManager.GetString("E14", _resourceCulture);
            }
        }
        
        public static string E15 {
            get {
                return ResourceManager.GetString("E15", _resourceCulture);
            }
        }
        
        public static string E16 {
            get {
                return ResourceManager.GetString("E16", _resourceCulture);
            }
        }
        
        public static string E2 {
            get {
                return ResourceManager.GetString("E2", _resourceCulture);
            }
        }
        
        public static string E3 {
            get {
                return ResourceManager.GetString("E3", _resourceCulture);
            }
        }
        
        public static string E4 {
            get {
                return ResourceManager.GetString("E4", _resourceCulture);
            }
        }
        
        public static string E5 {
            get {
                return ResourceManager.GetString("E5", _resourceCulture);
            }
        }
        
        public static string E6 {
            get {
                return ResourceManager.GetString("E6", _resourceCulture);
            }
        }
        
        public static string E7 {
            get {
                return ResourceManager.GetString("E7", _resourceCulture);
            }
        }
        
        public static string E8 {
            get {
                return ResourceManager.GetString("E8", _resourceCulture);
            }
        }
        
        public static string E9 {
            get {
                return ResourceManager.GetString("E9", _resourceCulture);
            }
        }
        
        public static string EffettuareIlResetDelDatabase {
            get {
                return ResourceManager.GetString("EffettuareIlResetDelDatabase", _resourceCulture);
            }
        }
        
        public static string EffettuareLImportazione {
            get {
                return ResourceManager.GetString("EffettuareLImportazione", _resourceCulture);
            }
        }
        
        public static string EffettuarePrimaLImportazioneDeiDatiRelativiAlleChiavi {
            get {
                return ResourceManager.GetString("EffettuarePrimaLImportazioneDeiDatiRelativiAlleChiavi", _resourceCulture);
            }
        }
        
        public static string ElencoChiavi {
            get {
                return ResourceManager.GetString("ElencoChiavi", _resourceCulture);
            }
        }
        
        public static string ElencoClienti {
            get {
                return ResourceManager.GetString("ElencoClienti", _resourceCulture);
            }
        }
        
        public static string ElencoUtenti {
            get {
                return ResourceManager.GetString("ElencoUtenti", _resourceCulture);
            }
        }
        
        public static string Elimina {
            get {
                return ResourceManager.GetString("Elimina", _resourceCulture);
            }
        }
        
        public static string EliminaCliente {
            get {
                return ResourceManager.GetString("EliminaCliente", _resourceCulture);
            }
        }
        
        public static string ErogazioneGettoniBonus1 {
            get {
                return ResourceManager.GetString("ErogazioneGettoniBonus1", _resourceCulture);
            }
        }
        
        public static string ErogazioneGettoniBonus2 {
            get {
                return ResourceManager.GetString("ErogazioneGettoniBonus2", _resourceCulture);
            }
        }
        
        public static string ErogazionePuntiFidelizzazione {
            get {
                return ResourceManager.GetString("ErogazionePuntiFidelizzazione", _resourceCulture);
            }
        }
        
        public static string ErogazioneScontoPromozioni {
            get {
                return ResourceManager.GetString("ErogazioneScontoPromozioni", _resourceCulture);
            }
        }
        
        public static string Errore {
            get {
                return ResourceManager.GetString("Errore", _resourceCulture);
            }
        }
        
        public static string Errore100 {
            get {
                return ResourceManager.GetString("Errore100", _resourceCulture);
            }
        }
        
        public static string Errore127 {
            get {
                return ResourceManager.GetString("Errore127", _resourceCulture);
            }
        }
        
        public static string Errore255 {
            get {
                return ResourceManager.GetString("Errore255", _resourceCulture);
            }
        }
        
        public static string Errore65535 {
            get {
                return ResourceManager.GetString("Errore65535", _resourceCulture);
            }
        }
        
        public static string Errore7 {
            get {
                return ResourceManager.GetString("Errore7", _resourceCulture);
            }
        }
        
        public static string Errore999999 {
            get {
                return ResourceManager.GetString("Errore999999", _resourceCulture);
            }
        }
        
        public static string Errore9999999 {
            get {
                return ResourceManager.GetString("Errore9999999", _resourceCulture);
            }
        }
        
        public static string ErroreChiave {
            get {
                return ResourceManager.GetString("ErroreChiave", _resourceCulture);
            }
        }
        
        public static string ErroreCreditoNegativo {
            get {
                return ResourceManager.GetString("ErroreCreditoNegativo", _resourceCulture);
            }
        }
        
        public static string ErroreDiSintassiNelFileCSV {
            get {
                return ResourceManager.GetString("ErroreDiSintassiNelFileCSV", _resourceCulture);
            }
        }
        
        public static string ErroreImportazione {
            get {
                return ResourceManager.GetString("ErroreImportazione", _resourceCulture);
            }
        }
        
        public static string ErroreMaxiBox {
            get {
                return ResourceManager.GetString("ErroreMaxiBox", _resourceCulture);
            }
        }
        
        public static string ErroreXY {
            get {
                return ResourceManager.GetString("ErroreXY", _resourceCulture);
            }
        }
        
        public static string Errori {
            get {
                return ResourceManager.GetString("Errori", _resourceCulture);
            }
        }
        
        public static string Errorre99999999 {
            get {
                return ResourceManager.GetString("Errorre99999999", _resourceCulture);
            }
        }
        
        public static string ErrWrongDirectory {
            get {
                return ResourceManager.GetString("ErrWrongDirectory", _resourceCulture);
            }
        }
        
        public static string Esci {
            get {
                return ResourceManager.GetString("Esci", _resourceCulture);
            }
        }
        
        public static string EsportaBlackList {
            get {
                return ResourceManager.GetString("EsportaBlackList", _resourceCulture);
            }
        }
        
        public static string EsportaDati {
            get {
                return ResourceManager.GetString("EsportaDati", _resourceCulture);
            }
        }
        
        public static string EssoVerraAggiunto {
            get {
                return ResourceManager.GetString("EssoVerraAggiunto", _resourceCulture);
            }
        }
        
        public static string EssoVerraTrasferitoNellaSeguenteDirectory {
            get {
                return ResourceManager.GetString("EssoVerraTrasferitoNellaSeguenteDirectory", _resourceCulture);
            }
        }
        
        public static string EVAFiles {
            get {
                return ResourceManager.GetString("EVAFiles", _resourceCulture);
            }
        }
        
        public static string ExactChange {
            get {
                return ResourceManager.GetString("ExactChange", _resourceCulture);
            }
        }
        
        public static string ExcelRicerca {
            get {
                return ResourceManager.GetString("ExcelRicerca", _resourceCulture);
            }
        }
        
        public static string EvaBoxFiles {
            get {
                return ResourceManager.GetString("EvaBoxFiles", _resourceCulture);
            }
        }
        
        public static string FasceOrarie {
            get {
                return ResourceManager.GetString("FasceOrarie", _resourceCulture);
            }
        }
        
        public static string FasceSconto {
            get {
                return ResourceManager.GetString("FasceSconto", _resourceCulture);
            }
        }
        
        public static string Fascia {
            get {
                return ResourceManager.GetString("Fascia", _resourceCulture);
            }
        }
        
        public static string Fidelizzazione {
            get {
                return ResourceManager.GetString("Fidelizzazione", _resourceCulture);
            }
        }
        
        public static string FidelizzazioniPromozioni {
            get {
                return ResourceManager.GetString("FidelizzazioniPromozioni", _resourceCulture);
            }
        }
        
        public static string File {
            get {
                return ResourceManager.GetString("File", _resourceCulture);
            }
        }
        
        public static string FileDiBL {
            get {
                return ResourceManager.GetString("FileDiBL", _resourceCulture);
            }
        }
        
        public static string FileImportato {
            get {
                return ResourceManager.GetString("FileImportato", _resourceCulture);
            }
        }
        
        public static string FileInUsoDaUnAltraApplicazione {
            get {
                return ResourceManager.GetString("FileInUsoDaUnAltraApplicazione", _resourceCulture);
            }
        }
        
        public static string FiltriRicerca {
            get {
                return ResourceManager.GetString("FiltriRicerca", _resourceCulture);
            }
        }
        
        public static string Fine {
            get {
                return ResourceManager.GetString("Fine", _resourceCulture);
            }
        }
        
        public static string Finestra {
            get {
                return ResourceManager.GetString("Finestra", _resourceCulture);
            }
        }
        
        public static string Firmware {
            get {
                return ResourceManager.GetString("Firmware", _resourceCulture);
            }
        }
        
        public static string FoglioExcel {
            get {
                return ResourceManager.GetString("FoglioExcel", _resourceCulture);
            }
        }
        
        public static string FonfermaModifiche {
            get {
                return ResourceManager.GetString("FonfermaModifiche", _resourceCulture);
            }
        }
        
        public static string FormattazioneAutomatica {
            get {
                return ResourceManager.GetString("FormattazioneAutomatica", _resourceCulture);
            }
        }
        
        public static string FormattazioneAutomaticaConFileCSV {
            get {
                return ResourceManager.GetString("FormattazioneAutomaticaConFileCSV", _resourceCulture);
            }
        }
        
        public static string FormattazioneMultiapplicazione {
            get {
                return ResourceManager.GetString("FormattazioneMultiapplicazione", _resourceCulture);
            }
        }
        
        public static string FormattazioneProgrammatore {
            get {
                return ResourceManager.GetString("FormattazioneProgrammatore", _resourceCulture);
            }
        }
        
        public static string Fotografia {
            get {
                return ResourceManager.GetString("Fotografia", _resourceCulture);
            }
        }
        
        public static string FreeVendVMC {
            get {
                return ResourceManager.GetString("FreeVendVMC", _resourceCulture);
            }
        }
        
        public static string FuoriTabella {
            get {
                return ResourceManager.GetString("FuoriTabella", _resourceCulture);
            }
        }
        
        public static string GestioneUtenti {
            get {
                return ResourceManager.GetString("GestioneUtenti", _resourceCulture);
            }
        }
        
        public static string Gettone {
            get {
                return ResourceManager.GetString("Gettone", _resourceCulture);
            }
        }
        
        public static string Gettoni {
            get {
                return ResourceManager.GetString("Gettoni", _resourceCulture);
            }
        }
        
        public static string Giornaliero {
            get {
                return ResourceManager.GetString("Giornaliero", _resourceCulture);
            }
        }
        
        public static string Giorno {
            get {
                return ResourceManager.GetString("Giorno", _resourceCulture);
            }
        }
        
        public static string GuidaInLinea {
            get {
                return ResourceManager.GetString("GuidaInLinea", _resourceCulture);
            }
        }
        
        public static string IDBL {
            get {
                return ResourceManager.GetString("IDBL", _resourceCulture);
            }
        }
        
        public static string IDMacchina {
            get {
                return ResourceManager.GetString("IDMacchina", _resourceCulture);
            }
        }
        
        public static string IlDatabaseAttualeE {
            get {
                return ResourceManager.GetString("IlDatabaseAttualeE", _resourceCulture);
            }
        }
        
        public static string IlDatabaseAttualeEInUso {
            get {
                return ResourceManager.GetString("IlDatabaseAttualeEInUso", _resourceCulture);
            }
        }
        
        public static string IlDatabaseAttualeNonECompatibile {
            get {
                return ResourceManager.GetString("IlDatabaseAttualeNonECompatibile", _resourceCulture);
            }
        }
        
        public static string IlDatabaseAttualeVerraCopiatoNelSeguenteFile {
            get {
                return ResourceManager.GetString("IlDatabaseAttualeVerraCopiatoNelSeguenteFile", _resourceCulture);
            }
        }
        
        public static string IlDatabaseAttualeVerraSostituitoDaUnDatabaseVuoto {
            get {
                return ResourceManager.GetString("IlDatabaseAttualeVerraSostituitoDaUnDatabaseVuoto", _resourceCulture);
            }
        }
        
        public static string IlFiltroHaProdottoUnNumeroElevatoDiTransazioni {
            get {
                return ResourceManager.GetString("IlFiltroHaProdottoUnNumeroElevatoDiTransazioni", _resourceCulture);
            }
        }
        
        public static string IlProgrammaVerraChiuso {
            get {
                return ResourceManager.GetString("IlProgrammaVerraChiuso", _resourceCulture);
            }
        }
        
        public static string IlSeguenteFile {
            get {
                return ResourceManager.GetString("IlSeguenteFile", _resourceCulture);
            }
        }
        
        public static string IlSeguenteFileContieneDatiEVADTSErrati {
            get {
                return ResourceManager.GetString("IlSeguenteFileContieneDatiEVADTSErrati", _resourceCulture);
            }
        }
        
        public static string IlSeguenteFileECorrottoONonCompatibile {
            get {
                return ResourceManager.GetString("IlSeguenteFileECorrottoONonCompatibile", _resourceCulture);
            }
        }
        
        public static string IlSeguenteFileEGiaPresente {
            get {
                return ResourceManager.GetString("IlSeguenteFileEGiaPresente", _resourceCulture);
            }
        }
        
        public static string IlSeguenteFileEGiaStatoPrecedentementeImportato {
            get {
                return ResourceManager.GetString("IlSeguenteFileEGiaStatoPrecedentementeImportato", _resourceCulture);
            }
        }
        
        public static string IlSeguenteFileNonEPresente {
            get {
                return ResourceManager.GetString("IlSeguenteFileNonEPresente", _resourceCulture);
            }
        }
        
        public static string ImmagineNonAcquisita {
            get {
                return ResourceManager.GetString("ImmagineNonAcquisita", _resourceCulture);
            }
        }
        
        public static string ImportaBlackList {
            get {
                return ResourceManager.GetString("ImportaBlackList", _resourceCulture);
            }
        }
        
        public static string ImportaChiaviUtentiDaCSVFile {
            get {
                return ResourceManager.GetString("ImportaChiaviUtentiDaCSVFile", _resourceCulture);
            }
        }
        
        public static string ImportaDati {
            get {
                return ResourceManager.GetString("ImportaDati", _resourceCulture);
            }
        }
        
        public static string ImportaSetParametriDaFileExcel {
            get {
                return ResourceManager.GetString("ImportaSetParametriDaFileExcel", _resourceCulture);
            }
        }
        
        public static string ImportaDaFileExcel {
            get {
                return ResourceManager.GetString("ImportaDaFileExcel", _resourceCulture);
            }
        }
        
        public static string ImportaDatabaseKeycard {
            get {
                return ResourceManager.GetString("ImportaDatabaseKeycard", _resourceCulture);
            }
        }
        
        public static string ImportaUtenti {
            get {
                return ResourceManager.GetString("ImportaUtenti", _resourceCulture);
            }
        }
        
        public static string ImportaUtentiDaFileCSV {
            get {
                return ResourceManager.GetString("ImportaUtentiDaFileCSV", _resourceCulture);
            }
        }
        
        public static string Importo {
            get {
                return ResourceManager.GetString("Importo", _resourceCulture);
            }
        }
        
        public static string ImpostaDir {
            get {
                return ResourceManager.GetString("ImpostaDir", _resourceCulture);
            }
        }
        
        public static string ImpostaPassword {
            get {
                return ResourceManager.GetString("ImpostaPassword", _resourceCulture);
            }
        }
        
        public static string ImpostaPasswordOperazioniCritiche {
            get {
                return ResourceManager.GetString("ImpostaPasswordOperazioniCritiche", _resourceCulture);
            }
        }
        
        public static string ImpostaPasswordProgrammazioneChiavi {
            get {
                return ResourceManager.GetString("ImpostaPasswordProgrammazioneChiavi", _resourceCulture);
            }
        }
        
        public static string Impostazioni {
            get {
                return ResourceManager.GetString("Impostazioni", _resourceCulture);
            }
        }
        
        public static string ImpostazioniPersonalizzate {
            get {
                return ResourceManager.GetString("ImpostazioniPersonalizzate", _resourceCulture);
            }
        }
        
        public static string IncassoBanconote {
            get {
                return ResourceManager.GetString("IncassoBanconote", _resourceCulture);
            }
        }
        
        public static string IncassoContante {
            get {
                return ResourceManager.GetString("IncassoContante", _resourceCulture);
            }
        }
        
        public static string IncassoMonete {
            get {
                return ResourceManager.GetString("IncassoMonete", _resourceCulture);
            }
        }
        
        public static string InCorrispondenzaODopoIl {
            get {
                return ResourceManager.GetString("InCorrispondenzaODopoIl", _resourceCulture);
            }
        }
        
        public static string Indirizzo {
            get {
                return ResourceManager.GetString("Indirizzo", _resourceCulture);
            }
        }
        
        public static string Informazioni {
            get {
                return ResourceManager.GetString("Informazioni", _resourceCulture);
            }
        }
        
        public static string Inizio {
            get {
                return ResourceManager.GetString("Inizio", _resourceCulture);
            }
        }
        
        public static string InserimentoAutoFreeKey {
            get {
                return ResourceManager.GetString("InserimentoAutoFreeKey", _resourceCulture);
            }
        }
        
        public static string InserimentoResetDatiStorici {
            get {
                return ResourceManager.GetString("InserimentoResetDatiStorici", _resourceCulture);
            }
        }
        
        public static string InserimentoTokenKey {
            get {
                return ResourceManager.GetString("InserimentoTokenKey", _resourceCulture);
            }
        }
        
        public static string InserireChiave {
            get {
                return ResourceManager.GetString("InserireChiave", _resourceCulture);
            }
        }
        
        public static string Inserirepassword {
            get {
                return ResourceManager.GetString("Inserirepassword", _resourceCulture);
            }
        }
        
        public static string InserireValoriCorretti {
            get {
                return ResourceManager.GetString("InserireValoriCorretti", _resourceCulture);
            }
        }
        
        public static string Inserisci {
            get {
                return ResourceManager.GetString("Inserisci", _resourceCulture);
            }
        }
        
        public static string InserisciCliente {
            get {
                return ResourceManager.GetString("InserisciCliente", _resourceCulture);
            }
        }
        
        public static string InserisciFoto {
            get {
                return ResourceManager.GetString("InserisciFoto", _resourceCulture);
            }
        }
        
        public static string InserisciInBL {
            get {
                return ResourceManager.GetString("InserisciInBL", _resourceCulture);
            }
        }
        
        public static string Inseriscinuovapassword {
            get {
                return ResourceManager.GetString("Inseriscinuovapassword", _resourceCulture);
            }
        }
        
        public static string InserisciPassword {
            get {
                return ResourceManager.GetString("InserisciPassword", _resourceCulture);
            }
        }
        
        public static string InserisciPasswordOperazioniCritiche {
            get {
                return ResourceManager.GetString("InserisciPasswordOperazioniCritiche", _resourceCulture);
            }
        }
        
        public static string InserisciPasswordProgrammazioneChiavi {
            get {
                return ResourceManager.GetString("InserisciPasswordProgrammazioneChiavi", _resourceCulture);
            }
        }
        
        public static string InserisciProgressivoChiave {
            get {
                return ResourceManager.GetString("InserisciProgressivoChiave", _resourceCulture);
            }
        }
        
        public static string Intervallo {
            get {
                return ResourceManager.GetString("Intervallo", _resourceCulture);
            }
        }
        
        public static string InviaAllaMaxiKey {
            get {
                return ResourceManager.GetString("InviaAllaMaxiKey", _resourceCulture);
            }
        }
        
        public static string InviaSetDiParametriAllaMaxiKey {
            get {
                return ResourceManager.GetString("InviaSetDiParametriAllaMaxiKey", _resourceCulture);
            }
        }
        
        public static string LetturaAudit {
            get {
                return ResourceManager.GetString("LetturaAudit", _resourceCulture);
            }
        }
        
        public static string Letturachiave {
            get {
                return ResourceManager.GetString("Letturachiave", _resourceCulture);
            }
        }
        
        public static string LetturaDDCMP {
            get {
                return ResourceManager.GetString("LetturaDDCMP", _resourceCulture);
            }
        }
        
        public static string LetturaInCorso {
            get {
                return ResourceManager.GetString("LetturaInCorso", _resourceCulture);
            }
        }
        
        public static string LetturaMaxiKey {
            get {
                return ResourceManager.GetString("LetturaMaxiKey", _resourceCulture);
            }
        }
        
        public static string LevaEscrow {
            get {
                return ResourceManager.GetString("LevaEscrow", _resourceCulture);
            }
        }
        
        public static string LicenzeDisponibili {
            get {
                return ResourceManager.GetString("LicenzeDisponibili", _resourceCulture);
            }
        }
        
        public static string LineaPrezzo {
            get {
                return ResourceManager.GetString("LineaPrezzo", _resourceCulture);
            }
        }
        
        public static string Lingua {
            get {
                return ResourceManager.GetString("Lingua", _resourceCulture);
            }
        }
        
        public static string ListaAudit {
            get {
                return ResourceManager.GetString("ListaAudit", _resourceCulture);
            }
        }
        
        public static string Listacompleta {
            get {
                return ResourceManager.GetString("Listacompleta", _resourceCulture);
            }
        }
        
        public static string ListinoPrezzi {
            get {
                return ResourceManager.GetString("ListinoPrezzi", _resourceCulture);
            }
        }
        
        public static string LivelloDiSconto {
            get {
                return ResourceManager.GetString("LivelloDiSconto", _resourceCulture);
            }
        }
        
        public static string LivelloMinTubi {
            get {
                return ResourceManager.GetString("LivelloMinTubi", _resourceCulture);
            }
        }
        
        public static string LivelloSconto {
            get {
                return ResourceManager.GetString("LivelloSconto", _resourceCulture);
            }
        }
        
        public static string LivelloScontoErrato {
            get {
                return ResourceManager.GetString("LivelloScontoErrato", _resourceCulture);
            }
        }
        
        public static string Macchina {
            get {
                return ResourceManager.GetString("Macchina", _resourceCulture);
            }
        }
        
        public static string Macchine {
            get {
                return ResourceManager.GetString("Macchine", _resourceCulture);
            }
        }
        
        public static string MancateVendite {
            get {
                return ResourceManager.GetString("MancateVendite", _resourceCulture);
            }
        }
        
        public static string MancateVenditeChiave {
            get {
                return ResourceManager.GetString("MancateVenditeChiave", _resourceCulture);
            }
        }
        
        public static string MancateVenditeChiaviSpeciali {
            get {
                return ResourceManager.GetString("MancateVenditeChiaviSpeciali", _resourceCulture);
            }
        }
        
        public static string MancateVenditeContante {
            get {
                return ResourceManager.GetString("MancateVenditeContante", _resourceCulture);
            }
        }
        
        public static string MaxBL {
            get {
                return ResourceManager.GetString("MaxBL", _resourceCulture);
            }
        }
        
        public static string MAXIBOXDigitarenuovapassword {
            get {
                return ResourceManager.GetString("MAXIBOXDigitarenuovapassword", _resourceCulture);
            }
        }
        
        public static string MAXIBOXDigitarepassword {
            get {
                return ResourceManager.GetString("MAXIBOXDigitarepassword", _resourceCulture);
            }
        }
        
        public static string MaxikeyCarica {
            get {
                return ResourceManager.GetString("MaxikeyCarica", _resourceCulture);
            }
        }
        
        public static string MAXIKEYCONTENENTEDATI {
            get {
                return ResourceManager.GetString("MAXIKEYCONTENENTEDATI", _resourceCulture);
            }
        }
        
        public static string MAXIKEYNONCOMPATIBILE {
            get {
                return ResourceManager.GetString("MAXIKEYNONCOMPATIBILE", _resourceCulture);
            }
        }
        
        public static string MAXIKEYNONCONNESSA {
            get {
                return ResourceManager.GetString("MAXIKEYNONCONNESSA", _resourceCulture);
            }
        }
        
        public static string MAXIKEYVUOTA {
            get {
                return ResourceManager.GetString("MAXIKEYVUOTA", _resourceCulture);
            }
        }
        
        public static string MemVendite {
            get {
                return ResourceManager.GetString("MemVendite", _resourceCulture);
            }
        }
        
        public static string Mensile {
            get {
                return ResourceManager.GetString("Mensile", _resourceCulture);
            }
        }
        
        public static string Mese {
            get {
                return ResourceManager.GetString("Mese", _resourceCulture);
            }
        }
        
        public static string MessaggiErrore {
            get {
                return ResourceManager.GetString("MessaggiErrore", _resourceCulture);
            }
        }
        
        public static string ModelloAccettatore {
            get {
                return ResourceManager.GetString("ModelloAccettatore", _resourceCulture);
            }
        }
        
        public static string ModelloValidatore {
            get {
                return ResourceManager.GetString("ModelloValidatore", _resourceCulture);
            }
        }
        
        public static string Modifica {
            get {
                return ResourceManager.GetString("Modifica", _resourceCulture);
            }
        }
        
        public static string ModificaCliente {
            get {
                return ResourceManager.GetString("ModificaCliente", _resourceCulture);
            }
        }
        
        public static string ModificaCredito {
            get {
                return ResourceManager.GetString("ModificaCredito", _resourceCulture);
            }
        }
        
        public static string ModificaCreditoProtettaDaPassword {
            get {
                return ResourceManager.GetString("ModificaCreditoProtettaDaPassword", _resourceCulture);
            }
        }
        
        public static string ModificaReparto {
            get {
                return ResourceManager.GetString("ModificaReparto", _resourceCulture);
            }
        }
        
        public static string ModificaUtente {
            get {
                return ResourceManager.GetString("ModificaUtente", _resourceCulture);
            }
        }
        
        public static string ModoStatistiche {
            get {
                return ResourceManager.GetString("ModoStatistiche", _resourceCulture);
            }
        }
        
        public static string Moneta {
            get {
                return ResourceManager.GetString("Moneta", _resourceCulture);
            }
        }
        
        public static string Monete {
            get {
                return ResourceManager.GetString("Monete", _resourceCulture);
            }
        }
        
        public static string Monete10AiTubi {
            get {
                return ResourceManager.GetString("Monete10AiTubi", _resourceCulture);
            }
        }
        
        public static string Monete11AiTubi {
            get {
                return ResourceManager.GetString("Monete11AiTubi", _resourceCulture);
            }
        }
        
        public static string Monete12AiTubi {
            get {
                return ResourceManager.GetString("Monete12AiTubi", _resourceCulture);
            }
        }
        
        public static string Monete13AiTubi {
            get {
                return ResourceManager.GetString("Monete13AiTubi", _resourceCulture);
            }
        }
        
        public static string Monete14AiTubi {
            get {
                return ResourceManager.GetString("Monete14AiTubi", _resourceCulture);
            }
        }
        
        public static string Monete15AiTubi {
            get {
                return ResourceManager.GetString("Monete15AiTubi", _resourceCulture);
            }
        }
        
        public static string Monete16AiTubi {
            get {
                return ResourceManager.GetString("Monete16AiTubi", _resourceCulture);
            }
        }
        
        public static string Monete1AiTubi {
            get {
                return ResourceManager.GetString("Monete1AiTubi", _resourceCulture);
            }
        }
        
        public static string Monete2AiTubi {
            get {
                return ResourceManager.GetString("Monete2AiTubi", _resourceCulture);
            }
        }
        
        public static string Monete3AiTubi {
            get {
                return ResourceManager.GetString("Monete3AiTubi", _resourceCulture);
            }
        }
        
        public static string Monete4AiTubi {
            get {
                return ResourceManager.GetString("Monete4AiTubi", _resourceCulture);
            }
        }
        
        public static string Monete5AiTubi {
            get {
                return ResourceManager.GetString("Monete5AiTubi", _resourceCulture);
            }
        }
        
        public static string Monete6AiTubi {
            get {
                return ResourceManager.GetString("Monete6AiTubi", _resourceCulture);
            }
        }
        
        public static string Monete7AiTubi {
            get {
                return ResourceManager.GetString("Monete7AiTubi", _resourceCulture);
            }
        }
        
        public static string Monete8AiTubi {
            get {
                return ResourceManager.GetString("Monete8AiTubi", _resourceCulture);
            }
        }
        
        public static string Monete9AiTubi {
            get {
                return ResourceManager.GetString("Monete9AiTubi", _resourceCulture);
            }
        }
        
        public static string MoneteCaricateM {
            get {
                return ResourceManager.GetString("MoneteCaricateM", _resourceCulture);
            }
        }
        
        public static string MoneteInCassa {
            get {
                return ResourceManager.GetString("MoneteInCassa", _resourceCulture);
            }
        }
        
        public static string MoneteInviate {
            get {
                return ResourceManager.GetString("MoneteInviate", _resourceCulture);
            }
        }
        
        public static string MoneteNeiTubi {
            get {
                return ResourceManager.GetString("MoneteNeiTubi", _resourceCulture);
            }
        }
        
        public static string MoneteReseM {
            get {
                return ResourceManager.GetString("MoneteReseM", _resourceCulture);
            }
        }
        
        public static string MoneteReseTubi {
            get {
                return ResourceManager.GetString("MoneteReseTubi", _resourceCulture);
            }
        }
        
        public static string Monteta {
            get {
                return ResourceManager.GetString("Monteta", _resourceCulture);
            }
        }
        
        public static string MsgSincro {
            get {
                return ResourceManager.GetString("MsgSincro", _resourceCulture);
            }
        }
        
        public static string NelFile {
            get {
                return ResourceManager.GetString("NelFile", _resourceCulture);
            }
        }
        
        public static string NessunaRestrizione {
            get {
                return ResourceManager.GetString("NessunaRestrizione", _resourceCulture);
            }
        }
        
        public static string NessunCodiceCliente {
            get {
                return ResourceManager.GetString("NessunCodiceCliente", _resourceCulture);
            }
        }
        
        public static string NessunCodiceReparto {
            get {
                return ResourceManager.GetString("NessunCodiceReparto", _resourceCulture);
            }
        }
        
        public static string NessunDatoSoddisfaCriteri {
            get {
                return ResourceManager.GetString("NessunDatoSoddisfaCriteri", _resourceCulture);
            }
        }
        
        public static string NessunDispositivo {
            get {
                return ResourceManager.GetString("NessunDispositivo", _resourceCulture);
            }
        }
        
        public static string NoAudit {
            get {
                return ResourceManager.GetString("NoAudit", _resourceCulture);
            }
        }
        
        public static string Nome {
            get {
                return ResourceManager.GetString("Nome", _resourceCulture);
            }
        }
        
        public static string NomeCliente {
            get {
                return ResourceManager.GetString("NomeCliente", _resourceCulture);
            }
        }
        
        public static string NomeDelFile {
            get {
                return ResourceManager.GetString("NomeDelFile", _resourceCulture);
            }
        }
        
        public static string NomeLocazione {
            get {
                return ResourceManager.GetString("NomeLocazione", _resourceCulture);
            }
        }
        
        public static string NomeReparto {
            get {
                return ResourceManager.GetString("NomeReparto", _resourceCulture);
            }
        }
        
        public static string NomiSelezioni {
            get {
                return ResourceManager.GetString("NomiSelezioni", _resourceCulture);
            }
        }
        
        public static string NonAssegnata {
            get {
                return ResourceManager.GetString("NonAssegnata", _resourceCulture);
            }
        }
        
        public static string NonCompatibileNorraRio {
            get {
                return ResourceManager.GetString("NonCompatibileNorraRio", _resourceCulture);
            }
        }
        
        public static string nondisponibile {
            get {
                return ResourceManager.GetString("nondisponibile", _resourceCulture);
            }
        }
        
        public static string nonPresenteNelDatabase {
            get {
                return ResourceManager.GetString("nonPresenteNelDatabase", _resourceCulture);
            }
        }
        
        public static string NonUsata {
            get {
                return ResourceManager.GetString("NonUsata", _resourceCulture);
            }
        }
        
        public static string Note {
            get {
                return ResourceManager.GetString("Note", _resourceCulture);
            }
        }
        
        public static string Numero {
            get {
                return ResourceManager.GetString("Numero", _resourceCulture);
            }
        }
        
        public static string NumeroAcquisizione {
            get {
                return ResourceManager.GetString("NumeroAcquisizione", _resourceCulture);
            }
        }
        
        public static string NumeroChiave {
            get {
                return ResourceManager.GetString("NumeroChiave", _resourceCulture);
            }
        }
        
        public static string NumeroChiaveErrato {
            get {
                return ResourceManager.GetString("NumeroChiaveErrato", _resourceCulture);
            }
        }
        
        public static string NumeroDiChiaviNellaBlackList {
            get {
                return ResourceManager.GetString("NumeroDiChiaviNellaBlackList", _resourceCulture);
            }
        }
        
        public static string NumeroDiLicenze {
            get {
                return ResourceManager.GetString("NumeroDiLicenze", _resourceCulture);
            }
        }
        
        public static string NumeroDiMonete {
            get {
                return ResourceManager.GetString("NumeroDiMonete", _resourceCulture);
            }
        }
        
        public static string NumeroDiRicariche {
            get {
                return ResourceManager.GetString("NumeroDiRicariche", _resourceCulture);
            }
        }
        
        public static string NumeroFuoriTabella {
            get {
                return ResourceManager.GetString("NumeroFuoriTabella", _resourceCulture);
            }
        }
        
        public static string NumeroGettoniRendiresto {
            get {
                return ResourceManager.GetString("NumeroGettoniRendiresto", _resourceCulture);
            }
        }
        
        public static string NumeroMassimoCampi {
            get {
                return ResourceManager.GetString("NumeroMassimoCampi", _resourceCulture);
            }
        }
        
        public static string NumeroRaggiunto {
            get {
                return ResourceManager.GetString("NumeroRaggiunto", _resourceCulture);
            }
        }
        
        public static string NumeroSelezioni {
            get {
                return ResourceManager.GetString("NumeroSelezioni", _resourceCulture);
            }
        }
        
        public static string NumeroTotaleSelezioniCC {
            get {
                return ResourceManager.GetString("NumeroTotaleSelezioniCC", _resourceCulture);
            }
        }
        
        public static string NumeroTransazioniInDB {
            get {
                return ResourceManager.GetString("NumeroTransazioniInDB", _resourceCulture);
            }
        }
        
        public static string NuovaConfigurazione {
            get {
                return ResourceManager.GetString("NuovaConfigurazione", _resourceCulture);
            }
        }
        
        public static string NuovaPassword {
            get {
                return ResourceManager.GetString("NuovaPassword", _resourceCulture);
            }
        }
        
        public static string Nuovo {
            get {
                return ResourceManager.GetString("Nuovo", _resourceCulture);
            }
        }
        
        public static string NuovoDatabase {
            get {
                return ResourceManager.GetString("NuovoDatabase", _resourceCulture);
            }
        }
        
        public static string Operatore {
            get {
                return ResourceManager.GetString("Operatore", _resourceCulture);
            }
        }
        
        public static string OperazioneConclusa {
            get {
                return ResourceManager.GetString("OperazioneConclusa", _resourceCulture);
            }
        }
        
        public static string Operazioneeseguitacorrettamente {
            get {
                return ResourceManager.GetString("Operazioneeseguitacorrettamente", _resourceCulture);
            }
        }
        
        public static string OperazioneInCorso {
            get {
                return ResourceManager.GetString("OperazioneInCorso", _resourceCulture);
            }
        }
        
        public static string Operazionenoneseguita {
            get {
                return ResourceManager.GetString("Operazionenoneseguita", _resourceCulture);
            }
        }
        
        public static string Operazioni {
            get {
                return ResourceManager.GetString("Operazioni", _resourceCulture);
            }
        }
        
        public static string OperazioniCritiche {
            get {
                return ResourceManager.GetString("OperazioniCritiche", _resourceCulture);
            }
        }
        
        public static string Ora {
            get {
                return ResourceManager.GetString("Ora", _resourceCulture);
            }
        }
        
        public static string OraAcquisizione {
            get {
                return ResourceManager.GetString("OraAcquisizione", _resourceCulture);
            }
        }
        
        public static string OraInserimento {
            get {
                return ResourceManager.GetString("OraInserimento", _resourceCulture);
            }
        }
        
        public static string OraPrecedente {
            get {
                return ResourceManager.GetString("OraPrecedente", _resourceCulture);
            }
        }
        
        public static string OrigineBL {
            get {
                return ResourceManager.GetString("OrigineBL", _resourceCulture);
            }
        }
        
        public static string OverbonussoloZLP {
            get {
                return ResourceManager.GetString("OverbonussoloZLP", _resourceCulture);
            }
        }
        
        public static string OverpayReward {
            get {
                return ResourceManager.GetString("OverpayReward", _resourceCulture);
            }
        }
        
        public static string OverrewardsoloZLP {
            get {
                return ResourceManager.GetString("OverrewardsoloZLP", _resourceCulture);
            }
        }
        
        public static string Pagina {
            get {
                return ResourceManager.GetString("Pagina", _resourceCulture);
            }
        }
        
        public static string ParalleloItalia {
            get {
                return ResourceManager.GetString("ParalleloItalia", _resourceCulture);
            }
        }
        
        public static string ParametriEva {
            get {
                return ResourceManager.GetString("ParametriEva", _resourceCulture);
            }
        }
        
        public static string ParametriRicerca {
            get {
                return ResourceManager.GetString("ParametriRicerca", _resourceCulture);
            }
        }
        
        public static string Password {
            get {
                return ResourceManager.GetString("Password", _resourceCulture);
            }
        }
        
        public static string PasswordAccesso {
            get {
                return ResourceManager.GetString("PasswordAccesso", _resourceCulture);
            }
        }
        
        public static string PasswordErrata {
            get {
                return ResourceManager.GetString("PasswordErrata", _resourceCulture);
            }
        }
        
        public static string PasswordNonCoincidono {
            get {
                return ResourceManager.GetString("PasswordNonCoincidono", _resourceCulture);
            }
        }
        
        public static string Periodo {
            get {
                return ResourceManager.GetString("Periodo", _resourceCulture);
            }
        }
        
        public static string Portaseriale {
            get {
                return ResourceManager.GetString("Portaseriale", _resourceCulture);
            }
        }
        
        public static string PortaSerialeNonSelezionata {
            get {
                return ResourceManager.GetString("PortaSerialeNonSelezionata", _resourceCulture);
            }
        }
        
        public static string Posizione {
            get {
                return ResourceManager.GetString("Posizione", _resourceCulture);
            }
        }
        
        public static string Precedente {
            get {
                return ResourceManager.GetString("Precedente", _resourceCulture);
            }
        }
        
        public static string Premioricarica {
            get {
                return ResourceManager.GetString("Premioricarica", _resourceCulture);
            }
        }
        
        public static string Preparare {
            get {
                return ResourceManager.GetString("Preparare", _resourceCulture);
            }
        }
        
        public static string PrezziChiave {
            get {
                return ResourceManager.GetString("PrezziChiave", _resourceCulture);
            }
        }
        
        public static string PrezziChiaveLivello1 {
            get {
                return ResourceManager.GetString("PrezziChiaveLivello1", _resourceCulture);
            }
        }
        
        public static string PrezziChiaveLivello2 {
            get {
                return ResourceManager.GetString("PrezziChiaveLivello2", _resourceCulture);
            }
        }
        
        public static string PrezziChiaveLivello3 {
            get {
                return ResourceManager.GetString("PrezziChiaveLivello3", _resourceCulture);
            }
        }
        
        public static string PrezziContante {
            get {
                return ResourceManager.GetString("PrezziContante", _resourceCulture);
            }
        }
        
        public static string PrezziFid {
            get {
                return ResourceManager.GetString("PrezziFid", _resourceCulture);
            }
        }
        
        public static string PrezzisulVMC {
            get {
                return ResourceManager.GetString("PrezzisulVMC", _resourceCulture);
            }
        }
        
        public static string Prezzo {
            get {
                return ResourceManager.GetString("Prezzo", _resourceCulture);
            }
        }
        
        public static string Primo {
            get {
                return ResourceManager.GetString("Primo", _resourceCulture);
            }
        }
        
        public static string PrimoCliente {
            get {
                return ResourceManager.GetString("PrimoCliente", _resourceCulture);
            }
        }
        
        public static string Principali {
            get {
                return ResourceManager.GetString("Principali", _resourceCulture);
            }
        }
        
        public static string Prodottononerogato {
            get {
                return ResourceManager.GetString("Prodottononerogato", _resourceCulture);
            }
        }
        
        public static string Programmate {
            get {
                return ResourceManager.GetString("Programmate", _resourceCulture);
            }
        }
        
        public static string ProgrammatoreOChiaviricarica {
            get {
                return ResourceManager.GetString("ProgrammatoreOChiaviricarica", _resourceCulture);
            }
        }
        
        public static string Programmazione {
            get {
                return ResourceManager.GetString("Programmazione", _resourceCulture);
            }
        }
        
        public static string PROGRAMMAZIONE_MB {
            get {
                return ResourceManager.GetString("PROGRAMMAZIONE_MB", _resourceCulture);
            }
        }
        
        public static string ProgrammazioneChiavi {
            get {
                return ResourceManager.GetString("ProgrammazioneChiavi", _resourceCulture);
            }
        }
        
        public static string Promozioni {
            get {
                return ResourceManager.GetString("Promozioni", _resourceCulture);
            }
        }
        
        public static string Protocollo {
            get {
                return ResourceManager.GetString("Protocollo", _resourceCulture);
            }
        }
        
        public static string Punti {
            get {
                return ResourceManager.GetString("Punti", _resourceCulture);
            }
        }
        
        public static string PuntiFid {
            get {
                return ResourceManager.GetString("PuntiFid", _resourceCulture);
            }
        }
        
        public static string PuntoDecimale {
            get {
                return ResourceManager.GetString("PuntoDecimale", _resourceCulture);
            }
        }
        
        public static string Qta {
            get {
                return ResourceManager.GetString("Qta", _resourceCulture);
            }
        }
        
        public static string Quantita {
            get {
                return ResourceManager.GetString("Quantita", _resourceCulture);
            }
        }
        
        public static string Quantità {
            get {
                return ResourceManager.GetString("Quantità", _resourceCulture);
            }
        }
        
        public static string QuestaOperazione {
            get {
                return ResourceManager.GetString("QuestaOperazione", _resourceCulture);
            }
        }
        
        public static string QuestaOperazionePuoDurareAlcuniMinuti {
            get {
                return ResourceManager.GetString("QuestaOperazionePuoDurareAlcuniMinuti", _resourceCulture);
            }
        }
        
        public static string RaccDBoconnMaxiKey {
            get {
                return ResourceManager.GetString("RaccDBoconnMaxiKey", _resourceCulture);
            }
        }
        
        public static string RaccoltaEVAdts {
            get {
                return ResourceManager.GetString("RaccoltaEVAdts", _resourceCulture);
            }
        }
        
        public static string RaccoltaMaxiBox {
            get {
                return ResourceManager.GetString("RaccoltaMaxiBox", _resourceCulture);
            }
        }
        
        public static string RaccoltaMaxiKey {
            get {
                return ResourceManager.GetString("RaccoltaMaxiKey", _resourceCulture);
            }
        }
        
        public static string RaccoltaStampante {
            get {
                return ResourceManager.GetString("RaccoltaStampante", _resourceCulture);
            }
        }
        
        public static string RaccoltaStatistiche {
            get {
                return ResourceManager.GetString("RaccoltaStatistiche", _resourceCulture);
            }
        }
        
        public static string RaccoltastatisticheDataKey {
            get {
                return ResourceManager.GetString("RaccoltastatisticheDataKey", _resourceCulture);
            }
        }
        
        public static string RecuperoSovrapprezzo {
            get {
                return ResourceManager.GetString("RecuperoSovrapprezzo", _resourceCulture);
            }
        }
        
        public static string RecuperoSovrapprezzoBonus1Credito {
            get {
                return ResourceManager.GetString("RecuperoSovrapprezzoBonus1Credito", _resourceCulture);
            }
        }
        
        public static string RecuperoSovrapprezzoCreditoNegativo {
            get {
                return ResourceManager.GetString("RecuperoSovrapprezzoCreditoNegativo", _resourceCulture);
            }
        }
        
        public static string RecuperoSovrapprezzoRewardCredito {
            get {
                return ResourceManager.GetString("RecuperoSovrapprezzoRewardCredito", _resourceCulture);
            }
        }
        
        public static string Rendiresto {
            get {
                return ResourceManager.GetString("Rendiresto", _resourceCulture);
            }
        }
        
        public static string Reparti {
            get {
                return ResourceManager.GetString("Reparti", _resourceCulture);
            }
        }
        
        public static string Reparto {
            get {
                return ResourceManager.GetString("Reparto", _resourceCulture);
            }
        }
        
        public static string ReportImportazioneFileCSV {
            get {
                return ResourceManager.GetString("ReportImportazioneFileCSV", _resourceCulture);
            }
        }
        
        public static string Reset {
            get {
                return ResourceManager.GetString("Reset", _resourceCulture);
            }
        }
        
        public static string ResetBL {
            get {
                return ResourceManager.GetString("ResetBL", _resourceCulture);
            }
        }
        
        public static string ResetDatiStorici {
            get {
                return ResourceManager.GetString("ResetDatiStorici", _resourceCulture);
            }
        }
        
        public static string ResetMaxiKey {
            get {
                return ResourceManager.GetString("ResetMaxiKey", _resourceCulture);
            }
        }
        
        public static string RestituzfidelizzsoloZLP {
            get {
                return ResourceManager.GetString("RestituzfidelizzsoloZLP", _resourceCulture);
            }
        }
        
        public static string RestituzioneBonusAgettone {
            get {
                return ResourceManager.GetString("RestituzioneBonusAgettone", _resourceCulture);
            }
        }
        
        public static string RestituzionebonussoloZLP {
            get {
                return ResourceManager.GetString("RestituzionebonussoloZLP", _resourceCulture);
            }
        }
        
        public static string RestituzioneFidelizzazione {
            get {
                return ResourceManager.GetString("RestituzioneFidelizzazione", _resourceCulture);
            }
        }
        
        public static string RestituzionePromozioni {
            get {
                return ResourceManager.GetString("RestituzionePromozioni", _resourceCulture);
            }
        }
        
        public static string Resto {
            get {
                return ResourceManager.GetString("Resto", _resourceCulture);
            }
        }
        
        public static string RestoMassimo {
            get {
                return ResourceManager.GetString("RestoMassimo", _resourceCulture);
            }
        }
        
        public static string RestringereIlFiltro {
            get {
                return ResourceManager.GetString("RestringereIlFiltro", _resourceCulture);
            }
        }
        
        public static string RiavviaIlProgrammaEProvaDiNuovo {
            get {
                return ResourceManager.GetString("RiavviaIlProgrammaEProvaDiNuovo", _resourceCulture);
            }
        }
        
        public static string RiavviareProgramma {
            get {
                return ResourceManager.GetString("RiavviareProgramma", _resourceCulture);
            }
        }
        
        public static string Ricaricabanconote {
            get {
                return ResourceManager.GetString("Ricaricabanconote", _resourceCulture);
            }
        }
        
        public static string Ricaricabustapaga {
            get {
                return ResourceManager.GetString("Ricaricabustapaga", _resourceCulture);
            }
        }
        
        public static string Ricaricacartadicredito {
            get {
                return ResourceManager.GetString("Ricaricacartadicredito", _resourceCulture);
            }
        }
        
        public static string Ricaricachiavericarica {
            get {
                return ResourceManager.GetString("Ricaricachiavericarica", _resourceCulture);
            }
        }
        
        public static string RicaricaconBonus1acredito {
            get {
                return ResourceManager.GetString("RicaricaconBonus1acredito", _resourceCulture);
            }
        }
        
        public static string RicaricaconcreditoDA {
            get {
                return ResourceManager.GetString("RicaricaconcreditoDA", _resourceCulture);
            }
        }
        
        public static string Ricaricaconpulsante {
            get {
                return ResourceManager.GetString("Ricaricaconpulsante", _resourceCulture);
            }
        }
        
        public static string RicaricaConSistemaCassa {
            get {
                return ResourceManager.GetString("RicaricaConSistemaCassa", _resourceCulture);
            }
        }
        
        public static string RicaricadaBustaPaga {
            get {
                return ResourceManager.GetString("RicaricadaBustaPaga", _resourceCulture);
            }
        }
        
        public static string RicaricaeVendita {
            get {
                return ResourceManager.GetString("RicaricaeVendita", _resourceCulture);
            }
        }
        
        public static string Ricaricafallita {
            get {
                return ResourceManager.GetString("Ricaricafallita", _resourceCulture);
            }
        }
        
        public static string Ricaricafidelizzacredito {
            get {
                return ResourceManager.GetString("Ricaricafidelizzacredito", _resourceCulture);
            }
        }
        
        public static string Ricaricamonete {
            get {
                return ResourceManager.GetString("Ricaricamonete", _resourceCulture);
            }
        }
        
        public static string Ricaricamoneteebanconote {
            get {
                return ResourceManager.GetString("Ricaricamoneteebanconote", _resourceCulture);
            }
        }
        
        public static string Ricaricaprogrammatore {
            get {
                return ResourceManager.GetString("Ricaricaprogrammatore", _resourceCulture);
            }
        }
        
        public static string Ricariche {
            get {
                return ResourceManager.GetString("Ricariche", _resourceCulture);
            }
        }
        
        public static string RicaricheAltriStrumenti {
            get {
                return ResourceManager.GetString("RicaricheAltriStrumenti", _resourceCulture);
            }
        }
        
        public static string RicaricheBonus {
            get {
                return ResourceManager.GetString("RicaricheBonus", _resourceCulture);
            }
        }
        
        public static string RicaricheContante {
            get {
                return ResourceManager.GetString("RicaricheContante", _resourceCulture);
            }
        }
        
        public static string RicaricheFalliteChiaveDiRicarica {
            get {
                return ResourceManager.GetString("RicaricheFalliteChiaveDiRicarica", _resourceCulture);
            }
        }
        
        public static string RicaricheProgrammatore {
            get {
                return ResourceManager.GetString("RicaricheProgrammatore", _resourceCulture);
            }
        }
        
        public static string RicercaEventi {
            get {
                return ResourceManager.GetString("RicercaEventi", _resourceCulture);
            }
        }
        
        public static string riga {
            get {
                return ResourceManager.GetString("riga", _resourceCulture);
            }
        }
        
        public static string RigheCorrette {
            get {
                return ResourceManager.GetString("RigheCorrette", _resourceCulture);
            }
        }
        
        public static string RigheElaborate {
            get {
                return ResourceManager.GetString("RigheElaborate", _resourceCulture);
            }
        }
        
        public static string RigheErrate {
            get {
                return ResourceManager.GetString("RigheErrate", _resourceCulture);
            }
        }
        
        public static string RimborsoVenditaFallita {
            get {
                return ResourceManager.GetString("RimborsoVenditaFallita", _resourceCulture);
            }
        }
        
        public static string RimuovereChiave {
            get {
                return ResourceManager.GetString("RimuovereChiave", _resourceCulture);
            }
        }
        
        public static string Rimuovi {
            get {
                return ResourceManager.GetString("Rimuovi", _resourceCulture);
            }
        }
        
        public static string RimuoviNumeroChiaveDaBL {
            get {
                return ResourceManager.GetString("RimuoviNumeroChiaveDaBL", _resourceCulture);
            }
        }
        
        public static string RitiraChiave {
            get {
                return ResourceManager.GetString("RitiraChiave", _resourceCulture);
            }
        }
        
        public static string SA {
            get {
                return ResourceManager.GetString("SA", _resourceCulture);
            }
        }
        
        public static string SaldoAttualeChiavi {
            get {
                return ResourceManager.GetString("SaldoAttualeChiavi", _resourceCulture);
            }
        }
        
        public static string Salva {
            get {
                return ResourceManager.GetString("Salva", _resourceCulture);
            }
        }
        
        public static string SalvaAudit {
            get {
                return ResourceManager.GetString("SalvaAudit", _resourceCulture);
            }
        }
        
        public static string SalvaAuditCome {
            get {
                return ResourceManager.GetString("SalvaAuditCome", _resourceCulture);
            }
        }
        
        public static string SalvaConfigurazione {
            get {
                return ResourceManager.GetString("SalvaConfigurazione", _resourceCulture);
            }
        }
        
        public static string SalvaConNome {
            get {
                return ResourceManager.GetString("SalvaConNome", _resourceCulture);
            }
        }
        
        public static string SalvaContenutoChiave {
            get {
                return ResourceManager.GetString("SalvaContenutoChiave", _resourceCulture);
            }
        }
        
        public static string SalvaDatabase {
            get {
                return ResourceManager.GetString("SalvaDatabase", _resourceCulture);
            }
        }
        
        public static string SalvaENuovo {
            get {
                return ResourceManager.GetString("SalvaENuovo", _resourceCulture);
            }
        }
        
        public static string SalvaSetDiParametriSuFile {
            get {
                return ResourceManager.GetString("SalvaSetDiParametriSuFile", _resourceCulture);
            }
        }
        
        public static string SalvaSuFile {
            get {
                return ResourceManager.GetString("SalvaSuFile", _resourceCulture);
            }
        }
        
        public static string SB {
            get {
                return ResourceManager.GetString("SB", _resourceCulture);
            }
        }
        
        public static string SC {
            get {
                return ResourceManager.GetString("SC", _resourceCulture);
            }
        }
        
        public static string SCARICAMENTODATI {
            get {
                return ResourceManager.GetString("SCARICAMENTODATI", _resourceCulture);
            }
        }
        
        public static string Sconti {
            get {
                return ResourceManager.GetString("Sconti", _resourceCulture);
            }
        }
        
        public static string ScontiChiaveConPromozione {
            get {
                return ResourceManager.GetString("ScontiChiaveConPromozione", _resourceCulture);
            }
        }
        
        public static string Sconto {
            get {
                return ResourceManager.GetString("Sconto", _resourceCulture);
            }
        }
        
        public static string ScritturaEseguita {
            get {
                return ResourceManager.GetString("ScritturaEseguita", _resourceCulture);
            }
        }
        
        public static string ScritturaInCorso {
            get {
                return ResourceManager.GetString("ScritturaInCorso", _resourceCulture);
            }
        }
        
        public static string ScritturaMaxiKey {
            get {
                return ResourceManager.GetString("ScritturaMaxiKey", _resourceCulture);
            }
        }
        
        public static string ScritturaNonEseguita {
            get {
                return ResourceManager.GetString("ScritturaNonEseguita", _resourceCulture);
            }
        }
        
        public static string ScriviBL {
            get {
                return ResourceManager.GetString("ScriviBL", _resourceCulture);
            }
        }
        
        public static string ScriviChiave {
            get {
                return ResourceManager.GetString("ScriviChiave", _resourceCulture);
            }
        }
        
        public static string ScriviCodiceFunzione {
            get {
                return ResourceManager.GetString("ScriviCodiceFunzione", _resourceCulture);
            }
        }
        
        public static string ScriviDataKey {
            get {
                return ResourceManager.GetString("ScriviDataKey", _resourceCulture);
            }
        }
        
        public static string ScriviSetupKey {
            get {
                return ResourceManager.GetString("ScriviSetupKey", _resourceCulture);
            }
        }
        
        public static string SD {
            get {
                return ResourceManager.GetString("SD", _resourceCulture);
            }
        }
        
        public static string SE {
            get {
                return ResourceManager.GetString("SE", _resourceCulture);
            }
        }
        
        public static string SeiSicuro {
            get {
                return ResourceManager.GetString("SeiSicuro", _resourceCulture);
            }
        }
        
        public static string SelezionaCodiceClienteMacchina {
            get {
                return ResourceManager.GetString("SelezionaCodiceClienteMacchina", _resourceCulture);
            }
        }
        
        public static string SelezionaMacchina {
            get {
                return ResourceManager.GetString("SelezionaMacchina", _resourceCulture);
            }
        }
        
        public static string Selezionare {
            get {
                return ResourceManager.GetString("Selezionare", _resourceCulture);
            }
        }
        
        public static string SelezionaReparto {
            get {
                return ResourceManager.GetString("SelezionaReparto", _resourceCulture);
            }
        }
        
        public static string SelezionaSistema {
            get {
                return ResourceManager.GetString("SelezionaSistema", _resourceCulture);
            }
        }
        
        public static string Selezionastampa {
            get {
                return ResourceManager.GetString("Selezionastampa", _resourceCulture);
            }
        }
        
        public static string Selezione {
            get {
                return ResourceManager.GetString("Selezione", _resourceCulture);
            }
        }
        
        public static string Selezioni {
            get {
                return ResourceManager.GetString("Selezioni", _resourceCulture);
            }
        }
        
        public static string Selezionibonus1 {
            get {
                return ResourceManager.GetString("Selezionibonus1", _resourceCulture);
            }
        }
        
        public static string Selezionibonus2 {
            get {
                return ResourceManager.GetString("Selezionibonus2", _resourceCulture);
            }
        }
        
        public static string Selezionifidelizzazione {
            get {
                return ResourceManager.GetString("Selezionifidelizzazione", _resourceCulture);
            }
        }
        
        public static string Selezionipromozione {
            get {
                return ResourceManager.GetString("Selezionipromozione", _resourceCulture);
            }
        }
        
        public static string Settimanale {
            get {
                return ResourceManager.GetString("Settimanale", _resourceCulture);
            }
        }
        
        public static string SetupconMaxiKey {
            get {
                return ResourceManager.GetString("SetupconMaxiKey", _resourceCulture);
            }
        }
        
        public static string SetupconSetupKey {
            get {
                return ResourceManager.GetString("SetupconSetupKey", _resourceCulture);
            }
        }
        
        public static string SetupParametri {
            get {
                return ResourceManager.GetString("SetupParametri", _resourceCulture);
            }
        }
        
        public static string SetupPsionoaltriterminali {
            get {
                return ResourceManager.GetString("SetupPsionoaltriterminali", _resourceCulture);
            }
        }
        
        public static string SF {
            get {
                return ResourceManager.GetString("SF", _resourceCulture);
            }
        }
        
        public static string SiConsigliaDiEffettuareUnBackupDelDatabaseCorrentePrimaDiImportare {
            get {
                return ResourceManager.GetString("SiConsigliaDiEffettuareUnBackupDelDatabaseCorrentePrimaDiImportare", _resourceCulture);
            }
        }
        
        public static string Sicurezza {
            get {
                return ResourceManager.GetString("Sicurezza", _resourceCulture);
            }
        }
        
        public static string SimboloValuta {
            get {
                return ResourceManager.GetString("SimboloValuta", _resourceCulture);
            }
        }
        
        public static string SincronizzazioneAutomatica {
            get {
                return ResourceManager.GetString("SincronizzazioneAutomatica", _resourceCulture);
            }
        }
        
        public static string SincronizzazioneOra {
            get {
                return ResourceManager.GetString("SincronizzazioneOra", _resourceCulture);
            }
        }
        
        public static string Singola {
            get {
                return ResourceManager.GetString("Singola", _resourceCulture);
            }
        }
        
        public static string SistemaTipo {
            get {
                return ResourceManager.GetString("SistemaTipo", _resourceCulture);
            }
        }
        
        public static string SituazioneCredito {
            get {
                return ResourceManager.GetString("SituazioneCredito", _resourceCulture);
            }
        }
        
        public static string Società {
            get {
                return ResourceManager.GetString("Società", _resourceCulture);
            }
        }
        
        public static string SoftwareDemo {
            get {
                return ResourceManager.GetString("SoftwareDemo", _resourceCulture);
            }
        }
        
        public static string SoloMifare {
            get {
                return ResourceManager.GetString("SoloMifare", _resourceCulture);
            }
        }
        
        public static string SonoPresentiFileNella {
            get {
                return ResourceManager.GetString("SonoPresentiFileNella", _resourceCulture);
            }
        }
        
        public static string Sovrapprezzo {
            get {
                return ResourceManager.GetString("Sovrapprezzo", _resourceCulture);
            }
        }
        
        public static string SovrapprezzoBonus1Credito {
            get {
                return ResourceManager.GetString("SovrapprezzoBonus1Credito", _resourceCulture);
            }
        }
        
        public static string SovrapprezzoBonus1Gettoni {
            get {
                return ResourceManager.GetString("SovrapprezzoBonus1Gettoni", _resourceCulture);
            }
        }
        
        public static string SovrapprezzoBonus2Gettoni {
            get {
                return ResourceManager.GetString("SovrapprezzoBonus2Gettoni", _resourceCulture);
            }
        }
        
        public static string SovrapprezzoPromozioni {
            get {
                return ResourceManager.GetString("SovrapprezzoPromozioni", _resourceCulture);
            }
        }
        
        public static string Stampa {
            get {
                return ResourceManager.GetString("Stampa", _resourceCulture);
            }
        }
        
        public static string StampaCodici {
            get {
                return ResourceManager.GetString("StampaCodici", _resourceCulture);
            }
        }
        
        public static string StampaCredito {
            get {
                return ResourceManager.GetString("StampaCredito", _resourceCulture);
            }
        }
        
        public static string Stampatoil {
            get {
                return ResourceManager.GetString("Stampatoil", _resourceCulture);
            }
        }
        
        public static string Statistiche {
            get {
                return ResourceManager.GetString("Statistiche", _resourceCulture);
            }
        }
        
        public static string StatistichePrincipali {
            get {
                return ResourceManager.GetString("StatistichePrincipali", _resourceCulture);
            }
        }
        
        public static string StatoChiave {
            get {
                return ResourceManager.GetString("StatoChiave", _resourceCulture);
            }
        }
        
        public static string String1 {
            get {
                return ResourceManager.GetString("String1", _resourceCulture);
            }
        }
        
        public static string Strumenti {
            get {
                return ResourceManager.GetString("Strumenti", _resourceCulture);
            }
        }
        
        public static string Successivo {
            get {
                return ResourceManager.GetString("Successivo", _resourceCulture);
            }
        }
        
        public static string Tecnologia {
            get {
                return ResourceManager.GetString("Tecnologia", _resourceCulture);
            }
        }
        
        public static string Telefono {
            get {
                return ResourceManager.GetString("Telefono", _resourceCulture);
            }
        }
        
        public static string Terminale {
            get {
                return ResourceManager.GetString("Terminale", _resourceCulture);
            }
        }
        
        public static string TerminaleConnesso {
            get {
                return ResourceManager.GetString("TerminaleConnesso", _resourceCulture);
            }
        }
        
        public static string TerminaleNonConnesso {
            get {
                return ResourceManager.GetString("TerminaleNonConnesso", _resourceCulture);
            }
        }
        
        public static string TipoEvento {
            get {
                return ResourceManager.GetString("TipoEvento", _resourceCulture);
            }
        }
        
        public static string TipoRaccolta {
            get {
                return ResourceManager.GetString("TipoRaccolta", _resourceCulture);
            }
        }
        
        public static string Tiposistema {
            get {
                return ResourceManager.GetString("Tiposistema", _resourceCulture);
            }
        }
        
        public static string Totale {
            get {
                return ResourceManager.GetString("Totale", _resourceCulture);
            }
        }
        
        public static string TotaleBonus {
            get {
                return ResourceManager.GetString("TotaleBonus", _resourceCulture);
            }
        }
        
        public static string TotaleCauzione {
            get {
                return ResourceManager.GetString("TotaleCauzione", _resourceCulture);
            }
        }
        
        public static string TOTALECLIENTE {
            get {
                return ResourceManager.GetString("TOTALECLIENTE", _resourceCulture);
            }
        }
        
        public static string TotaleLineePrezzoPerChiave {
            get {
                return ResourceManager.GetString("TotaleLineePrezzoPerChiave", _resourceCulture);
            }
        }
        
        public static string TotaleLineePrezzoPerMacchina {
            get {
                return ResourceManager.GetString("TotaleLineePrezzoPerMacchina", _resourceCulture);
            }
        }
        
        public static string TOTALEMACCHINA {
            get {
                return ResourceManager.GetString("TOTALEMACCHINA", _resourceCulture);
            }
        }
        
        public static string Totaleperchiave {
            get {
                return ResourceManager.GetString("Totaleperchiave", _resourceCulture);
            }
        }
        
        public static string Totalepremioricarica {
            get {
                return ResourceManager.GetString("Totalepremioricarica", _resourceCulture);
            }
        }
        
        public static string TotaleRicaricaBonus1 {
            get {
                return ResourceManager.GetString("TotaleRicaricaBonus1", _resourceCulture);
            }
        }
        
        public static string Totalericaricacartadicredito {
            get {
                return ResourceManager.GetString("Totalericaricacartadicredito", _resourceCulture);
            }
        }
        
        public static string TotaleRicaricaFidelizzazione {
            get {
                return ResourceManager.GetString("TotaleRicaricaFidelizzazione", _resourceCulture);
            }
        }
        
        public static string Totalericaricatonellechiavi {
            get {
                return ResourceManager.GetString("Totalericaricatonellechiavi", _resourceCulture);
            }
        }
        
        public static string TotaleRicariche {
            get {
                return ResourceManager.GetString("TotaleRicariche", _resourceCulture);
            }
        }
        
        public static string TotaleRicaricheAContante {
            get {
                return ResourceManager.GetString("TotaleRicaricheAContante", _resourceCulture);
            }
        }
        
        public static string Totalericarichebonus1acredito {
            get {
                return ResourceManager.GetString("Totalericarichebonus1acredito", _resourceCulture);
            }
        }
        
        public static string TotaleRicaricheBustaPaga {
            get {
                return ResourceManager.GetString("TotaleRicaricheBustaPaga", _resourceCulture);
            }
        }
        
        public static string Totalericarichebustapaga_MB {
            get {
                return ResourceManager.GetString("Totalericarichebustapaga_MB", _resourceCulture);
            }
        }
        
        public static string TotaleRicaricheChiaveRicarica {
            get {
                return ResourceManager.GetString("TotaleRicaricheChiaveRicarica", _resourceCulture);
            }
        }
        
        public static string Totalericarichechiavericarica_MB {
            get {
                return ResourceManager.GetString("Totalericarichechiavericarica_MB", _resourceCulture);
            }
        }
        
        public static string TotalericaricheconcreditoDA {
            get {
                return ResourceManager.GetString("TotalericaricheconcreditoDA", _resourceCulture);
            }
        }
        
        public static string Totalericaricheconfidelizzazioneacredito {
            get {
                return ResourceManager.GetString("Totalericaricheconfidelizzazioneacredito", _resourceCulture);
            }
        }
        
        public static string TotaleRicaricheConProgrammatore {
            get {
                return ResourceManager.GetString("TotaleRicaricheConProgrammatore", _resourceCulture);
            }
        }
        
        public static string Totalericaricheconprogrammatore_MB {
            get {
                return ResourceManager.GetString("Totalericaricheconprogrammatore_MB", _resourceCulture);
            }
        }
        
        public static string Totalericaricheconpulsante {
            get {
                return ResourceManager.GetString("Totalericaricheconpulsante", _resourceCulture);
            }
        }
        
        public static string Totalericarichecontante {
            get {
                return ResourceManager.GetString("Totalericarichecontante", _resourceCulture);
            }
        }
        
        public static string TotaleSelezioni {
            get {
                return ResourceManager.GetString("TotaleSelezioni", _resourceCulture);
            }
        }
        
        public static string Totaleselezioni_MB {
            get {
                return ResourceManager.GetString("Totaleselezioni_MB", _resourceCulture);
            }
        }
        
        public static string TotaleSelezioniChiave {
            get {
                return ResourceManager.GetString("TotaleSelezioniChiave", _resourceCulture);
            }
        }
        
        public static string TotaleSelezioniContante {
            get {
                return ResourceManager.GetString("TotaleSelezioniContante", _resourceCulture);
            }
        }
        
        public static string TotaleSelezioniContanteChiave {
            get {
                return ResourceManager.GetString("TotaleSelezioniContanteChiave", _resourceCulture);
            }
        }
        
        public static string TotaleVendite {
            get {
                return ResourceManager.GetString("TotaleVendite", _resourceCulture);
            }
        }
        
        public static string Totalevenditechiavegratis {
            get {
                return ResourceManager.GetString("Totalevenditechiavegratis", _resourceCulture);
            }
        }
        
        public static string TotaleVenditeContanteChiave {
            get {
                return ResourceManager.GetString("TotaleVenditeContanteChiave", _resourceCulture);
            }
        }
        
        public static string TotalFailedValue {
            get {
                return ResourceManager.GetString("TotalFailedValue", _resourceCulture);
            }
        }
        
        public static string TotalFailedVends {
            get {
                return ResourceManager.GetString("TotalFailedVends", _resourceCulture);
            }
        }
        
        public static string Totaliperchiave {
            get {
                return ResourceManager.GetString("Totaliperchiave", _resourceCulture);
            }
        }
        
        public static string TotaliPerMacchina {
            get {
                return ResourceManager.GetString("TotaliPerMacchina", _resourceCulture);
            }
        }
        
        public static string TotaliPerMacchina2 {
            get {
                return ResourceManager.GetString("TotaliPerMacchina2", _resourceCulture);
            }
        }
        
        public static string TotaliVendite {
            get {
                return ResourceManager.GetString("TotaliVendite", _resourceCulture);
            }
        }
        
        public static string TotaliVenditeChiave {
            get {
                return ResourceManager.GetString("TotaliVenditeChiave", _resourceCulture);
            }
        }
        
        public static string Transazioni {
            get {
                return ResourceManager.GetString("Transazioni", _resourceCulture);
            }
        }
        
        public static string Transazioniordinateperchiave {
            get {
                return ResourceManager.GetString("Transazioniordinateperchiave", _resourceCulture);
            }
        }
        
        public static string Transazioniordinatepermacchina {
            get {
                return ResourceManager.GetString("Transazioniordinatepermacchina", _resourceCulture);
            }
        }
        
        public static string TransazioniOrdinatePerReparto {
            get {
                return ResourceManager.GetString("TransazioniOrdinatePerReparto", _resourceCulture);
            }
        }
        
        public static string TrasferireLicenze {
            get {
                return ResourceManager.GetString("TrasferireLicenze", _resourceCulture);
            }
        }
        
        public static string TrasferisciConfigurazionesuMaxiKey {
            get {
                return ResourceManager.GetString("TrasferisciConfigurazionesuMaxiKey", _resourceCulture);
            }
        }
        
        public static string TroppoLungo {
            get {
                return ResourceManager.GetString("TroppoLungo", _resourceCulture);
            }
        }
        
        public static string Tubi {
            get {
                return ResourceManager.GetString("Tubi", _resourceCulture);
            }
        }
        
        public static string Tutte {
            get {
                return ResourceManager.GetString("Tutte", _resourceCulture);
            }
        }
        
        public static string Tutti {
            get {
                return ResourceManager.GetString("Tutti", _resourceCulture);
            }
        }
        
        public static string Ultimi30Giorni {
            get {
                return ResourceManager.GetString("Ultimi30Giorni", _resourceCulture);
            }
        }
        
        public static string Ultimo {
            get {
                return ResourceManager.GetString("Ultimo", _resourceCulture);
            }
        }
        
        public static string UltimoCliente {
            get {
                return ResourceManager.GetString("UltimoCliente", _resourceCulture);
            }
        }
        
        public static string UnFileConGliStessiCodiciDataEdOraEStatoPrecedentementeImportato {
            get {
                return ResourceManager.GetString("UnFileConGliStessiCodiciDataEdOraEStatoPrecedentementeImportato", _resourceCulture);
            }
        }
        
        public static string UnFileConGliStessiDatiEStatoPrecedentementeImportato {
            get {
                return ResourceManager.GetString("UnFileConGliStessiDatiEStatoPrecedentementeImportato", _resourceCulture);
            }
        }
        
        public static string Unico {
            get {
                return ResourceManager.GetString("Unico", _resourceCulture);
            }
        }
        
        public static string UnoAllaVolta {
            get {
                return ResourceManager.GetString("UnoAllaVolta", _resourceCulture);
            }
        }
        
        public static string UserGroup {
            get {
                return ResourceManager.GetString("UserGroup", _resourceCulture);
            }
        }
        
        public static string UserGroups {
            get {
                return ResourceManager.GetString("UserGroups", _resourceCulture);
            }
        }
        
        public static string Utente {
            get {
                return ResourceManager.GetString("Utente", _resourceCulture);
            }
        }
        
        public static string UtentePresenteNelDatabase {
            get {
                return ResourceManager.GetString("UtentePresenteNelDatabase", _resourceCulture);
            }
        }
        
        public static string Utenti {
            get {
                return ResourceManager.GetString("Utenti", _resourceCulture);
            }
        }
        
        public static string Validatore {
            get {
                return ResourceManager.GetString("Validatore", _resourceCulture);
            }
        }
        
        public static string Valore {
            get {
                return ResourceManager.GetString("Valore", _resourceCulture);
            }
        }
        
        public static string ValoreBanconote {
            get {
                return ResourceManager.GetString("ValoreBanconote", _resourceCulture);
            }
        }
        
        public static string ValoreFinale {
            get {
                return ResourceManager.GetString("ValoreFinale", _resourceCulture);
            }
        }
        
        public static string ValoreInDB {
            get {
                return ResourceManager.GetString("ValoreInDB", _resourceCulture);
            }
        }
        
        public static string ValoreIniziale {
            get {
                return ResourceManager.GetString("ValoreIniziale", _resourceCulture);
            }
        }
        
        public static string ValoreMonete {
            get {
                return ResourceManager.GetString("ValoreMonete", _resourceCulture);
            }
        }
        
        public static string ValoreNonModificabile {
            get {
                return ResourceManager.GetString("ValoreNonModificabile", _resourceCulture);
            }
        }
        
        public static string ValoreRicarica {
            get {
                return ResourceManager.GetString("ValoreRicarica", _resourceCulture);
            }
        }
        
        public static string VenditaAutoFreeKey {
            get {
                return ResourceManager.GetString("VenditaAutoFreeKey", _resourceCulture);
            }
        }
        
        public static string Venditachiave {
            get {
                return ResourceManager.GetString("Venditachiave", _resourceCulture);
            }
        }
        
        public static string Venditachiavefasciasconto1 {
            get {
                return ResourceManager.GetString("Venditachiavefasciasconto1", _resourceCulture);
            }
        }
        
        public static string Venditachiavefasciasconto2 {
            get {
                return ResourceManager.GetString("Venditachiavefasciasconto2", _resourceCulture);
            }
        }
        
        public static string Venditachiavefasciasconto3 {
            get {
                return ResourceManager.GetString("Venditachiavefasciasconto3", _resourceCulture);
            }
        }
        
        public static string Venditachiavegratis {
            get {
                return ResourceManager.GetString("Venditachiavegratis", _resourceCulture);
            }
        }
        
        public static string Venditachiavelivellosconto1 {
            get {
                return ResourceManager.GetString("Venditachiavelivellosconto1", _resourceCulture);
            }
        }
        
        public static string Venditachiavelivellosconto2 {
            get {
                return ResourceManager.GetString("Venditachiavelivellosconto2", _resourceCulture);
            }
        }
        
        public static string Venditachiavelivellosconto3 {
            get {
                return ResourceManager.GetString("Venditachiavelivellosconto3", _resourceCulture);
            }
        }
        
        public static string VenditaConResto {
            get {
                return ResourceManager.GetString("VenditaConResto", _resourceCulture);
            }
        }
        
        public static string Venditacontante {
            get {
                return ResourceManager.GetString("Venditacontante", _resourceCulture);
            }
        }
        
        public static string Venditafidelizzazionepunti {
            get {
                return ResourceManager.GetString("Venditafidelizzazionepunti", _resourceCulture);
            }
        }
        
        public static string Vendite {
            get {
                return ResourceManager.GetString("Vendite", _resourceCulture);
            }
        }
        
        public static string VenditeChiave {
            get {
                return ResourceManager.GetString("VenditeChiave", _resourceCulture);
            }
        }
        
        public static string VenditeChiaveBonus1 {
            get {
                return ResourceManager.GetString("VenditeChiaveBonus1", _resourceCulture);
            }
        }
        
        public static string VenditeChiaveBonus2 {
            get {
                return ResourceManager.GetString("VenditeChiaveBonus2", _resourceCulture);
            }
        }
        
        public static string VenditeChiaveLivello0 {
            get {
                return ResourceManager.GetString("VenditeChiaveLivello0", _resourceCulture);
            }
        }
        
        public static string VenditeChiaveLivello1 {
            get {
                return ResourceManager.GetString("VenditeChiaveLivello1", _resourceCulture);
            }
        }
        
        public static string VenditeChiaveLivello2 {
            get {
                return ResourceManager.GetString("VenditeChiaveLivello2", _resourceCulture);
            }
        }
        
        public static string VenditeChiaveLivello3 {
            get {
                return ResourceManager.GetString("VenditeChiaveLivello3", _resourceCulture);
            }
        }
        
        public static string VenditeChiavePuntiFid {
            get {
                return ResourceManager.GetString("VenditeChiavePuntiFid", _resourceCulture);
            }
        }
        
        public static string VenditeContante {
            get {
                return ResourceManager.GetString("VenditeContante", _resourceCulture);
            }
        }
        
        public static string VenditeFuoriTabella {
            get {
                return ResourceManager.GetString("VenditeFuoriTabella", _resourceCulture);
            }
        }
        
        public static string VenditeGratis {
            get {
                return ResourceManager.GetString("VenditeGratis", _resourceCulture);
            }
        }
        
        public static string VenditeNetteChiave {
            get {
                return ResourceManager.GetString("VenditeNetteChiave", _resourceCulture);
            }
        }
        
        public static string VenditeLineaPrezzo {
            get {
                return ResourceManager.GetString("VenditeLineaPrezzo", _resourceCulture);
            }
        }
        
        public static string VenditeSelezioni {
            get {
                return ResourceManager.GetString("VenditeSelezioni", _resourceCulture);
            }
        }
        
        public static string VerraSalvatoConIlSeguenteNome {
            get {
                return ResourceManager.GetString("VerraSalvatoConIlSeguenteNome", _resourceCulture);
            }
        }
        
        public static string Version {
            get {
                return ResourceManager.GetString("Version", _resourceCulture);
            }
        }
        
        public static string VersioneSw {
            get {
                return ResourceManager.GetString("VersioneSw", _resourceCulture);
            }
        }
        
        public static string Visualizza {
            get {
                return ResourceManager.GetString("Visualizza", _resourceCulture);
            }
        }
        
        public static string VisualizzazioneStatistiche {
            get {
                return ResourceManager.GetString("VisualizzazioneStatistiche", _resourceCulture);
            }
        }
        
        public static string VisualizzazioneStatisticheProtettaDaPassword {
            get {
                return ResourceManager.GetString("VisualizzazioneStatisticheProtettaDaPassword", _resourceCulture);
            }
        }
        
        public static string VisualizzazioneTransazioni {
            get {
                return ResourceManager.GetString("VisualizzazioneTransazioni", _resourceCulture);
            }
        }
        
        public static string VuoiContinuare {
            get {
                return ResourceManager.GetString("VuoiContinuare", _resourceCulture);
            }
        }
        
        public static string BTCyvaRaProgrammer {
            get {
                return ResourceManager.GetString("BTCyvaRaProgrammer", _resourceCulture);
            }
        }
        
        public static string BTCyvaRaAudit {
            get {
                return ResourceManager.GetString("BTCyvaRaAudit", _resourceCulture);
            }
        }
        
        public static string BTCyvaRaSetup {
            get {
                return ResourceManager.GetString("BTCyvaRaSetup", _resourceCulture);
            }
        }
        
        public static string BTCyvaRaMaxiBox {
            get {
                return ResourceManager.GetString("BTCyvaRaMaxiBox", _resourceCulture);
            }
        }
        
        public static string BTDdcmpAudit {
            get {
                return ResourceManager.GetString("BTDdcmpAudit", _resourceCulture);
            }
        }
        
        public static string BTDdcmpConfig {
            get {
                return ResourceManager.GetString("BTDdcmpConfig", _resourceCulture);
            }
        }
        
        public static string BTDdcmpMaxiBox {
            get {
                return ResourceManager.GetString("BTDdcmpMaxiBox", _resourceCulture);
            }
        }
        
        public static string BTDdcmpFlash {
            get {
                return ResourceManager.GetString("BTDdcmpFlash", _resourceCulture);
            }
        }
        
        public static string IRDdcmpAudit {
            get {
                return ResourceManager.GetString("IRDdcmpAudit", _resourceCulture);
            }
        }
        
        public static string IRDdcmpConfig {
            get {
                return ResourceManager.GetString("IRDdcmpConfig", _resourceCulture);
            }
        }
        
        public static string WarnDefaultOperator {
            get {
                return ResourceManager.GetString("WarnDefaultOperator", _resourceCulture);
            }
        }
        
        public static string Webcam {
            get {
                return ResourceManager.GetString("Webcam", _resourceCulture);
            }
        }
        
        public static string CartaMifareFormat(object arg0) {
            return string.Format(_resourceCulture, CartaMifare, arg0);
        }
        
        public static string ErroreXYFormat(object arg0, object arg1) {
            return string.Format(_resourceCulture, ErroreXY, arg0, arg1);
        }
        
        public static string LicenzeDisponibiliFormat(object arg0) {
            return string.Format(_resourceCulture, LicenzeDisponibili, arg0);
        }
        
        public static string RestituzioneBonusAgettoneFormat(object arg0) {
            return string.Format(_resourceCulture, RestituzioneBonusAgettone, arg0);
        }
        
        public static string TrasferireLicenzeFormat(object arg0, object arg1) {
            return string.Format(_resourceCulture, TrasferireLicenze, arg0, arg1);
        }
        
        public static string Deseleziona {
            get {
                return ResourceManager.GetString("Deseleziona", _resourceCulture);
            }
        }
        
        public static string AttivazioneIRDA {
            get {
                return ResourceManager.GetString("AttivazioneIRDA", _resourceCulture);
            }
        }
        
        public static string PairingBluetooth {
            get {
                return ResourceManager.GetString("PairingBluetooth", _resourceCulture);
            }
        }
        
        public static string ImpossibileCreareIlFile {
            get {
                return ResourceManager.GetString("ImpossibileCreareIlFile", _resourceCulture);
            }
        }
        
        public static string RichiedereIPermessiDiAmministrazione {
            get {
                return ResourceManager.GetString("RichiedereIPermessiDiAmministrazione", _resourceCulture);
            }
        }
        
        public static string ImpossibileAprireIlFile {
            get {
                return ResourceManager.GetString("ImpossibileAprireIlFile", _resourceCulture);
            }
        }
        
        public static string IlChecksumNonCorrisponde {
            get {
                return ResourceManager.GetString("IlChecksumNonCorrisponde", _resourceCulture);
            }
        }
        
        public static string ErroreDuranteLoSpostamentoDelFile {
            get {
                return ResourceManager.GetString("ErroreDuranteLoSpostamentoDelFile", _resourceCulture);
            }
        }
        
        public static string IlFileDelleStatisticheEPrivoDiHeaderOFooter {
            get {
                return ResourceManager.GetString("IlFileDelleStatisticheEPrivoDiHeaderOFooter", _resourceCulture);
            }
        }
        
        public static string VenditaConCartaDiCredito {
            get {
                return ResourceManager.GetString("VenditaConCartaDiCredito", _resourceCulture);
            }
        }
        
        public static string BreasyEwallet {
            get {
                return ResourceManager.GetString("BreasyEwallet", _resourceCulture);
            }
        }
        
        public static string BreasyCreditCard {
            get {
                return ResourceManager.GetString("BreasyCreditCard", _resourceCulture);
            }
        }
        
        public static string VenditaConCartaDiCreditoBreasy {
            get {
                return ResourceManager.GetString("VenditaConCartaDiCreditoBreasy", _resourceCulture);
            }
        }
        
        public static string VenditaConEwalletBreasy {
            get {
                return ResourceManager.GetString("VenditaConEwalletBreasy", _resourceCulture);
            }
        }
        
        public static string StornoCartaDiCredito {
            get {
                return ResourceManager.GetString("StornoCartaDiCredito", _resourceCulture);
            }
        }
        
        public static string RicaricaCartaDiCreditoOffline {
            get {
                return ResourceManager.GetString("RicaricaCartaDiCreditoOffline", _resourceCulture);
            }
        }
    }
}
