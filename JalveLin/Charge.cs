/*
 * Builds a charge event from one of three sources: a raw Norrario record decoded in place, a raw
 * record handed to EventZip and copied field by field, or an event row plus a detail row read
 * through Firebird readers. On the Norrario path the base class Fill sets the common fields first.
 * The three amounts are then read, and one of three layouts is picked by record length for the
 * key, customer, department, multiplier and flag. In two of those layouts a byte in the range 32
 * to 239 is folded into the top byte of KeyNumber instead of being kept as its own field.
 */
using System;

namespace JalveLin
{
    /// <summary>
    /// Event decoded from a raw device record (Norrario layout or EventZip layout) or from a pair of
    /// database rows.
    /// </summary>
    internal class Charge : Event
    {
        private int? m_startValue;
        private int? m_finaleValue;
        private int? m_value;
        private int? m_keyNumber;
        private int? m_customerCode;
        private byte? m_departmentCode;
        private byte? m_mult;
        private byte? flag;

        public int? StartValue
        {
            get { return m_startValue; }
            set { m_startValue = value; }
        }

        public int? FinalValue
        {
            get { return m_finaleValue; }
            set { m_finaleValue = value; }
        }

        public int? Value
        {
            get { return m_value; }
            set { m_value = value; }
        }

        public int? KeyNumber
        {
            get { return m_keyNumber; }
            set { m_keyNumber = value; }
        }

        public int? CustomerCode
        {
            get { return m_customerCode; }
            set { m_customerCode = value; }
        }

        public byte? DepartmentCode
        {
            get { return m_departmentCode; }
            set { m_departmentCode = value; }
        }

        public byte? Mult
        {
            get { return m_mult; }
            set { m_mult = value; }
        }

        public byte? Flag
        {
            get { return flag; }
            set { flag = value; }
        }

        /// <summary>
        /// Bounds of the byte range folded into KeyNumber; only the lowest and the highest of the
        /// four are compared, so the whole range 32 to 239 is treated alike.
        /// </summary>
        private uint breasyEwalletMinMult = 32;
        private uint breasyEwalletMaxMult = 159;
        private uint breasyCreditCardMinMult = 160;
        private uint breasyCreditCardMaxMult = 239;

        internal Charge(bool Norrario, byte[] data)
        {
            if (Norrario)
            {
                Fill(data);

                // The Norrario amounts are read as signed 16-bit only when the base class flags a
                // negative credit; otherwise 0xFFFF reads as 65535 rather than -1.
                if (IsNegativeCredit())
                {
                    // Amounts are little-endian 16-bit pairs at offsets 11, 13 and 15 in both
                    // branches.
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
                // A 36-byte record carries the multiplier at 17, the flag at 27, the key from 28,
                // the customer at 31 and the department at 33.
                if (data.Length == 36)
                {
                    Flag = data[27];
                    Mult = data[17];
                    KeyNumber = GetKeyNumber(data, 28);
                    if (Mult != 1 || Mult == null)
                    {
                        // Example: Mult 64 with KeyNumber 0x001234 gives 0x40001234, and Mult is
                        // reset to 1; a byte of 128 or more sets the sign bit, so KeyNumber turns
                        // negative.
                        if (Mult >= breasyEwalletMinMult && Mult <= breasyCreditCardMaxMult)
                        {
                            KeyNumber = KeyNumber | (Mult << 24);
                            Mult = 1;
                        }
                    }
                    CustomerCode = BitConverter.ToUInt16(data, 31);
                    DepartmentCode = data[33];
                }
                else if (data.Length == 34)
                {
                    // A 34-byte record has no multiplier or flag; the department byte at 23 takes
                    // the folding role instead and becomes 0xFF once folded.
                    KeyNumber = GetKeyNumber(data, 18);
                    DepartmentCode = data[23];
                    if (DepartmentCode != 1 || DepartmentCode == null)
                    {
                        if (DepartmentCode >= breasyEwalletMinMult && DepartmentCode <= breasyCreditCardMaxMult)
                        {
                            KeyNumber = KeyNumber | (DepartmentCode << 24);
                            DepartmentCode = 0xFF;
                        }
                    }
                    CustomerCode = BitConverter.ToUInt16(data, 21);
                }
                else
                {
                    // Any other length uses the short layout: flag at 17, key from 18, customer at
                    // 21, department at 23.
                    Flag = data[17];
                    KeyNumber = GetKeyNumber(data, 18);
                    CustomerCode = BitConverter.ToUInt16(data, 21);
                    DepartmentCode = data[23];
                }
            }
            else
            {
                // EventZip does the parsing; its FinalValue is not nullable, so a record too short
                // to carry amounts yields FinalValue 0 here rather than null.
                EventZip e = new EventZip(data);
                EventType = e.EventType;
                Result = e.Result;
                KeyNumber = e.KeyNumber;
                CustomerCode = e.CustomerCode;
                // DepartmentCode stays null when EventZip left it null, which it does for
                // 0x60-group records.
                DepartmentCode = (byte?)e.DepartmentCode;
                Date = e.Date;
                // Time is set from the same DateTime as Date.
                Time = e.Date;
                StartValue = e.StartValue;
                FinalValue = e.FinalValue;
                Value = e.Value;
            }
        }

        /// <summary>
        /// Both readers must already be positioned on a row; column 0 of each is not read.
        /// </summary>
        internal Charge(FirebirdSql.Data.FirebirdClient.FbDataReader eventRdr, FirebirdSql.Data.FirebirdClient.FbDataReader tableRdr)
        {
                EventProgressiveID = eventRdr.GetInt32(1);
                EventType = eventRdr.GetInt16(2);
                Result = eventRdr.GetInt16(3);
                // Joins the calendar date from column 4 with the clock time from column 5,
                // dropping any fraction of a second.
                Date = new DateTime(eventRdr.GetDateTime(4).Year, eventRdr.GetDateTime(4).Month, eventRdr.GetDateTime(4).Day, Utility.GetTime(eventRdr, 5).Hour, Utility.GetTime(eventRdr, 5).Minute, Utility.GetTime(eventRdr, 5).Second);
                Time = Date;
                StartValue = tableRdr.GetInt32(1);
                FinalValue = tableRdr.GetInt32(2);
                Value = tableRdr.GetInt32(3);
                KeyNumber = tableRdr.GetInt32(4);
                CustomerCode = tableRdr.GetInt32(5);
                // The casts keep only the low 8 bits of each 16-bit column, so 300 is stored as
                // 44.
                DepartmentCode = (byte)tableRdr.GetInt16(6);
                Flag = (byte)tableRdr.GetInt16(7);
        }
    }
}
