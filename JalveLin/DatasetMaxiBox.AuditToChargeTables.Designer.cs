namespace JalveLin {
    
    
    public partial class DatasetMaxiBox : global::System.Data.DataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        public partial class auditDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnaudit_id;
            
            private global::System.Data.DataColumn columnnumber_of_transactions;
            
            private global::System.Data.DataColumn columndate;
            
            private global::System.Data.DataColumn columntime;
            
            private global::System.Data.DataColumn columncustomer_code;
            
            private global::System.Data.DataColumn columnmachine_code;
            
            private global::System.Data.DataColumn columnsys_id;
            
            private global::System.Data.DataColumn columnreader_code;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public auditDataTable() {
                this.TableName = "audit";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal auditDataTable(global::System.Data.DataTable table) {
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
            protected auditDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn audit_idColumn {
                get {
                    return this.columnaudit_id;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn number_of_transactionsColumn {
                get {
                    return this.columnnumber_of_transactions;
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
            public global::System.Data.DataColumn sys_idColumn {
                get {
                    return this.columnsys_id;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn reader_codeColumn {
                get {
                    return this.columnreader_code;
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
            public auditRow this[int index] {
                get {
                    return ((auditRow)(this.Rows[index]));
                }
            }
            
            public event auditRowChangeEventHandler auditRowChanging;
            
            public event auditRowChangeEventHandler auditRowChanged;
            
            public event auditRowChangeEventHandler auditRowDeleting;
            
            public event auditRowChangeEventHandler auditRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddauditRow(auditRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public auditRow AddauditRow(int audit_id, int number_of_transactions, global::System.DateTime date, global::System.DateTime time, int customer_code, string machine_code, short sys_id, string reader_code) {
                auditRow rowauditRow = ((auditRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        audit_id,
                        number_of_transactions,
                        date,
                        time,
                        customer_code,
                        machine_code,
                        sys_id,
                        reader_code};
                rowauditRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowauditRow);
                return rowauditRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                auditDataTable cln = ((auditDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new auditDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnaudit_id = base.Columns["audit_id"];
                this.columnnumber_of_transactions = base.Columns["number_of_transactions"];
                this.columndate = base.Columns["date"];
                this.columntime = base.Columns["time"];
                this.columncustomer_code = base.Columns["customer_code"];
                this.columnmachine_code = base.Columns["machine_code"];
                this.columnsys_id = base.Columns["sys_id"];
                this.columnreader_code = base.Columns["reader_code"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnaudit_id = new global::System.Data.DataColumn("audit_id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnaudit_id);
                this.columnnumber_of_transactions = new global::System.Data.DataColumn("number_of_transactions", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnumber_of_transactions);
                this.columndate = new global::System.Data.DataColumn("date", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndate);
                this.columntime = new global::System.Data.DataColumn("time", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntime);
                this.columncustomer_code = new global::System.Data.DataColumn("customer_code", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncustomer_code);
                this.columnmachine_code = new global::System.Data.DataColumn("machine_code", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmachine_code);
                this.columnsys_id = new global::System.Data.DataColumn("sys_id", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsys_id);
                this.columnreader_code = new global::System.Data.DataColumn("reader_code", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnreader_code);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnaudit_id}, true));
                this.columnaudit_id.AllowDBNull = false;
                this.columnaudit_id.Unique = true;
                this.columndate.AllowDBNull = false;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public auditRow NewauditRow() {
                return ((auditRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new auditRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(auditRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.auditRowChanged != null)) {
                    this.auditRowChanged(this, new auditRowChangeEvent(((auditRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.auditRowChanging != null)) {
                    this.auditRowChanging(this, new auditRowChangeEvent(((auditRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.auditRowDeleted != null)) {
                    this.auditRowDeleted(this, new auditRowChangeEvent(((auditRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.auditRowDeleting != null)) {
                    this.auditRowDeleting(this, new auditRowChangeEvent(((auditRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveauditRow(auditRow row) {
                this.Rows.Remove(row);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        public partial class bonusDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnbonus_id;
            
            private global::System.Data.DataColumn columnstart_value;
            
            private global::System.Data.DataColumn columnfinal_value;
            
            private global::System.Data.DataColumn columnvalue;
            
            private global::System.Data.DataColumn columnkey_number;
            
            private global::System.Data.DataColumn columncustomer_code;
            
            private global::System.Data.DataColumn columndepartment_code;
            
            private global::System.Data.DataColumn columnflag;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bonusDataTable() {
                this.TableName = "bonus";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal bonusDataTable(global::System.Data.DataTable table) {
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
            protected bonusDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn bonus_idColumn {
                get {
                    return this.columnbonus_id;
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
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bonusRow this[int index] {
                get {
                    return ((bonusRow)(this.Rows[index]));
                }
            }
            
            public event bonusRowChangeEventHandler bonusRowChanging;
            
            public event bonusRowChangeEventHandler bonusRowChanged;
            
            public event bonusRowChangeEventHandler bonusRowDeleting;
            
            public event bonusRowChangeEventHandler bonusRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddbonusRow(bonusRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bonusRow AddbonusRow(int bonus_id, int start_value, int final_value, int value, int key_number, int customer_code, short department_code, short flag) {
                bonusRow rowbonusRow = ((bonusRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        bonus_id,
                        start_value,
                        final_value,
                        value,
                        key_number,
                        customer_code,
                        department_code,
                        flag};
                rowbonusRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowbonusRow);
                return rowbonusRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                bonusDataTable cln = ((bonusDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new bonusDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnbonus_id = base.Columns["bonus_id"];
                this.columnstart_value = base.Columns["start_value"];
                this.columnfinal_value = base.Columns["final_value"];
                this.columnvalue = base.Columns["value"];
                this.columnkey_number = base.Columns["key_number"];
                this.columncustomer_code = base.Columns["customer_code"];
                this.columndepartment_code = base.Columns["department_code"];
                this.columnflag = base.Columns["flag"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnbonus_id = new global::System.Data.DataColumn("bonus_id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbonus_id);
                this.columnstart_value = new global::System.Data.DataColumn("start_value", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnstart_value);
                this.columnfinal_value = new global::System.Data.DataColumn("final_value", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfinal_value);
                this.columnvalue = new global::System.Data.DataColumn("value", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnvalue);
                this.columnkey_number = new global::System.Data.DataColumn("key_number", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnkey_number);
                this.columncustomer_code = new global::System.Data.DataColumn("customer_code", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncustomer_code);
                this.columndepartment_code = new global::System.Data.DataColumn("department_code", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndepartment_code);
                this.columnflag = new global::System.Data.DataColumn("flag", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnflag);
                this.columnbonus_id.AllowDBNull = false;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bonusRow NewbonusRow() {
                return ((bonusRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new bonusRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(bonusRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.bonusRowChanged != null)) {
                    this.bonusRowChanged(this, new bonusRowChangeEvent(((bonusRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.bonusRowChanging != null)) {
                    this.bonusRowChanging(this, new bonusRowChangeEvent(((bonusRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.bonusRowDeleted != null)) {
                    this.bonusRowDeleted(this, new bonusRowChangeEvent(((bonusRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.bonusRowDeleting != null)) {
                    this.bonusRowDeleting(this, new bonusRowChangeEvent(((bonusRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemovebonusRow(bonusRow row) {
                this.Rows.Remove(row);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        public partial class cash_saleDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columncash_sale_id;
            
            private global::System.Data.DataColumn columnstart_value;
            
            private global::System.Data.DataColumn columnfinal_value;
            
            private global::System.Data.DataColumn columnvalue;
            
            private global::System.Data.DataColumn columnmult;
            
            private global::System.Data.DataColumn columnselection_number;
            
            private global::System.Data.DataColumn columnselection_name;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public cash_saleDataTable() {
                this.TableName = "cash_sale";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal cash_saleDataTable(global::System.Data.DataTable table) {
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
            protected cash_saleDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn cash_sale_idColumn {
                get {
                    return this.columncash_sale_id;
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
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public cash_saleRow this[int index] {
                get {
                    return ((cash_saleRow)(this.Rows[index]));
                }
            }
            
            public event cash_saleRowChangeEventHandler cash_saleRowChanging;
            
            public event cash_saleRowChangeEventHandler cash_saleRowChanged;
            
            public event cash_saleRowChangeEventHandler cash_saleRowDeleting;
            
            public event cash_saleRowChangeEventHandler cash_saleRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Addcash_saleRow(cash_saleRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public cash_saleRow Addcash_saleRow(int cash_sale_id, int start_value, int final_value, int value, short mult, short selection_number, string selection_name) {
                cash_saleRow rowcash_saleRow = ((cash_saleRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        cash_sale_id,
                        start_value,
                        final_value,
                        value,
                        mult,
                        selection_number,
                        selection_name};
                rowcash_saleRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowcash_saleRow);
                return rowcash_saleRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                cash_saleDataTable cln = ((cash_saleDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new cash_saleDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columncash_sale_id = base.Columns["cash_sale_id"];
                this.columnstart_value = base.Columns["start_value"];
                this.columnfinal_value = base.Columns["final_value"];
                this.columnvalue = base.Columns["value"];
                this.columnmult = base.Columns["mult"];
                this.columnselection_number = base.Columns["selection_number"];
                this.columnselection_name = base.Columns["selection_name"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columncash_sale_id = new global::System.Data.DataColumn("cash_sale_id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncash_sale_id);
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
                this.columncash_sale_id.AllowDBNull = false;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public cash_saleRow Newcash_saleRow() {
                return ((cash_saleRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new cash_saleRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(cash_saleRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.cash_saleRowChanged != null)) {
                    this.cash_saleRowChanged(this, new cash_saleRowChangeEvent(((cash_saleRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.cash_saleRowChanging != null)) {
                    this.cash_saleRowChanging(this, new cash_saleRowChangeEvent(((cash_saleRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.cash_saleRowDeleted != null)) {
                    this.cash_saleRowDeleted(this, new cash_saleRowChangeEvent(((cash_saleRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.cash_saleRowDeleting != null)) {
                    this.cash_saleRowDeleting(this, new cash_saleRowChangeEvent(((cash_saleRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Removecash_saleRow(cash_saleRow row) {
                this.Rows.Remove(row);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        public partial class chargeDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columncharge_id;
            
            private global::System.Data.DataColumn columnstart_value;
            
            private global::System.Data.DataColumn columnfinal_value;
            
            private global::System.Data.DataColumn columnvalue;
            
            private global::System.Data.DataColumn columnkey_number;
            
            private global::System.Data.DataColumn columncustomer_code;
            
            private global::System.Data.DataColumn columndepartment_code;
            
            private global::System.Data.DataColumn columnflag;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public chargeDataTable() {
                this.TableName = "charge";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal chargeDataTable(global::System.Data.DataTable table) {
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
            protected chargeDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn charge_idColumn {
                get {
                    return this.columncharge_id;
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
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public chargeRow this[int index] {
                get {
                    return ((chargeRow)(this.Rows[index]));
                }
            }
            
            public event chargeRowChangeEventHandler chargeRowChanging;
            
            public event chargeRowChangeEventHandler chargeRowChanged;
            
            public event chargeRowChangeEventHandler chargeRowDeleting;
            
            public event chargeRowChangeEventHandler chargeRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddchargeRow(chargeRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public chargeRow AddchargeRow(int charge_id, int start_value, int final_value, int value, int key_number, int customer_code, short department_code, short flag) {
                chargeRow rowchargeRow = ((chargeRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        charge_id,
                        start_value,
                        final_value,
                        value,
                        key_number,
                        customer_code,
                        department_code,
                        flag};
                rowchargeRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowchargeRow);
                return rowchargeRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                chargeDataTable cln = ((chargeDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new chargeDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columncharge_id = base.Columns["charge_id"];
                this.columnstart_value = base.Columns["start_value"];
                this.columnfinal_value = base.Columns["final_value"];
                this.columnvalue = base.Columns["value"];
                this.columnkey_number = base.Columns["key_number"];
                this.columncustomer_code = base.Columns["customer_code"];
                this.columndepartment_code = base.Columns["department_code"];
                this.columnflag = base.Columns["flag"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columncharge_id = new global::System.Data.DataColumn("charge_id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncharge_id);
                this.columnstart_value = new global::System.Data.DataColumn("start_value", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnstart_value);
                this.columnfinal_value = new global::System.Data.DataColumn("final_value", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfinal_value);
                this.columnvalue = new global::System.Data.DataColumn("value", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnvalue);
                this.columnkey_number = new global::System.Data.DataColumn("key_number", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnkey_number);
                this.columncustomer_code = new global::System.Data.DataColumn("customer_code", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncustomer_code);
                this.columndepartment_code = new global::System.Data.DataColumn("department_code", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndepartment_code);
                this.columnflag = new global::System.Data.DataColumn("flag", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnflag);
                this.columncharge_id.AllowDBNull = false;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public chargeRow NewchargeRow() {
                return ((chargeRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new chargeRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(chargeRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.chargeRowChanged != null)) {
                    this.chargeRowChanged(this, new chargeRowChangeEvent(((chargeRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.chargeRowChanging != null)) {
                    this.chargeRowChanging(this, new chargeRowChangeEvent(((chargeRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.chargeRowDeleted != null)) {
                    this.chargeRowDeleted(this, new chargeRowChangeEvent(((chargeRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.chargeRowDeleting != null)) {
                    this.chargeRowDeleting(this, new chargeRowChangeEvent(((chargeRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemovechargeRow(chargeRow row) {
                this.Rows.Remove(row);
            }
        }
    }
}
