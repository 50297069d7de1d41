namespace JalveLin {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class DatasetMaxiBox : global::System.Data.DataSet {
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class eventRow : global::System.Data.DataRow {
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
                    return ((bonusRow[])(base.GetChildRows(this.Table.ChildRelations["FK_bonus_1"])));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public cash_saleRow[] Getcash_saleRows() {
                if ((this.Table.ChildRelations["FK_cash_sale_1"] == null)) {
                    return new cash_saleRow[0];
                }
                else {
                    return ((cash_saleRow[])(base.GetChildRows(this.Table.ChildRelations["FK_cash_sale_1"])));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public chargeRow[] GetchargeRows() {
                if ((this.Table.ChildRelations["FK_charge_1"] == null)) {
                    return new chargeRow[0];
                }
                else {
                    return ((chargeRow[])(base.GetChildRows(this.Table.ChildRelations["FK_charge_1"])));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public key_insertRow[] Getkey_insertRows() {
                if ((this.Table.ChildRelations["FK_key_insert_1"] == null)) {
                    return new key_insertRow[0];
                }
                else {
                    return ((key_insertRow[])(base.GetChildRows(this.Table.ChildRelations["FK_key_insert_1"])));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public otherRow[] GetotherRows() {
                if ((this.Table.ChildRelations["FK_other_1"] == null)) {
                    return new otherRow[0];
                }
                else {
                    return ((otherRow[])(base.GetChildRows(this.Table.ChildRelations["FK_other_1"])));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public peripheralRow[] GetperipheralRows() {
                if ((this.Table.ChildRelations["FK_peripheral_1"] == null)) {
                    return new peripheralRow[0];
                }
                else {
                    return ((peripheralRow[])(base.GetChildRows(this.Table.ChildRelations["FK_peripheral_1"])));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public all_transactionsRow[] Getall_transactionsRows() {
                if ((this.Table.ChildRelations["transactions_events"] == null)) {
                    return new all_transactionsRow[0];
                }
                else {
                    return ((all_transactionsRow[])(base.GetChildRows(this.Table.ChildRelations["transactions_events"])));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public event_keysaleRow[] Getevent_keysaleRows() {
                if ((this.Table.ChildRelations["FK_event_keysale_1"] == null)) {
                    return new event_keysaleRow[0];
                }
                else {
                    return ((event_keysaleRow[])(base.GetChildRows(this.Table.ChildRelations["FK_event_keysale_1"])));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public event_key_hostRow[] Getevent_key_hostRows() {
                if ((this.Table.ChildRelations["FK_event_key_host_1"] == null)) {
                    return new event_key_hostRow[0];
                }
                else {
                    return ((event_key_hostRow[])(base.GetChildRows(this.Table.ChildRelations["FK_event_key_host_1"])));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public keyRow[] GetkeyRows() {
                if ((this.Table.ChildRelations["FK_key_insert_event"] == null)) {
                    return new keyRow[0];
                }
                else {
                    return ((keyRow[])(base.GetChildRows(this.Table.ChildRelations["FK_key_insert_event"])));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public keyRow[] GetkeyRowsByFK_key_cancel_event() {
                if ((this.Table.ChildRelations["FK_key_cancel_event"] == null)) {
                    return new keyRow[0];
                }
                else {
                    return ((keyRow[])(base.GetChildRows(this.Table.ChildRelations["FK_key_cancel_event"])));
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class key_insertRow : global::System.Data.DataRow {
            
            private key_insertDataTable tablekey_insert;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal key_insertRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablekey_insert = ((key_insertDataTable)(this.Table));
            }
            

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int key_insert_id {
                get {
                    return ((int)(this[this.tablekey_insert.key_insert_idColumn]));
                }
                set {
                    this[this.tablekey_insert.key_insert_idColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int key_number {
                get {
                    try {
                        return ((int)(this[this.tablekey_insert.key_numberColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'key_number\' in table \'key_insert\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablekey_insert.key_numberColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int customer_code {
                get {
                    try {
                        return ((int)(this[this.tablekey_insert.customer_codeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'customer_code\' in table \'key_insert\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablekey_insert.customer_codeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short department_code {
                get {
                    try {
                        return ((short)(this[this.tablekey_insert.department_codeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'department_code\' in table \'key_insert\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablekey_insert.department_codeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short flag {
                get {
                    try {
                        return ((short)(this[this.tablekey_insert.flagColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'flag\' in table \'key_insert\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablekey_insert.flagColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int start_value {
                get {
                    try {
                        return ((int)(this[this.tablekey_insert.start_valueColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'start_value\' in table \'key_insert\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablekey_insert.start_valueColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public eventRow eventRow {
                get {
                    return ((eventRow)(this.GetParentRow(this.Table.ParentRelations["FK_key_insert_1"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["FK_key_insert_1"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Iskey_numberNull() {
                return this.IsNull(this.tablekey_insert.key_numberColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setkey_numberNull() {
                this[this.tablekey_insert.key_numberColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Iscustomer_codeNull() {
                return this.IsNull(this.tablekey_insert.customer_codeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setcustomer_codeNull() {
                this[this.tablekey_insert.customer_codeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isdepartment_codeNull() {
                return this.IsNull(this.tablekey_insert.department_codeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setdepartment_codeNull() {
                this[this.tablekey_insert.department_codeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsflagNull() {
                return this.IsNull(this.tablekey_insert.flagColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetflagNull() {
                this[this.tablekey_insert.flagColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isstart_valueNull() {
                return this.IsNull(this.tablekey_insert.start_valueColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setstart_valueNull() {
                this[this.tablekey_insert.start_valueColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class event_keysaleRow : global::System.Data.DataRow {
            
            private event_keysaleDataTable tableevent_keysale;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal event_keysaleRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableevent_keysale = ((event_keysaleDataTable)(this.Table));
            }
            

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int start_value {
                get {
                    try {
                        return ((int)(this[this.tableevent_keysale.start_valueColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'start_value\' in table \'event_keysale\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableevent_keysale.start_valueColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int final_value {
                get {
                    try {
                        return ((int)(this[this.tableevent_keysale.final_valueColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'final_value\' in table \'event_keysale\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableevent_keysale.final_valueColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int value {
                get {
                    try {
                        return ((int)(this[this.tableevent_keysale.valueColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'value\' in table \'event_keysale\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableevent_keysale.valueColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short mult {
                get {
                    try {
                        return ((short)(this[this.tableevent_keysale.multColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'mult\' in table \'event_keysale\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableevent_keysale.multColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short selection_number {
                get {
                    try {
                        return ((short)(this[this.tableevent_keysale.selection_numberColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'selection_number\' in table \'event_keysale\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableevent_keysale.selection_numberColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string selection_name {
                get {
                    try {
                        return ((string)(this[this.tableevent_keysale.selection_nameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'selection_name\' in table \'event_keysale\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableevent_keysale.selection_nameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int key_number {
                get {
                    try {
                        return ((int)(this[this.tableevent_keysale.key_numberColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'key_number\' in table \'event_keysale\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableevent_keysale.key_numberColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int customer_code {
                get {
                    try {
                        return ((int)(this[this.tableevent_keysale.customer_codeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'customer_code\' in table \'event_keysale\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableevent_keysale.customer_codeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short department_code {
                get {
                    try {
                        return ((short)(this[this.tableevent_keysale.department_codeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'department_code\' in table \'event_keysale\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableevent_keysale.department_codeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short flag {
                get {
                    try {
                        return ((short)(this[this.tableevent_keysale.flagColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'flag\' in table \'event_keysale\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableevent_keysale.flagColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short discount_type {
                get {
                    try {
                        return ((short)(this[this.tableevent_keysale.discount_typeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'discount_type\' in table \'event_keysale\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableevent_keysale.discount_typeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int discount_value {
                get {
                    try {
                        return ((int)(this[this.tableevent_keysale.discount_valueColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'discount_value\' in table \'event_keysale\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableevent_keysale.discount_valueColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int disconut_start_value {
                get {
                    try {
                        return ((int)(this[this.tableevent_keysale.disconut_start_valueColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'disconut_start_value\' in table \'event_keysale\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableevent_keysale.disconut_start_valueColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int discount_final_value {
                get {
                    try {
                        return ((int)(this[this.tableevent_keysale.discount_final_valueColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'discount_final_value\' in table \'event_keysale\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableevent_keysale.discount_final_valueColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short discount_result {
                get {
                    try {
                        return ((short)(this[this.tableevent_keysale.discount_resultColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'discount_result\' in table \'event_keysale\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableevent_keysale.discount_resultColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ID {
                get {
                    return ((int)(this[this.tableevent_keysale.IDColumn]));
                }
                set {
                    this[this.tableevent_keysale.IDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public eventRow eventRow {
                get {
                    return ((eventRow)(this.GetParentRow(this.Table.ParentRelations["FK_event_keysale_1"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["FK_event_keysale_1"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isstart_valueNull() {
                return this.IsNull(this.tableevent_keysale.start_valueColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setstart_valueNull() {
                this[this.tableevent_keysale.start_valueColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isfinal_valueNull() {
                return this.IsNull(this.tableevent_keysale.final_valueColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setfinal_valueNull() {
                this[this.tableevent_keysale.final_valueColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsvalueNull() {
                return this.IsNull(this.tableevent_keysale.valueColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetvalueNull() {
                this[this.tableevent_keysale.valueColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsmultNull() {
                return this.IsNull(this.tableevent_keysale.multColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetmultNull() {
                this[this.tableevent_keysale.multColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isselection_numberNull() {
                return this.IsNull(this.tableevent_keysale.selection_numberColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setselection_numberNull() {
                this[this.tableevent_keysale.selection_numberColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isselection_nameNull() {
                return this.IsNull(this.tableevent_keysale.selection_nameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setselection_nameNull() {
                this[this.tableevent_keysale.selection_nameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Iskey_numberNull() {
                return this.IsNull(this.tableevent_keysale.key_numberColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setkey_numberNull() {
                this[this.tableevent_keysale.key_numberColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Iscustomer_codeNull() {
                return this.IsNull(this.tableevent_keysale.customer_codeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setcustomer_codeNull() {
                this[this.tableevent_keysale.customer_codeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isdepartment_codeNull() {
                return this.IsNull(this.tableevent_keysale.department_codeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setdepartment_codeNull() {
                this[this.tableevent_keysale.department_codeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsflagNull() {
                return this.IsNull(this.tableevent_keysale.flagColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetflagNull() {
                this[this.tableevent_keysale.flagColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isdiscount_typeNull() {
                return this.IsNull(this.tableevent_keysale.discount_typeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setdiscount_typeNull() {
                this[this.tableevent_keysale.discount_typeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isdiscount_valueNull() {
                return this.IsNull(this.tableevent_keysale.discount_valueColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setdiscount_valueNull() {
                this[this.tableevent_keysale.discount_valueColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isdisconut_start_valueNull() {
                return this.IsNull(this.tableevent_keysale.disconut_start_valueColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setdisconut_start_valueNull() {
                this[this.tableevent_keysale.disconut_start_valueColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isdiscount_final_valueNull() {
                return this.IsNull(this.tableevent_keysale.discount_final_valueColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setdiscount_final_valueNull() {
                this[this.tableevent_keysale.discount_final_valueColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isdiscount_resultNull() {
                return this.IsNull(this.tableevent_keysale.discount_resultColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setdiscount_resultNull() {
                this[this.tableevent_keysale.discount_resultColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class otherRow : global::System.Data.DataRow {
            
            private otherDataTable tableother;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal otherRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableother = ((otherDataTable)(this.Table));
            }
            

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int other_id {
                get {
                    return ((int)(this[this.tableother.other_idColumn]));
                }
                set {
                    this[this.tableother.other_idColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int start_value {
                get {
                    try {
                        return ((int)(this[this.tableother.start_valueColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'start_value\' in table \'other\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableother.start_valueColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int final_value {
                get {
                    try {
                        return ((int)(this[this.tableother.final_valueColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'final_value\' in table \'other\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableother.final_valueColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int value {
                get {
                    try {
                        return ((int)(this[this.tableother.valueColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'value\' in table \'other\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableother.valueColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public eventRow eventRow {
                get {
                    return ((eventRow)(this.GetParentRow(this.Table.ParentRelations["FK_other_1"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["FK_other_1"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isstart_valueNull() {
                return this.IsNull(this.tableother.start_valueColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setstart_valueNull() {
                this[this.tableother.start_valueColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isfinal_valueNull() {
                return this.IsNull(this.tableother.final_valueColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setfinal_valueNull() {
                this[this.tableother.final_valueColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsvalueNull() {
                return this.IsNull(this.tableother.valueColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetvalueNull() {
                this[this.tableother.valueColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class peripheralRow : global::System.Data.DataRow {
            
            private peripheralDataTable tableperipheral;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal peripheralRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableperipheral = ((peripheralDataTable)(this.Table));
            }
            

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int peripheral_id {
                get {
                    return ((int)(this[this.tableperipheral.peripheral_idColumn]));
                }
                set {
                    this[this.tableperipheral.peripheral_idColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int field_one {
                get {
                    try {
                        return ((int)(this[this.tableperipheral.field_oneColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'field_one\' in table \'peripheral\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableperipheral.field_oneColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int field_two {
                get {
                    try {
                        return ((int)(this[this.tableperipheral.field_twoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'field_two\' in table \'peripheral\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableperipheral.field_twoColumn] = value;
                }
            }
        }
    }
}
