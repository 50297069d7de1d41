namespace JalveLin {
    
    
    public partial class DatasetMaxiBox : global::System.Data.DataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        public partial class print_global_data_viewDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columncustomer_code;
            
            private global::System.Data.DataColumn columnmachine_code;
            
            private global::System.Data.DataColumn columnreader_code;
            
            private global::System.Data.DataColumn columntype;
            
            private global::System.Data.DataColumn columntype_name;
            
            private global::System.Data.DataColumn columndate_time;
            
            private global::System.Data.DataColumn columnu_g;
            
            private global::System.Data.DataColumn columnkey_number;
            
            private global::System.Data.DataColumn columnstart_value;
            
            private global::System.Data.DataColumn columnfinal_value;
            
            private global::System.Data.DataColumn columnvalue;
            
            private global::System.Data.DataColumn columnmult;
            
            private global::System.Data.DataColumn columnselection_number;
            
            private global::System.Data.DataColumn columnresult;
            
            private global::System.Data.DataColumn columnprint_start_value;
            
            private global::System.Data.DataColumn columnprint_final_value;
            
            private global::System.Data.DataColumn columnprint_value;
            
            private global::System.Data.DataColumn columndiscount_value;
            
            private global::System.Data.DataColumn columnprint_discount_value;
            
            private global::System.Data.DataColumn columndiscount_type;
            
            private global::System.Data.DataColumn columnprint_discount_type;
            
            private global::System.Data.DataColumn columnsys_id;
            
            private global::System.Data.DataColumn columnselection_name;
            
            private global::System.Data.DataColumn columnprint_mult;
            
            private global::System.Data.DataColumn columnusername;
            
            private global::System.Data.DataColumn columnkey_customer_code;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public print_global_data_viewDataTable() {
                this.TableName = "print_global_data_view";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal print_global_data_viewDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected print_global_data_viewDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn customer_codeColumn {
                get {
                    return this.columncustomer_code;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn machine_codeColumn {
                get {
                    return this.columnmachine_code;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn reader_codeColumn {
                get {
                    return this.columnreader_code;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn typeColumn {
                get {
                    return this.columntype;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn type_nameColumn {
                get {
                    return this.columntype_name;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn date_timeColumn {
                get {
                    return this.columndate_time;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn u_gColumn {
                get {
                    return this.columnu_g;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn key_numberColumn {
                get {
                    return this.columnkey_number;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn start_valueColumn {
                get {
                    return this.columnstart_value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn final_valueColumn {
                get {
                    return this.columnfinal_value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn valueColumn {
                get {
                    return this.columnvalue;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn multColumn {
                get {
                    return this.columnmult;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn selection_numberColumn {
                get {
                    return this.columnselection_number;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn resultColumn {
                get {
                    return this.columnresult;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn print_start_valueColumn {
                get {
                    return this.columnprint_start_value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn print_final_valueColumn {
                get {
                    return this.columnprint_final_value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn print_valueColumn {
                get {
                    return this.columnprint_value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn discount_valueColumn {
                get {
                    return this.columndiscount_value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn print_discount_valueColumn {
                get {
                    return this.columnprint_discount_value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn discount_typeColumn {
                get {
                    return this.columndiscount_type;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn print_discount_typeColumn {
                get {
                    return this.columnprint_discount_type;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn sys_idColumn {
                get {
                    return this.columnsys_id;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn selection_nameColumn {
                get {
                    return this.columnselection_name;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn print_multColumn {
                get {
                    return this.columnprint_mult;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn usernameColumn {
                get {
                    return this.columnusername;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn key_customer_codeColumn {
                get {
                    return this.columnkey_customer_code;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public print_global_data_viewRow this[int index] {
                get {
                    return ((print_global_data_viewRow)(this.Rows[index]));
                }
            }
            
            public event print_global_data_viewRowChangeEventHandler print_global_data_viewRowChanging;
            
            public event print_global_data_viewRowChangeEventHandler print_global_data_viewRowChanged;
            
            public event print_global_data_viewRowChangeEventHandler print_global_data_viewRowDeleting;
            
            public event print_global_data_viewRowChangeEventHandler print_global_data_viewRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Addprint_global_data_viewRow(print_global_data_viewRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public print_global_data_viewRow Addprint_global_data_viewRow(string customer_code, string machine_code, string reader_code, short type, string type_name, string date_time, string u_g, string key_number, decimal start_value, decimal final_value, decimal value, short mult, string selection_number, short result, string print_start_value, string print_final_value, string print_value, decimal discount_value, string print_discount_value, short discount_type, string print_discount_type, short sys_id, string selection_name, string print_mult, string username, string key_customer_code) {
                print_global_data_viewRow rowprint_global_data_viewRow = ((print_global_data_viewRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        customer_code,
                        machine_code,
                        reader_code,
                        type,
                        type_name,
                        date_time,
                        u_g,
                        key_number,
                        start_value,
                        final_value,
                        value,
                        mult,
                        selection_number,
                        result,
                        print_start_value,
                        print_final_value,
                        print_value,
                        discount_value,
                        print_discount_value,
                        discount_type,
                        print_discount_type,
                        sys_id,
                        selection_name,
                        print_mult,
                        username,
                        key_customer_code};
                rowprint_global_data_viewRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowprint_global_data_viewRow);
                return rowprint_global_data_viewRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                print_global_data_viewDataTable cln = ((print_global_data_viewDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new print_global_data_viewDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columncustomer_code = base.Columns["customer_code"];
                this.columnmachine_code = base.Columns["machine_code"];
                this.columnreader_code = base.Columns["reader_code"];
                this.columntype = base.Columns["type"];
                this.columntype_name = base.Columns["type_name"];
                this.columndate_time = base.Columns["date_time"];
                this.columnu_g = base.Columns["u_g"];
                this.columnkey_number = base.Columns["key_number"];
                this.columnstart_value = base.Columns["start_value"];
                this.columnfinal_value = base.Columns["final_value"];
                this.columnvalue = base.Columns["value"];
                this.columnmult = base.Columns["mult"];
                this.columnselection_number = base.Columns["selection_number"];
                this.columnresult = base.Columns["result"];
                this.columnprint_start_value = base.Columns["print_start_value"];
                this.columnprint_final_value = base.Columns["print_final_value"];
                this.columnprint_value = base.Columns["print_value"];
                this.columndiscount_value = base.Columns["discount_value"];
                this.columnprint_discount_value = base.Columns["print_discount_value"];
                this.columndiscount_type = base.Columns["discount_type"];
                this.columnprint_discount_type = base.Columns["print_discount_type"];
                this.columnsys_id = base.Columns["sys_id"];
                this.columnselection_name = base.Columns["selection_name"];
                this.columnprint_mult = base.Columns["print_mult"];
                this.columnusername = base.Columns["username"];
                this.columnkey_customer_code = base.Columns["key_customer_code"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columncustomer_code = new global::System.Data.DataColumn("customer_code", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncustomer_code);
                this.columnmachine_code = new global::System.Data.DataColumn("machine_code", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmachine_code);
                this.columnreader_code = new global::System.Data.DataColumn("reader_code", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnreader_code);
                this.columntype = new global::System.Data.DataColumn("type", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntype);
                this.columntype_name = new global::System.Data.DataColumn("type_name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntype_name);
                this.columndate_time = new global::System.Data.DataColumn("date_time", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndate_time);
                this.columnu_g = new global::System.Data.DataColumn("u_g", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnu_g);
                this.columnkey_number = new global::System.Data.DataColumn("key_number", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnkey_number);
                this.columnstart_value = new global::System.Data.DataColumn("start_value", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnstart_value);
                this.columnfinal_value = new global::System.Data.DataColumn("final_value", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfinal_value);
                this.columnvalue = new global::System.Data.DataColumn("value", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnvalue);
                this.columnmult = new global::System.Data.DataColumn("mult", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmult);
                this.columnselection_number = new global::System.Data.DataColumn("selection_number", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnselection_number);
                this.columnresult = new global::System.Data.DataColumn("result", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnresult);
                this.columnprint_start_value = new global::System.Data.DataColumn("print_start_value", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnprint_start_value);
                this.columnprint_final_value = new global::System.Data.DataColumn("print_final_value", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnprint_final_value);
                this.columnprint_value = new global::System.Data.DataColumn("print_value", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnprint_value);
                this.columndiscount_value = new global::System.Data.DataColumn("discount_value", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndiscount_value);
                this.columnprint_discount_value = new global::System.Data.DataColumn("print_discount_value", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnprint_discount_value);
                this.columndiscount_type = new global::System.Data.DataColumn("discount_type", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndiscount_type);
                this.columnprint_discount_type = new global::System.Data.DataColumn("print_discount_type", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnprint_discount_type);
                this.columnsys_id = new global::System.Data.DataColumn("sys_id", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsys_id);
                this.columnselection_name = new global::System.Data.DataColumn("selection_name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnselection_name);
                this.columnprint_mult = new global::System.Data.DataColumn("print_mult", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnprint_mult);
                this.columnusername = new global::System.Data.DataColumn("username", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnusername);
                this.columnkey_customer_code = new global::System.Data.DataColumn("key_customer_code", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnkey_customer_code);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public print_global_data_viewRow Newprint_global_data_viewRow() {
                return ((print_global_data_viewRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new print_global_data_viewRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(print_global_data_viewRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.print_global_data_viewRowChanged != null)) {
                    this.print_global_data_viewRowChanged(this, new print_global_data_viewRowChangeEvent(((print_global_data_viewRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.print_global_data_viewRowChanging != null)) {
                    this.print_global_data_viewRowChanging(this, new print_global_data_viewRowChangeEvent(((print_global_data_viewRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.print_global_data_viewRowDeleted != null)) {
                    this.print_global_data_viewRowDeleted(this, new print_global_data_viewRowChangeEvent(((print_global_data_viewRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.print_global_data_viewRowDeleting != null)) {
                    this.print_global_data_viewRowDeleting(this, new print_global_data_viewRowChangeEvent(((print_global_data_viewRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Removeprint_global_data_viewRow(print_global_data_viewRow row) {
                this.Rows.Remove(row);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        public partial class TotalsOnKeyDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnCustomer;
            
            private global::System.Data.DataColumn columnCredit;
            
            private global::System.Data.DataColumn columnPrint_Credit;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TotalsOnKeyDataTable() {
                this.TableName = "TotalsOnKey";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TotalsOnKeyDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected TotalsOnKeyDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CustomerColumn {
                get {
                    return this.columnCustomer;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CreditColumn {
                get {
                    return this.columnCredit;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Print_CreditColumn {
                get {
                    return this.columnPrint_Credit;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TotalsOnKeyRow this[int index] {
                get {
                    return ((TotalsOnKeyRow)(this.Rows[index]));
                }
            }
            
            public event TotalsOnKeyRowChangeEventHandler TotalsOnKeyRowChanging;
            
            public event TotalsOnKeyRowChangeEventHandler TotalsOnKeyRowChanged;
            
            public event TotalsOnKeyRowChangeEventHandler TotalsOnKeyRowDeleting;
            
            public event TotalsOnKeyRowChangeEventHandler TotalsOnKeyRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddTotalsOnKeyRow(TotalsOnKeyRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TotalsOnKeyRow AddTotalsOnKeyRow(string Customer, decimal Credit, string Print_Credit) {
                TotalsOnKeyRow rowTotalsOnKeyRow = ((TotalsOnKeyRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        Customer,
                        Credit,
                        Print_Credit};
                rowTotalsOnKeyRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowTotalsOnKeyRow);
                return rowTotalsOnKeyRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                TotalsOnKeyDataTable cln = ((TotalsOnKeyDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new TotalsOnKeyDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnCustomer = base.Columns["Customer"];
                this.columnCredit = base.Columns["Credit"];
                this.columnPrint_Credit = base.Columns["Print_Credit"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnCustomer = new global::System.Data.DataColumn("Customer", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCustomer);
                this.columnCredit = new global::System.Data.DataColumn("Credit", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCredit);
                this.columnPrint_Credit = new global::System.Data.DataColumn("Print_Credit", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrint_Credit);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TotalsOnKeyRow NewTotalsOnKeyRow() {
                return ((TotalsOnKeyRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new TotalsOnKeyRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(TotalsOnKeyRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.TotalsOnKeyRowChanged != null)) {
                    this.TotalsOnKeyRowChanged(this, new TotalsOnKeyRowChangeEvent(((TotalsOnKeyRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.TotalsOnKeyRowChanging != null)) {
                    this.TotalsOnKeyRowChanging(this, new TotalsOnKeyRowChangeEvent(((TotalsOnKeyRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.TotalsOnKeyRowDeleted != null)) {
                    this.TotalsOnKeyRowDeleted(this, new TotalsOnKeyRowChangeEvent(((TotalsOnKeyRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.TotalsOnKeyRowDeleting != null)) {
                    this.TotalsOnKeyRowDeleting(this, new TotalsOnKeyRowChangeEvent(((TotalsOnKeyRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveTotalsOnKeyRow(TotalsOnKeyRow row) {
                this.Rows.Remove(row);
            }
        }
        
        public partial class KeyUserByCSVDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public KeyUserByCSVRow AddKeyUserByCSVRow(int customer_code, int department_code, int key_number, int discount_code, string lastname, string firstname, string phone, string mail, string address, string key_note, string user_note, int user_ID) {
                KeyUserByCSVRow rowKeyUserByCSVRow = ((KeyUserByCSVRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        customer_code,
                        department_code,
                        key_number,
                        discount_code,
                        lastname,
                        firstname,
                        phone,
                        mail,
                        address,
                        key_note,
                        user_note,
                        user_ID};
                rowKeyUserByCSVRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowKeyUserByCSVRow);
                return rowKeyUserByCSVRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public KeyUserByCSVRow FindBycustomer_codedepartment_codekey_number(int customer_code, int department_code, int key_number) {
                return ((KeyUserByCSVRow)(this.Rows.Find(new object[] {
                            customer_code,
                            department_code,
                            key_number})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                KeyUserByCSVDataTable cln = ((KeyUserByCSVDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new KeyUserByCSVDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columncustomer_code = base.Columns["customer_code"];
                this.columndepartment_code = base.Columns["department_code"];
                this.columnkey_number = base.Columns["key_number"];
                this.columndiscount_code = base.Columns["discount_code"];
                this.columnlastname = base.Columns["lastname"];
                this.columnfirstname = base.Columns["firstname"];
                this.columnphone = base.Columns["phone"];
                this.columnmail = base.Columns["mail"];
                this.columnaddress = base.Columns["address"];
                this.columnkey_note = base.Columns["key_note"];
                this.columnuser_note = base.Columns["user_note"];
                this.columnuser_ID = base.Columns["user_ID"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columncustomer_code = new global::System.Data.DataColumn("customer_code", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncustomer_code);
                this.columndepartment_code = new global::System.Data.DataColumn("department_code", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndepartment_code);
                this.columnkey_number = new global::System.Data.DataColumn("key_number", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnkey_number);
                this.columndiscount_code = new global::System.Data.DataColumn("discount_code", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndiscount_code);
                this.columnlastname = new global::System.Data.DataColumn("lastname", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlastname);
                this.columnfirstname = new global::System.Data.DataColumn("firstname", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfirstname);
                this.columnphone = new global::System.Data.DataColumn("phone", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnphone);
                this.columnmail = new global::System.Data.DataColumn("mail", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmail);
                this.columnaddress = new global::System.Data.DataColumn("address", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnaddress);
                this.columnkey_note = new global::System.Data.DataColumn("key_note", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnkey_note);
                this.columnuser_note = new global::System.Data.DataColumn("user_note", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnuser_note);
                this.columnuser_ID = new global::System.Data.DataColumn("user_ID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnuser_ID);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columncustomer_code,
                                this.columndepartment_code,
                                this.columnkey_number}, true));
                this.columncustomer_code.AllowDBNull = false;
                this.columndepartment_code.AllowDBNull = false;
                this.columnkey_number.AllowDBNull = false;
                this.columnlastname.MaxLength = 20;
                this.columnfirstname.MaxLength = 20;
                this.columnphone.MaxLength = 20;
                this.columnmail.MaxLength = 40;
                this.columnaddress.MaxLength = 200;
                this.columnkey_note.MaxLength = 40;
                this.columnuser_note.MaxLength = 200;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public KeyUserByCSVRow NewKeyUserByCSVRow() {
                return ((KeyUserByCSVRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new KeyUserByCSVRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(KeyUserByCSVRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.KeyUserByCSVRowChanged != null)) {
                    this.KeyUserByCSVRowChanged(this, new KeyUserByCSVRowChangeEvent(((KeyUserByCSVRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.KeyUserByCSVRowChanging != null)) {
                    this.KeyUserByCSVRowChanging(this, new KeyUserByCSVRowChangeEvent(((KeyUserByCSVRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.KeyUserByCSVRowDeleted != null)) {
                    this.KeyUserByCSVRowDeleted(this, new KeyUserByCSVRowChangeEvent(((KeyUserByCSVRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.KeyUserByCSVRowDeleting != null)) {
                    this.KeyUserByCSVRowDeleting(this, new KeyUserByCSVRowChangeEvent(((KeyUserByCSVRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveKeyUserByCSVRow(KeyUserByCSVRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                DatasetMaxiBox ds = new DatasetMaxiBox();
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "KeyUserByCSVDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        global::System.Xml.Schema.XmlSchema schema = null;
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            s2.SetLength(0);
                            schema.Write(s2);
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                xs.Add(dsSchema);
                return type;
            }
        }
    }
}
