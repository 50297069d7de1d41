using System.Collections.Generic;
using CrystalDecisions.CrystalReports.Engine;

namespace NewMaxiBox.Report
{
    /// <summary>
    /// Object names of the report layouts, as FormReportViewer sets them.
    /// </summary>
    static class Layout
    {
        internal const string Rows = "print_global_data_view";
        internal static readonly string[] None = new string[0];
        internal static readonly string[] Footer = { "GroupFooterSection1" };
        internal static readonly string[] Header = { "txtSocName", "txtAddress", "hdrPrintDate", "hdrReportType", "hdrCustomerCode", "hdrMachineCode", "hdrKeyNumber", "hdrPeriod", "hdrTime", "hdrUserGroup", "hdrMachineType", "hdrEventType", "hdrPriceLine" };
        internal static readonly string[] Filter = { "fltCustomerCode", "fltMachineCode", "fltKeyNumber", "fltPeriod", "fltTime", "fltUserGroup", "fltMachineType", "fltEventType", "fltPriceLine" };
        internal static readonly string[] UserHeader = { "txtSocName", "txtAddress", "hdrPrintDate", "hdrReportType", "hdrUsername", "hdrCustomerCode", "hdrDepartmentCode", "hdrKeyNumber", "hdrPeriod", "hdrTime", "hdrEventType" };
        internal static readonly string[] UserFilter = { "fltUsername", "fltCustomerCode", "fltDepartmentCode", "fltKeyNumber", "fltPeriod", "fltTime", "fltEventType" };
        internal static readonly string[] Columns = { "txtCustomer", "txtKey", "txtDateTime", "txtMachine", "txtEventType", "txtSelName", "txtQty", "txtStartValue", "txtFinalValue", "txtValue", "txtDiscount", "txtError" };
        internal static readonly string[] Machine = { "txtTotalMachine", "txtTotalSelections2", "txtTotalSales2", "txtTotalRevaluationCash2", "txtSelectionsBonus12", "txtSelectionsBonus22", "txtSelectionsReward2", "txtSelectionsPromotion2", "txtTotalCharge2", "txtTotalE82", "txtTotalE8Value2" };
        internal static readonly string[] Customer = { "txtTotalCustomer", "txtTotalSelections", "txtTotalSales", "txtTotalRevaluationCash", "txtSelectionsBonus1", "txtSelectionsBonus2", "txtSelectionsReward", "txtSelectionsPromotion", "txtTotalCharge", "txtTotalE8", "txtTotalE8Value" };

        internal static string[] Of(params string[][] parts)
        {
            List<string> names = new List<string>();
            foreach (string[] part in parts)
                foreach (string name in part)
                    if (!names.Contains(name))
                        names.Add(name);
            return names.ToArray();
        }
    }

    public class FullList : ReportClass
    {
        public FullList() : base(Layout.Rows, Layout.Of(Layout.Header, Layout.Filter, Layout.Columns, Layout.Customer), Layout.None, Layout.Footer) { }
    }

    public class FullListMachine : ReportClass
    {
        public FullListMachine() : base(Layout.Rows, Layout.Of(Layout.Header, Layout.Filter, Layout.Columns, Layout.Machine, Layout.Customer), Layout.None, Layout.Footer) { }
    }

    public class FullListKey : ReportClass
    {
        public FullListKey() : base(Layout.Rows, Layout.Of(Layout.Header, Layout.Filter, Layout.Columns, Layout.Machine, Layout.Customer), Layout.None, Layout.Footer) { }
    }

    public class FullListDepartment : ReportClass
    {
        public FullListDepartment() : base(Layout.Rows, Layout.Of(Layout.Header, Layout.Filter, new string[] { "txtDepartment" }, Layout.Columns, Layout.Machine, Layout.Customer), Layout.None, Layout.Footer) { }
    }

    public class FullListUser : ReportClass
    {
        public FullListUser() : base(Layout.Rows, Layout.Of(Layout.UserHeader, Layout.UserFilter, Layout.Columns, Layout.Customer), Layout.None, Layout.None) { }
    }

    public class TotalsPerKey : ReportClass
    {
        public TotalsPerKey() : base(Layout.Rows, Layout.Of(Layout.Header, Layout.Filter, new string[] { "txtCustomer", "txtKeyNumber" }, Layout.Machine, Layout.Customer), Layout.None, Layout.Footer) { }
    }

    public class TotalPerMachine : ReportClass
    {
        public TotalPerMachine() : base(Layout.Rows, Layout.Of(Layout.Header, Layout.Filter, new string[] { "txtCustomer", "txtMachine" }, Layout.Machine, Layout.Customer), Layout.None, Layout.Footer) { }
    }

    public class TotalsPriceLinePerMachine : ReportClass
    {
        public TotalsPriceLinePerMachine() : base(Layout.Rows, Layout.Of(Layout.Header, Layout.Filter, new string[] { "txtCustomer", "txtMachine", "txtPriceLine", "txtQty", "txtTotalSelections2" }), Layout.None, Layout.Footer) { }
    }

    public class TotalsPriceLinePerKey : ReportClass
    {
        public TotalsPriceLinePerKey() : base(Layout.Rows, Layout.Of(Layout.Header, Layout.Filter, new string[] { "txtCustomer", "txtKeyNumber", "txtMachine", "txtPriceLine", "txtQty", "txtTotalSelections2", "text2" }), Layout.None, Layout.Footer) { }
    }

    public class Errors : ReportClass
    {
        public Errors() : base(Layout.Rows, Layout.Of(Layout.Header, Layout.Filter, Layout.Columns), Layout.None, Layout.Footer) { }
    }

    public class CreditOnKey : ReportClass
    {
        public CreditOnKey() : base("TotalsOnKey", new string[] { "txtSocName", "txtAddress", "hdrReportType", "hdrPrintDate", "hdrCustomerCode", "txtValue" }, new string[] { "RTotal01" }, Layout.None) { }
    }
}
