/*
 * Converts a data key to and from a fixed 19-byte record: the function code, then year, month,
 * day, hour and minutes as one byte each, a 10-character ASCII operator name, a 2-byte operator
 * number and one audit byte. FillWithArray and ToArray walk the fields in the same order, so a
 * change to one must be mirrored in the other.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace PCom
{
    /// <summary>
    /// Rappresenta la DataKey
    /// </summary>
    public class DataKey : Media
    {
        /// <summary>
        /// Fixed width of the operator name field; both methods rely on it to keep the operator
        /// number and audit byte at the right offsets.
        /// </summary>
        private const int OPERATOR_NAME_LENGTH = 10;

        private byte m_year;
        private byte m_month;
        private byte m_day;
        private byte m_hour;
        private byte m_minutes;
        private String m_operatorName;
        private ushort m_operatorNumber;

        private byte m_nAudit;

        public DataKey()
        {
            this.FunctionCode = FunctionCodeValue.fcDatakey;
            // Seven characters, so ToArray pads it to "DataKey***".
            this.OperatorName = "DataKey";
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

        public String OperatorName
        {
            get { return m_operatorName; }
            set { m_operatorName = value; }
        }

        public ushort OperatorNumber
        {
            get { return m_operatorNumber;  }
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
            // The function code byte in the data is skipped rather than read, because this class
            // always carries fcDatakey.
            this.FunctionCode = FunctionCodeValue.fcDatakey;
            index++;
            Year = data[index++];
            Month = data[index++];
            Day = data[index++];
            Hour = data[index++];
            Minutes = data[index++];

            ASCIIEncoding enc = new ASCIIEncoding();
            // Reads exactly 10 bytes, so any '*' padding added by ToArray comes back as part of
            // the name.
            this.OperatorName = enc.GetString(data, index, OPERATOR_NAME_LENGTH);
            index += OPERATOR_NAME_LENGTH;
            this.OperatorNumber = BitConverter.ToUInt16(data, index);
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
            // Padding and truncation replace OperatorName itself, so after ToArray the property
            // holds the 10-character form.
            if (this.OperatorName.Length < OPERATOR_NAME_LENGTH)
                this.OperatorName = this.OperatorName.PadRight(OPERATOR_NAME_LENGTH, '*');
            if (this.OperatorName.Length > OPERATOR_NAME_LENGTH)
                this.OperatorName = this.OperatorName.Substring(0, OPERATOR_NAME_LENGTH);
            // ASCIIEncoding gives one byte per character, so the name always fills 10 bytes;
            // characters outside ASCII become '?'.
            byte[] tmpString = enc.GetBytes(this.OperatorName);
            for(int i = 0; i < tmpString.Length; i++)
                tmp.Enqueue(tmpString[i]);
            // Two bytes in the machine's byte order, read back by BitConverter.ToUInt16 in
            // FillWithArray.
            tmpString = BitConverter.GetBytes(this.OperatorNumber);
            for (int i = 0; i < tmpString.Length; i++)
                tmp.Enqueue(tmpString[i]);
            
            // The audit byte closes the record; FillWithArray reads it last without advancing the
            // index.
            tmp.Enqueue(this.NAudit);
            
            return tmp.ToArray();
        }
    }
}
