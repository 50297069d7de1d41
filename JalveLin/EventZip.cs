/*
 * Parses a raw event record into nullable fields, using the high nibble of byte 1 to choose a
 * layout. Byte 0 acts as a length count that decides how many trailing fields are read, so a short
 * record leaves later fields null, or 0 for the non-nullable FinalValue. Charge, Other and
 * Peripheral each construct one from a non-Norrario record and copy the fields they need.
 */
using System;

namespace JalveLin
{
    internal class EventZip
    {
        private short m_eventType;
        private int? m_keyNumber;
        private int? m_customerCode;
        private short? m_dep;
        private int? m_startValue;
        private int m_finaleValue;
        private int? m_value;
        private short? m_mult;
        private short? m_selNumber;
        private DateTime? m_date;
        private short m_eventResult;

        public short EventType
        {
            get { return m_eventType; }
            set { m_eventType = value; }
        }

        public short Result
        {
            get { return m_eventResult; }
            set { m_eventResult = value; }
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

        public short? DepartmentCode
        {
            get { return m_dep; }
            set { m_dep = value; }
        }

        public int? StartValue
        {
            get { return m_startValue; }
            set { m_startValue = value; }
        }

        public int FinalValue
        {
            get { return m_finaleValue; }
            set { m_finaleValue = value; }
        }

        public int? Value
        {
            get { return m_value; }
            set { m_value = value; }
        }

        public short? Mult
        {
            get { return m_mult; }
            set { m_mult = value; }
        }

        public short? SelectionNumber
        {
            get { return m_selNumber; }
            set { m_selNumber = value; }
        }

        public DateTime? Date
        {
            get { return m_date; }
            set { m_date = value; }
        }

        /// <summary>
        /// Leaves every field at its default.
        /// </summary>
        internal EventZip()
        { }

        internal EventZip(byte[] data)
        {
            EventType = data[1];
            Result = data[2];
            // Records whose type has high nibble 0x60 carry only a timestamp and amounts; all
            // other types also carry key, customer and department.
            switch (data[1] & 0xF0)
            {
                case 0x60:
                    // The year is stored as an offset from 2000; an invalid combination of bytes
                    // makes the DateTime constructor throw.
                    Date = new DateTime(2000 + data[3], data[4], data[5], data[6], data[7], data[8]);
                    // The amounts at 9, 11 and 13 are read only when byte 0 is at least 17.
                    if (data[0] - 2 >= 15)
                    {
                        // 0xFFFF in the start amount means no value and leaves StartValue null.
                        if (data[9] == 0xFF && data[10] == 0xFF)
                        {
                            StartValue = null;
                        }
                        else
                        {
                            // Read as signed, so 0x8000 and above come out negative.
                            StartValue = BitConverter.ToInt16(data, 9);
                        }
                        FinalValue = BitConverter.ToInt16(data, 11);
                        Value = BitConverter.ToInt16(data, 13);
                    }
                    break;
                default:
                    // The key is three little-endian bytes at 3 to 5; all three being 0xFF means
                    // no key.
                    if (data[3] == 0xFF && data[4] == 0xFF && data[5] == 0xFF)
                    {
                        KeyNumber = null;
                    }
                    else
                    {
                        // Example: bytes 0x34, 0x12, 0x00 build 0x001234, which is 4660.
                        KeyNumber = data[5];
                        KeyNumber = KeyNumber << 8;
                        KeyNumber = KeyNumber | (data[4]);
                        KeyNumber = KeyNumber << 8;
                        KeyNumber = KeyNumber | (data[3]);

                    }
                    CustomerCode = BitConverter.ToInt16(data, 6);
                    // The department is a full 16-bit value here; Charge narrows it to a byte.
                    DepartmentCode = BitConverter.ToInt16(data, 8);
                    Date = new DateTime(2000 + data[10], data[11], data[12], data[13], data[14], data[15]);
                    // Each threshold on byte 0 unlocks more fields: 20 for the start and final
                    // amounts, 22 for Value, 24 for the multiplier and selection number.
                    if (data[0] - 2 >= 18)
                    {
                        if (data[16] == 0xFF && data[17] == 0xFF)
                        {
                            StartValue = null;
                        }
                        else
                        {
                            StartValue = BitConverter.ToInt16(data, 16);
                        }
                        FinalValue = BitConverter.ToInt16(data, 18);
                        if (data[0] >= 22)
                        {
                            Value = BitConverter.ToInt16(data, 20);
                            if (data[0] >= 24)
                            {
                                Mult = (short)data[22];
                                SelectionNumber = (short)data[23];
                            }
                        }
                    }
                    break;
            }
        }
    }
}
