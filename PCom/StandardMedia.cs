/*
 * Holds the fields of a customer key and converts them to and from a flat byte layout.
 * FillWithArray reads the base fields from a buffer at a start offset and, for the extra layout,
 * then reads seven sub-blocks; ToArray writes the same fields back in the same order.
 * MediaFromArray creates a new key and fills it from a buffer. The To methods build other media
 * objects from this key's number, customer code, department or credit, and the PursePlus value is
 * shared by every instance.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace PCom
{
    /// <summary>
    /// General customer key. The base layout is 14 bytes: function, purse, key number (4), customer
    /// code (2), department, credit (4), discount. The extra layout appends reward, bonuses,
    /// limits, promo and card UID.
    /// </summary>
    public class StandardMedia : Media, IMediaBase
    {
        /// <summary>
        /// Public limits for day, month, time, bonus and promo values; nothing in this class checks
        /// fields against them.
        /// </summary>
        public const byte MaxDay = 31;
        public const byte MaxMonth = 12;
        public const byte MaxMinute = 59;
        public const byte MaxHour = 23;
        public const ushort Bonus1MaxCredit = 32767;
        public const byte Bonus1MaxToken = 7;
        public const byte Bonus2MaxToken = 127;
        public const ushort PromoMaxDiscount = 32767;

        private const int MTBASE_SIZE = 14;
        /// <summary>
        /// Minimum bytes from the start index for the extra layout, which leaves at least 39 bytes
        /// for the sub-blocks after the 14 base bytes.
        /// </summary>
        private const int MTEXTRA_SIZE = 53;

        private MediaTypeValue m_mediaType;
        private uint m_keynumber;
        private ushort m_customerCode;
        private byte m_departmentCode;
        private DiscountValue m_discountLevel;
        private int m_credit;
        private PurseValue m_purse;
        /// <summary>
        /// This is static, so every StandardMedia shares one PursePlus value and the last key read
        /// overwrites it.
        /// </summary>
        private static byte m_pursePlus;
        private Reward m_reward;
        private BonusExtra m_bonus1;
        private Bonus m_bonus2;
        private Limit m_bonus2_limit;
        private Limit m_limitCat;
        private Promo m_promo;
        private MifareUID m_MifareUID;

        /// <summary>
        /// A new key uses the base layout and key number 1, and every sub-block starts as a new
        /// object, so ToArray with mtExtra finds none of them null.
        /// </summary>
        public StandardMedia()
        {
            m_mediaType = MediaTypeValue.mtBase;
            Bonus1 = new BonusExtra();
            Bonus2 = new Bonus();
            Promo = new Promo();
            Reward = new Reward();
            LimitBonus2 = new Limit();
            LimitCat = new Limit();
            KeyNumber = 1;
            MifareUID = new MifareUID();
        }

        /// <summary>
        /// FillWithArray sets this value, but ToArray chooses its layout from its own argument and
        /// not from this property.
        /// </summary>
        public override MediaTypeValue MediaType
        {
            get
            {
                return m_mediaType;
            }
            set
            {
                m_mediaType = value;
            }
        }
        /// <summary>
        /// arraySize counts the bytes from StartIndex to the end; for example, a 20-byte buffer
        /// with StartIndex 6 gives 14, which is just enough for mtBase. Any type other than mtBase
        /// or mtExtra skips the size check but still reads the base fields.
        /// </summary>
        protected internal override void FillWithArray(byte[] data, int StartIndex, MediaTypeValue type)
        {
            int arraySize = data.Length - StartIndex;
            switch (type)
            {
                case MediaTypeValue.mtBase:
                    // Only the minimum size is checked; longer buffers are accepted and the extra
                    // bytes ignored.
                    if (arraySize < MTBASE_SIZE)
                        throw new Exception("Wrong size");
                    break;
                case MediaTypeValue.mtExtra:
                    if (arraySize < MTEXTRA_SIZE)
                        throw new Exception("Wrong size");
                    break;
            }
            m_mediaType = type;
            int pos = StartIndex;
            // Base offsets from StartIndex: function at 0, purse at 1, key number at 2 to 5,
            // customer code at 6 and 7, department at 8, credit at 9 to 12 and discount at 13,
            // which makes 14 bytes. BitConverter reads in the platform's byte order.
            FunctionCode = (FunctionCodeValue)data[pos++];
            // The same byte is kept both raw and as a PurseValue, and pos moves on only once.
            PursePlus = data[pos];
            Purse = (PurseValue)data[pos++]; 
            KeyNumber = BitConverter.ToUInt32(data, pos); pos += 4;
            CustomerCode = BitConverter.ToUInt16(data, pos); pos += 2;
            DepartmentCode = (byte)data[pos++];
            Credit = BitConverter.ToInt32(data, pos); pos += 4;
            DiscountLevel = (DiscountValue)data[pos++];
            // Sub-blocks are read in a fixed order, each moved past by its own Length, and must
            // match the order used by ToArray.
            if (type == MediaTypeValue.mtExtra)
            {
                Reward = new Reward(data, pos);
                pos += Reward.Length;
                Bonus1 = new BonusExtra(data, pos);
                pos += Bonus1.Length;
                Bonus2 = new Bonus(data, pos);
                pos += Bonus2.Length;
                LimitBonus2 = new Limit(data, pos);
                pos += LimitBonus2.Length;
                LimitCat = new Limit(data, pos);
                pos += LimitCat.Length;
                Promo = new Promo(data, pos);
                pos += Promo.Length;
                MifareUID = new MifareUID(data, pos);
            }
        }

        /// <summary>
        /// A fresh key is used, so with mtBase its sub-blocks keep the empty objects created by the
        /// constructor.
        /// </summary>
        internal static StandardMedia MediaFromArray(byte[] dataReceived, int StartIndex, MediaTypeValue mt)
        {
            StandardMedia media = new StandardMedia();
            media.FillWithArray(dataReceived, StartIndex, mt);
            return media;
        }
        /// <summary>
        /// The bytes are collected in write order. The base layout is 14 bytes; mtExtra appends
        /// each sub-block's own ToArray output after the discount byte.
        /// </summary>
        protected internal override byte[] ToArray(MediaTypeValue t)
        {
            Queue<byte> queue = new Queue<byte>();
            queue.Enqueue((byte)FunctionCode);
            queue.Enqueue((byte)Purse);


            // Writing a free-sale or reset key changes this object's own fields before
            // serialising, so those values remain after the call.
            if (FunctionCode == FunctionCodeValue.fcFreeSale)
            {
                Credit = 500; // Free sale credit
            }
            if (FunctionCode == FunctionCodeValue.fcReset)
            {
                Credit = 0; // REset credit
                // A reset key is always written with credit 0, key number 999999, department 99
                // and the special discount level.
                KeyNumber = 999999;
                DepartmentCode = 99;
                DiscountLevel = DiscountValue.dSpecialKey;
            }

            // Multi-byte fields are written with BitConverter in the platform's byte order, which
            // matches how FillWithArray reads them back. A reset key's 999999 is written as four
            // bytes.
            byte[] data = BitConverter.GetBytes(KeyNumber);
            foreach (byte b in data)
                queue.Enqueue(b);
            data = BitConverter.GetBytes(CustomerCode);
            foreach (byte b in data)
                queue.Enqueue(b);
            queue.Enqueue((byte)DepartmentCode);
            data = BitConverter.GetBytes(Credit);
            foreach (byte b in data)
                queue.Enqueue(b);
            queue.Enqueue((byte)DiscountLevel);
            if (t == MediaTypeValue.mtExtra)
            {
                data = Reward.ToArray();
                foreach (byte b in data)
                    queue.Enqueue(b);
                data = Bonus1.ToArray();
                foreach (byte b in data)
                    queue.Enqueue(b);
                data = Bonus2.ToArray();
                foreach (byte b in data)
                    queue.Enqueue(b);
                data = LimitBonus2.ToArray();
                foreach (byte b in data)
                    queue.Enqueue(b);
                data = LimitCat.ToArray();
                foreach (byte b in data)
                    queue.Enqueue(b);
                data = Promo.ToArray();
                foreach (byte b in data)
                    queue.Enqueue(b);
                data = MifareUID.ToArray();
                foreach (byte b in data)
                    queue.Enqueue(b);
            }
            // The queue returns its bytes in the order they were added, so the array follows the
            // field order above.
            return queue.ToArray();
        }

        /// <summary>
        /// Only the key number, customer code and department are carried over; credit, purse,
        /// discount and the sub-blocks are dropped.
        /// </summary>
        public FreeSale ToFreeSale()
        {
            return new FreeSale(KeyNumber, CustomerCode, DepartmentCode);
        }
        
        /// <summary>
        /// The result is built without using any field of this key.
        /// </summary>
        public HistoricalReset ToHistoricalReset()
        {
            return new HistoricalReset();
        }


        /// <summary>
        /// Only the key number is passed on to the programming key.
        /// </summary>
        public ProgrammingKey ToProgrammingKey()
        {
            return new ProgrammingKey(KeyNumber);
        }

        public Media ToTokenKey()
        {
            // Credit is cut to one byte, e.g. 300 becomes 44.
            return new TokenKey(KeyNumber, CustomerCode, (byte)Credit);
        }

        /// <summary>
        /// Only the key number and customer code are passed on; credit is not.
        /// </summary>
        public Media ToAutoFreeKey()
        {
            return new AutoFreeKey(KeyNumber, CustomerCode);
        }

        /// <summary>
        /// No range check is made, so any uint is stored and written as four bytes.
        /// </summary>
        public uint KeyNumber
        {
            get { return m_keynumber; }
            set
            {
                m_keynumber = value;
            }
        }
        public ushort CustomerCode
        {
            get { return m_customerCode; }
            set { m_customerCode = value; }
        }
        public byte DepartmentCode
        {
            get { return m_departmentCode; }
            set { m_departmentCode = value; }
        }
        public DiscountValue DiscountLevel
        {
            get { return m_discountLevel; }
            set { m_discountLevel = value; }
        }
        /// <summary>
        /// Credit is a signed int and is written as four bytes, so negative values survive a round
        /// trip through ToArray and FillWithArray.
        /// </summary>
        public int Credit
        {
            get { return m_credit; }
            set { m_credit = value; }
        }
        public PurseValue Purse
        {
            get { return m_purse; }
            set { m_purse = value; }
        }
        /// <summary>
        /// Reads and writes the static field, so setting it on one key changes what every other key
        /// returns.
        /// </summary>
        public byte PursePlus
        {
            get { return m_pursePlus; }
            set { m_pursePlus = value; }
        }
        public Reward Reward
        {
            get { return m_reward; }
            set { m_reward = value; }
        }
        public BonusExtra Bonus1
        {
            get { return m_bonus1; }
            set { m_bonus1 = value; }
        }
        public Bonus Bonus2
        {
            get { return m_bonus2; }
            set { m_bonus2 = value; }
        }
        public Limit LimitBonus2
        {
            get { return m_bonus2_limit; }
            set { m_bonus2_limit = value; }
        }
        public Limit LimitCat
        {
            get { return m_limitCat; }
            set { m_limitCat = value; }
        }
        public Promo Promo
        {
            get { return m_promo; }
            set { m_promo = value; }
        }
        /// <summary>
        /// The card UID is the last block of the extra layout, read and written after Promo.
        /// </summary>
        public MifareUID MifareUID
        {
            get { return m_MifareUID; }
            set { m_MifareUID = value; }
        }
    }
}
