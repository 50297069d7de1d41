/*
 * Holds application-wide constants and shared static state: zero-padding number formats, file
 * paths under the startup folder, four pairs of current and previous operator codes, and a credit
 * password flag. Every caller reads and writes the same static fields, and OperatorCodesToDefault
 * resets all eight codes to 1.
 */
using System;
using System.Windows.Forms;

namespace KeyCard
{
    public class Globals
    {
        /// <summary>
        /// Custom numeric formats that pad with zeros, e.g. 42.ToString(formatCustomerCode) gives
        /// "00042".
        /// </summary>
        public const string formatCustomerCode = "00000";
        public const string formatDepartmentCode = "000";
        public const string formatKeyNumber = "0000000";

        public const int operatorCodeLength = 8;

        public static string ImageDir = Application.StartupPath + @"\img\";
        public static string TempFile = Application.StartupPath + @"\img\tempFile";
        public static string BlackListFile = Application.StartupPath + @"\BLFile";

        public static int defaultOperatorCode = 1;
        /// <summary>
        /// Takes defaultOperatorCode's value once, when the type initializes, so changing
        /// defaultOperatorCode later leaves these unchanged.
        /// </summary>
        public static int operatorCode = defaultOperatorCode;
        public static int prevOperatorCode = defaultOperatorCode;

        public static int operatorCode1 = defaultOperatorCode;
        public static int prevOperatorCode1 = defaultOperatorCode;

        public static int operatorCode2 = defaultOperatorCode;
        public static int prevOperatorCode2 = defaultOperatorCode;

        public static int operatorCode3 = defaultOperatorCode;
        public static int prevOperatorCode3 = defaultOperatorCode;

        public static bool PswProtCredit = false;


        public static double GetCurrencyDecimalDigits()
        {
            int iCurrencyDecimalDigits = CommonSettings.SuiteSettings.CurrencyDecimalDigits;
            // Scale factor of 10 to the configured digit count, e.g. 2 digits gives 100.
            double dCurrencyDecimalDigits = Math.Pow(10, iCurrencyDecimalDigits);

            return dCurrencyDecimalDigits;
        }

        internal static void OperatorCodesToDefault()
        {
            // Writes the literal 1, not defaultOperatorCode, so a changed default is ignored here.
            operatorCode = 1;
            prevOperatorCode = 1;

            operatorCode1 = 1;
            prevOperatorCode1 = 1;

            operatorCode2 = 1;
            prevOperatorCode2 = 1;

            operatorCode3 = 1;
            prevOperatorCode3 = 1;
        }

        public delegate void BoolFunctionDelegate(bool b);

        public delegate void IntFunctionDelegate(int i);
    }

    namespace MyComponents
    {
        public enum AreaHeaderStyle
        {
            Large,
            Small
        }
    }
}
