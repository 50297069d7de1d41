/*
 * Models logged events: Event holds the header shared by all records (type, result, progressive
 * ID, timestamp) and helpers for decoding raw bytes, while EventKeySale and CashSale add amounts,
 * multiplier and selection data, and key sales also carry key, customer and discount fields. Each
 * subclass can be built from a byte array, parsed at fixed offsets when Norrario is true or
 * unpacked by EventZip otherwise, or from two Firebird readers holding the event header and the
 * detail row. On the raw path Fill must run before IsNegativeCredit, since that check reads the
 * EventType Fill sets.
 */
using System;
using FirebirdSql.Data.FirebirdClient;

namespace JalveLin
{
    public class Event
    {
        private int? m_eventSystemId;
        public int? EventProgressiveID
        {
            get { return m_eventSystemId; }
            set { m_eventSystemId = value; }
        }

        private short m_eventType;
        public short EventType
        {
            get { return m_eventType; }
            set { m_eventType = value; }
        }

        private DateTime? m_date;
        public DateTime? Date
        {
            get { return m_date; }
            set { m_date = value; }
        }

        private DateTime? m_time;
        public DateTime? Time
        {
            get { return Date; }
            set { m_time = value; }
        }

        private short? m_resutl;
        public short? Result
        {
            get { return m_resutl; }
            set { m_resutl = value; }
        }

        public Event()
        {
        }

        /// <summary>
        /// Decodes the header: byte 1 is the event type, byte 2 the result, bytes 3 and 4 the
        /// progressive ID read by BitConverter in host byte order, and bytes 5 to 10 the year
        /// offset, month, day, hour, minute and second. Byte 0 is not read.
        /// </summary>
        public void Fill(byte[] data)
        {
            try
            {
                EventType = data[1];
                Result = data[2];
                EventProgressiveID = BitConverter.ToUInt16(data, 3);
                // The year byte counts from 2000, so a value of 8 gives 2008; an out-of-range
                // field such as month 13 makes the DateTime constructor throw.
                Date = new DateTime(2000 + data[5], data[6], data[7], data[8], data[9], data[10]);
                Time = Date;
            }
            catch
            {
                Random rnd = new Random();

                Date = new DateTime(2008, rnd.Next(11) + 1, rnd.Next(29) + 1, rnd.Next(22) + 1, rnd.Next(58) + 1, 0);
                Time = Date;
            }
        }

        /// <summary>
        /// Reads three bytes from start as a big-endian number, most significant first: bytes 01 02
        /// 03 give 0x010203, which is 66051. The result is at most 0xFFFFFF, leaving the top byte
        /// clear for EventKeySale to pack Mult into. If the array is null or too short, the
        /// exception is caught and 0 is returned.
        /// </summary>
        public int GetKeyNumber(byte[] data, int start)
        {
            try
            {
                int keyNumber = 0;
                keyNumber = data[start];
                keyNumber = keyNumber << 8 | data[start + 1];
                keyNumber = keyNumber << 8 | data[start + 2];

                return keyNumber;
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// Returns true for event types 144 to 159 and for 50, 53, 54 and 161; for these types the
        /// constructors read the 16-bit amount fields as signed, and for all others as unsigned.
        /// EventType must already be set.
        /// </summary>
        internal bool IsNegativeCredit()
        {
            if (EventType >= 144 && EventType <= 159)
            {
                return true;
            }
            else if (EventType == 50 || EventType == 53 || EventType == 54 || EventType == 161)
            {
                return true;
            }

            return false;
        }
    }

    /// <summary>
    /// Key sale event whose optional discount block is present only in raw records of at least 42
    /// bytes or in rows where discount column 11 is not NULL.
    /// </summary>
    internal class EventKeySale : Event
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

        private short? m_mult;
        public short? Mult
        {
            get { return m_mult; }
            set { m_mult = value; }
        }

        private short? m_selNumber;
        public short? SelectionNumber
        {
            get { return m_selNumber; }
            set { m_selNumber = value; }
        }

        private string m_selectionName;
        public string SelectionName
        {
            get { return m_selectionName; }
            set { m_selectionName = value; }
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

        private short? m_discountType;
        public short? DiscountType
        {
            get { return m_discountType; }
            set { m_discountType = value; }
        }

        private int? m_discountValue;
        public int? DiscountValue
        {
            get { return m_discountValue; }
            set { m_discountValue = value; }
        }

        private int? m_discountStartValue;
        public int? DiscountStartValue
        {
            get { return m_discountStartValue; }
            set { m_discountStartValue = value; }
        }

        private int? m_discountFinalValue;
        public int? DiscountFinalValue
        {
            get { return m_discountFinalValue; }
            set { m_discountFinalValue = value; }
        }

        private byte? m_discountResult;
        public byte? DiscountResult
        {
            get { return m_discountResult; }
            set { m_discountResult = value; }
        }

        private byte? m_vendType;
        public byte? VendType
        {
            get { return m_vendType; }
            set { m_vendType = value; }
        }

        //values for searching mult range
        private uint breasyEwalletMinMult = 0x20;
        private uint breasyEwalletMaxMult = 0x9F;

        private uint breasyCreditCardMinMult = 0xA0;
        private uint breasyCreditCardMaxMult = 0xEF;

        /// <summary>
        /// Raw layout after the header: amounts at 11, 13 and 15, Mult at 17, selection number at
        /// 18, an eight-byte name from 19 to 26, Flag at 27, key number from 28 to 30, customer
        /// code at 31 and 32, department at 33, then the optional discount block from 34 to 41.
        /// </summary>
        public EventKeySale(bool Norrario, byte[] data)
        {
            if (Norrario)
            {
                Fill(data);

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

                Mult = data[17];
                SelectionNumber = data[18];

                // Each byte becomes one char, so padding bytes in the name are kept as characters;
                // appending to the initial null produces a string.
                for (int i = 0; i < 8; i++)
                {
                    SelectionName += (char)data[19 + i];
                }

                Flag = data[27];

                KeyNumber = GetKeyNumber(data, 28);

                //breasy check
                if (Mult != 1 && Mult >= breasyEwalletMinMult && Mult <= breasyCreditCardMaxMult)
                {
                    // A Mult from 0x20 to 0xEF is moved into the top byte of KeyNumber and Mult is
                    // reset to 1: Mult 0x25 with key 0x010203 gives 0x25010203. From 0x80 upward
                    // the shift sets the sign bit, so KeyNumber becomes negative as an int.
                    KeyNumber = KeyNumber | (Mult << 24);
                    Mult = 1;
                }

                CustomerCode = BitConverter.ToUInt16(data, 31);
                DepartmentCode = data[33];

				// Only records of at least 42 bytes carry the discount block; shorter ones leave
				// DiscountType null and the other discount fields unset.
				if (data.Length >= 42)
				{
					// Byte 34 holds the vend and discount type; the signed/unsigned choice below
					// uses the header event type from byte 1.
					VendType = data[34];
					DiscountType = data[34];

					if (IsNegativeCredit())
					{
						DiscountValue = BitConverter.ToInt16(data, 35);
						DiscountStartValue = BitConverter.ToInt16(data, 37);
						DiscountFinalValue = BitConverter.ToInt16(data, 39);
					}
					else
					{
						DiscountValue = BitConverter.ToUInt16(data, 35);
						DiscountStartValue = BitConverter.ToUInt16(data, 37);
						DiscountFinalValue = BitConverter.ToUInt16(data, 39);
					}
					DiscountResult = data[41];
				}
				else
					DiscountType = null;
            }
            else
            {
                // Only the fields EventZip exposes are copied, so Flag, SelectionName and every
                // discount field stay null on this path.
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

                Mult = ev.Mult;
                SelectionNumber = ev.SelectionNumber;
            }
        }

        /// <summary>
        /// Reads the same header columns as the other reader constructors; detail columns 1 to 10
        /// are read directly, while 11 to 15 are checked for NULL first.
        /// </summary>
        internal EventKeySale(FbDataReader eventRdr, FbDataReader tableRdr)
        {
            EventProgressiveID = eventRdr.GetInt32(1);
            EventType = eventRdr.GetInt16(2);
            Result = eventRdr.GetInt16(3);
            Date = new DateTime(eventRdr.GetDateTime(4).Year, eventRdr.GetDateTime(4).Month, eventRdr.GetDateTime(4).Day, Utility.GetTime(eventRdr, 5).Hour, Utility.GetTime(eventRdr, 5).Minute, Utility.GetTime(eventRdr, 5).Second);
            Time = Date;

            StartValue = tableRdr.GetInt32(1);
            FinalValue = tableRdr.GetInt32(2);
            Value = tableRdr.GetInt32(3);
            Mult = tableRdr.GetInt16(4);
            SelectionNumber = tableRdr.GetInt16(5);
            SelectionName = tableRdr.GetString(6);
            KeyNumber = tableRdr.GetInt32(7);
            CustomerCode = tableRdr.GetInt32(8);
            DepartmentCode = tableRdr.GetInt16(9);
            Flag = tableRdr.GetInt16(10);

            // Column 11 gates the discount columns: when it is NULL, columns 12 to 15 are skipped
            // and DiscountType becomes 0, whereas the raw path leaves it null.
            if (!tableRdr.IsDBNull(11))
            {
                DiscountType = tableRdr.GetInt16(11);

                if (!tableRdr.IsDBNull(12))
                {
                    DiscountValue = tableRdr.GetInt32(12);
                }
                if (!tableRdr.IsDBNull(13))
                {
                    DiscountStartValue = tableRdr.GetInt32(13);
                }
                if (!tableRdr.IsDBNull(14))
                {
                    DiscountFinalValue = tableRdr.GetInt32(14);
                }
                if (!tableRdr.IsDBNull(15))
                {
                    // The column is read as 16-bit and narrowed to a byte; the default unchecked
                    // cast keeps only the low 8 bits, so 300 would become 44.
                    DiscountResult = (byte)tableRdr.GetInt16(15);
                }
            }
            else
                DiscountType = 0;
        }
    }

    /// <summary>
    /// Cash sale event holding amounts, multiplier and selection only, with no key, customer or
    /// discount data.
    /// </summary>
    internal class CashSale : Event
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

        private short? m_mult;
        public short? Mult
        {
            get { return m_mult; }
            set { m_mult = value; }
        }

        private short? m_selNumber;
        public short? SelectionNumber
        {
            get { return m_selNumber; }
            set { m_selNumber = value; }
        }

        private string m_selectionName;
        public string SelectionName
        {
            get { return m_selectionName; }
            set { m_selectionName = value; }
        }

        /// <summary>
        /// Unlike Bonus and EventKeySale, the raw path always reads the amounts as unsigned
        /// whatever the event type, so each lies between 0 and 65535.
        /// </summary>
        internal CashSale(bool Norrario, byte[] data)
        {
            if (Norrario)
            {
                Fill(data);

                StartValue = BitConverter.ToUInt16(data, 11);
                FinalValue = BitConverter.ToUInt16(data, 13);
                Value = BitConverter.ToUInt16(data, 15);

                Mult = data[17];
                SelectionNumber = data[18];

                for (int i = 0; i < 8; i++)
                {
                    SelectionName += (char)data[19 + i];
                }
            }
            else
            {
                // Only the header, the amounts, Mult and the selection number come from EventZip;
                // SelectionName stays null.
                EventZip ev = new EventZip(data);

                EventType = ev.EventType;
                Result = ev.Result;

                Date = ev.Date;

                StartValue = ev.StartValue;
                FinalValue = ev.FinalValue;
                Value = ev.Value;

                Mult = ev.Mult;
                SelectionNumber = ev.SelectionNumber;
            }
        }

        /// <summary>
        /// Reads the same event-header columns as the other reader constructors, then detail
        /// columns 1 to 6 by position.
        /// </summary>
        internal CashSale(FbDataReader eventRdr, FbDataReader tableRdr)
        {
            EventProgressiveID = eventRdr.GetInt32(1);
            EventType = eventRdr.GetInt16(2);
            Result = eventRdr.GetInt16(3);
            Date = new DateTime(eventRdr.GetDateTime(4).Year, eventRdr.GetDateTime(4).Month, eventRdr.GetDateTime(4).Day, Utility.GetTime(eventRdr, 5).Hour, Utility.GetTime(eventRdr, 5).Minute, Utility.GetTime(eventRdr, 5).Second);
            Time = Date;

            StartValue = tableRdr.GetInt32(1);
            FinalValue = tableRdr.GetInt32(2);
            Value = tableRdr.GetInt32(3);
            Mult = tableRdr.GetInt16(4);
            SelectionNumber = tableRdr.GetInt16(5);
            SelectionName = tableRdr.GetString(6);
        }
    }
}
