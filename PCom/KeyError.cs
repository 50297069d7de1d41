using System.Collections;

namespace PCom
{
    /// <summary>
    /// Class that represent a field with wrong read from key
    /// </summary>
    public class KeyError
    {
        /// <summary>
        /// Return true if a wrong credit flag is returned reading a readkeycommand
        /// </summary>
        public bool WrongCredit
        {
            get
            {
                // Bit 0 of the byte is the least significant bit; for example, 0x01 and 0x03 both
                // mean wrong credit.
                return tmp.Get(0);
            }
        }

        BitArray tmp;

        /// <summary>
        /// Class constructor
        /// </summary>
        /// <param name="b">byte that contains wrong credit flag</param>
        public KeyError(byte b)
        {
            tmp = new BitArray(new byte[] { b });
        }
    }
}
