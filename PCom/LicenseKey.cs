/*
 * Represents a license key as media holding a function code, a 32-bit key number and a 32-bit
 * license count. FillWithArray and ToArray share one nine-byte layout: the function code at offset
 * 0, the key number at 1 to 4 and the count at 5 to 8.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace PCom
{
    public class LicenseKey : Media
    {
        private uint m_keyNumber;
        private int m_Licenses;

        public LicenseKey()
        {
            FunctionCode = FunctionCodeValue.fcLicense;
        }

        public uint KeyNumber
        {
            get { return m_keyNumber; }
            set { m_keyNumber = value; }
        }

        public int NumberOfLicense
        {
            get { return m_Licenses; }
            set { m_Licenses = value; }
        }

        /// <summary>
        /// The media type always reads as mtBase, and assignments to it are discarded.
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

        public LicenseKey(uint number, int license)
        {
            FunctionCode = FunctionCodeValue.fcLicense;
            m_keyNumber = number;
            m_Licenses = license;
        }

        protected internal override void FillWithArray(byte[] data, int StartIndex, MediaTypeValue type)
        {
            int i = StartIndex;
            // The function code is taken from the data itself and replaces the fcLicense value
            // that the constructors set.
            m_functionCode = (FunctionCodeValue)data[i++];
            m_keyNumber = BitConverter.ToUInt32(data, i);
            i += 4;
            m_Licenses = BitConverter.ToInt32(data, i);
        }

        protected internal override byte[] ToArray(MediaTypeValue t)
        {
            Queue<byte> arr = new Queue<byte>();
            // ToArray writes fcLicense whatever FillWithArray read. For example, KeyNumber 5 and
            // NumberOfLicense 2 on a little-endian machine give fcLicense, 05 00 00 00, 02 00 00
            // 00.
            arr.Enqueue((byte)FunctionCodeValue.fcLicense);
            byte[] tmp = BitConverter.GetBytes(KeyNumber);
            foreach (byte b in tmp)
                arr.Enqueue(b);
            tmp = BitConverter.GetBytes(NumberOfLicense);
            foreach (byte b in tmp)
                arr.Enqueue(b);
            return arr.ToArray();
        }
    }
}
