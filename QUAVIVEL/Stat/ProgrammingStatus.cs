/*
 * Turns a packed 32-bit status word, an audit record count and an optional extra code into
 * configuration settings exposed as properties. Both constructors go through SetProgrammingStatus.
 * It takes a system ID from the top byte of the word and unpacks the lower bit fields only for IDs
 * 70 to 99; other ID ranges get a fixed purse value and an audit mode picked from the audit count.
 * The three-argument constructor can skip decoding entirely, or override the audit mode
 * afterwards. PurseTypeStr turns the decoded purse setting into display text.
 */
using QUAVIVEL.Eva;

namespace QUAVIVEL.Stat
{
    public class ProgrammingStatus
    {
        /// <summary>
        /// System ID codes compared against the top byte of SE, both in SetProgrammingStatus and in
        /// SwUG.
        /// </summary>
        private const int svZIPRAM = 30;
        private const int svZIPUG = 31;
        private const int svZIP3EP = 32;
        private const int svZIP3EP2 = 33;
        private const int svZIPRAMRR = 46;
        private const int svZIPUGRR = 47;
        private const int svZIP3EPRR = 48;
        private const int svZIP3EP2RR = 49;
        private const int svZIPLDRAM = 51;
        private const int svZIPLDRAMP = 52;
        private const int svCaterPay = 100;
        private const int svCaterPay2 = 101;
        private const int svCaterPay3 = 102;
        private const int svCaterPay4 = 103;
        private const int svCaterPay5 = 104;
        private const int svCaterPayUG = 105;
        private const int svCaterPayUG2 = 106;
        private const int svCaterPayUG3 = 107;
        private const int svCaterPayUG4 = 108;
        private const int svCaterPayUG5 = 109;
        private const int svCaterLink = 110;
        private const int svCaterLink2 = 111;
        private const int svCaterLink3 = 112;
        private const int svCaterLink4 = 113;
        private const int svCaterLink5 = 114;
        private const int svCaterLinkUG = 115;
        private const int svCaterLinkUG2 = 116;
        private const int svCaterLinkUG3 = 117;
        private const int svCaterLinkUG4 = 118;
        private const int svCaterLinkUG5 = 119;
        private const int svTicketDispenser = 120;
        private const int svTicketDispenser2 = 121;
        private const int svTicketDispenser3 = 122;
        private const int svTicketDispenser4 = 123;
        private const int svTicketDispenser5 = 124;
        private const int svTicketDispenserUG = 125;
        private const int svTicketDispenserUG2 = 126;
        private const int svTicketDispenserUG3 = 127;
        private const int svTicketDispenserUG4 = 128;
        private const int svTicketDispenserUG5 = 129;
        /// <summary>
        /// Exclusive upper bound of the last range checked in SwUG, so IDs 125 to 129 count as UG
        /// but 130 does not.
        /// </summary>
        private const int svLast = 130;

        /// <summary>
        /// Audit count that selects AuditModeType.Extended, but only for system IDs 46 and 47.
        /// </summary>
        public const int EXTENDED_AUDIT_COUNT = 1147;

        /// <summary>
        /// Always in 0 to 255, since it is masked from the top byte of SE; it keeps its default of
        /// 0 when the three-argument constructor takes the S1017 == 10 path.
        /// </summary>
        private int m_SysID;
        private bool m_newStat;
        private bool m_UG;
        private string m_swStr;
        private bool m_ram;
        private CoinReaderType m_coinReader;
        private BillReaderType m_billReader;
        private SystemTypeType m_systemType;
        private PurseType m_purse;
        private bool m_negativeCredit;
        public KeyTechType m_keyTech;
        private bool m_longMachineCode;
        private AuditModeType m_auditType;
        private bool m_AuditCorrupted;
        private bool m_AuditStronglyCorrupted;
        private bool m_bakcup;
        private VMCProtocolType m_vmcProtocol;

        public int SysID
        {
            get
            {
                return m_SysID;
            }
        }

        public bool NewStat
        {
            get
            {
                return m_newStat;
            }
        }

        public bool UG
        {
            get
            {
                return m_UG;
            }
        }

        public string SWstr
        {
            get
            {
                return m_swStr;
            }
        }

        public bool Ram
        {
            get
            {
                return m_ram;
            }
            set
            {
                m_ram = value;
            }
        }

        public CoinReaderType CoinReader
        {
            get
            {
                return m_coinReader;
            }
            set
            {
                m_coinReader = value;
            }
        }

        public BillReaderType BillReader
        {
            get
            {
                return m_billReader;
            }
            set
            {
                m_billReader = value;
            }
        }

        public SystemTypeType SystemType
        {
            get
            {
                return m_systemType;
            }
            set
            {
                m_systemType = value;
            }
        }

        public PurseType Purse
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

        public bool NegativeCredit
        {
            get
            {
                return m_negativeCredit;
            }
            set
            {
                m_negativeCredit = value;
            }
        }

        public KeyTechType KeyTech
        {
            get
            {
                return m_keyTech;
            }
            set
            {
                m_keyTech = value;
            }
        }

        public bool LongMachineCode
        {
            get
            {
                return m_longMachineCode;
            }
            set
            {
                m_longMachineCode = value;
            }
        }

        public AuditModeType AuditType
        {
            get
            {
                return m_auditType;
            }
            set
            {
                m_auditType = value;
            }
        }

        public bool Backup
        {
            get
            {
                return m_bakcup;
            }
            set
            {
                m_bakcup = value;
            }
        }
        public VMCProtocolType VMCProtocl
        {
            get
            {
                return m_vmcProtocol;
            }
            set
            {
                m_vmcProtocol = value;
            }
        }


        public bool AuditCorrupted
        {
            get
            {
                return m_AuditCorrupted;
            }
            set
            {
                m_AuditCorrupted = value;
            }
        }

        public bool AuditStronglyCorrupted
        {
            get
            {
                return m_AuditStronglyCorrupted;
            }
            set
            {
                m_AuditStronglyCorrupted = value;
            }
        }




        public enum CoinReaderType
        {
            Standard,
            StandardEuro,
            BynaryType1,
            BynaryType2,
            ExecutiveRR,
            MDB
        }

        public enum BillReaderType
        {
            UsaParallel,
            UsaSerial,
            Smile,
            JCM,
            ParallelItaly,
            MDB
        }

        public enum SystemTypeType
        {
            EM,
            ES,
            MDB,
            BDVMaster,
            BDVSlave
        }

        public enum PurseType
        {
            NotAvaliable,
            Purse1Unique,
            Purse2,
            Purse3

        }

        public enum KeyTechType
        {
            kt125MHZ,
            ktMifare,
            ktAll
        }

        public enum AuditModeType
        {
            Standard,
            MaxiKey,
            Extended,
            DDCMP60,
            DDCMP60Plus,
            DEX60,
            DEX60Plus,
            EVADTS5A,
            EVADTS5B,
            EVADTS5C,
            EVADTS6
        }

        public enum VMCProtocolType
        {
            Standard,
            PriceHolding
        }

        /// <summary>
        /// An S1017 of 10 bypasses SE decoding completely, so SysID stays 0, UG stays false and the
        /// reader, purse and other fields keep their enum defaults. Any other S1017 decodes
        /// normally and then can only change the audit mode.
        /// </summary>
        public ProgrammingStatus(int SE, int AuditCount, int S1017)
        {
            if (S1017 == 10)
            {
                this.m_auditType = AuditModeType.EVADTS6;
                this.m_AuditStronglyCorrupted = false;
                this.m_newStat = true;
            }
            else
            {
                SetProgrammingStatus(SE, AuditCount);
                // The override applies only when AuditCount is exactly 1898 and S1017 is 7, 8 or
                // 9; any other S1017 leaves the audit mode set by SetProgrammingStatus.
                if (AuditCount == 1898)
                {
                    switch (S1017)
                    {
                        case 7: this.m_auditType = AuditModeType.EVADTS5A; break;
                        case 8: this.m_auditType = AuditModeType.EVADTS5B; break;
                        case 9: this.m_auditType = AuditModeType.EVADTS5C; break;
                    }
                }
            }
        }

        public ProgrammingStatus(int SE, int AuditCount)
        {
            SetProgrammingStatus(SE, AuditCount);
        }

        /// <summary>
        /// Fields not assigned on a given path keep their previous values, which after construction
        /// are the zero defaults, so for example the audit mode stays Standard unless a case below
        /// sets it.
        /// </summary>
        private void SetProgrammingStatus(int SE, int AuditCount)
        {
            // A status word of exactly zero is the only input that marks the audit as strongly
            // corrupted.
            if (SE == 0)
                m_AuditStronglyCorrupted = true;
            else
                m_AuditStronglyCorrupted = false;
            // Example: SE = 0x4A000A01 gives (0x4A000A01 >> 24) & 0xFF = 0x4A = 74, which falls in
            // the 70 to 99 range decoded below.
            m_SysID = (SE >> 24) & 0xFF;            
            // New-style status covers IDs 46 to 99 plus the two single codes 121 and 123, so IDs
            // 70 to 99 are always new-style.
            m_newStat = ((m_SysID >= ProgrammingStatus.svZIPRAMRR) &&
                        (m_SysID <= 99)) || (m_SysID == svTicketDispenser2) || (m_SysID == svTicketDispenser4);
            // Must run after m_newStat is assigned, because SwUG reads the NewStat property and
            // returns true for every new-style ID.
            m_UG = SwUG(m_SysID);
            if ((m_SysID >= 70) && (m_SysID <= 99))
            {
                // Bits 0 to 2 give the coin reader; for 0x4A000A01 this is 1, StandardEuro. The
                // next two fields use bits 3 to 5 and 6 to 8, which are 0 here, giving UsaParallel
                // and EM.
                m_coinReader = (CoinReaderType)(SE & 0x07);
                m_billReader = (BillReaderType)((SE >> 3) & 0x07);
                m_systemType = (SystemTypeType)((SE >> 6) & 0x07);
                // Bits 9 and 10 plus one, so a field value of 0 maps to Purse1Unique and this path
                // never yields NotAvaliable. For 0x0A01, (0x0A01 >> 9) & 3 = 1, giving Purse2.
                m_purse = (PurseType)(((SE >> 9) & 0x03) + 1);
                // Bit 11 is 1 for 0x0A01, so negative credit is enabled in the example.
                m_negativeCredit = ((SE >> 11) & 0x01) == 1;
                m_keyTech = (KeyTechType)((SE >> 12) & 0x03);
                m_longMachineCode = ((SE >> 14) & 0x01) == 1;
                m_AuditCorrupted = ((SE >> 15) & 0x01) == 1;
                // Only bit 16 is read; bit 17 is not used by any field.
                m_vmcProtocol = (VMCProtocolType)((SE >> 16)&0x01);
                // Four bits, 18 to 21, give values 0 to 15 and are cast straight to the enum; for
                // example 5 gives DEX60.
                m_auditType = (AuditModeType)((SE >> 18) & 0x0F);
                // Bits 22 and 23 must equal exactly 1; a value of 2 or 3 leaves backup false.
                m_bakcup= (((SE >> 22) & 0x03) == 1);
            }
            else
                if ((m_SysID >= svZIPRAMRR) && (m_SysID <= svZIPUGRR))
                {
                    // IDs 46 and 47 carry no purse, and their audit mode comes from the record
                    // count rather than from bits in SE.
                    this.m_purse = PurseType.NotAvaliable;
                    // Counts other than 137 and EXTENDED_AUDIT_COUNT leave the audit mode
                    // unchanged.
                    switch (AuditCount)
                    {
                        case 137: m_auditType = AuditModeType.MaxiKey; break;
                        case EXTENDED_AUDIT_COUNT: m_auditType = AuditModeType.Extended; break;
                    }
                }
                else
                    if ((m_SysID >= svZIPLDRAM) &&
                        (m_SysID <= svZIPLDRAMP))
                    {
                        // IDs 51 and 52 recognise only the 137 count; the Extended count is not
                        // checked here.
                        m_purse = PurseType.NotAvaliable;
                        switch (AuditCount)
                        {
                            case 137: m_auditType = AuditModeType.MaxiKey; break;
                        }
                    }
                    else
                        m_purse = PurseType.NotAvaliable;
        }

        /// <summary>
        /// Purse2 and Purse3 give a plain number with a leading space, and Purse1Unique adds
        /// localized text. NotAvaliable and any value outside the named members fall to the
        /// localized default.
        /// </summary>
        public string PurseTypeStr()
        {
            string s;
            switch (m_purse)
            {
                case PurseType.Purse1Unique:
                    s = " 1 / " + Language.Stringhe.Unico;
                    break;
                case PurseType.Purse2:
                    s = " 2";
                    break;
                case PurseType.Purse3:
                    s = " 3";
                    break;
                default:
                    s = Language.Stringhe.nondisponibile;
                    break;
            }
            return s;
        }

        /// <summary>
        /// Reports UG for ID 31, for 105 to 109, 115 to 119 and 125 to 129, and for any ID already
        /// flagged as new-style.
        /// </summary>
        private bool SwUG(int sysID)
        {
            bool isUG = false;
            // The upper bounds are exclusive and point at the next group's base code, so for
            // example 110 itself is not UG.
            if ((sysID == svZIPUG) ||
                ((sysID >= svCaterPayUG) && (sysID < svCaterLink)) || 
                ((sysID >= svCaterLinkUG) && (sysID < svTicketDispenser)) || 
                ((sysID >= svTicketDispenserUG) && (sysID < svLast))||
                (NewStat))
                isUG = true;
            return isUG;
        }
    }

}
