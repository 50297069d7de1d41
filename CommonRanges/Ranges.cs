/*
 * Checks numeric fields against fixed inclusive ranges, taking either typed values or strings.
 * Each string overload parses with TryParse first and returns false on null, empty or unparsable
 * text. Most string overloads then pass the parsed value to the numeric overload of the same name.
 * The class holds no state, so calls can come in any order.
 */
#region using

using System.Globalization;

#endregion

namespace CommonRanges
{
    /// <summary>
    /// Holds only static limits and checks, and the private constructor stops it being
    /// instantiated.
    /// </summary>
    public class Ranges
    {
        // maximums defined as constants

        const int maxCustomerCode = 65535;
        const int maxDepartmentCode = 255;
        /// <summary>
        /// This is the upper bound for key numbers; the lower bound of 1 is set in the check
        /// itself.
        /// </summary>
        const int maxKeyNumber = 9999999;

        #region methods

        // none instantiable
        private Ranges()
        {
        }

        #region range checks as number input
        
        /// <summary>
        /// Accepts 1 through maxKeyNumber inclusive, so 0 and negative numbers fail.
        /// </summary>
        public static bool CheckKeyNumber(int i)
        {
            if ((i < 1) || (i > maxKeyNumber))
                return false;
            else
                return true;
        }

        public static bool CheckCustomerCode(uint i)
        {
            if (i < 0 || i > maxCustomerCode)
                return false;
            else
                return true;
        }

        public static bool CheckDepartmentCode(byte i)
        {
            if (i < 0 || i > maxDepartmentCode)
                return false;
            else
                return true;
        }

        /// <summary>
        /// Accepts 0 to 100 inclusive and is internal, so only this assembly can call it.
        /// </summary>
        internal static bool Check100(int i)
        {
            if (i < 0 || i > 100)
                return false;
            else
                return true;
        }

        public static bool Check127(int i)
        {
            if (i < 0 || i > 127)
                return false;
            else
                return true;
        }

        /// <summary>
        /// Compares against maxCustomerCode, so credit has the same 65535 ceiling as customer
        /// codes.
        /// </summary>
        public static bool CheckCredit(ushort i)
        {
            if (i < 0 || i > maxCustomerCode)
                return false;
            else return true;
        }

        #endregion

        #region range checks as string input

        public static bool CheckKeyNumber(string str)
        {
            int i;
            // Uses the current culture's integer style, which allows surrounding whitespace and a
            // sign. For example, " 0012" gives 12 and passes, while "10000000" parses but fails
            // the range.
            if (!int.TryParse(str, NumberStyles.Integer, null, out i))
            {
                return false; // could not parse as int
            }
            else
            {
                return CheckKeyNumber(i);
            }
        }

        public static bool CheckCustomerCode(string str)
        {
            uint i;
            // Negative text such as "-1" does not parse as uint, so it returns false here.
            if (!uint.TryParse(str, NumberStyles.Integer, null, out i))
            {
                return false; // could not parse as uint
            }
            else
            {
                return CheckCustomerCode(i);
            }
        }

        public static bool CheckDepartmentCode(string str)
        {
            byte i;
            // byte.TryParse succeeds only for 0 to 255, so every parsed value passes the check it
            // is handed to.
            if (!byte.TryParse(str, out i))
            {
                return false; // could not parse as byte
            }
            else
            {
                return CheckDepartmentCode(i);
            }
        }

        internal static bool Check100(string str)
        {
            int i;
            if (!int.TryParse(str, out i))
            {
                return false; // could not parse as int
            }
            else
            {
                return Check100(i);
            }
        }

        public static bool Check127(string str)
        {
            int i;
            if (!int.TryParse(str, NumberStyles.Integer, null, out i))
            {
                return false; // could not parse as int
            }
            else
            {
                return Check127(i);
            }
        }

        public static bool CheckCredit(string str)
        {
            ushort i;
            // Parsing alone decides the result, since every ushort (0 to 65535) is within the
            // credit range.
            if (!ushort.TryParse(str, out i))
            {
                return false; // could not parse as ushort
            }
            else
            {
                return true;
            }
        }

        public static bool CheckNegativeCredit(string str)
        {
            // Text outside -32768 to 32767 fails to parse. Of the rest, values from -9999 upward
            // pass, so "-10000" is rejected and "-9999" is accepted.
            short i;
            if (!short.TryParse(str, NumberStyles.Integer, null, out i))
            {
                return false;
            }
            else if ((i < -9999) || (i > short.MaxValue))
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        #endregion

        #endregion
    }
}
