using System;
using System.Collections.Generic;
using System.Text;

namespace PCom
{
    /// <summary>
    /// Describes the EDDataKeyRip.
    /// </summary>
    public class EDDataKeyRip : Media
    {
        /// <summary>
        /// The length of the operator name in bytes.
        /// </summary>
        private const int OPERATOR_NAME_LENGTH = 10;

        #region private members

        private byte m_year;
        private byte m_month;
        private byte m_day;
        private byte m_hour;
        private byte m_minutes;

        private string m_operatorName;
        private ushort m_operatorNumber;
        private byte m_nAudit;

        #endregion

        /// <summary>
        /// Default constructor.
        /// </summary>
        public EDDataKeyRip()
        {
            // The operator name default is exactly ten characters, so it needs no padding or
            // cutting in ToArray.
            this.FunctionCode = FunctionCodeValue.fcEDDatakeyRip;
            this.OperatorName = "EDDataKeyR";
            this.OperatorNumber = 1;
        }

        /// <summary>
        /// The type of this media.
        /// </summary>
        public override MediaTypeValue MediaType
        {
            get { return MediaTypeValue.mtBase; }
            set { return; }
        }

        /// <summary>
        /// The year in which the key was inserted. For 2010 this value is 10.
        /// </summary>
        public byte Year
        {
            get { return m_year; }
            set { m_year = value; }
        }

        /// <summary>
        /// The month in which the key was inserted, starting from 1.
        /// </summary>
        public byte Month
        {
            get { return m_month; }
            set { m_month = value; }
        }

        /// <summary>
        /// The day of the month (1-31) in which the key was inserted.
        /// </summary>
        public byte Day
        {
            get { return m_day; }
            set { m_day = value; }
        }

        /// <summary>
        /// The hour in which the key was inserted (modulo 24).
        /// </summary>
        public byte Hour
        {
            get { return m_hour; }
            set { m_hour = value; }
        }

        /// <summary>
        /// The minutes of the hour in which the key was inserted.
        /// </summary>
        public byte Minutes
        {
            get { return m_minutes; }
            set { m_minutes = value; }
        }

        /// <summary>
        /// The name of the device operator. Must be exactly 10 chars.
        /// </summary>
        public string OperatorName
        {
            get { return m_operatorName; }
            set { m_operatorName = value; }
        }

        /// <summary>
        /// User specified. Useful for differentiating EDDataKeyReader devices.
        /// </summary>
        public ushort OperatorNumber
        {
            get { return m_operatorNumber; }
            set { m_operatorNumber = value; }
        }

        /// <summary>
        /// A number indicating the number at which this key will be matched against a series of
        /// EDDataKeyDet keys.
        /// </summary>
        public byte NAudit
        {
            get { return m_nAudit; }
            set { m_nAudit = value; }
        }

        /// <summary>
        /// Used internally to convert a stream of 19 bytes into an EDDataKeyRip object.
        /// </summary>
        /// <param name="data">The byte array with the media information.</param>
        /// <param name="StartIndex">The start index for the data to use in the conversion.</param>
        protected internal override void FillWithArray(byte[] data, int StartIndex, MediaTypeValue type)
        {
            int i = StartIndex;
            // The first byte of the record is skipped rather than read; the function code is
            // always forced to fcEDDatakeyRip whatever the data holds.
            this.FunctionCode = FunctionCodeValue.fcEDDatakeyRip;
            ++i;

            // Layout: function 1, year, month, day, hour, minutes 1 each, name 10, operator number
            // 2, audit 1, 19 bytes; StartIndex + 19 must lie within data.
            this.Year = data[i++];
            this.Month = data[i++];
            this.Day = data[i++];
            this.Hour = data[i++];
            this.Minutes = data[i++];

            System.Text.ASCIIEncoding A = new System.Text.ASCIIEncoding();
            // ASCII decoding turns bytes above 0x7F into '?', so a name read back may differ from
            // the stored bytes.
            this.OperatorName = A.GetString(data, i, EDDataKeyRip.OPERATOR_NAME_LENGTH);
            i += EDDataKeyRip.OPERATOR_NAME_LENGTH;

            // Operator number is read in machine byte order, matching BitConverter.GetBytes in
            // ToArray.
            this.OperatorNumber = BitConverter.ToUInt16(data, i);
            i += 2;

            this.NAudit = data[i];
        }

        /// <summary>
        /// Converts an object of this type into a 19 element array of bytes.
        /// </summary>
        /// <param name="t">The type of the media, base or extra.</param>
        /// <returns>A nineteen element byte array.</returns>
        protected internal override byte[] ToArray(MediaTypeValue t)
        {
            Queue<byte> queue = new Queue<byte>();

            //add function code
            queue.Enqueue((byte)this.FunctionCode);

            //add date
            queue.Enqueue(this.Year);
            // Date bytes are copied as stored, with no range check, so any value 0-255 is written.
            queue.Enqueue(this.Month);
            queue.Enqueue(this.Day);
            queue.Enqueue(this.Hour);
            queue.Enqueue(this.Minutes);

            //add operator name
            System.Text.ASCIIEncoding A = new System.Text.ASCIIEncoding();

            // Shorter names are padded with '*' to ten chars, e.g. "ABC" becomes "ABC*******"; the
            // padded value is stored back into OperatorName.
            if (this.OperatorName.Length < EDDataKeyRip.OPERATOR_NAME_LENGTH)
                this.OperatorName = this.OperatorName.PadRight(EDDataKeyRip.OPERATOR_NAME_LENGTH, '*');

            // Longer names are cut to ten chars and that cut value replaces OperatorName, so
            // ToArray changes the object.
            if (this.OperatorName.Length > EDDataKeyRip.OPERATOR_NAME_LENGTH)
                this.OperatorName = this.OperatorName.Substring(0, EDDataKeyRip.OPERATOR_NAME_LENGTH);

            byte data;
            // ASCII gives one byte per char, so after padding or cutting the name adds exactly ten
            // bytes, keeping the record at 19.
            byte[] dataArray = A.GetBytes(this.OperatorName);
            for (int i = 0; i < dataArray.Length; ++i) { data = dataArray[i]; queue.Enqueue(data); }

            //add operator number
            dataArray = BitConverter.GetBytes(this.OperatorNumber);
            // Two bytes, low byte first on little-endian machines, e.g. 1 becomes 01 00.
            for (int i = 0; i < dataArray.Length; ++i) { data = dataArray[i]; queue.Enqueue(data); }

            //add n audit
            queue.Enqueue(this.NAudit);

            // The result is 19 bytes only while every field above stays fixed-width.
            return queue.ToArray();
        } /* ToArray */
    }
}
