#pragma warning disable 1591

namespace KeyCard {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class NorraRioSuiteDataset : global::System.Data.DataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class event_keysaleDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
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
                NorraRioSuiteDataset ds = new NorraRioSuiteDataset();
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

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class auditRow : global::System.Data.DataRow {
            
            private auditDataTable tableaudit;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal auditRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableaudit = ((auditDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int audit_id {
                get {
                    return ((int)(this[this.tableaudit.audit_idColumn]));
                }
                set {
                    this[this.tableaudit.audit_idColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int number_of_transactions {
                get {
                    try {
                        return ((int)(this[this.tableaudit.number_of_transactionsColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'number_of_transactions\' in table \'audit\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableaudit.number_of_transactionsColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime date {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableaudit.dateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'date\' in table \'audit\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableaudit.dateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime time {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableaudit.timeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'time\' in table \'audit\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableaudit.timeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int customer_code {
                get {
                    try {
                        return ((int)(this[this.tableaudit.customer_codeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'customer_code\' in table \'audit\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableaudit.customer_codeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string machine_code {
                get {
                    try {
                        return ((string)(this[this.tableaudit.machine_codeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'machine_code\' in table \'audit\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableaudit.machine_codeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short sys_id {
                get {
                    try {
                        return ((short)(this[this.tableaudit.sys_idColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'sys_id\' in table \'audit\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableaudit.sys_idColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string reader_code {
                get {
                    try {
                        return ((string)(this[this.tableaudit.reader_codeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'reader_code\' in table \'audit\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableaudit.reader_codeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isnumber_of_transactionsNull() {
                return this.IsNull(this.tableaudit.number_of_transactionsColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setnumber_of_transactionsNull() {
                this[this.tableaudit.number_of_transactionsColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdateNull() {
                return this.IsNull(this.tableaudit.dateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdateNull() {
                this[this.tableaudit.dateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IstimeNull() {
                return this.IsNull(this.tableaudit.timeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SettimeNull() {
                this[this.tableaudit.timeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Iscustomer_codeNull() {
                return this.IsNull(this.tableaudit.customer_codeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setcustomer_codeNull() {
                this[this.tableaudit.customer_codeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Ismachine_codeNull() {
                return this.IsNull(this.tableaudit.machine_codeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setmachine_codeNull() {
                this[this.tableaudit.machine_codeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Issys_idNull() {
                return this.IsNull(this.tableaudit.sys_idColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setsys_idNull() {
                this[this.tableaudit.sys_idColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isreader_codeNull() {
                return this.IsNull(this.tableaudit.reader_codeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setreader_codeNull() {
                this[this.tableaudit.reader_codeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public eventRow[] GeteventRows() {
                if ((this.Table.ChildRelations["FK_event_1"] == null)) {
                    return new eventRow[0];
                }
                else {
                    return ((eventRow[])(base.GetChildRows(this.Table.ChildRelations["FK_event_1"])));
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class bonusRow : global::System.Data.DataRow {
            
            private bonusDataTable tablebonus;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal bonusRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablebonus = ((bonusDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int bonus_id {
                get {
                    return ((int)(this[this.tablebonus.bonus_idColumn]));
                }
                set {
                    this[this.tablebonus.bonus_idColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int start_value {
                get {
                    try {
                        return ((int)(this[this.tablebonus.start_valueColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'start_value\' in table \'bonus\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablebonus.start_valueColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int final_value {
                get {
                    try {
                        return ((int)(this[this.tablebonus.final_valueColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'final_value\' in table \'bonus\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablebonus.final_valueColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int value {
                get {
                    try {
                        return ((int)(this[this.tablebonus.valueColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'value\' in table \'bonus\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablebonus.valueColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int key_number {
                get {
                    try {
                        return ((int)(this[this.tablebonus.key_numberColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'key_number\' in table \'bonus\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablebonus.key_numberColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int customer_code {
                get {
                    try {
                        return ((int)(this[this.tablebonus.customer_codeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'customer_code\' in table \'bonus\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablebonus.customer_codeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short department_code {
                get {
                    try {
                        return ((short)(this[this.tablebonus.department_codeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'department_code\' in table \'bonus\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablebonus.department_codeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short flag {
                get {
                    try {
                        return ((short)(this[this.tablebonus.flagColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'flag\' in table \'bonus\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablebonus.flagColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public eventRow eventRow {
                get {
                    return ((eventRow)(this.GetParentRow(this.Table.ParentRelations["FK_bonus_1"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["FK_bonus_1"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isstart_valueNull() {
                return this.IsNull(this.tablebonus.start_valueColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setstart_valueNull() {
                this[this.tablebonus.start_valueColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isfinal_valueNull() {
                return this.IsNull(this.tablebonus.final_valueColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setfinal_valueNull() {
                this[this.tablebonus.final_valueColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsvalueNull() {
                return this.IsNull(this.tablebonus.valueColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetvalueNull() {
                this[this.tablebonus.valueColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Iskey_numberNull() {
                return this.IsNull(this.tablebonus.key_numberColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setkey_numberNull() {
                this[this.tablebonus.key_numberColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Iscustomer_codeNull() {
                return this.IsNull(this.tablebonus.customer_codeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setcustomer_codeNull() {
                this[this.tablebonus.customer_codeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isdepartment_codeNull() {
                return this.IsNull(this.tablebonus.department_codeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setdepartment_codeNull() {
                this[this.tablebonus.department_codeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsflagNull() {
                return this.IsNull(this.tablebonus.flagColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetflagNull() {
                this[this.tablebonus.flagColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class cash_saleRow : global::System.Data.DataRow {
            
            private cash_saleDataTable tablecash_sale;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal cash_saleRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablecash_sale = ((cash_saleDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int cash_sale_id {
                get {
                    return ((int)(this[this.tablecash_sale.cash_sale_idColumn]));
                }
                set {
                    this[this.tablecash_sale.cash_sale_idColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int start_value {
                get {
                    try {
                        return ((int)(this[this.tablecash_sale.start_valueColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'start_value\' in table \'cash_sale\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablecash_sale.start_valueColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int final_value {
                get {
                    try {
                        return ((int)(this[this.tablecash_sale.final_valueColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'final_value\' in table \'cash_sale\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablecash_sale.final_valueColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int value {
                get {
                    try {
                        return ((int)(this[this.tablecash_sale.valueColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'value\' in table \'cash_sale\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablecash_sale.valueColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short mult {
                get {
                    try {
                        return ((short)(this[this.tablecash_sale.multColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'mult\' in table \'cash_sale\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablecash_sale.multColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short selection_number {
                get {
                    try {
                        return ((short)(this[this.tablecash_sale.selection_numberColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'selection_number\' in table \'cash_sale\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablecash_sale.selection_numberColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string selection_name {
                get {
                    try {
                        return ((string)(this[this.tablecash_sale.selection_nameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'selection_name\' in table \'cash_sale\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablecash_sale.selection_nameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public eventRow eventRow {
                get {
                    return ((eventRow)(this.GetParentRow(this.Table.ParentRelations["FK_cash_sale_1"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["FK_cash_sale_1"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isstart_valueNull() {
                return this.IsNull(this.tablecash_sale.start_valueColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setstart_valueNull() {
                this[this.tablecash_sale.start_valueColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isfinal_valueNull() {
                return this.IsNull(this.tablecash_sale.final_valueColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setfinal_valueNull() {
                this[this.tablecash_sale.final_valueColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsvalueNull() {
                return this.IsNull(this.tablecash_sale.valueColumn);
            }
        }
    }
}

#pragma warning restore 1591
