namespace Statistics.Properties
{
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "8.0.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase
    {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string LastAudit {
            get {
                return ((string)(this["LastAudit"]));
            }
            set {
                this["LastAudit"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string ExcelPath {
            get {
                return ((string)(this["ExcelPath"]));
            }
            set {
                this["ExcelPath"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool AutoDownload {
            get {
                return ((bool)(this["AutoDownload"]));
            }
            set {
                this["AutoDownload"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool AutoReset {
            get {
                return ((bool)(this["AutoReset"]));
            }
            set {
                this["AutoReset"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool AutoSyncDT {
            get {
                return ((bool)(this["AutoSyncDT"]));
            }
            set {
                this["AutoSyncDT"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool EX32_Cauzione {
            get {
                return ((bool)(this["EX32_Cauzione"]));
            }
            set {
                this["EX32_Cauzione"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool EX32_precedenteAcquisizione {
            get {
                return ((bool)(this["EX32_precedenteAcquisizione"]));
            }
            set {
                this["EX32_precedenteAcquisizione"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool EX32_Utente {
            get {
                return ((bool)(this["EX32_Utente"]));
            }
            set {
                this["EX32_Utente"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool EX32_Rendiresto {
            get {
                return ((bool)(this["EX32_Rendiresto"]));
            }
            set {
                this["EX32_Rendiresto"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool EX32_Storici {
            get {
                return ((bool)(this["EX32_Storici"]));
            }
            set {
                this["EX32_Storici"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool EX32_UG {
            get {
                return ((bool)(this["EX32_UG"]));
            }
            set {
                this["EX32_UG"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool EX32_Purse {
            get {
                return ((bool)(this["EX32_Purse"]));
            }
            set {
                this["EX32_Purse"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool EX32_Firmware {
            get {
                return ((bool)(this["EX32_Firmware"]));
            }
            set {
                this["EX32_Firmware"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool EX32_IncassoContante {
            get {
                return ((bool)(this["EX32_IncassoContante"]));
            }
            set {
                this["EX32_IncassoContante"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool EX32_Bonus {
            get {
                return ((bool)(this["EX32_Bonus"]));
            }
            set {
                this["EX32_Bonus"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool EX32_RicaricheContante {
            get {
                return ((bool)(this["EX32_RicaricheContante"]));
            }
            set {
                this["EX32_RicaricheContante"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool EX32_Programmatore {
            get {
                return ((bool)(this["EX32_Programmatore"]));
            }
            set {
                this["EX32_Programmatore"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool EX32_Sconti {
            get {
                return ((bool)(this["EX32_Sconti"]));
            }
            set {
                this["EX32_Sconti"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool EX32_Totale {
            get {
                return ((bool)(this["EX32_Totale"]));
            }
            set {
                this["EX32_Totale"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool EX32_VenditeChiave {
            get {
                return ((bool)(this["EX32_VenditeChiave"]));
            }
            set {
                this["EX32_VenditeChiave"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool EX32_venditeContante {
            get {
                return ((bool)(this["EX32_venditeContante"]));
            }
            set {
                this["EX32_venditeContante"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool EX32_VenditeGratis {
            get {
                return ((bool)(this["EX32_VenditeGratis"]));
            }
            set {
                this["EX32_VenditeGratis"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool EX_Saldo {
            get {
                return ((bool)(this["EX_Saldo"]));
            }
            set {
                this["EX_Saldo"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool ES_NoData {
            get {
                return ((bool)(this["ES_NoData"]));
            }
            set {
                this["ES_NoData"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool ES_ExactData {
            get {
                return ((bool)(this["ES_ExactData"]));
            }
            set {
                this["ES_ExactData"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool ES_Period {
            get {
                return ((bool)(this["ES_Period"]));
            }
            set {
                this["ES_Period"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool ES_Totals {
            get {
                return ((bool)(this["ES_Totals"]));
            }
            set {
                this["ES_Totals"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool ES_MachineCode {
            get {
                return ((bool)(this["ES_MachineCode"]));
            }
            set {
                this["ES_MachineCode"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("01/01/0001 00:00:00")]
        public global::System.DateTime ES_Start {
            get {
                return ((global::System.DateTime)(this["ES_Start"]));
            }
            set {
                this["ES_Start"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("01/01/0001 00:00:00")]
        public global::System.DateTime ES_End {
            get {
                return ((global::System.DateTime)(this["ES_End"]));
            }
            set {
                this["ES_End"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("01/01/0001 00:00:00")]
        public global::System.DateTime ES_DATE_Exact {
            get {
                return ((global::System.DateTime)(this["ES_DATE_Exact"]));
            }
            set {
                this["ES_DATE_Exact"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int ES_Customer {
            get {
                return ((int)(this["ES_Customer"]));
            }
            set {
                this["ES_Customer"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("-1")]
        public int ES_Machine {
            get {
                return ((int)(this["ES_Machine"]));
            }
            set {
                this["ES_Machine"] = value;
            }
        }
    }
}
