/*
 * Converts an ED DataKey det to and from a 19-byte record that has the same layout as DataKey. It
 * holds the function code, five one-byte date and time fields, a 10-byte ASCII operator name, a
 * 2-byte operator number and an audit byte. Only the function code differs, and it is fixed to
 * fcEDDatakeyDet on both construction and parsing. FillWithArray and ToArray must stay in step
 * field by field.
 */
using System.Collections.Generic;
using System.Text;

namespace PCom
{
    /// <summary>
    /// Rappresenta la ED DataKey det
    /// </summary>
    public class EDDataKeyDet : Media
    {
        /// <summary>
        /// Lunghezza in bytes del campo nome operatore
        /// </summary>
        private const int OPERATOR_NAME_LENGTH = 10;

        private byte m_year;
        private byte m_month;
        private byte m_day;
        private byte m_hour;
        private byte m_minutes;
        private string m_operatorName;
        private ushort m_operatorNumber;

        private byte m_nAudit;

        public EDDataKeyDet()
        {
            this.FunctionCode = FunctionCodeValue.fcEDDatakeyDet;
            // Exactly 10 characters, so ToArray writes this default name without padding or
            // truncation.
            this.OperatorName = "EDDataKeyD";
            OperatorNumber = 1;
        }

        public override MediaTypeValue MediaType
        {
            get
            {
                return MediaTypeValue.mtBase;
            }
            set { }
        }

        public byte Year
        {
            get { return m_year; }
            set { m_year = value; }
        }

        public byte Month
        {
            get { return m_month; }
            set { m_month = value; }
        }

        public byte Day
        {
            get { return m_day; }
            set { m_day = value; }
        }
        public byte Hour
        {
            get { return m_hour; }
            set { m_hour = value; }
        }

        public byte Minutes
        {
            get { return m_minutes; }
            set { m_minutes = value; }
        }

        public string OperatorName
        {
            get { return m_operatorName; }
            set { m_operatorName = value; }
        }

        public ushort OperatorNumber
        {
            get { return m_operatorNumber; }
            set { m_operatorNumber = value; }
        }

        public byte NAudit
        {
            get { return m_nAudit; }
            set { m_nAudit = value; }
        }

        /// <summary>
        /// Inizializza tutti i campi del datakey con il vettore dei dati passato per referenza.
        /// </summary>
        /// <param name="data">array contenente le informazioni</param>
        /// <param name="StartIndex">indice di partenza</param>
        /// <param name="type">tipo di chiave</param>
        protected internal override void FillWithArray(byte[] data, int StartIndex, MediaTypeValue type)
        {
            int index = StartIndex;
            // The code is set from the class, and the first byte of the data is skipped by the
            // increment that follows.
            this.FunctionCode = FunctionCodeValue.fcEDDatakeyDet;
            index++;
            Year = data[index++];
            Month = data[index++];
            Day = data[index++];
            Hour = data[index++];
            Minutes = data[index++];

            ASCIIEncoding enc = new ASCIIEncoding();
            // Decodes a fixed 10 bytes; trailing '*' characters written by ToArray are not
            // stripped.
            this.OperatorName = enc.GetString(data, index, OPERATOR_NAME_LENGTH);
            index += OPERATOR_NAME_LENGTH;
            // Read at StartIndex + 16; the buffer needs at least StartIndex + 19 bytes or a read
            // throws.
            this.OperatorNumber = System.BitConverter.ToUInt16(data, index);
            index += 2;
            this.NAudit = data[index];

        }
        /// <summary>
        /// Restituisce il datakey come array.
        /// </summary>
        /// <returns>array</returns>
        protected internal override byte[] ToArray(MediaTypeValue t)
        {
            Queue<byte> tmp = new Queue<byte>();
            tmp.Enqueue((byte)this.FunctionCode);
            tmp.Enqueue(Year);
            tmp.Enqueue(Month);
            tmp.Enqueue(Day);
            tmp.Enqueue(Hour);
            tmp.Enqueue(Minutes);

            ASCIIEncoding enc = new ASCIIEncoding();
            // Names shorter than 10 are padded with '*' (for example "Op1" becomes "Op1*******")
            // and longer ones are cut to 10. Both steps overwrite OperatorName.
            if (this.OperatorName.Length < OPERATOR_NAME_LENGTH)
                this.OperatorName = this.OperatorName.PadRight(OPERATOR_NAME_LENGTH, '*');
            if (this.OperatorName.Length > OPERATOR_NAME_LENGTH)
                this.OperatorName = this.OperatorName.Substring(0, OPERATOR_NAME_LENGTH);
            // One byte per character from ASCIIEncoding keeps the field at exactly 10 bytes;
            // non-ASCII characters turn into '?'.
            byte[] tmpString = enc.GetBytes(this.OperatorName);
            for (int i = 0; i < tmpString.Length; i++)
                tmp.Enqueue(tmpString[i]);
            // Two bytes in machine byte order, matching the ToUInt16 read in FillWithArray.
            tmpString = System.BitConverter.GetBytes(this.OperatorNumber);
            for (int i = 0; i < tmpString.Length; i++)
                tmp.Enqueue(tmpString[i]);

            tmp.Enqueue(this.NAudit);

            return tmp.ToArray();
        }
    }
}
