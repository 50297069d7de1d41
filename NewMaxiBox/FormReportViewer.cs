/*
 * Fills the Crystal Reports documents kept on this form with the shared mbData.DsMaxiBox dataset
 * and with captions in the current language, then shows one of them in the rptVwrMain viewer.
 * SetParameter picks the report from a ReportType, binds the dataset, and calls the internal
 * helpers. PrintFilter writes the chosen filters and the title, TranslateHeader writes the company
 * and header labels, and the column and summary helpers write their captions. Every helper finds
 * report objects by name and casts them, so a report passed in must hold each object that helper
 * names. The report instances are reused, so text and section flags set by one call persist into
 * the next.
 */
using System;
using System.Windows.Forms;

using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Windows.Forms;

using Language;

using MBComm;
using JalveLin;
using CommonSettings;

namespace NewMaxiBox
{
    public partial class FormReportViewer : Form
    {
        /// <summary>
        /// Builds only the designer layout; no report is bound and no caption is written until
        /// SetParameter runs.
        /// </summary>
        public FormReportViewer()
        {
            InitializeComponent();
        }

        private void SetParameterString(ReportClass rpt)
        {
        }

        /// <summary>
        /// Binds the shared mbData.DsMaxiBox to the report chosen by type, fills its filter and
        /// caption objects, then hands it to the viewer. Every object name used below must exist in
        /// that report's layout. A type with no case leaves the viewer on the report it already
        /// showed, which is CreditOnKey4 right after construction.
        /// </summary>
        public void SetParameter(ReportType type, IFilterSelector filter)
        {
            // Each case binds the dataset to one report instance field, runs the helpers its
            // layout supports and assigns that instance to the viewer last. The cases read filter
            // only through PrintFilter, except TotalCreditOnKey, which reads it directly; either
            // way a null filter fails on the first member access.
            switch (type)
            {
                // Uses the header, filter, column and customer-total helpers but not
                // TranslateMachineSummary, so this layout needs none of the objects ending in 2
                // that the machine totals use.
                case ReportType.FullList:

                    // Binding comes before any caption here and in every other case except
                    // TransactionPerDepartment, whose txtDepartment caption is written first; the
                    // helpers change text objects only and never read the bound rows.
                    ReportFullList.SetDataSource(mbData.DsMaxiBox);
                    TranslateHeader(ReportFullList);

                    // ReportFullList is not ReportFullListUser, so PrintFilter takes its general
                    // branch. That branch needs fltKeyNumber, fltPeriod, fltTime, fltUserGroup,
                    // fltMachineType, fltPriceLine, fltCustomerCode, fltMachineCode and
                    // hdrReportType, plus fltEventType when event types are given and
                    // GroupFooterSection1 when FtCustomerMachine is set.
                    PrintFilter(ReportFullList, filter);
                    TranslateColumnHeader(ReportFullList);

                    TranslateCustomerSummary(ReportFullList);

                    // The viewer shows this report from here on; the captions above are written
                    // into its definition before this point.
                    rptVwrMain.ReportSource = ReportFullList;

                    break;

                // Same steps as FullList with TranslateMachineSummary added, so this layout must
                // hold both the machine totals and the customer totals.
                case ReportType.TransactionPerMachine:

                    ReportFullListPerMachine.SetDataSource(mbData.DsMaxiBox);

                    PrintFilter(ReportFullListPerMachine, filter);

                    TranslateHeader(ReportFullListPerMachine);
                    TranslateColumnHeader(ReportFullListPerMachine);

                    // TranslateMachineSummary and TranslateCustomerSummary write disjoint object
                    // names, so swapping these two calls changes nothing.
                    TranslateMachineSummary(ReportFullListPerMachine);
                    TranslateCustomerSummary(ReportFullListPerMachine);

                    rptVwrMain.ReportSource = ReportFullListPerMachine;

                    break;

                // Runs exactly the helper set of TransactionPerMachine; only the report instance
                // differs.
                case ReportType.TransactionPerKey:

                    ReportFullListPerKey.SetDataSource(mbData.DsMaxiBox);

                    PrintFilter(ReportFullListPerKey, filter);

                    TranslateHeader(ReportFullListPerKey);
                    TranslateColumnHeader(ReportFullListPerKey);

                    TranslateMachineSummary(ReportFullListPerKey);
                    TranslateCustomerSummary(ReportFullListPerKey);

                    rptVwrMain.ReportSource = ReportFullListPerKey;

                    break;

                // txtDepartment is the only caption this report needs beyond the shared helpers.
                case ReportType.TransactionPerDepartment:

                    ((TextObject)ReportFullListPerDepartment.ReportDefinition.ReportObjects["txtDepartment"]).Text = Language.Stringhe.Reparto;

                    ReportFullListPerDepartment.SetDataSource(mbData.DsMaxiBox);

                    PrintFilter(ReportFullListPerDepartment, filter);

                    TranslateHeader(ReportFullListPerDepartment);
                    TranslateColumnHeader(ReportFullListPerDepartment);

                    TranslateMachineSummary(ReportFullListPerDepartment);
                    TranslateCustomerSummary(ReportFullListPerDepartment);

                    rptVwrMain.ReportSource = ReportFullListPerDepartment;

                    break;

                // This report does not call TranslateColumnHeader, so its customer and key
                // captions are set one by one below.
                case ReportType.TotalsPerKey:

                    ReportTotalsPerKey.SetDataSource(mbData.DsMaxiBox);

                    PrintFilter(ReportTotalsPerKey, filter);

                    // The key column here is named txtKeyNumber, not the txtKey written by
                    // TranslateColumnHeader, and only two column captions are set, so this layout
                    // need not hold the other transaction-list column objects.
                    TranslateHeader(ReportTotalsPerKey);
                    // Both summary helpers run here, so this layout needs all eleven machine-total
                    // and all eleven customer-total caption objects, twenty-two in all.
                    TranslateMachineSummary(ReportTotalsPerKey);
                    TranslateCustomerSummary(ReportTotalsPerKey);

                    ((TextObject)ReportTotalsPerKey.ReportDefinition.ReportObjects["txtCustomer"]).Text = Language.Stringhe.CodiceCliente;
                    ((TextObject)ReportTotalsPerKey.ReportDefinition.ReportObjects["txtKeyNumber"]).Text = Language.Stringhe.NumeroChiave;

                    rptVwrMain.ReportSource = ReportTotalsPerKey;

                    break;

                // No column or summary helpers here; the price-line captions are set individually
                // because this layout lacks the other column objects.
                case ReportType.TotalPriceLinesPerMachine:

                    ReportTotalsPriceLinePerMachine.SetDataSource(mbData.DsMaxiBox);

                    PrintFilter(ReportTotalsPriceLinePerMachine, filter);

                    // TranslateHeader's general branch also fills hdrMachineCode, hdrUserGroup,
                    // hdrMachineType and hdrPriceLine, so this layout must carry those header
                    // objects too.
                    TranslateHeader(ReportTotalsPriceLinePerMachine);

                    ((TextObject)ReportTotalsPriceLinePerMachine.ReportDefinition.ReportObjects["txtCustomer"]).Text = Language.Stringhe.CodiceCliente;
                    ((TextObject)ReportTotalsPriceLinePerMachine.ReportDefinition.ReportObjects["txtMachine"]).Text = Language.Stringhe.CodiceMacchina;
                    ((TextObject)ReportTotalsPriceLinePerMachine.ReportDefinition.ReportObjects["txtPriceLine"]).Text = Language.Stringhe.LineaPrezzo;
                    ((TextObject)ReportTotalsPriceLinePerMachine.ReportDefinition.ReportObjects["txtTotalSelections2"]).Text = Language.Stringhe.TotaleSelezioni;
                    ((TextObject)ReportTotalsPriceLinePerMachine.ReportDefinition.ReportObjects["txtQty"]).Text = Language.Stringhe.Qta;

                    rptVwrMain.ReportSource = ReportTotalsPriceLinePerMachine;

                    break;

                // Same captions as the per-machine price-line report plus txtKeyNumber; text2 also
                // takes TotaleSelezioni.
                case ReportType.TotalPriceLinesPerKey:

                    TotalsPriceLinePerKey1.SetDataSource(mbData.DsMaxiBox);

                    // As in every case except FullListUser and TotalCreditOnKey, PrintFilter takes
                    // the title in hdrReportType from GetReportName(filter.FtReport), not from the
                    // type argument, so FtReport and type must agree for the title to name this
                    // report.
                    PrintFilter(TotalsPriceLinePerKey1, filter);

                    TranslateHeader(TotalsPriceLinePerKey1);

                    ((TextObject)TotalsPriceLinePerKey1.ReportDefinition.ReportObjects["txtKeyNumber"]).Text = Language.Stringhe.NumeroChiave;
                    ((TextObject)TotalsPriceLinePerKey1.ReportDefinition.ReportObjects["txtCustomer"]).Text = Language.Stringhe.CodiceCliente;
                    ((TextObject)TotalsPriceLinePerKey1.ReportDefinition.ReportObjects["txtMachine"]).Text = Language.Stringhe.CodiceMacchina;
                    ((TextObject)TotalsPriceLinePerKey1.ReportDefinition.ReportObjects["txtPriceLine"]).Text = Language.Stringhe.LineaPrezzo;
                    ((TextObject)TotalsPriceLinePerKey1.ReportDefinition.ReportObjects["txtTotalSelections2"]).Text = Language.Stringhe.TotaleSelezioni;
                    ((TextObject)TotalsPriceLinePerKey1.ReportDefinition.ReportObjects["txtQty"]).Text = Language.Stringhe.Qta;
                    ((TextObject)TotalsPriceLinePerKey1.ReportDefinition.ReportObjects["text2"]).Text = Language.Stringhe.TotaleSelezioni;

                    // text2 and txtTotalSelections2 both receive TotaleSelezioni; nothing else in
                    // this file writes text2, and TranslateMachineSummary is never called for this
                    // report, so txtTotalSelections2 holds only the caption set here.
                    rptVwrMain.ReportSource = TotalsPriceLinePerKey1;

                    break;

                // Error list: filters, header and column captions only, with no machine or
                // customer totals.
                case ReportType.Errors:

                    Errors1.SetDataSource(mbData.DsMaxiBox);

                    PrintFilter(Errors1, filter);

                    TranslateHeader(Errors1);
                    // TranslateColumnHeader writes twelve column captions, txtError and
                    // txtDiscount among them, so this layout must hold all twelve objects.
                    TranslateColumnHeader(Errors1);

                    rptVwrMain.ReportSource = Errors1;

                    break;

                // txtMachine takes Macchina here, as TranslateColumnHeader writes it, while both
                // price-line reports use CodiceMacchina for the same object name.
                case ReportType.TotalsPerMachine:

                    TotalPerMachine1.SetDataSource(mbData.DsMaxiBox);

                    PrintFilter(TotalPerMachine1, filter);

                    TranslateHeader(TotalPerMachine1);

                    ((TextObject)TotalPerMachine1.ReportDefinition.ReportObjects["txtCustomer"]).Text = Language.Stringhe.CodiceCliente;
                    ((TextObject)TotalPerMachine1.ReportDefinition.ReportObjects["txtMachine"]).Text = Language.Stringhe.Macchina;

                    // Both summary helpers run after the two column captions; they write other
                    // objects, so the order has no effect.
                    TranslateMachineSummary(TotalPerMachine1);
                    TranslateCustomerSummary(TotalPerMachine1);

                    rptVwrMain.ReportSource = TotalPerMachine1;

                    break;

                // No PrintFilter call: company, address and header captions are set here directly.
                // The title carries the date the credit is taken at: FinalDate for a range, else SingleDate.
                case ReportType.TotalCreditOnKey:

                    // TranslateHeader is not called either, so hdrMachineCode, the flt* objects
                    // and GroupFooterSection1 are never touched for this report, and it needs only
                    // the objects named in this case. With FtDate set to ftNone the title still
                    // carries SingleDate, whatever value the filter holds there.
                    CreditOnKey1.SetDataSource(mbData.DsMaxiBox);

                    ((TextObject)CreditOnKey1.ReportDefinition.ReportObjects["txtSocName"]).Text = Properties.Settings.Default.Name;
                    ((TextObject)CreditOnKey1.ReportDefinition.ReportObjects["txtAddress"]).Text = Properties.Settings.Default.Address;

                    
                    ((TextObject)CreditOnKey1.ReportDefinition.ReportObjects["txtValue"]).Text = Language.Stringhe.Valore;
                    
                    ((TextObject)CreditOnKey1.ReportDefinition.ReportObjects["hdrReportType"]).Text = Language.Stringhe.SituazioneCredito + " " + (filter.FtDate == FilterType.ftRange ? filter.FinalDate : filter.SingleDate).ToShortDateString();
                    ((TextObject)CreditOnKey1.ReportDefinition.ReportObjects["hdrPrintDate"]).Text = Language.Stringhe.Stampatoil;
                    
                    ((TextObject)CreditOnKey1.ReportDefinition.ReportObjects["hdrCustomerCode"]).Text = Language.Stringhe.CodiceCliente;
                    ((FieldObject)CreditOnKey1.ReportDefinition.ReportObjects["RTotal01"]).FieldFormat.NumericFormat.DecimalPlaces = (short)SuiteSettings.CurrencyDecimalDigits;

                    // RTotal01 above shows SuiteSettings.CurrencyDecimalDigits decimals, e.g. with
                    // 2 a total of 12.5 prints as 12.50.
                    rptVwrMain.ReportSource = CreditOnKey1;
                    break;
                // Here TranslateHeader runs before PrintFilter, unlike most cases; the two write
                // different objects, so the order has no effect.
                case ReportType.FullListUser:

                    // Passing this field sends PrintFilter and TranslateHeader down their user
                    // branches, so this layout needs fltUsername, fltDepartmentCode, hdrUsername
                    // and hdrDepartmentCode, and none of the machine, user-group or price-line
                    // filter objects.
                    ReportFullListUser.SetDataSource(mbData.DsMaxiBox);
                    TranslateHeader(ReportFullListUser);

                    PrintFilter(ReportFullListUser, filter);
                    // TranslateColumnHeader has no user branch, so this layout still needs all
                    // twelve transaction columns, txtMachine included.
                    TranslateColumnHeader(ReportFullListUser);

                    TranslateCustomerSummary(ReportFullListUser);

                    rptVwrMain.ReportSource = ReportFullListUser;

                    break;
            }
        }

        #region Internal Report Methods

        /// <summary>
        /// Writes the active filters into the flt* text objects and the report title into
        /// hdrReportType. Each unrestricted dimension prints NessunaRestrizione. Only text objects
        /// and one section flag are changed, never the bound data.
        /// </summary>
        internal void PrintFilter(ReportClass rpt, IFilterSelector filter)
        {
            // Reference comparison with this form's own ReportFullListUser instance. Only that
            // object gets the user layout; FullListUser1, though of the same report class, would
            // take the else branch and would need the machine-oriented objects.
            if (rpt == ReportFullListUser)
            {
                // When FtUser is set, Username is printed unchanged, so an empty name gives a
                // blank field rather than NessunaRestrizione.
                if (filter.FtUser)
                {
                    ((TextObject)rpt.ReportDefinition.ReportObjects["fltUsername"]).Text = filter.Username;
                }
                else
                {
                    ((TextObject)rpt.ReportDefinition.ReportObjects["fltUsername"]).Text = Language.Stringhe.NessunaRestrizione;
                }
                // One flag gates three codes. When FtCustomerDepartmentKey is off, all three print
                // NessunaRestrizione even if codes are set; when it is on, each null code prints
                // NessunaRestrizione on its own.
                if (filter.FtCustomerDepartmentKey)
                {
                    // Customer codes are zero-padded to five digits, e.g. 42 prints as 00042; a
                    // code of six or more digits prints in full, e.g. 123456.
                    if (filter.CustomerCode != null)
                    {
                        ((TextObject)rpt.ReportDefinition.ReportObjects["fltCustomerCode"]).Text = filter.CustomerCode.Value.ToString("00000");
                    }
                    else
                    {
                        ((TextObject)rpt.ReportDefinition.ReportObjects["fltCustomerCode"]).Text = Language.Stringhe.NessunaRestrizione;
                    }
                    // Department codes take three digits, e.g. 7 prints as 007.
                    if (filter.DepartmentCode != null)
                    {
                        ((TextObject)rpt.ReportDefinition.ReportObjects["fltDepartmentCode"]).Text = filter.DepartmentCode.Value.ToString("000");
                    }
                    else
                    {
                        ((TextObject) rpt.ReportDefinition.ReportObjects["fltDepartmentCode"]).Text = Language.Stringhe.NessunaRestrizione;
                    }
                    // Key numbers are padded to three digits here, e.g. 5 prints as 005, while the
                    // general branch prints SingleKeyNumber unpadded.
                    if (filter.SingleKeyNumber != null)
                    {
                        ((TextObject)rpt.ReportDefinition.ReportObjects["fltKeyNumber"]).Text = filter.SingleKeyNumber.Value.ToString("000");
                    }
                    else
                    {
                        ((TextObject)rpt.ReportDefinition.ReportObjects["fltKeyNumber"]).Text = Language.Stringhe.NessunaRestrizione;
                    }
                }
                else
                {
                    ((TextObject) rpt.ReportDefinition.ReportObjects["fltCustomerCode"]).Text = Language.Stringhe.NessunaRestrizione;
                    ((TextObject) rpt.ReportDefinition.ReportObjects["fltDepartmentCode"]).Text = Language.Stringhe.NessunaRestrizione;
                    ((TextObject) rpt.ReportDefinition.ReportObjects["fltKeyNumber"]).Text = Language.Stringhe.NessunaRestrizione;
                }
                // Any FtDate value other than the three handled cases writes nothing, so fltPeriod
                // keeps its previous text.
                switch (filter.FtDate)
                {
                    case FilterType.ftNone:
                        ((TextObject)rpt.ReportDefinition.ReportObjects["fltPeriod"]).Text = Language.Stringhe.NessunaRestrizione;
                        break;
                    // ToShortDateString follows the current culture, so the same filter prints
                    // differently under another culture.
                    case FilterType.ftSingle:
                        ((TextObject)rpt.ReportDefinition.ReportObjects["fltPeriod"]).Text = filter.SingleDate.ToShortDateString();
                        break;
                    // The range text is Da, start date, A, final date, separated by single spaces.
                    case FilterType.ftRange:
                        ((TextObject)rpt.ReportDefinition.ReportObjects["fltPeriod"]).Text = Language.Stringhe.Da + " " + filter.StartDate.ToShortDateString() + " " + Language.Stringhe.A + " " + filter.FinalDate.ToShortDateString();
                        break;
                }
                // Unlike the general branch, a single hour prints only StartHour after a leading
                // space; FinalHour is read only for a range.
                switch (filter.FtHour)
                {
                    case FilterType.ftNone:
                        ((TextObject)rpt.ReportDefinition.ReportObjects["fltTime"]).Text = Language.Stringhe.NessunaRestrizione;
                        break;
                    case FilterType.ftSingle:
                        ((TextObject)rpt.ReportDefinition.ReportObjects["fltTime"]).Text = " " + filter.StartHour.ToShortTimeString();
                        break;
                    case FilterType.ftRange:
                        ((TextObject)rpt.ReportDefinition.ReportObjects["fltTime"]).Text = Language.Stringhe.Da + " " + filter.StartHour.ToShortTimeString() + " " + Language.Stringhe.A + " " + filter.FinalHour.ToShortTimeString();
                        break;
                }
                // Event types are not checked for null or empty here, so ftSingle needs at least
                // one entry in filter.EventType; ftRange prints the literal "..." instead of a
                // list. After this switch the title is always the FullListUser report name, not
                // the one from filter.FtReport.
                switch (filter.FtEventType)
                {
                    case FilterType.ftNone:
                        ((TextObject)rpt.ReportDefinition.ReportObjects["fltEventType"]).Text = Language.Stringhe.NessunaRestrizione;
                        break;
                    case FilterType.ftSingle:
                        ((TextObject)rpt.ReportDefinition.ReportObjects["fltEventType"]).Text = Utility.EventID2ToString(filter.EventType[0]);
                        break;
                    case FilterType.ftRange:
                        ((TextObject)rpt.ReportDefinition.ReportObjects["fltEventType"]).Text = "...";
                        break;
                }
                ((TextObject)rpt.ReportDefinition.ReportObjects["hdrReportType"]).Text = Utility.GetReportName(ReportType.FullListUser);
            }
            else
            {
                // General branch: each filter dimension is written by its own switch on an Ft*
                // flag, with NessunaRestrizione for ftNone; flag values outside the handled cases
                // leave the object as it was.
                switch (filter.FtKeyNumber)
                {
                    case FilterType.ftNone:
                        ((TextObject)rpt.ReportDefinition.ReportObjects["fltKeyNumber"]).Text = Language.Stringhe.NessunaRestrizione;
                        break;
                    // SingleKeyNumber is printed with its own ToString, with no padding and no
                    // null check, unlike the user branch.
                    case FilterType.ftSingle:
                        ((TextObject)rpt.ReportDefinition.ReportObjects["fltKeyNumber"]).Text = filter.SingleKeyNumber.ToString();
                        break;
                    // Prints start and end of the key range, e.g. keys 10 to 20 give "<Da> 10 <A>
                    // 20"; the non-user branch does not pad key numbers.
                    case FilterType.ftRange:
                        ((TextObject)rpt.ReportDefinition.ReportObjects["fltKeyNumber"]).Text = Language.Stringhe.Da + " " + filter.StartKeyNumber + " " + Language.Stringhe.A + " " + filter.FinalKeyNumber.ToString();
                        break;
                }
                // Produces the same period text as the user branch, with the range spread over
                // three lines of code.
                switch (filter.FtDate)
                {
                    case FilterType.ftNone:
                        ((TextObject)rpt.ReportDefinition.ReportObjects["fltPeriod"]).Text = Language.Stringhe.NessunaRestrizione;
                        break;
                    case FilterType.ftSingle:
                        ((TextObject)rpt.ReportDefinition.ReportObjects["fltPeriod"]).Text = filter.SingleDate.ToShortDateString();
                        break;
                    case FilterType.ftRange:
                        ((TextObject)rpt.ReportDefinition.ReportObjects["fltPeriod"]).Text = Language.Stringhe.Da + " "
                            + filter.StartDate.ToShortDateString() + " " + Language.Stringhe.A + " "
                            + filter.FinalDate.ToShortDateString();
                        break;
                }
                switch (filter.FtHour)
                {
                    case FilterType.ftNone:
                        ((TextObject)rpt.ReportDefinition.ReportObjects["fltTime"]).Text = Language.Stringhe.NessunaRestrizione;
                        break;
                    // Single and Range both print StartHour to FinalHour, e.g. "<Da> 08:00 <A>
                    // 12:00" in the culture's short time format.
                    case FilterType.ftSingle:
                    case FilterType.ftRange:
                        ((TextObject)rpt.ReportDefinition.ReportObjects["fltTime"]).Text =
                            Language.Stringhe.Da + " " + filter.StartHour.ToShortTimeString() + " " + Language.Stringhe.A + " " + filter.FinalHour.ToShortTimeString();
                        break;
                }
                // User groups print with their default ToString, e.g. a range from 1 to 3 gives Da
                // 1 A 3.
                switch (filter.FtUG)
                {
                    case FilterType.ftNone:
                        ((TextObject)rpt.ReportDefinition.ReportObjects["fltUserGroup"]).Text = Language.Stringhe.NessunaRestrizione;
                        break;
                    case FilterType.ftSingle:
                        ((TextObject)rpt.ReportDefinition.ReportObjects["fltUserGroup"]).Text = filter.SingleUG.ToString();
                        break;
                    case FilterType.ftRange:
                        ((TextObject)rpt.ReportDefinition.ReportObjects["fltUserGroup"]).Text =
                            Language.Stringhe.Da + " " + filter.StartUG.ToString() + " " + Language.Stringhe.A + " " + filter.FinalUG.ToString();
                        break;
                }
                switch (filter.FtMachineType)
                {
                    case FilterType.ftNone:
                        ((TextObject)rpt.ReportDefinition.ReportObjects["fltMachineType"]).Text = Language.Stringhe.NessunaRestrizione;
                        break;
                    case FilterType.ftSingle:
                    // Single and Range share one text, built by NwSystemsToString from
                    // filter.MachineType.
                    case FilterType.ftRange:
                        ((TextObject)rpt.ReportDefinition.ReportObjects["fltMachineType"]).Text = Utility.NwSystemsToString(filter.MachineType);
                        break;
                }
                // Price lines follow the same pattern as user groups: the single value, or Da
                // start A final.
                switch (filter.FtPriceLine)
                {
                    case FilterType.ftNone:
                        ((TextObject)rpt.ReportDefinition.ReportObjects["fltPriceLine"]).Text = Language.Stringhe.NessunaRestrizione;
                        break;
                    case FilterType.ftSingle:
                        ((TextObject)rpt.ReportDefinition.ReportObjects["fltPriceLine"]).Text = filter.SinglePriceLine.ToString();
                        break;
                    case FilterType.ftRange:
                        ((TextObject)rpt.ReportDefinition.ReportObjects["fltPriceLine"]).Text = Language.Stringhe.Da + " " + filter.StartPriceLine.ToString() + " " + Language.Stringhe.A + " " + filter.FinalPriceLine.ToString();
                        break;
                }
                #region EventType Filter
                // Without at least one event type the whole switch is skipped, and fltEventType
                // keeps whatever text the report object already holds, including text written by
                // an earlier call on the same instance.
                if (filter.EventType != null && filter.EventType.Count > 0)
                {
                    // Because of the guard above, even ftNone writes NessunaRestrizione only when
                    // the list is non-empty; a null or empty list skips that too.
                    switch (filter.FtEventType)
                    {
                        case FilterType.ftNone:
                            ((TextObject)rpt.ReportDefinition.ReportObjects["fltEventType"]).Text = Language.Stringhe.NessunaRestrizione;
                            break;
                        // Only the first entry of filter.EventType is shown, even if the list
                        // holds more.
                        case FilterType.ftSingle:
                            ((TextObject)rpt.ReportDefinition.ReportObjects["fltEventType"]).Text = Utility.EventID2ToString(filter.EventType[0]);
                            break;
                        case FilterType.ftRange:
                            ((TextObject)rpt.ReportDefinition.ReportObjects["fltEventType"]).Text = "...";
                            break;
                    }
                }
                #endregion
                // One flag gates both codes. When FtCustomerMachine is off, customer and machine
                // print NessunaRestrizione regardless of CustomerCode or MachineCode; when on, the
                // customer code is padded to five digits as in the user branch.
                if (filter.FtCustomerMachine)
                {
                    if (filter.CustomerCode != null)
                    {
                        ((TextObject)rpt.ReportDefinition.ReportObjects["fltCustomerCode"]).Text = filter.CustomerCode.Value.ToString("00000");
                    }
                    else
                    {
                        ((TextObject)rpt.ReportDefinition.ReportObjects["fltCustomerCode"]).Text = Language.Stringhe.NessunaRestrizione;
                    }
                    // IsNullOrEmpty treats an empty machine code as no restriction, the same as
                    // null.
                    if (!String.IsNullOrEmpty(filter.MachineCode))
                    {
                        ((TextObject)rpt.ReportDefinition.ReportObjects["fltMachineCode"]).Text = filter.MachineCode;
                        // Both branches set the suppress flag because the report object lives on
                        // the form and is reused by later calls, so a previous setting would
                        // otherwise persist. With one machine code GroupFooterSection1 is hidden;
                        // without one it is shown. When FtCustomerMachine is off, the flag stays
                        // as the last call left it.
                        rpt.ReportDefinition.Sections["GroupFooterSection1"].SectionFormat.EnableSuppress = true;
                    }
                    else
                    {
                        ((TextObject)rpt.ReportDefinition.ReportObjects["fltMachineCode"]).Text = Language.Stringhe.NessunaRestrizione;
                        rpt.ReportDefinition.Sections["GroupFooterSection1"].SectionFormat.EnableSuppress = false;
                    }
                }
                else
                {
                    ((TextObject)rpt.ReportDefinition.ReportObjects["fltCustomerCode"]).Text = Language.Stringhe.NessunaRestrizione;
                    ((TextObject)rpt.ReportDefinition.ReportObjects["fltMachineCode"]).Text = Language.Stringhe.NessunaRestrizione;
                }

                ((TextObject)rpt.ReportDefinition.ReportObjects["hdrReportType"]).Text = Utility.GetReportName(filter.FtReport);
            }
        }

        /// <summary>
        /// Sets company name and address from application settings and the header captions in the
        /// current language. It never writes hdrReportType or any flt* object, so calling it before
        /// or after PrintFilter gives the same result.
        /// </summary>
        internal void TranslateHeader(ReportClass rpt)
        {
            // The header labels pair one to one with the flt* objects PrintFilter fills in the
            // same branch. There are seven in the user branch (username, customer, key, period,
            // time, department, event type) and nine in the general branch (customer, machine,
            // key, period, time, user group, machine type, event type, price line).
            if (rpt == ReportFullListUser)
            {
                ((TextObject)rpt.ReportDefinition.ReportObjects["txtSocName"]).Text = Properties.Settings.Default.Name;
                ((TextObject)rpt.ReportDefinition.ReportObjects["txtAddress"]).Text = Properties.Settings.Default.Address;
                ((TextObject)rpt.ReportDefinition.ReportObjects["hdrPrintDate"]).Text = Language.Stringhe.Stampatoil;
                ((TextObject)rpt.ReportDefinition.ReportObjects["hdrUsername"]).Text = Language.Stringhe.Utente;
                ((TextObject)rpt.ReportDefinition.ReportObjects["hdrCustomerCode"]).Text = Language.Stringhe.CodiceCliente;
                ((TextObject)rpt.ReportDefinition.ReportObjects["hdrKeyNumber"]).Text = Language.Stringhe.NumeroChiave;
                ((TextObject)rpt.ReportDefinition.ReportObjects["hdrPeriod"]).Text = Language.Stringhe.Periodo;
                ((TextObject)rpt.ReportDefinition.ReportObjects["hdrTime"]).Text = Language.Stringhe.Ora;
                ((TextObject)rpt.ReportDefinition.ReportObjects["hdrDepartmentCode"]).Text = Language.Stringhe.CodiceReparto;
                ((TextObject)rpt.ReportDefinition.ReportObjects["hdrEventType"]).Text = Language.Stringhe.TipoEvento;
            }
            else
            {
                ((TextObject)rpt.ReportDefinition.ReportObjects["txtSocName"]).Text = Properties.Settings.Default.Name;
                ((TextObject)rpt.ReportDefinition.ReportObjects["txtAddress"]).Text = Properties.Settings.Default.Address;
                ((TextObject)rpt.ReportDefinition.ReportObjects["hdrPrintDate"]).Text = Language.Stringhe.Stampatoil;
                ((TextObject)rpt.ReportDefinition.ReportObjects["hdrCustomerCode"]).Text = Language.Stringhe.CodiceCliente;
                ((TextObject)rpt.ReportDefinition.ReportObjects["hdrMachineCode"]).Text = Language.Stringhe.CodiceMacchina;
                ((TextObject)rpt.ReportDefinition.ReportObjects["hdrKeyNumber"]).Text = Language.Stringhe.NumeroChiave;
                ((TextObject)rpt.ReportDefinition.ReportObjects["hdrPeriod"]).Text = Language.Stringhe.Periodo;
                ((TextObject)rpt.ReportDefinition.ReportObjects["hdrTime"]).Text = Language.Stringhe.Ora;

                ((TextObject)rpt.ReportDefinition.ReportObjects["hdrUserGroup"]).Text = Language.Stringhe.UserGroup;
                ((TextObject)rpt.ReportDefinition.ReportObjects["hdrMachineType"]).Text = Language.Stringhe.Tiposistema;
                ((TextObject)rpt.ReportDefinition.ReportObjects["hdrEventType"]).Text = Language.Stringhe.TipoEvento;
                ((TextObject)rpt.ReportDefinition.ReportObjects["hdrPriceLine"]).Text = Language.Stringhe.LineaPrezzo;
            }
        }

        /// <summary>
        /// Captions of the per-machine totals, whose object names end in 2 and match the customer
        /// totals in TranslateCustomerSummary one to one. A report passed here must contain all
        /// eleven objects.
        /// </summary>
        internal void TranslateMachineSummary(ReportClass rpt)
        {
            // The current culture's currency symbol after a space, e.g. with symbol "€" the sales
            // caption becomes TotaleVendite followed by " €".
            string _Currency = " " + System.Globalization.NumberFormatInfo.CurrentInfo.CurrencySymbol;
            ((TextObject)rpt.ReportDefinition.ReportObjects["txtTotalMachine"]).Text = Language.Stringhe.TOTALEMACCHINA;
            ((TextObject)rpt.ReportDefinition.ReportObjects["txtTotalSelections2"]).Text = Language.Stringhe.TotaleSelezioni;
            ((TextObject)rpt.ReportDefinition.ReportObjects["txtTotalSales2"]).Text = Language.Stringhe.TotaleVendite + _Currency;
            ((TextObject)rpt.ReportDefinition.ReportObjects["txtTotalRevaluationCash2"]).Text = Language.Stringhe.TotaleRicaricheAContante + _Currency;
            ((TextObject)rpt.ReportDefinition.ReportObjects["txtSelectionsBonus12"]).Text = Language.Stringhe.Selezionibonus1;
            ((TextObject)rpt.ReportDefinition.ReportObjects["txtSelectionsBonus22"]).Text = Language.Stringhe.Selezionibonus2;
            ((TextObject)rpt.ReportDefinition.ReportObjects["txtSelectionsReward2"]).Text = Language.Stringhe.Selezionifidelizzazione;
            ((TextObject)rpt.ReportDefinition.ReportObjects["txtSelectionsPromotion2"]).Text = Language.Stringhe.Selezionipromozione;
            ((TextObject)rpt.ReportDefinition.ReportObjects["txtTotalCharge2"]).Text = Language.Stringhe.TotaleRicariche + _Currency;
            ((TextObject)rpt.ReportDefinition.ReportObjects["txtTotalE82"]).Text = Language.Stringhe.TotalFailedVends;
            ((TextObject)rpt.ReportDefinition.ReportObjects["txtTotalE8Value2"]).Text = Language.Stringhe.TotalFailedValue + _Currency;
        }

        /// <summary>
        /// Captions of the per-customer totals; every full list except the error list, plus the
        /// per-key and per-machine totals, calls this.
        /// </summary>
        internal void TranslateCustomerSummary(ReportClass rpt)
        {
            // Same currency suffix as in TranslateMachineSummary, read from the current culture at
            // call time, so the captions follow the culture active when SetParameter runs. These
            // object names carry no 2 suffix, which keeps them apart from the machine totals when
            // one report holds both.
            string _Currency = " " + System.Globalization.NumberFormatInfo.CurrentInfo.CurrencySymbol;
            ((TextObject)rpt.ReportDefinition.ReportObjects["txtTotalCustomer"]).Text = Language.Stringhe.TOTALECLIENTE;
            ((TextObject)rpt.ReportDefinition.ReportObjects["txtTotalSelections"]).Text = Language.Stringhe.TotaleSelezioni;
            ((TextObject)rpt.ReportDefinition.ReportObjects["txtTotalSales"]).Text = Language.Stringhe.TotaleVendite + _Currency;
            ((TextObject)rpt.ReportDefinition.ReportObjects["txtTotalRevaluationCash"]).Text = Language.Stringhe.TotaleRicaricheAContante + _Currency;
            ((TextObject)rpt.ReportDefinition.ReportObjects["txtSelectionsBonus1"]).Text = Language.Stringhe.Selezionibonus1;
            ((TextObject)rpt.ReportDefinition.ReportObjects["txtSelectionsBonus2"]).Text = Language.Stringhe.Selezionibonus2;
            ((TextObject)rpt.ReportDefinition.ReportObjects["txtSelectionsReward"]).Text = Language.Stringhe.Selezionifidelizzazione;
            ((TextObject)rpt.ReportDefinition.ReportObjects["txtSelectionsPromotion"]).Text = Language.Stringhe.Selezionipromozione;
            ((TextObject)rpt.ReportDefinition.ReportObjects["txtTotalCharge"]).Text = Language.Stringhe.TotaleRicariche + _Currency;
            ((TextObject)rpt.ReportDefinition.ReportObjects["txtTotalE8"]).Text = Language.Stringhe.TotalFailedVends;
            ((TextObject)rpt.ReportDefinition.ReportObjects["txtTotalE8Value"]).Text = Language.Stringhe.TotalFailedValue + _Currency;
        }

        /// <summary>
        /// Column captions of the transaction lists. The totals and price-line reports do not come
        /// through here and set their own txtCustomer, txtMachine and similar objects directly.
        /// </summary>
        internal void TranslateColumnHeader(ReportClass rpt)
        {
            ((TextObject)rpt.ReportDefinition.ReportObjects["txtCustomer"]).Text = Language.Stringhe.CodiceCliente;
            ((TextObject)rpt.ReportDefinition.ReportObjects["txtKey"]).Text = Language.Stringhe.NumeroChiave;
            ((TextObject)rpt.ReportDefinition.ReportObjects["txtDateTime"]).Text = Language.Stringhe.DataEOra;
            ((TextObject)rpt.ReportDefinition.ReportObjects["txtMachine"]).Text = Language.Stringhe.Macchina;
            ((TextObject)rpt.ReportDefinition.ReportObjects["txtEventType"]).Text = Language.Stringhe.TipoEvento;
            ((TextObject)rpt.ReportDefinition.ReportObjects["txtSelName"]).Text = Language.Stringhe.NomiSelezioni;
            ((TextObject)rpt.ReportDefinition.ReportObjects["txtQty"]).Text = Language.Stringhe.Qta;
            ((TextObject)rpt.ReportDefinition.ReportObjects["txtStartValue"]).Text = Language.Stringhe.ValoreIniziale;
            ((TextObject)rpt.ReportDefinition.ReportObjects["txtFinalValue"]).Text = Language.Stringhe.ValoreFinale;
            ((TextObject)rpt.ReportDefinition.ReportObjects["txtValue"]).Text = Language.Stringhe.Valore;
            ((TextObject)rpt.ReportDefinition.ReportObjects["txtDiscount"]).Text = Language.Stringhe.Sconto;
            ((TextObject)rpt.ReportDefinition.ReportObjects["txtError"]).Text = Language.Stringhe.Errore;
        }

        #endregion

        /// <summary>
        /// Attached to ReportTotalsPerKey.InitReport in InitializeComponent; removing this method
        /// requires removing that subscription too, or the form will not compile.
        /// </summary>
        private void ReportTotalsPerKey_InitReport(object sender, EventArgs e)
        {

        }
    }
}
