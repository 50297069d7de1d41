/*
 * Captures one report's filter choices in an object that stands alone. The constructor reads every
 * setting from an IFilterSelector in one pass. It narrows the end of the date and hour ranges and
 * stores all other values as given. The properties then expose each value through a plain get and
 * set, with no checks. IsTotal classifies the report using only the report type passed to the
 * constructor. ReportData also implements IFilterSelector, so an instance can be the source for
 * another copy, and the copy's date and hour fallback then yields the same values.
 */
using System;
using System.Collections.Generic;

namespace JalveLin
{
    /// <summary>
    /// Snapshot of the filter settings chosen for one report, copied from a filter selector at
    /// construction.
    /// </summary>
    public class ReportData : IFilterSelector
    {
        /// <summary>
        /// Kept apart from FtReport; IsTotal depends only on this field.
        /// </summary>
        public ReportType reportType;

        private int _NumOfRows;

        /// <summary>
        /// Each numeric filter group pairs a FilterType mode with a single value and a start and
        /// final range. The constructor checks the mode only for the date and hour groups. Nothing
        /// here checks that a start value comes before its final value.
        /// </summary>
        private FilterType _FtKeyNumber;
        private int? _SingleKeyNumber;
        private int _StartKeyNumber;
        private int _FinalKeyNumber;

        private FilterType _FtDate;
        private DateTime _SingleDate;
        private DateTime _StartDate;
        private DateTime _FinalDate;

        /// <summary>
        /// The hour group has no single value, only start and final. Without a range mode,
        /// StartHour is the only hour that carries information.
        /// </summary>
        private FilterType _FtHour;
        private DateTime _StartHour;
        private DateTime _FinalHour;

        private FilterType _FtUG;
        private int _SingleUG;
        private int _StartUG;
        private int _FinalUG;

        private FilterType _FtMachineType;
        private NWSystems _MachineType;

        private FilterType _FtEventType;

        private FilterType _FtPriceLine;
        private int _SinglePriceLine;
        private int _StartPriceLine;
        private int _FinalPriceLine;

        /// <summary>
        /// The customer and machine, user, and department groups use a plain bool switch instead of
        /// a FilterType, so they cannot take a range.
        /// </summary>
        private bool _FtCustomerMachine;
        private int? _CustomerCode;
        private string _MachineCode;

        private bool _FtUser;
        private int _UserId;
        private string _Username;

        private bool _FtCustomerDepartmentKey;
        private int? _DepartmentCode;

        private ReportType _FtReport;

        /// <summary>
        /// These payment-style flags are copied exactly as the selector holds them. Nothing in this
        /// class combines them or checks them against each other.
        /// </summary>
        private bool _CreditCard;
        private bool _Key3;

        private bool _BreasyCreditCard;
        private bool _BreasyEwallet;

        private List<EventCodes> _EventType;

        public ReportData(ReportType rt, IFilterSelector ifs)
        {
            // rt is stored apart from the selector, so the same selector can back reports of
            // different types.
            this.reportType = rt;

            // Key-number limits are copied without the non-range fallback used for dates.
            // FinalKeyNumber therefore keeps whatever the selector held, even under a single-key
            // filter.
            this._FtKeyNumber = ifs.FtKeyNumber;
            this._SingleKeyNumber = ifs.SingleKeyNumber;
            this._StartKeyNumber = ifs.StartKeyNumber;
            this._FinalKeyNumber = ifs.FinalKeyNumber;

            this._FtDate = ifs.FtDate;
            // SingleDate is stored as given and plays no part in deriving FinalDate.
            this._SingleDate = ifs.SingleDate;
            this._StartDate = ifs.StartDate;
            // For any date filter other than a range, the end equals the start, so a single-day
            // query covers StartDate to StartDate.
            this._FinalDate = ifs.FtDate != FilterType.ftRange ? ifs.StartDate : ifs.FinalDate;

            this._FtHour = ifs.FtHour;
            this._StartHour = ifs.StartHour;
            // Same rule as the date: without a range filter the end hour equals the start hour.
            this._FinalHour = ifs.FtHour != FilterType.ftRange ? ifs.StartHour : ifs.FinalHour;

            // Like the key numbers, the UG and price-line ranges are copied as they are, with no
            // fallback.
            this._FtUG = ifs.FtUG;
            this._SingleUG = ifs.SingleUG;
            this._StartUG = ifs.StartUG;
            this._FinalUG = ifs.FinalUG;

            this._FtMachineType = ifs.FtMachineType;
            this._MachineType = ifs.MachineType;

            this._FtEventType = ifs.FtEventType;
            // The list reference is shared with the selector, not copied, so later changes to
            // either are seen by both.
            _EventType = ifs.EventType;

            this._FtPriceLine = ifs.FtPriceLine;
            this._SinglePriceLine = ifs.SinglePriceLine;
            this._StartPriceLine = ifs.StartPriceLine;
            this._FinalPriceLine = ifs.FinalPriceLine;

            this._FtCustomerMachine = ifs.FtCustomerMachine;
            this._CustomerCode = ifs.CustomerCode;
            this._MachineCode = ifs.MachineCode;

            this._FtUser = ifs.FtUser;
            this._UserId = ifs.UserId;
            this._Username = ifs.Username;

            this._FtCustomerDepartmentKey = ifs.FtCustomerDepartmentKey;
            this._DepartmentCode = ifs.DepartmentCode;

            // Nothing reconciles this value with rt. For example, rt TotalsPerKey with a selector
            // whose FtReport is FullList leaves IsTotal true while FtReport still reads FullList.
            this._FtReport = ifs.FtReport;

            this._CreditCard = ifs.CreditCard;
            this._Key3 = ifs.Key3;

            this._BreasyCreditCard = ifs.BreasyCreditCard;
            this._BreasyEwallet = ifs.BreasyEwallet;
        }

        /// <summary>
        /// Leaves every filter at its default, with the lists and strings null.
        /// </summary>
        public ReportData()
        {
        }

        #region GetterAndSetters
        /// <summary>
        /// True only for the four totals report types; every other type, including values not
        /// listed, gives false.
        /// </summary>
        public bool IsTotal
        {
            get
            {
                // result starts false and only the first group of cases sets it to true. Every
                // other case just breaks, so a new totals type needs its own case in that first
                // group to count as a total.
                bool result = false;

                switch (reportType)
                {
                    case ReportType.TotalsPerMachine:
                    case ReportType.TotalsPerKey:
                    case ReportType.TotalPriceLinesPerMachine:
                    case ReportType.TotalPriceLinesPerKey:
                        result = true;
                        break;
                    case ReportType.FullList:
                        break;
                    case ReportType.TransactionPerMachine:
                        break;
                    case ReportType.TransactionPerKey:
                        break;
                    case ReportType.TransactionPerDepartment:
                        break;
                    case ReportType.Errors:
                        break;
                    case ReportType.TotalCreditOnKey:
                        break;
                    case ReportType.FullListUser:
                        break;
                    default:
                        break;
                }
                return result;
            }
        }

        public FilterType FtKeyNumber
        {
            get { return _FtKeyNumber; }
            set { _FtKeyNumber = value; }
        }

        /// <summary>
        /// This value is nullable, unlike the range ends. A missing single key passes through as
        /// null, while StartKeyNumber and FinalKeyNumber fall back to 0.
        /// </summary>
        public int? SingleKeyNumber
        {
            get { return _SingleKeyNumber; }
            set { _SingleKeyNumber = value; }
        }

        public int StartKeyNumber
        {
            get { return _StartKeyNumber; }
            set { _StartKeyNumber = value; }
        }

        public int FinalKeyNumber
        {
            get { return _FinalKeyNumber; }
            set { _FinalKeyNumber = value; }
        }

        public FilterType FtDate
        {
            get { return _FtDate; }
            set { _FtDate = value; }
        }

        public DateTime SingleDate
        {
            get { return _SingleDate; }

            set { _SingleDate = value; }
        }

        public DateTime StartDate
        {
            get { return _StartDate; }
            set { _StartDate = value; }
        }

        /// <summary>
        /// Setting FinalDate or FtDate after construction does not reapply the non-range fallback,
        /// so FinalDate can come to differ from StartDate even when the filter is not a range.
        /// </summary>
        public DateTime FinalDate
        {
            get { return _FinalDate; }
            set { _FinalDate = value; }
        }

        public FilterType FtHour
        {
            get { return _FtHour; }
            set { _FtHour = value; }
        }

        public DateTime StartHour
        {
            get { return _StartHour; }
            set { _StartHour = value; }
        }

        /// <summary>
        /// The same applies here: changing FtHour later leaves FinalHour as it was.
        /// </summary>
        public DateTime FinalHour
        {
            get { return _FinalHour; }
            set { _FinalHour = value; }
        }

        public FilterType FtUG
        {
            get { return _FtUG; }
            set { _FtUG = value; }
        }

        public int SingleUG
        {
            get { return _SingleUG; }
            set { _SingleUG = value; }
        }

        public int StartUG
        {
            get { return _StartUG; }
            set { _StartUG = value; }
        }

        public int FinalUG
        {
            get { return _FinalUG; }
            set { _FinalUG = value; }
        }

        public FilterType FtMachineType
        {
            get { return _FtMachineType; }
            set { _FtMachineType = value; }
        }

        public NWSystems MachineType
        {
            get { return _MachineType; }
            set { _MachineType = value; }
        }

        public FilterType FtEventType
        {
            get { return _FtEventType; }
            set { _FtEventType = value; }
        }

        public List<EventCodes> EventType
        {
            get { return _EventType; }
            set { _EventType = value; }
        }

        public FilterType FtPriceLine
        {
            get { return _FtPriceLine; }
            set { _FtPriceLine = value; }
        }

        public int SinglePriceLine
        {
            get { return _SinglePriceLine; }
            set { _SinglePriceLine = value; }
        }

        public int StartPriceLine
        {
            get { return _StartPriceLine; }
            set { _StartPriceLine = value; }
        }

        public int FinalPriceLine
        {
            get { return _FinalPriceLine; }
            set { _FinalPriceLine = value; }
        }


        #region Filters

        public bool FtCustomerMachine
        {
            get { return _FtCustomerMachine; }
            set { _FtCustomerMachine = value; }
        }

        /// <summary>
        /// Null here means no customer code was given. The bool FtCustomerMachine, not this value,
        /// records whether the filter is on.
        /// </summary>
        public int? CustomerCode
        {
            get { return _CustomerCode; }
            set { _CustomerCode = value; }
        }

        public string MachineCode
        {
            get { return _MachineCode; }
            set { _MachineCode = value; }
        }

        public bool FtUser
        {
            get { return _FtUser; }
            set { _FtUser = value; }
        }

        public int UserId
        {
            get { return _UserId; }
            set { _UserId = value; }
        }

        public string Username
        {
            get { return _Username; }
            set { _Username = value; }
        }

        public bool FtCustomerDepartmentKey
        {
            get { return _FtCustomerDepartmentKey; }
            set { _FtCustomerDepartmentKey = value; }
        }

        /// <summary>
        /// A null department code passes through unchanged from the selector, separate from the
        /// FtCustomerDepartmentKey switch.
        /// </summary>
        public int? DepartmentCode
        {
            get { return _DepartmentCode; }
            set { _DepartmentCode = value; }
        }

        public ReportType FtReport
        {
            get { return _FtReport; }
            set { _FtReport = value; }
        }

        public bool CreditCard
        {
            get { return _CreditCard; }
            set { _CreditCard = value; }
        }

        public bool Key3
        {
            get { return _Key3; }
            set { _Key3 = value; }
        }

        public bool BreasyCreditCard
        {
            get { return _BreasyCreditCard; }
            set { _BreasyCreditCard = value; }
        }

        public bool BreasyEwallet
        {
            get { return _BreasyEwallet; }
            set { _BreasyEwallet = value; }
        }

        #endregion Filters

        #endregion 
    }
}
