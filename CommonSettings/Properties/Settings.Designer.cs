namespace CommonSettings.Properties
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
        public string ComName {
            get {
                return ((string)(this["ComName"]));
            }
            set {
                this["ComName"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string PcInterfaceHwVersion {
            get {
                return ((string)(this["PcInterfaceHwVersion"]));
            }
            set {
                this["PcInterfaceHwVersion"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Language {
            get {
                return ((string)(this["Language"]));
            }
            set {
                this["Language"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string CustomDatasource {
            get {
                return ((string)(this["CustomDatasource"]));
            }
            set {
                this["CustomDatasource"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string CustomNorraRioSuiteDatabase {
            get {
                return ((string)(this["CustomNorraRioSuiteDatabase"]));
            }
            set {
                this["CustomNorraRioSuiteDatabase"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string ImageDir {
            get {
                return ((string)(this["ImageDir"]));
            }
            set {
                this["ImageDir"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string TempDir {
            get {
                return ((string)(this["TempDir"]));
            }
            set {
                this["TempDir"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string CyvaRaAuditDir {
            get {
                return ((string)(this["CyvaRaAuditDir"]));
            }
            set {
                this["CyvaRaAuditDir"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string CyvaRaAuditBackupDir {
            get {
                return ((string)(this["CyvaRaAuditBackupDir"]));
            }
            set {
                this["CyvaRaAuditBackupDir"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string CyvaRaSetupDir {
            get {
                return ((string)(this["CyvaRaSetupDir"]));
            }
            set {
                this["CyvaRaSetupDir"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string ZiPSetupDir {
            get {
                return ((string)(this["ZiPSetupDir"]));
            }
            set {
                this["ZiPSetupDir"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string CyvaRaMaxiboxDir {
            get {
                return ((string)(this["CyvaRaMaxiboxDir"]));
            }
            set {
                this["CyvaRaMaxiboxDir"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string CyvaRaMaxiboxBackupDir {
            get {
                return ((string)(this["CyvaRaMaxiboxBackupDir"]));
            }
            set {
                this["CyvaRaMaxiboxBackupDir"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string CyvaRaFirmwareDir {
            get {
                return ((string)(this["CyvaRaFirmwareDir"]));
            }
            set {
                this["CyvaRaFirmwareDir"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string SetupParNorraRioFilesDir {
            get {
                return ((string)(this["SetupParNorraRioFilesDir"]));
            }
            set {
                this["SetupParNorraRioFilesDir"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string SetupParZiPFilesDir {
            get {
                return ((string)(this["SetupParZiPFilesDir"]));
            }
            set {
                this["SetupParZiPFilesDir"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string StatisticsDataDir {
            get {
                return ((string)(this["StatisticsDataDir"]));
            }
            set {
                this["StatisticsDataDir"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string StatisticsEvaDir {
            get {
                return ((string)(this["StatisticsEvaDir"]));
            }
            set {
                this["StatisticsEvaDir"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string StatisticsExcelReportsDir {
            get {
                return ((string)(this["StatisticsExcelReportsDir"]));
            }
            set {
                this["StatisticsExcelReportsDir"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("2")]
        public int CurrencyDecimalDigits {
            get {
                return ((int)(this["CurrencyDecimalDigits"]));
            }
            set {
                this["CurrencyDecimalDigits"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public int CustomServerType {
            get {
                return ((int)(this["CustomServerType"]));
            }
            set {
                this["CustomServerType"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool CustomConnection {
            get {
                return ((bool)(this["CustomConnection"]));
            }
            set {
                this["CustomConnection"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool CustomChanged {
            get {
                return ((bool)(this["CustomChanged"]));
            }
            set {
                this["CustomChanged"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool CyvaRaEnabled {
            get {
                return ((bool)(this["CyvaRaEnabled"]));
            }
            set {
                this["CyvaRaEnabled"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool KeyTableUpdate {
            get {
                return ((bool)(this["KeyTableUpdate"]));
            }
            set {
                this["KeyTableUpdate"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool DebugLogEnabled {
            get {
                return ((bool)(this["DebugLogEnabled"]));
            }
            set {
                this["DebugLogEnabled"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool PswProtProgrammingKeys {
            get {
                return ((bool)(this["PswProtProgrammingKeys"]));
            }
            set {
                this["PswProtProgrammingKeys"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool PswProtCredit {
            get {
                return ((bool)(this["PswProtCredit"]));
            }
            set {
                this["PswProtCredit"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool PswProtStatisticsView {
            get {
                return ((bool)(this["PswProtStatisticsView"]));
            }
            set {
                this["PswProtStatisticsView"] = value;
            }
        }
    }
}
