namespace JalveLin {
    
    
    public partial class DatasetMaxiBox : global::System.Data.DataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        public partial class otherDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnother_id;
            
            private global::System.Data.DataColumn columnstart_value;
            
            private global::System.Data.DataColumn columnfinal_value;
            
            private global::System.Data.DataColumn columnvalue;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public otherDataTable() {
                this.TableName = "other";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal otherDataTable(global::System.Data.DataTable table) {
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
            protected otherDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn other_idColumn {
                get {
                    return this.columnother_id;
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
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public otherRow this[int index] {
                get {
                    return ((otherRow)(this.Rows[index]));
                }
            }
            
            public event otherRowChangeEventHandler otherRowChanging;
            
            public event otherRowChangeEventHandler otherRowChanged;
            
            public event otherRowChangeEventHandler otherRowDeleting;
            
            public event otherRowChangeEventHandler otherRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddotherRow(otherRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public otherRow AddotherRow(int other_id, int start_value, int final_value, int value) {
                otherRow rowotherRow = ((otherRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        other_id,
                        start_value,
                        final_value,
                        value};
                rowotherRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowotherRow);
                return rowotherRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                otherDataTable cln = ((otherDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new otherDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnother_id = base.Columns["other_id"];
                this.columnstart_value = base.Columns["start_value"];
                this.columnfinal_value = base.Columns["final_value"];
                this.columnvalue = base.Columns["value"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnother_id = new global::System.Data.DataColumn("other_id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnother_id);
                this.columnstart_value = new global::System.Data.DataColumn("start_value", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnstart_value);
                this.columnfinal_value = new global::System.Data.DataColumn("final_value", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfinal_value);
                this.columnvalue = new global::System.Data.DataColumn("value", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnvalue);
                this.columnother_id.AllowDBNull = false;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public otherRow NewotherRow() {
                return ((otherRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new otherRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(otherRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.otherRowChanged != null)) {
                    this.otherRowChanged(this, new otherRowChangeEvent(((otherRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.otherRowChanging != null)) {
                    this.otherRowChanging(this, new otherRowChangeEvent(((otherRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.otherRowDeleted != null)) {
                    this.otherRowDeleted(this, new otherRowChangeEvent(((otherRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.otherRowDeleting != null)) {
                    this.otherRowDeleting(this, new otherRowChangeEvent(((otherRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveotherRow(otherRow row) {
                this.Rows.Remove(row);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        public partial class peripheralDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnperipheral_id;
            
            private global::System.Data.DataColumn columnfield_one;
            
            private global::System.Data.DataColumn columnfield_two;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public peripheralDataTable() {
                this.TableName = "peripheral";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal peripheralDataTable(global::System.Data.DataTable table) {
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
            protected peripheralDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn peripheral_idColumn {
                get {
                    return this.columnperipheral_id;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn field_oneColumn {
                get {
                    return this.columnfield_one;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn field_twoColumn {
                get {
                    return this.columnfield_two;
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
            public peripheralRow this[int index] {
                get {
                    return ((peripheralRow)(this.Rows[index]));
                }
            }
            
            public event peripheralRowChangeEventHandler peripheralRowChanging;
            
            public event peripheralRowChangeEventHandler peripheralRowChanged;
            
            public event peripheralRowChangeEventHandler peripheralRowDeleting;
            
            public event peripheralRowChangeEventHandler peripheralRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddperipheralRow(peripheralRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public peripheralRow AddperipheralRow(int peripheral_id, int field_one, int field_two) {
                peripheralRow rowperipheralRow = ((peripheralRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        peripheral_id,
                        field_one,
                        field_two};
                rowperipheralRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowperipheralRow);
                return rowperipheralRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                peripheralDataTable cln = ((peripheralDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new peripheralDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnperipheral_id = base.Columns["peripheral_id"];
                this.columnfield_one = base.Columns["field_one"];
                this.columnfield_two = base.Columns["field_two"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnperipheral_id = new global::System.Data.DataColumn("peripheral_id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnperipheral_id);
                this.columnfield_one = new global::System.Data.DataColumn("field_one", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfield_one);
                this.columnfield_two = new global::System.Data.DataColumn("field_two", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfield_two);
                this.columnperipheral_id.AllowDBNull = false;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public peripheralRow NewperipheralRow() {
                return ((peripheralRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new peripheralRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(peripheralRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.peripheralRowChanged != null)) {
                    this.peripheralRowChanged(this, new peripheralRowChangeEvent(((peripheralRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.peripheralRowChanging != null)) {
                    this.peripheralRowChanging(this, new peripheralRowChangeEvent(((peripheralRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.peripheralRowDeleted != null)) {
                    this.peripheralRowDeleted(this, new peripheralRowChangeEvent(((peripheralRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.peripheralRowDeleting != null)) {
                    this.peripheralRowDeleting(this, new peripheralRowChangeEvent(((peripheralRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveperipheralRow(peripheralRow row) {
                this.Rows.Remove(row);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        public partial class all_transactionsDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columntransaction_id;
            
            private global::System.Data.DataColumn columncustomer_code;
            
            private global::System.Data.DataColumn columndepartment_code;
            
            private global::System.Data.DataColumn columnkey_number;
            
            private global::System.Data.DataColumn columnstart_value;
            
            private global::System.Data.DataColumn columnfinal_value;
            
            private global::System.Data.DataColumn columnvalue;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public all_transactionsDataTable() {
                this.TableName = "all_transactions";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal all_transactionsDataTable(global::System.Data.DataTable table) {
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
            protected all_transactionsDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn transaction_idColumn {
                get {
                    return this.columntransaction_id;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn customer_codeColumn {
                get {
                    return this.columncustomer_code;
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
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public all_transactionsRow this[int index] {
                get {
                    return ((all_transactionsRow)(this.Rows[index]));
                }
            }
            
            public event all_transactionsRowChangeEventHandler all_transactionsRowChanging;
            
            public event all_transactionsRowChangeEventHandler all_transactionsRowChanged;
            
            public event all_transactionsRowChangeEventHandler all_transactionsRowDeleting;
            
            public event all_transactionsRowChangeEventHandler all_transactionsRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Addall_transactionsRow(all_transactionsRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public all_transactionsRow Addall_transactionsRow(int transaction_id, int customer_code, short department_code, int key_number, int start_value, int final_value, int value) {
                all_transactionsRow rowall_transactionsRow = ((all_transactionsRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        transaction_id,
                        customer_code,
                        department_code,
                        key_number,
                        start_value,
                        final_value,
                        value};
                rowall_transactionsRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowall_transactionsRow);
                return rowall_transactionsRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                all_transactionsDataTable cln = ((all_transactionsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new all_transactionsDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columntransaction_id = base.Columns["transaction_id"];
                this.columncustomer_code = base.Columns["customer_code"];
                this.columndepartment_code = base.Columns["department_code"];
                this.columnkey_number = base.Columns["key_number"];
                this.columnstart_value = base.Columns["start_value"];
                this.columnfinal_value = base.Columns["final_value"];
                this.columnvalue = base.Columns["value"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columntransaction_id = new global::System.Data.DataColumn("transaction_id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntransaction_id);
                this.columncustomer_code = new global::System.Data.DataColumn("customer_code", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncustomer_code);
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
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public all_transactionsRow Newall_transactionsRow() {
                return ((all_transactionsRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new all_transactionsRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(all_transactionsRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.all_transactionsRowChanged != null)) {
                    this.all_transactionsRowChanged(this, new all_transactionsRowChangeEvent(((all_transactionsRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.all_transactionsRowChanging != null)) {
                    this.all_transactionsRowChanging(this, new all_transactionsRowChangeEvent(((all_transactionsRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.all_transactionsRowDeleted != null)) {
                    this.all_transactionsRowDeleted(this, new all_transactionsRowChangeEvent(((all_transactionsRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.all_transactionsRowDeleting != null)) {
                    this.all_transactionsRowDeleting(this, new all_transactionsRowChangeEvent(((all_transactionsRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Removeall_transactionsRow(all_transactionsRow row) {
                this.Rows.Remove(row);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        public partial class CUSTOMER_MACHINEDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnmachine_code;
            
            private global::System.Data.DataColumn columncustomer_code;
            
            private global::System.Data.DataColumn columnsys_id;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public CUSTOMER_MACHINEDataTable() {
                this.TableName = "CUSTOMER_MACHINE";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal CUSTOMER_MACHINEDataTable(global::System.Data.DataTable table) {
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
            protected CUSTOMER_MACHINEDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn machine_codeColumn {
                get {
                    return this.columnmachine_code;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn customer_codeColumn {
                get {
                    return this.columncustomer_code;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn sys_idColumn {
                get {
                    return this.columnsys_id;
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
            public CUSTOMER_MACHINERow this[int index] {
                get {
                    return ((CUSTOMER_MACHINERow)(this.Rows[index]));
                }
            }
            
            public event CUSTOMER_MACHINERowChangeEventHandler CUSTOMER_MACHINERowChanging;
            
            public event CUSTOMER_MACHINERowChangeEventHandler CUSTOMER_MACHINERowChanged;
            
            public event CUSTOMER_MACHINERowChangeEventHandler CUSTOMER_MACHINERowDeleting;
            
            public event CUSTOMER_MACHINERowChangeEventHandler CUSTOMER_MACHINERowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddCUSTOMER_MACHINERow(CUSTOMER_MACHINERow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public CUSTOMER_MACHINERow AddCUSTOMER_MACHINERow(string machine_code, int customer_code, short sys_id) {
                CUSTOMER_MACHINERow rowCUSTOMER_MACHINERow = ((CUSTOMER_MACHINERow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        machine_code,
                        customer_code,
                        sys_id};
                rowCUSTOMER_MACHINERow.ItemArray = columnValuesArray;
                this.Rows.Add(rowCUSTOMER_MACHINERow);
                return rowCUSTOMER_MACHINERow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                CUSTOMER_MACHINEDataTable cln = ((CUSTOMER_MACHINEDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new CUSTOMER_MACHINEDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnmachine_code = base.Columns["machine_code"];
                this.columncustomer_code = base.Columns["customer_code"];
                this.columnsys_id = base.Columns["sys_id"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnmachine_code = new global::System.Data.DataColumn("machine_code", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmachine_code);
                this.columncustomer_code = new global::System.Data.DataColumn("customer_code", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncustomer_code);
                this.columnsys_id = new global::System.Data.DataColumn("sys_id", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsys_id);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public CUSTOMER_MACHINERow NewCUSTOMER_MACHINERow() {
                return ((CUSTOMER_MACHINERow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new CUSTOMER_MACHINERow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(CUSTOMER_MACHINERow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.CUSTOMER_MACHINERowChanged != null)) {
                    this.CUSTOMER_MACHINERowChanged(this, new CUSTOMER_MACHINERowChangeEvent(((CUSTOMER_MACHINERow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.CUSTOMER_MACHINERowChanging != null)) {
                    this.CUSTOMER_MACHINERowChanging(this, new CUSTOMER_MACHINERowChangeEvent(((CUSTOMER_MACHINERow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.CUSTOMER_MACHINERowDeleted != null)) {
                    this.CUSTOMER_MACHINERowDeleted(this, new CUSTOMER_MACHINERowChangeEvent(((CUSTOMER_MACHINERow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.CUSTOMER_MACHINERowDeleting != null)) {
                    this.CUSTOMER_MACHINERowDeleting(this, new CUSTOMER_MACHINERowChangeEvent(((CUSTOMER_MACHINERow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveCUSTOMER_MACHINERow(CUSTOMER_MACHINERow row) {
                this.Rows.Remove(row);
            }
        }
    }
}
