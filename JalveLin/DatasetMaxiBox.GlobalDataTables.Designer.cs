namespace JalveLin {
    
    
    public partial class DatasetMaxiBox : global::System.Data.DataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        public partial class global_data_viewDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnID;
            
            private global::System.Data.DataColumn columncustomer_code;
            
            private global::System.Data.DataColumn columnmachine_code;
            
            private global::System.Data.DataColumn columnreader_code;
            
            private global::System.Data.DataColumn columnsys_id;
            
            private global::System.Data.DataColumn columntype;
            
            private global::System.Data.DataColumn columnresult;
            
            private global::System.Data.DataColumn columndate;
            
            private global::System.Data.DataColumn columntime;
            
            private global::System.Data.DataColumn columnkey_customer_code;
            
            private global::System.Data.DataColumn columndepartment_code;
            
            private global::System.Data.DataColumn columnkey_number;
            
            private global::System.Data.DataColumn columnstart_value;
            
            private global::System.Data.DataColumn columnfinal_value;
            
            private global::System.Data.DataColumn columnvalue;
            
            private global::System.Data.DataColumn columnmult;
            
            private global::System.Data.DataColumn columnselection_number;
            
            private global::System.Data.DataColumn columnselection_name;
            
            private global::System.Data.DataColumn columndiscount_type;
            
            private global::System.Data.DataColumn columndiscount_value;
            
            private global::System.Data.DataColumn columnuser_id;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global_data_viewDataTable() {
                this.TableName = "global_data_view";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal global_data_viewDataTable(global::System.Data.DataTable table) {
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
            protected global_data_viewDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IDColumn {
                get {
                    return this.columnID;
                }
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
            public global::System.Data.DataColumn sys_idColumn {
                get {
                    return this.columnsys_id;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn typeColumn {
                get {
                    return this.columntype;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn resultColumn {
                get {
                    return this.columnresult;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dateColumn {
                get {
                    return this.columndate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn timeColumn {
                get {
                    return this.columntime;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn key_customer_codeColumn {
                get {
                    return this.columnkey_customer_code;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn department_codeColumn {
                get {
                    return this.columndepartment_code;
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
            public global::System.Data.DataColumn selection_nameColumn {
                get {
                    return this.columnselection_name;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn discount_typeColumn {
                get {
                    return this.columndiscount_type;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn discount_valueColumn {
                get {
                    return this.columndiscount_value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn user_idColumn {
                get {
                    return this.columnuser_id;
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
            public global_data_viewRow this[int index] {
                get {
                    return ((global_data_viewRow)(this.Rows[index]));
                }
            }
            
            public event global_data_viewRowChangeEventHandler global_data_viewRowChanging;
            
            public event global_data_viewRowChangeEventHandler global_data_viewRowChanged;
            
            public event global_data_viewRowChangeEventHandler global_data_viewRowDeleting;
            
            public event global_data_viewRowChangeEventHandler global_data_viewRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Addglobal_data_viewRow(global_data_viewRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global_data_viewRow Addglobal_data_viewRow(int ID, int customer_code, string machine_code, string reader_code, short sys_id, short type, short result, global::System.DateTime date, global::System.DateTime time, int key_customer_code, short department_code, int key_number, int start_value, int final_value, int value, short mult, short selection_number, string selection_name, short discount_type, int discount_value, int user_id) {
                global_data_viewRow rowglobal_data_viewRow = ((global_data_viewRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        ID,
                        customer_code,
                        machine_code,
                        reader_code,
                        sys_id,
                        type,
                        result,
                        date,
                        time,
                        key_customer_code,
                        department_code,
                        key_number,
                        start_value,
                        final_value,
                        value,
                        mult,
                        selection_number,
                        selection_name,
                        discount_type,
                        discount_value,
                        user_id};
                rowglobal_data_viewRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowglobal_data_viewRow);
                return rowglobal_data_viewRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                global_data_viewDataTable cln = ((global_data_viewDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new global_data_viewDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnID = base.Columns["ID"];
                this.columncustomer_code = base.Columns["customer_code"];
                this.columnmachine_code = base.Columns["machine_code"];
                this.columnreader_code = base.Columns["reader_code"];
                this.columnsys_id = base.Columns["sys_id"];
                this.columntype = base.Columns["type"];
                this.columnresult = base.Columns["result"];
                this.columndate = base.Columns["date"];
                this.columntime = base.Columns["time"];
                this.columnkey_customer_code = base.Columns["key_customer_code"];
                this.columndepartment_code = base.Columns["department_code"];
                this.columnkey_number = base.Columns["key_number"];
                this.columnstart_value = base.Columns["start_value"];
                this.columnfinal_value = base.Columns["final_value"];
                this.columnvalue = base.Columns["value"];
                this.columnmult = base.Columns["mult"];
                this.columnselection_number = base.Columns["selection_number"];
                this.columnselection_name = base.Columns["selection_name"];
                this.columndiscount_type = base.Columns["discount_type"];
                this.columndiscount_value = base.Columns["discount_value"];
                this.columnuser_id = base.Columns["user_id"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnID = new global::System.Data.DataColumn("ID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnID);
                this.columncustomer_code = new global::System.Data.DataColumn("customer_code", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncustomer_code);
                this.columnmachine_code = new global::System.Data.DataColumn("machine_code", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmachine_code);
                this.columnreader_code = new global::System.Data.DataColumn("reader_code", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnreader_code);
                this.columnsys_id = new global::System.Data.DataColumn("sys_id", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsys_id);
                this.columntype = new global::System.Data.DataColumn("type", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntype);
                this.columnresult = new global::System.Data.DataColumn("result", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnresult);
                this.columndate = new global::System.Data.DataColumn("date", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndate);
                // The view's TIME column arrives from the Firebird client as a TimeSpan.
                this.columntime = new global::System.Data.DataColumn("time", typeof(global::System.TimeSpan), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntime);
                this.columnkey_customer_code = new global::System.Data.DataColumn("key_customer_code", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnkey_customer_code);
                this.columndepartment_code = new global::System.Data.DataColumn("department_code", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndepartment_code);
                this.columnkey_number = new global::System.Data.DataColumn("key_number", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnkey_number);
                this.columnstart_value = new global::System.Data.DataColumn("start_value", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnstart_value);
                this.columnfinal_value = new global::System.Data.DataColumn("final_value", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfinal_value);
                this.columnvalue = new global::System.Data.DataColumn("value", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnvalue);
                this.columnmult = new global::System.Data.DataColumn("mult", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmult);
                this.columnselection_number = new global::System.Data.DataColumn("selection_number", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnselection_number);
                this.columnselection_name = new global::System.Data.DataColumn("selection_name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnselection_name);
                this.columndiscount_type = new global::System.Data.DataColumn("discount_type", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndiscount_type);
                this.columndiscount_value = new global::System.Data.DataColumn("discount_value", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndiscount_value);
                this.columnuser_id = new global::System.Data.DataColumn("user_id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnuser_id);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global_data_viewRow Newglobal_data_viewRow() {
                return ((global_data_viewRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new global_data_viewRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(global_data_viewRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.global_data_viewRowChanged != null)) {
                    this.global_data_viewRowChanged(this, new global_data_viewRowChangeEvent(((global_data_viewRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.global_data_viewRowChanging != null)) {
                    this.global_data_viewRowChanging(this, new global_data_viewRowChangeEvent(((global_data_viewRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.global_data_viewRowDeleted != null)) {
                    this.global_data_viewRowDeleted(this, new global_data_viewRowChangeEvent(((global_data_viewRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.global_data_viewRowDeleting != null)) {
                    this.global_data_viewRowDeleting(this, new global_data_viewRowChangeEvent(((global_data_viewRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Removeglobal_data_viewRow(global_data_viewRow row) {
                this.Rows.Remove(row);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class global_data_tableDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnID;
            
            private global::System.Data.DataColumn columncustomer_code;
            
            private global::System.Data.DataColumn columnmachine_code;
            
            private global::System.Data.DataColumn columnreader_code;
            
            private global::System.Data.DataColumn columnsys_id;
            
            private global::System.Data.DataColumn columntype;
            
            private global::System.Data.DataColumn columnresult;
            
            private global::System.Data.DataColumn columndate;
            
            private global::System.Data.DataColumn columntime;
            
            private global::System.Data.DataColumn columnkey_customer_code;
            
            private global::System.Data.DataColumn columndepartment_code;
            
            private global::System.Data.DataColumn columnkey_number;
            
            private global::System.Data.DataColumn columnstart_value;
            
            private global::System.Data.DataColumn columnfinal_value;
            
            private global::System.Data.DataColumn columnvalue;
            
            private global::System.Data.DataColumn columnmult;
            
            private global::System.Data.DataColumn columnselection_number;
            
            private global::System.Data.DataColumn columnselection_name;
            
            private global::System.Data.DataColumn columndiscount_type;
            
            private global::System.Data.DataColumn columndiscount_value;
            
            private global::System.Data.DataColumn columnuser_id;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global_data_tableDataTable() {
                this.TableName = "global_data_table";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal global_data_tableDataTable(global::System.Data.DataTable table) {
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
            protected global_data_tableDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IDColumn {
                get {
                    return this.columnID;
                }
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
            public global::System.Data.DataColumn sys_idColumn {
                get {
                    return this.columnsys_id;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn typeColumn {
                get {
                    return this.columntype;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn resultColumn {
                get {
                    return this.columnresult;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dateColumn {
                get {
                    return this.columndate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn timeColumn {
                get {
                    return this.columntime;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn key_customer_codeColumn {
                get {
                    return this.columnkey_customer_code;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn department_codeColumn {
                get {
                    return this.columndepartment_code;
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
            public global::System.Data.DataColumn selection_nameColumn {
                get {
                    return this.columnselection_name;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn discount_typeColumn {
                get {
                    return this.columndiscount_type;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn discount_valueColumn {
                get {
                    return this.columndiscount_value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn user_idColumn {
                get {
                    return this.columnuser_id;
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
            public global_data_tableRow this[int index] {
                get {
                    return ((global_data_tableRow)(this.Rows[index]));
                }
            }
            
            public event global_data_tableRowChangeEventHandler global_data_tableRowChanging;
            
            public event global_data_tableRowChangeEventHandler global_data_tableRowChanged;
            
            public event global_data_tableRowChangeEventHandler global_data_tableRowDeleting;
            
            public event global_data_tableRowChangeEventHandler global_data_tableRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Addglobal_data_tableRow(global_data_tableRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global_data_tableRow Addglobal_data_tableRow(int ID, int customer_code, string machine_code, string reader_code, short sys_id, short type, short result, global::System.DateTime date, global::System.DateTime time, int key_customer_code, short department_code, int key_number, int start_value, int final_value, int value, short mult, short selection_number, string selection_name, short discount_type, int discount_value, int user_id) {
                global_data_tableRow rowglobal_data_tableRow = ((global_data_tableRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        ID,
                        customer_code,
                        machine_code,
                        reader_code,
                        sys_id,
                        type,
                        result,
                        date,
                        time,
                        key_customer_code,
                        department_code,
                        key_number,
                        start_value,
                        final_value,
                        value,
                        mult,
                        selection_number,
                        selection_name,
                        discount_type,
                        discount_value,
                        user_id};
                rowglobal_data_tableRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowglobal_data_tableRow);
                return rowglobal_data_tableRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                global_data_tableDataTable cln = ((global_data_tableDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new global_data_tableDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnID = base.Columns["ID"];
                this.columncustomer_code = base.Columns["customer_code"];
                this.columnmachine_code = base.Columns["machine_code"];
                this.columnreader_code = base.Columns["reader_code"];
                this.columnsys_id = base.Columns["sys_id"];
                this.columntype = base.Columns["type"];
                this.columnresult = base.Columns["result"];
                this.columndate = base.Columns["date"];
                this.columntime = base.Columns["time"];
                this.columnkey_customer_code = base.Columns["key_customer_code"];
                this.columndepartment_code = base.Columns["department_code"];
                this.columnkey_number = base.Columns["key_number"];
                this.columnstart_value = base.Columns["start_value"];
                this.columnfinal_value = base.Columns["final_value"];
                this.columnvalue = base.Columns["value"];
                this.columnmult = base.Columns["mult"];
                this.columnselection_number = base.Columns["selection_number"];
                this.columnselection_name = base.Columns["selection_name"];
                this.columndiscount_type = base.Columns["discount_type"];
                this.columndiscount_value = base.Columns["discount_value"];
                this.columnuser_id = base.Columns["user_id"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnID = new global::System.Data.DataColumn("ID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnID);
                this.columncustomer_code = new global::System.Data.DataColumn("customer_code", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncustomer_code);
                this.columnmachine_code = new global::System.Data.DataColumn("machine_code", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmachine_code);
                this.columnreader_code = new global::System.Data.DataColumn("reader_code", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnreader_code);
                this.columnsys_id = new global::System.Data.DataColumn("sys_id", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsys_id);
                this.columntype = new global::System.Data.DataColumn("type", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntype);
                this.columnresult = new global::System.Data.DataColumn("result", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnresult);
                this.columndate = new global::System.Data.DataColumn("date", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndate);
                this.columntime = new global::System.Data.DataColumn("time", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntime);
                this.columnkey_customer_code = new global::System.Data.DataColumn("key_customer_code", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnkey_customer_code);
                this.columndepartment_code = new global::System.Data.DataColumn("department_code", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndepartment_code);
                this.columnkey_number = new global::System.Data.DataColumn("key_number", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnkey_number);
                this.columnstart_value = new global::System.Data.DataColumn("start_value", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnstart_value);
                this.columnfinal_value = new global::System.Data.DataColumn("final_value", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfinal_value);
                this.columnvalue = new global::System.Data.DataColumn("value", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnvalue);
                this.columnmult = new global::System.Data.DataColumn("mult", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmult);
                this.columnselection_number = new global::System.Data.DataColumn("selection_number", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnselection_number);
                this.columnselection_name = new global::System.Data.DataColumn("selection_name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnselection_name);
                this.columndiscount_type = new global::System.Data.DataColumn("discount_type", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndiscount_type);
                this.columndiscount_value = new global::System.Data.DataColumn("discount_value", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndiscount_value);
                this.columnuser_id = new global::System.Data.DataColumn("user_id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnuser_id);
                this.columnID.AllowDBNull = false;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global_data_tableRow Newglobal_data_tableRow() {
                return ((global_data_tableRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new global_data_tableRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(global_data_tableRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.global_data_tableRowChanged != null)) {
                    this.global_data_tableRowChanged(this, new global_data_tableRowChangeEvent(((global_data_tableRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.global_data_tableRowChanging != null)) {
                    this.global_data_tableRowChanging(this, new global_data_tableRowChangeEvent(((global_data_tableRow)(e.Row)), e.Action));
                }
            }
        }
    }
}
