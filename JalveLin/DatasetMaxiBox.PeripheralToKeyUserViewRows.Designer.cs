namespace JalveLin {
    /// <summary>
    ///Rappresenta una classe di set di dati fortemente tipizzata.
    ///</summary>
    public partial class DatasetMaxiBox : global::System.Data.DataSet {
        /// <summary>
        ///Rappresenta un riga fortemente tipizzata all'interno della tabella &apos;peripheral&apos; .
        ///</summary>
        public partial class peripheralRow : global::System.Data.DataRow {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public eventRow eventRow {
                get {
                    return ((eventRow)(this.GetParentRow(this.Table.ParentRelations["FK_peripheral_1"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["FK_peripheral_1"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isfield_oneNull() {
                return this.IsNull(this.tableperipheral.field_oneColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setfield_oneNull() {
                this[this.tableperipheral.field_oneColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isfield_twoNull() {
                return this.IsNull(this.tableperipheral.field_twoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setfield_twoNull() {
                this[this.tableperipheral.field_twoColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Rappresenta un riga fortemente tipizzata all'interno della tabella &apos;all_transactions&apos; .
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class all_transactionsRow : global::System.Data.DataRow {
            
            private all_transactionsDataTable tableall_transactions;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal all_transactionsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableall_transactions = ((all_transactionsDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int transaction_id {
                get {
                    try {
                        return ((int)(this[this.tableall_transactions.transaction_idColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'transaction_id\' in table \'all_transactions\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableall_transactions.transaction_idColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int customer_code {
                get {
                    try {
                        return ((int)(this[this.tableall_transactions.customer_codeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'customer_code\' in table \'all_transactions\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableall_transactions.customer_codeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short department_code {
                get {
                    try {
                        return ((short)(this[this.tableall_transactions.department_codeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'department_code\' in table \'all_transactions\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableall_transactions.department_codeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int key_number {
                get {
                    try {
                        return ((int)(this[this.tableall_transactions.key_numberColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'key_number\' in table \'all_transactions\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableall_transactions.key_numberColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int start_value {
                get {
                    try {
                        return ((int)(this[this.tableall_transactions.start_valueColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'start_value\' in table \'all_transactions\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableall_transactions.start_valueColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int final_value {
                get {
                    try {
                        return ((int)(this[this.tableall_transactions.final_valueColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'final_value\' in table \'all_transactions\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableall_transactions.final_valueColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int value {
                get {
                    try {
                        return ((int)(this[this.tableall_transactions.valueColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'value\' in table \'all_transactions\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableall_transactions.valueColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public eventRow eventRow {
                get {
                    return ((eventRow)(this.GetParentRow(this.Table.ParentRelations["transactions_events"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["transactions_events"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Istransaction_idNull() {
                return this.IsNull(this.tableall_transactions.transaction_idColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Settransaction_idNull() {
                this[this.tableall_transactions.transaction_idColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Iscustomer_codeNull() {
                return this.IsNull(this.tableall_transactions.customer_codeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setcustomer_codeNull() {
                this[this.tableall_transactions.customer_codeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isdepartment_codeNull() {
                return this.IsNull(this.tableall_transactions.department_codeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setdepartment_codeNull() {
                this[this.tableall_transactions.department_codeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Iskey_numberNull() {
                return this.IsNull(this.tableall_transactions.key_numberColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setkey_numberNull() {
                this[this.tableall_transactions.key_numberColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isstart_valueNull() {
                return this.IsNull(this.tableall_transactions.start_valueColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setstart_valueNull() {
                this[this.tableall_transactions.start_valueColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isfinal_valueNull() {
                return this.IsNull(this.tableall_transactions.final_valueColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setfinal_valueNull() {
                this[this.tableall_transactions.final_valueColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsvalueNull() {
                return this.IsNull(this.tableall_transactions.valueColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetvalueNull() {
                this[this.tableall_transactions.valueColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Rappresenta un riga fortemente tipizzata all'interno della tabella &apos;CUSTOMER_MACHINE&apos; .
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class CUSTOMER_MACHINERow : global::System.Data.DataRow {
            
            private CUSTOMER_MACHINEDataTable tableCUSTOMER_MACHINE;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal CUSTOMER_MACHINERow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableCUSTOMER_MACHINE = ((CUSTOMER_MACHINEDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string machine_code {
                get {
                    try {
                        return ((string)(this[this.tableCUSTOMER_MACHINE.machine_codeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'machine_code\' in table \'CUSTOMER_MACHINE\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCUSTOMER_MACHINE.machine_codeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int customer_code {
                get {
                    try {
                        return ((int)(this[this.tableCUSTOMER_MACHINE.customer_codeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'customer_code\' in table \'CUSTOMER_MACHINE\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCUSTOMER_MACHINE.customer_codeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short sys_id {
                get {
                    try {
                        return ((short)(this[this.tableCUSTOMER_MACHINE.sys_idColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'sys_id\' in table \'CUSTOMER_MACHINE\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCUSTOMER_MACHINE.sys_idColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Ismachine_codeNull() {
                return this.IsNull(this.tableCUSTOMER_MACHINE.machine_codeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setmachine_codeNull() {
                this[this.tableCUSTOMER_MACHINE.machine_codeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Iscustomer_codeNull() {
                return this.IsNull(this.tableCUSTOMER_MACHINE.customer_codeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setcustomer_codeNull() {
                this[this.tableCUSTOMER_MACHINE.customer_codeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Issys_idNull() {
                return this.IsNull(this.tableCUSTOMER_MACHINE.sys_idColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setsys_idNull() {
                this[this.tableCUSTOMER_MACHINE.sys_idColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Rappresenta un riga fortemente tipizzata all'interno della tabella &apos;user&apos; .
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class userRow : global::System.Data.DataRow {
            
            private userDataTable tableuser;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal userRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableuser = ((userDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ID {
                get {
                    return ((int)(this[this.tableuser.IDColumn]));
                }
                set {
                    this[this.tableuser.IDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string lastname {
                get {
                    return ((string)(this[this.tableuser.lastnameColumn]));
                }
                set {
                    this[this.tableuser.lastnameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string firstname {
                get {
                    return ((string)(this[this.tableuser.firstnameColumn]));
                }
                set {
                    this[this.tableuser.firstnameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string phone {
                get {
                    try {
                        return ((string)(this[this.tableuser.phoneColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'phone\' in table \'user\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableuser.phoneColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string mail {
                get {
                    try {
                        return ((string)(this[this.tableuser.mailColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'mail\' in table \'user\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableuser.mailColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string address {
                get {
                    try {
                        return ((string)(this[this.tableuser.addressColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'address\' in table \'user\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableuser.addressColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string note {
                get {
                    try {
                        return ((string)(this[this.tableuser.noteColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'note\' in table \'user\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableuser.noteColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsphoneNull() {
                return this.IsNull(this.tableuser.phoneColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetphoneNull() {
                this[this.tableuser.phoneColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsmailNull() {
                return this.IsNull(this.tableuser.mailColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetmailNull() {
                this[this.tableuser.mailColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsaddressNull() {
                return this.IsNull(this.tableuser.addressColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetaddressNull() {
                this[this.tableuser.addressColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsnoteNull() {
                return this.IsNull(this.tableuser.noteColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetnoteNull() {
                this[this.tableuser.noteColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public keyRow[] GetkeyRows() {
                if ((this.Table.ChildRelations["FK_key_user"] == null)) {
                    return new keyRow[0];
                }
                else {
                    return ((keyRow[])(base.GetChildRows(this.Table.ChildRelations["FK_key_user"])));
                }
            }
        }
        
        /// <summary>
        ///Rappresenta un riga fortemente tipizzata all'interno della tabella &apos;customer&apos; .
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
                    return ((departmentRow[])(base.GetChildRows(this.Table.ChildRelations["FK_department_customer"])));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public machineRow[] GetmachineRows() {
                if ((this.Table.ChildRelations["FK_machine_customer_code"] == null)) {
                    return new machineRow[0];
                }
                else {
                    return ((machineRow[])(base.GetChildRows(this.Table.ChildRelations["FK_machine_customer_code"])));
                }
            }
        }
        
        /// <summary>
        ///Rappresenta un riga fortemente tipizzata all'interno della tabella &apos;department&apos; .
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
                    return ((keyRow[])(base.GetChildRows(this.Table.ChildRelations["FK_key_department"])));
                }
            }
        }
        
        /// <summary>
        ///Rappresenta un riga fortemente tipizzata all'interno della tabella &apos;machine&apos; .
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class machineRow : global::System.Data.DataRow {
            
            private machineDataTable tablemachine;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal machineRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablemachine = ((machineDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ID {
                get {
                    return ((int)(this[this.tablemachine.IDColumn]));
                }
                set {
                    this[this.tablemachine.IDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string machine_code {
                get {
                    return ((string)(this[this.tablemachine.machine_codeColumn]));
                }
                set {
                    this[this.tablemachine.machine_codeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string reader_code {
                get {
                    return ((string)(this[this.tablemachine.reader_codeColumn]));
                }
                set {
                    this[this.tablemachine.reader_codeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int sys_id {
                get {
                    return ((int)(this[this.tablemachine.sys_idColumn]));
                }
                set {
                    this[this.tablemachine.sys_idColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int customer_code {
                get {
                    try {
                        return ((int)(this[this.tablemachine.customer_codeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'customer_code\' in table \'machine\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablemachine.customer_codeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime installation_date {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tablemachine.installation_dateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'installation_date\' in table \'machine\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablemachine.installation_dateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime installation_time {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tablemachine.installation_timeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'installation_time\' in table \'machine\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablemachine.installation_timeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime uninstall_date {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tablemachine.uninstall_dateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'uninstall_date\' in table \'machine\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablemachine.uninstall_dateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime uninstall_time {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tablemachine.uninstall_timeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'uninstall_time\' in table \'machine\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablemachine.uninstall_timeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string note {
                get {
                    try {
                        return ((string)(this[this.tablemachine.noteColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'note\' in table \'machine\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablemachine.noteColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public customerRow customerRow {
                get {
                    return ((customerRow)(this.GetParentRow(this.Table.ParentRelations["FK_machine_customer_code"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["FK_machine_customer_code"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Iscustomer_codeNull() {
                return this.IsNull(this.tablemachine.customer_codeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setcustomer_codeNull() {
                this[this.tablemachine.customer_codeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isinstallation_dateNull() {
                return this.IsNull(this.tablemachine.installation_dateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setinstallation_dateNull() {
                this[this.tablemachine.installation_dateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isinstallation_timeNull() {
                return this.IsNull(this.tablemachine.installation_timeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setinstallation_timeNull() {
                this[this.tablemachine.installation_timeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isuninstall_dateNull() {
                return this.IsNull(this.tablemachine.uninstall_dateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setuninstall_dateNull() {
                this[this.tablemachine.uninstall_dateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isuninstall_timeNull() {
                return this.IsNull(this.tablemachine.uninstall_timeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setuninstall_timeNull() {
                this[this.tablemachine.uninstall_timeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsnoteNull() {
                return this.IsNull(this.tablemachine.noteColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetnoteNull() {
                this[this.tablemachine.noteColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Rappresenta un riga fortemente tipizzata all'interno della tabella &apos;key_user_view&apos; .
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class key_user_viewRow : global::System.Data.DataRow {
            
            private key_user_viewDataTable tablekey_user_view;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal key_user_viewRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablekey_user_view = ((key_user_viewDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int key_ID {
                get {
                    try {
                        return ((int)(this[this.tablekey_user_view.key_IDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'key_ID\' in table \'key_user_view\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablekey_user_view.key_IDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int key_number {
                get {
                    try {
                        return ((int)(this[this.tablekey_user_view.key_numberColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'key_number\' in table \'key_user_view\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablekey_user_view.key_numberColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int customer_code {
                get {
                    try {
                        return ((int)(this[this.tablekey_user_view.customer_codeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'customer_code\' in table \'key_user_view\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablekey_user_view.customer_codeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int department_code {
                get {
                    try {
                        return ((int)(this[this.tablekey_user_view.department_codeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'department_code\' in table \'key_user_view\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablekey_user_view.department_codeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int discount_code {
                get {
                    try {
                        return ((int)(this[this.tablekey_user_view.discount_codeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'discount_code\' in table \'key_user_view\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablekey_user_view.discount_codeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int black_list {
                get {
                    try {
                        return ((int)(this[this.tablekey_user_view.black_listColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'black_list\' in table \'key_user_view\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablekey_user_view.black_listColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string lastname {
                get {
                    try {
                        return ((string)(this[this.tablekey_user_view.lastnameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lastname\' in table \'key_user_view\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablekey_user_view.lastnameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string firstname {
                get {
                    try {
                        return ((string)(this[this.tablekey_user_view.firstnameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'firstname\' in table \'key_user_view\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablekey_user_view.firstnameColumn] = value;
                }
            }
        }
    }
}

#pragma warning restore 1591
