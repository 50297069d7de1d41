using System;
namespace JalveLin {
    public partial class DatasetMaxiBox : global::System.Data.DataSet {
        public partial class print_global_data_viewRow : global::System.Data.DataRow {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short mult {
                get {
                    try {
                        return ((short)(this[this.tableprint_global_data_view.multColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'mult\' in table \'print_global_data_view\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableprint_global_data_view.multColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string selection_number {
                get {
                    try {
                        return ((string)(this[this.tableprint_global_data_view.selection_numberColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'selection_number\' in table \'print_global_data_view\' is DBNull." +
                                "", e);
                    }
                }
                set {
                    this[this.tableprint_global_data_view.selection_numberColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short result {
                get {
                    try {
                        return ((short)(this[this.tableprint_global_data_view.resultColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'result\' in table \'print_global_data_view\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableprint_global_data_view.resultColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string print_start_value {
                get {
                    try {
                        return ((string)(this[this.tableprint_global_data_view.print_start_valueColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'print_start_value\' in table \'print_global_data_view\' is DBNu" +
                                "ll.", e);
                    }
                }
                set {
                    this[this.tableprint_global_data_view.print_start_valueColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string print_final_value {
                get {
                    try {
                        return ((string)(this[this.tableprint_global_data_view.print_final_valueColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'print_final_value\' in table \'print_global_data_view\' is DBNu" +
                                "ll.", e);
                    }
                }
                set {
                    this[this.tableprint_global_data_view.print_final_valueColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string print_value {
                get {
                    try {
                        return ((string)(this[this.tableprint_global_data_view.print_valueColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'print_value\' in table \'print_global_data_view\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableprint_global_data_view.print_valueColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal discount_value {
                get {
                    try {
                        return ((decimal)(this[this.tableprint_global_data_view.discount_valueColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'discount_value\' in table \'print_global_data_view\' is DBNul" +
                                "l.", e);
                    }
                }
                set {
                    this[this.tableprint_global_data_view.discount_valueColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string print_discount_value {
                get {
                    try {
                        return ((string)(this[this.tableprint_global_data_view.print_discount_valueColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'print_discount_value\' in table \'print_global_data_view\' is " +
                                "DBNull.", e);
                    }
                }
                set {
                    this[this.tableprint_global_data_view.print_discount_valueColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short discount_type {
                get {
                    try {
                        return ((short)(this[this.tableprint_global_data_view.discount_typeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'discount_type\' in table \'print_global_data_view\' is DBNul" +
                                "l.", e);
                    }
                }
                set {
                    this[this.tableprint_global_data_view.discount_typeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string print_discount_type {
                get {
                    try {
                        return ((string)(this[this.tableprint_global_data_view.print_discount_typeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'print_discount_type\' in table \'print_global_data_view\' is " +
                                "DBNull.", e);
                    }
                }
                set {
                    this[this.tableprint_global_data_view.print_discount_typeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short sys_id {
                get {
                    try {
                        return ((short)(this[this.tableprint_global_data_view.sys_idColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'sys_id\' in table \'print_global_data_view\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableprint_global_data_view.sys_idColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string selection_name {
                get {
                    if (this.Isselection_nameNull()) {
                        return string.Empty;
                    }
                    else {
                        return ((string)(this[this.tableprint_global_data_view.selection_nameColumn]));
                    }
                }
                set {
                    this[this.tableprint_global_data_view.selection_nameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string print_mult {
                get {
                    try {
                        return ((string)(this[this.tableprint_global_data_view.print_multColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'print_mult\' in table \'print_global_data_view\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableprint_global_data_view.print_multColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string username {
                get {
                    try {
                        return ((string)(this[this.tableprint_global_data_view.usernameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'username\' in table \'print_global_data_view\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableprint_global_data_view.usernameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string key_customer_code {
                get {
                    try {
                        return ((string)(this[this.tableprint_global_data_view.key_customer_codeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'key_customer_code\' in table \'print_global_data_view\' is D" +
                                "BNull.", e);
                    }
                }
                set {
                    this[this.tableprint_global_data_view.key_customer_codeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Iscustomer_codeNull() {
                return this.IsNull(this.tableprint_global_data_view.customer_codeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setcustomer_codeNull() {
                this[this.tableprint_global_data_view.customer_codeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Ismachine_codeNull() {
                return this.IsNull(this.tableprint_global_data_view.machine_codeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setmachine_codeNull() {
                this[this.tableprint_global_data_view.machine_codeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isreader_codeNull() {
                return this.IsNull(this.tableprint_global_data_view.reader_codeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setreader_codeNull() {
                this[this.tableprint_global_data_view.reader_codeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IstypeNull() {
                return this.IsNull(this.tableprint_global_data_view.typeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SettypeNull() {
                this[this.tableprint_global_data_view.typeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Istype_nameNull() {
                return this.IsNull(this.tableprint_global_data_view.type_nameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Settype_nameNull() {
                this[this.tableprint_global_data_view.type_nameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isdate_timeNull() {
                return this.IsNull(this.tableprint_global_data_view.date_timeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setdate_timeNull() {
                this[this.tableprint_global_data_view.date_timeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isu_gNull() {
                return this.IsNull(this.tableprint_global_data_view.u_gColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setu_gNull() {
                this[this.tableprint_global_data_view.u_gColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Iskey_numberNull() {
                return this.IsNull(this.tableprint_global_data_view.key_numberColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setkey_numberNull() {
                this[this.tableprint_global_data_view.key_numberColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isstart_valueNull() {
                return this.IsNull(this.tableprint_global_data_view.start_valueColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setstart_valueNull() {
                this[this.tableprint_global_data_view.start_valueColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isfinal_valueNull() {
                return this.IsNull(this.tableprint_global_data_view.final_valueColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setfinal_valueNull() {
                this[this.tableprint_global_data_view.final_valueColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsvalueNull() {
                return this.IsNull(this.tableprint_global_data_view.valueColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetvalueNull() {
                this[this.tableprint_global_data_view.valueColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsmultNull() {
                return this.IsNull(this.tableprint_global_data_view.multColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetmultNull() {
                this[this.tableprint_global_data_view.multColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isselection_numberNull() {
                return this.IsNull(this.tableprint_global_data_view.selection_numberColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setselection_numberNull() {
                this[this.tableprint_global_data_view.selection_numberColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsresultNull() {
                return this.IsNull(this.tableprint_global_data_view.resultColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetresultNull() {
                this[this.tableprint_global_data_view.resultColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isprint_start_valueNull() {
                return this.IsNull(this.tableprint_global_data_view.print_start_valueColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setprint_start_valueNull() {
                this[this.tableprint_global_data_view.print_start_valueColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isprint_final_valueNull() {
                return this.IsNull(this.tableprint_global_data_view.print_final_valueColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setprint_final_valueNull() {
                this[this.tableprint_global_data_view.print_final_valueColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isprint_valueNull() {
                return this.IsNull(this.tableprint_global_data_view.print_valueColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setprint_valueNull() {
                this[this.tableprint_global_data_view.print_valueColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isdiscount_valueNull() {
                return this.IsNull(this.tableprint_global_data_view.discount_valueColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setdiscount_valueNull() {
                this[this.tableprint_global_data_view.discount_valueColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isprint_discount_valueNull() {
                return this.IsNull(this.tableprint_global_data_view.print_discount_valueColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setprint_discount_valueNull() {
                this[this.tableprint_global_data_view.print_discount_valueColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isdiscount_typeNull() {
                return this.IsNull(this.tableprint_global_data_view.discount_typeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setdiscount_typeNull() {
                this[this.tableprint_global_data_view.discount_typeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isprint_discount_typeNull() {
                return this.IsNull(this.tableprint_global_data_view.print_discount_typeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setprint_discount_typeNull() {
                this[this.tableprint_global_data_view.print_discount_typeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Issys_idNull() {
                return this.IsNull(this.tableprint_global_data_view.sys_idColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setsys_idNull() {
                this[this.tableprint_global_data_view.sys_idColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isselection_nameNull() {
                return this.IsNull(this.tableprint_global_data_view.selection_nameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setselection_nameNull() {
                this[this.tableprint_global_data_view.selection_nameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isprint_multNull() {
                return this.IsNull(this.tableprint_global_data_view.print_multColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setprint_multNull() {
                this[this.tableprint_global_data_view.print_multColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsusernameNull() {
                return this.IsNull(this.tableprint_global_data_view.usernameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetusernameNull() {
                this[this.tableprint_global_data_view.usernameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Iskey_customer_codeNull() {
                return this.IsNull(this.tableprint_global_data_view.key_customer_codeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setkey_customer_codeNull() {
                this[this.tableprint_global_data_view.key_customer_codeColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class TotalsOnKeyRow : global::System.Data.DataRow {
            
            private TotalsOnKeyDataTable tableTotalsOnKey;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TotalsOnKeyRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableTotalsOnKey = ((TotalsOnKeyDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Customer {
                get {
                    try {
                        return ((string)(this[this.tableTotalsOnKey.CustomerColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Customer\' in table \'TotalsOnKey\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTotalsOnKey.CustomerColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Credit {
                get {
                    try {
                        return ((decimal)(this[this.tableTotalsOnKey.CreditColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Credit\' in table \'TotalsOnKey\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTotalsOnKey.CreditColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Print_Credit {
                get {
                    try {
                        return ((string)(this[this.tableTotalsOnKey.Print_CreditColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Print_Credit\' in table \'TotalsOnKey\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTotalsOnKey.Print_CreditColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCustomerNull() {
                return this.IsNull(this.tableTotalsOnKey.CustomerColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCustomerNull() {
                this[this.tableTotalsOnKey.CustomerColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCreditNull() {
                return this.IsNull(this.tableTotalsOnKey.CreditColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCreditNull() {
                this[this.tableTotalsOnKey.CreditColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrint_CreditNull() {
                return this.IsNull(this.tableTotalsOnKey.Print_CreditColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrint_CreditNull() {
                this[this.tableTotalsOnKey.Print_CreditColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class KeyUserByCSVRow : global::System.Data.DataRow {
            
            private KeyUserByCSVDataTable tableKeyUserByCSV;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal KeyUserByCSVRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableKeyUserByCSV = ((KeyUserByCSVDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int customer_code {
                get {
                    return ((int)(this[this.tableKeyUserByCSV.customer_codeColumn]));
                }
                set {
                    this[this.tableKeyUserByCSV.customer_codeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int department_code {
                get {
                    return ((int)(this[this.tableKeyUserByCSV.department_codeColumn]));
                }
                set {
                    this[this.tableKeyUserByCSV.department_codeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int key_number {
                get {
                    return ((int)(this[this.tableKeyUserByCSV.key_numberColumn]));
                }
                set {
                    this[this.tableKeyUserByCSV.key_numberColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int discount_code {
                get {
                    try {
                        return ((int)(this[this.tableKeyUserByCSV.discount_codeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'discount_code\' in table \'KeyUserByCSV\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableKeyUserByCSV.discount_codeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string lastname {
                get {
                    try {
                        return ((string)(this[this.tableKeyUserByCSV.lastnameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lastname\' in table \'KeyUserByCSV\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableKeyUserByCSV.lastnameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string firstname {
                get {
                    try {
                        return ((string)(this[this.tableKeyUserByCSV.firstnameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'firstname\' in table \'KeyUserByCSV\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableKeyUserByCSV.firstnameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string phone {
                get {
                    try {
                        return ((string)(this[this.tableKeyUserByCSV.phoneColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'phone\' in table \'KeyUserByCSV\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableKeyUserByCSV.phoneColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string mail {
                get {
                    try {
                        return ((string)(this[this.tableKeyUserByCSV.mailColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'mail\' in table \'KeyUserByCSV\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableKeyUserByCSV.mailColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string address {
                get {
                    try {
                        return ((string)(this[this.tableKeyUserByCSV.addressColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'address\' in table \'KeyUserByCSV\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableKeyUserByCSV.addressColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string key_note {
                get {
                    try {
                        return ((string)(this[this.tableKeyUserByCSV.key_noteColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'key_note\' in table \'KeyUserByCSV\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableKeyUserByCSV.key_noteColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string user_note {
                get {
                    try {
                        return ((string)(this[this.tableKeyUserByCSV.user_noteColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'user_note\' in table \'KeyUserByCSV\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableKeyUserByCSV.user_noteColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int user_ID {
                get {
                    try {
                        return ((int)(this[this.tableKeyUserByCSV.user_IDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'user_ID\' in table \'KeyUserByCSV\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableKeyUserByCSV.user_IDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isdiscount_codeNull() {
                return this.IsNull(this.tableKeyUserByCSV.discount_codeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setdiscount_codeNull() {
                this[this.tableKeyUserByCSV.discount_codeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IslastnameNull() {
                return this.IsNull(this.tableKeyUserByCSV.lastnameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetlastnameNull() {
                this[this.tableKeyUserByCSV.lastnameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsfirstnameNull() {
                return this.IsNull(this.tableKeyUserByCSV.firstnameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetfirstnameNull() {
                this[this.tableKeyUserByCSV.firstnameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsphoneNull() {
                return this.IsNull(this.tableKeyUserByCSV.phoneColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetphoneNull() {
                this[this.tableKeyUserByCSV.phoneColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsmailNull() {
                return this.IsNull(this.tableKeyUserByCSV.mailColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetmailNull() {
                this[this.tableKeyUserByCSV.mailColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsaddressNull() {
                return this.IsNull(this.tableKeyUserByCSV.addressColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetaddressNull() {
                this[this.tableKeyUserByCSV.addressColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Iskey_noteNull() {
                return this.IsNull(this.tableKeyUserByCSV.key_noteColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setkey_noteNull() {
                this[this.tableKeyUserByCSV.key_noteColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isuser_noteNull() {
                return this.IsNull(this.tableKeyUserByCSV.user_noteColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setuser_noteNull() {
                this[this.tableKeyUserByCSV.user_noteColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isuser_IDNull() {
                return this.IsNull(this.tableKeyUserByCSV.user_IDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setuser_IDNull() {
                this[this.tableKeyUserByCSV.user_IDColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class auditRowChangeEvent : global::System.EventArgs {
            
            private auditRow eventRow;

            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public auditRowChangeEvent(auditRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public auditRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }

        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class bonusRowChangeEvent : global::System.EventArgs {
            
            private bonusRow eventRow;

            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bonusRowChangeEvent(bonusRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bonusRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }

        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class cash_saleRowChangeEvent : global::System.EventArgs {
            
            private cash_saleRow eventRow;

            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public cash_saleRowChangeEvent(cash_saleRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public cash_saleRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }

        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class chargeRowChangeEvent : global::System.EventArgs {
            
            private chargeRow eventRow;

            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public chargeRowChangeEvent(chargeRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public chargeRow Row {
                get {
                    return this.eventRow;
                }
            }
        }
    }
}

#pragma warning restore 1591
