namespace JalveLin {
    
    
    public partial class DatasetMaxiBox : global::System.Data.DataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        public partial class keyDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnID;
            
            private global::System.Data.DataColumn columnkey_number;
            
            private global::System.Data.DataColumn columncustomer_code;
            
            private global::System.Data.DataColumn columndepartment_code;
            
            private global::System.Data.DataColumn columnfunction_code;
            
            private global::System.Data.DataColumn columndiscount_code;
            
            private global::System.Data.DataColumn columnblack_list;
            
            private global::System.Data.DataColumn columnuser_id;
            
            private global::System.Data.DataColumn columnnote;
            
            private global::System.Data.DataColumn columntechnology;
            
            private global::System.Data.DataColumn columninsert_event_id;
            
            private global::System.Data.DataColumn columncancel_event_id;
            
            private global::System.Data.DataColumn columnpurse;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public keyDataTable() {
                this.TableName = "key";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal keyDataTable(global::System.Data.DataTable table) {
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
            protected keyDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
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
            public global::System.Data.DataColumn function_codeColumn {
                get {
                    return this.columnfunction_code;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn discount_codeColumn {
                get {
                    return this.columndiscount_code;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn black_listColumn {
                get {
                    return this.columnblack_list;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn user_idColumn {
                get {
                    return this.columnuser_id;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn noteColumn {
                get {
                    return this.columnnote;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn technologyColumn {
                get {
                    return this.columntechnology;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn insert_event_idColumn {
                get {
                    return this.columninsert_event_id;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn cancel_event_idColumn {
                get {
                    return this.columncancel_event_id;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn purseColumn {
                get {
                    return this.columnpurse;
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
            public keyRow this[int index] {
                get {
                    return ((keyRow)(this.Rows[index]));
                }
            }
            
            public event keyRowChangeEventHandler keyRowChanging;
            
            public event keyRowChangeEventHandler keyRowChanged;
            
            public event keyRowChangeEventHandler keyRowDeleting;
            
            public event keyRowChangeEventHandler keyRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddkeyRow(keyRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public keyRow AddkeyRow(int ID, int key_number, int customer_code, int department_code, int function_code, int discount_code, int black_list, int user_id, string note, int technology, int insert_event_id, int cancel_event_id, short purse) {
                keyRow rowkeyRow = ((keyRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        ID,
                        key_number,
                        customer_code,
                        department_code,
                        function_code,
                        discount_code,
                        black_list,
                        user_id,
                        note,
                        technology,
                        insert_event_id,
                        cancel_event_id,
                        purse};
                rowkeyRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowkeyRow);
                return rowkeyRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                keyDataTable cln = ((keyDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new keyDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnID = base.Columns["ID"];
                this.columnkey_number = base.Columns["key_number"];
                this.columncustomer_code = base.Columns["customer_code"];
                this.columndepartment_code = base.Columns["department_code"];
                this.columnfunction_code = base.Columns["function_code"];
                this.columndiscount_code = base.Columns["discount_code"];
                this.columnblack_list = base.Columns["black_list"];
                this.columnuser_id = base.Columns["user_id"];
                this.columnnote = base.Columns["note"];
                this.columntechnology = base.Columns["technology"];
                this.columninsert_event_id = base.Columns["insert_event_id"];
                this.columncancel_event_id = base.Columns["cancel_event_id"];
                this.columnpurse = base.Columns["purse"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnID = new global::System.Data.DataColumn("ID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnID);
                this.columnkey_number = new global::System.Data.DataColumn("key_number", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnkey_number);
                this.columncustomer_code = new global::System.Data.DataColumn("customer_code", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncustomer_code);
                this.columndepartment_code = new global::System.Data.DataColumn("department_code", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndepartment_code);
                this.columnfunction_code = new global::System.Data.DataColumn("function_code", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfunction_code);
                this.columndiscount_code = new global::System.Data.DataColumn("discount_code", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndiscount_code);
                this.columnblack_list = new global::System.Data.DataColumn("black_list", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnblack_list);
                this.columnuser_id = new global::System.Data.DataColumn("user_id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnuser_id);
                this.columnnote = new global::System.Data.DataColumn("note", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnote);
                this.columntechnology = new global::System.Data.DataColumn("technology", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntechnology);
                this.columninsert_event_id = new global::System.Data.DataColumn("insert_event_id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columninsert_event_id);
                this.columncancel_event_id = new global::System.Data.DataColumn("cancel_event_id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncancel_event_id);
                this.columnpurse = new global::System.Data.DataColumn("purse", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpurse);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnID}, true));
                this.columnID.AllowDBNull = false;
                this.columnID.Unique = true;
                this.columnkey_number.AllowDBNull = false;
                this.columncustomer_code.AllowDBNull = false;
                this.columndepartment_code.AllowDBNull = false;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public keyRow NewkeyRow() {
                return ((keyRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new keyRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(keyRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.keyRowChanged != null)) {
                    this.keyRowChanged(this, new keyRowChangeEvent(((keyRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.keyRowChanging != null)) {
                    this.keyRowChanging(this, new keyRowChangeEvent(((keyRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.keyRowDeleted != null)) {
                    this.keyRowDeleted(this, new keyRowChangeEvent(((keyRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.keyRowDeleting != null)) {
                    this.keyRowDeleting(this, new keyRowChangeEvent(((keyRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemovekeyRow(keyRow row) {
                this.Rows.Remove(row);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        public partial class user_key_viewDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnuser_ID;
            
            private global::System.Data.DataColumn columncustomer_code;
            
            private global::System.Data.DataColumn columncustomer_name;
            
            private global::System.Data.DataColumn columndepartment_code;
            
            private global::System.Data.DataColumn columndepartment_name;
            
            private global::System.Data.DataColumn columnkey_number;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public user_key_viewDataTable() {
                this.TableName = "user_key_view";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal user_key_viewDataTable(global::System.Data.DataTable table) {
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
            protected user_key_viewDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn user_IDColumn {
                get {
                    return this.columnuser_ID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn customer_codeColumn {
                get {
                    return this.columncustomer_code;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn customer_nameColumn {
                get {
                    return this.columncustomer_name;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn department_codeColumn {
                get {
                    return this.columndepartment_code;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn department_nameColumn {
                get {
                    return this.columndepartment_name;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn key_numberColumn {
                get {
                    return this.columnkey_number;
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
            public user_key_viewRow this[int index] {
                get {
                    return ((user_key_viewRow)(this.Rows[index]));
                }
            }
            
            public event user_key_viewRowChangeEventHandler user_key_viewRowChanging;
            
            public event user_key_viewRowChangeEventHandler user_key_viewRowChanged;
            
            public event user_key_viewRowChangeEventHandler user_key_viewRowDeleting;
            
            public event user_key_viewRowChangeEventHandler user_key_viewRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Adduser_key_viewRow(user_key_viewRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public user_key_viewRow Adduser_key_viewRow(int user_ID, int customer_code, string customer_name, int department_code, string department_name, int key_number) {
                user_key_viewRow rowuser_key_viewRow = ((user_key_viewRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        user_ID,
                        customer_code,
                        customer_name,
                        department_code,
                        department_name,
                        key_number};
                rowuser_key_viewRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowuser_key_viewRow);
                return rowuser_key_viewRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                user_key_viewDataTable cln = ((user_key_viewDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new user_key_viewDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnuser_ID = base.Columns["user_ID"];
                this.columncustomer_code = base.Columns["customer_code"];
                this.columncustomer_name = base.Columns["customer_name"];
                this.columndepartment_code = base.Columns["department_code"];
                this.columndepartment_name = base.Columns["department_name"];
                this.columnkey_number = base.Columns["key_number"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnuser_ID = new global::System.Data.DataColumn("user_ID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnuser_ID);
                this.columncustomer_code = new global::System.Data.DataColumn("customer_code", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncustomer_code);
                this.columncustomer_name = new global::System.Data.DataColumn("customer_name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncustomer_name);
                this.columndepartment_code = new global::System.Data.DataColumn("department_code", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndepartment_code);
                this.columndepartment_name = new global::System.Data.DataColumn("department_name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndepartment_name);
                this.columnkey_number = new global::System.Data.DataColumn("key_number", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnkey_number);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public user_key_viewRow Newuser_key_viewRow() {
                return ((user_key_viewRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new user_key_viewRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(user_key_viewRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.user_key_viewRowChanged != null)) {
                    this.user_key_viewRowChanged(this, new user_key_viewRowChangeEvent(((user_key_viewRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.user_key_viewRowChanging != null)) {
                    this.user_key_viewRowChanging(this, new user_key_viewRowChangeEvent(((user_key_viewRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.user_key_viewRowDeleted != null)) {
                    this.user_key_viewRowDeleted(this, new user_key_viewRowChangeEvent(((user_key_viewRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.user_key_viewRowDeleting != null)) {
                    this.user_key_viewRowDeleting(this, new user_key_viewRowChangeEvent(((user_key_viewRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Removeuser_key_viewRow(user_key_viewRow row) {
                this.Rows.Remove(row);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        public partial class statisticDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnstatistic_id;
            
            private global::System.Data.DataColumn columndate;
            
            private global::System.Data.DataColumn columntime;
            
            private global::System.Data.DataColumn columnoperator_number;
            
            private global::System.Data.DataColumn columnoperator_name;
            
            private global::System.Data.DataColumn columnfilename_box;
            
            private global::System.Data.DataColumn columnfilename_aed;
            
            private global::System.Data.DataColumn columnresettable_audits;
            
            private global::System.Data.DataColumn columnhistorical_audits;
            
            private global::System.Data.DataColumn columnhistorical_data;
            
            private global::System.Data.DataColumn columnparse_error;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public statisticDataTable() {
                this.TableName = "statistic";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal statisticDataTable(global::System.Data.DataTable table) {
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
            protected statisticDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn statistic_idColumn {
                get {
                    return this.columnstatistic_id;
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
            public global::System.Data.DataColumn operator_numberColumn {
                get {
                    return this.columnoperator_number;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn operator_nameColumn {
                get {
                    return this.columnoperator_name;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn filename_boxColumn {
                get {
                    return this.columnfilename_box;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn filename_aedColumn {
                get {
                    return this.columnfilename_aed;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn resettable_auditsColumn {
                get {
                    return this.columnresettable_audits;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn historical_auditsColumn {
                get {
                    return this.columnhistorical_audits;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn historical_dataColumn {
                get {
                    return this.columnhistorical_data;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn parse_errorColumn {
                get {
                    return this.columnparse_error;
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
            public statisticRow this[int index] {
                get {
                    return ((statisticRow)(this.Rows[index]));
                }
            }
            
            public event statisticRowChangeEventHandler statisticRowChanging;
            
            public event statisticRowChangeEventHandler statisticRowChanged;
            
            public event statisticRowChangeEventHandler statisticRowDeleting;
            
            public event statisticRowChangeEventHandler statisticRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddstatisticRow(statisticRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public statisticRow AddstatisticRow(int statistic_id, global::System.DateTime date, global::System.DateTime time, string operator_number, string operator_name, string filename_box, string filename_aed, int resettable_audits, int historical_audits, short historical_data, short parse_error) {
                statisticRow rowstatisticRow = ((statisticRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        statistic_id,
                        date,
                        time,
                        operator_number,
                        operator_name,
                        filename_box,
                        filename_aed,
                        resettable_audits,
                        historical_audits,
                        historical_data,
                        parse_error};
                rowstatisticRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowstatisticRow);
                return rowstatisticRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                statisticDataTable cln = ((statisticDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new statisticDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnstatistic_id = base.Columns["statistic_id"];
                this.columndate = base.Columns["date"];
                this.columntime = base.Columns["time"];
                this.columnoperator_number = base.Columns["operator_number"];
                this.columnoperator_name = base.Columns["operator_name"];
                this.columnfilename_box = base.Columns["filename_box"];
                this.columnfilename_aed = base.Columns["filename_aed"];
                this.columnresettable_audits = base.Columns["resettable_audits"];
                this.columnhistorical_audits = base.Columns["historical_audits"];
                this.columnhistorical_data = base.Columns["historical_data"];
                this.columnparse_error = base.Columns["parse_error"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnstatistic_id = new global::System.Data.DataColumn("statistic_id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnstatistic_id);
                this.columndate = new global::System.Data.DataColumn("date", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndate);
                this.columntime = new global::System.Data.DataColumn("time", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntime);
                this.columnoperator_number = new global::System.Data.DataColumn("operator_number", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnoperator_number);
                this.columnoperator_name = new global::System.Data.DataColumn("operator_name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnoperator_name);
                this.columnfilename_box = new global::System.Data.DataColumn("filename_box", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfilename_box);
                this.columnfilename_aed = new global::System.Data.DataColumn("filename_aed", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfilename_aed);
                this.columnresettable_audits = new global::System.Data.DataColumn("resettable_audits", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnresettable_audits);
                this.columnhistorical_audits = new global::System.Data.DataColumn("historical_audits", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnhistorical_audits);
                this.columnhistorical_data = new global::System.Data.DataColumn("historical_data", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnhistorical_data);
                this.columnparse_error = new global::System.Data.DataColumn("parse_error", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnparse_error);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnstatistic_id}, true));
                this.columnstatistic_id.AllowDBNull = false;
                this.columnstatistic_id.Unique = true;
                this.columndate.AllowDBNull = false;
                this.columntime.AllowDBNull = false;
                this.columnresettable_audits.AllowDBNull = false;
                this.columnhistorical_audits.AllowDBNull = false;
                this.columnhistorical_data.AllowDBNull = false;
                this.columnparse_error.AllowDBNull = false;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public statisticRow NewstatisticRow() {
                return ((statisticRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new statisticRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(statisticRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.statisticRowChanged != null)) {
                    this.statisticRowChanged(this, new statisticRowChangeEvent(((statisticRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.statisticRowChanging != null)) {
                    this.statisticRowChanging(this, new statisticRowChangeEvent(((statisticRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.statisticRowDeleted != null)) {
                    this.statisticRowDeleted(this, new statisticRowChangeEvent(((statisticRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.statisticRowDeleting != null)) {
                    this.statisticRowDeleting(this, new statisticRowChangeEvent(((statisticRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemovestatisticRow(statisticRow row) {
                this.Rows.Remove(row);
            }
        }
    }
}
