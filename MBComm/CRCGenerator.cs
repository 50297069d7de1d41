/*
 * Computes a 16-bit checksum over a byte range: the register starts at 0xFFFF, each byte is XORed
 * into its low bits, and for each of the byte's eight bits the register shifts right, then takes
 * an XOR with 0xA001 when the new low bit is 1. The two-argument overload starts at index 0, and
 * any exception, such as a range past the array end, is rethrown with the class name prefixed.
 */
using System;

namespace MBComm
{
    static class CRCGenerator
    {
        public static UInt16 GetCrc16(byte[] b, int size)
        {
            return GetCrc16(b, 0, size);
        }
        public static UInt16 GetCrc16(byte[] b, int StartIndex, int size) 
        {
            try
            {
                const uint MODBUS = 0xA001;
                uint crc = 0xFFFF;

                for (int pos = StartIndex; pos < size + StartIndex; pos++)
                {
                    crc ^= (uint)b[pos] & 0xff;
                    for (int i = 0; i < 8; i++)
                    {
                        crc >>= 1;
                        crc &= 0x7FFF;
                        if ((crc & 0x0001) == 1)
                        {
                            crc ^= MODBUS;
                        }
                    }
                }
                return (UInt16)crc;
            }
            catch (Exception ex)
            {
                throw new Exception(typeof(CRCGenerator).Name + " " + ex.Message + ex.InnerException);
            }
        }
    }
}
