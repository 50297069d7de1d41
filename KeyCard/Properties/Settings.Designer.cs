namespace KeyCard.Properties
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
        [global::System.Configuration.DefaultSettingValueAttribute("COM1")]
        public string COM {
            get {
                return ((string)(this["COM"]));
            }
            set {
                this["COM"] = value;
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
        public string AutomaticFormatCounter {
            get {
                return ((string)(this["AutomaticFormatCounter"]));
            }
            set {
                this["AutomaticFormatCounter"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string DeviceID {
            get {
                return ((string)(this["DeviceID"]));
            }
            set {
                this["DeviceID"] = value;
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
        public bool Negative {
            get {
                return ((bool)(this["Negative"]));
            }
            set {
                this["Negative"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool ShowMifareExtraData {
            get {
                return ((bool)(this["ShowMifareExtraData"]));
            }
            set {
                this["ShowMifareExtraData"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Unchecked")]
        public global::System.Windows.Forms.CheckState ShowBonusData {
            get {
                return ((global::System.Windows.Forms.CheckState)(this["ShowBonusData"]));
            }
            set {
                this["ShowBonusData"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Unchecked")]
        public global::System.Windows.Forms.CheckState ShowUserData {
            get {
                return ((global::System.Windows.Forms.CheckState)(this["ShowUserData"]));
            }
            set {
                this["ShowUserData"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public byte Purse {
            get {
                return ((byte)(this["Purse"]));
            }
            set {
                this["Purse"] = value;
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.ConnectionString)]
        [global::System.Configuration.DefaultSettingValueAttribute("data source=localhost;initial catalog=C:\\Documents and Settings\\evnovel\\My Documents\\GALLALIA\\NorraRio Suite\\Database\\NorraRioSuite.fdb;user id=SYSDBA;password=masterkey")]
        public string C__Documents_and_Settings_evnovel_My_Documents_GALLALIA_NorraRio_Suite_Database_NorraRioSuite_fdbConnectionString {
            get {
                return ((string)(this["C__Documents_and_Settings_evnovel_My_Documents_GALLALIA_NorraRio_Suite_Database_NorraRioSuite_fdbConnectionString"]));
            }
        }
    }
}
