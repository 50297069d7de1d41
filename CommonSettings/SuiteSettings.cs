/*
 * Wraps the application's stored user settings behind static properties that supply fallback
 * values, and turns integer money amounts into scaled numbers and text. Each getter reads
 * Properties.Settings.Default and, when the stored value is empty or out of range, returns a
 * default instead without writing it back; path defaults append the Default constants to the
 * user's Personal folder. Setters change only the in-memory settings until Save is called, and
 * Load rereads the stored values. The money helpers all branch on the stored
 * CurrencyDecimalDigits. Change notifications reach SuiteSettingsChanged only after getInstance
 * has created the single instance, which subscribes to the settings' PropertyChanged event.
 */
using System;

using System.Windows.Forms;

using System.IO;

using System.ComponentModel;
using System.Globalization;


namespace CommonSettings
{
    public class SuiteSettings
    {
        /// <summary>
        /// Path constants that start with a backslash are appended directly to the Personal folder
        /// path, which has no trailing separator, so the leading backslash is what joins the two
        /// parts. The SubDir constants carry no leading backslash because they are appended to
        /// folders that already end in one.
        /// </summary>
        public const string DefaultMaxiboxDatabaseName = @"\GALLALIA\NorraRio Suite\database\mizipsuite.fdb";
        public const string DefaultKeycardDatabaseName = @"\NWIS\NorraRio Suite\database\keycard.fdb";
        public const string DefaultImageDir = @"\NWIS\NorraRio Suite\UserImg\";
        public const string DefaultEmptyNorraRioSuiteDatabaseName = @"\db_empty\NorraRioSuiteEmpty.fdb";
        public const string DefaultTempDir = @"\NWIS\NorraRio Suite\Temp\";
        public const string DefaultCyvaRaAuditDir = @"\NWIS\CyvaRa\Audit\";
        public const string CyvaRaAuditBackupSubDir = @"Backup\";
        public const string CyvaRaAuditCorruptSubDir = @"Corrupt\";
        public const string CyvaRaAuditTempSubDir = @"Temp\";
        public const string DefaultCyvaRaSetupDir = @"\NWIS\CyvaRa\Setup\";
        public const string DefaultZiPSetupDir = @"\NWIS\CyvaRa\Setup\";
        public const string DefaultCyvaRaMaxiboxDir = @"\NWIS\CyvaRa\Maxibox\";
        public const string CyvaRaMaxiboxBackupSubDir = @"Backup\";
        public const string CyvaRaMaxiboxCorruptSubDir = @"Corrupt\";
        public const string CyvaRaMaxiboxTempSubDir = @"Temp\";
        public const string DefaultCyvaRaFirmwareDir = @"\NWIS\CyvaRa\Firmware\";
        public const string DefaultNorraRioSetupParFilesDir = @"\NWIS\NorraRio Suite\ParameterFiles\NorraRio\";
        public const string DefaultZiPSetupParFilesDir = @"\NWIS\NorraRio Suite\ParameterFiles\ZiP\";
        public const string DefaultStatisticsDataDir = @"\NWIS\NorraRio Suite\Data\";
        public const string DefaultStatisticsEvaDir = @"\NWIS\NorraRio Suite\Eva\";
        public const string DefaultStatisticsExcelReportsDir = @"\NWIS\NorraRio Suite\ExcelReports\";

        /// <summary>
        /// Created on the first getInstance call and kept for the process lifetime; its only effect
        /// is the event subscription made in the constructor.
        /// </summary>
        private static SuiteSettings suiteSettingsInstance = null;


        /// <summary>
        /// Private, so getInstance is the only way to construct it and the PropertyChanged handler
        /// is attached once rather than once per instance.
        /// </summary>
        private SuiteSettings()
        {
            Properties.Settings.Default.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(OnSuiteSettingsChanged);
        }

        /// <summary>
        /// Lazily creates the instance on first call and returns the same object afterwards. Until
        /// some caller has invoked this once, SuiteSettingsChanged is never raised, because nothing
        /// forwards the settings' PropertyChanged events to it.
        /// </summary>
        public static SuiteSettings getInstance()
        {
            if (suiteSettingsInstance == null)
                suiteSettingsInstance = new SuiteSettings();
            return suiteSettingsInstance;
        }


        #region Getter/Setter

        /// <summary>
        /// An empty or null stored port name reads back as "COM1". The setter stores whatever it is
        /// given, so assigning an empty string also yields "COM1" on the next read.
        /// </summary>
        public static String ComName
        {
            get 
            {
                if (String.IsNullOrEmpty(Properties.Settings.Default.ComName))
                    return "COM1";
                else
                    return Properties.Settings.Default.ComName; 
            }
            set { Properties.Settings.Default.ComName = value; }
        }
        /// <summary>
        /// Falls back to "1.0" when nothing is stored; the value is returned as text and not parsed
        /// or checked here.
        /// </summary>
        public static String PcInterfaceHwVersion
        {
            get
            {
                if (String.IsNullOrEmpty(Properties.Settings.Default.PcInterfaceHwVersion))
                    return "1.0";
                else
                    return Properties.Settings.Default.PcInterfaceHwVersion;
            }
            set { Properties.Settings.Default.PcInterfaceHwVersion = value; }
        }
        /// <summary>
        /// Falls back to "en-GB" when empty; the stored text is returned as is, with no check that
        /// it names a valid culture.
        /// </summary>
        public static String Language
        {
            get 
            {
                if (String.IsNullOrEmpty(Properties.Settings.Default.Language))
                    return "en-GB";
                else
                    return Properties.Settings.Default.Language; 
            }
            set { Properties.Settings.Default.Language = value; }
        }
        /// <summary>
        /// Only 0 through 4 are returned as stored; anything else reads as 2. The setter does not
        /// clamp, so storing 7 keeps 7 in the settings while this getter reports 2, and the money
        /// helpers, which read the raw setting, also fall into their default case of two digits for
        /// 7.
        /// </summary>
        public static int CurrencyDecimalDigits
        {
            get 
            {
                if ((Properties.Settings.Default.CurrencyDecimalDigits < 0) || (Properties.Settings.Default.CurrencyDecimalDigits > 4))
                    return 2;
                else
                    return Properties.Settings.Default.CurrencyDecimalDigits; 
            }
            set { Properties.Settings.Default.CurrencyDecimalDigits = value; }
        }
        /// <summary>
        /// This setter, together with those of CustomServerType, CustomDatasource and
        /// CustomNorraRioSuiteDatabase, is the only code in the class that raises CustomChanged.
        /// The flag is set only when the new value differs, so assigning the current value again
        /// neither marks a change nor touches the stored setting.
        /// </summary>
        public static bool CustomConnection
        {
            get { return Properties.Settings.Default.CustomConnection; }
            set
            {
                if (Properties.Settings.Default.CustomConnection != value)
                {
                    Properties.Settings.Default.CustomChanged = true;
                    Properties.Settings.Default.CustomConnection = value;
                }
            }
        }
        /// <summary>
        /// Valid stored values are 0 and 1; any other stored number reads as 1. For example,
        /// assigning 5 stores 5 and sets CustomChanged, yet the getter then returns 1.
        /// </summary>
        public static int CustomServerType
        {
            get
            {
                if ((Properties.Settings.Default.CustomServerType < 0) || (Properties.Settings.Default.CustomServerType > 1))
                    return 1;
                else
                    return Properties.Settings.Default.CustomServerType;
            }
            set
            {
                // The comparison is against the raw stored value, not the clamped one, so
                // replacing a stored 5 with 1 still counts as a change even though the getter
                // reported 1 both times.
                if (Properties.Settings.Default.CustomServerType != value)
                {
                    Properties.Settings.Default.CustomChanged = true;
                    Properties.Settings.Default.CustomServerType = value;
                }
            }
        }
        /// <summary>
        /// An empty stored data source reads as "localhost".
        /// </summary>
        public static String CustomDatasource
        {
            get 
            {
                if (String.IsNullOrEmpty(Properties.Settings.Default.CustomDatasource))
                    return "localhost";
                else
                    return Properties.Settings.Default.CustomDatasource;
            }
            set 
            {
                // CustomChanged is set before the value itself, so if subscribers react to the
                // settings' change notifications, the one for CustomChanged comes first.
                if (Properties.Settings.Default.CustomDatasource != value)
                {
                    Properties.Settings.Default.CustomChanged = true;
                    Properties.Settings.Default.CustomDatasource = value; 
                }
            }
        }
        public static String CustomNorraRioSuiteDatabase
        {
            get
            {
                // Fallback example: a Personal folder of C:\Users\x\Documents yields
                // C:\Users\x\Documents\GALLALIA\NorraRio Suite\database\mizipsuite.fdb.
                if (String.IsNullOrEmpty(Properties.Settings.Default.CustomNorraRioSuiteDatabase))
                    return System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal) + DefaultMaxiboxDatabaseName;
                else
                    return Properties.Settings.Default.CustomNorraRioSuiteDatabase;
            }
            set
            {
                // Compared against the raw stored string, so assigning the Personal-folder default
                // path while the setting is empty counts as a change and stores that path
                // explicitly, detaching it from later changes of the Personal folder.
                if (Properties.Settings.Default.CustomNorraRioSuiteDatabase != value)
                {
                    Properties.Settings.Default.CustomChanged = true;
                    Properties.Settings.Default.CustomNorraRioSuiteDatabase = value;
                }
            }
        }
        /// <summary>
        /// Stays true once any of the four connection properties changes, until a caller assigns
        /// false here; nothing in this class clears it.
        /// </summary>
        public static bool CustomChanged
        {
            get { return Properties.Settings.Default.CustomChanged; }
            set { Properties.Settings.Default.CustomChanged = value; }
        }
        /// <summary>
        /// Like the other folder properties below, this one falls back to a path under the Personal
        /// folder and does not affect CustomChanged when set.
        /// </summary>
        public static String ImageDir
        {
            get
            {
                if (String.IsNullOrEmpty(Properties.Settings.Default.ImageDir))
                    return System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal) + DefaultImageDir;
                else
                    return Properties.Settings.Default.ImageDir;
            }
            set
            {
                if (Properties.Settings.Default.ImageDir != value)
                {
                    Properties.Settings.Default.ImageDir = value;
                }
            }
        }
        /// <summary>
        /// Example: with a Personal folder of C:\Users\x\Documents and nothing stored, this returns
        /// C:\Users\x\Documents\NWIS\NorraRio Suite\Temp\, ending in a backslash.
        /// </summary>
        public static String TempDir
        {
            get
            {
                if (String.IsNullOrEmpty(Properties.Settings.Default.TempDir))
                    return System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal) + DefaultTempDir;
                else
                    return Properties.Settings.Default.TempDir;
            }
            set
            {
                if (Properties.Settings.Default.TempDir != value)
                {
                    Properties.Settings.Default.TempDir = value;
                }
            }
        }
        /// <summary>
        /// Directory for downloading of Audit Files
        /// </summary>
        public static String CyvaRaAuditDir
        {
            // The default ends in a backslash, which the derived backup folder depends on; a
            // stored custom path without a trailing backslash would make the backup folder name
            // run into the last segment of this one.
            get
            {
                if (String.IsNullOrEmpty(Properties.Settings.Default.CyvaRaAuditDir))
                    return System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal) + DefaultCyvaRaAuditDir;
                else
                    return Properties.Settings.Default.CyvaRaAuditDir;
            }
            set
            {
                if (Properties.Settings.Default.CyvaRaAuditDir != value)
                {
                    Properties.Settings.Default.CyvaRaAuditDir = value;
                }
            }
        }
        public static String CyvaRaAuditBackupDir
        {
            get
            {
                // Without an explicit setting, the backup folder follows the current audit folder,
                // so moving CyvaRaAuditDir also moves its Backup sub-folder. A stored audit path
                // needs a trailing backslash for this concatenation to form a valid sub-path.
                if (String.IsNullOrEmpty(Properties.Settings.Default.CyvaRaAuditBackupDir))
                    return CyvaRaAuditDir + CyvaRaAuditBackupSubDir;
                else
                    return Properties.Settings.Default.CyvaRaAuditBackupDir;
            }
            // Assigning a non-empty path fixes the backup folder independently of CyvaRaAuditDir;
            // assigning an empty string restores the derived sub-folder.
            set
            {
                if (Properties.Settings.Default.CyvaRaAuditBackupDir != value)
                {
                    Properties.Settings.Default.CyvaRaAuditBackupDir = value;
                }
            }
        }
        public static String CyvaRaSetupDir
        {
            get
            {
                // Uses the literal path instead of DefaultCyvaRaSetupDir; both strings are equal,
                // so either constant can be edited only together with this line.
                if (String.IsNullOrEmpty(Properties.Settings.Default.CyvaRaSetupDir))
                    return System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal) + @"\NWIS\CyvaRa\Setup\";
                else
                    return Properties.Settings.Default.CyvaRaSetupDir;
            }
            set
            {
                if (Properties.Settings.Default.CyvaRaSetupDir != value)
                {
                    Properties.Settings.Default.CyvaRaSetupDir = value;
                }
            }
        }
        public static String ZiPSetupDir
        {
            get
            {
                // ZiP setup falls back to the same folder as CyvaRa setup.
                if (String.IsNullOrEmpty(Properties.Settings.Default.ZiPSetupDir))
                    return System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal) + @"\NWIS\CyvaRa\Setup\";
                else
                    return Properties.Settings.Default.ZiPSetupDir;
            }
            set
            {
                if (Properties.Settings.Default.ZiPSetupDir != value)
                {
                    Properties.Settings.Default.ZiPSetupDir = value;
                }
            }
        }
        /// <summary>
        /// Returned exactly as stored, with no fallback.
        /// </summary>
        public static bool CyvaRaEnabled
        {
            get { return Properties.Settings.Default.CyvaRaEnabled; }
            set { Properties.Settings.Default.CyvaRaEnabled = value; }
        }
        /// <summary>
        /// Directory for downloading of Maxibox Image Files
        /// </summary>
        public static String CyvaRaMaxiboxDir
        {
            get
            {
                // Example: with nothing stored and a Personal folder of C:\Users\x\Documents, this
                // yields C:\Users\x\Documents\NWIS\CyvaRa\Maxibox\, and the backup getter then
                // yields that path followed by Backup\.
                if (String.IsNullOrEmpty(Properties.Settings.Default.CyvaRaMaxiboxDir))
                    return System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal) + DefaultCyvaRaMaxiboxDir;
                else
                    return Properties.Settings.Default.CyvaRaMaxiboxDir;
            }
            set
            {
                if (Properties.Settings.Default.CyvaRaMaxiboxDir != value)
                {
                    Properties.Settings.Default.CyvaRaMaxiboxDir = value;
                }
            }
        }
        /// <summary>
        /// Directory for backup of NorraRio-Suite-Maxibox image files
        /// </summary>
        public static String CyvaRaMaxiboxBackupDir
        {
            get
            {
                // Same derivation as the audit backup folder: follows CyvaRaMaxiboxDir unless set
                // explicitly, and relies on that folder ending in a backslash.
                if (String.IsNullOrEmpty(Properties.Settings.Default.CyvaRaMaxiboxBackupDir))
                    return CyvaRaMaxiboxDir + CyvaRaMaxiboxBackupSubDir;
                else
                    return Properties.Settings.Default.CyvaRaMaxiboxBackupDir;
            }
            // An explicit value here stops the backup folder from following CyvaRaMaxiboxDir; an
            // empty value reverts to the derived path.
            set
            {
                if (Properties.Settings.Default.CyvaRaMaxiboxBackupDir != value)
                {
                    Properties.Settings.Default.CyvaRaMaxiboxBackupDir = value;
                }
            }
        }
        public static String CyvaRaFirmwareDir
        {
            get 
            {
                // Same fallback pattern as the other folders: the stored path if non-empty,
                // otherwise the firmware constant under the Personal folder.
                if (String.IsNullOrEmpty(Properties.Settings.Default.CyvaRaFirmwareDir))
                    return System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal) + DefaultCyvaRaFirmwareDir;
                else
                    return Properties.Settings.Default.CyvaRaFirmwareDir; 
            }
            set
            {
                if (Properties.Settings.Default.CyvaRaFirmwareDir != value)
                {
                    Properties.Settings.Default.CyvaRaFirmwareDir = value;
                }
            }
        }
        /// <summary>
        /// Directory for last used .spar files on NorraRio Setup
        /// </summary>
        public static String NorraRioSetupParFilesDir
        {
            get
            {
                // The property name differs from the underlying setting name
                // SetupParNorraRioFilesDir; renaming either side must keep this mapping.
                if (String.IsNullOrEmpty(Properties.Settings.Default.SetupParNorraRioFilesDir))
                    return System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal) + DefaultNorraRioSetupParFilesDir;
                else
                    return Properties.Settings.Default.SetupParNorraRioFilesDir;
            }
            set
            {
                if (Properties.Settings.Default.SetupParNorraRioFilesDir != value)
                {
                    Properties.Settings.Default.SetupParNorraRioFilesDir = value;
                }
            }
        }
        /// <summary>
        /// Directory for last used .spar files on ZiP Setup
        /// </summary>
        public static String ZiPSetupParFilesDir
        {
            get
            {
                // Reads and writes the setting SetupParZiPFilesDir, so change notifications for
                // this property carry that name rather than the property's own name.
                if (String.IsNullOrEmpty(Properties.Settings.Default.SetupParZiPFilesDir))
                    return System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal) + DefaultZiPSetupParFilesDir;
                else
                    return Properties.Settings.Default.SetupParZiPFilesDir;
            }
            set
            {
                if (Properties.Settings.Default.SetupParZiPFilesDir != value)
                {
                    Properties.Settings.Default.SetupParZiPFilesDir = value;
                }
            }
        }
        /// <summary>
        /// Directory for statistic data files (Cash, tickets, plays etc.)
        /// </summary>
        public static String StatisticsDataDir
        {
            get 
            {
                // The three statistics folders are independent; none is derived from another, so
                // moving one leaves the others in place.
                if (String.IsNullOrEmpty(Properties.Settings.Default.StatisticsDataDir))
                    return System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal) + DefaultStatisticsDataDir;
                else
                    return Properties.Settings.Default.StatisticsDataDir; 
            }
            set
            {
                if (Properties.Settings.Default.StatisticsDataDir != value)
                {
                    Properties.Settings.Default.StatisticsDataDir = value;
                }
            }
        }
        /// <summary>
        /// Directory for statistic evaluation files (Summery per Admin, Customer, Maxibox etc.)
        /// </summary>
        public static String StatisticsEvaDir
        {
            get
            {
                if (String.IsNullOrEmpty(Properties.Settings.Default.StatisticsEvaDir))
                    return System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal) + DefaultStatisticsEvaDir;
                else
                    return Properties.Settings.Default.StatisticsEvaDir;
            }
            set
            {
                if (Properties.Settings.Default.StatisticsEvaDir != value)
                {
                    Properties.Settings.Default.StatisticsEvaDir = value;
                }
            }
        }
        /// <summary>
        /// Standard Directory for excel reports
        /// </summary>
        public static String StatisticsExcelReportsDir
        {
            get
            {
                if (String.IsNullOrEmpty(Properties.Settings.Default.StatisticsExcelReportsDir))
                    return System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal) + DefaultStatisticsExcelReportsDir;
                else
                    return Properties.Settings.Default.StatisticsExcelReportsDir;
            }
            set
            {
                if (Properties.Settings.Default.StatisticsExcelReportsDir != value)
                {
                    Properties.Settings.Default.StatisticsExcelReportsDir = value;
                }
            }
        }
        /// <summary>
        /// KeyTableUpdate and DebugLogEnabled are plain pass-throughs with no fallback or change
        /// guard.
        /// </summary>
        public static bool KeyTableUpdate
        {
            get { return Properties.Settings.Default.KeyTableUpdate; }
            set { Properties.Settings.Default.KeyTableUpdate = value; }
        }
        public static bool DebugLogEnabled
        {
            get { return Properties.Settings.Default.DebugLogEnabled; }
            set { Properties.Settings.Default.DebugLogEnabled = value; }
        }
        public static bool PswProtProgrammingKeys
        {
            get { return Properties.Settings.Default.PswProtProgrammingKeys; }
            // The password-protection setters write only when the value differs, but unlike the
            // connection setters they do not mark CustomChanged.
            set { if (Properties.Settings.Default.PswProtProgrammingKeys != value) Properties.Settings.Default.PswProtProgrammingKeys = value; }
        }
        public static bool PswProtCredit
        {
            get { return Properties.Settings.Default.PswProtCredit; }
            set { if (Properties.Settings.Default.PswProtCredit != value) Properties.Settings.Default.PswProtCredit = value; }
        }
        public static bool PswProtStatisticsView
        {
            get { return Properties.Settings.Default.PswProtStatisticsView; }
            set { if (Properties.Settings.Default.PswProtStatisticsView != value) Properties.Settings.Default.PswProtStatisticsView = value; }
        }

        #endregion

        #region Load/Save
        /// <summary>
        /// Discards any values assigned since the last save and rereads the stored ones, so unsaved
        /// changes made through the setters above are lost.
        /// </summary>
        public static void Load()
        {
            Properties.Settings.Default.Reload();
        }
        /// <summary>
        /// Persists the in-memory values, including CustomChanged; fallback values returned by
        /// getters are not persisted because they were never written.
        /// </summary>
        public static void Save()
        {
            Properties.Settings.Default.Save();
        }
        #endregion

        #region Money Format Conversion

        /// <summary>
        /// Treats the integer as an amount in the smallest currency unit and scales it by the
        /// stored digit count. Example: 12345 with two digits becomes 123.45 and is formatted as
        /// "123.45", or "123,45" in a culture whose number decimal separator is a comma, since the
        /// format uses the current culture.
        /// </summary>
        public static String Valuta(int i)
        {
            double money = (double)i;
            String result;
            // Cases 0, 1, 3 and 4 are explicit; 2 and every out-of-range value share the default
            // of dividing by 100, which matches the fallback the CurrencyDecimalDigits getter
            // reports.
            switch (Properties.Settings.Default.CurrencyDecimalDigits)
            {
                case 0:
                    result = "0";
                    break;
                case 1:
                    money = money / 10;
                    result = "0.0";
                    break;
                case 3:
                    money = money / 1000;
                    result = "0.000";
                    break;
                case 4:
                    money = money / 10000;
                    result = "0.0000";
                    break;
                default:
                    money = money / 100;
                    result = "0.00";
                    break;
            }
            // The fixed-point format rounds to exactly the chosen digit count, so small binary
            // errors from the double division do not show in the text.
            return money.ToString(result);
        }

        /// <summary>
        /// Same scaling as Valuta but returns the number instead of text; 12345 with three digits
        /// gives 12.345, and with zero digits the value is returned unchanged.
        /// </summary>
        public static double IntToDouble(int i)
        {
            double money = (double)i;
            switch (Properties.Settings.Default.CurrencyDecimalDigits)
            {
                case 0:
                    return money;
                case 1:
                    return money / 10;
                case 3:
                    return money / 1000;
                case 4:
                    return money / 10000;
                default:
                    return money / 100;
            }
        }
    

        /// <summary>
        /// Uses decimal rather than double so the division is exact: 12345 divided by 100 is
        /// exactly 123.45. Negative amounts keep their sign, so -5 with two digits gives "-0.05"
        /// before the symbol is added.
        /// </summary>
        public static String IntToCurrency(int i)
        {
            Decimal money = (Decimal)i;
            String result;
            switch (Properties.Settings.Default.CurrencyDecimalDigits)
            {
                case 0:
                    result = money.ToString("0");
                    break;
                case 1:
                    money = money / 10;
                    result = money.ToString("0.0");
                    break;
                case 3:
                    money = money / 1000;
                    result = money.ToString("0.000");
                    break;
                case 4:
                    money = money / 10000;
                    result = money.ToString("0.0000");
                    break;
                default:
                    money = money / 100;
                    result = money.ToString("0.00");
                    break;
            }

            // Formatting used the culture's number separator; when the culture's currency
            // separator differs, it is swapped in. The format strings contain no group separators,
            // so the only match replaced is the decimal separator.
            if (System.Globalization.CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalSeparator !=
                System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator)
            {
                result = result.Replace(System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator,
                                        System.Globalization.CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalSeparator);
            }
            // The symbol is always placed before the number with one space, whatever position the
            // culture itself prefers; for example a symbol S and the amount 123.45 give "S
            // 123.45".
            return (System.Globalization.CultureInfo.CurrentCulture.NumberFormat.CurrencySymbol + " " + result);
        }

        /// <summary>
        /// Returns the same format strings Valuta uses, for callers that format amounts themselves;
        /// 2 and any out-of-range value give "0.00".
        /// </summary>
        public static String CurrencyFormat()
        {
            String result;
            switch (Properties.Settings.Default.CurrencyDecimalDigits)
            {
                case 0:
                    result = "0";
                    break;
                case 1:
                    result = "0.0";
                    break;
                case 3:
                    result = "0.000";
                    break;
                case 4:
                    result = "0.0000";
                    break;
                default:
                    result = "0.00";
                    break;
            }
            return (result);
        }

        /// <summary>
        /// Every mask holds exactly five digit places, with the point moved according to the digit
        /// count, so each mask spans raw amounts up to 99999, for example 999.99 with two digits or
        /// 9.9999 with four.
        /// </summary>
        public static String CreditMask()
        {
            String result;
            switch (Properties.Settings.Default.CurrencyDecimalDigits)
            {
                case 0:
                    result = "00000";
                    break;
                case 1:
                    result = "0000.0";
                    break;
                case 3:
                    result = "00.000";
                    break;
                case 4:
                    result = "0.0000";
                    break;
                default:
                    result = "000.00";
                    break;
            }
            return result;
        }
        #endregion

        /// <summary>
        /// Static, so subscribers need no instance, but it only fires after getInstance has run.
        /// The sender and arguments are those of the settings object, so PropertyName is the
        /// underlying setting name, such as SetupParNorraRioFilesDir rather than
        /// NorraRioSetupParFilesDir.
        /// </summary>
        public static event PropertyChangedEventHandler SuiteSettingsChanged;

        // Call the delegate chain
        private static void OnSuiteSettingsChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Copying the delegate into a local means the null check and the call use the same
            // delegate even if a subscriber is removed between them.
            System.ComponentModel.PropertyChangedEventHandler handler = SuiteSettingsChanged;
            if (handler != null)
            {
                handler(sender, e);	// <--- call subscribers
            }
        }
    }
}
