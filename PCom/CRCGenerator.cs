using System;

namespace PCom
{
    /// <summary>
    /// Utility class for CRC generation
    /// </summary>
    static class CRCGenerator
    {
        /// <summary>
        /// CRC-16 with a 0xFFFF start value and the reflected polynomial 0xA001, over the first
        /// size bytes of b.
        /// </summary>
        public static UInt16 GetCrc16(Byte[] b, Int32 size)
        {
            UInt32 poly = 0xA001; /* x^[ 15 14 13 12 11 5 4 1] + x^0 */
            UInt32 crc = 0xFFFF;
            for (int i = 0; i < size; i++)
            {
                // Only the low 8 bits of each byte are folded into the register.
                crc ^= (uint)(b[i] & 0xFF);
                for (int j = 0; j < 8; j++)
                {
                    crc >>= 1;
                    crc &= 0x7FFF;   //#have to mask it, as shifting can introduce leading bits
                    if ((crc & 0x01) == 1)
                    {
                        crc ^= poly;
                    }
                }
            }
            // The register never grows past 16 bits, so the cast loses nothing.
            return (UInt16)crc;
        }
    }
}
