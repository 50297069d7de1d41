using System;
using System.Collections.Generic;

namespace JalveLin
{
    #region FilterType
	/// <summary>
	/// Tipologie di filtri disponibili
	/// </summary>
	/// 
	public enum FilterType : int
	{
		/// <summary>
		/// Nessun filtro applicato
		/// </summary>
		ftNone = 0,
		/// <summary>
		/// Filtro su valore singolo
		/// </summary>
		ftSingle = 1,
		/// <summary>
		/// Filtro su range di valori
		/// </summary>
		ftRange = 2 
	}
    #endregion

    #region ReportType
    /// <summary>
    /// Tipologia di report
    /// </summary>
    public enum ReportType : int
    {
        /// <summary>
        /// GetReportName has a name for every value except TotalCreditOnKey and None, which give an
        /// empty string.
        /// </summary>
        FullList = 0,
        TransactionPerMachine = 1,
        TransactionPerKey = 2,
        TransactionPerDepartment = 3,
        TotalsPerMachine = 4,
        TotalsPerKey = 5,
        TotalPriceLinesPerMachine = 6,
        TotalPriceLinesPerKey = 7,
        Errors = 8,
        TotalCreditOnKey = 9,
        FullListUser = 10,
        None = 11
    }
    #endregion

    /// <summary>
    /// Parametri di filtro del sign selector
    /// </summary>
	#region IFilterSelector
	public interface IFilterSelector
	{
        #region KeyNumber
        /// <summary>
        /// Filtra in base alla proprietà SingleKeyNumber o al range di selezione definito da  StartKeyNumber e FinalKeyNumber
        /// </summary>
        FilterType FtKeyNumber { get; set; }
        /// <summary>
        /// Numero di chiave da ricercare nel caso l'operatore sia Equal
        /// </summary>
        int? SingleKeyNumber { get; set; }
        /// <summary>
        /// Numero iniziale al range di chiavi nel caso l'operatore sia Between
        /// </summary>
        int StartKeyNumber { get; set; }
        /// <summary>
        /// Numero finale al range di chiavi nel caso l'operatore sia Between
        /// </summary>
        int FinalKeyNumber { get; set; }
        #endregion

        #region Date
        /// <summary>
        /// Filtra in base o alla proprietà SingleDate o al range di selezione definito da  StartDate e FinalDate
        /// </summary>
        FilterType FtDate { get; set; }
        /// <summary>
        /// Data da ricercare nel caso l'operatore sia Equal
        /// </summary>
        DateTime SingleDate { get; set; }
        /// <summary>
        /// Data iniziale al range di date nel caso l'operatore sia Between
        /// </summary>
        DateTime StartDate { get; set; }
        /// <summary>
        /// Data finale al range di date nel caso l'operatore sia Between
        /// </summary>
        DateTime FinalDate { get; set; }
        #endregion

        #region Hour
        /// <summary>
        /// Filtra in base al range di selezione definito da  StartHour e FinalHour
        /// </summary>
        FilterType FtHour { get; set; }
        /// <summary>
        /// Ora iniziale al range di ore nel caso l'operatore sia Between
        /// </summary>
        DateTime StartHour { get; set; }
        /// <summary>
        /// Ora finale al range di ore nel caso l'operatore sia Between
        /// </summary>
        DateTime FinalHour { get; set; }
        #endregion

        #region UG
        /// <summary>
        /// Filtra in base o alla proprietà SingleUG o al range di selezione definito da  StartUG e FinalUG
        /// </summary>
        FilterType FtUG { get; set; }
        /// <summary>
        /// UG da ricercare nel caso l'operatore sia Equal
        /// </summary>
        int SingleUG { get; set; }
        /// <summary>
        /// UG iniziale al range di UG nel caso l'operatore sia Between
        /// </summary>
        int StartUG { get; set; }
        /// <summary>
        /// UG finale al range di UG nel caso l'operatore sia Between
        /// </summary>
        int FinalUG { get; set; }
        #endregion

        #region MachineType
        /// <summary>
        /// Filtra in base ad una tipologia di macchina
        /// </summary>
        FilterType FtMachineType { get; set; }
        /// <summary>
        /// Read only when FtMachineType selects a filter. ftNone is value 0, so an unset filter
        /// applies no machine-type restriction.
        /// </summary>
        NWSystems MachineType { get; set; }
        #endregion

        #region EventType
        /// <summary>
        /// Filtra in base ad una tipologia di evento
        /// </summary>
        FilterType FtEventType { get; set; }
        /// <summary>
        /// List of event codes accepted when FtEventType is set. Can be null, since FilterOnFile
        /// copies it as is.
        /// </summary>
        List<EventCodes> EventType { get; set; }
        #endregion

        #region PriceLine
        /// <summary>
        /// Filtra in base al numero di Riga di prezzo di una vendita
        /// </summary>
        FilterType FtPriceLine { get; set; }
        /// <summary>
        /// Singolo numero da ricercare nel caso l'operatore sia Equal
        /// </summary>
        int SinglePriceLine { get; set; }
        /// <summary>
        /// Numero iniziale al range di numeri nel caso l'operatore sia Between
        /// </summary>
        int StartPriceLine { get; set; }
        /// <summary>
        /// Numero finale al range di numeri nel caso l'operatore sia Between
        /// </summary>
        int FinalPriceLine { get; set; }
        #endregion

        #region CustomerMachine
        /// <summary>
        /// Turns on the customer/machine filter. CustomerCode may be null.
        /// </summary>
        bool FtCustomerMachine { get; set; }
        int? CustomerCode { get; set; }
        string MachineCode { get; set; }
        #endregion

        /// <summary>
        /// Turns on the filter on UserId and Username.
        /// </summary>
        bool FtUser { get; set; }
        int UserId { get; set; }
        string Username { get; set; }

        /// <summary>
        /// Turns on the department filter on DepartmentCode. FilterOnFile does not save this flag.
        /// </summary>
        bool FtCustomerDepartmentKey { get; set; }
        int? DepartmentCode { get; set; }

		/// <summary>
		/// Report to produce; GetReportName gives its title.
		/// </summary>
		ReportType FtReport { get; set; }

        bool CreditCard { get; set; }
        bool Key3 { get; set; }
        bool BreasyCreditCard { get; set; }
        bool BreasyEwallet { get; set; }
	}
	#endregion
}
