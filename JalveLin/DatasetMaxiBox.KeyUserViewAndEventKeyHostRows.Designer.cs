#pragma warning disable 1591

namespace JalveLin {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class DatasetMaxiBox : global::System.Data.DataSet {
        
        #region 
        public partial class key_user_viewRow : global::System.Data.DataRow {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int function_code {
                get {
                    try {
                        return ((int)(this[this.tablekey_user_view.function_codeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'function_code\' in table \'key_user_view\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablekey_user_view.function_codeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime insert_date {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tablekey_user_view.insert_dateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'insert_date\' in table \'key_user_view\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablekey_user_view.insert_dateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime insert_time {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tablekey_user_view.insert_timeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'insert_time\' in table \'key_user_view\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablekey_user_view.insert_timeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int user_id {
                get {
                    try {
                        return ((int)(this[this.tablekey_user_view.user_idColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'user_id\' in table \'key_user_view\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablekey_user_view.user_idColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short purse {
                get {
                    try {
                        return ((short)(this[this.tablekey_user_view.purseColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'purse\' in table \'key_user_view\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablekey_user_view.purseColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Iskey_IDNull() {
                return this.IsNull(this.tablekey_user_view.key_IDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setkey_IDNull() {
                this[this.tablekey_user_view.key_IDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Iskey_numberNull() {
                return this.IsNull(this.tablekey_user_view.key_numberColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setkey_numberNull() {
                this[this.tablekey_user_view.key_numberColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Iscustomer_codeNull() {
                return this.IsNull(this.tablekey_user_view.customer_codeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setcustomer_codeNull() {
                this[this.tablekey_user_view.customer_codeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isdepartment_codeNull() {
                return this.IsNull(this.tablekey_user_view.department_codeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setdepartment_codeNull() {
                this[this.tablekey_user_view.department_codeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isdiscount_codeNull() {
                return this.IsNull(this.tablekey_user_view.discount_codeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setdiscount_codeNull() {
                this[this.tablekey_user_view.discount_codeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isblack_listNull() {
                return this.IsNull(this.tablekey_user_view.black_listColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setblack_listNull() {
                this[this.tablekey_user_view.black_listColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IslastnameNull() {
                return this.IsNull(this.tablekey_user_view.lastnameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetlastnameNull() {
                this[this.tablekey_user_view.lastnameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsfirstnameNull() {
                return this.IsNull(this.tablekey_user_view.firstnameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetfirstnameNull() {
                this[this.tablekey_user_view.firstnameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isfunction_codeNull() {
                return this.IsNull(this.tablekey_user_view.function_codeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setfunction_codeNull() {
                this[this.tablekey_user_view.function_codeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isinsert_dateNull() {
                return this.IsNull(this.tablekey_user_view.insert_dateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setinsert_dateNull() {
                this[this.tablekey_user_view.insert_dateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isinsert_timeNull() {
                return this.IsNull(this.tablekey_user_view.insert_timeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setinsert_timeNull() {
                this[this.tablekey_user_view.insert_timeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isuser_idNull() {
                return this.IsNull(this.tablekey_user_view.user_idColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setuser_idNull() {
                this[this.tablekey_user_view.user_idColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IspurseNull() {
                return this.IsNull(this.tablekey_user_view.purseColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetpurseNull() {
                this[this.tablekey_user_view.purseColumn] = global::System.Convert.DBNull;
            }
        }
        #endregion
        
        #region 
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class event_key_hostRow : global::System.Data.DataRow {
            private event_key_hostDataTable tableevent_key_host;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal event_key_hostRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableevent_key_host = ((event_key_hostDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ID {
                get {
                    return ((int)(this[this.tableevent_key_host.IDColumn]));
                }
                set {
                    this[this.tableevent_key_host.IDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string hostname {
                get {
                    return ((string)(this[this.tableevent_key_host.hostnameColumn]));
                }
                set {
                    this[this.tableevent_key_host.hostnameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int function_code_i {
                get {
                    try {
                        return ((int)(this[this.tableevent_key_host.function_code_iColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'function_code_i\' in table \'event_key_host\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableevent_key_host.function_code_iColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int function_code_f {
                get {
                    return ((int)(this[this.tableevent_key_host.function_code_fColumn]));
                }
                set {
                    this[this.tableevent_key_host.function_code_fColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int key_number_i {
                get {
                    try {
                        return ((int)(this[this.tableevent_key_host.key_number_iColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'key_number_i\' in table \'event_key_host\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableevent_key_host.key_number_iColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int key_number_f {
                get {
                    return ((int)(this[this.tableevent_key_host.key_number_fColumn]));
                }
                set {
                    this[this.tableevent_key_host.key_number_fColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int customer_code_i {
                get {
                    try {
                        return ((int)(this[this.tableevent_key_host.customer_code_iColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'customer_code_i\' in table \'event_key_host\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableevent_key_host.customer_code_iColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int customer_code_f {
                get {
                    try {
                        return ((int)(this[this.tableevent_key_host.customer_code_fColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'customer_code_f\' in table \'event_key_host\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableevent_key_host.customer_code_fColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int department_code_i {
                get {
                    try {
                        return ((int)(this[this.tableevent_key_host.department_code_iColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'department_code_i\' in table \'event_key_host\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableevent_key_host.department_code_iColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int department_code_f {
                get {
                    try {
                        return ((int)(this[this.tableevent_key_host.department_code_fColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'department_code_f\' in table \'event_key_host\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableevent_key_host.department_code_fColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short discount_i {
                get {
                    try {
                        return ((short)(this[this.tableevent_key_host.discount_iColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'discount_i\' in table \'event_key_host\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableevent_key_host.discount_iColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short discount_f {
                get {
                    try {
                        return ((short)(this[this.tableevent_key_host.discount_fColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'discount_f\' in table \'event_key_host\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableevent_key_host.discount_fColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int credit_i {
                get {
                    try {
                        return ((int)(this[this.tableevent_key_host.credit_iColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'credit_i\' in table \'event_key_host\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableevent_key_host.credit_iColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int credit_f {
                get {
                    try {
                        return ((int)(this[this.tableevent_key_host.credit_fColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'credit_f\' in table \'event_key_host\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableevent_key_host.credit_fColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int reward_i {
                get {
                    try {
                        return ((int)(this[this.tableevent_key_host.reward_iColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'reward_i\' in table \'event_key_host\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableevent_key_host.reward_iColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int reward_f {
                get {
                    try {
                        return ((int)(this[this.tableevent_key_host.reward_fColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'reward_f\' in table \'event_key_host\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableevent_key_host.reward_fColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short reward_day_i {
                get {
                    try {
                        return ((short)(this[this.tableevent_key_host.reward_day_iColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'reward_day_i\' in table \'event_key_host\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableevent_key_host.reward_day_iColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short reward_day_f {
                get {
                    try {
                        return ((short)(this[this.tableevent_key_host.reward_day_fColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'reward_day_f\' in table \'event_key_host\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableevent_key_host.reward_day_fColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short reward_month_i {
                get {
                    try {
                        return ((short)(this[this.tableevent_key_host.reward_month_iColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'reward_month_i\' in table \'event_key_host\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableevent_key_host.reward_month_iColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short reward_month_f {
                get {
                    try {
                        return ((short)(this[this.tableevent_key_host.reward_month_fColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'reward_month_f\' in table \'event_key_host\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableevent_key_host.reward_month_fColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int bonus1c_i {
                get {
                    try {
                        return ((int)(this[this.tableevent_key_host.bonus1c_iColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'bonus1c_i\' in table \'event_key_host\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableevent_key_host.bonus1c_iColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int bouns1c_f {
                get {
                    try {
                        return ((int)(this[this.tableevent_key_host.bouns1c_fColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'bouns1c_f\' in table \'event_key_host\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableevent_key_host.bouns1c_fColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int bonus1t_i {
                get {
                    try {
                        return ((int)(this[this.tableevent_key_host.bonus1t_iColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'bonus1t_i\' in table \'event_key_host\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableevent_key_host.bonus1t_iColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int bouns1t_f {
                get {
                    try {
                        return ((int)(this[this.tableevent_key_host.bouns1t_fColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'bouns1t_f\' in table \'event_key_host\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableevent_key_host.bouns1t_fColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short bonus1_day_i {
                get {
                    try {
                        return ((short)(this[this.tableevent_key_host.bonus1_day_iColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'bonus1_day_i\' in table \'event_key_host\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableevent_key_host.bonus1_day_iColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short bonus1_day_f {
                get {
                    try {
                        return ((short)(this[this.tableevent_key_host.bonus1_day_fColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'bonus1_day_f\' in table \'event_key_host\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableevent_key_host.bonus1_day_fColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short bonus1_month_i {
                get {
                    try {
                        return ((short)(this[this.tableevent_key_host.bonus1_month_iColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'bonus1_month_i\' in table \'event_key_host\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableevent_key_host.bonus1_month_iColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short bonus1_month_f {
                get {
                    try {
                        return ((short)(this[this.tableevent_key_host.bonus1_month_fColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'bonus1_month_f\' in table \'event_key_host\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableevent_key_host.bonus1_month_fColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int bonus2t_i {
                get {
                    try {
                        return ((int)(this[this.tableevent_key_host.bonus2t_iColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'bonus2t_i\' in table \'event_key_host\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableevent_key_host.bonus2t_iColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int bouns2t_f {
                get {
                    try {
                        return ((int)(this[this.tableevent_key_host.bouns2t_fColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'bouns2t_f\' in table \'event_key_host\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableevent_key_host.bouns2t_fColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short bonus2_day_i {
                get {
                    try {
                        return ((short)(this[this.tableevent_key_host.bonus2_day_iColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'bonus2_day_i\' in table \'event_key_host\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableevent_key_host.bonus2_day_iColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short bonus2_day_f {
                get {
                    try {
                        return ((short)(this[this.tableevent_key_host.bonus2_day_fColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'bonus2_day_f\' in table \'event_key_host\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableevent_key_host.bonus2_day_fColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short bonus2_month_i {
                get {
                    try {
                        return ((short)(this[this.tableevent_key_host.bonus2_month_iColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'bonus2_month_i\' in table \'event_key_host\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableevent_key_host.bonus2_month_iColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short bonus2_month_f {
                get {
                    try {
                        return ((short)(this[this.tableevent_key_host.bonus2_month_fColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'bonus2_month_f\' in table \'event_key_host\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableevent_key_host.bonus2_month_fColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public eventRow eventRow {
                get {
                    return ((eventRow)(this.GetParentRow(this.Table.ParentRelations["FK_event_key_host_1"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["FK_event_key_host_1"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isfunction_code_iNull() {
                return this.IsNull(this.tableevent_key_host.function_code_iColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setfunction_code_iNull() {
                this[this.tableevent_key_host.function_code_iColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Iskey_number_iNull() {
                return this.IsNull(this.tableevent_key_host.key_number_iColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setkey_number_iNull() {
                this[this.tableevent_key_host.key_number_iColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Iscustomer_code_iNull() {
                return this.IsNull(this.tableevent_key_host.customer_code_iColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setcustomer_code_iNull() {
                this[this.tableevent_key_host.customer_code_iColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Iscustomer_code_fNull() {
                return this.IsNull(this.tableevent_key_host.customer_code_fColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setcustomer_code_fNull() {
                this[this.tableevent_key_host.customer_code_fColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isdepartment_code_iNull() {
                return this.IsNull(this.tableevent_key_host.department_code_iColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setdepartment_code_iNull() {
                this[this.tableevent_key_host.department_code_iColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isdepartment_code_fNull() {
                return this.IsNull(this.tableevent_key_host.department_code_fColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setdepartment_code_fNull() {
                this[this.tableevent_key_host.department_code_fColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isdiscount_iNull() {
                return this.IsNull(this.tableevent_key_host.discount_iColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setdiscount_iNull() {
                this[this.tableevent_key_host.discount_iColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isdiscount_fNull() {
                return this.IsNull(this.tableevent_key_host.discount_fColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setdiscount_fNull() {
                this[this.tableevent_key_host.discount_fColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Iscredit_iNull() {
                return this.IsNull(this.tableevent_key_host.credit_iColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setcredit_iNull() {
                this[this.tableevent_key_host.credit_iColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Iscredit_fNull() {
                return this.IsNull(this.tableevent_key_host.credit_fColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setcredit_fNull() {
                this[this.tableevent_key_host.credit_fColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isreward_iNull() {
                return this.IsNull(this.tableevent_key_host.reward_iColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setreward_iNull() {
                this[this.tableevent_key_host.reward_iColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isreward_fNull() {
                return this.IsNull(this.tableevent_key_host.reward_fColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setreward_fNull() {
                this[this.tableevent_key_host.reward_fColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isreward_day_iNull() {
                return this.IsNull(this.tableevent_key_host.reward_day_iColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setreward_day_iNull() {
                this[this.tableevent_key_host.reward_day_iColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isreward_day_fNull() {
                return this.IsNull(this.tableevent_key_host.reward_day_fColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setreward_day_fNull() {
                this[this.tableevent_key_host.reward_day_fColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isreward_month_iNull() {
                return this.IsNull(this.tableevent_key_host.reward_month_iColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setreward_month_iNull() {
                this[this.tableevent_key_host.reward_month_iColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isreward_month_fNull() {
                return this.IsNull(this.tableevent_key_host.reward_month_fColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setreward_month_fNull() {
                this[this.tableevent_key_host.reward_month_fColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isbonus1c_iNull() {
                return this.IsNull(this.tableevent_key_host.bonus1c_iColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setbonus1c_iNull() {
                this[this.tableevent_key_host.bonus1c_iColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isbouns1c_fNull() {
                return this.IsNull(this.tableevent_key_host.bouns1c_fColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setbouns1c_fNull() {
                this[this.tableevent_key_host.bouns1c_fColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isbonus1t_iNull() {
                return this.IsNull(this.tableevent_key_host.bonus1t_iColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setbonus1t_iNull() {
                this[this.tableevent_key_host.bonus1t_iColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isbouns1t_fNull() {
                return this.IsNull(this.tableevent_key_host.bouns1t_fColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setbouns1t_fNull() {
                this[this.tableevent_key_host.bouns1t_fColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isbonus1_day_iNull() {
                return this.IsNull(this.tableevent_key_host.bonus1_day_iColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setbonus1_day_iNull() {
                this[this.tableevent_key_host.bonus1_day_iColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isbonus1_day_fNull() {
                return this.IsNull(this.tableevent_key_host.bonus1_day_fColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setbonus1_day_fNull() {
                this[this.tableevent_key_host.bonus1_day_fColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isbonus1_month_iNull() {
                return this.IsNull(this.tableevent_key_host.bonus1_month_iColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setbonus1_month_iNull() {
                this[this.tableevent_key_host.bonus1_month_iColumn] = global::System.Convert.DBNull;
            }
        }
        #endregion
    }
}

#pragma warning restore 1591
