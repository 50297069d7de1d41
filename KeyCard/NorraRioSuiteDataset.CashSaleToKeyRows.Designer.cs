#pragma warning disable 1591

namespace KeyCard {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class NorraRioSuiteDataset : global::System.Data.DataSet {
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class cash_saleRow : global::System.Data.DataRow {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetvalueNull() {
                this[this.tablecash_sale.valueColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsmultNull() {
                return this.IsNull(this.tablecash_sale.multColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetmultNull() {
                this[this.tablecash_sale.multColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isselection_numberNull() {
                return this.IsNull(this.tablecash_sale.selection_numberColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setselection_numberNull() {
                this[this.tablecash_sale.selection_numberColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isselection_nameNull() {
                return this.IsNull(this.tablecash_sale.selection_nameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setselection_nameNull() {
                this[this.tablecash_sale.selection_nameColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class chargeRow : global::System.Data.DataRow {
            
            private chargeDataTable tablecharge;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal chargeRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablecharge = ((chargeDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int charge_id {
                get {
                    return ((int)(this[this.tablecharge.charge_idColumn]));
                }
                set {
                    this[this.tablecharge.charge_idColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int start_value {
                get {
                    try {
                        return ((int)(this[this.tablecharge.start_valueColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'start_value\' in table \'charge\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablecharge.start_valueColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int final_value {
                get {
                    try {
                        return ((int)(this[this.tablecharge.final_valueColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'final_value\' in table \'charge\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablecharge.final_valueColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int value {
                get {
                    try {
                        return ((int)(this[this.tablecharge.valueColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'value\' in table \'charge\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablecharge.valueColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int key_number {
                get {
                    try {
                        return ((int)(this[this.tablecharge.key_numberColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'key_number\' in table \'charge\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablecharge.key_numberColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int customer_code {
                get {
                    try {
                        return ((int)(this[this.tablecharge.customer_codeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'customer_code\' in table \'charge\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablecharge.customer_codeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short department_code {
                get {
                    try {
                        return ((short)(this[this.tablecharge.department_codeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'department_code\' in table \'charge\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablecharge.department_codeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short flag {
                get {
                    try {
                        return ((short)(this[this.tablecharge.flagColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'flag\' in table \'charge\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablecharge.flagColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public eventRow eventRow {
                get {
                    return ((eventRow)(this.GetParentRow(this.Table.ParentRelations["FK_charge_1"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["FK_charge_1"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isstart_valueNull() {
                return this.IsNull(this.tablecharge.start_valueColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setstart_valueNull() {
                this[this.tablecharge.start_valueColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isfinal_valueNull() {
                return this.IsNull(this.tablecharge.final_valueColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setfinal_valueNull() {
                this[this.tablecharge.final_valueColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsvalueNull() {
                return this.IsNull(this.tablecharge.valueColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetvalueNull() {
                this[this.tablecharge.valueColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Iskey_numberNull() {
                return this.IsNull(this.tablecharge.key_numberColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setkey_numberNull() {
                this[this.tablecharge.key_numberColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Iscustomer_codeNull() {
                return this.IsNull(this.tablecharge.customer_codeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setcustomer_codeNull() {
                this[this.tablecharge.customer_codeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isdepartment_codeNull() {
                return this.IsNull(this.tablecharge.department_codeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setdepartment_codeNull() {
                this[this.tablecharge.department_codeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsflagNull() {
                return this.IsNull(this.tablecharge.flagColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetflagNull() {
                this[this.tablecharge.flagColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class customerRow : global::System.Data.DataRow {
            
            private customerDataTable tablecustomer;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal customerRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablecustomer = ((customerDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int customer_code {
                get {
                    return ((int)(this[this.tablecustomer.customer_codeColumn]));
                }
                set {
                    this[this.tablecustomer.customer_codeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string name {
                get {
                    try {
                        return ((string)(this[this.tablecustomer.nameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'name\' in table \'customer\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablecustomer.nameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string address {
                get {
                    try {
                        return ((string)(this[this.tablecustomer.addressColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'address\' in table \'customer\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablecustomer.addressColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsnameNull() {
                return this.IsNull(this.tablecustomer.nameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetnameNull() {
                this[this.tablecustomer.nameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsaddressNull() {
                return this.IsNull(this.tablecustomer.addressColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetaddressNull() {
                this[this.tablecustomer.addressColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public departmentRow[] GetdepartmentRows() {
                if ((this.Table.ChildRelations["FK_department_customer"] == null)) {
                    return new departmentRow[0];
                }
                else {
                    return ((departmentRow[])(this.GetChildRows(this.Table.ChildRelations["FK_department_customer"])));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public machineRow[] GetmachineRows() {
                if ((this.Table.ChildRelations["FK_machine_customer_code"] == null)) {
                    return new machineRow[0];
                }
                else {
                    return ((machineRow[])(this.GetChildRows(this.Table.ChildRelations["FK_machine_customer_code"])));
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class DB_VERRow : global::System.Data.DataRow {
            
            private DB_VERDataTable tableDB_VER;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal DB_VERRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableDB_VER = ((DB_VERDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int VER {
                get {
                    try {
                        return ((int)(this[this.tableDB_VER.VERColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'VER\' in table \'DB_VER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDB_VER.VERColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime UpdateDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableDB_VER.UpdateDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'UpdateDate\' in table \'DB_VER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDB_VER.UpdateDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime UpdateTime {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableDB_VER.UpdateTimeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'UpdateTime\' in table \'DB_VER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDB_VER.UpdateTimeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Notes {
                get {
                    try {
                        return ((string)(this[this.tableDB_VER.NotesColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Notes\' in table \'DB_VER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDB_VER.NotesColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsVERNull() {
                return this.IsNull(this.tableDB_VER.VERColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetVERNull() {
                this[this.tableDB_VER.VERColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUpdateDateNull() {
                return this.IsNull(this.tableDB_VER.UpdateDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUpdateDateNull() {
                this[this.tableDB_VER.UpdateDateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUpdateTimeNull() {
                return this.IsNull(this.tableDB_VER.UpdateTimeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUpdateTimeNull() {
                this[this.tableDB_VER.UpdateTimeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNotesNull() {
                return this.IsNull(this.tableDB_VER.NotesColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNotesNull() {
                this[this.tableDB_VER.NotesColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class departmentRow : global::System.Data.DataRow {
            
            private departmentDataTable tabledepartment;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal departmentRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabledepartment = ((departmentDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int department_code {
                get {
                    return ((int)(this[this.tabledepartment.department_codeColumn]));
                }
                set {
                    this[this.tabledepartment.department_codeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int customer_code {
                get {
                    return ((int)(this[this.tabledepartment.customer_codeColumn]));
                }
                set {
                    this[this.tabledepartment.customer_codeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string description {
                get {
                    try {
                        return ((string)(this[this.tabledepartment.descriptionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'description\' in table \'department\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledepartment.descriptionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public customerRow customerRow {
                get {
                    return ((customerRow)(this.GetParentRow(this.Table.ParentRelations["FK_department_customer"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["FK_department_customer"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdescriptionNull() {
                return this.IsNull(this.tabledepartment.descriptionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdescriptionNull() {
                this[this.tabledepartment.descriptionColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public keyRow[] GetkeyRows() {
                if ((this.Table.ChildRelations["FK_key_department"] == null)) {
                    return new keyRow[0];
                }
                else {
                    return ((keyRow[])(this.GetChildRows(this.Table.ChildRelations["FK_key_department"])));
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class eventRow : global::System.Data.DataRow {
            
            private eventDataTable tableevent;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal eventRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableevent = ((eventDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int event_id {
                get {
                    return ((int)(this[this.tableevent.event_idColumn]));
                }
                set {
                    this[this.tableevent.event_idColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int event_system_id {
                get {
                    try {
                        return ((int)(this[this.tableevent.event_system_idColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'event_system_id\' in table \'event\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableevent.event_system_idColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short type {
                get {
                    try {
                        return ((short)(this[this.tableevent.typeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'type\' in table \'event\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableevent.typeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short result {
                get {
                    try {
                        return ((short)(this[this.tableevent.resultColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'result\' in table \'event\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableevent.resultColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime date {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableevent.dateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'date\' in table \'event\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableevent.dateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime time {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableevent.timeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'time\' in table \'event\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableevent.timeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int audit_id {
                get {
                    try {
                        return ((int)(this[this.tableevent.audit_idColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'audit_id\' in table \'event\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableevent.audit_idColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public auditRow auditRow {
                get {
                    return ((auditRow)(this.GetParentRow(this.Table.ParentRelations["FK_event_1"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["FK_event_1"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isevent_system_idNull() {
                return this.IsNull(this.tableevent.event_system_idColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setevent_system_idNull() {
                this[this.tableevent.event_system_idColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IstypeNull() {
                return this.IsNull(this.tableevent.typeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SettypeNull() {
                this[this.tableevent.typeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsresultNull() {
                return this.IsNull(this.tableevent.resultColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetresultNull() {
                this[this.tableevent.resultColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdateNull() {
                return this.IsNull(this.tableevent.dateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdateNull() {
                this[this.tableevent.dateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IstimeNull() {
                return this.IsNull(this.tableevent.timeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SettimeNull() {
                this[this.tableevent.timeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isaudit_idNull() {
                return this.IsNull(this.tableevent.audit_idColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setaudit_idNull() {
                this[this.tableevent.audit_idColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bonusRow[] GetbonusRows() {
                if ((this.Table.ChildRelations["FK_bonus_1"] == null)) {
                    return new bonusRow[0];
                }
                else {
                    return ((bonusRow[])(this.GetChildRows(this.Table.ChildRelations["FK_bonus_1"])));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public cash_saleRow[] Getcash_saleRows() {
                if ((this.Table.ChildRelations["FK_cash_sale_1"] == null)) {
                    return new cash_saleRow[0];
                }
                else {
                    return ((cash_saleRow[])(this.GetChildRows(this.Table.ChildRelations["FK_cash_sale_1"])));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public chargeRow[] GetchargeRows() {
                if ((this.Table.ChildRelations["FK_charge_1"] == null)) {
                    return new chargeRow[0];
                }
                else {
                    return ((chargeRow[])(this.GetChildRows(this.Table.ChildRelations["FK_charge_1"])));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public key_insertRow[] Getkey_insertRows() {
                if ((this.Table.ChildRelations["FK_key_insert_1"] == null)) {
                    return new key_insertRow[0];
                }
                else {
                    return ((key_insertRow[])(this.GetChildRows(this.Table.ChildRelations["FK_key_insert_1"])));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public otherRow[] GetotherRows() {
                if ((this.Table.ChildRelations["FK_other_1"] == null)) {
                    return new otherRow[0];
                }
                else {
                    return ((otherRow[])(this.GetChildRows(this.Table.ChildRelations["FK_other_1"])));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public peripheralRow[] GetperipheralRows() {
                if ((this.Table.ChildRelations["FK_peripheral_1"] == null)) {
                    return new peripheralRow[0];
                }
                else {
                    return ((peripheralRow[])(this.GetChildRows(this.Table.ChildRelations["FK_peripheral_1"])));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public key_saleRow[] Getkey_saleRows() {
                if ((this.Table.ChildRelations["FK_key_sale_1"] == null)) {
                    return new key_saleRow[0];
                }
                else {
                    return ((key_saleRow[])(this.GetChildRows(this.Table.ChildRelations["FK_key_sale_1"])));
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class keyRow : global::System.Data.DataRow {
            private keyDataTable tablekey;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal keyRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablekey = ((keyDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ID {
                get {
                    return ((int)(this[this.tablekey.IDColumn]));
                }
                set {
                    this[this.tablekey.IDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int key_number {
                get {
                    return ((int)(this[this.tablekey.key_numberColumn]));
                }
                set {
                    this[this.tablekey.key_numberColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int customer_code {
                get {
                    return ((int)(this[this.tablekey.customer_codeColumn]));
                }
                set {
                    this[this.tablekey.customer_codeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int department_code {
                get {
                    return ((int)(this[this.tablekey.department_codeColumn]));
                }
                set {
                    this[this.tablekey.department_codeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int function_code {
                get {
                    try {
                        return ((int)(this[this.tablekey.function_codeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'function_code\' in table \'key\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablekey.function_codeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int discount_code {
                get {
                    try {
                        return ((int)(this[this.tablekey.discount_codeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'discount_code\' in table \'key\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablekey.discount_codeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime format_date {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tablekey.format_dateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'format_date\' in table \'key\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablekey.format_dateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime format_time {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tablekey.format_timeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'format_time\' in table \'key\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablekey.format_timeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int black_list {
                get {
                    try {
                        return ((int)(this[this.tablekey.black_listColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'black_list\' in table \'key\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablekey.black_listColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int user_id {
                get {
                    try {
                        return ((int)(this[this.tablekey.user_idColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'user_id\' in table \'key\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablekey.user_idColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string note {
                get {
                    try {
                        return ((string)(this[this.tablekey.noteColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'note\' in table \'key\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablekey.noteColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public departmentRow departmentRowParent {
                get {
                    return ((departmentRow)(this.GetParentRow(this.Table.ParentRelations["FK_key_department"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["FK_key_department"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public userRow userRow {
                get {
                    return ((userRow)(this.GetParentRow(this.Table.ParentRelations["FK_key_user"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["FK_key_user"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isfunction_codeNull() {
                return this.IsNull(this.tablekey.function_codeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setfunction_codeNull() {
                this[this.tablekey.function_codeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isdiscount_codeNull() {
                return this.IsNull(this.tablekey.discount_codeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setdiscount_codeNull() {
                this[this.tablekey.discount_codeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isformat_dateNull() {
                return this.IsNull(this.tablekey.format_dateColumn);
            }
        }
    }
}

#pragma warning restore 1591
