using System;
using System.Data;
using System.Xml.Serialization;

namespace KeyCard {
    public partial class NorraRioSuiteDataset : DataSet {
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class peripheralRow : DataRow {
            [System.Diagnostics.DebuggerNonUserCode()]
            public eventRow eventRow {
                get {
                    return ((eventRow)(this.GetParentRow(this.Table.ParentRelations["FK_peripheral_1"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["FK_peripheral_1"]);
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public bool Isfield_oneNull() {
                return this.IsNull(this.tableperipheral.field_oneColumn);
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public void Setfield_oneNull() {
                this[this.tableperipheral.field_oneColumn] = global::System.Convert.DBNull;
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public bool Isfield_twoNull() {
                return this.IsNull(this.tableperipheral.field_twoColumn);
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public void Setfield_twoNull() {
                this[this.tableperipheral.field_twoColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public class userRow : DataRow {
            
            private userDataTable tableuser;
            
            [System.Diagnostics.DebuggerNonUserCode()]
            internal userRow(DataRowBuilder rb) : 
                    base(rb) {
                this.tableuser = ((userDataTable)(this.Table));
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public int ID {
                get {
                    return ((int)(this[this.tableuser.IDColumn]));
                }
                set {
                    this[this.tableuser.IDColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public string lastname {
                get {
                    return ((string)(this[this.tableuser.lastnameColumn]));
                }
                set {
                    this[this.tableuser.lastnameColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public string firstname {
                get {
                    return ((string)(this[this.tableuser.firstnameColumn]));
                }
                set {
                    this[this.tableuser.firstnameColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public string phone {
                get {
                    try {
                        return ((string)(this[this.tableuser.phoneColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'phone\' in table \'user\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableuser.phoneColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public string mail {
                get {
                    try {
                        return ((string)(this[this.tableuser.mailColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'mail\' in table \'user\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableuser.mailColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public string address {
                get {
                    try {
                        return ((string)(this[this.tableuser.addressColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'address\' in table \'user\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableuser.addressColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public string note {
                get {
                    try {
                        return ((string)(this[this.tableuser.noteColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'note\' in table \'user\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableuser.noteColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public bool IsphoneNull() {
                return this.IsNull(this.tableuser.phoneColumn);
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public void SetphoneNull() {
                this[this.tableuser.phoneColumn] = global::System.Convert.DBNull;
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public bool IsmailNull() {
                return this.IsNull(this.tableuser.mailColumn);
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public void SetmailNull() {
                this[this.tableuser.mailColumn] = global::System.Convert.DBNull;
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public bool IsaddressNull() {
                return this.IsNull(this.tableuser.addressColumn);
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public void SetaddressNull() {
                this[this.tableuser.addressColumn] = global::System.Convert.DBNull;
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public bool IsnoteNull() {
                return this.IsNull(this.tableuser.noteColumn);
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public void SetnoteNull() {
                this[this.tableuser.noteColumn] = global::System.Convert.DBNull;
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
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
        ///Represents strongly named DataRow class.
        ///</summary>
        public class all_transactionsRow : DataRow {
            
            private all_transactionsDataTable tableall_transactions;
            
            [System.Diagnostics.DebuggerNonUserCode()]
            internal all_transactionsRow(DataRowBuilder rb) : 
                    base(rb) {
                this.tableall_transactions = ((all_transactionsDataTable)(this.Table));
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public int transaction_id {
                get {
                    try {
                        return ((int)(this[this.tableall_transactions.transaction_idColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'transaction_id\' in table \'all_transactions\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableall_transactions.transaction_idColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public int customer_code {
                get {
                    try {
                        return ((int)(this[this.tableall_transactions.customer_codeColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'customer_code\' in table \'all_transactions\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableall_transactions.customer_codeColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public short department_code {
                get {
                    try {
                        return ((short)(this[this.tableall_transactions.department_codeColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'department_code\' in table \'all_transactions\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableall_transactions.department_codeColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public int key_number {
                get {
                    try {
                        return ((int)(this[this.tableall_transactions.key_numberColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'key_number\' in table \'all_transactions\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableall_transactions.key_numberColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public int start_value {
                get {
                    try {
                        return ((int)(this[this.tableall_transactions.start_valueColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'start_value\' in table \'all_transactions\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableall_transactions.start_valueColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public int final_value {
                get {
                    try {
                        return ((int)(this[this.tableall_transactions.final_valueColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'final_value\' in table \'all_transactions\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableall_transactions.final_valueColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public int value {
                get {
                    try {
                        return ((int)(this[this.tableall_transactions.valueColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'value\' in table \'all_transactions\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableall_transactions.valueColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public short mult {
                get {
                    try {
                        return ((short)(this[this.tableall_transactions.multColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'mult\' in table \'all_transactions\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableall_transactions.multColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public short selection_number {
                get {
                    try {
                        return ((short)(this[this.tableall_transactions.selection_numberColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'selection_number\' in table \'all_transactions\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableall_transactions.selection_numberColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public short discount_type {
                get {
                    try {
                        return ((short)(this[this.tableall_transactions.discount_typeColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'discount_type\' in table \'all_transactions\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableall_transactions.discount_typeColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public int discount_value {
                get {
                    try {
                        return ((int)(this[this.tableall_transactions.discount_valueColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'discount_value\' in table \'all_transactions\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableall_transactions.discount_valueColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public string selection_name {
                get {
                    try {
                        return ((string)(this[this.tableall_transactions.selection_nameColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'selection_name\' in table \'all_transactions\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableall_transactions.selection_nameColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public bool Istransaction_idNull() {
                return this.IsNull(this.tableall_transactions.transaction_idColumn);
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public void Settransaction_idNull() {
                this[this.tableall_transactions.transaction_idColumn] = global::System.Convert.DBNull;
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public bool Iscustomer_codeNull() {
                return this.IsNull(this.tableall_transactions.customer_codeColumn);
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public void Setcustomer_codeNull() {
                this[this.tableall_transactions.customer_codeColumn] = global::System.Convert.DBNull;
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public bool Isdepartment_codeNull() {
                return this.IsNull(this.tableall_transactions.department_codeColumn);
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public void Setdepartment_codeNull() {
                this[this.tableall_transactions.department_codeColumn] = global::System.Convert.DBNull;
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public bool Iskey_numberNull() {
                return this.IsNull(this.tableall_transactions.key_numberColumn);
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public void Setkey_numberNull() {
                this[this.tableall_transactions.key_numberColumn] = global::System.Convert.DBNull;
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public bool Isstart_valueNull() {
                return this.IsNull(this.tableall_transactions.start_valueColumn);
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public void Setstart_valueNull() {
                this[this.tableall_transactions.start_valueColumn] = global::System.Convert.DBNull;
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public bool Isfinal_valueNull() {
                return this.IsNull(this.tableall_transactions.final_valueColumn);
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public void Setfinal_valueNull() {
                this[this.tableall_transactions.final_valueColumn] = global::System.Convert.DBNull;
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public bool IsvalueNull() {
                return this.IsNull(this.tableall_transactions.valueColumn);
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public void SetvalueNull() {
                this[this.tableall_transactions.valueColumn] = global::System.Convert.DBNull;
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public bool IsmultNull() {
                return this.IsNull(this.tableall_transactions.multColumn);
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public void SetmultNull() {
                this[this.tableall_transactions.multColumn] = global::System.Convert.DBNull;
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public bool Isselection_numberNull() {
                return this.IsNull(this.tableall_transactions.selection_numberColumn);
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public void Setselection_numberNull() {
                this[this.tableall_transactions.selection_numberColumn] = global::System.Convert.DBNull;
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public bool Isdiscount_typeNull() {
                return this.IsNull(this.tableall_transactions.discount_typeColumn);
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public void Setdiscount_typeNull() {
                this[this.tableall_transactions.discount_typeColumn] = global::System.Convert.DBNull;
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public bool Isdiscount_valueNull() {
                return this.IsNull(this.tableall_transactions.discount_valueColumn);
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public void Setdiscount_valueNull() {
                this[this.tableall_transactions.discount_valueColumn] = global::System.Convert.DBNull;
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public bool Isselection_nameNull() {
                return this.IsNull(this.tableall_transactions.selection_nameColumn);
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public void Setselection_nameNull() {
                this[this.tableall_transactions.selection_nameColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public class CUSTOMER_MACHINERow : DataRow {
            
            private CUSTOMER_MACHINEDataTable tableCUSTOMER_MACHINE;
            
            [System.Diagnostics.DebuggerNonUserCode()]
            internal CUSTOMER_MACHINERow(DataRowBuilder rb) : 
                    base(rb) {
                this.tableCUSTOMER_MACHINE = ((CUSTOMER_MACHINEDataTable)(this.Table));
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public string machine_code {
                get {
                    try {
                        return ((string)(this[this.tableCUSTOMER_MACHINE.machine_codeColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'machine_code\' in table \'CUSTOMER_MACHINE\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCUSTOMER_MACHINE.machine_codeColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public int customer_code {
                get {
                    try {
                        return ((int)(this[this.tableCUSTOMER_MACHINE.customer_codeColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'customer_code\' in table \'CUSTOMER_MACHINE\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCUSTOMER_MACHINE.customer_codeColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public short sys_id {
                get {
                    try {
                        return ((short)(this[this.tableCUSTOMER_MACHINE.sys_idColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'sys_id\' in table \'CUSTOMER_MACHINE\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCUSTOMER_MACHINE.sys_idColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public bool Ismachine_codeNull() {
                return this.IsNull(this.tableCUSTOMER_MACHINE.machine_codeColumn);
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public void Setmachine_codeNull() {
                this[this.tableCUSTOMER_MACHINE.machine_codeColumn] = global::System.Convert.DBNull;
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public bool Iscustomer_codeNull() {
                return this.IsNull(this.tableCUSTOMER_MACHINE.customer_codeColumn);
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public void Setcustomer_codeNull() {
                this[this.tableCUSTOMER_MACHINE.customer_codeColumn] = global::System.Convert.DBNull;
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public bool Issys_idNull() {
                return this.IsNull(this.tableCUSTOMER_MACHINE.sys_idColumn);
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public void Setsys_idNull() {
                this[this.tableCUSTOMER_MACHINE.sys_idColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class global_data_viewRow : DataRow {
            
            private global_data_viewDataTable tableglobal_data_view;
            
            [System.Diagnostics.DebuggerNonUserCode()]
            internal global_data_viewRow(DataRowBuilder rb) : 
                    base(rb) {
                this.tableglobal_data_view = ((global_data_viewDataTable)(this.Table));
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public int ID {
                get {
                    try {
                        return ((int)(this[this.tableglobal_data_view.IDColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'ID\' in table \'global_data_view\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableglobal_data_view.IDColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public int customer_code {
                get {
                    try {
                        return ((int)(this[this.tableglobal_data_view.customer_codeColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'customer_code\' in table \'global_data_view\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableglobal_data_view.customer_codeColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public string machine_code {
                get {
                    try {
                        return ((string)(this[this.tableglobal_data_view.machine_codeColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'machine_code\' in table \'global_data_view\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableglobal_data_view.machine_codeColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public string reader_code {
                get {
                    try {
                        return ((string)(this[this.tableglobal_data_view.reader_codeColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'reader_code\' in table \'global_data_view\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableglobal_data_view.reader_codeColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public short sys_id {
                get {
                    try {
                        return ((short)(this[this.tableglobal_data_view.sys_idColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'sys_id\' in table \'global_data_view\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableglobal_data_view.sys_idColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public short type {
                get {
                    try {
                        return ((short)(this[this.tableglobal_data_view.typeColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'type\' in table \'global_data_view\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableglobal_data_view.typeColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public short result {
                get {
                    try {
                        return ((short)(this[this.tableglobal_data_view.resultColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'result\' in table \'global_data_view\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableglobal_data_view.resultColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public System.DateTime date {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableglobal_data_view.dateColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'date\' in table \'global_data_view\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableglobal_data_view.dateColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public System.DateTime time {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableglobal_data_view.timeColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'time\' in table \'global_data_view\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableglobal_data_view.timeColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public int key_customer_code {
                get {
                    try {
                        return ((int)(this[this.tableglobal_data_view.key_customer_codeColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'key_customer_code\' in table \'global_data_view\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableglobal_data_view.key_customer_codeColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public short department_code {
                get {
                    try {
                        return ((short)(this[this.tableglobal_data_view.department_codeColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'department_code\' in table \'global_data_view\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableglobal_data_view.department_codeColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public int key_number {
                get {
                    try {
                        return ((int)(this[this.tableglobal_data_view.key_numberColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'key_number\' in table \'global_data_view\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableglobal_data_view.key_numberColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public int start_value {
                get {
                    try {
                        return ((int)(this[this.tableglobal_data_view.start_valueColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'start_value\' in table \'global_data_view\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableglobal_data_view.start_valueColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public int final_value {
                get {
                    try {
                        return ((int)(this[this.tableglobal_data_view.final_valueColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'final_value\' in table \'global_data_view\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableglobal_data_view.final_valueColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public int value {
                get {
                    try {
                        return ((int)(this[this.tableglobal_data_view.valueColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'value\' in table \'global_data_view\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableglobal_data_view.valueColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public short mult {
                get {
                    try {
                        return ((short)(this[this.tableglobal_data_view.multColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'mult\' in table \'global_data_view\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableglobal_data_view.multColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public short selection_number {
                get {
                    try {
                        return ((short)(this[this.tableglobal_data_view.selection_numberColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'selection_number\' in table \'global_data_view\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableglobal_data_view.selection_numberColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public string selection_name {
                get {
                    try {
                        return ((string)(this[this.tableglobal_data_view.selection_nameColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'selection_name\' in table \'global_data_view\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableglobal_data_view.selection_nameColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public short discount_type {
                get {
                    try {
                        return ((short)(this[this.tableglobal_data_view.discount_typeColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'discount_type\' in table \'global_data_view\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableglobal_data_view.discount_typeColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public int discount_value {
                get {
                    try {
                        return ((int)(this[this.tableglobal_data_view.discount_valueColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'discount_value\' in table \'global_data_view\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableglobal_data_view.discount_valueColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public int user_id {
                get {
                    try {
                        return ((int)(this[this.tableglobal_data_view.user_idColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'user_id\' in table \'global_data_view\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableglobal_data_view.user_idColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public bool IsIDNull() {
                return this.IsNull(this.tableglobal_data_view.IDColumn);
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public void SetIDNull() {
                this[this.tableglobal_data_view.IDColumn] = global::System.Convert.DBNull;
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public bool Iscustomer_codeNull() {
                return this.IsNull(this.tableglobal_data_view.customer_codeColumn);
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public void Setcustomer_codeNull() {
                this[this.tableglobal_data_view.customer_codeColumn] = global::System.Convert.DBNull;
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public bool Ismachine_codeNull() {
                return this.IsNull(this.tableglobal_data_view.machine_codeColumn);
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public void Setmachine_codeNull() {
                this[this.tableglobal_data_view.machine_codeColumn] = global::System.Convert.DBNull;
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public bool Isreader_codeNull() {
                return this.IsNull(this.tableglobal_data_view.reader_codeColumn);
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public void Setreader_codeNull() {
                this[this.tableglobal_data_view.reader_codeColumn] = global::System.Convert.DBNull;
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public bool Issys_idNull() {
                return this.IsNull(this.tableglobal_data_view.sys_idColumn);
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public void Setsys_idNull() {
                this[this.tableglobal_data_view.sys_idColumn] = global::System.Convert.DBNull;
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public bool IstypeNull() {
                return this.IsNull(this.tableglobal_data_view.typeColumn);
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public void SettypeNull() {
                this[this.tableglobal_data_view.typeColumn] = global::System.Convert.DBNull;
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public bool IsresultNull() {
                return this.IsNull(this.tableglobal_data_view.resultColumn);
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public void SetresultNull() {
                this[this.tableglobal_data_view.resultColumn] = global::System.Convert.DBNull;
            }
        }
    }
}
