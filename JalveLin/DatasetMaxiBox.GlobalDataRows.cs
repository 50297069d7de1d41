/*
 * Typed wrappers over System.Data.DataRow let callers read and write each column of three tables
 * in the DatasetMaxiBox DataSet through named, CLR-typed properties instead of object indexing.
 * Every property and helper goes through the DataRow indexer, using a DataColumn taken from a
 * typed table reference held by the row. The typed table's column objects are therefore the shared
 * state that all members depend on. Most getters turn a DBNull read into a StrongTypingException,
 * while some print_global_data_view getters return null or an empty string instead. The paired
 * IsXNull and SetXNull methods let a caller test for DBNull before calling a throwing getter, or
 * store DBNull, which the typed setters cannot express for value-type columns.
 */
namespace JalveLin {
    using System;
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class DatasetMaxiBox : global::System.Data.DataSet {
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class global_data_viewRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Reading selection_name when the column holds DBNull fails the string cast, because
            /// DBNull.Value is not a string. The catch rethrows that failure as a
            /// StrongTypingException naming the column and table, so callers should test
            /// Isselection_nameNull first. The DebuggerNonUserCode attribute on this and every
            /// other member makes the debugger step over the accessor.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string selection_name {
                get {
                    try {
                        return ((string)(this[this.tableglobal_data_view.selection_nameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // The original InvalidCastException is passed as the inner exception, so
                        // the underlying cast failure stays visible to whoever inspects the
                        // StrongTypingException.
                        throw new global::System.Data.StrongTypingException("The value for column \'selection_name\' in table \'global_data_view\' is DBNull.", e);
                    }
                }
                set {
                    // The assignment goes through the DataRow indexer, which applies the column's
                    // constraints and raises the table's column-change events before the value is
                    // stored. It is not a plain field write.
                    this[this.tableglobal_data_view.selection_nameColumn] = value;
                }
            }
            
            /// <summary>
            /// discount_type is read by unboxing the stored object to short, and C# unboxing
            /// succeeds only when the boxed value is exactly a short. The catch reports any
            /// InvalidCastException with the DBNull message, including one caused by a boxed value
            /// of another type.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short discount_type {
                get {
                    try {
                        return ((short)(this[this.tableglobal_data_view.discount_typeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'discount_type\' in table \'global_data_view\' is DBNull.", e);
                    }
                }
                set {
                    // The short parameter limits what callers can pass to -32,768 through 32,767
                    // at compile time. A wider value such as 40,000 must be narrowed by the caller
                    // before it reaches this setter.
                    this[this.tableglobal_data_view.discount_typeColumn] = value;
                }
            }
            
            /// <summary>
            /// discount_value follows the same pattern as an int: a DBNull read throws
            /// StrongTypingException, so a row holding DBNull here must be checked with
            /// Isdiscount_valueNull before this property is read.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int discount_value {
                get {
                    try {
                        // The int cast is also an unboxing, so it succeeds only when the column
                        // stores boxed Int32 values.
                        return ((int)(this[this.tableglobal_data_view.discount_valueColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'discount_value\' in table \'global_data_view\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableglobal_data_view.discount_valueColumn] = value;
                }
            }
            
            /// <summary>
            /// user_id is exposed as int. An int cannot carry DBNull, so reading a row with no
            /// stored user throws rather than returning a sentinel such as 0.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int user_id {
                get {
                    try {
                        return ((int)(this[this.tableglobal_data_view.user_idColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'user_id\' in table \'global_data_view\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableglobal_data_view.user_idColumn] = value;
                }
            }
            
            /// <summary>
            /// IsIDNull passes the column object to DataRow.IsNull, which checks the row's current
            /// value for DBNull without casting. It therefore bypasses the typed getters and their
            /// StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIDNull() {
                return this.IsNull(this.tableglobal_data_view.IDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIDNull() {
                // Convert.DBNull is the DBNull.Value singleton. Storing it marks the column as
                // null in this row, and the DataRow indexer throws if the column is configured to
                // disallow DBNull.
                this[this.tableglobal_data_view.IDColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Each IsXNull and SetXNull pair in this class addresses its column through
            /// tableglobal_data_view. It works on the same DataColumn instances as the typed
            /// properties, so a check here reflects exactly what a getter would read.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Iscustomer_codeNull() {
                return this.IsNull(this.tableglobal_data_view.customer_codeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setcustomer_codeNull() {
                this[this.tableglobal_data_view.customer_codeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Ismachine_codeNull() {
                return this.IsNull(this.tableglobal_data_view.machine_codeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setmachine_codeNull() {
                this[this.tableglobal_data_view.machine_codeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isreader_codeNull() {
                return this.IsNull(this.tableglobal_data_view.reader_codeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setreader_codeNull() {
                this[this.tableglobal_data_view.reader_codeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Issys_idNull() {
                return this.IsNull(this.tableglobal_data_view.sys_idColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setsys_idNull() {
                this[this.tableglobal_data_view.sys_idColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// type is an ordinary identifier in C#, not a keyword, so the helper names IstypeNull
            /// and SettypeNull simply follow the column name.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IstypeNull() {
                return this.IsNull(this.tableglobal_data_view.typeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SettypeNull() {
                this[this.tableglobal_data_view.typeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsresultNull() {
                return this.IsNull(this.tableglobal_data_view.resultColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetresultNull() {
                this[this.tableglobal_data_view.resultColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// date and time are separate columns, each with its own null test. One can hold DBNull
            /// while the other holds a value, so callers needing both should check both.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdateNull() {
                return this.IsNull(this.tableglobal_data_view.dateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdateNull() {
                this[this.tableglobal_data_view.dateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IstimeNull() {
                return this.IsNull(this.tableglobal_data_view.timeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SettimeNull() {
                this[this.tableglobal_data_view.timeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Iskey_customer_codeNull() {
                return this.IsNull(this.tableglobal_data_view.key_customer_codeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setkey_customer_codeNull() {
                this[this.tableglobal_data_view.key_customer_codeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isdepartment_codeNull() {
                return this.IsNull(this.tableglobal_data_view.department_codeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setdepartment_codeNull() {
                this[this.tableglobal_data_view.department_codeColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// The null test for key_number reads the raw stored value. It behaves the same
            /// whatever CLR type the column holds.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Iskey_numberNull() {
                return this.IsNull(this.tableglobal_data_view.key_numberColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setkey_numberNull() {
                this[this.tableglobal_data_view.key_numberColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isstart_valueNull() {
                return this.IsNull(this.tableglobal_data_view.start_valueColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setstart_valueNull() {
                this[this.tableglobal_data_view.start_valueColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isfinal_valueNull() {
                return this.IsNull(this.tableglobal_data_view.final_valueColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setfinal_valueNull() {
                this[this.tableglobal_data_view.final_valueColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsvalueNull() {
                return this.IsNull(this.tableglobal_data_view.valueColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetvalueNull() {
                this[this.tableglobal_data_view.valueColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// IsmultNull lets callers tell a stored DBNull apart from a stored number before
            /// reading mult through its typed accessor.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsmultNull() {
                return this.IsNull(this.tableglobal_data_view.multColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetmultNull() {
                this[this.tableglobal_data_view.multColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isselection_numberNull() {
                return this.IsNull(this.tableglobal_data_view.selection_numberColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setselection_numberNull() {
                this[this.tableglobal_data_view.selection_numberColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isselection_nameNull() {
                return this.IsNull(this.tableglobal_data_view.selection_nameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setselection_nameNull() {
                this[this.tableglobal_data_view.selection_nameColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// For discount_type and discount_value, whose getters above throw on DBNull, these Is
            /// methods are the non-throwing way in this class to learn whether a discount is
            /// stored.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isdiscount_typeNull() {
                return this.IsNull(this.tableglobal_data_view.discount_typeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setdiscount_typeNull() {
                this[this.tableglobal_data_view.discount_typeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isdiscount_valueNull() {
                return this.IsNull(this.tableglobal_data_view.discount_valueColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setdiscount_valueNull() {
                // After this call, reading discount_value throws StrongTypingException until a new
                // int is assigned through the setter.
                this[this.tableglobal_data_view.discount_valueColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Isuser_idNull is the guard to use before reading user_id, whose int getter throws on
            /// DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isuser_idNull() {
                return this.IsNull(this.tableglobal_data_view.user_idColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setuser_idNull() {
                // This method is the counterpart of the int setter, which has no way to store
                // DBNull itself. Clearing user_id must go through here.
                this[this.tableglobal_data_view.user_idColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class global_data_tableRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Typed reference to the owning table, cast once in the constructor. Every property
            /// uses it to fetch its DataColumn, so each access looks up the column by object
            /// reference rather than by column name.
            /// </summary>
            private global_data_tableDataTable tableglobal_data_table;
            
            /// <summary>
            /// The constructor is internal, so code outside this assembly cannot create rows
            /// directly. The DataRowBuilder comes from the DataTable that creates the row, and the
            /// base constructor binds the row to that table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal global_data_tableRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // The cast requires the builder to belong to a global_data_tableDataTable; a row
                // built for any other table type throws InvalidCastException here. A DataRow's
                // Table does not change after construction, so the cached reference stays valid
                // for the row's lifetime.
                this.tableglobal_data_table = ((global_data_tableDataTable)(this.Table));
            }

            /// <summary>
            /// ID has no try/catch and no IsIDNull or SetIDNull pair in this class. A DBNull ID
            /// therefore surfaces as a raw InvalidCastException rather than a
            /// StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ID {
                get {
                    return ((int)(this[this.tableglobal_data_table.IDColumn]));
                }
                set {
                    this[this.tableglobal_data_table.IDColumn] = value;
                }
            }
            
            /// <summary>
            /// customer_code is an int here but a string in print_global_data_viewRow. Moving a
            /// value between the two row types needs an explicit conversion, for example 1042
            /// becomes "1042" through ToString.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int customer_code {
                get {
                    try {
                        return ((int)(this[this.tableglobal_data_table.customer_codeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'customer_code\' in table \'global_data_table\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableglobal_data_table.customer_codeColumn] = value;
                }
            }
            
            /// <summary>
            /// Unlike the print row, where machine_code returns null for DBNull, this getter
            /// throws. Code that moves from one row type to the other must add or drop
            /// Ismachine_codeNull checks accordingly.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string machine_code {
                get {
                    try {
                        return ((string)(this[this.tableglobal_data_table.machine_codeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'machine_code\' in table \'global_data_table\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableglobal_data_table.machine_codeColumn] = value;
                }
            }
            
            /// <summary>
            /// reader_code follows the throwing pattern, so a DBNull value raises
            /// StrongTypingException instead of yielding null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string reader_code {
                get {
                    try {
                        return ((string)(this[this.tableglobal_data_table.reader_codeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'reader_code\' in table \'global_data_table\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableglobal_data_table.reader_codeColumn] = value;
                }
            }
            
            /// <summary>
            /// sys_id is unboxed as short, so the column must hold Int16 values. A boxed Int32
            /// would fail the cast and be reported as DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short sys_id {
                get {
                    try {
                        return ((short)(this[this.tableglobal_data_table.sys_idColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'sys_id\' in table \'global_data_table\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableglobal_data_table.sys_idColumn] = value;
                }
            }
            
            /// <summary>
            /// type is a legal property name because type is not a C# keyword. As a short column,
            /// it throws StrongTypingException on DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short type {
                get {
                    try {
                        return ((short)(this[this.tableglobal_data_table.typeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'type\' in table \'global_data_table\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableglobal_data_table.typeColumn] = value;
                }
            }
            
            /// <summary>
            /// result shares the short unboxing rule, so its stored values must stay within -32,768
            /// to 32,767.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short result {
                get {
                    try {
                        return ((short)(this[this.tableglobal_data_table.resultColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'result\' in table \'global_data_table\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableglobal_data_table.resultColumn] = value;
                }
            }
            
            /// <summary>
            /// date returns the stored DateTime as is. No truncation to the date part happens here,
            /// so any time-of-day component in the stored value passes through.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime date {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableglobal_data_table.dateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'date\' in table \'global_data_table\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableglobal_data_table.dateColumn] = value;
                }
            }
            
            /// <summary>
            /// time is also a full DateTime, returned with whatever date part the column holds.
            /// Nothing in this class combines the date and time columns into one moment.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime time {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableglobal_data_table.timeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'time\' in table \'global_data_table\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableglobal_data_table.timeColumn] = value;
                }
            }
            
            /// <summary>
            /// key_customer_code is an int column and throws on DBNull. Its Iskey_customer_codeNull
            /// helper appears further down.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int key_customer_code {
                get {
                    try {
                        return ((int)(this[this.tableglobal_data_table.key_customer_codeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'key_customer_code\' in table \'global_data_table\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableglobal_data_table.key_customer_codeColumn] = value;
                }
            }
            
            /// <summary>
            /// department_code is read as short even though customer_code and key_customer_code are
            /// int. Values wider than Int16 cannot be stored through this property.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short department_code {
                get {
                    try {
                        return ((short)(this[this.tableglobal_data_table.department_codeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'department_code\' in table \'global_data_table\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableglobal_data_table.department_codeColumn] = value;
                }
            }
            
            /// <summary>
            /// key_number is an int here but a string in print_global_data_viewRow, so copying 77
            /// into the print row means assigning "77" or another formatted text.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int key_number {
                get {
                    try {
                        return ((int)(this[this.tableglobal_data_table.key_numberColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'key_number\' in table \'global_data_table\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableglobal_data_table.key_numberColumn] = value;
                }
            }
            
            /// <summary>
            /// start_value is an int here but a decimal in the print row. A value of 150 here
            /// becomes 150m there only after an explicit or implicit numeric conversion by the
            /// caller.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int start_value {
                get {
                    try {
                        return ((int)(this[this.tableglobal_data_table.start_valueColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'start_value\' in table \'global_data_table\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableglobal_data_table.start_valueColumn] = value;
                }
            }
            
            /// <summary>
            /// final_value uses the same int representation as start_value, and both throw on
            /// DBNull independently.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int final_value {
                get {
                    try {
                        return ((int)(this[this.tableglobal_data_table.final_valueColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'final_value\' in table \'global_data_table\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableglobal_data_table.final_valueColumn] = value;
                }
            }
            
            /// <summary>
            /// This property is named value, which is allowed because value is only a contextual
            /// keyword inside accessors.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int value {
                get {
                    try {
                        return ((int)(this[this.tableglobal_data_table.valueColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'value\' in table \'global_data_table\' is DBNull.", e);
                    }
                }
                set {
                    // Inside this setter, value is the incoming int argument, not the property
                    // itself, so this line stores the argument rather than recursing.
                    this[this.tableglobal_data_table.valueColumn] = value;
                }
            }
            
            /// <summary>
            /// mult is read as short. A DBNull read throws, so Is/Set null helpers are needed to
            /// represent an absent multiplier.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short mult {
                get {
                    try {
                        return ((short)(this[this.tableglobal_data_table.multColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'mult\' in table \'global_data_table\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableglobal_data_table.multColumn] = value;
                }
            }
            
            /// <summary>
            /// selection_number is a short, while selection_name below is a string. Both are
            /// separate columns with independent null states.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short selection_number {
                get {
                    try {
                        return ((short)(this[this.tableglobal_data_table.selection_numberColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'selection_number\' in table \'global_data_table\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableglobal_data_table.selection_numberColumn] = value;
                }
            }
            
            /// <summary>
            /// A string column can still hold DBNull. The cast of DBNull.Value to string fails and
            /// is rethrown as StrongTypingException rather than returning null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string selection_name {
                get {
                    try {
                        return ((string)(this[this.tableglobal_data_table.selection_nameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'selection_name\' in table \'global_data_table\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableglobal_data_table.selection_nameColumn] = value;
                }
            }
            
            /// <summary>
            /// discount_type has the same short unboxing contract as in global_data_viewRow, and
            /// that row's accessor shows the same pattern.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short discount_type {
                get {
                    try {
                        return ((short)(this[this.tableglobal_data_table.discount_typeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'discount_type\' in table \'global_data_table\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableglobal_data_table.discount_typeColumn] = value;
                }
            }
            
            /// <summary>
            /// discount_value is an int and raises StrongTypingException when the stored value is
            /// DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int discount_value {
                get {
                    try {
                        return ((int)(this[this.tableglobal_data_table.discount_valueColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'discount_value\' in table \'global_data_table\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableglobal_data_table.discount_valueColumn] = value;
                }
            }
            
            /// <summary>
            /// user_id is the last typed column of this row and follows the same throwing int
            /// pattern.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int user_id {
                get {
                    try {
                        return ((int)(this[this.tableglobal_data_table.user_idColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'user_id\' in table \'global_data_table\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableglobal_data_table.user_idColumn] = value;
                }
            }
            
            /// <summary>
            /// Every column of this row except ID has an IsXNull and SetXNull pair below. Each pair
            /// addresses its column through tableglobal_data_table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Iscustomer_codeNull() {
                return this.IsNull(this.tableglobal_data_table.customer_codeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setcustomer_codeNull() {
                // Storing DBNull through the indexer raises the same column-change events as a
                // typed assignment, and it throws if the column disallows DBNull.
                this[this.tableglobal_data_table.customer_codeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Ismachine_codeNull() {
                return this.IsNull(this.tableglobal_data_table.machine_codeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setmachine_codeNull() {
                this[this.tableglobal_data_table.machine_codeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isreader_codeNull() {
                return this.IsNull(this.tableglobal_data_table.reader_codeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setreader_codeNull() {
                this[this.tableglobal_data_table.reader_codeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Issys_idNull() {
                return this.IsNull(this.tableglobal_data_table.sys_idColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setsys_idNull() {
                this[this.tableglobal_data_table.sys_idColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IstypeNull() {
                return this.IsNull(this.tableglobal_data_table.typeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SettypeNull() {
                this[this.tableglobal_data_table.typeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsresultNull() {
                return this.IsNull(this.tableglobal_data_table.resultColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetresultNull() {
                this[this.tableglobal_data_table.resultColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Checking IsdateNull before reading date avoids the StrongTypingException, since a
            /// DateTime cannot represent a missing value.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdateNull() {
                return this.IsNull(this.tableglobal_data_table.dateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdateNull() {
                // After SetdateNull, the time column is left unchanged, so a row can end up with a
                // time but no date.
                this[this.tableglobal_data_table.dateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IstimeNull() {
                return this.IsNull(this.tableglobal_data_table.timeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SettimeNull() {
                this[this.tableglobal_data_table.timeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Iskey_customer_codeNull() {
                return this.IsNull(this.tableglobal_data_table.key_customer_codeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setkey_customer_codeNull() {
                this[this.tableglobal_data_table.key_customer_codeColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// The null test reads the stored value directly, so it works whether or not
            /// department_code currently holds a valid short.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isdepartment_codeNull() {
                return this.IsNull(this.tableglobal_data_table.department_codeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setdepartment_codeNull() {
                this[this.tableglobal_data_table.department_codeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Iskey_numberNull() {
                return this.IsNull(this.tableglobal_data_table.key_numberColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setkey_numberNull() {
                this[this.tableglobal_data_table.key_numberColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isstart_valueNull() {
                return this.IsNull(this.tableglobal_data_table.start_valueColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setstart_valueNull() {
                this[this.tableglobal_data_table.start_valueColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isfinal_valueNull() {
                return this.IsNull(this.tableglobal_data_table.final_valueColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setfinal_valueNull() {
                this[this.tableglobal_data_table.final_valueColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// IsvalueNull tests the column named value. It is unrelated to the value keyword used
            /// inside setters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsvalueNull() {
                return this.IsNull(this.tableglobal_data_table.valueColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetvalueNull() {
                // Clearing value with this call makes the int getter throw until a new number is
                // assigned.
                this[this.tableglobal_data_table.valueColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsmultNull() {
                return this.IsNull(this.tableglobal_data_table.multColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetmultNull() {
                this[this.tableglobal_data_table.multColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isselection_numberNull() {
                return this.IsNull(this.tableglobal_data_table.selection_numberColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setselection_numberNull() {
                this[this.tableglobal_data_table.selection_numberColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isselection_nameNull() {
                return this.IsNull(this.tableglobal_data_table.selection_nameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setselection_nameNull() {
                this[this.tableglobal_data_table.selection_nameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isdiscount_typeNull() {
                return this.IsNull(this.tableglobal_data_table.discount_typeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setdiscount_typeNull() {
                this[this.tableglobal_data_table.discount_typeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isdiscount_valueNull() {
                return this.IsNull(this.tableglobal_data_table.discount_valueColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setdiscount_valueNull() {
                this[this.tableglobal_data_table.discount_valueColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Isuser_idNull is the guard to use before reading user_id through its throwing int
            /// getter.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isuser_idNull() {
                return this.IsNull(this.tableglobal_data_table.user_idColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setuser_idNull() {
                // Like the other SetXNull methods, this writes DBNull.Value rather than a C# null,
                // because the typed setter only accepts an int.
                this[this.tableglobal_data_table.user_idColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class print_global_data_viewRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Typed reference to the owning print_global_data_view table, cached by the
            /// constructor for all column lookups in this row.
            /// </summary>
            private print_global_data_viewDataTable tableprint_global_data_view;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal print_global_data_viewRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // The cast requires the row to belong to a print_global_data_viewDataTable; any
                // other table type makes it throw InvalidCastException during construction.
                this.tableprint_global_data_view = ((print_global_data_viewDataTable)(this.Table));
            }

            /// <summary>
            /// customer_code is a string in this row type and throws StrongTypingException on
            /// DBNull. It does not return null like machine_code below.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string customer_code {
                get {
                    try {
                        return ((string)(this[this.tableprint_global_data_view.customer_codeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'customer_code\' in table \'print_global_data_view\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableprint_global_data_view.customer_codeColumn] = value;
                }
            }
            
            /// <summary>
            /// machine_code returns null instead of throwing when Ismachine_codeNull reports true.
            /// Callers therefore cannot distinguish a stored DBNull from a missing value through
            /// this getter.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string machine_code {
                get {
                    // The column is checked before casting, so the string cast below only runs on
                    // a non-DBNull value and cannot fail because of DBNull.
                    if (this.Ismachine_codeNull()) {
                        return null;
                    }
                    else {
                        return ((string)(this[this.tableprint_global_data_view.machine_codeColumn]));
                    }
                }
                set {
                    this[this.tableprint_global_data_view.machine_codeColumn] = value;
                }
            }
            
            /// <summary>
            /// reader_code uses the same null-returning pattern as machine_code, so callers must
            /// handle a null result instead of catching an exception.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string reader_code {
                get {
                    if (this.Isreader_codeNull()) {
                        return null;
                    }
                    else {
                        return ((string)(this[this.tableprint_global_data_view.reader_codeColumn]));
                    }
                }
                set {
                    this[this.tableprint_global_data_view.reader_codeColumn] = value;
                }
            }
            
            /// <summary>
            /// type is a short here as in the other rows, and unlike the neighbouring string
            /// columns it still throws on DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short type {
                get {
                    try {
                        return ((short)(this[this.tableprint_global_data_view.typeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'type\' in table \'print_global_data_view\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableprint_global_data_view.typeColumn] = value;
                }
            }
            
            /// <summary>
            /// type_name returns string.Empty rather than null when Istype_nameNull reports true.
            /// Callers can use string members on the result without a null check.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string type_name {
                get {
                    if (this.Istype_nameNull()) {
                        // Because DBNull maps to an empty string, a stored empty string and a
                        // stored DBNull read the same through this getter.
                        return string.Empty;
                    }
                    else {
                        return ((string)(this[this.tableprint_global_data_view.type_nameColumn]));
                    }
                }
                set {
                    this[this.tableprint_global_data_view.type_nameColumn] = value;
                }
            }
            
            /// <summary>
            /// date_time is held as a string rather than a DateTime. No parsing happens here, and
            /// DBNull comes back as null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string date_time {
                get {
                    if (this.Isdate_timeNull()) {
                        return null;
                    }
                    else {
                        return ((string)(this[this.tableprint_global_data_view.date_timeColumn]));
                    }
                }
                set {
                    this[this.tableprint_global_data_view.date_timeColumn] = value;
                }
            }
            
            /// <summary>
            /// u_g is a string column that throws StrongTypingException on DBNull, unlike the
            /// null-returning string columns above.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string u_g {
                get {
                    try {
                        return ((string)(this[this.tableprint_global_data_view.u_gColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'u_g\' in table \'print_global_data_view\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableprint_global_data_view.u_gColumn] = value;
                }
            }
            
            /// <summary>
            /// key_number is a string in this row, so numeric keys arrive as text, for example "77"
            /// rather than 77.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string key_number {
                get {
                    try {
                        return ((string)(this[this.tableprint_global_data_view.key_numberColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'key_number\' in table \'print_global_data_view\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableprint_global_data_view.key_numberColumn] = value;
                }
            }
            
            /// <summary>
            /// start_value is unboxed as decimal, so the column must store System.Decimal. A boxed
            /// int or double would fail the cast and be reported with the DBNull message.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal start_value {
                get {
                    try {
                        return ((decimal)(this[this.tableprint_global_data_view.start_valueColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'start_value\' in table \'print_global_data_view\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableprint_global_data_view.start_valueColumn] = value;
                }
            }
            
            /// <summary>
            /// final_value shares the decimal contract of start_value and throws independently when
            /// its own column is DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal final_value {
                get {
                    try {
                        return ((decimal)(this[this.tableprint_global_data_view.final_valueColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'final_value\' in table \'print_global_data_view\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableprint_global_data_view.final_valueColumn] = value;
                }
            }
            
            /// <summary>
            /// The decimal value property mirrors the int value column of global_data_tableRow, but
            /// values copied between them need a numeric conversion.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal value {
                get {
                    try {
                        return ((decimal)(this[this.tableprint_global_data_view.valueColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'value\' in table \'print_global_data_view\' is DBNull.", e);
                    }
                }
                set {
                    // As in the other row types, value here is the setter's decimal argument, so
                    // the assignment stores what the caller passed.
                    this[this.tableprint_global_data_view.valueColumn] = value;
                }
            }
        }
    }
}
