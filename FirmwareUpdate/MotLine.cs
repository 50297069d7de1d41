using System;

namespace FirmwareUpdate
{
    /// <summary>
    /// One Motorola S-record line: type, count, address (2, 3 or 4 bytes by type), data, checksum.
    /// </summary>
    public class MotLine
    {
        public string SCode { get; private set; }
        public int Page { get; private set; }
        public int Address { get; private set; }
        public byte[] Byte { get; private set; }

        public MotLine(string line)
        {
            SCode = line.Substring(0, 2);
            int addrLen = 2;
            if ("268".IndexOf(SCode[1]) >= 0) addrLen = 3;
            else if ("37".IndexOf(SCode[1]) >= 0) addrLen = 4;
            int count = Convert.ToInt32(line.Substring(2, 2), 16);
            int addr = Convert.ToInt32(line.Substring(4, addrLen * 2), 16);
            Page = addr >> 8;
            Address = addr & 0xFF;
            Byte = new byte[count - addrLen - 1];
            for (int i = 0; i < Byte.Length; i++)
                Byte[i] = Convert.ToByte(line.Substring(4 + addrLen * 2 + i * 2, 2), 16);
        }
    }
}
