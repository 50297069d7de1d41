/*
 * Holds the values read from a media key as one record: a required function code plus nullable
 * amounts, codes and day/month pairs. A Key is filled either by copying another Key or from a
 * PCom.Media, where the media's function code decides which fields get values and which stay null.
 * SameKey compares two records field by field, and Reset clears a record back to only a function
 * code so it can be filled again.
 */
namespace JalveLin
{
    /// <summary>
    /// Mutable record with no validation; each property is a plain get/set over its backing field,
    /// so values set through properties and values set by the constructors land in the same fields.
    /// </summary>
    public class Key
    {
        /// <summary>
        /// The only non-nullable field, so a Key always has a function code; it is 0 after the
        /// parameterless constructor.
        /// </summary>
        private int m_functionCode;
        /// <summary>
        /// Every field from here on is nullable: null marks a value the source did not supply, such
        /// as the reward and bonus fields of a fcFreeSale media, and SameKey treats null as a value
        /// of its own.
        /// </summary>
        private int? m_keyNumber;
        private int? m_customerCode;
        private int? m_departmentCode;
        private short? m_discountLevel;
        private int? m_credit;
        private short? m_reward;
        private short? m_rewardDay;
        private short? m_rewardMonth;
        /// <summary>
        /// Filled from Bonus1.Credit, while m_bonus1t below gets Bonus1.Token.
        /// </summary>
        private int? m_bonus1c;
        private int? m_bonus1t;
        private short? m_bonus1Day;
        private short? m_bonus1Month;
        private int? m_bonus2t;
        private short? m_bonus2Day;
        private short? m_bonus2Month;
        /// <summary>
        /// Read without a cast in both media cases, unlike the other fields.
        /// </summary>
        private byte? m_pursePlus;
        private int? m_tech;

        public int FunctionCode
        {
            get { return m_functionCode; }
            set { m_functionCode = value; }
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

        public int? DepartmentCode
        {
            get { return m_departmentCode; }
            set { m_departmentCode = value; }
        }

        public short? DiscountLevel
        {
            get { return m_discountLevel; }
            set { m_discountLevel = value; }
        }

        public int? Credit
        {
            get { return m_credit; }
            set { m_credit = value; }
        }

        public short? Reward
        {
            get { return m_reward; }
            set { m_reward = value; }
        }

        public short? RewardDay
        {
            get { return m_rewardDay; }
            set { m_rewardDay = value; }
        }

        public short? RewardMonth
        {
            get { return m_rewardMonth; }
            set { m_rewardMonth = value; }
        }

        public int? Bonus1c
        {
            get { return m_bonus1c; }
            set { m_bonus1c = value; }
        }

        public int? Bonus1t
        {
            get { return m_bonus1t; }
            set { m_bonus1t = value; }
        }

        public short? Bonus1Day
        {
            get { return m_bonus1Day; }
            set { m_bonus1Day = value; }
        }

        public short? Bonus1Month
        {
            get { return m_bonus1Month; }
            set { m_bonus1Month = value; }
        }

        public int? Bonus2t
        {
            get { return m_bonus2t; }
            set { m_bonus2t = value; }
        }

        public short? Bonus2Day
        {
            get { return m_bonus2Day; }
            set { m_bonus2Day = value; }
        }

        public short? Bonus2Month
        {
            get { return m_bonus2Month; }
            set { m_bonus2Month = value; }
        }

        public byte? PursePlus
        {
            get { return m_pursePlus; }
            set { m_pursePlus = value; }
        }

        public int? Tech
        {
            get { return m_tech; }
            set { m_tech = value; }
        }

        #region Constructor

        /// <summary>
        /// Leaves FunctionCode at 0 and every nullable field null, the same state that Reset(0)
        /// produces.
        /// </summary>
        public Key()
        { }

        /// <summary>
        /// Copies every field of KeyInit, so the new Key passes SameKey against it. All fields are
        /// value types, so later changes to either Key do not show in the other. KeyInit must not
        /// be null, since its properties are read directly.
        /// </summary>
        public Key(Key KeyInit)
        {
            FunctionCode = KeyInit.FunctionCode;
            m_keyNumber = KeyInit.KeyNumber;
            m_customerCode = KeyInit.CustomerCode;
            m_departmentCode = KeyInit.DepartmentCode;
            m_discountLevel = KeyInit.DiscountLevel;
            m_credit = KeyInit.Credit;
            m_reward = KeyInit.Reward;
            m_rewardDay = KeyInit.RewardDay;
            m_rewardMonth = KeyInit.RewardMonth;
            m_bonus1c = KeyInit.Bonus1c;
            m_bonus1t = KeyInit.Bonus1t;
            m_bonus1Day = KeyInit.Bonus1Day;
            m_bonus1Month = KeyInit.Bonus1Month;
            m_bonus2t = KeyInit.Bonus2t;
            m_bonus2Day = KeyInit.Bonus2Day;
            m_bonus2Month = KeyInit.Bonus2Month;
            m_pursePlus = KeyInit.PursePlus;
            m_tech = KeyInit.Tech;
        }

        /// <summary>
        /// FunctionCode and Tech are set for any media; the media's function code then picks which
        /// other fields are read.
        /// </summary>
        public Key(PCom.Media MediaInit)
        {
            FunctionCode = (int)MediaInit.FunctionCode;
            m_tech = (int)MediaInit.Tech;
            // Any function code other than the two cases below leaves every other field null.
            switch (MediaInit.FunctionCode)
            {
                // For a sale the media must be a PCom.StandardMedia, or the first cast throws
                // InvalidCastException; all sixteen remaining fields are filled here.
                case PCom.FunctionCodeValue.fcSale:
                    m_keyNumber = (int)((PCom.StandardMedia)MediaInit).KeyNumber;
                    m_customerCode = (int)((PCom.StandardMedia)MediaInit).CustomerCode;
                    m_departmentCode = (int)((PCom.StandardMedia)MediaInit).DepartmentCode;
                    m_discountLevel = (short)((PCom.StandardMedia)MediaInit).DiscountLevel;
                    m_credit = ((PCom.StandardMedia)MediaInit).Credit;
                    // Reward, Bonus1 and Bonus2 are nested values whose parts are spread into
                    // separate amount, day and month fields, so SameKey can compare them one by
                    // one.
                    m_reward = (short)((PCom.StandardMedia)MediaInit).Reward.Points;
                    m_rewardDay = (short)((PCom.StandardMedia)MediaInit).Reward.Day;
                    m_rewardMonth = (short)((PCom.StandardMedia)MediaInit).Reward.Month;
                    m_bonus1c = (int)((PCom.StandardMedia)MediaInit).Bonus1.Credit;
                    m_bonus1t = (int)((PCom.StandardMedia)MediaInit).Bonus1.Token;
                    m_bonus1Day = (short)((PCom.StandardMedia)MediaInit).Bonus1.Day;
                    m_bonus1Month = (short)((PCom.StandardMedia)MediaInit).Bonus1.Month;
                    // Bonus2 contributes only its token, day and month; Key has no field for a
                    // Bonus2 credit.
                    m_bonus2t = (int)((PCom.StandardMedia)MediaInit).Bonus2.Token;
                    m_bonus2Day = (short)((PCom.StandardMedia)MediaInit).Bonus2.Day;
                    m_bonus2Month = (short)((PCom.StandardMedia)MediaInit).Bonus2.Month;
                    m_pursePlus = ((PCom.StandardMedia)MediaInit).PursePlus;
                    break;

                // A free sale must be a PCom.FreeSale and fills only key number, customer code,
                // department code and purse plus; discount, credit, reward and bonus fields stay
                // null.
                case PCom.FunctionCodeValue.fcFreeSale:
                    m_keyNumber = (int)((PCom.FreeSale)MediaInit).KeyNumber;
                    m_customerCode = (int)((PCom.FreeSale)MediaInit).CustomerCode;
                    m_departmentCode = (int)((PCom.FreeSale)MediaInit).DepartmentCode;
                    m_pursePlus = ((PCom.FreeSale)MediaInit).PursePlus;
                    break;
            }
        }

        #endregion

        /// <summary>
        /// Returns true only when all eighteen fields match, stopping at the first difference.
        /// Nullable comparisons are lifted: two nulls count as equal, while null against any value,
        /// 0 included, counts as different. For example, KeyNumber 5 against 5 passes, but a null
        /// Credit against Credit 0 returns false. KeyInit must not be null.
        /// </summary>
        public bool SameKey(Key KeyInit)
        {
            if (FunctionCode != KeyInit.FunctionCode)
                return false;
            if (m_keyNumber != KeyInit.KeyNumber)
                return false;
            if (m_customerCode != KeyInit.CustomerCode)
                return false;
            if (m_departmentCode != KeyInit.DepartmentCode)
                return false;
            if (m_discountLevel != KeyInit.DiscountLevel)
                return false;
            if (m_credit != KeyInit.Credit)
                return false;
            if (m_reward != KeyInit.Reward)
                return false;
            if (m_rewardDay != KeyInit.RewardDay)
                return false;
            if (m_rewardMonth != KeyInit.RewardMonth)
                return false;
            if (m_bonus1c != KeyInit.Bonus1c)
                return false;
            if (m_bonus1t != KeyInit.Bonus1t)
                return false;
            if (m_bonus1Day != KeyInit.Bonus1Day)
                return false;
            if (m_bonus1Month != KeyInit.Bonus1Month)
                return false;
            if (m_bonus2t != KeyInit.Bonus2t)
                return false;
            if (m_bonus2Day != KeyInit.Bonus2Day)
                return false;
            if (m_bonus2Month != KeyInit.Bonus2Month)
                return false;
            if (m_pursePlus != KeyInit.PursePlus)
                return false;
            if (m_tech != KeyInit.Tech)
                return false;
            return true;
        }

        /// <summary>
        /// Returns the Key to the state of a fresh instance except for the given function code.
        /// Tech is cleared too, although the media constructor sets it for every function code.
        /// </summary>
        public void Reset(int functionCode)
        {
            FunctionCode = functionCode;
            m_keyNumber = null;
            m_customerCode = null;
            m_departmentCode = null;
            m_discountLevel = null;
            m_credit = null;
            m_reward = null;
            m_rewardDay = null;
            m_rewardMonth = null;
            m_bonus1c = null;
            m_bonus1t = null;
            m_bonus1Day = null;
            m_bonus1Month = null;
            m_bonus2t = null;
            m_bonus2Day = null;
            m_bonus2Month = null;
            m_pursePlus = null;
            m_tech = null;
        }
    }
}
