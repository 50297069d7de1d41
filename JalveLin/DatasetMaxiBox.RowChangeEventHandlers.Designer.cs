namespace JalveLin {
    
    
    public partial class DatasetMaxiBox : global::System.Data.DataSet {
        
        private auditDataTable tableaudit;
        
        private bonusDataTable tablebonus;
        
        private cash_saleDataTable tablecash_sale;
        
        private chargeDataTable tablecharge;
        
        private eventDataTable tableevent;
        
        private key_insertDataTable tablekey_insert;
        
        private event_keysaleDataTable tableevent_keysale;
        
        private otherDataTable tableother;
        
        private peripheralDataTable tableperipheral;
        
        private all_transactionsDataTable tableall_transactions;
        
        private CUSTOMER_MACHINEDataTable tableCUSTOMER_MACHINE;
        
        private userDataTable tableuser;
        
        private customerDataTable tablecustomer;
        
        private departmentDataTable tabledepartment;
        
        private machineDataTable tablemachine;
        
        private key_user_viewDataTable tablekey_user_view;
        
        private event_key_hostDataTable tableevent_key_host;
        
        private keyDataTable tablekey;
        
        private user_key_viewDataTable tableuser_key_view;
        
        private statisticDataTable tablestatistic;
        
        private global_data_viewDataTable tableglobal_data_view;
        
        private global_data_tableDataTable tableglobal_data_table;
        
        private print_global_data_viewDataTable tableprint_global_data_view;
        
        private TotalsOnKeyDataTable tableTotalsOnKey;
        
        private KeyUserByCSVDataTable tableKeyUserByCSV;
        
        private global::System.Data.DataRelation relationFK_bonus_1;
        
        private global::System.Data.DataRelation relationFK_cash_sale_1;
        
        private global::System.Data.DataRelation relationFK_charge_1;
        
        private global::System.Data.DataRelation relationFK_event_1;
        
        private global::System.Data.DataRelation relationFK_key_insert_1;
        
        private global::System.Data.DataRelation relationFK_other_1;
        
        private global::System.Data.DataRelation relationFK_peripheral_1;
        
        private global::System.Data.DataRelation relationtransactions_events;
        
        private global::System.Data.DataRelation relationFK_department_customer;
        
        private global::System.Data.DataRelation relationFK_machine_customer_code;
        
        private global::System.Data.DataRelation relationFK_event_keysale_1;
        
        private global::System.Data.DataRelation relationFK_event_key_host_1;
        
        private global::System.Data.DataRelation relationFK_key_insert_event;
        
        private global::System.Data.DataRelation relationFK_key_cancel_event;
        
        private global::System.Data.DataRelation relationFK_key_department;
        
        private global::System.Data.DataRelation relationFK_key_user;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public DatasetMaxiBox() {
            this.BeginInit();
            this.InitClass();
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            base.Relations.CollectionChanged += schemaChangedHandler;
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected DatasetMaxiBox(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context, false) {
            if ((this.IsBinarySerialized(info, context) == true)) {
                this.InitVars(false);
                global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
                this.Tables.CollectionChanged += schemaChangedHandler1;
                this.Relations.CollectionChanged += schemaChangedHandler1;
                return;
            }
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            if ((this.DetermineSchemaSerializationMode(info, context) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
                if ((ds.Tables["audit"] != null)) {
                    base.Tables.Add(new auditDataTable(ds.Tables["audit"]));
                }
                if ((ds.Tables["bonus"] != null)) {
                    base.Tables.Add(new bonusDataTable(ds.Tables["bonus"]));
                }
                if ((ds.Tables["cash_sale"] != null)) {
                    base.Tables.Add(new cash_saleDataTable(ds.Tables["cash_sale"]));
                }
                if ((ds.Tables["charge"] != null)) {
                    base.Tables.Add(new chargeDataTable(ds.Tables["charge"]));
                }
                if ((ds.Tables["event"] != null)) {
                    base.Tables.Add(new eventDataTable(ds.Tables["event"]));
                }
                if ((ds.Tables["key_insert"] != null)) {
                    base.Tables.Add(new key_insertDataTable(ds.Tables["key_insert"]));
                }
                if ((ds.Tables["event_keysale"] != null)) {
                    base.Tables.Add(new event_keysaleDataTable(ds.Tables["event_keysale"]));
                }
                if ((ds.Tables["other"] != null)) {
                    base.Tables.Add(new otherDataTable(ds.Tables["other"]));
                }
                if ((ds.Tables["peripheral"] != null)) {
                    base.Tables.Add(new peripheralDataTable(ds.Tables["peripheral"]));
                }
                if ((ds.Tables["all_transactions"] != null)) {
                    base.Tables.Add(new all_transactionsDataTable(ds.Tables["all_transactions"]));
                }
                if ((ds.Tables["CUSTOMER_MACHINE"] != null)) {
                    base.Tables.Add(new CUSTOMER_MACHINEDataTable(ds.Tables["CUSTOMER_MACHINE"]));
                }
                if ((ds.Tables["user"] != null)) {
                    base.Tables.Add(new userDataTable(ds.Tables["user"]));
                }
                if ((ds.Tables["customer"] != null)) {
                    base.Tables.Add(new customerDataTable(ds.Tables["customer"]));
                }
                if ((ds.Tables["department"] != null)) {
                    base.Tables.Add(new departmentDataTable(ds.Tables["department"]));
                }
                if ((ds.Tables["machine"] != null)) {
                    base.Tables.Add(new machineDataTable(ds.Tables["machine"]));
                }
                if ((ds.Tables["key_user_view"] != null)) {
                    base.Tables.Add(new key_user_viewDataTable(ds.Tables["key_user_view"]));
                }
                if ((ds.Tables["event_key_host"] != null)) {
                    base.Tables.Add(new event_key_hostDataTable(ds.Tables["event_key_host"]));
                }
                if ((ds.Tables["key"] != null)) {
                    base.Tables.Add(new keyDataTable(ds.Tables["key"]));
                }
                if ((ds.Tables["user_key_view"] != null)) {
                    base.Tables.Add(new user_key_viewDataTable(ds.Tables["user_key_view"]));
                }
                if ((ds.Tables["statistic"] != null)) {
                    base.Tables.Add(new statisticDataTable(ds.Tables["statistic"]));
                }
                if ((ds.Tables["global_data_view"] != null)) {
                    base.Tables.Add(new global_data_viewDataTable(ds.Tables["global_data_view"]));
                }
                if ((ds.Tables["global_data_table"] != null)) {
                    base.Tables.Add(new global_data_tableDataTable(ds.Tables["global_data_table"]));
                }
                if ((ds.Tables["print_global_data_view"] != null)) {
                    base.Tables.Add(new print_global_data_viewDataTable(ds.Tables["print_global_data_view"]));
                }
                if ((ds.Tables["TotalsOnKey"] != null)) {
                    base.Tables.Add(new TotalsOnKeyDataTable(ds.Tables["TotalsOnKey"]));
                }
                if ((ds.Tables["KeyUserByCSV"] != null)) {
                    base.Tables.Add(new KeyUserByCSVDataTable(ds.Tables["KeyUserByCSV"]));
                }
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                this.InitVars();
            }
            else {
                this.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
            }
            this.GetSerializationData(info, context);
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            this.Relations.CollectionChanged += schemaChangedHandler;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public auditDataTable audit {
            get {
                return this.tableaudit;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public bonusDataTable bonus {
            get {
                return this.tablebonus;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public cash_saleDataTable cash_sale {
            get {
                return this.tablecash_sale;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public chargeDataTable charge {
            get {
                return this.tablecharge;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public eventDataTable _event {
            get {
                return this.tableevent;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public key_insertDataTable key_insert {
            get {
                return this.tablekey_insert;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public event_keysaleDataTable event_keysale {
            get {
                return this.tableevent_keysale;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public otherDataTable other {
            get {
                return this.tableother;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public peripheralDataTable peripheral {
            get {
                return this.tableperipheral;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public all_transactionsDataTable all_transactions {
            get {
                return this.tableall_transactions;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public CUSTOMER_MACHINEDataTable CUSTOMER_MACHINE {
            get {
                return this.tableCUSTOMER_MACHINE;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public userDataTable user {
            get {
                return this.tableuser;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public customerDataTable customer {
            get {
                return this.tablecustomer;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public departmentDataTable department {
            get {
                return this.tabledepartment;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public machineDataTable machine {
            get {
                return this.tablemachine;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public key_user_viewDataTable key_user_view {
            get {
                return this.tablekey_user_view;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public event_key_hostDataTable event_key_host {
            get {
                return this.tableevent_key_host;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public keyDataTable key {
            get {
                return this.tablekey;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public user_key_viewDataTable user_key_view {
            get {
                return this.tableuser_key_view;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public statisticDataTable statistic {
            get {
                return this.tablestatistic;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public global_data_viewDataTable global_data_view {
            get {
                return this.tableglobal_data_view;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public global_data_tableDataTable global_data_table {
            get {
                return this.tableglobal_data_table;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public print_global_data_viewDataTable print_global_data_view {
            get {
                return this.tableprint_global_data_view;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public TotalsOnKeyDataTable TotalsOnKey {
            get {
                return this.tableTotalsOnKey;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public KeyUserByCSVDataTable KeyUserByCSV {
            get {
                return this.tableKeyUserByCSV;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override global::System.Data.DataSet Clone() {
            DatasetMaxiBox cln = ((DatasetMaxiBox)(base.Clone()));
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeTables() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeRelations() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            if ((this.DetermineSchemaSerializationMode(reader) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                this.Reset();
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXml(reader);
                if ((ds.Tables["audit"] != null)) {
                    base.Tables.Add(new auditDataTable(ds.Tables["audit"]));
                }
                if ((ds.Tables["bonus"] != null)) {
                    base.Tables.Add(new bonusDataTable(ds.Tables["bonus"]));
                }
                if ((ds.Tables["cash_sale"] != null)) {
                    base.Tables.Add(new cash_saleDataTable(ds.Tables["cash_sale"]));
                }
                if ((ds.Tables["charge"] != null)) {
                    base.Tables.Add(new chargeDataTable(ds.Tables["charge"]));
                }
                if ((ds.Tables["event"] != null)) {
                    base.Tables.Add(new eventDataTable(ds.Tables["event"]));
                }
                if ((ds.Tables["key_insert"] != null)) {
                    base.Tables.Add(new key_insertDataTable(ds.Tables["key_insert"]));
                }
                if ((ds.Tables["event_keysale"] != null)) {
                    base.Tables.Add(new event_keysaleDataTable(ds.Tables["event_keysale"]));
                }
                if ((ds.Tables["other"] != null)) {
                    base.Tables.Add(new otherDataTable(ds.Tables["other"]));
                }
                if ((ds.Tables["peripheral"] != null)) {
                    base.Tables.Add(new peripheralDataTable(ds.Tables["peripheral"]));
                }
                if ((ds.Tables["all_transactions"] != null)) {
                    base.Tables.Add(new all_transactionsDataTable(ds.Tables["all_transactions"]));
                }
                if ((ds.Tables["CUSTOMER_MACHINE"] != null)) {
                    base.Tables.Add(new CUSTOMER_MACHINEDataTable(ds.Tables["CUSTOMER_MACHINE"]));
                }
                if ((ds.Tables["user"] != null)) {
                    base.Tables.Add(new userDataTable(ds.Tables["user"]));
                }
                if ((ds.Tables["customer"] != null)) {
                    base.Tables.Add(new customerDataTable(ds.Tables["customer"]));
                }
                if ((ds.Tables["department"] != null)) {
                    base.Tables.Add(new departmentDataTable(ds.Tables["department"]));
                }
                if ((ds.Tables["machine"] != null)) {
                    base.Tables.Add(new machineDataTable(ds.Tables["machine"]));
                }
                if ((ds.Tables["key_user_view"] != null)) {
                    base.Tables.Add(new key_user_viewDataTable(ds.Tables["key_user_view"]));
                }
                if ((ds.Tables["event_key_host"] != null)) {
                    base.Tables.Add(new event_key_hostDataTable(ds.Tables["event_key_host"]));
                }
                if ((ds.Tables["key"] != null)) {
                    base.Tables.Add(new keyDataTable(ds.Tables["key"]));
                }
                if ((ds.Tables["user_key_view"] != null)) {
                    base.Tables.Add(new user_key_viewDataTable(ds.Tables["user_key_view"]));
                }
                if ((ds.Tables["statistic"] != null)) {
                    base.Tables.Add(new statisticDataTable(ds.Tables["statistic"]));
                }
                if ((ds.Tables["global_data_view"] != null)) {
                    base.Tables.Add(new global_data_viewDataTable(ds.Tables["global_data_view"]));
                }
                if ((ds.Tables["global_data_table"] != null)) {
                    base.Tables.Add(new global_data_tableDataTable(ds.Tables["global_data_table"]));
                }
                if ((ds.Tables["print_global_data_view"] != null)) {
                    base.Tables.Add(new print_global_data_viewDataTable(ds.Tables["print_global_data_view"]));
                }
                if ((ds.Tables["TotalsOnKey"] != null)) {
                    base.Tables.Add(new TotalsOnKeyDataTable(ds.Tables["TotalsOnKey"]));
                }
                if ((ds.Tables["KeyUserByCSV"] != null)) {
                    base.Tables.Add(new KeyUserByCSVDataTable(ds.Tables["KeyUserByCSV"]));
                }
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                this.InitVars();
            }
            else {
                this.ReadXml(reader);
                this.InitVars();
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            stream.Position = 0;
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            this.InitVars(true);
        }
        
        public delegate void auditRowChangeEventHandler(object sender, auditRowChangeEvent e);
        
        public delegate void bonusRowChangeEventHandler(object sender, bonusRowChangeEvent e);
        
        public delegate void cash_saleRowChangeEventHandler(object sender, cash_saleRowChangeEvent e);
        
        public delegate void chargeRowChangeEventHandler(object sender, chargeRowChangeEvent e);
        
        public delegate void eventRowChangeEventHandler(object sender, eventRowChangeEvent e);
        
        public delegate void key_insertRowChangeEventHandler(object sender, key_insertRowChangeEvent e);
        
        public delegate void event_keysaleRowChangeEventHandler(object sender, event_keysaleRowChangeEvent e);
        
        public delegate void otherRowChangeEventHandler(object sender, otherRowChangeEvent e);
        
        public delegate void peripheralRowChangeEventHandler(object sender, peripheralRowChangeEvent e);
        
        public delegate void all_transactionsRowChangeEventHandler(object sender, all_transactionsRowChangeEvent e);
        
        public delegate void CUSTOMER_MACHINERowChangeEventHandler(object sender, CUSTOMER_MACHINERowChangeEvent e);
        
        public delegate void userRowChangeEventHandler(object sender, userRowChangeEvent e);
        
        public delegate void customerRowChangeEventHandler(object sender, customerRowChangeEvent e);
        
        public delegate void departmentRowChangeEventHandler(object sender, departmentRowChangeEvent e);
        
        public delegate void machineRowChangeEventHandler(object sender, machineRowChangeEvent e);
        
        public delegate void key_user_viewRowChangeEventHandler(object sender, key_user_viewRowChangeEvent e);
        
        public delegate void event_key_hostRowChangeEventHandler(object sender, event_key_hostRowChangeEvent e);
        
        public delegate void keyRowChangeEventHandler(object sender, keyRowChangeEvent e);
        
        public delegate void user_key_viewRowChangeEventHandler(object sender, user_key_viewRowChangeEvent e);
        
        public delegate void statisticRowChangeEventHandler(object sender, statisticRowChangeEvent e);
        
        public delegate void global_data_viewRowChangeEventHandler(object sender, global_data_viewRowChangeEvent e);
        
        public delegate void global_data_tableRowChangeEventHandler(object sender, global_data_tableRowChangeEvent e);
        
        public delegate void print_global_data_viewRowChangeEventHandler(object sender, print_global_data_viewRowChangeEvent e);
        
        public delegate void TotalsOnKeyRowChangeEventHandler(object sender, TotalsOnKeyRowChangeEvent e);
        
        public delegate void KeyUserByCSVRowChangeEventHandler(object sender, KeyUserByCSVRowChangeEvent e);
    }
}
