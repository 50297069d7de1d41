namespace JalveLin {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class DatasetMaxiBox : global::System.Data.DataSet { 
    
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class event_key_hostRow : global::System.Data.DataRow {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isbonus1_month_fNull() {
                return this.IsNull(this.tableevent_key_host.bonus1_month_fColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setbonus1_month_fNull() {
                this[this.tableevent_key_host.bonus1_month_fColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isbonus2t_iNull() {
                return this.IsNull(this.tableevent_key_host.bonus2t_iColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setbonus2t_iNull() {
                this[this.tableevent_key_host.bonus2t_iColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isbouns2t_fNull() {
                return this.IsNull(this.tableevent_key_host.bouns2t_fColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setbouns2t_fNull() {
                this[this.tableevent_key_host.bouns2t_fColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isbonus2_day_iNull() {
                return this.IsNull(this.tableevent_key_host.bonus2_day_iColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setbonus2_day_iNull() {
                this[this.tableevent_key_host.bonus2_day_iColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isbonus2_day_fNull() {
                return this.IsNull(this.tableevent_key_host.bonus2_day_fColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setbonus2_day_fNull() {
                this[this.tableevent_key_host.bonus2_day_fColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isbonus2_month_iNull() {
                return this.IsNull(this.tableevent_key_host.bonus2_month_iColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setbonus2_month_iNull() {
                this[this.tableevent_key_host.bonus2_month_iColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isbonus2_month_fNull() {
                return this.IsNull(this.tableevent_key_host.bonus2_month_fColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setbonus2_month_fNull() {
                this[this.tableevent_key_host.bonus2_month_fColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class keyRow : global::System.Data.DataRow {
            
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
            public int technology {
                get {
                    try {
                        return ((int)(this[this.tablekey.technologyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'technology\' in table \'key\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablekey.technologyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int insert_event_id {
                get {
                    try {
                        return ((int)(this[this.tablekey.insert_event_idColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'insert_event_id\' in table \'key\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablekey.insert_event_idColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int cancel_event_id {
                get {
                    try {
                        return ((int)(this[this.tablekey.cancel_event_idColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'cancel_event_id\' in table \'key\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablekey.cancel_event_idColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short purse {
                get {
                    try {
                        return ((short)(this[this.tablekey.purseColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'purse\' in table \'key\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablekey.purseColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public eventRow eventRow {
                get {
                    return ((eventRow)(this.GetParentRow(this.Table.ParentRelations["FK_key_insert_event"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["FK_key_insert_event"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public eventRow eventRowByFK_key_cancel_event {
                get {
                    return ((eventRow)(this.GetParentRow(this.Table.ParentRelations["FK_key_cancel_event"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["FK_key_cancel_event"]);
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
            public bool Isblack_listNull() {
                return this.IsNull(this.tablekey.black_listColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setblack_listNull() {
                this[this.tablekey.black_listColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isuser_idNull() {
                return this.IsNull(this.tablekey.user_idColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setuser_idNull() {
                this[this.tablekey.user_idColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsnoteNull() {
                return this.IsNull(this.tablekey.noteColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetnoteNull() {
                this[this.tablekey.noteColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IstechnologyNull() {
                return this.IsNull(this.tablekey.technologyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SettechnologyNull() {
                this[this.tablekey.technologyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isinsert_event_idNull() {
                return this.IsNull(this.tablekey.insert_event_idColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setinsert_event_idNull() {
                this[this.tablekey.insert_event_idColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Iscancel_event_idNull() {
                return this.IsNull(this.tablekey.cancel_event_idColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setcancel_event_idNull() {
                this[this.tablekey.cancel_event_idColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IspurseNull() {
                return this.IsNull(this.tablekey.purseColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetpurseNull() {
                this[this.tablekey.purseColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class user_key_viewRow : global::System.Data.DataRow {
            
            private user_key_viewDataTable tableuser_key_view;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal user_key_viewRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableuser_key_view = ((user_key_viewDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int user_ID {
                get {
                    try {
                        return ((int)(this[this.tableuser_key_view.user_IDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'user_ID\' in table \'user_key_view\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableuser_key_view.user_IDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int customer_code {
                get {
                    try {
                        return ((int)(this[this.tableuser_key_view.customer_codeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'customer_code\' in table \'user_key_view\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableuser_key_view.customer_codeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string customer_name {
                get {
                    try {
                        return ((string)(this[this.tableuser_key_view.customer_nameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'customer_name\' in table \'user_key_view\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableuser_key_view.customer_nameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int department_code {
                get {
                    try {
                        return ((int)(this[this.tableuser_key_view.department_codeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'department_code\' in table \'user_key_view\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableuser_key_view.department_codeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string department_name {
                get {
                    try {
                        return ((string)(this[this.tableuser_key_view.department_nameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'department_name\' in table \'user_key_view\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableuser_key_view.department_nameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int key_number {
                get {
                    try {
                        return ((int)(this[this.tableuser_key_view.key_numberColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'key_number\' in table \'user_key_view\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableuser_key_view.key_numberColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isuser_IDNull() {
                return this.IsNull(this.tableuser_key_view.user_IDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setuser_IDNull() {
                this[this.tableuser_key_view.user_IDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Iscustomer_codeNull() {
                return this.IsNull(this.tableuser_key_view.customer_codeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setcustomer_codeNull() {
                this[this.tableuser_key_view.customer_codeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Iscustomer_nameNull() {
                return this.IsNull(this.tableuser_key_view.customer_nameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setcustomer_nameNull() {
                this[this.tableuser_key_view.customer_nameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isdepartment_codeNull() {
                return this.IsNull(this.tableuser_key_view.department_codeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setdepartment_codeNull() {
                this[this.tableuser_key_view.department_codeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isdepartment_nameNull() {
                return this.IsNull(this.tableuser_key_view.department_nameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setdepartment_nameNull() {
                this[this.tableuser_key_view.department_nameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Iskey_numberNull() {
                return this.IsNull(this.tableuser_key_view.key_numberColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setkey_numberNull() {
                this[this.tableuser_key_view.key_numberColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class statisticRow : global::System.Data.DataRow {
            
            private statisticDataTable tablestatistic;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal statisticRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablestatistic = ((statisticDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int statistic_id {
                get {
                    return ((int)(this[this.tablestatistic.statistic_idColumn]));
                }
                set {
                    this[this.tablestatistic.statistic_idColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime date {
                get {
                    return ((global::System.DateTime)(this[this.tablestatistic.dateColumn]));
                }
                set {
                    this[this.tablestatistic.dateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime time {
                get {
                    return ((global::System.DateTime)(this[this.tablestatistic.timeColumn]));
                }
                set {
                    this[this.tablestatistic.timeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string operator_number {
                get {
                    try {
                        return ((string)(this[this.tablestatistic.operator_numberColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'operator_number\' in table \'statistic\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablestatistic.operator_numberColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string operator_name {
                get {
                    try {
                        return ((string)(this[this.tablestatistic.operator_nameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'operator_name\' in table \'statistic\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablestatistic.operator_nameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string filename_box {
                get {
                    try {
                        return ((string)(this[this.tablestatistic.filename_boxColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'filename_box\' in table \'statistic\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablestatistic.filename_boxColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string filename_aed {
                get {
                    try {
                        return ((string)(this[this.tablestatistic.filename_aedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'filename_aed\' in table \'statistic\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablestatistic.filename_aedColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int resettable_audits {
                get {
                    return ((int)(this[this.tablestatistic.resettable_auditsColumn]));
                }
                set {
                    this[this.tablestatistic.resettable_auditsColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int historical_audits {
                get {
                    return ((int)(this[this.tablestatistic.historical_auditsColumn]));
                }
                set {
                    this[this.tablestatistic.historical_auditsColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short historical_data {
                get {
                    return ((short)(this[this.tablestatistic.historical_dataColumn]));
                }
                set {
                    this[this.tablestatistic.historical_dataColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short parse_error {
                get {
                    return ((short)(this[this.tablestatistic.parse_errorColumn]));
                }
                set {
                    this[this.tablestatistic.parse_errorColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isoperator_numberNull() {
                return this.IsNull(this.tablestatistic.operator_numberColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setoperator_numberNull() {
                this[this.tablestatistic.operator_numberColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isoperator_nameNull() {
                return this.IsNull(this.tablestatistic.operator_nameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setoperator_nameNull() {
                this[this.tablestatistic.operator_nameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isfilename_boxNull() {
                return this.IsNull(this.tablestatistic.filename_boxColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setfilename_boxNull() {
                this[this.tablestatistic.filename_boxColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isfilename_aedNull() {
                return this.IsNull(this.tablestatistic.filename_aedColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setfilename_aedNull() {
                this[this.tablestatistic.filename_aedColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class global_data_viewRow : global::System.Data.DataRow {
            
            private global_data_viewDataTable tableglobal_data_view;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal global_data_viewRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableglobal_data_view = ((global_data_viewDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ID {
                get {
                    try {
                        return ((int)(this[this.tableglobal_data_view.IDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ID\' in table \'global_data_view\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableglobal_data_view.IDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int customer_code {
                get {
                    try {
                        return ((int)(this[this.tableglobal_data_view.customer_codeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'customer_code\' in table \'global_data_view\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableglobal_data_view.customer_codeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string machine_code {
                get {
                    try {
                        return ((string)(this[this.tableglobal_data_view.machine_codeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'machine_code\' in table \'global_data_view\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableglobal_data_view.machine_codeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string reader_code {
                get {
                    try {
                        return ((string)(this[this.tableglobal_data_view.reader_codeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'reader_code\' in table \'global_data_view\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableglobal_data_view.reader_codeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short sys_id {
                get {
                    try {
                        return ((short)(this[this.tableglobal_data_view.sys_idColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'sys_id\' in table \'global_data_view\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableglobal_data_view.sys_idColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short type {
                get {
                    try {
                        return ((short)(this[this.tableglobal_data_view.typeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'type\' in table \'global_data_view\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableglobal_data_view.typeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short result {
                get {
                    try {
                        return ((short)(this[this.tableglobal_data_view.resultColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'result\' in table \'global_data_view\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableglobal_data_view.resultColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime date {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableglobal_data_view.dateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'date\' in table \'global_data_view\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableglobal_data_view.dateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime time {
                get {
                    try {
                        return global::System.DateTime.MinValue.Add((global::System.TimeSpan)(this[this.tableglobal_data_view.timeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'time\' in table \'global_data_view\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableglobal_data_view.timeColumn] = value.TimeOfDay;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int key_customer_code {
                get {
                    try {
                        return ((int)(this[this.tableglobal_data_view.key_customer_codeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'key_customer_code\' in table \'global_data_view\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableglobal_data_view.key_customer_codeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short department_code {
                get {
                    try {
                        return ((short)(this[this.tableglobal_data_view.department_codeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'department_code\' in table \'global_data_view\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableglobal_data_view.department_codeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int key_number {
                get {
                    try {
                        return ((int)(this[this.tableglobal_data_view.key_numberColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'key_number\' in table \'global_data_view\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableglobal_data_view.key_numberColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int start_value {
                get {
                    try {
                        return ((int)(this[this.tableglobal_data_view.start_valueColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'start_value\' in table \'global_data_view\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableglobal_data_view.start_valueColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int final_value {
                get {
                    try {
                        return ((int)(this[this.tableglobal_data_view.final_valueColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'final_value\' in table \'global_data_view\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableglobal_data_view.final_valueColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int value {
                get {
                    try {
                        return ((int)(this[this.tableglobal_data_view.valueColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'value\' in table \'global_data_view\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableglobal_data_view.valueColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short mult {
                get {
                    try {
                        return ((short)(this[this.tableglobal_data_view.multColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'mult\' in table \'global_data_view\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableglobal_data_view.multColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short selection_number {
                get {
                    try {
                        return ((short)(this[this.tableglobal_data_view.selection_numberColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'selection_number\' in table \'global_data_view\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableglobal_data_view.selection_numberColumn] = value;
                }
            }
        }
    }
}

#pragma warning restore 1591
