namespace JalveLin {
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class OldMaxiBoxDataSet : global::System.Data.DataSet {
        private AuditDataTable tableAudit;
        private MasterEventDataTable tableMasterEvent;

        public OldMaxiBoxDataSet() {
            this.DataSetName = "OldMaxiBoxDataSet";
            this.tableAudit = new AuditDataTable();
            this.tableMasterEvent = new MasterEventDataTable();
            this.Tables.Add(this.tableAudit);
            this.Tables.Add(this.tableMasterEvent);
        }

        public AuditDataTable Audit {
            get {
                return this.tableAudit;
            }
        }

        public MasterEventDataTable MasterEvent {
            get {
                return this.tableMasterEvent;
            }
        }

        public partial class AuditDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            public AuditDataTable() : base("Audit") {
                this.Columns.Add("ID", typeof(int));
                this.Columns.Add("date", typeof(global::System.DateTime));
                this.Columns.Add("time", typeof(global::System.DateTime));
                this.Columns.Add("customer", typeof(int));
                this.Columns.Add("machine", typeof(string));
                this.Columns.Add("numOfTransactions", typeof(int));
                this.Columns.Add("reader", typeof(string));
                this.Columns.Add("SYSID", typeof(int));
            }

            public global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            protected override global::System.Type GetRowType() {
                return typeof(AuditRow);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new AuditRow(builder);
            }
        }

        public partial class MasterEventDataTable : global::System.Data.DataTable {
            public MasterEventDataTable() : base("MasterEvent") {
                this.Columns.Add("AUDIT", typeof(int));
                this.Columns.Add("date", typeof(global::System.DateTime));
                this.Columns.Add("time", typeof(global::System.DateTime));
                this.Columns.Add("errorCode", typeof(short));
                this.Columns.Add("keyCustomer", typeof(int));
                this.Columns.Add("keyDepartment", typeof(int));
                this.Columns.Add("type", typeof(short));
                this.Columns.Add("finalCredit", typeof(decimal));
                this.Columns.Add("keyNumber", typeof(int));
                this.Columns.Add("multiplicity", typeof(int));
                this.Columns.Add("priceLine", typeof(int));
                this.Columns.Add("initialCredit", typeof(decimal));
                this.Columns.Add("value", typeof(decimal));
            }

            protected override global::System.Type GetRowType() {
                return typeof(MasterEventRow);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new MasterEventRow(builder);
            }
        }

        public partial class AuditRow : global::System.Data.DataRow {
            internal AuditRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }

            public int ID { get { return ((int)(this["ID"])); } }
            public global::System.DateTime date { get { return ((global::System.DateTime)(this["date"])); } }
            public global::System.DateTime time { get { return ((global::System.DateTime)(this["time"])); } }
            public int customer { get { return ((int)(this["customer"])); } }
            public string machine { get { return ((string)(this["machine"])); } }
            public int numOfTransactions { get { return ((int)(this["numOfTransactions"])); } }
            public string reader { get { return ((string)(this["reader"])); } }
            public int SYSID { get { return ((int)(this["SYSID"])); } }
        }

        public partial class MasterEventRow : global::System.Data.DataRow {
            internal MasterEventRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }

            public global::System.DateTime date { get { return ((global::System.DateTime)(this["date"])); } }
            public global::System.DateTime time { get { return ((global::System.DateTime)(this["time"])); } }
            public short errorCode { get { return ((short)(this["errorCode"])); } }
            public int keyCustomer { get { return ((int)(this["keyCustomer"])); } }
            public int keyDepartment { get { return ((int)(this["keyDepartment"])); } }
            public short type { get { return ((short)(this["type"])); } }
            public decimal finalCredit { get { return ((decimal)(this["finalCredit"])); } }
            public int keyNumber { get { return ((int)(this["keyNumber"])); } }
            public int multiplicity { get { return ((int)(this["multiplicity"])); } }
            public int priceLine { get { return ((int)(this["priceLine"])); } }
            public decimal initialCredit { get { return ((decimal)(this["initialCredit"])); } }
            public decimal value { get { return ((decimal)(this["value"])); } }
            public bool IskeyCustomerNull() { return this.IsNull("keyCustomer"); }
            public bool IskeyDepartmentNull() { return this.IsNull("keyDepartment"); }
            public bool IsfinalCreditNull() { return this.IsNull("finalCredit"); }
            public bool IskeyNumberNull() { return this.IsNull("keyNumber"); }
            public bool IsmultiplicityNull() { return this.IsNull("multiplicity"); }
            public bool IspriceLineNull() { return this.IsNull("priceLine"); }
            public bool IsinitialCreditNull() { return this.IsNull("initialCredit"); }
            public bool IsvalueNull() { return this.IsNull("value"); }
        }
    }
}

namespace JalveLin.OldMaxiBoxDataSetTableAdapters {
    public partial class AuditTableAdapter : global::System.ComponentModel.Component {
        private global::FirebirdSql.Data.FirebirdClient.FbDataAdapter _adapter = new global::FirebirdSql.Data.FirebirdClient.FbDataAdapter(@"SELECT * FROM ""Audit""", new global::FirebirdSql.Data.FirebirdClient.FbConnection());

        internal global::FirebirdSql.Data.FirebirdClient.FbConnection Connection {
            get { return this._adapter.SelectCommand.Connection; }
            set { this._adapter.SelectCommand.Connection = value; }
        }

        public bool ClearBeforeFill { get; set; } = true;

        public virtual int Fill(OldMaxiBoxDataSet.AuditDataTable dataTable) {
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            return this._adapter.Fill(dataTable);
        }
    }

    public partial class MasterEventTableAdapter : global::System.ComponentModel.Component {
        private global::FirebirdSql.Data.FirebirdClient.FbDataAdapter _adapter = new global::FirebirdSql.Data.FirebirdClient.FbDataAdapter(@"SELECT * FROM ""MasterEvent""", new global::FirebirdSql.Data.FirebirdClient.FbConnection());

        internal global::FirebirdSql.Data.FirebirdClient.FbConnection Connection {
            get { return this._adapter.SelectCommand.Connection; }
            set { this._adapter.SelectCommand.Connection = value; }
        }

        public bool ClearBeforeFill { get; set; } = true;

        public virtual int Fill(OldMaxiBoxDataSet.MasterEventDataTable dataTable) {
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            return this._adapter.Fill(dataTable);
        }
    }
}
