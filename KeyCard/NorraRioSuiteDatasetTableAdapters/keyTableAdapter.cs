 /*
  * Reads and writes rows of the Firebird table "key" for the typed DatasetMaxiBox.keyDataTable
  * through one component, keyTableAdapter. A data adapter with insert, update and delete commands,
  * a connection and an array of six extra commands are each built on first access and then shared
  * by every method, so assigning Connection moves all of them to the new connection. Fill and
  * GetData load rows through the first array command. The Update overloads send changed rows back
  * through the adapter's three row commands, which find rows by ID, key_number, customer_code and
  * department_code. The remaining methods fill a command's parameters by position and hand it to
  * AdapterCommand to run; one of them draws a new number from the KEY_ID generator.
  */
 namespace JalveLin.DatasetMaxiBoxTableAdapters {
    
    
    ///<summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    [global::System.ComponentModel.DesignerAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterDesigner, Microsoft.VSDesigner" +
        ", Version=8.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public class keyTableAdapter : global::System.ComponentModel.Component {
        
        /// <summary>
        /// _adapter, _connection and _commandCollection start out null and are filled by the Init
        /// methods on first access through their properties.
        /// </summary>
        private global::FirebirdSql.Data.FirebirdClient.FbDataAdapter _adapter;

        /// <summary>
        /// Set either by InitConnection from the cnnString setting or by the Connection setter.
        /// Whichever happens first wins, because InitConnection runs only while the field is still
        /// null.
        /// </summary>
        private global::FirebirdSql.Data.FirebirdClient.FbConnection _connection;
        
        /// <summary>
        /// Six commands reached by fixed position: 0 selects all rows, 1 gets the next KEY_ID
        /// value, 2 is the full update, 3 updates cancel_event_id, 4 updates black_list and 5
        /// deletes by ID. Each method names its index directly, so adding or reordering a slot in
        /// InitCommandCollection means changing those indexes too.
        /// </summary>
        private global::FirebirdSql.Data.FirebirdClient.FbCommand[] _commandCollection;

        /// <summary>
        /// Only Fill reads this flag. The constructor sets it to true, so a new adapter clears the
        /// table before each Fill unless a caller turns that off.
        /// </summary>
        private bool _clearBeforeFill;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public keyTableAdapter() {
            // Fill empties the target table first by default.
            this.ClearBeforeFill = true;
        }

        /// <summary>
        /// Private, so outside code reaches the adapter's commands only through Fill, GetData, the
        /// Update overloads and Insert.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        private global::FirebirdSql.Data.FirebirdClient.FbDataAdapter Adapter {
            get {
                // The adapter and its commands are built on first use and then reused for the
                // lifetime of this component.
                if ((this._adapter == null)) {
                    // InitAdapter reads this.Connection, so this first access also creates the
                    // default connection if none was assigned yet.
                    this.InitAdapter();
                }
                return this._adapter;
            }
        }
        
        /// <summary>
        /// Internal, so code in the same assembly can hand one FbConnection to this adapter by
        /// assigning it here before or after first use.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        internal global::FirebirdSql.Data.FirebirdClient.FbConnection Connection {
            get {
                // The connection is created on first use unless one was assigned through the
                // setter before that.
                if ((this._connection == null)) {
                    // InitConnection only constructs the FbConnection and does not open it.
                    // Adapter.Fill and Adapter.Update open a closed connection themselves and
                    // close it again when they finish.
                    this.InitConnection();
                }
                return this._connection;
            }
            set {
                // The field must be set before this.Adapter is read. On first access the Adapter
                // getter runs InitAdapter, which reads this.Connection. With the field already
                // assigned, the new commands pick up the new connection and no default one is
                // built from the settings.
                this._connection = value;
                // Each command keeps its own Connection reference. Assigning the field alone would
                // leave commands that were already built on the old connection, so the new value
                // is copied into the insert, delete and update commands here.
                if ((this.Adapter.InsertCommand != null)) {
                    this.Adapter.InsertCommand.Connection = value;
                }
                if ((this.Adapter.DeleteCommand != null)) {
                    this.Adapter.DeleteCommand.Connection = value;
                }
                if ((this.Adapter.UpdateCommand != null)) {
                    this.Adapter.UpdateCommand.Connection = value;
                }
                // Reading CommandCollection may create the SELECT command here, so it also ends up
                // on the new connection.
                for (int i = 0; (i < this.CommandCollection.Length); i = (i + 1)) {
                    if ((this.CommandCollection[i] != null)) {
                        ((global::FirebirdSql.Data.FirebirdClient.FbCommand)(this.CommandCollection[i])).Connection = value;
                    }
                }
            }
        }
        
        /// <summary>
        /// Protected, so a derived adapter can reach the six commands. The getter builds them on
        /// first read, and that also creates the connection, because InitCommandCollection passes
        /// this.Connection to each command.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        protected global::FirebirdSql.Data.FirebirdClient.FbCommand[] CommandCollection {
            get {
                if ((this._commandCollection == null)) {
                    this.InitCommandCollection();
                }
                return this._commandCollection;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public bool ClearBeforeFill {
            get {
                return this._clearBeforeFill;
            }
            set {
                this._clearBeforeFill = value;
            }
        }
        
        private void InitAdapter() {
            this._adapter = new global::FirebirdSql.Data.FirebirdClient.FbDataAdapter();
            // Writes all 13 columns, including ID, which comes from @ID like every other column.
            // Double-quoted identifiers are case-sensitive in Firebird, so the table and column
            // names must match the database exactly as written.
            this._adapter.InsertCommand = new global::FirebirdSql.Data.FirebirdClient.FbCommand(@"INSERT INTO ""key"" (""ID"", ""key_number"", ""customer_code"", ""department_code"", ""function_code"", ""discount_code"", ""black_list"", ""user_id"", ""note"", ""technology"", ""insert_event_id"", ""cancel_event_id"", ""purse"") VALUES (@ID, @key_number, @customer_code, @department_code, @function_code, @discount_code, @black_list, @user_id, @note, @technology, @insert_event_id, @cancel_event_id, @purse)", this.Connection);
            this._adapter.InsertCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter("@ID", global::FirebirdSql.Data.FirebirdClient.FbDbType.Integer, 0, "ID"));
            this._adapter.InsertCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter("@key_number", global::FirebirdSql.Data.FirebirdClient.FbDbType.Integer, 0, "key_number"));
            this._adapter.InsertCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter("@customer_code", global::FirebirdSql.Data.FirebirdClient.FbDbType.Integer, 0, "customer_code"));
            this._adapter.InsertCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter("@department_code", global::FirebirdSql.Data.FirebirdClient.FbDbType.Integer, 0, "department_code"));
            this._adapter.InsertCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter("@function_code", global::FirebirdSql.Data.FirebirdClient.FbDbType.Integer, 0, "function_code"));
            this._adapter.InsertCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter("@discount_code", global::FirebirdSql.Data.FirebirdClient.FbDbType.Integer, 0, "discount_code"));
            this._adapter.InsertCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter("@black_list", global::FirebirdSql.Data.FirebirdClient.FbDbType.Integer, 0, "black_list"));
            this._adapter.InsertCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter("@user_id", global::FirebirdSql.Data.FirebirdClient.FbDbType.Integer, 0, "user_id"));
            // The only text column: @note is VarChar, while the other parameters are integer
            // types.
            this._adapter.InsertCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter("@note", global::FirebirdSql.Data.FirebirdClient.FbDbType.VarChar, 0, "note"));
            this._adapter.InsertCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter("@technology", global::FirebirdSql.Data.FirebirdClient.FbDbType.Integer, 0, "technology"));
            this._adapter.InsertCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter("@insert_event_id", global::FirebirdSql.Data.FirebirdClient.FbDbType.Integer, 0, "insert_event_id"));
            this._adapter.InsertCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter("@cancel_event_id", global::FirebirdSql.Data.FirebirdClient.FbDbType.Integer, 0, "cancel_event_id"));
            // SmallInt, which matches the Nullable<short> purse argument of Insert.
            this._adapter.InsertCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter("@purse", global::FirebirdSql.Data.FirebirdClient.FbDbType.SmallInt, 0, "purse"));
            // Sets all 13 columns from the row's current values but finds the row by only the four
            // columns in WHERE. The other nine are not compared, so a change made elsewhere to
            // those columns alone does not stop this update from matching.
            this._adapter.UpdateCommand = new global::FirebirdSql.Data.FirebirdClient.FbCommand(@"UPDATE ""key"" SET ""ID"" = @ID, ""key_number"" = @key_number, ""customer_code"" = @customer_code, ""department_code"" = @department_code, ""function_code"" = @function_code, ""discount_code"" = @discount_code, ""black_list"" = @black_list, ""user_id"" = @user_id, ""note"" = @note, ""technology"" = @technology, ""insert_event_id"" = @insert_event_id, ""cancel_event_id"" = @cancel_event_id, ""purse"" = @purse WHERE ""ID"" = @Original_ID AND ""key_number"" = @Original_key_number AND ""customer_code"" = @Original_customer_code AND ""department_code"" = @Original_department_code", this.Connection);
            this._adapter.UpdateCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter("@ID", global::FirebirdSql.Data.FirebirdClient.FbDbType.Integer, 0, "ID"));
            this._adapter.UpdateCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter("@key_number", global::FirebirdSql.Data.FirebirdClient.FbDbType.Integer, 0, "key_number"));
            this._adapter.UpdateCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter("@customer_code", global::FirebirdSql.Data.FirebirdClient.FbDbType.Integer, 0, "customer_code"));
            this._adapter.UpdateCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter("@department_code", global::FirebirdSql.Data.FirebirdClient.FbDbType.Integer, 0, "department_code"));
            this._adapter.UpdateCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter("@function_code", global::FirebirdSql.Data.FirebirdClient.FbDbType.Integer, 0, "function_code"));
            this._adapter.UpdateCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter("@discount_code", global::FirebirdSql.Data.FirebirdClient.FbDbType.Integer, 0, "discount_code"));
            this._adapter.UpdateCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter("@black_list", global::FirebirdSql.Data.FirebirdClient.FbDbType.Integer, 0, "black_list"));
            this._adapter.UpdateCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter("@user_id", global::FirebirdSql.Data.FirebirdClient.FbDbType.Integer, 0, "user_id"));
            this._adapter.UpdateCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter("@note", global::FirebirdSql.Data.FirebirdClient.FbDbType.VarChar, 0, "note"));
            this._adapter.UpdateCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter("@technology", global::FirebirdSql.Data.FirebirdClient.FbDbType.Integer, 0, "technology"));
            this._adapter.UpdateCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter("@insert_event_id", global::FirebirdSql.Data.FirebirdClient.FbDbType.Integer, 0, "insert_event_id"));
            this._adapter.UpdateCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter("@cancel_event_id", global::FirebirdSql.Data.FirebirdClient.FbDbType.Integer, 0, "cancel_event_id"));
            this._adapter.UpdateCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter("@purse", global::FirebirdSql.Data.FirebirdClient.FbDbType.SmallInt, 0, "purse"));
            // With SourceVersion set to Original, the WHERE values come from the row as it was
            // loaded, not as it was edited. Example: a row loaded with ID 7 and key_number 10 and
            // then edited to key_number 11 runs SET key_number = 11 WHERE ID = 7 AND key_number =
            // 10, plus the other two columns.
            this._adapter.UpdateCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter("@Original_ID", global::FirebirdSql.Data.FirebirdClient.FbDbType.Integer, 0, "ID") { SourceVersion = global::System.Data.DataRowVersion.Original });
            this._adapter.UpdateCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter("@Original_key_number", global::FirebirdSql.Data.FirebirdClient.FbDbType.Integer, 0, "key_number") { SourceVersion = global::System.Data.DataRowVersion.Original });
            this._adapter.UpdateCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter("@Original_customer_code", global::FirebirdSql.Data.FirebirdClient.FbDbType.Integer, 0, "customer_code") { SourceVersion = global::System.Data.DataRowVersion.Original });
            this._adapter.UpdateCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter("@Original_department_code", global::FirebirdSql.Data.FirebirdClient.FbDbType.Integer, 0, "department_code") { SourceVersion = global::System.Data.DataRowVersion.Original });
            // Deletes the row found by the same four original values. A deleted DataRow keeps only
            // its Original version, which is why every parameter here reads that version.
            this._adapter.DeleteCommand = new global::FirebirdSql.Data.FirebirdClient.FbCommand(@"DELETE FROM ""key"" WHERE ""ID"" = @Original_ID AND ""key_number"" = @Original_key_number AND ""customer_code"" = @Original_customer_code AND ""department_code"" = @Original_department_code", this.Connection);
            this._adapter.DeleteCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter("@Original_ID", global::FirebirdSql.Data.FirebirdClient.FbDbType.Integer, 0, "ID") { SourceVersion = global::System.Data.DataRowVersion.Original });
            this._adapter.DeleteCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter("@Original_key_number", global::FirebirdSql.Data.FirebirdClient.FbDbType.Integer, 0, "key_number") { SourceVersion = global::System.Data.DataRowVersion.Original });
            this._adapter.DeleteCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter("@Original_customer_code", global::FirebirdSql.Data.FirebirdClient.FbDbType.Integer, 0, "customer_code") { SourceVersion = global::System.Data.DataRowVersion.Original });
            this._adapter.DeleteCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter("@Original_department_code", global::FirebirdSql.Data.FirebirdClient.FbDbType.Integer, 0, "department_code") { SourceVersion = global::System.Data.DataRowVersion.Original });
        }

        /// <summary>
        /// Only constructs the connection from the cnnString application setting. Nothing is opened
        /// or checked at this point.
        /// </summary>
        private void InitConnection() {
            this._connection = new global::FirebirdSql.Data.FirebirdClient.FbConnection(global::JalveLin.Properties.Settings.Default.cnnString);
        }

        /// <summary>
        /// Builds the six commands, all on this.Connection. Unlike InitAdapter's parameters, the
        /// values for commands 2 to 5 are set directly by the query methods below rather than
        /// copied from a DataRow.
        /// </summary>
        private void InitCommandCollection() {
            this._commandCollection = new global::FirebirdSql.Data.FirebirdClient.FbCommand[6];
            // Used by Fill and GetData. It has no WHERE, so every row of the table is loaded, and
            // the adapter maps the result columns to keyDataTable columns by name.
            this._commandCollection[0] = new global::FirebirdSql.Data.FirebirdClient.FbCommand(@"SELECT ""ID"", ""key_number"", ""customer_code"", ""department_code"", ""function_code"", ""discount_code"", ""black_list"", ""user_id"", ""note"", ""technology"", ""insert_event_id"", ""cancel_event_id"", ""purse"" FROM ""key""", this.Connection);
            // GEN_ID(KEY_ID, 1) advances the KEY_ID generator by 1 and returns the new value.
            // RDB$DATABASE has exactly one row, so each run yields one value. Example: with KEY_ID
            // at 41, the first run returns 42 and the next run returns 43.
            this._commandCollection[1] = new global::FirebirdSql.Data.FirebirdClient.FbCommand(@"SELECT GEN_ID(KEY_ID, 1) FROM RDB$DATABASE", this.Connection);
            // Unlike the adapter's UpdateCommand, this sets only ten columns. insert_event_id,
            // cancel_event_id and purse keep whatever values the database already holds.
            this._commandCollection[2] = new global::FirebirdSql.Data.FirebirdClient.FbCommand(@"UPDATE ""key"" SET ""ID"" = @ID, ""key_number"" = @key_number, ""customer_code"" = @customer_code, ""department_code"" = @department_code, ""function_code"" = @function_code, ""discount_code"" = @discount_code, ""black_list"" = @black_list, ""user_id"" = @user_id, ""note"" = @note, ""technology"" = @technology WHERE ""ID"" = @Original_ID AND ""key_number"" = @Original_key_number AND ""customer_code"" = @Original_customer_code AND ""department_code"" = @Original_department_code", this.Connection);
            this._commandCollection[2].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter("@ID", global::FirebirdSql.Data.FirebirdClient.FbDbType.Integer, 0, "ID"));
            this._commandCollection[2].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter("@key_number", global::FirebirdSql.Data.FirebirdClient.FbDbType.Integer, 0, "key_number"));
            this._commandCollection[2].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter("@customer_code", global::FirebirdSql.Data.FirebirdClient.FbDbType.Integer, 0, "customer_code"));
            this._commandCollection[2].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter("@department_code", global::FirebirdSql.Data.FirebirdClient.FbDbType.Integer, 0, "department_code"));
            this._commandCollection[2].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter("@function_code", global::FirebirdSql.Data.FirebirdClient.FbDbType.Integer, 0, "function_code"));
            this._commandCollection[2].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter("@discount_code", global::FirebirdSql.Data.FirebirdClient.FbDbType.Integer, 0, "discount_code"));
            this._commandCollection[2].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter("@black_list", global::FirebirdSql.Data.FirebirdClient.FbDbType.Integer, 0, "black_list"));
            this._commandCollection[2].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter("@user_id", global::FirebirdSql.Data.FirebirdClient.FbDbType.Integer, 0, "user_id"));
            this._commandCollection[2].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter("@note", global::FirebirdSql.Data.FirebirdClient.FbDbType.VarChar, 0, "note"));
            this._commandCollection[2].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter("@technology", global::FirebirdSql.Data.FirebirdClient.FbDbType.Integer, 0, "technology"));
            // These four parameters feed only the WHERE clause. UpdateQuery fills them from its
            // Original_ arguments at indexes 10 to 13.
            this._commandCollection[2].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter("@Original_ID", global::FirebirdSql.Data.FirebirdClient.FbDbType.Integer, 0, "Original_ID"));
            this._commandCollection[2].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter("@Original_key_number", global::FirebirdSql.Data.FirebirdClient.FbDbType.Integer, 0, "Original_key_number"));
            this._commandCollection[2].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter("@Original_customer_code", global::FirebirdSql.Data.FirebirdClient.FbDbType.Integer, 0, "Original_customer_code"));
            this._commandCollection[2].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter("@Original_department_code", global::FirebirdSql.Data.FirebirdClient.FbDbType.Integer, 0, "Original_department_code"));
            // Changes only cancel_event_id, on the row found by the four original values.
            this._commandCollection[3] = new global::FirebirdSql.Data.FirebirdClient.FbCommand(@"UPDATE ""key"" SET ""cancel_event_id"" = @cancel_event_id WHERE ""ID"" = @Original_ID AND ""key_number"" = @Original_key_number AND ""customer_code"" = @Original_customer_code AND ""department_code"" = @Original_department_code", this.Connection);
            this._commandCollection[3].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter("@cancel_event_id", global::FirebirdSql.Data.FirebirdClient.FbDbType.Integer, 0, "cancel_event_id"));
            this._commandCollection[3].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter("@Original_ID", global::FirebirdSql.Data.FirebirdClient.FbDbType.Integer, 0, "Original_ID"));
            this._commandCollection[3].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter("@Original_key_number", global::FirebirdSql.Data.FirebirdClient.FbDbType.Integer, 0, "Original_key_number"));
            this._commandCollection[3].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter("@Original_customer_code", global::FirebirdSql.Data.FirebirdClient.FbDbType.Integer, 0, "Original_customer_code"));
            this._commandCollection[3].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter("@Original_department_code", global::FirebirdSql.Data.FirebirdClient.FbDbType.Integer, 0, "Original_department_code"));
            // Same shape as command 3 but for black_list. Parameter 0 is the new value, and
            // parameters 1 to 4 locate the row.
            this._commandCollection[4] = new global::FirebirdSql.Data.FirebirdClient.FbCommand(@"UPDATE ""key"" SET ""black_list"" = @black_list WHERE ""ID"" = @Original_ID AND ""key_number"" = @Original_key_number AND ""customer_code"" = @Original_customer_code AND ""department_code"" = @Original_department_code", this.Connection);
            this._commandCollection[4].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter("@black_list", global::FirebirdSql.Data.FirebirdClient.FbDbType.Integer, 0, "black_list"));
            this._commandCollection[4].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter("@Original_ID", global::FirebirdSql.Data.FirebirdClient.FbDbType.Integer, 0, "Original_ID"));
            this._commandCollection[4].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter("@Original_key_number", global::FirebirdSql.Data.FirebirdClient.FbDbType.Integer, 0, "Original_key_number"));
            this._commandCollection[4].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter("@Original_customer_code", global::FirebirdSql.Data.FirebirdClient.FbDbType.Integer, 0, "Original_customer_code"));
            this._commandCollection[4].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter("@Original_department_code", global::FirebirdSql.Data.FirebirdClient.FbDbType.Integer, 0, "Original_department_code"));
            // Unlike the adapter's DeleteCommand, this matches on ID alone, so the caller does not
            // need the other three column values.
            this._commandCollection[5] = new global::FirebirdSql.Data.FirebirdClient.FbCommand(@"DELETE FROM ""key"" WHERE ""ID"" = @Original_ID", this.Connection);
            this._commandCollection[5].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter("@Original_ID", global::FirebirdSql.Data.FirebirdClient.FbDbType.Integer, 0, "Original_ID"));
        }


        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, true)]
        public virtual int Fill(DatasetMaxiBox.keyDataTable dataTable) {
            // SelectCommand is assigned on every call rather than once in InitAdapter, so Fill and
            // GetData always run CommandCollection[0].
            this.Adapter.SelectCommand = this.CommandCollection[0];
            // When ClearBeforeFill is false, rows already in the table are kept, and the loaded
            // rows are added to them or merged with them.
            if ((this.ClearBeforeFill == true)) {
                // Clear removes the rows without marking them as Deleted, so a later Update sends
                // no DELETE statements for them.
                dataTable.Clear();
            }
            // Returns the number of rows the adapter added or refreshed in the table.
            int returnValue = this.Adapter.Fill(dataTable);
            // Example: with ClearBeforeFill true and 250 rows in "key", the table ends up holding
            // those 250 rows and 250 is returned.
            return returnValue;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, true)]
        public virtual DatasetMaxiBox.keyDataTable GetData() {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            // GetData always fills a new table, so ClearBeforeFill has no effect here.
            DatasetMaxiBox.keyDataTable dataTable = new DatasetMaxiBox.keyDataTable();
            // The row count that Fill returns is not used here. The returned table's Rows.Count
            // gives the same number.
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(DatasetMaxiBox.keyDataTable dataTable) {
            // Rows that are Added, Modified or Deleted are sent to the insert, update or delete
            // command, and Unchanged rows are skipped. When a modify or delete affects 0 rows, the
            // adapter throws DBConcurrencyException and stops at that row by default.
            return this.Adapter.Update(dataTable);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(DatasetMaxiBox dataSet) {
            // Only the dataset's "key" table is saved.
            return this.Adapter.Update(dataSet, "key");
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(global::System.Data.DataRow dataRow) {
            // Wraps the single row in an array, so it follows the same per-row-state rules as the
            // other Update overloads.
            return this.Adapter.Update(new global::System.Data.DataRow[] {
                        dataRow});
        }

        /// <summary>
        /// Rows are processed in array order, each according to its own RowState, and the number of
        /// rows the adapter saved is returned.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(global::System.Data.DataRow[] dataRows) {
            return this.Adapter.Update(dataRows);
        }

        /// <summary>
        /// Inserts one row directly, without a DataTable, by reusing the adapter's InsertCommand.
        /// The arguments are written into its parameters by position, in the order InitAdapter
        /// added them, and the command goes to AdapterCommand.Execute, whose int result is
        /// returned. Values left on the parameters afterwards do not affect Adapter.Update, which
        /// overwrites each one from the row's SourceColumn.
        /// </summary>
        public virtual int Insert(int ID, int key_number, int customer_code, int department_code, global::System.Nullable<int> function_code, global::System.Nullable<int> discount_code, global::System.Nullable<int> black_list, global::System.Nullable<int> user_id, string note, global::System.Nullable<int> technology, global::System.Nullable<int> insert_event_id, global::System.Nullable<int> cancel_event_id, global::System.Nullable<short> purse) {
            global::FirebirdSql.Data.FirebirdClient.FbParameterCollection parameters = this.Adapter.InsertCommand.Parameters;
            // The first four arguments are plain int, so ID, key_number, customer_code and
            // department_code cannot be sent as NULL through this method.
            parameters[0].Value = ID;
            parameters[1].Value = key_number;
            parameters[2].Value = customer_code;
            parameters[3].Value = department_code;
            // Casting a Nullable<int> to object gives null when it has no value and a boxed int
            // otherwise, so ?? turns a missing value into DBNull, which is sent as SQL NULL.
            // Example: function_code = null stores NULL, and function_code = 3 stores 3.
            parameters[4].Value = ((object)(function_code)) ?? global::System.DBNull.Value;
            parameters[5].Value = ((object)(discount_code)) ?? global::System.DBNull.Value;
            parameters[6].Value = ((object)(black_list)) ?? global::System.DBNull.Value;
            parameters[7].Value = ((object)(user_id)) ?? global::System.DBNull.Value;
            // A null note string is sent as NULL in the same way.
            parameters[8].Value = ((object)(note)) ?? global::System.DBNull.Value;
            parameters[9].Value = ((object)(technology)) ?? global::System.DBNull.Value;
            parameters[10].Value = ((object)(insert_event_id)) ?? global::System.DBNull.Value;
            parameters[11].Value = ((object)(cancel_event_id)) ?? global::System.DBNull.Value;
            // Same conversion for the Nullable<short> purse, which goes to the SmallInt parameter.
            parameters[12].Value = ((object)(purse)) ?? global::System.DBNull.Value;
            // All 13 parameters are written above, so no value is left over from an earlier call.
            return AdapterCommand.Execute(this.Adapter.InsertCommand);
        }

        /// <summary>
        /// Runs command 1 through AdapterCommand.GetID and returns that helper's nullable long.
        /// Each call uses up one KEY_ID value even if no row is ever inserted with it. A Firebird
        /// generator increment is not undone by a rollback, so an unused value leaves a gap. Insert
        /// writes whatever ID it is given; this is the only method here that draws a value from
        /// KEY_ID.
        /// </summary>
        public virtual long? GetKeyID() {
            return AdapterCommand.GetID(this.CommandCollection[1]);
        }

        /// <summary>
        /// Updates one row through command 2: the new values go to parameters 0 to 9 and the row's
        /// old key values to 10 to 13, which only locate the row. Example: ID 7, key_number 11,
        /// customer_code 3, department_code 2 with Original values 7, 10, 3, 2 changes key_number
        /// from 10 to 11. If no row holds all four old values, nothing changes.
        /// </summary>
        public virtual int UpdateQuery(int ID, int key_number, int customer_code, int department_code, global::System.Nullable<int> function_code, global::System.Nullable<int> discount_code, global::System.Nullable<int> black_list, global::System.Nullable<int> user_id, string note, global::System.Nullable<int> technology, int Original_ID, int Original_key_number, int Original_customer_code, int Original_department_code) {
            global::FirebirdSql.Data.FirebirdClient.FbParameterCollection parameters = this.CommandCollection[2].Parameters;
            parameters[0].Value = ID;
            parameters[1].Value = key_number;
            parameters[2].Value = customer_code;
            parameters[3].Value = department_code;
            parameters[4].Value = ((object)(function_code)) ?? global::System.DBNull.Value;
            parameters[5].Value = ((object)(discount_code)) ?? global::System.DBNull.Value;
            parameters[6].Value = ((object)(black_list)) ?? global::System.DBNull.Value;
            parameters[7].Value = ((object)(user_id)) ?? global::System.DBNull.Value;
            parameters[8].Value = ((object)(note)) ?? global::System.DBNull.Value;
            parameters[9].Value = ((object)(technology)) ?? global::System.DBNull.Value;
            // @ID and @Original_ID are separate parameters, so this method can also change a row's
            // ID. Passing the same number to both keeps the ID as it is.
            parameters[10].Value = Original_ID;
            parameters[11].Value = Original_key_number;
            parameters[12].Value = Original_customer_code;
            parameters[13].Value = Original_department_code;
            // Returns the int result of AdapterCommand.Execute for command 2. All 14 parameters
            // are written above on each call.
            return AdapterCommand.Execute(this.CommandCollection[2]);
        }

        /// <summary>
        /// Writes cancel_event_id alone on the row matched by the four Original_ arguments. A null
        /// argument stores NULL, and all five parameters are set on each call.
        /// </summary>
        public virtual int UpdateQueryCancel(global::System.Nullable<int> cancel_event_id, int Original_ID, int Original_key_number, int Original_customer_code, int Original_department_code) {
            global::FirebirdSql.Data.FirebirdClient.FbParameterCollection parameters = this.CommandCollection[3].Parameters;
            parameters[0].Value = ((object)(cancel_event_id)) ?? global::System.DBNull.Value;
            parameters[1].Value = Original_ID;
            parameters[2].Value = Original_key_number;
            parameters[3].Value = Original_customer_code;
            parameters[4].Value = Original_department_code;
            return AdapterCommand.Execute(this.CommandCollection[3]);
        }

        /// <summary>
        /// Same pattern as UpdateQueryCancel, but for black_list: a null argument stores NULL and a
        /// value such as 1 stores 1. All four Original_ arguments must match the stored row, or no
        /// row is updated.
        /// </summary>
        public virtual int UpdateQueryBlackList(global::System.Nullable<int> black_list, int Original_ID, int Original_key_number, int Original_customer_code, int Original_department_code) {
            global::FirebirdSql.Data.FirebirdClient.FbParameterCollection parameters = this.CommandCollection[4].Parameters;
            parameters[0].Value = ((object)(black_list)) ?? global::System.DBNull.Value;
            parameters[1].Value = Original_ID;
            parameters[2].Value = Original_key_number;
            parameters[3].Value = Original_customer_code;
            parameters[4].Value = Original_department_code;
            return AdapterCommand.Execute(this.CommandCollection[4]);
        }

        /// <summary>
        /// Deletes by ID alone through command 5, whatever the other columns hold. Unlike Update
        /// with a deleted DataRow, it needs no loaded row.
        /// </summary>
        public virtual int DeleteQuery(int Original_ID) {
            global::FirebirdSql.Data.FirebirdClient.FbParameterCollection parameters = this.CommandCollection[5].Parameters;
            parameters[0].Value = Original_ID;
            // Returns the int result of AdapterCommand.Execute, the same helper that Insert and
            // the other query methods use.
            return AdapterCommand.Execute(this.CommandCollection[5]);
        }
    }
}
#pragma warning restore 1591
