namespace PCom
{
    /// <summary>
    /// Set coin parameters
    /// Interface class to set parameter comands
    /// </summary>
    public class PcInterfaceParameters : ISetCodes
    {
        /// <summary>
        /// Defaults: operator code 1 for both the new and the old code, no purse and negative
        /// credit off.
        /// </summary>
        private PcInterfaceParameters()
	    {
            m_operatorCode = 0x00000001;
            m_previousOperatorCode = 0x00000001;
            m_purse = PurseValue.pNoPurse;
            m_negativeCredit = false;
	    }
        /// <summary>
        /// True for enabling negative credit
        /// False for disabling negative credits
        /// </summary>
        private bool m_negativeCredit;
        /// <summary>
        /// Purse deleting flag
        /// </summary>
        private PurseValue m_purse;
        /// <summary>
        /// New operator code
        /// </summary>
        private uint m_operatorCode;
        /// <summary>
        /// old operator code
        /// </summary>
        private uint m_previousOperatorCode;


        #region interface to ISetCodes
        /// <summary>
        /// Media type of the player
        /// </summary>
        public MediaTypeValue MediaType
        {
            get
            {
                // MediaType is not stored here; it reads and writes the CommandManager value, so
                // both always agree.
                return CommandManager.GetInstance().MediaType;
            }
            set
            {
                CommandManager.GetInstance().MediaType = value;
            }
        }
        /// <summary>
        /// Negative Credit
        /// </summary>
        public bool NegativeCredit
        {
            get { return m_negativeCredit; }
            // CommandManager compares each status response against this flag. Changing it forces
            // the codes to be sent again until the device reports the same value.
            set { m_negativeCredit = value; }
        }

        public PurseValue Purse
        {
            get
            {
                return m_purse;
            }
            set
            {
                m_purse = value;
            }
        }
        /// <summary>
        /// New operator code
        /// </summary>
        public uint OperatorCode
        {
            get
            {
                return m_operatorCode;
            }
            set
            {
                m_operatorCode = value;
            }
        }
        /// <summary>
        /// old operator code
        /// </summary>
        public uint PreviousOperatorCode
        {
            get
            {
                return m_previousOperatorCode;
            }
            set
            {
                m_previousOperatorCode = value;
            }
        }
        #endregion

        #region singleton implementation
        static private PcInterfaceParameters _Instance = null;
        /// <summary>
        /// Lazy singleton without locking; every caller shares the same parameter set.
        /// </summary>
        public static PcInterfaceParameters GetInstance()
        {
            if (_Instance == null)
            {
                _Instance = new PcInterfaceParameters();
            }
            return _Instance;
        }
        #endregion
    }
}
