/*
 * Builds a peripheral event from a raw Norrario record, an EventZip-parsed record, or a pair of
 * Firebird reader rows. The two fields come from the little-endian 16-bit words at offsets 11 and
 * 13 on the Norrario path, and from columns 1 and 2 on the database path.
 */
using System;

namespace JalveLin
{
    /// <summary>
    /// Peripheral event carrying two 16-bit fields; only the Norrario and database paths fill them.
    /// </summary>
    internal class Peripheral : Event
    {
        private short? m_fieldOne;
        private short? m_fieldTwo;

        public short? FieldOne
        {
            get { return m_fieldOne; }
            set { m_fieldOne = value; }
        }

        public short? FieldTwo
        {
            get { return m_fieldTwo; }
            set { m_fieldTwo = value; }
        }
        
        internal Peripheral(bool Norrario, byte[] data)
        {
            if (Norrario)
            {
                Fill(data);
                FieldOne = BitConverter.ToInt16(data, 11);
                FieldTwo = BitConverter.ToInt16(data, 13);
            }
            else
            {
                // EventZip decodes more than is used here; only type, result and timestamp are
                // copied, so FieldOne and FieldTwo stay null.
                EventZip e = new EventZip(data);
                EventType = e.EventType;
                Result = e.Result;
                Date = e.Date;
                Time = e.Date;
            }
        }

        internal Peripheral(FirebirdSql.Data.FirebirdClient.FbDataReader eventRdr, FirebirdSql.Data.FirebirdClient.FbDataReader tableRdr)
        {
            EventProgressiveID = eventRdr.GetInt32(1);
            EventType = eventRdr.GetInt16(2);
            Result = eventRdr.GetInt16(3);
            Date = new DateTime(eventRdr.GetDateTime(4).Year, eventRdr.GetDateTime(4).Month, eventRdr.GetDateTime(4).Day, Utility.GetTime(eventRdr, 5).Hour, Utility.GetTime(eventRdr, 5).Minute, Utility.GetTime(eventRdr, 5).Second);
            Time = Date;
            // The cast keeps the low 16 bits, so a column value of 70000 is stored as 4464.
            FieldOne = (short)tableRdr.GetInt32(1);
            FieldTwo = (short)tableRdr.GetInt32(2);
        }
    }
}
