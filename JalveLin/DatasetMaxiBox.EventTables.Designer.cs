namespace JalveLin {
    
    
    public partial class DatasetMaxiBox : global::System.Data.DataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        public partial class eventDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnevent_id;
            
            private global::System.Data.DataColumn columnevent_system_id;
            
            private global::System.Data.DataColumn columntype;
            
            private global::System.Data.DataColumn columnresult;
            
            private global::System.Data.DataColumn columndate;
            
            private global::System.Data.DataColumn columntime;
            
            private global::System.Data.DataColumn columnaudit_id;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public eventDataTable() {
                this.TableName = "event";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal eventDataTable(global::System.Data.DataTable table) {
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
            protected eventDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn event_idColumn {
                get {
                    return this.columnevent_id;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn event_system_idColumn {
                get {
                    return this.columnevent_system_id;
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
            public global::System.Data.DataColumn audit_idColumn {
                get {
                    return this.columnaudit_id;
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
            public eventRow this[int index] {
                get {
                    return ((eventRow)(this.Rows[index]));
                }
            }
            
            public event eventRowChangeEventHandler eventRowChanging;
            
            public event eventRowChangeEventHandler eventRowChanged;
            
            public event eventRowChangeEventHandler eventRowDeleting;
            
            public event eventRowChangeEventHandler eventRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddeventRow(eventRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public eventRow AddeventRow(int event_id, int event_system_id, short type, short result, global::System.DateTime date, global::System.DateTime time, int audit_id) {
                eventRow roweventRow = ((eventRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        event_id,
                        event_system_id,
                        type,
                        result,
                        date,
                        time,
                        audit_id};
                roweventRow.ItemArray = columnValuesArray;
                this.Rows.Add(roweventRow);
                return roweventRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                eventDataTable cln = ((eventDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new eventDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnevent_id = base.Columns["event_id"];
                this.columnevent_system_id = base.Columns["event_system_id"];
                this.columntype = base.Columns["type"];
                this.columnresult = base.Columns["result"];
                this.columndate = base.Columns["date"];
                this.columntime = base.Columns["time"];
                this.columnaudit_id = base.Columns["audit_id"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnevent_id = new global::System.Data.DataColumn("event_id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnevent_id);
                this.columnevent_system_id = new global::System.Data.DataColumn("event_system_id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnevent_system_id);
                this.columntype = new global::System.Data.DataColumn("type", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntype);
                this.columnresult = new global::System.Data.DataColumn("result", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnresult);
                this.columndate = new global::System.Data.DataColumn("date", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndate);
                this.columntime = new global::System.Data.DataColumn("time", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntime);
                this.columnaudit_id = new global::System.Data.DataColumn("audit_id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnaudit_id);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnevent_id}, true));
                this.columnevent_id.AllowDBNull = false;
                this.columnevent_id.Unique = true;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public eventRow NeweventRow() {
                return ((eventRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new eventRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(eventRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.eventRowChanged != null)) {
                    this.eventRowChanged(this, new eventRowChangeEvent(((eventRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.eventRowChanging != null)) {
                    this.eventRowChanging(this, new eventRowChangeEvent(((eventRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.eventRowDeleted != null)) {
                    this.eventRowDeleted(this, new eventRowChangeEvent(((eventRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.eventRowDeleting != null)) {
                    this.eventRowDeleting(this, new eventRowChangeEvent(((eventRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveeventRow(eventRow row) {
                this.Rows.Remove(row);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        public partial class key_insertDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnkey_insert_id;
            
            private global::System.Data.DataColumn columnkey_number;
            
            private global::System.Data.DataColumn columncustomer_code;
            
            private global::System.Data.DataColumn columndepartment_code;
            
            private global::System.Data.DataColumn columnflag;
            
            private global::System.Data.DataColumn columnstart_value;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public key_insertDataTable() {
                this.TableName = "key_insert";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal key_insertDataTable(global::System.Data.DataTable table) {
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
            protected key_insertDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn key_insert_idColumn {
                get {
                    return this.columnkey_insert_id;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn key_numberColumn {
                get {
                    return this.columnkey_number;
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
            public global::System.Data.DataColumn flagColumn {
                get {
                    return this.columnflag;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn start_valueColumn {
                get {
                    return this.columnstart_value;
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
            public key_insertRow this[int index] {
                get {
                    return ((key_insertRow)(this.Rows[index]));
                }
            }
            
            public event key_insertRowChangeEventHandler key_insertRowChanging;
            
            public event key_insertRowChangeEventHandler key_insertRowChanged;
            
            public event key_insertRowChangeEventHandler key_insertRowDeleting;
            
            public event key_insertRowChangeEventHandler key_insertRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Addkey_insertRow(key_insertRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public key_insertRow Addkey_insertRow(int key_insert_id, int key_number, int customer_code, short department_code, short flag, int start_value) {
                key_insertRow rowkey_insertRow = ((key_insertRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        key_insert_id,
                        key_number,
                        customer_code,
                        department_code,
                        flag,
                        start_value};
                rowkey_insertRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowkey_insertRow);
                return rowkey_insertRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                key_insertDataTable cln = ((key_insertDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new key_insertDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnkey_insert_id = base.Columns["key_insert_id"];
                this.columnkey_number = base.Columns["key_number"];
                this.columncustomer_code = base.Columns["customer_code"];
                this.columndepartment_code = base.Columns["department_code"];
                this.columnflag = base.Columns["flag"];
                this.columnstart_value = base.Columns["start_value"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnkey_insert_id = new global::System.Data.DataColumn("key_insert_id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnkey_insert_id);
                this.columnkey_number = new global::System.Data.DataColumn("key_number", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnkey_number);
                this.columncustomer_code = new global::System.Data.DataColumn("customer_code", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncustomer_code);
                this.columndepartment_code = new global::System.Data.DataColumn("department_code", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndepartment_code);
                this.columnflag = new global::System.Data.DataColumn("flag", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnflag);
                this.columnstart_value = new global::System.Data.DataColumn("start_value", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnstart_value);
                this.columnkey_insert_id.AllowDBNull = false;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public key_insertRow Newkey_insertRow() {
                return ((key_insertRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new key_insertRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(key_insertRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.key_insertRowChanged != null)) {
                    this.key_insertRowChanged(this, new key_insertRowChangeEvent(((key_insertRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.key_insertRowChanging != null)) {
                    this.key_insertRowChanging(this, new key_insertRowChangeEvent(((key_insertRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.key_insertRowDeleted != null)) {
                    this.key_insertRowDeleted(this, new key_insertRowChangeEvent(((key_insertRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.key_insertRowDeleting != null)) {
                    this.key_insertRowDeleting(this, new key_insertRowChangeEvent(((key_insertRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Removekey_insertRow(key_insertRow row) {
                this.Rows.Remove(row);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class event_keysaleDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnID;
            
            private global::System.Data.DataColumn columnstart_value;
            
            private global::System.Data.DataColumn columnfinal_value;
            
            private global::System.Data.DataColumn columnvalue;
            
            private global::System.Data.DataColumn columnmult;
            
            private global::System.Data.DataColumn columnselection_number;
            
            private global::System.Data.DataColumn columnselection_name;
            
            private global::System.Data.DataColumn columnkey_number;
            
            private global::System.Data.DataColumn columncustomer_code;
            
            private global::System.Data.DataColumn columndepartment_code;
            
            private global::System.Data.DataColumn columnflag;
            
            private global::System.Data.DataColumn columndiscount_type;
            
            private global::System.Data.DataColumn columndiscount_value;
            
            private global::System.Data.DataColumn columndisconut_start_value;
            
            private global::System.Data.DataColumn columndiscount_final_value;
            
            private global::System.Data.DataColumn columndiscount_result;
            
            private event_keysaleRowChangeEventHandler eu;
            
            private event_keysaleRowChangeEventHandler ev;
            
            private event_keysaleRowChangeEventHandler ew;
            
            private event_keysaleRowChangeEventHandler ex;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public event_keysaleDataTable() {
                this.TableName = "event_keysale";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal event_keysaleDataTable(global::System.Data.DataTable table) {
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
            protected event_keysaleDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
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
            public global::System.Data.DataColumn key_numberColumn {
                get {
                    return this.columnkey_number;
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
            public global::System.Data.DataColumn flagColumn {
                get {
                    return this.columnflag;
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
            public global::System.Data.DataColumn disconut_start_valueColumn {
                get {
                    return this.columndisconut_start_value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn discount_final_valueColumn {
                get {
                    return this.columndiscount_final_value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn discount_resultColumn {
                get {
                    return this.columndiscount_result;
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
            public event_keysaleRow this[int index] {
                get {
                    return ((event_keysaleRow)(this.Rows[index]));
                }
            }
            
            public event event_keysaleRowChangeEventHandler event_keysaleRowChanging {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.eu += value;
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.eu -= value;
                }
            }
            
            public event event_keysaleRowChangeEventHandler event_keysaleRowChanged {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.ev += value;
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.ev -= value;
                }
            }
            
            public event event_keysaleRowChangeEventHandler event_keysaleRowDeleting {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.ew += value;
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.ew -= value;
                }
            }
            
            public event event_keysaleRowChangeEventHandler event_keysaleRowDeleted {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.ex += value;
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.ex -= value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Addevent_keysaleRow(event_keysaleRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public event_keysaleRow Addevent_keysaleRow(int ID, int start_value, int final_value, int value, short mult, short selection_number, string selection_name, int key_number, int customer_code, short department_code, short flag, short discount_type, int discount_value, int disconut_start_value, int discount_final_value, short discount_result) {
                event_keysaleRow rowevent_keysaleRow = ((event_keysaleRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        ID,
                        start_value,
                        final_value,
                        value,
                        mult,
                        selection_number,
                        selection_name,
                        key_number,
                        customer_code,
                        department_code,
                        flag,
                        discount_type,
                        discount_value,
                        disconut_start_value,
                        discount_final_value,
                        discount_result};
                rowevent_keysaleRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowevent_keysaleRow);
                return rowevent_keysaleRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public event_keysaleRow FindByID(int ID) {
                return ((event_keysaleRow)(this.Rows.Find(new object[] {
                            ID})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                event_keysaleDataTable cln = ((event_keysaleDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new event_keysaleDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnID = base.Columns["ID"];
                this.columnstart_value = base.Columns["start_value"];
                this.columnfinal_value = base.Columns["final_value"];
                this.columnvalue = base.Columns["value"];
                this.columnmult = base.Columns["mult"];
                this.columnselection_number = base.Columns["selection_number"];
                this.columnselection_name = base.Columns["selection_name"];
                this.columnkey_number = base.Columns["key_number"];
                this.columncustomer_code = base.Columns["customer_code"];
                this.columndepartment_code = base.Columns["department_code"];
                this.columnflag = base.Columns["flag"];
                this.columndiscount_type = base.Columns["discount_type"];
                this.columndiscount_value = base.Columns["discount_value"];
                this.columndisconut_start_value = base.Columns["disconut_start_value"];
                this.columndiscount_final_value = base.Columns["discount_final_value"];
                this.columndiscount_result = base.Columns["discount_result"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnID = new global::System.Data.DataColumn("ID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnID);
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
                this.columnkey_number = new global::System.Data.DataColumn("key_number", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnkey_number);
                this.columncustomer_code = new global::System.Data.DataColumn("customer_code", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncustomer_code);
                this.columndepartment_code = new global::System.Data.DataColumn("department_code", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndepartment_code);
                this.columnflag = new global::System.Data.DataColumn("flag", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnflag);
                this.columndiscount_type = new global::System.Data.DataColumn("discount_type", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndiscount_type);
                this.columndiscount_value = new global::System.Data.DataColumn("discount_value", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndiscount_value);
                this.columndisconut_start_value = new global::System.Data.DataColumn("disconut_start_value", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndisconut_start_value);
                this.columndiscount_final_value = new global::System.Data.DataColumn("discount_final_value", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndiscount_final_value);
                this.columndiscount_result = new global::System.Data.DataColumn("discount_result", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndiscount_result);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnID}, true));
                this.columnID.AllowDBNull = false;
                this.columnID.Unique = true;
                this.columnselection_name.MaxLength = 8;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public event_keysaleRow Newevent_keysaleRow() {
                return ((event_keysaleRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new event_keysaleRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(event_keysaleRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.ev != null)) {
                    this.ev(this, new event_keysaleRowChangeEvent(((event_keysaleRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.eu != null)) {
                    this.eu(this, new event_keysaleRowChangeEvent(((event_keysaleRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.ex != null)) {
                    this.ex(this, new event_keysaleRowChangeEvent(((event_keysaleRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.ew != null)) {
                    this.ew(this, new event_keysaleRowChangeEvent(((event_keysaleRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Removeevent_keysaleRow(event_keysaleRow row) {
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
                attribute2.FixedValue = "event_keysaleDataTable";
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
