namespace SlipManager
{
    /// <summary>
    /// Frame: PacketStart, body, PacketEnd. A body byte equal to PacketStart, PacketEnd or
    /// PacketEsc is sent as PacketEsc followed by the byte XOR 0x20.
    /// </summary>
    static class SlipManager
    {
        internal const byte PacketStart = 0xC0;
        internal const byte PacketEnd = 0xC1;
        internal const byte PacketEsc = 0xDB;
        private const byte EscXor = 0x20;

        /// <summary>
        /// Encodes len bytes of src into dst with both markers; returns the encoded length.
        /// </summary>
        internal static unsafe int Slip(byte* src, uint len, byte* dst)
        {
            int n = 0;
            dst[n++] = PacketStart;
            for (uint i = 0; i < len; i++)
            {
                byte b = src[i];
                if (b == PacketStart || b == PacketEnd || b == PacketEsc)
                {
                    dst[n++] = PacketEsc;
                    b ^= EscXor;
                }
                dst[n++] = b;
            }
            dst[n++] = PacketEnd;
            return n;
        }

        /// <summary>
        /// Decodes a body given without its markers; returns the decoded length.
        /// </summary>
        internal static unsafe int DeSlip(byte* src, uint len, byte* dst)
        {
            int n = 0;
            for (uint i = 0; i < len; i++)
            {
                byte b = src[i];
                if (b == PacketEsc && i + 1 < len)
                    b = (byte)(src[++i] ^ EscXor);
                dst[n++] = b;
            }
            return n;
        }
    }
}
