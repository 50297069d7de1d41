/*
 * Moves rows between a Firebird table named audit and the audit table of a typed DatasetMaxiBox,
 * and draws new audit keys from a database generator. The connection, the FbDataAdapter with its
 * insert, update and delete commands, and a two-slot array of extra commands are each created on
 * first use. Every one of those commands points at the single FbConnection this instance holds.
 * Fill and GetData run the unfiltered select, and the Update overloads that take tables or rows
 * let the adapter choose a command per changed row. Delete, Insert and the value-based Update set
 * parameters by index and run one statement each, opening the connection only when it is closed.
 */
namespace JalveLin.DatasetMaxiBoxTableAdapters {
    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    [global::System.ComponentModel.DesignerAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterDesigner, Microsoft.VSDesigner" +
        ", Version=8.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public class auditTableAdapter : global::System.ComponentModel.Component {
        
        /// <summary>
        /// Created lazily by InitAdapter through the Adapter property and null until then, so code
        /// in this class reaches it through that property rather than this field.
        /// </summary>
        private global::FirebirdSql.Data.FirebirdClient.FbDataAdapter _adapter;
        
        /// <summary>
        /// The one connection shared by the adapter's insert, update and delete commands and by
        /// every command in the command array. It stays null until the Connection getter or setter
        /// fills it.
        /// </summary>
        private global::FirebirdSql.Data.FirebirdClient.FbConnection _connection;
        
        /// <summary>
        /// Standalone commands built by InitCommandCollection on first access to CommandCollection.
        /// Other members address its slots by fixed index, so the position of each entry matters.
        /// </summary>
        private global::FirebirdSql.Data.FirebirdClient.FbCommand[] _commandCollection;

		/// <summary>
		/// Backing field for ClearBeforeFill. Fill is the only member that reads it; GetData always
		/// starts from a new, empty table.
		/// </summary>
		private bool _clearBeforeFill;
		
		/// <summary>
		/// Sets ClearBeforeFill to true, so each Fill replaces the table's rows rather than adding
		/// to them unless a caller turns it off. No connection or command is created here; those
		/// are built on first use.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public auditTableAdapter() {
			this.ClearBeforeFill = true;
		}

        /// <summary>
        /// Lazy accessor that builds the adapter and its three data-changing commands on first
        /// read. Members reach the adapter only through this property, so none of them sees a null
        /// adapter.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::FirebirdSql.Data.FirebirdClient.FbDataAdapter Adapter {
            get {
                if ((this._adapter == null)) {
                    this.InitAdapter();
                }
                return this._adapter;
            }
        }
        
        /// <summary>
        /// Reading this creates the connection from the application settings on first use.
        /// Assigning it rewires every command already built, so all statements keep running on the
        /// one connection.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal global::FirebirdSql.Data.FirebirdClient.FbConnection Connection {
            get {
                // The check runs on every read, but the connection is created only once per
                // instance; later reads return the same object.
                if ((this._connection == null)) {
                    this.InitConnection();
                }
                return this._connection;
            }
            set {
                // The field is stored before Adapter and CommandCollection are touched below. If
                // either is still unbuilt, its initializer reads this.Connection and picks up the
                // new value instead of creating a second connection from the settings.
                this._connection = value;
                // Each command is checked for null before it is rewired, so a command the adapter
                // does not have is skipped rather than raising a NullReferenceException.
                if ((this.Adapter.InsertCommand != null)) {
                    this.Adapter.InsertCommand.Connection = value;
                }
                if ((this.Adapter.DeleteCommand != null)) {
                    this.Adapter.DeleteCommand.Connection = value;
                }
                if ((this.Adapter.UpdateCommand != null)) {
                    this.Adapter.UpdateCommand.Connection = value;
                }
                // The loop covers slot 0, which Fill and GetData install as the adapter's
                // SelectCommand, so the select follows the new connection too, and so does the
                // generator query in slot 1.
                for (int i = 0; (i < this.CommandCollection.Length); i = (i + 1)) {
                    if ((this.CommandCollection[i] != null)) {
                        ((global::FirebirdSql.Data.FirebirdClient.FbCommand)(this.CommandCollection[i])).Connection = value;
                    }
                }
            }
        }

        /// <summary>
        /// Slot 0 holds the unfiltered SELECT that Fill and GetData both use.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected global::FirebirdSql.Data.FirebirdClient.FbCommand[] CommandCollection {
            get {
                // The array is built only once; later reads return the same command objects, so
                // changes made to them persist across calls.
                if ((this._commandCollection == null)) {
                    this.InitCommandCollection();
                }
                return this._commandCollection;
            }
        }

        /// <summary>
        /// When false, Fill adds the loaded rows to those already in the table, and
        /// DataAdapter.Fill refreshes any row whose primary key matches when the table defines a
        /// key.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool ClearBeforeFill {
            get {
                return this._clearBeforeFill;
            }
            set {
                this._clearBeforeFill = value;
            }
        }

        /// <summary>
        /// Builds the adapter: a table mapping, then the DELETE, INSERT and UPDATE commands. The
        /// adapter's own Update fills their parameters by source column, while Delete, Insert and
        /// the value-based Update fill them by index. Parameter indexes follow the order of the Add
        /// calls here. Adding, removing or reordering a parameter must therefore be matched in
        /// every method that sets Parameters[n].
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitAdapter() {
            this._adapter = new global::FirebirdSql.Data.FirebirdClient.FbDataAdapter();
            // DataAdapter.Fill names the first result set "Table" by default. This mapping routes
            // that result set into the DataTable named audit and maps each of the eight columns to
            // a column of the same name.
            global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "audit";
            tableMapping.ColumnMappings.Add("audit_id", "audit_id");
            tableMapping.ColumnMappings.Add("number_of_transactions", "number_of_transactions");
            tableMapping.ColumnMappings.Add("date", "date");
            tableMapping.ColumnMappings.Add("time", "time");
            tableMapping.ColumnMappings.Add("customer_code", "customer_code");
            tableMapping.ColumnMappings.Add("machine_code", "machine_code");
            tableMapping.ColumnMappings.Add("sys_id", "sys_id");
            tableMapping.ColumnMappings.Add("reader_code", "reader_code");
            // The mapping is registered once, when the adapter is first built, so it is in place
            // before any Fill or Update.
            this._adapter.TableMappings.Add(tableMapping);
            // The connection is read through the property, which creates it at this point if
            // nothing has created it yet.
            this._adapter.DeleteCommand = new global::FirebirdSql.Data.FirebirdClient.FbCommand();
            this._adapter.DeleteCommand.Connection = this.Connection;
            // Uses optimistic concurrency: a row is deleted only if every column still holds the
            // value it had when it was loaded. For each nullable column, the clause (@IsNull_x = 1
            // AND x IS NULL) OR (x = @Original_x) lets a loaded NULL match, because x = NULL alone
            // is never true in SQL. For example, an original date of NULL sets @IsNull_date to 1
            // and @Original_date to NULL, so the test passes only when the stored date is still
            // NULL. audit_id has no such pair and is compared directly.
            this._adapter.DeleteCommand.CommandText = @"DELETE FROM ""audit"" WHERE ((""audit_id"" = @Original_audit_id) AND ((@IsNull_number_of_transactions = 1 AND ""number_of_transactions"" IS NULL) OR (""number_of_transactions"" = @Original_number_of_transactions)) AND ((@IsNull_date = 1 AND ""date"" IS NULL) OR (""date"" = @Original_date)) AND ((@IsNull_time = 1 AND ""time"" IS NULL) OR (""time"" = @Original_time)) AND ((@IsNull_customer_code = 1 AND ""customer_code"" IS NULL) OR (""customer_code"" = @Original_customer_code)) AND ((@IsNull_machine_code = 1 AND ""machine_code"" IS NULL) OR (""machine_code"" = @Original_machine_code)) AND ((@IsNull_sys_id = 1 AND ""sys_id"" IS NULL) OR (""sys_id"" = @Original_sys_id)) AND ((@IsNull_reader_code = 1 AND ""reader_code"" IS NULL) OR (""reader_code"" = @Original_reader_code)))";
            this._adapter.DeleteCommand.CommandType = global::System.Data.CommandType.Text;
            // SourceColumn binds the parameter to a row column. DataRowVersion.Original makes the
            // adapter send the value from when the row was loaded or last accepted, not the edited
            // one.
            this._adapter.DeleteCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@Original_audit_id", DbType = global::System.Data.DbType.Int32, Size = 4, IsNullable = true, SourceColumn = "audit_id", SourceVersion = global::System.Data.DataRowVersion.Original });
            // SourceColumnNullMapping makes the adapter put 1 here when the original column value
            // is DBNull and 0 otherwise. That flag selects the IS NULL branch of the WHERE clause,
            // and the next parameter carries the value itself.
            this._adapter.DeleteCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@IsNull_number_of_transactions", DbType = global::System.Data.DbType.Int32, Size = 4, IsNullable = true, SourceColumn = "number_of_transactions", SourceVersion = global::System.Data.DataRowVersion.Original, SourceColumnNullMapping = true });
            this._adapter.DeleteCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@Original_number_of_transactions", DbType = global::System.Data.DbType.Int32, Size = 4, IsNullable = true, SourceColumn = "number_of_transactions", SourceVersion = global::System.Data.DataRowVersion.Original });
            this._adapter.DeleteCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@IsNull_date", DbType = global::System.Data.DbType.Int32, Size = 4, IsNullable = true, SourceColumn = "date", SourceVersion = global::System.Data.DataRowVersion.Original, SourceColumnNullMapping = true });
            // The date and time columns each get their own parameter, typed Date and Time
            // respectively.
            this._adapter.DeleteCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@Original_date", DbType = global::System.Data.DbType.Date, Size = 4, IsNullable = true, SourceColumn = "date", SourceVersion = global::System.Data.DataRowVersion.Original });
            this._adapter.DeleteCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@IsNull_time", DbType = global::System.Data.DbType.Int32, Size = 4, IsNullable = true, SourceColumn = "time", SourceVersion = global::System.Data.DataRowVersion.Original, SourceColumnNullMapping = true });
            this._adapter.DeleteCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@Original_time", DbType = global::System.Data.DbType.Time, Size = 4, IsNullable = true, SourceColumn = "time", SourceVersion = global::System.Data.DataRowVersion.Original });
            this._adapter.DeleteCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@IsNull_customer_code", DbType = global::System.Data.DbType.Int32, Size = 4, IsNullable = true, SourceColumn = "customer_code", SourceVersion = global::System.Data.DataRowVersion.Original, SourceColumnNullMapping = true });
            this._adapter.DeleteCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@Original_customer_code", DbType = global::System.Data.DbType.Int32, Size = 4, IsNullable = true, SourceColumn = "customer_code", SourceVersion = global::System.Data.DataRowVersion.Original });
            this._adapter.DeleteCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@IsNull_machine_code", DbType = global::System.Data.DbType.Int32, Size = 12, IsNullable = true, SourceColumn = "machine_code", SourceVersion = global::System.Data.DataRowVersion.Original, SourceColumnNullMapping = true });
            // The machine_code and reader_code parameters carry only a Size and no DbType, so
            // their type is left to the Firebird provider.
            this._adapter.DeleteCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@Original_machine_code", Size = 12, IsNullable = true, SourceColumn = "machine_code", SourceVersion = global::System.Data.DataRowVersion.Original });
            this._adapter.DeleteCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@IsNull_sys_id", DbType = global::System.Data.DbType.Int32, Size = 2, IsNullable = true, SourceColumn = "sys_id", SourceVersion = global::System.Data.DataRowVersion.Original, SourceColumnNullMapping = true });
            this._adapter.DeleteCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@Original_sys_id", DbType = global::System.Data.DbType.Int16, Size = 2, IsNullable = true, SourceColumn = "sys_id", SourceVersion = global::System.Data.DataRowVersion.Original });
            this._adapter.DeleteCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@IsNull_reader_code", DbType = global::System.Data.DbType.Int32, Size = 6, IsNullable = true, SourceColumn = "reader_code", SourceVersion = global::System.Data.DataRowVersion.Original, SourceColumnNullMapping = true });
            this._adapter.DeleteCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@Original_reader_code", Size = 6, IsNullable = true, SourceColumn = "reader_code", SourceVersion = global::System.Data.DataRowVersion.Original });
            // Built in the same way as the DELETE, with the same connection. Its parameters take
            // current values because an added row has no original version.
            this._adapter.InsertCommand = new global::FirebirdSql.Data.FirebirdClient.FbCommand();
            this._adapter.InsertCommand.Connection = this.Connection;
            // All eight columns are inserted, audit_id included, so the key must already be
            // present in the row or argument. GetAuditID is the member of this class that can
            // supply one.
            this._adapter.InsertCommand.CommandText = @"INSERT INTO ""audit"" (""audit_id"", ""number_of_transactions"", ""date"", ""time"", ""customer_code"", ""machine_code"", ""sys_id"", ""reader_code"") VALUES (@audit_id, @number_of_transactions, @date, @time, @customer_code, @machine_code, @sys_id, @reader_code)";
            this._adapter.InsertCommand.CommandType = global::System.Data.CommandType.Text;
            // DataRowVersion.Current makes the adapter send the row's present values, which for an
            // added row are the only values it has.
            this._adapter.InsertCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@audit_id", DbType = global::System.Data.DbType.Int32, Size = 4, IsNullable = true, SourceColumn = "audit_id", SourceVersion = global::System.Data.DataRowVersion.Current });
            this._adapter.InsertCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@number_of_transactions", DbType = global::System.Data.DbType.Int32, Size = 4, IsNullable = true, SourceColumn = "number_of_transactions", SourceVersion = global::System.Data.DataRowVersion.Current });
            this._adapter.InsertCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@date", DbType = global::System.Data.DbType.Date, Size = 4, IsNullable = true, SourceColumn = "date", SourceVersion = global::System.Data.DataRowVersion.Current });
            this._adapter.InsertCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@time", DbType = global::System.Data.DbType.Time, Size = 4, IsNullable = true, SourceColumn = "time", SourceVersion = global::System.Data.DataRowVersion.Current });
            this._adapter.InsertCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@customer_code", DbType = global::System.Data.DbType.Int32, Size = 4, IsNullable = true, SourceColumn = "customer_code", SourceVersion = global::System.Data.DataRowVersion.Current });
            this._adapter.InsertCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@machine_code", Size = 12, IsNullable = true, SourceColumn = "machine_code", SourceVersion = global::System.Data.DataRowVersion.Current });
            this._adapter.InsertCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@sys_id", DbType = global::System.Data.DbType.Int16, Size = 2, IsNullable = true, SourceColumn = "sys_id", SourceVersion = global::System.Data.DataRowVersion.Current });
            this._adapter.InsertCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@reader_code", Size = 6, IsNullable = true, SourceColumn = "reader_code", SourceVersion = global::System.Data.DataRowVersion.Current });
            // The UPDATE command combines both kinds of parameter: current values for the SET list
            // and original values for the match.
            this._adapter.UpdateCommand = new global::FirebirdSql.Data.FirebirdClient.FbCommand();
            this._adapter.UpdateCommand.Connection = this.Connection;
            // Sets every column, audit_id included, from current values, and finds the row with
            // the same original-value WHERE clause as the DELETE. If any column changed in the
            // database after loading, no row matches and the statement affects 0 rows.
            this._adapter.UpdateCommand.CommandText = @"UPDATE ""audit"" SET ""audit_id"" = @audit_id, ""number_of_transactions"" = @number_of_transactions, ""date"" = @date, ""time"" = @time, ""customer_code"" = @customer_code, ""machine_code"" = @machine_code, ""sys_id"" = @sys_id, ""reader_code"" = @reader_code WHERE ((""audit_id"" = @Original_audit_id) AND ((@IsNull_number_of_transactions = 1 AND ""number_of_transactions"" IS NULL) OR (""number_of_transactions"" = @Original_number_of_transactions)) AND ((@IsNull_date = 1 AND ""date"" IS NULL) OR (""date"" = @Original_date)) AND ((@IsNull_time = 1 AND ""time"" IS NULL) OR (""time"" = @Original_time)) AND ((@IsNull_customer_code = 1 AND ""customer_code"" IS NULL) OR (""customer_code"" = @Original_customer_code)) AND ((@IsNull_machine_code = 1 AND ""machine_code"" IS NULL) OR (""machine_code"" = @Original_machine_code)) AND ((@IsNull_sys_id = 1 AND ""sys_id"" IS NULL) OR (""sys_id"" = @Original_sys_id)) AND ((@IsNull_reader_code = 1 AND ""reader_code"" IS NULL) OR (""reader_code"" = @Original_reader_code)))";
            this._adapter.UpdateCommand.CommandType = global::System.Data.CommandType.Text;
            // The eight SET parameters come first, at indexes 0 to 7. The fifteen WHERE parameters
            // follow at indexes 8 to 22, which is the layout the value-based Update relies on.
            this._adapter.UpdateCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@audit_id", DbType = global::System.Data.DbType.Int32, Size = 4, IsNullable = true, SourceColumn = "audit_id", SourceVersion = global::System.Data.DataRowVersion.Current });
            this._adapter.UpdateCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@number_of_transactions", DbType = global::System.Data.DbType.Int32, Size = 4, IsNullable = true, SourceColumn = "number_of_transactions", SourceVersion = global::System.Data.DataRowVersion.Current });
            this._adapter.UpdateCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@date", DbType = global::System.Data.DbType.Date, Size = 4, IsNullable = true, SourceColumn = "date", SourceVersion = global::System.Data.DataRowVersion.Current });
            this._adapter.UpdateCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@time", DbType = global::System.Data.DbType.Time, Size = 4, IsNullable = true, SourceColumn = "time", SourceVersion = global::System.Data.DataRowVersion.Current });
            this._adapter.UpdateCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@customer_code", DbType = global::System.Data.DbType.Int32, Size = 4, IsNullable = true, SourceColumn = "customer_code", SourceVersion = global::System.Data.DataRowVersion.Current });
            this._adapter.UpdateCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@machine_code", Size = 12, IsNullable = true, SourceColumn = "machine_code", SourceVersion = global::System.Data.DataRowVersion.Current });
            this._adapter.UpdateCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@sys_id", DbType = global::System.Data.DbType.Int16, Size = 2, IsNullable = true, SourceColumn = "sys_id", SourceVersion = global::System.Data.DataRowVersion.Current });
            this._adapter.UpdateCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@reader_code", Size = 6, IsNullable = true, SourceColumn = "reader_code", SourceVersion = global::System.Data.DataRowVersion.Current });
            // The original audit_id goes into the WHERE clause, so a row whose key was edited in
            // the DataTable is still found by its old key.
            this._adapter.UpdateCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@Original_audit_id", DbType = global::System.Data.DbType.Int32, Size = 4, IsNullable = true, SourceColumn = "audit_id", SourceVersion = global::System.Data.DataRowVersion.Original });
            this._adapter.UpdateCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@IsNull_number_of_transactions", DbType = global::System.Data.DbType.Int32, Size = 4, IsNullable = true, SourceColumn = "number_of_transactions", SourceVersion = global::System.Data.DataRowVersion.Original, SourceColumnNullMapping = true });
            this._adapter.UpdateCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@Original_number_of_transactions", DbType = global::System.Data.DbType.Int32, Size = 4, IsNullable = true, SourceColumn = "number_of_transactions", SourceVersion = global::System.Data.DataRowVersion.Original });
            this._adapter.UpdateCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@IsNull_date", DbType = global::System.Data.DbType.Int32, Size = 4, IsNullable = true, SourceColumn = "date", SourceVersion = global::System.Data.DataRowVersion.Original, SourceColumnNullMapping = true });
            this._adapter.UpdateCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@Original_date", DbType = global::System.Data.DbType.Date, Size = 4, IsNullable = true, SourceColumn = "date", SourceVersion = global::System.Data.DataRowVersion.Original });
            this._adapter.UpdateCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@IsNull_time", DbType = global::System.Data.DbType.Int32, Size = 4, IsNullable = true, SourceColumn = "time", SourceVersion = global::System.Data.DataRowVersion.Original, SourceColumnNullMapping = true });
            this._adapter.UpdateCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@Original_time", DbType = global::System.Data.DbType.Time, Size = 4, IsNullable = true, SourceColumn = "time", SourceVersion = global::System.Data.DataRowVersion.Original });
            this._adapter.UpdateCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@IsNull_customer_code", DbType = global::System.Data.DbType.Int32, Size = 4, IsNullable = true, SourceColumn = "customer_code", SourceVersion = global::System.Data.DataRowVersion.Original, SourceColumnNullMapping = true });
            this._adapter.UpdateCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@Original_customer_code", DbType = global::System.Data.DbType.Int32, Size = 4, IsNullable = true, SourceColumn = "customer_code", SourceVersion = global::System.Data.DataRowVersion.Original });
            this._adapter.UpdateCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@IsNull_machine_code", DbType = global::System.Data.DbType.Int32, Size = 12, IsNullable = true, SourceColumn = "machine_code", SourceVersion = global::System.Data.DataRowVersion.Original, SourceColumnNullMapping = true });
            this._adapter.UpdateCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@Original_machine_code", Size = 12, IsNullable = true, SourceColumn = "machine_code", SourceVersion = global::System.Data.DataRowVersion.Original });
            this._adapter.UpdateCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@IsNull_sys_id", DbType = global::System.Data.DbType.Int32, Size = 2, IsNullable = true, SourceColumn = "sys_id", SourceVersion = global::System.Data.DataRowVersion.Original, SourceColumnNullMapping = true });
            this._adapter.UpdateCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@Original_sys_id", DbType = global::System.Data.DbType.Int16, Size = 2, IsNullable = true, SourceColumn = "sys_id", SourceVersion = global::System.Data.DataRowVersion.Original });
            this._adapter.UpdateCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@IsNull_reader_code", DbType = global::System.Data.DbType.Int32, Size = 6, IsNullable = true, SourceColumn = "reader_code", SourceVersion = global::System.Data.DataRowVersion.Original, SourceColumnNullMapping = true });
            this._adapter.UpdateCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@Original_reader_code", Size = 6, IsNullable = true, SourceColumn = "reader_code", SourceVersion = global::System.Data.DataRowVersion.Original });
        }

        /// <summary>
        /// Runs only from the Connection getter, so each instance creates at most one connection on
        /// its own. A connection assigned through the setter takes its place.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitConnection() {
            // The connection is only configured here, not opened. The methods that use it open and
            // close it as needed.
            this._connection = new global::FirebirdSql.Data.FirebirdClient.FbConnection();
            // The connection string comes from the application setting cnnString, read at the
            // moment the connection is first needed.
            this._connection.ConnectionString = global::JalveLin.Properties.Settings.Default.cnnString;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitCommandCollection() {
            // Slot 0 is the select; slot 1 draws the next audit ID.
            this._commandCollection = new global::FirebirdSql.Data.FirebirdClient.FbCommand[2];
            // Slot 0 selects the same eight columns the table mapping lists, so a Fill loads every
            // mapped column. It has no WHERE clause, so every row of the database table is read.
            this._commandCollection[0] = new global::FirebirdSql.Data.FirebirdClient.FbCommand();
            this._commandCollection[0].Connection = this.Connection;
            this._commandCollection[0].CommandText = @"SELECT ""audit_id"", ""number_of_transactions"", ""date"", ""time"", ""customer_code"", ""machine_code"", ""sys_id"", ""reader_code"" FROM ""audit""";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            // In Firebird, GEN_ID with a step of 1 advances the AUDIT_ID generator and returns its
            // new value, and RDB$DATABASE holds exactly one row, so each run yields one number.
            // Generator steps are not undone by a rollback, so an ID that is drawn but never used
            // leaves a gap.
            this._commandCollection[1] = new global::FirebirdSql.Data.FirebirdClient.FbCommand(@"SELECT GEN_ID(AUDIT_ID, 1) FROM RDB$DATABASE", this.Connection);
        }

		/// <summary>
		/// Loads all audit rows into a caller's table and returns the count that DataAdapter.Fill
		/// reports as added or refreshed. An empty database table gives 0 and, with ClearBeforeFill
		/// on, leaves the caller's table empty.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
		[global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
		[global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, true)]
		public virtual int Fill(DatasetMaxiBox.auditDataTable dataTable) {
			// The select is installed on every call because InitAdapter never sets a
			// SelectCommand.
			this.Adapter.SelectCommand = this.CommandCollection[0];
			if ((this.ClearBeforeFill == true)) {
				// A null dataTable fails here with a NullReferenceException when ClearBeforeFill
				// is true. Clearing drops the table's rows, including any changes not yet saved.
				dataTable.Clear();
			}
			// DataAdapter.Fill opens the connection if it is closed and closes it again
			// afterwards, so the caller does not need to open it.
			int returnValue = this.Adapter.Fill(dataTable);
			return returnValue;
		}

        /// <summary>
        /// Returns a new table holding every audit row. ClearBeforeFill does not matter here
        /// because the table starts empty, and the row count from Fill is discarded.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, true)]
        public virtual DatasetMaxiBox.auditDataTable GetData() {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            // A new table is created on each call, so the caller owns it and earlier results are
            // not affected.
            DatasetMaxiBox.auditDataTable dataTable = new DatasetMaxiBox.auditDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        /// <summary>
        /// Sends the table's pending changes to the database. For each added, modified or deleted
        /// row, the adapter runs InsertCommand, UpdateCommand or DeleteCommand and then accepts
        /// that row's changes. Returns the number of rows affected. An update or delete that
        /// affects zero rows, because the original values no longer match, raises
        /// DBConcurrencyException.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(DatasetMaxiBox.auditDataTable dataTable) {
            return this.Adapter.Update(dataTable);
        }
        
        /// <summary>
        /// Works like the table overload but targets the audit table inside a whole DatasetMaxiBox;
        /// other tables in the set are not written.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(DatasetMaxiBox dataSet) {
            return this.Adapter.Update(dataSet, "audit");
        }

        /// <summary>
        /// Wraps a single row in a one-element array and passes it to the adapter, which picks a
        /// command from the row's RowState. An unchanged row sends no statement.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(global::System.Data.DataRow dataRow) {
            return this.Adapter.Update(new global::System.Data.DataRow[] {
                        dataRow});
        }
        
        /// <summary>
        /// Sends only the given rows, which lets callers save part of a table's changes. The same
        /// concurrency rule applies: a zero-row update or delete raises DBConcurrencyException.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(global::System.Data.DataRow[] dataRows) {
            return this.Adapter.Update(dataRows);
        }
        
        /// <summary>
        /// Deletes the row whose stored values all equal the given originals, using the same WHERE
        /// clause as the adapter's DELETE. Returns the number of rows removed, where 0 means no row
        /// matched. A mismatch here raises no exception, so callers must check the result
        /// themselves.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Delete, true)]
        public virtual int Delete(int Original_audit_id, global::System.Nullable<int> Original_number_of_transactions, global::System.Nullable<global::System.DateTime> Original_date, global::System.Nullable<global::System.DateTime> Original_time, global::System.Nullable<int> Original_customer_code, string Original_machine_code, global::System.Nullable<short> Original_sys_id, string Original_reader_code) {
            ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.DeleteCommand.Parameters[0])).Value = ((int)(Original_audit_id));
            // Each nullable argument fills a pair of parameters: flag 0 plus the value when it has
            // one, or flag 1 plus DBNull when it is null. For example, 5 sets Parameters[1] to 0
            // and Parameters[2] to 5, so only a stored 5 matches, while null sets 1 and DBNull, so
            // only a stored NULL matches.
            if ((Original_number_of_transactions.HasValue == true)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.DeleteCommand.Parameters[1])).Value = ((object)(0));
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.DeleteCommand.Parameters[2])).Value = ((int)(Original_number_of_transactions.Value));
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.DeleteCommand.Parameters[1])).Value = ((object)(1));
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.DeleteCommand.Parameters[2])).Value = global::System.DBNull.Value;
            }
            // The same pair pattern applies at indexes 3 and 4. The full DateTime is sent, and the
            // parameter's Date type governs how it is passed to the date column.
            if ((Original_date.HasValue == true)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.DeleteCommand.Parameters[3])).Value = ((object)(0));
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.DeleteCommand.Parameters[4])).Value = ((System.DateTime)(Original_date.Value));
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.DeleteCommand.Parameters[3])).Value = ((object)(1));
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.DeleteCommand.Parameters[4])).Value = global::System.DBNull.Value;
            }
            // The time pair at indexes 5 and 6 takes a DateTime as well, and the parameter's Time
            // type governs how it is passed to the time column.
            if ((Original_time.HasValue == true)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.DeleteCommand.Parameters[5])).Value = ((object)(0));
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.DeleteCommand.Parameters[6])).Value = ((System.DateTime)(Original_time.Value));
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.DeleteCommand.Parameters[5])).Value = ((object)(1));
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.DeleteCommand.Parameters[6])).Value = global::System.DBNull.Value;
            }
            if ((Original_customer_code.HasValue == true)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.DeleteCommand.Parameters[7])).Value = ((object)(0));
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.DeleteCommand.Parameters[8])).Value = ((int)(Original_customer_code.Value));
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.DeleteCommand.Parameters[7])).Value = ((object)(1));
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.DeleteCommand.Parameters[8])).Value = global::System.DBNull.Value;
            }
            // String arguments are tested against null rather than with HasValue. An empty string
            // counts as a value, so it matches only an empty stored string, never NULL.
            if ((Original_machine_code == null)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.DeleteCommand.Parameters[9])).Value = ((object)(1));
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.DeleteCommand.Parameters[10])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.DeleteCommand.Parameters[9])).Value = ((object)(0));
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.DeleteCommand.Parameters[10])).Value = ((string)(Original_machine_code));
            }
            // The sys_id pair at indexes 11 and 12 carries a short, matching the Int16 type of its
            // original-value parameter.
            if ((Original_sys_id.HasValue == true)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.DeleteCommand.Parameters[11])).Value = ((object)(0));
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.DeleteCommand.Parameters[12])).Value = ((short)(Original_sys_id.Value));
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.DeleteCommand.Parameters[11])).Value = ((object)(1));
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.DeleteCommand.Parameters[12])).Value = global::System.DBNull.Value;
            }
            if ((Original_reader_code == null)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.DeleteCommand.Parameters[13])).Value = ((object)(1));
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.DeleteCommand.Parameters[14])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.DeleteCommand.Parameters[13])).Value = ((object)(0));
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.DeleteCommand.Parameters[14])).Value = ((string)(Original_reader_code));
            }
            // The state is captured before opening, so the finally block can tell whether this
            // method opened the connection.
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.DeleteCommand.Connection.State;
            // ConnectionState is a flags enum, so the Open bit is tested with a mask; the
            // connection is opened only when that bit is missing.
            if (((this.Adapter.DeleteCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                this.Adapter.DeleteCommand.Connection.Open();
            }
            int returnValue;
            try {
                // ExecuteNonQuery returns the number of rows the DELETE removed. Because audit_id
                // is in the WHERE clause, that number is at most 1 when audit_id is unique.
                returnValue = this.Adapter.DeleteCommand.ExecuteNonQuery();
            }
            finally {
                // Runs even if ExecuteNonQuery throws. The connection is closed only when it was
                // Closed on entry, so a connection the caller had already opened stays open for
                // them.
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    this.Adapter.DeleteCommand.Connection.Close();
                }
            }
            return returnValue;
        }
        
        /// <summary>
        /// Inserts one row from explicit values and returns the number of rows affected. Null
        /// arguments are sent as explicit NULLs, so those columns receive NULL rather than any
        /// column default. audit_id is a plain int, so a key must always be supplied.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Insert, true)]
        public virtual int Insert(int audit_id, global::System.Nullable<int> number_of_transactions, global::System.Nullable<global::System.DateTime> date, global::System.Nullable<global::System.DateTime> time, global::System.Nullable<int> customer_code, string machine_code, global::System.Nullable<short> sys_id, string reader_code) {
            ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[0])).Value = ((int)(audit_id));
            // Insert parameters carry no null flags, so each nullable argument maps directly to
            // its value or DBNull, at indexes 1 to 7 after audit_id at 0.
            if ((number_of_transactions.HasValue == true)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[1])).Value = ((int)(number_of_transactions.Value));
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[1])).Value = global::System.DBNull.Value;
            }
            if ((date.HasValue == true)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[2])).Value = ((System.DateTime)(date.Value));
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[2])).Value = global::System.DBNull.Value;
            }
            if ((time.HasValue == true)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[3])).Value = ((System.DateTime)(time.Value));
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[3])).Value = global::System.DBNull.Value;
            }
            if ((customer_code.HasValue == true)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[4])).Value = ((int)(customer_code.Value));
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[4])).Value = global::System.DBNull.Value;
            }
            // A null machine_code becomes DBNull, while an empty string is stored as an empty
            // string.
            if ((machine_code == null)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[5])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[5])).Value = ((string)(machine_code));
            }
            if ((sys_id.HasValue == true)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[6])).Value = ((short)(sys_id.Value));
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[6])).Value = global::System.DBNull.Value;
            }
            if ((reader_code == null)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[7])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[7])).Value = ((string)(reader_code));
            }
            // Uses the same open-and-restore pattern as Delete: the connection is opened only when
            // needed and is closed afterwards only if it was closed on entry.
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.InsertCommand.Connection.State;
            if (((this.Adapter.InsertCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                this.Adapter.InsertCommand.Connection.Open();
            }
            int returnValue;
            try {
                // The result is the number of rows inserted. A failing statement throws from here,
                // and the finally block still restores the connection state.
                returnValue = this.Adapter.InsertCommand.ExecuteNonQuery();
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    this.Adapter.InsertCommand.Connection.Close();
                }
            }
            return returnValue;
        }
        
        /// <summary>
        /// Updates one row from explicit new values, finding it by its original values, and returns
        /// the rows affected. A result of 0 means the row was changed or removed after those
        /// originals were read; no exception is raised. New values fill indexes 0 to 7 and
        /// originals fill 8 to 22.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Update, true)]
        public virtual int Update(int audit_id, global::System.Nullable<int> number_of_transactions, global::System.Nullable<global::System.DateTime> date, global::System.Nullable<global::System.DateTime> time, global::System.Nullable<int> customer_code, string machine_code, global::System.Nullable<short> sys_id, string reader_code, int Original_audit_id, global::System.Nullable<int> Original_number_of_transactions, global::System.Nullable<global::System.DateTime> Original_date, global::System.Nullable<global::System.DateTime> Original_time, global::System.Nullable<int> Original_customer_code, string Original_machine_code, global::System.Nullable<short> Original_sys_id, string Original_reader_code) {
            ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[0])).Value = ((int)(audit_id));
            // New values need no null flags because SET accepts NULL directly, so null arguments
            // simply become DBNull.
            if ((number_of_transactions.HasValue == true)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[1])).Value = ((int)(number_of_transactions.Value));
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[1])).Value = global::System.DBNull.Value;
            }
            if ((date.HasValue == true)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[2])).Value = ((System.DateTime)(date.Value));
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[2])).Value = global::System.DBNull.Value;
            }
            if ((time.HasValue == true)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[3])).Value = ((System.DateTime)(time.Value));
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[3])).Value = global::System.DBNull.Value;
            }
            if ((customer_code.HasValue == true)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[4])).Value = ((int)(customer_code.Value));
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[4])).Value = global::System.DBNull.Value;
            }
            if ((machine_code == null)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[5])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[5])).Value = ((string)(machine_code));
            }
            if ((sys_id.HasValue == true)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[6])).Value = ((short)(sys_id.Value));
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[6])).Value = global::System.DBNull.Value;
            }
            if ((reader_code == null)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[7])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[7])).Value = ((string)(reader_code));
            }
            ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[8])).Value = ((int)(Original_audit_id));
            // From here the arguments fill WHERE pairs exactly as in Delete, shifted by eight: the
            // flag at 9 and the value at 10, then 11 and 12, and so on up to 21 and 22.
            if ((Original_number_of_transactions.HasValue == true)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[9])).Value = ((object)(0));
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[10])).Value = ((int)(Original_number_of_transactions.Value));
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[9])).Value = ((object)(1));
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[10])).Value = global::System.DBNull.Value;
            }
            if ((Original_date.HasValue == true)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[11])).Value = ((object)(0));
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[12])).Value = ((System.DateTime)(Original_date.Value));
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[11])).Value = ((object)(1));
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[12])).Value = global::System.DBNull.Value;
            }
            if ((Original_time.HasValue == true)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[13])).Value = ((object)(0));
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[14])).Value = ((System.DateTime)(Original_time.Value));
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[13])).Value = ((object)(1));
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[14])).Value = global::System.DBNull.Value;
            }
            if ((Original_customer_code.HasValue == true)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[15])).Value = ((object)(0));
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[16])).Value = ((int)(Original_customer_code.Value));
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[15])).Value = ((object)(1));
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[16])).Value = global::System.DBNull.Value;
            }
            // As in Delete, a null original string sets the flag to 1 so that only a stored NULL
            // matches, while an empty string is compared as a value.
            if ((Original_machine_code == null)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[17])).Value = ((object)(1));
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[18])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[17])).Value = ((object)(0));
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[18])).Value = ((string)(Original_machine_code));
            }
            if ((Original_sys_id.HasValue == true)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[19])).Value = ((object)(0));
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[20])).Value = ((short)(Original_sys_id.Value));
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[19])).Value = ((object)(1));
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[20])).Value = global::System.DBNull.Value;
            }
            if ((Original_reader_code == null)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[21])).Value = ((object)(1));
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[22])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[21])).Value = ((object)(0));
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[22])).Value = ((string)(Original_reader_code));
            }
            // Uses the same open-and-restore handling of the connection as Delete and Insert,
            // applied to the UPDATE command.
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.UpdateCommand.Connection.State;
            if (((this.Adapter.UpdateCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                this.Adapter.UpdateCommand.Connection.Open();
            }
            int returnValue;
            try {
                returnValue = this.Adapter.UpdateCommand.ExecuteNonQuery();
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    this.Adapter.UpdateCommand.Connection.Close();
                }
            }
            return returnValue;
        }
        
        /// <summary>
        /// For callers that keep the key unchanged. Original_audit_id is forwarded as both the new
        /// and the original audit_id, so the SET clause writes the key back as its own value.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Update, true)]
        public virtual int Update(global::System.Nullable<int> number_of_transactions, global::System.Nullable<global::System.DateTime> date, global::System.Nullable<global::System.DateTime> time, global::System.Nullable<int> customer_code, string machine_code, global::System.Nullable<short> sys_id, string reader_code, int Original_audit_id, global::System.Nullable<int> Original_number_of_transactions, global::System.Nullable<global::System.DateTime> Original_date, global::System.Nullable<global::System.DateTime> Original_time, global::System.Nullable<int> Original_customer_code, string Original_machine_code, global::System.Nullable<short> Original_sys_id, string Original_reader_code) {
            // Arguments are passed in the full overload's order: the eight new values first, then
            // the eight originals.
            return this.Update(Original_audit_id, number_of_transactions, date, time, customer_code, machine_code, sys_id, reader_code, Original_audit_id, Original_number_of_transactions, Original_date, Original_time, Original_customer_code, Original_machine_code, Original_sys_id, Original_reader_code);
        }

        /// <summary>
        /// Draws the next audit key by handing the slot 1 generator query to AdapterCommand.GetID,
        /// and returns that call's result as a nullable long.
        /// </summary>
        public virtual long? GetAuditID() {
            // Accessing CommandCollection builds the command array, and through it the connection,
            // if neither exists yet.
            return AdapterCommand.GetID(this.CommandCollection[1]);
        }
    }
}
#pragma warning restore 1591
