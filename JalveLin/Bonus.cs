/*
 * Builds a bonus event from one of three sources: a raw byte record, a record unpacked by
 * EventZip, or a pair of Firebird readers. With a raw record, Fill from Event decodes the shared
 * header first. The start, final and change amounts are then read as signed or unsigned by
 * IsNegativeCredit, followed by flag, key number, customer and department. The other two sources
 * copy already decoded values, so the only shared state is the set of nullable properties that
 * every path fills.
 */
using System;
using FirebirdSql.Data.FirebirdClient;

namespace JalveLin
{
    internal class Bonus : Event
    {
        private int? m_startValue;
        public int? StartValue
        {
            get { return m_startValue; }
            set { m_startValue = value; }
        }

        private int? m_finaleValue;
        public int? FinalValue
        {
            get { return m_finaleValue; }
            set { m_finaleValue = value; }
        }

        private int? m_value;
        public int? Value
        {
            get { return m_value; }
            set { m_value = value; }
        }

        private int? m_keyNumber;
        public int? KeyNumber
        {
            get { return m_keyNumber; }
            set { m_keyNumber = value; }
        }

        private int? m_customerCode;
        public int? CustomerCode
        {
            get { return m_customerCode; }
            set { m_customerCode = value; }
        }

        private short? m_departmentCode;
        public short? DepartmentCode
        {
            get { return m_departmentCode; }
            set { m_departmentCode = value; }
        }

        private short? flag;
        public short? Flag
        {
            get { return flag; }
            set { flag = value; }
        }

        /// <summary>
        /// With Norrario true, the record is parsed at fixed offsets; otherwise the bytes are
        /// handed to EventZip and its decoded fields are copied. Fill must run before
        /// IsNegativeCredit, because that check tests the EventType Fill has just set.
        /// </summary>
        internal Bonus(bool Norrario, byte[] data)
        {
            if (Norrario)
            {
                Fill(data);

                // Signed reads keep negative amounts for these event types: bytes FF FF give -1
                // signed but 65535 unsigned.
                if (IsNegativeCredit())
                {
                    StartValue = BitConverter.ToInt16(data, 11);
                    FinalValue = BitConverter.ToInt16(data, 13);
                    Value = BitConverter.ToInt16(data, 15);
                }
                else
                {
                    StartValue = BitConverter.ToUInt16(data, 11);
                    FinalValue = BitConverter.ToUInt16(data, 13);
                    Value = BitConverter.ToUInt16(data, 15);
                }

                Flag = data[17];

                // Bytes 18 to 20 form the three-byte key number, so the customer code starts at 21
                // and the department is the single byte 23.
                KeyNumber = GetKeyNumber(data, 18);

                CustomerCode = BitConverter.ToUInt16(data, 21);
                DepartmentCode = data[23];
            }
            else
            {
                EventZip ev = new EventZip(data);

                EventType = ev.EventType;
                Result = ev.Result;

                KeyNumber = ev.KeyNumber;
                CustomerCode = ev.CustomerCode;
                DepartmentCode = ev.DepartmentCode;

                Date = ev.Date;
                Time = ev.Date;

                StartValue = ev.StartValue;
                FinalValue = ev.FinalValue;
                Value = ev.Value;
            }
        }

        /// <summary>
        /// eventRdr supplies the shared header in columns 1 to 5 and tableRdr the bonus row in
        /// columns 1 to 7. The timestamp joins the date of column 4 with the hour, minute and
        /// second from Utility.GetTime on column 5, dropping any fraction of a second.
        /// </summary>
        internal Bonus(FbDataReader eventRdr, FbDataReader tableRdr)
        {
            EventProgressiveID = eventRdr.GetInt32(1);
            EventType = eventRdr.GetInt16(2);
            Result = eventRdr.GetInt16(3);
            Date = new DateTime(eventRdr.GetDateTime(4).Year, eventRdr.GetDateTime(4).Month, eventRdr.GetDateTime(4).Day, Utility.GetTime(eventRdr, 5).Hour, Utility.GetTime(eventRdr, 5).Minute, Utility.GetTime(eventRdr, 5).Second);
            Time = Date;

            StartValue = tableRdr.GetInt32(1);
            FinalValue = tableRdr.GetInt32(2);
            Value = tableRdr.GetInt32(3);
            KeyNumber = tableRdr.GetInt32(4);
            CustomerCode = tableRdr.GetInt32(5);
            DepartmentCode = tableRdr.GetInt16(6);
            Flag = tableRdr.GetInt16(7);
        }
    }
}
