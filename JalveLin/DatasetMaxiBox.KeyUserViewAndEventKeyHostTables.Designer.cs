namespace JalveLin {
    
    
    public partial class DatasetMaxiBox : global::System.Data.DataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        public partial class key_user_viewDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnkey_ID;
            
            private global::System.Data.DataColumn columnkey_number;
            
            private global::System.Data.DataColumn columncustomer_code;
            
            private global::System.Data.DataColumn columndepartment_code;
            
            private global::System.Data.DataColumn columndiscount_code;
            
            private global::System.Data.DataColumn columnblack_list;
            
            private global::System.Data.DataColumn columnlastname;
            
            private global::System.Data.DataColumn columnfirstname;
            
            private global::System.Data.DataColumn columnfunction_code;
            
            private global::System.Data.DataColumn columninsert_date;
            
            private global::System.Data.DataColumn columninsert_time;
            
            private global::System.Data.DataColumn columnuser_id;
            
            private global::System.Data.DataColumn columnpurse;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public key_user_viewDataTable() {
                this.TableName = "key_user_view";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal key_user_viewDataTable(global::System.Data.DataTable table) {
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
            protected key_user_viewDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn key_IDColumn {
                get {
                    return this.columnkey_ID;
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
            public global::System.Data.DataColumn lastnameColumn {
                get {
                    return this.columnlastname;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn firstnameColumn {
                get {
                    return this.columnfirstname;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn function_codeColumn {
                get {
                    return this.columnfunction_code;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn insert_dateColumn {
                get {
                    return this.columninsert_date;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn insert_timeColumn {
                get {
                    return this.columninsert_time;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn user_idColumn {
                get {
                    return this.columnuser_id;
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
            public key_user_viewRow this[int index] {
                get {
                    return ((key_user_viewRow)(this.Rows[index]));
                }
            }
            
            public event key_user_viewRowChangeEventHandler key_user_viewRowChanging;
            
            public event key_user_viewRowChangeEventHandler key_user_viewRowChanged;
            
            public event key_user_viewRowChangeEventHandler key_user_viewRowDeleting;
            
            public event key_user_viewRowChangeEventHandler key_user_viewRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Addkey_user_viewRow(key_user_viewRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public key_user_viewRow Addkey_user_viewRow(int key_ID, int key_number, int customer_code, int department_code, int discount_code, int black_list, string lastname, string firstname, int function_code, global::System.DateTime insert_date, global::System.DateTime insert_time, int user_id, short purse) {
                key_user_viewRow rowkey_user_viewRow = ((key_user_viewRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        key_ID,
                        key_number,
                        customer_code,
                        department_code,
                        discount_code,
                        black_list,
                        lastname,
                        firstname,
                        function_code,
                        insert_date,
                        insert_time,
                        user_id,
                        purse};
                rowkey_user_viewRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowkey_user_viewRow);
                return rowkey_user_viewRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                key_user_viewDataTable cln = ((key_user_viewDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new key_user_viewDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnkey_ID = base.Columns["key_ID"];
                this.columnkey_number = base.Columns["key_number"];
                this.columncustomer_code = base.Columns["customer_code"];
                this.columndepartment_code = base.Columns["department_code"];
                this.columndiscount_code = base.Columns["discount_code"];
                this.columnblack_list = base.Columns["black_list"];
                this.columnlastname = base.Columns["lastname"];
                this.columnfirstname = base.Columns["firstname"];
                this.columnfunction_code = base.Columns["function_code"];
                this.columninsert_date = base.Columns["insert_date"];
                this.columninsert_time = base.Columns["insert_time"];
                this.columnuser_id = base.Columns["user_id"];
                this.columnpurse = base.Columns["purse"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnkey_ID = new global::System.Data.DataColumn("key_ID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnkey_ID);
                this.columnkey_number = new global::System.Data.DataColumn("key_number", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnkey_number);
                this.columncustomer_code = new global::System.Data.DataColumn("customer_code", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncustomer_code);
                this.columndepartment_code = new global::System.Data.DataColumn("department_code", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndepartment_code);
                this.columndiscount_code = new global::System.Data.DataColumn("discount_code", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndiscount_code);
                this.columnblack_list = new global::System.Data.DataColumn("black_list", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnblack_list);
                this.columnlastname = new global::System.Data.DataColumn("lastname", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlastname);
                this.columnfirstname = new global::System.Data.DataColumn("firstname", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfirstname);
                this.columnfunction_code = new global::System.Data.DataColumn("function_code", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfunction_code);
                this.columninsert_date = new global::System.Data.DataColumn("insert_date", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columninsert_date);
                this.columninsert_time = new global::System.Data.DataColumn("insert_time", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columninsert_time);
                this.columnuser_id = new global::System.Data.DataColumn("user_id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnuser_id);
                this.columnpurse = new global::System.Data.DataColumn("purse", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpurse);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public key_user_viewRow Newkey_user_viewRow() {
                return ((key_user_viewRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new key_user_viewRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(key_user_viewRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.key_user_viewRowChanged != null)) {
                    this.key_user_viewRowChanged(this, new key_user_viewRowChangeEvent(((key_user_viewRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.key_user_viewRowChanging != null)) {
                    this.key_user_viewRowChanging(this, new key_user_viewRowChangeEvent(((key_user_viewRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.key_user_viewRowDeleted != null)) {
                    this.key_user_viewRowDeleted(this, new key_user_viewRowChangeEvent(((key_user_viewRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.key_user_viewRowDeleting != null)) {
                    this.key_user_viewRowDeleting(this, new key_user_viewRowChangeEvent(((key_user_viewRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Removekey_user_viewRow(key_user_viewRow row) {
                this.Rows.Remove(row);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        public partial class event_key_hostDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnID;
            
            private global::System.Data.DataColumn columnhostname;
            
            private global::System.Data.DataColumn columnfunction_code_i;
            
            private global::System.Data.DataColumn columnfunction_code_f;
            
            private global::System.Data.DataColumn columnkey_number_i;
            
            private global::System.Data.DataColumn columnkey_number_f;
            
            private global::System.Data.DataColumn columncustomer_code_i;
            
            private global::System.Data.DataColumn columncustomer_code_f;
            
            private global::System.Data.DataColumn columndepartment_code_i;
            
            private global::System.Data.DataColumn columndepartment_code_f;
            
            private global::System.Data.DataColumn columndiscount_i;
            
            private global::System.Data.DataColumn columndiscount_f;
            
            private global::System.Data.DataColumn columncredit_i;
            
            private global::System.Data.DataColumn columncredit_f;
            
            private global::System.Data.DataColumn columnreward_i;
            
            private global::System.Data.DataColumn columnreward_f;
            
            private global::System.Data.DataColumn columnreward_day_i;
            
            private global::System.Data.DataColumn columnreward_day_f;
            
            private global::System.Data.DataColumn columnreward_month_i;
            
            private global::System.Data.DataColumn columnreward_month_f;
            
            private global::System.Data.DataColumn columnbonus1c_i;
            
            private global::System.Data.DataColumn columnbouns1c_f;
            
            private global::System.Data.DataColumn columnbonus1t_i;
            
            private global::System.Data.DataColumn columnbouns1t_f;
            
            private global::System.Data.DataColumn columnbonus1_day_i;
            
            private global::System.Data.DataColumn columnbonus1_day_f;
            
            private global::System.Data.DataColumn columnbonus1_month_i;
            
            private global::System.Data.DataColumn columnbonus1_month_f;
            
            private global::System.Data.DataColumn columnbonus2t_i;
            
            private global::System.Data.DataColumn columnbouns2t_f;
            
            private global::System.Data.DataColumn columnbonus2_day_i;
            
            private global::System.Data.DataColumn columnbonus2_day_f;
            
            private global::System.Data.DataColumn columnbonus2_month_i;
            
            private global::System.Data.DataColumn columnbonus2_month_f;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public event_key_hostDataTable() {
                this.TableName = "event_key_host";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal event_key_hostDataTable(global::System.Data.DataTable table) {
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
            protected event_key_hostDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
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
            public global::System.Data.DataColumn hostnameColumn {
                get {
                    return this.columnhostname;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn function_code_iColumn {
                get {
                    return this.columnfunction_code_i;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn function_code_fColumn {
                get {
                    return this.columnfunction_code_f;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn key_number_iColumn {
                get {
                    return this.columnkey_number_i;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn key_number_fColumn {
                get {
                    return this.columnkey_number_f;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn customer_code_iColumn {
                get {
                    return this.columncustomer_code_i;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn customer_code_fColumn {
                get {
                    return this.columncustomer_code_f;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn department_code_iColumn {
                get {
                    return this.columndepartment_code_i;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn department_code_fColumn {
                get {
                    return this.columndepartment_code_f;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn discount_iColumn {
                get {
                    return this.columndiscount_i;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn discount_fColumn {
                get {
                    return this.columndiscount_f;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn credit_iColumn {
                get {
                    return this.columncredit_i;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn credit_fColumn {
                get {
                    return this.columncredit_f;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn reward_iColumn {
                get {
                    return this.columnreward_i;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn reward_fColumn {
                get {
                    return this.columnreward_f;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn reward_day_iColumn {
                get {
                    return this.columnreward_day_i;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn reward_day_fColumn {
                get {
                    return this.columnreward_day_f;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn reward_month_iColumn {
                get {
                    return this.columnreward_month_i;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn reward_month_fColumn {
                get {
                    return this.columnreward_month_f;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn bonus1c_iColumn {
                get {
                    return this.columnbonus1c_i;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn bouns1c_fColumn {
                get {
                    return this.columnbouns1c_f;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn bonus1t_iColumn {
                get {
                    return this.columnbonus1t_i;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn bouns1t_fColumn {
                get {
                    return this.columnbouns1t_f;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn bonus1_day_iColumn {
                get {
                    return this.columnbonus1_day_i;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn bonus1_day_fColumn {
                get {
                    return this.columnbonus1_day_f;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn bonus1_month_iColumn {
                get {
                    return this.columnbonus1_month_i;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn bonus1_month_fColumn {
                get {
                    return this.columnbonus1_month_f;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn bonus2t_iColumn {
                get {
                    return this.columnbonus2t_i;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn bouns2t_fColumn {
                get {
                    return this.columnbouns2t_f;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn bonus2_day_iColumn {
                get {
                    return this.columnbonus2_day_i;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn bonus2_day_fColumn {
                get {
                    return this.columnbonus2_day_f;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn bonus2_month_iColumn {
                get {
                    return this.columnbonus2_month_i;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn bonus2_month_fColumn {
                get {
                    return this.columnbonus2_month_f;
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
            public event_key_hostRow this[int index] {
                get {
                    return ((event_key_hostRow)(this.Rows[index]));
                }
            }
            
            public event event_key_hostRowChangeEventHandler event_key_hostRowChanging;
            
            public event event_key_hostRowChangeEventHandler event_key_hostRowChanged;
            
            public event event_key_hostRowChangeEventHandler event_key_hostRowDeleting;
            
            public event event_key_hostRowChangeEventHandler event_key_hostRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Addevent_key_hostRow(event_key_hostRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public event_key_hostRow Addevent_key_hostRow(int ID, string hostname, int function_code_i, int function_code_f, int key_number_i, int key_number_f, int customer_code_i, int customer_code_f, int department_code_i, int department_code_f, short discount_i, short discount_f, int credit_i, int credit_f, int reward_i, int reward_f, short reward_day_i, short reward_day_f, short reward_month_i, short reward_month_f, int bonus1c_i, int bouns1c_f, int bonus1t_i, int bouns1t_f, short bonus1_day_i, short bonus1_day_f, short bonus1_month_i, short bonus1_month_f, int bonus2t_i, int bouns2t_f, short bonus2_day_i, short bonus2_day_f, short bonus2_month_i, short bonus2_month_f) {
                event_key_hostRow rowevent_key_hostRow = ((event_key_hostRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        ID,
                        hostname,
                        function_code_i,
                        function_code_f,
                        key_number_i,
                        key_number_f,
                        customer_code_i,
                        customer_code_f,
                        department_code_i,
                        department_code_f,
                        discount_i,
                        discount_f,
                        credit_i,
                        credit_f,
                        reward_i,
                        reward_f,
                        reward_day_i,
                        reward_day_f,
                        reward_month_i,
                        reward_month_f,
                        bonus1c_i,
                        bouns1c_f,
                        bonus1t_i,
                        bouns1t_f,
                        bonus1_day_i,
                        bonus1_day_f,
                        bonus1_month_i,
                        bonus1_month_f,
                        bonus2t_i,
                        bouns2t_f,
                        bonus2_day_i,
                        bonus2_day_f,
                        bonus2_month_i,
                        bonus2_month_f};
                rowevent_key_hostRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowevent_key_hostRow);
                return rowevent_key_hostRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                event_key_hostDataTable cln = ((event_key_hostDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new event_key_hostDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnID = base.Columns["ID"];
                this.columnhostname = base.Columns["hostname"];
                this.columnfunction_code_i = base.Columns["function_code_i"];
                this.columnfunction_code_f = base.Columns["function_code_f"];
                this.columnkey_number_i = base.Columns["key_number_i"];
                this.columnkey_number_f = base.Columns["key_number_f"];
                this.columncustomer_code_i = base.Columns["customer_code_i"];
                this.columncustomer_code_f = base.Columns["customer_code_f"];
                this.columndepartment_code_i = base.Columns["department_code_i"];
                this.columndepartment_code_f = base.Columns["department_code_f"];
                this.columndiscount_i = base.Columns["discount_i"];
                this.columndiscount_f = base.Columns["discount_f"];
                this.columncredit_i = base.Columns["credit_i"];
                this.columncredit_f = base.Columns["credit_f"];
                this.columnreward_i = base.Columns["reward_i"];
                this.columnreward_f = base.Columns["reward_f"];
                this.columnreward_day_i = base.Columns["reward_day_i"];
                this.columnreward_day_f = base.Columns["reward_day_f"];
                this.columnreward_month_i = base.Columns["reward_month_i"];
                this.columnreward_month_f = base.Columns["reward_month_f"];
                this.columnbonus1c_i = base.Columns["bonus1c_i"];
                this.columnbouns1c_f = base.Columns["bouns1c_f"];
                this.columnbonus1t_i = base.Columns["bonus1t_i"];
                this.columnbouns1t_f = base.Columns["bouns1t_f"];
                this.columnbonus1_day_i = base.Columns["bonus1_day_i"];
                this.columnbonus1_day_f = base.Columns["bonus1_day_f"];
                this.columnbonus1_month_i = base.Columns["bonus1_month_i"];
                this.columnbonus1_month_f = base.Columns["bonus1_month_f"];
                this.columnbonus2t_i = base.Columns["bonus2t_i"];
                this.columnbouns2t_f = base.Columns["bouns2t_f"];
                this.columnbonus2_day_i = base.Columns["bonus2_day_i"];
                this.columnbonus2_day_f = base.Columns["bonus2_day_f"];
                this.columnbonus2_month_i = base.Columns["bonus2_month_i"];
                this.columnbonus2_month_f = base.Columns["bonus2_month_f"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnID = new global::System.Data.DataColumn("ID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnID);
                this.columnhostname = new global::System.Data.DataColumn("hostname", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnhostname);
                this.columnfunction_code_i = new global::System.Data.DataColumn("function_code_i", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfunction_code_i);
                this.columnfunction_code_f = new global::System.Data.DataColumn("function_code_f", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfunction_code_f);
                this.columnkey_number_i = new global::System.Data.DataColumn("key_number_i", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnkey_number_i);
                this.columnkey_number_f = new global::System.Data.DataColumn("key_number_f", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnkey_number_f);
                this.columncustomer_code_i = new global::System.Data.DataColumn("customer_code_i", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncustomer_code_i);
                this.columncustomer_code_f = new global::System.Data.DataColumn("customer_code_f", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncustomer_code_f);
                this.columndepartment_code_i = new global::System.Data.DataColumn("department_code_i", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndepartment_code_i);
                this.columndepartment_code_f = new global::System.Data.DataColumn("department_code_f", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndepartment_code_f);
                this.columndiscount_i = new global::System.Data.DataColumn("discount_i", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndiscount_i);
                this.columndiscount_f = new global::System.Data.DataColumn("discount_f", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndiscount_f);
                this.columncredit_i = new global::System.Data.DataColumn("credit_i", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncredit_i);
                this.columncredit_f = new global::System.Data.DataColumn("credit_f", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncredit_f);
                this.columnreward_i = new global::System.Data.DataColumn("reward_i", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnreward_i);
                this.columnreward_f = new global::System.Data.DataColumn("reward_f", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnreward_f);
                this.columnreward_day_i = new global::System.Data.DataColumn("reward_day_i", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnreward_day_i);
                this.columnreward_day_f = new global::System.Data.DataColumn("reward_day_f", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnreward_day_f);
                this.columnreward_month_i = new global::System.Data.DataColumn("reward_month_i", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnreward_month_i);
                this.columnreward_month_f = new global::System.Data.DataColumn("reward_month_f", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnreward_month_f);
                this.columnbonus1c_i = new global::System.Data.DataColumn("bonus1c_i", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbonus1c_i);
                this.columnbouns1c_f = new global::System.Data.DataColumn("bouns1c_f", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbouns1c_f);
                this.columnbonus1t_i = new global::System.Data.DataColumn("bonus1t_i", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbonus1t_i);
                this.columnbouns1t_f = new global::System.Data.DataColumn("bouns1t_f", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbouns1t_f);
                this.columnbonus1_day_i = new global::System.Data.DataColumn("bonus1_day_i", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbonus1_day_i);
                this.columnbonus1_day_f = new global::System.Data.DataColumn("bonus1_day_f", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbonus1_day_f);
                this.columnbonus1_month_i = new global::System.Data.DataColumn("bonus1_month_i", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbonus1_month_i);
                this.columnbonus1_month_f = new global::System.Data.DataColumn("bonus1_month_f", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbonus1_month_f);
                this.columnbonus2t_i = new global::System.Data.DataColumn("bonus2t_i", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbonus2t_i);
                this.columnbouns2t_f = new global::System.Data.DataColumn("bouns2t_f", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbouns2t_f);
                this.columnbonus2_day_i = new global::System.Data.DataColumn("bonus2_day_i", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbonus2_day_i);
                this.columnbonus2_day_f = new global::System.Data.DataColumn("bonus2_day_f", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbonus2_day_f);
                this.columnbonus2_month_i = new global::System.Data.DataColumn("bonus2_month_i", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbonus2_month_i);
                this.columnbonus2_month_f = new global::System.Data.DataColumn("bonus2_month_f", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbonus2_month_f);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnID}, true));
                this.columnID.AllowDBNull = false;
                this.columnID.Unique = true;
                this.columnhostname.AllowDBNull = false;
                this.columnfunction_code_f.AllowDBNull = false;
                this.columnkey_number_f.AllowDBNull = false;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public event_key_hostRow Newevent_key_hostRow() {
                return ((event_key_hostRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new event_key_hostRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(event_key_hostRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.event_key_hostRowChanged != null)) {
                    this.event_key_hostRowChanged(this, new event_key_hostRowChangeEvent(((event_key_hostRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.event_key_hostRowChanging != null)) {
                    this.event_key_hostRowChanging(this, new event_key_hostRowChangeEvent(((event_key_hostRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.event_key_hostRowDeleted != null)) {
                    this.event_key_hostRowDeleted(this, new event_key_hostRowChangeEvent(((event_key_hostRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.event_key_hostRowDeleting != null)) {
                    this.event_key_hostRowDeleting(this, new event_key_hostRowChangeEvent(((event_key_hostRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Removeevent_key_hostRow(event_key_hostRow row) {
                this.Rows.Remove(row);
            }
        }
    }
}
