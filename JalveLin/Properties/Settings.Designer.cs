namespace JalveLin.Properties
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
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.ConnectionString)]
        [global::System.Configuration.DefaultSettingValueAttribute("data source=localhost;initial catalog=mizipsuite.fdb;user id=SYSDBA;password=masterkey;pooling=false")]
        public string cnnString {
            get {
                return ((string)(this["cnnString"]));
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
        [global::System.Configuration.DefaultSettingValueAttribute("Default")]
        public global::FirebirdSql.Data.FirebirdClient.FbServerType CustomServerType {
            get {
                return ((global::FirebirdSql.Data.FirebirdClient.FbServerType)(this["CustomServerType"]));
            }
            set {
                this["CustomServerType"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("localhost")]
        public string CustomDataSource {
            get {
                return ((string)(this["CustomDataSource"]));
            }
            set {
                this["CustomDataSource"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string CustomDatabase {
            get {
                return ((string)(this["CustomDatabase"]));
            }
            set {
                this["CustomDatabase"] = value;
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.ConnectionString)]
        [global::System.Configuration.DefaultSettingValueAttribute("data source=localhost;initial catalog=C:\\dev\\03-mizipsuite\\NorraRioSuite310\\NorraRioSuiteDatabase\\EXPERIMENTAL_DB\\DB_TEST_DESIGN\\NorraRioSuite.fdb;user id=sysdba;password=masterkey")]
        public string C__dev_03_mizipsuite_NorraRioSuite310_NorraRioSuiteDatabase_EXPERIMENTAL_DB_DB_TEST_DESIGN_NorraRioSuite_fdbConnectionString1 {
            get {
                return ((string)(this["C__dev_03_mizipsuite_NorraRioSuite310_NorraRioSuiteDatabase_EXPERIMENTAL_DB_DB_TEST_DESIGN_NorraRioSuite_fdbConnectionString1"]));
            }
        }
    }
}
