/*
 * Loads, saves and deletes rows of the event_key_host table in a Firebird database through one
 * data adapter and its connection. InitConnection builds the connection from an application
 * setting. InitCommandCollection builds the single SELECT that Fill and GetData install as the
 * adapter's select command before they read. The Update overloads pass changed rows to the
 * adapter, which runs its insert, update or delete command for each row according to the row's
 * state. Delete works differently: it loads the original values of all 34 columns into the
 * adapter's delete command and runs it directly, opening the connection only for that call when it
 * was closed.
 */
namespace JalveLin.DatasetMaxiBoxTableAdapters {
    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    public partial class event_key_hostTableAdapter : global::System.ComponentModel.Component {
        
        /// <summary>
        /// Creates the Firebird connection but does not open it. The connection string is copied
        /// from the application settings when this runs, so a later change to that setting does not
        /// reach a connection that already exists.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        private void InitConnection() {
            this._connection = new global::FirebirdSql.Data.FirebirdClient.FbConnection();
            ((global::System.Data.Common.DbConnection)(this._connection)).ConnectionString = JalveLin.Properties.Settings.Default.C__dev_03_mizipsuite_NorraRioSuite310_NorraRioSuiteDatabase_EXPERIMENTAL_DB_DB_TEST_DESIGN_NorraRioSuite_fdbConnectionString1;
        }
        
        /// <summary>
        /// Builds the adapter's query list with exactly one entry, index 0, and both Fill and
        /// GetData read through it. To add a query, enlarge this array and give the new entry its
        /// own index and its own fill method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        private void InitCommandCollection() {
            // An array of length 1: any code that reads CommandCollection[1] or higher would throw
            // IndexOutOfRangeException.
            this._commandCollection = new global::FirebirdSql.Data.FirebirdClient.FbCommand[1];
            this._commandCollection[0] = new global::FirebirdSql.Data.FirebirdClient.FbCommand();
            // The command takes whatever this.Connection returns at the moment the list is built.
            // The SELECT that follows lists ID and hostname, then sixteen _i/_f column pairs, 34
            // columns in all. Every identifier is in double quotes, so Firebird matches each name
            // case-sensitively against the table.
            this._commandCollection[0].Connection = this.Connection;
            ((global::System.Data.Common.DbCommand)(this._commandCollection[0])).CommandText = @"SELECT ""ID"", ""hostname"", ""function_code_i"", ""function_code_f"", ""key_number_i"", ""key_number_f"", ""customer_code_i"", ""customer_code_f"", ""department_code_i"", ""department_code_f"", ""discount_i"", ""discount_f"", ""credit_i"", ""credit_f"", ""reward_i"", ""reward_f"", ""reward_day_i"", ""reward_day_f"", ""reward_month_i"", ""reward_month_f"", ""bonus1c_i"", ""bouns1c_f"", ""bonus1t_i"", ""bouns1t_f"", ""bonus1_day_i"", ""bonus1_day_f"", ""bonus1_month_i"", ""bonus1_month_f"", ""bonus2t_i"", ""bouns2t_f"", ""bonus2_day_i"", ""bonus2_day_f"", ""bonus2_month_i"", ""bonus2_month_f"" FROM ""event_key_host""";
            ((global::System.Data.Common.DbCommand)(this._commandCollection[0])).CommandType = global::System.Data.CommandType.Text;
        }
        
        /// <summary>
        /// Runs query 0 into a table the caller supplies and returns the number of rows the adapter
        /// added or refreshed. The DataObjectMethod attribute marks it as the default fill method
        /// for data-binding designers.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, true)]
        public virtual int Fill(DatasetMaxiBox.event_key_hostDataTable dataTable) {
            // Query 0 is installed as the select command on every call. Any SelectCommand that
            // other code left on the shared adapter is replaced before reading.
            this.Adapter.SelectCommand = this.CommandCollection[0];
            // When ClearBeforeFill is true, the existing rows are removed first, so the table ends
            // up holding only what the query returned. When it is false, fetched rows are merged
            // in: a row whose primary key already exists in the table is refreshed rather than
            // duplicated.
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            // DbDataAdapter.Fill opens a closed connection and closes it again afterwards. Its
            // count is passed straight back; an empty database table gives 0.
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
        
        /// <summary>
        /// Returns a new table filled from query 0. ClearBeforeFill plays no part here, because the
        /// table starts empty.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, true)]
        public virtual DatasetMaxiBox.event_key_hostDataTable GetData() {
            // Installs the same select as Fill does, so both methods always read with query 0 even
            // if other code changed the adapter in between.
            this.Adapter.SelectCommand = this.CommandCollection[0];
            DatasetMaxiBox.event_key_hostDataTable dataTable = new DatasetMaxiBox.event_key_hostDataTable();
            // The count from Fill is dropped; the caller can read it from the returned table's
            // Rows.Count.
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
        
        /// <summary>
        /// Sends every added, modified and deleted row of the table to the database and returns how
        /// many rows were written; unchanged rows are skipped. If a command affects no rows, the
        /// adapter raises DBConcurrencyException unless its ContinueUpdateOnError is set.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(DatasetMaxiBox.event_key_hostDataTable dataTable) {
            // Once a row is saved, the adapter accepts its changes by default. A second call with
            // no new edits therefore sends nothing and returns 0.
            return this.Adapter.Update(dataTable);
        }
        
        /// <summary>
        /// Writes only the rows of the table that the adapter maps from the source name
        /// event_key_host. Other tables in the same dataset are not touched by this call.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(DatasetMaxiBox dataSet) {
            // The string must name the source table the adapter's table mapping expects. If the
            // dataset has no such table, the adapter throws instead of returning 0.
            return this.Adapter.Update(dataSet, "event_key_host");
        }
        
        /// <summary>
        /// Saves one row by wrapping it in a one-element array. The result is 1 when the row's
        /// change was written and 0 when the row was unchanged.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(global::System.Data.DataRow dataRow) {
            return this.Adapter.Update(new global::System.Data.DataRow[] {
                        dataRow});
        }
        
        /// <summary>
        /// Saves any set of rows, which are processed in array order. The order matters when, for
        /// example, one row's delete must reach the database before another row's insert reuses the
        /// same key.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(global::System.Data.DataRow[] dataRows) {
            // An empty array sends nothing and returns 0.
            return this.Adapter.Update(dataRows);
        }
        
        /// <summary>
        /// Deletes one row by setting the original value of every column on the adapter's delete
        /// command and running it. The call takes exactly 34 arguments in column order, fills 64
        /// command parameters and returns the count from ExecuteNonQuery. ID, hostname,
        /// function_code_f and key_number_f each fill a single parameter. Every other column fills
        /// a pair: a flag that is 0 when a value is given and 1 when it is null, followed by the
        /// value or DBNull.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Delete, true)]
        public virtual int Delete(
                    int Original_ID, 
                    string Original_hostname, 
                    global::System.Nullable<int> Original_function_code_i, 
                    int Original_function_code_f, 
                    global::System.Nullable<int> Original_key_number_i, 
                    int Original_key_number_f, 
                    global::System.Nullable<int> Original_customer_code_i, 
                    global::System.Nullable<int> Original_customer_code_f, 
                    global::System.Nullable<int> Original_department_code_i, 
                    global::System.Nullable<int> Original_department_code_f, 
                    global::System.Nullable<int> Original_discount_i, 
                    global::System.Nullable<int> Original_discount_f, 
                    global::System.Nullable<int> Original_credit_i, 
                    global::System.Nullable<int> Original_credit_f, 
                    global::System.Nullable<int> Original_reward_i, 
                    global::System.Nullable<int> Original_reward_f, 
                    global::System.Nullable<short> Original_reward_day_i, 
                    global::System.Nullable<short> Original_reward_day_f, 
                    global::System.Nullable<short> Original_reward_month_i, 
                    global::System.Nullable<short> Original_reward_month_f, 
                    global::System.Nullable<int> Original_bonus1c_i, 
                    global::System.Nullable<int> Original_bouns1c_f, 
                    global::System.Nullable<int> Original_bonus1t_i, 
                    global::System.Nullable<int> Original_bouns1t_f, 
                    global::System.Nullable<short> Original_bonus1_day_i, 
                    global::System.Nullable<short> Original_bonus1_day_f, 
                    global::System.Nullable<short> Original_bonus1_month_i, 
                    global::System.Nullable<short> Original_bonus1_month_f, 
                    global::System.Nullable<int> Original_bonus2t_i, 
                    global::System.Nullable<int> Original_bouns2t_f, 
                    global::System.Nullable<short> Original_bonus2_day_i, 
                    global::System.Nullable<short> Original_bonus2_day_f, 
                    global::System.Nullable<short> Original_bonus2_month_i, 
                    global::System.Nullable<short> Original_bonus2_month_f) {
            ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[0])).Value = ((int)(Original_ID));
            // hostname has no null form. A null argument throws before any command runs, but by
            // then parameter 0 already holds the new ID, because parameter values stay on the
            // shared delete command between calls.
            if ((Original_hostname == null)) {
                throw new global::System.ArgumentNullException("Original_hostname");
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[1])).Value = ((string)(Original_hostname));
            }
            // function_code_i fills indices 2 and 3. For example, 42 gives flag 0 and value 42,
            // while null gives flag 1 and DBNull, so the pair records whether the original was
            // null separately from the value itself.
            if ((Original_function_code_i.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[2])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[3])).Value = ((object)(Original_function_code_i.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[2])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[3])).Value = global::System.DBNull.Value;
            }
            ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[4])).Value = ((object)(Original_function_code_f));
            // key_number_i takes indices 5 and 6, after function_code_f's single parameter at 4.
            // Every later index depends on that one-slot gap and on the one at 7, so adding or
            // removing a column shifts all positions after it.
            if ((Original_key_number_i.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[5])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[6])).Value = ((object)(Original_key_number_i.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[5])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[6])).Value = global::System.DBNull.Value;
            }
            ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[7])).Value = ((object)(Original_key_number_f));
            // From customer_code_i on, every column is nullable, so the pairs follow each other
            // with no gaps. Each flag sits at an even index with its value directly after, from 8
            // and 9 up to 62 and 63.
            if ((Original_customer_code_i.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[8])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[9])).Value = ((object)(Original_customer_code_i.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[8])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[9])).Value = global::System.DBNull.Value;
            }
            // Counting columns from customer_code_i with n starting at 0, a column's flag index is
            // 8 + 2n. customer_code_f is n = 1, which gives 10 and 11.
            if ((Original_customer_code_f.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[10])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[11])).Value = ((object)(Original_customer_code_f.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[10])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[11])).Value = global::System.DBNull.Value;
            }
            // department_code_i is n = 2, so its flag goes to 12 and its value to 13. Its _f
            // partner follows at 14 and 15.
            if ((Original_department_code_i.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[12])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[13])).Value = ((object)(Original_department_code_i.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[12])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[13])).Value = global::System.DBNull.Value;
            }
            if ((Original_department_code_f.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[14])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[15])).Value = ((object)(Original_department_code_f.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[14])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[15])).Value = global::System.DBNull.Value;
            }
            // discount_i and discount_f take 16–17 and 18–19. An original of 0 still counts as a
            // value and gives flag 0, not the null flag.
            if ((Original_discount_i.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[16])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[17])).Value = ((object)(Original_discount_i.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[16])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[17])).Value = global::System.DBNull.Value;
            }
            if ((Original_discount_f.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[18])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[19])).Value = ((object)(Original_discount_f.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[18])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[19])).Value = global::System.DBNull.Value;
            }
            // credit_i and credit_f follow at 20–21 and 22–23, then reward_i and reward_f at
            // 24–27.
            if ((Original_credit_i.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[20])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[21])).Value = ((object)(Original_credit_i.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[20])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[21])).Value = global::System.DBNull.Value;
            }
            if ((Original_credit_f.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[22])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[23])).Value = ((object)(Original_credit_f.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[22])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[23])).Value = global::System.DBNull.Value;
            }
            if ((Original_reward_i.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[24])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[25])).Value = ((object)(Original_reward_i.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[24])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[25])).Value = global::System.DBNull.Value;
            }
            if ((Original_reward_f.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[26])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[27])).Value = ((object)(Original_reward_f.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[26])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[27])).Value = global::System.DBNull.Value;
            }
            // reward_day_i is the first short column. Its value is boxed as an Int16 before it
            // goes into parameter 29, while the flag in 28 stays a boxed int.
            if ((Original_reward_day_i.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[28])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[29])).Value = ((object)(Original_reward_day_i.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[28])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[29])).Value = global::System.DBNull.Value;
            }
            if ((Original_reward_day_f.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[30])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[31])).Value = ((object)(Original_reward_day_f.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[30])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[31])).Value = global::System.DBNull.Value;
            }
            // reward_month_i and reward_month_f take 32–33 and 34–35, the last of the short reward
            // columns.
            if ((Original_reward_month_i.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[32])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[33])).Value = ((object)(Original_reward_month_i.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[32])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[33])).Value = global::System.DBNull.Value;
            }
            if ((Original_reward_month_f.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[34])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[35])).Value = ((object)(Original_reward_month_f.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[34])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[35])).Value = global::System.DBNull.Value;
            }
            // bonus1c_i is n = 14, giving flag 36 and value 37. Its partner bouns1c_f follows at
            // 38 and 39 under that name as it stands.
            if ((Original_bonus1c_i.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[36])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[37])).Value = ((object)(Original_bonus1c_i.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[36])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[37])).Value = global::System.DBNull.Value;
            }
            if ((Original_bouns1c_f.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[38])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[39])).Value = ((object)(Original_bouns1c_f.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[38])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[39])).Value = global::System.DBNull.Value;
            }
            // bonus1t_i and bouns1t_f take 40–41 and 42–43.
            if ((Original_bonus1t_i.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[40])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[41])).Value = ((object)(Original_bonus1t_i.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[40])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[41])).Value = global::System.DBNull.Value;
            }
            if ((Original_bouns1t_f.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[42])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[43])).Value = ((object)(Original_bouns1t_f.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[42])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[43])).Value = global::System.DBNull.Value;
            }
            // bonus1_day_i and bonus1_day_f are shorts at 44–45 and 46–47. bonus1_month_i and
            // bonus1_month_f follow at 48–51.
            if ((Original_bonus1_day_i.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[44])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[45])).Value = ((object)(Original_bonus1_day_i.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[44])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[45])).Value = global::System.DBNull.Value;
            }
            if ((Original_bonus1_day_f.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[46])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[47])).Value = ((object)(Original_bonus1_day_f.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[46])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[47])).Value = global::System.DBNull.Value;
            }
            if ((Original_bonus1_month_i.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[48])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[49])).Value = ((object)(Original_bonus1_month_i.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[48])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[49])).Value = global::System.DBNull.Value;
            }
            if ((Original_bonus1_month_f.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[50])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[51])).Value = ((object)(Original_bonus1_month_f.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[50])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[51])).Value = global::System.DBNull.Value;
            }
            // bonus2t_i is n = 22: 8 + 44 gives flag 52 and value 53. bouns2t_f follows at 54 and
            // 55.
            if ((Original_bonus2t_i.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[52])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[53])).Value = ((object)(Original_bonus2t_i.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[52])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[53])).Value = global::System.DBNull.Value;
            }
            if ((Original_bouns2t_f.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[54])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[55])).Value = ((object)(Original_bouns2t_f.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[54])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[55])).Value = global::System.DBNull.Value;
            }
            // bonus2_day_i and bonus2_day_f are shorts at 56–57 and 58–59.
            if ((Original_bonus2_day_i.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[56])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[57])).Value = ((object)(Original_bonus2_day_i.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[56])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[57])).Value = global::System.DBNull.Value;
            }
            if ((Original_bonus2_day_f.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[58])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[59])).Value = ((object)(Original_bonus2_day_f.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[58])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[59])).Value = global::System.DBNull.Value;
            }
            // bonus2_month_i takes 60 and 61.
            if ((Original_bonus2_month_i.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[60])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[61])).Value = ((object)(Original_bonus2_month_i.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[60])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[61])).Value = global::System.DBNull.Value;
            }
            // bonus2_month_f is the last pair, at 62 and 63, so the delete command must hold at
            // least 64 parameters or this assignment throws.
            if ((Original_bonus2_month_f.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[62])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[63])).Value = ((object)(Original_bonus2_month_f.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[62])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[63])).Value = global::System.DBNull.Value;
            }
            // Records the state before opening so the finally block can restore it. A connection
            // the caller opened beforehand, for instance to run several deletes, stays open
            // afterwards.
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.DeleteCommand.Connection.State;
            // Tests the Open bit with a mask rather than with equality. A state that combines Open
            // with another flag, such as Executing, is treated as already open and is not
            // reopened.
            if (((this.Adapter.DeleteCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                this.Adapter.DeleteCommand.Connection.Open();
            }
            int returnValue;
            // The try begins after Open. If Open fails, the exception propagates without reaching
            // the finally, and there is nothing to close.
            try {
                // Returns the number of rows deleted. A result of 0 means nothing was deleted;
                // this method raises no exception for that, so callers must check the count.
                returnValue = this.Adapter.DeleteCommand.ExecuteNonQuery();
            }
            finally {
                // Closes the connection only when it started out Closed. A connection this method
                // opened is closed again even when the command throws, while one the caller opened
                // is left open for the caller.
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    this.Adapter.DeleteCommand.Connection.Close();
                }
            }
            // The count is returned after the finally has run, so the connection is already back
            // in its earlier state when the caller receives it.
            return returnValue;
        }
    }
}
