/*
 * Builds a generic event that carries only three amounts, from a raw Norrario record, a record
 * parsed by EventZip, or a pair of Firebird reader rows. It follows the same amount handling as
 * Charge, without the key, customer or department fields.
 */
using System;

namespace JalveLin
{
    internal class Other : Event
    {
        private int? m_startValue;
        private int? m_finalValue;
        private int? m_value;

        public int? StartValue
        {
            get { return m_startValue; }
            set { m_startValue = value; }
        }

        public int? FinalValue
        {
            get { return m_finalValue; }
            set { m_finalValue = value; }
        }

        public int? Value
        {
            get { return m_value; }
            set { m_value = value; }
        }

        internal Other(bool norrario, byte[] data)
        {
            if (norrario)
            {
                Fill(data);

                // Same signed-or-unsigned choice as in Charge: the bytes at 11, 13 and 15 are read
                // as signed only when the base class reports a negative credit.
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
            }
            else
            {
                // For 0x60-group records EventZip fills the amounts only when byte 0 reaches 17;
                // otherwise they arrive null, with FinalValue 0.
                EventZip e = new EventZip(data);
                EventType = e.EventType;
                Result = e.Result;
                Date = e.Date;
                Time = e.Date;
                StartValue = e.StartValue;
                FinalValue = e.FinalValue;
                Value = e.Value;
            }
        }

        internal Other(FirebirdSql.Data.FirebirdClient.FbDataReader eventRdr, FirebirdSql.Data.FirebirdClient.FbDataReader tableRdr)
        {
            EventProgressiveID = eventRdr.GetInt32(1);
            EventType = eventRdr.GetInt16(2);
            Result = eventRdr.GetInt16(3);
            // Date and time come from the separate columns 4 and 5 and are merged to whole
            // seconds.
            Date = new DateTime(eventRdr.GetDateTime(4).Year, eventRdr.GetDateTime(4).Month, eventRdr.GetDateTime(4).Day, Utility.GetTime(eventRdr, 5).Hour, Utility.GetTime(eventRdr, 5).Minute, Utility.GetTime(eventRdr, 5).Second);
            Time = Date;
            StartValue = tableRdr.GetInt32(1);
            FinalValue = tableRdr.GetInt32(2);
            Value = tableRdr.GetInt32(3);
        }
    }
}
