/*
 * Media record holding a key number and a seven-character conversion rate, tied to the fcStartEuro
 * function code and the base media type. FillWithArray reads a function code byte, a four-byte key
 * number and seven ASCII rate bytes; ToArray writes the same 12-byte layout.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace PCom
{
    public class StartEuro : Media
    {
        private const int SIZE_CONVERSION_RATE = 7;
        private uint m_keynumber;
        private string m_conversionRate;

        /// <summary>
        /// Always reports mtBase; assignments are ignored.
        /// </summary>
        public override MediaTypeValue MediaType
        {
            get
            {
                return MediaTypeValue.mtBase;
            }
            set
            {

            }
        }
        public StartEuro()
        {
            m_functionCode = FunctionCodeValue.fcStartEuro;
        }
        public uint KeyNumber
        {
            get { return m_keynumber; }
            set
            {
                m_keynumber = value;
            }
        }
        public string ConversionRate
        {
            get
            {
                return m_conversionRate;
            }
            set
            {
                m_conversionRate = value;
            }
        }

        protected internal override void FillWithArray(byte[] data, int StartIndex, MediaTypeValue type)
        {
            int pos = StartIndex;
            // Data for any other media type, or a leading byte that is not fcStartEuro, leaves the
            // fields unchanged.
            if (type != MediaTypeValue.mtBase)
                return;
            if (data[pos++] != (byte)FunctionCodeValue.fcStartEuro)
            {
            }
            else
            {
                try
                {
                    // The key number is read with BitConverter in machine byte order from the four
                    // bytes after the function code.
                    m_keynumber = BitConverter.ToUInt32(data, pos);
                    pos += 4;
                    ASCIIEncoding enc = new ASCIIEncoding();
                    m_conversionRate = enc.GetString(data, pos, SIZE_CONVERSION_RATE);
                }
                catch
                {
                    // If the buffer is too short for these reads, the fields fall back to key
                    // number 1 and rate "1.00000".
                    m_keynumber = 0x01;
                    m_conversionRate = "1.00000";
                }
            }
            
        }

        protected internal override byte[] ToArray(MediaTypeValue t)
        {
            Queue<byte> queue = new Queue<byte>();
            queue.Enqueue((byte)FunctionCode);
            // BitConverter gives machine byte order, matching how FillWithArray reads the key
            // number back.
            byte[] data = BitConverter.GetBytes(KeyNumber);
            foreach (byte b in data)
                queue.Enqueue(b);
            ASCIIEncoding enc = new ASCIIEncoding();
            // The rate is always written as 7 bytes, cut short or zero-filled, so the frame
            // matches what FillWithArray reads.
            data = new byte[SIZE_CONVERSION_RATE];
            if (m_conversionRate != null)
                enc.GetBytes(m_conversionRate, 0, Math.Min(m_conversionRate.Length, SIZE_CONVERSION_RATE), data, 0);
            foreach (byte b in data)
                queue.Enqueue(b);
            return queue.ToArray();
        }
    }
}
