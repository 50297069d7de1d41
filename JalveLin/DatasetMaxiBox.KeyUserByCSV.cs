/*
 * Defines part of a typed ADO.NET DataSet and, nested in it, the typed table for the KeyUserByCSV
 * rows, which exposes its twelve columns, a row count, a typed row indexer and an add method.
 * InitClass builds the DataSet's shape: it sets the set's name and namespace, creates and
 * registers 25 typed tables, and only then links them with 16 named DataRelation objects.
 * InitVars(bool) reads those table and relation fields back by name from the base collections, and
 * SchemaChanged re-runs InitVars whenever a table is removed. GetTypedDataSetSchema publishes the
 * set's XML schema into an XmlSchemaSet and skips the add when the set already holds a schema that
 * passes its byte comparison.
 */
namespace JalveLin {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class DatasetMaxiBox : global::System.Data.DataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class KeyUserByCSVDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            /// <summary>
            /// Each column field backs the read-only property of the same name with a Column
            /// suffix; for example, columnmail is what mailColumn returns. They are ordinary
            /// reference fields, so each property returns null until its field has been assigned.
            /// </summary>
            private global::System.Data.DataColumn columncustomer_code;
            
            private global::System.Data.DataColumn columndepartment_code;
            
            private global::System.Data.DataColumn columnkey_number;
            
            private global::System.Data.DataColumn columndiscount_code;
            
            private global::System.Data.DataColumn columnlastname;
            
            private global::System.Data.DataColumn columnfirstname;
            
            private global::System.Data.DataColumn columnphone;
            
            private global::System.Data.DataColumn columnmail;
            
            private global::System.Data.DataColumn columnaddress;
            
            private global::System.Data.DataColumn columnkey_note;
            
            private global::System.Data.DataColumn columnuser_note;
            
            private global::System.Data.DataColumn columnuser_ID;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public KeyUserByCSVDataTable() {
                // The name is set before initialization, so the table already carries the name
                // "KeyUserByCSV" while InitClass runs and when the table is later registered in
                // the DataSet.
                this.TableName = "KeyUserByCSV";
                // BeginInit and EndInit bracket InitClass, so the column setup is processed as a
                // single table initialization rather than as separate changes.
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal KeyUserByCSVDataTable(global::System.Data.DataTable table) {
                // This copy constructor takes over only table-level settings; its body adds no
                // columns and no rows. It reads table.DataSet, so the source table must already
                // belong to a DataSet, or the comparisons below throw a NullReferenceException.
                this.TableName = table.TableName;
                // CaseSensitive is copied only when the source differs from its own DataSet. A
                // value the source merely inherits is therefore not pinned on the new table as an
                // explicit setting.
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                // Locales are compared by their culture names through ToString. An explicit locale
                // is copied only when it differs from the owning DataSet's locale, following the
                // same rule as CaseSensitive and Namespace.
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                // Prefix and MinimumCapacity are copied unconditionally, whether or not they match
                // the DataSet's values.
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected KeyUserByCSVDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                // InitVars runs only after the base constructor has restored the table from the
                // serialization info, so whatever it reads from the table already exists at that
                // point.
                this.InitVars();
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
            public global::System.Data.DataColumn discount_codeColumn {
                get {
                    return this.columndiscount_code;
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
            public global::System.Data.DataColumn phoneColumn {
                get {
                    return this.columnphone;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn mailColumn {
                get {
                    return this.columnmail;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn addressColumn {
                get {
                    return this.columnaddress;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn key_noteColumn {
                get {
                    return this.columnkey_note;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn user_noteColumn {
                get {
                    return this.columnuser_note;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn user_IDColumn {
                get {
                    return this.columnuser_ID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    // Count is a shortcut for Rows.Count. An empty table returns 0.
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public KeyUserByCSVRow this[int index] {
                get {
                    // The row at the given position is cast to the typed row. An index outside 0
                    // to Count-1 throws from the Rows collection before the cast is reached.
                    return ((KeyUserByCSVRow)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// These four events share one typed handler delegate. Their names pair a changing and
            /// a changed event, and a deleting and a deleted event, for KeyUserByCSV rows.
            /// </summary>
            public event KeyUserByCSVRowChangeEventHandler KeyUserByCSVRowChanging;
            
            public event KeyUserByCSVRowChangeEventHandler KeyUserByCSVRowChanged;
            
            public event KeyUserByCSVRowChangeEventHandler KeyUserByCSVRowDeleting;
            
            public event KeyUserByCSVRowChangeEventHandler KeyUserByCSVRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddKeyUserByCSVRow(KeyUserByCSVRow row) {
                // DataRowCollection.Add throws an ArgumentException when the row already belongs
                // to this table or to another table. It also throws when adding the row would
                // break a constraint on this table.
                this.Rows.Add(row);
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars(bool initTable) {
            // Each table field is re-read by name from base.Tables and cast to its typed class.
            // The string indexer returns null when no table has that name, and the null checks
            // below rely on that. A table that exists under the name but has a different type
            // makes the cast throw.
            this.tableaudit = ((auditDataTable)(base.Tables["audit"]));
            // With initTable false, only the field references are refreshed. With initTable true,
            // each table that was found also gets its own InitVars call; a table that is missing
            // is skipped, and its field simply stays null.
            if ((initTable == true)) {
                if ((this.tableaudit != null)) {
                    this.tableaudit.InitVars();
                }
            }
            this.tablebonus = ((bonusDataTable)(base.Tables["bonus"]));
            if ((initTable == true)) {
                if ((this.tablebonus != null)) {
                    this.tablebonus.InitVars();
                }
            }
            this.tablecash_sale = ((cash_saleDataTable)(base.Tables["cash_sale"]));
            if ((initTable == true)) {
                if ((this.tablecash_sale != null)) {
                    this.tablecash_sale.InitVars();
                }
            }
            this.tablecharge = ((chargeDataTable)(base.Tables["charge"]));
            if ((initTable == true)) {
                if ((this.tablecharge != null)) {
                    this.tablecharge.InitVars();
                }
            }
            this.tableevent = ((eventDataTable)(base.Tables["event"]));
            if ((initTable == true)) {
                if ((this.tableevent != null)) {
                    this.tableevent.InitVars();
                }
            }
            this.tablekey_insert = ((key_insertDataTable)(base.Tables["key_insert"]));
            if ((initTable == true)) {
                if ((this.tablekey_insert != null)) {
                    this.tablekey_insert.InitVars();
                }
            }
            this.tableevent_keysale = ((event_keysaleDataTable)(base.Tables["event_keysale"]));
            if ((initTable == true)) {
                if ((this.tableevent_keysale != null)) {
                    this.tableevent_keysale.InitVars();
                }
            }
            this.tableother = ((otherDataTable)(base.Tables["other"]));
            if ((initTable == true)) {
                if ((this.tableother != null)) {
                    this.tableother.InitVars();
                }
            }
            this.tableperipheral = ((peripheralDataTable)(base.Tables["peripheral"]));
            if ((initTable == true)) {
                if ((this.tableperipheral != null)) {
                    this.tableperipheral.InitVars();
                }
            }
            this.tableall_transactions = ((all_transactionsDataTable)(base.Tables["all_transactions"]));
            if ((initTable == true)) {
                if ((this.tableall_transactions != null)) {
                    this.tableall_transactions.InitVars();
                }
            }
            this.tableCUSTOMER_MACHINE = ((CUSTOMER_MACHINEDataTable)(base.Tables["CUSTOMER_MACHINE"]));
            if ((initTable == true)) {
                if ((this.tableCUSTOMER_MACHINE != null)) {
                    this.tableCUSTOMER_MACHINE.InitVars();
                }
            }
            this.tableuser = ((userDataTable)(base.Tables["user"]));
            if ((initTable == true)) {
                if ((this.tableuser != null)) {
                    this.tableuser.InitVars();
                }
            }
            this.tablecustomer = ((customerDataTable)(base.Tables["customer"]));
            if ((initTable == true)) {
                if ((this.tablecustomer != null)) {
                    this.tablecustomer.InitVars();
                }
            }
            this.tabledepartment = ((departmentDataTable)(base.Tables["department"]));
            if ((initTable == true)) {
                if ((this.tabledepartment != null)) {
                    this.tabledepartment.InitVars();
                }
            }
            this.tablemachine = ((machineDataTable)(base.Tables["machine"]));
            if ((initTable == true)) {
                if ((this.tablemachine != null)) {
                    this.tablemachine.InitVars();
                }
            }
            this.tablekey_user_view = ((key_user_viewDataTable)(base.Tables["key_user_view"]));
            if ((initTable == true)) {
                if ((this.tablekey_user_view != null)) {
                    this.tablekey_user_view.InitVars();
                }
            }
            this.tableevent_key_host = ((event_key_hostDataTable)(base.Tables["event_key_host"]));
            if ((initTable == true)) {
                if ((this.tableevent_key_host != null)) {
                    this.tableevent_key_host.InitVars();
                }
            }
            this.tablekey = ((keyDataTable)(base.Tables["key"]));
            if ((initTable == true)) {
                if ((this.tablekey != null)) {
                    this.tablekey.InitVars();
                }
            }
            this.tableuser_key_view = ((user_key_viewDataTable)(base.Tables["user_key_view"]));
            if ((initTable == true)) {
                if ((this.tableuser_key_view != null)) {
                    this.tableuser_key_view.InitVars();
                }
            }
            this.tablestatistic = ((statisticDataTable)(base.Tables["statistic"]));
            if ((initTable == true)) {
                if ((this.tablestatistic != null)) {
                    this.tablestatistic.InitVars();
                }
            }
            this.tableglobal_data_view = ((global_data_viewDataTable)(base.Tables["global_data_view"]));
            if ((initTable == true)) {
                if ((this.tableglobal_data_view != null)) {
                    this.tableglobal_data_view.InitVars();
                }
            }
            this.tableglobal_data_table = ((global_data_tableDataTable)(base.Tables["global_data_table"]));
            if ((initTable == true)) {
                if ((this.tableglobal_data_table != null)) {
                    this.tableglobal_data_table.InitVars();
                }
            }
            this.tableprint_global_data_view = ((print_global_data_viewDataTable)(base.Tables["print_global_data_view"]));
            if ((initTable == true)) {
                if ((this.tableprint_global_data_view != null)) {
                    this.tableprint_global_data_view.InitVars();
                }
            }
            this.tableTotalsOnKey = ((TotalsOnKeyDataTable)(base.Tables["TotalsOnKey"]));
            if ((initTable == true)) {
                if ((this.tableTotalsOnKey != null)) {
                    this.tableTotalsOnKey.InitVars();
                }
            }
            // This is the last table in the lookup sequence. It uses the same name,
            // "KeyUserByCSV", that the table's public constructor assigns, so the lookup and the
            // constructor must keep the same string.
            this.tableKeyUserByCSV = ((KeyUserByCSVDataTable)(base.Tables["KeyUserByCSV"]));
            if ((initTable == true)) {
                if ((this.tableKeyUserByCSV != null)) {
                    this.tableKeyUserByCSV.InitVars();
                }
            }
            // Relation fields are looked up by name in the same way as the tables. The string
            // indexer yields null for a name that is absent, and these fields are not guarded, so
            // any later code that uses a missing relation meets a null.
            this.relationFK_bonus_1 = base.Relations["FK_bonus_1"];
            this.relationFK_cash_sale_1 = base.Relations["FK_cash_sale_1"];
            this.relationFK_charge_1 = base.Relations["FK_charge_1"];
            this.relationFK_event_1 = base.Relations["FK_event_1"];
            this.relationFK_key_insert_1 = base.Relations["FK_key_insert_1"];
            this.relationFK_other_1 = base.Relations["FK_other_1"];
            this.relationFK_peripheral_1 = base.Relations["FK_peripheral_1"];
            this.relationtransactions_events = base.Relations["transactions_events"];
            this.relationFK_department_customer = base.Relations["FK_department_customer"];
            this.relationFK_machine_customer_code = base.Relations["FK_machine_customer_code"];
            this.relationFK_event_keysale_1 = base.Relations["FK_event_keysale_1"];
            this.relationFK_event_key_host_1 = base.Relations["FK_event_key_host_1"];
            this.relationFK_key_insert_event = base.Relations["FK_key_insert_event"];
            this.relationFK_key_cancel_event = base.Relations["FK_key_cancel_event"];
            this.relationFK_key_department = base.Relations["FK_key_department"];
            this.relationFK_key_user = base.Relations["FK_key_user"];
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            // Dataset-wide settings are applied before any table is created, so every table added
            // below joins a set that already has its name and namespace.
            this.DataSetName = "DatasetMaxiBox";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/DatasetMaxiBox.xsd";
            // EnforceConstraints is on, but every relation below passes false for
            // createConstraints. Those relations therefore add no unique or foreign-key
            // constraints of their own for this flag to enforce.
            this.EnforceConstraints = true;
            // IncludeSchema embeds the full schema in the serialized data. The deserializing side
            // can then rebuild the table and relation layout from that data alone.
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            // All 25 tables are created and added before the first relation is built.
            // Relations.Add needs the parent and child columns to already belong to tables in this
            // DataSet, so a relation moved above its tables would fail when it is added.
            this.tableaudit = new auditDataTable();
            base.Tables.Add(this.tableaudit);
            this.tablebonus = new bonusDataTable();
            base.Tables.Add(this.tablebonus);
            this.tablecash_sale = new cash_saleDataTable();
            base.Tables.Add(this.tablecash_sale);
            this.tablecharge = new chargeDataTable();
            base.Tables.Add(this.tablecharge);
            this.tableevent = new eventDataTable();
            base.Tables.Add(this.tableevent);
            this.tablekey_insert = new key_insertDataTable();
            base.Tables.Add(this.tablekey_insert);
            this.tableevent_keysale = new event_keysaleDataTable();
            base.Tables.Add(this.tableevent_keysale);
            this.tableother = new otherDataTable();
            base.Tables.Add(this.tableother);
            this.tableperipheral = new peripheralDataTable();
            base.Tables.Add(this.tableperipheral);
            this.tableall_transactions = new all_transactionsDataTable();
            base.Tables.Add(this.tableall_transactions);
            this.tableCUSTOMER_MACHINE = new CUSTOMER_MACHINEDataTable();
            base.Tables.Add(this.tableCUSTOMER_MACHINE);
            this.tableuser = new userDataTable();
            base.Tables.Add(this.tableuser);
            this.tablecustomer = new customerDataTable();
            base.Tables.Add(this.tablecustomer);
            this.tabledepartment = new departmentDataTable();
            base.Tables.Add(this.tabledepartment);
            this.tablemachine = new machineDataTable();
            base.Tables.Add(this.tablemachine);
            this.tablekey_user_view = new key_user_viewDataTable();
            base.Tables.Add(this.tablekey_user_view);
            this.tableevent_key_host = new event_key_hostDataTable();
            base.Tables.Add(this.tableevent_key_host);
            this.tablekey = new keyDataTable();
            base.Tables.Add(this.tablekey);
            this.tableuser_key_view = new user_key_viewDataTable();
            base.Tables.Add(this.tableuser_key_view);
            this.tablestatistic = new statisticDataTable();
            base.Tables.Add(this.tablestatistic);
            this.tableglobal_data_view = new global_data_viewDataTable();
            base.Tables.Add(this.tableglobal_data_view);
            this.tableglobal_data_table = new global_data_tableDataTable();
            base.Tables.Add(this.tableglobal_data_table);
            this.tableprint_global_data_view = new print_global_data_viewDataTable();
            base.Tables.Add(this.tableprint_global_data_view);
            this.tableTotalsOnKey = new TotalsOnKeyDataTable();
            base.Tables.Add(this.tableTotalsOnKey);
            this.tableKeyUserByCSV = new KeyUserByCSVDataTable();
            base.Tables.Add(this.tableKeyUserByCSV);
            // Each relation is given as parent columns, then child columns, with createConstraints
            // set to false. For FK_bonus_1, a bonus row whose bonus_id equals an event row's
            // event_id counts as that event's child; no constraint is added, so an orphaned bonus
            // row is still accepted.
            this.relationFK_bonus_1 = new global::System.Data.DataRelation("FK_bonus_1", new global::System.Data.DataColumn[] {
                        this.tableevent.event_idColumn}, new global::System.Data.DataColumn[] {
                        this.tablebonus.bonus_idColumn}, false);
            this.Relations.Add(this.relationFK_bonus_1);
            this.relationFK_cash_sale_1 = new global::System.Data.DataRelation("FK_cash_sale_1", new global::System.Data.DataColumn[] {
                        this.tableevent.event_idColumn}, new global::System.Data.DataColumn[] {
                        this.tablecash_sale.cash_sale_idColumn}, false);
            this.Relations.Add(this.relationFK_cash_sale_1);
            this.relationFK_charge_1 = new global::System.Data.DataRelation("FK_charge_1", new global::System.Data.DataColumn[] {
                        this.tableevent.event_idColumn}, new global::System.Data.DataColumn[] {
                        this.tablecharge.charge_idColumn}, false);
            this.Relations.Add(this.relationFK_charge_1);
            // Here the direction is reversed compared with the other event relations.
            // audit.audit_id is the parent and event.audit_id is the child, so a single audit row
            // can own many event rows.
            this.relationFK_event_1 = new global::System.Data.DataRelation("FK_event_1", new global::System.Data.DataColumn[] {
                        this.tableaudit.audit_idColumn}, new global::System.Data.DataColumn[] {
                        this.tableevent.audit_idColumn}, false);
            this.Relations.Add(this.relationFK_event_1);
            this.relationFK_key_insert_1 = new global::System.Data.DataRelation("FK_key_insert_1", new global::System.Data.DataColumn[] {
                        this.tableevent.event_idColumn}, new global::System.Data.DataColumn[] {
                        this.tablekey_insert.key_insert_idColumn}, false);
            this.Relations.Add(this.relationFK_key_insert_1);
            this.relationFK_other_1 = new global::System.Data.DataRelation("FK_other_1", new global::System.Data.DataColumn[] {
                        this.tableevent.event_idColumn}, new global::System.Data.DataColumn[] {
                        this.tableother.other_idColumn}, false);
            this.Relations.Add(this.relationFK_other_1);
            this.relationFK_peripheral_1 = new global::System.Data.DataRelation("FK_peripheral_1", new global::System.Data.DataColumn[] {
                        this.tableevent.event_idColumn}, new global::System.Data.DataColumn[] {
                        this.tableperipheral.peripheral_idColumn}, false);
            this.Relations.Add(this.relationFK_peripheral_1);
            // The all_transactions table hangs from event through its transaction_id column,
            // following the same shared-id pattern as the FK_*_1 relations. Unlike them, this
            // relation is named transactions_events.
            this.relationtransactions_events = new global::System.Data.DataRelation("transactions_events", new global::System.Data.DataColumn[] {
                        this.tableevent.event_idColumn}, new global::System.Data.DataColumn[] {
                        this.tableall_transactions.transaction_idColumn}, false);
            this.Relations.Add(this.relationtransactions_events);
            // customer.customer_code is the parent for two tables, department here and machine in
            // the next relation. A customer row with code C therefore reaches both the department
            // rows and the machine rows whose customer_code is C.
            this.relationFK_department_customer = new global::System.Data.DataRelation("FK_department_customer", new global::System.Data.DataColumn[] {
                        this.tablecustomer.customer_codeColumn}, new global::System.Data.DataColumn[] {
                        this.tabledepartment.customer_codeColumn}, false);
            this.Relations.Add(this.relationFK_department_customer);
            this.relationFK_machine_customer_code = new global::System.Data.DataRelation("FK_machine_customer_code", new global::System.Data.DataColumn[] {
                        this.tablecustomer.customer_codeColumn}, new global::System.Data.DataColumn[] {
                        this.tablemachine.customer_codeColumn}, false);
            this.Relations.Add(this.relationFK_machine_customer_code);
            this.relationFK_event_keysale_1 = new global::System.Data.DataRelation("FK_event_keysale_1", new global::System.Data.DataColumn[] {
                        this.tableevent.event_idColumn}, new global::System.Data.DataColumn[] {
                        this.tableevent_keysale.IDColumn}, false);
            this.Relations.Add(this.relationFK_event_keysale_1);
            this.relationFK_event_key_host_1 = new global::System.Data.DataRelation("FK_event_key_host_1", new global::System.Data.DataColumn[] {
                        this.tableevent.event_idColumn}, new global::System.Data.DataColumn[] {
                        this.tableevent_key_host.IDColumn}, false);
            this.Relations.Add(this.relationFK_event_key_host_1);
            // key is linked to event twice, once through insert_event_id and once through
            // cancel_event_id. Each key row can therefore resolve two different parent events, one
            // per relation name.
            this.relationFK_key_insert_event = new global::System.Data.DataRelation("FK_key_insert_event", new global::System.Data.DataColumn[] {
                        this.tableevent.event_idColumn}, new global::System.Data.DataColumn[] {
                        this.tablekey.insert_event_idColumn}, false);
            this.Relations.Add(this.relationFK_key_insert_event);
            this.relationFK_key_cancel_event = new global::System.Data.DataRelation("FK_key_cancel_event", new global::System.Data.DataColumn[] {
                        this.tableevent.event_idColumn}, new global::System.Data.DataColumn[] {
                        this.tablekey.cancel_event_idColumn}, false);
            this.Relations.Add(this.relationFK_key_cancel_event);
            // This is the only composite relation, and both column pairs must match. A department
            // row with customer_code C1 and department_code D2 parents key rows that carry C1 and
            // D2; a key row with C1 and D3 has no parent under this relation.
            this.relationFK_key_department = new global::System.Data.DataRelation("FK_key_department", new global::System.Data.DataColumn[] {
                        this.tabledepartment.customer_codeColumn,
                        this.tabledepartment.department_codeColumn}, new global::System.Data.DataColumn[] {
                        this.tablekey.customer_codeColumn,
                        this.tablekey.department_codeColumn}, false);
            this.Relations.Add(this.relationFK_key_department);
            // user.ID is the parent of key.user_id, so one user row can be the parent of many key
            // rows.
            this.relationFK_key_user = new global::System.Data.DataRelation("FK_key_user", new global::System.Data.DataColumn[] {
                        this.tableuser.IDColumn}, new global::System.Data.DataColumn[] {
                        this.tablekey.user_idColumn}, false);
            this.Relations.Add(this.relationFK_key_user);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeaudit() {
            // The component model finds ShouldSerialize methods by name, as ShouldSerialize
            // followed by the property name. Returning false tells its serializers not to persist
            // that table property; renaming either side of the pair breaks the match.
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializebonus() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializecash_sale() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializecharge() {
            return false;
        }
        
        /// <summary>
        /// The underscore in ShouldSerialize_event is part of the name the pairing matches on. It
        /// must stay aligned with the property name it serves rather than with the table name
        /// "event".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerialize_event() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializekey_insert() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeevent_keysale() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeother() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeperipheral() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeall_transactions() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeCUSTOMER_MACHINE() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeuser() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializecustomer() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializedepartment() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializemachine() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializekey_user_view() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeevent_key_host() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializekey() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeuser_key_view() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializestatistic() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeglobal_data_view() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeglobal_data_table() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeprint_global_data_view() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeTotalsOnKey() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeKeyUserByCSV() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void SchemaChanged(object sender, global::System.ComponentModel.CollectionChangeEventArgs e) {
            // Only a Remove action triggers a refresh. Adds and refreshes of the collection are
            // ignored here, so the typed fields are re-read only after a table has been taken out.
            if ((e.Action == global::System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
            // A throwaway DatasetMaxiBox instance is constructed only to supply the namespace and
            // the schema. Any changes made to other instances do not show up in the result.
            DatasetMaxiBox ds = new DatasetMaxiBox();
            global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
            global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
            // The returned type is a sequence with a single xs:any element in the DataSet's
            // namespace. The complete DataSet schema is placed into xs separately, not inside this
            // type.
            global::System.Xml.Schema.XmlSchemaAny any = new global::System.Xml.Schema.XmlSchemaAny();
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
            // The comparison runs only when xs already holds schemas for this target namespace.
            // Otherwise execution falls through to the final Add.
            if (xs.Contains(dsSchema.TargetNamespace)) {
                global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                try {
                    global::System.Xml.Schema.XmlSchema schema = null;
                    // The DataSet's schema is serialized into s1 once, and every candidate schema
                    // in the set is compared against that same buffer.
                    dsSchema.Write(s1);
                    for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                        schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                        // SetLength(0) empties s2 before each candidate is written, so the
                        // previous candidate's bytes cannot remain behind to change the length
                        // test.
                        s2.SetLength(0);
                        schema.Write(s2);
                        // A length mismatch skips the byte loop at once. For example, a 900-byte
                        // candidate is never compared against a 1000-byte s1.
                        if ((s1.Length == s2.Length)) {
                            s1.Position = 0;
                            s2.Position = 0;
                            // The loop reads one byte from each stream per pass. It stops when s1
                            // reaches its end or when a pair of bytes differs, and its empty body
                            // does no work of its own.
                            for (; ((s1.Position != s1.Length) 
                                        && (s1.ReadByte() == s2.ReadByte())); ) {
                                ;
                            }
                            // The outcome depends only on s1's position after the loop. For two
                            // equal 3-byte streams, three reads leave Position at 3, which equals
                            // Length, so type is returned without adding the schema again; if the
                            // first bytes differ, Position is 1 and the search moves on.
                            if ((s1.Position == s1.Length)) {
                                return type;
                            }
                        }
                    }
                }
                finally {
                    // Both streams are closed in the finally block, so the early return inside the
                    // loop and any exception thrown during the writes still release them.
                    if ((s1 != null)) {
                        s1.Close();
                    }
                    if ((s2 != null)) {
                        s2.Close();
                    }
                }
            }
            // This Add is reached when xs has no schema for the namespace or when no candidate
            // passed the comparison, and the same type object is returned in both cases.
            xs.Add(dsSchema);
            return type;
        }
    }
}

#pragma warning restore 1591
