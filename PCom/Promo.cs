/*
 * Holds a fixed eight-byte promotion record: day, month, hour, minute, flag and ID as single
 * bytes, then a two-byte credit. The array constructor reads this layout and ToArray writes the
 * same one, so parsing a record and converting it back gives the same eight bytes.
 */
using System;

namespace PCom
{
    /// <summary>
    /// Promotion data
    /// </summary>
    public class Promo
    {
        /// <summary>
        /// Eight bytes: six single-byte fields plus the two-byte credit. Length reports this size
        /// to callers that step through a buffer.
        /// </summary>
        private const int PROMO_SIZE = 8;
        private byte m_day;
        private byte m_month;
        private byte m_hour;
        private byte m_minute;
        private byte m_flag;
        private byte m_idMacchina;
        private ushort m_credit;
        /// <summary>
        /// Return the day of current promotion
        /// </summary>
        public byte Day
        {
            get { return m_day; }
            set { m_day = value; }
        }
        /// <summary>
        /// month of promotion starting
        /// </summary>
        public byte Month
        {
            get { return m_month; }
            set { m_month = value; }
        }

        public byte Hour
        {
            get { return m_hour; }
            set { m_hour = value; }
        }

        public byte Minute
        {
            get { return m_minute; }
            set { m_minute = value; }
        }

        public byte Flag
        {
            get { return m_flag; }
            set { m_flag = value; }
        }

        public byte ID
        {
            get { return m_idMacchina; }
            set { m_idMacchina = value; }
        }

        public ushort Credit
        {
            get { return m_credit; }
            set { m_credit = value; }
        }

        public int Length
        {
            get { return PROMO_SIZE; }
        }

        /// <summary>
        /// The constructor does not check the length, so data must hold at least StartIndex + 8
        /// bytes. Otherwise an indexing or BitConverter exception is thrown.
        /// </summary>
        public Promo(byte[] data, int StartIndex)
        {
            m_day = data[StartIndex];
            m_month = data[1 + StartIndex];
            m_hour = data[2 + StartIndex];
            m_minute = data[3 + StartIndex];
            m_flag = data[4 + StartIndex];
            m_idMacchina = data[5 + StartIndex];
            // The credit comes from offsets 6 and 7 in BitConverter order. On a little-endian
            // machine the bytes 0x10 0x27 give 10000.
            m_credit = BitConverter.ToUInt16(data, 6 + StartIndex);
        }

        /// <summary>
        /// Parses a record that starts at the first byte of data.
        /// </summary>
        public Promo(byte[] data): this(data, 0)
        {
        }

        /// <summary>
        /// All fields are left at zero until they are set through the properties.
        /// </summary>
        public Promo()
        {
        }

        public byte[] ToArray()
        {
            byte[] arr = new byte[PROMO_SIZE];
            arr[0] = this.Day;
            arr[1] = this.Month;
            arr[2] = this.Hour;
            arr[3] = this.Minute;
            arr[4] = this.Flag;
            arr[5] = this.ID;
            // The credit is written back to offsets 6 and 7 in the same order it was read.
            BitConverter.GetBytes(this.Credit).CopyTo(arr, 6);
            return arr;
        }
    }
}
