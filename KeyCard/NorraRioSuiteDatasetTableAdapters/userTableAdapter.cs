/*
 * Moves rows between the Firebird table "user" and DatasetMaxiBox.userDataTable through a single
 * FbDataAdapter whose mapping and insert, update and delete commands are built on first use, all
 * sharing one FbConnection. Fill and GetData point the adapter at the select in
 * CommandCollection[0] and load rows; the Update overloads taking a table, a data set or rows let
 * the adapter pick the command for each changed row. Delete, Insert and the value-list Update
 * overloads fill those same commands' parameters by position and run them, opening the shared
 * connection only when it is not open. GetUserID, UpdateQuery and DeleteQuery hand the other three
 * collection commands to AdapterCommand, and the last two match rows by ID alone. Assigning
 * Connection rebinds every command built so far.
 */
namespace JalveLin.DatasetMaxiBoxTableAdapters {

#pragma warning disable 1591

    /// <summary>
    /// Table adapter for the "user" table. It loads rows into DatasetMaxiBox.userDataTable and
    /// writes changes back with optimistic concurrency: every update and delete checks all original
    /// column values. The adapter, commands and connection are created on first use.
    /// </summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    [global::System.ComponentModel.DesignerAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterDesigner, Microsoft.VSDesigner" +
        ", Version=8.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public class userTableAdapter : global::System.ComponentModel.Component {
        
        /// <summary>
        /// Created once by InitAdapter and kept for the life of the instance. It holds the table
        /// mapping and the insert, update and delete commands. Its SelectCommand is not set there;
        /// Fill and GetData assign it on each call.
        /// </summary>
        private global::FirebirdSql.Data.FirebirdClient.FbDataAdapter _adapter;
        
        /// <summary>
        /// One connection object shared by every command this class builds, both in the adapter and
        /// in the command collection. It is either assigned through the Connection setter or
        /// created by InitConnection on the first read.
        /// </summary>
        private global::FirebirdSql.Data.FirebirdClient.FbConnection _connection;
        
        /// <summary>
        /// Four commands built together by InitCommandCollection. Index 0 selects all rows for Fill
        /// and GetData, 1 reads the next USER_ID generator value for GetUserID, and 2 and 3 back
        /// UpdateQuery and DeleteQuery. The methods reach them only by these fixed indexes, so the
        /// slots must not be reordered.
        /// </summary>
        private global::FirebirdSql.Data.FirebirdClient.FbCommand[] _commandCollection;
        
        /// <summary>
        /// Backing field of ClearBeforeFill. Only Fill reads it, at the start of each call.
        /// </summary>
        private bool _clearBeforeFill;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public userTableAdapter() {
            // By default Fill empties the table before loading.
            this.ClearBeforeFill = true;
        }
        
        /// <summary>
        /// Every public method reaches the adapter through this property. The first of them to run
        /// therefore builds all three write commands, even Fill, which needs none of them.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::FirebirdSql.Data.FirebirdClient.FbDataAdapter Adapter {
            get {
                // InitAdapter builds the insert, update and delete commands on the connection
                // current at that moment.
                if ((this._adapter == null)) {
                    // Runs at most once per instance, because _adapter is assigned only in
                    // InitAdapter and nothing here sets it back to null.
                    this.InitAdapter();
                }
                return this._adapter;
            }
        }
        
        /// <summary>
        /// Internal, so only code in the same assembly can read the shared connection or replace
        /// it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal global::FirebirdSql.Data.FirebirdClient.FbConnection Connection {
            get {
                // Built from the settings only if no connection was assigned before the first
                // read.
                if ((this._connection == null)) {
                    // Runs only while the field is null. A connection assigned through the setter
                    // before first use is therefore kept, and the settings value is never read.
                    this.InitConnection();
                }
                return this._connection;
            }
            // The field is stored before Adapter is read. The first read of Adapter runs
            // InitAdapter, which reads Connection. In this order the new commands get the given
            // connection rather than one built from the settings.
            set {
                this._connection = value;
                // If Adapter already existed, these three assignments move its commands off the
                // previous connection. If this read just created it, they repeat what InitAdapter
                // did. The previous connection is neither closed nor disposed here.
                if ((this.Adapter.InsertCommand != null)) {
                    this.Adapter.InsertCommand.Connection = value;
                }
                if ((this.Adapter.DeleteCommand != null)) {
                    this.Adapter.DeleteCommand.Connection = value;
                }
                if ((this.Adapter.UpdateCommand != null)) {
                    this.Adapter.UpdateCommand.Connection = value;
                }
                // Reading CommandCollection may create the select command at this point; it is
                // then bound to the new connection as well.
                for (int i = 0; (i < this.CommandCollection.Length); i = (i + 1)) {
                    // InitCommandCollection fills all four slots, so commands 0 to 3 all end up on
                    // the new connection.
                    if ((this.CommandCollection[i] != null)) {
                        ((global::FirebirdSql.Data.FirebirdClient.FbCommand)(this.CommandCollection[i])).Connection = value;
                    }
                }
            }
        }
        
        /// <summary>
        /// Protected, so a derived adapter can read the four commands. They are all built together
        /// on first read, including the generator, update and delete queries, even if only Fill is
        /// ever used.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected global::FirebirdSql.Data.FirebirdClient.FbCommand[] CommandCollection {
            get {
                if ((this._commandCollection == null)) {
                    this.InitCommandCollection();
                }
                return this._commandCollection;
            }
        }
        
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
        /// Builds the adapter in one pass: the table mapping, then the delete, insert and update
        /// commands with their parameters. Delete, Insert and the 14-argument Update set these
        /// parameters by position rather than by name, so any parameter added or removed here must
        /// be matched in those methods.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitAdapter() {
            this._adapter = new global::FirebirdSql.Data.FirebirdClient.FbDataAdapter();
            // Maps the default result name "Table" to the dataset table "user" and each result
            // column to the dataset column of the same name. A column renamed in the SELECT needs
            // its mapping changed here too.
            global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "user";
            tableMapping.ColumnMappings.Add("ID", "ID");
            tableMapping.ColumnMappings.Add("lastname", "lastname");
            tableMapping.ColumnMappings.Add("firstname", "firstname");
            tableMapping.ColumnMappings.Add("phone", "phone");
            tableMapping.ColumnMappings.Add("mail", "mail");
            tableMapping.ColumnMappings.Add("address", "address");
            tableMapping.ColumnMappings.Add("note", "note");
            // Registered on the adapter, so both Fill and the Update calls translate between
            // result columns and dataset columns through this one mapping.
            this._adapter.TableMappings.Add(tableMapping);
            this._adapter.DeleteCommand = new global::FirebirdSql.Data.FirebirdClient.FbCommand();
            // This may be the first read of Connection, which creates the connection from settings
            // if none was assigned. The insert and update commands below then receive the same
            // object, because the field is already set.
            this._adapter.DeleteCommand.Connection = this.Connection;
            // Optimistic concurrency: the row is deleted only if every column still holds the
            // value it had when it was loaded. A plain "phone = @Original_phone" is never true
            // when both sides are NULL, so each nullable column has an IsNull flag. With the flag
            // at 1 and a stored NULL, the first branch matches; otherwise the value comparison has
            // to. lastname and firstname are compared only with "=", so a NULL stored in either of
            // them never matches. If someone else changed or removed the row in the meantime, zero
            // rows are affected.
            this._adapter.DeleteCommand.CommandText = @"DELETE FROM ""user"" WHERE ((""ID"" = @Original_ID) AND (""lastname"" = @Original_lastname) AND (""firstname"" = @Original_firstname) AND ((@IsNull_phone = 1 AND ""phone"" IS NULL) OR (""phone"" = @Original_phone)) AND ((@IsNull_mail = 1 AND ""mail"" IS NULL) OR (""mail"" = @Original_mail)) AND ((@IsNull_address = 1 AND ""address"" IS NULL) OR (""address"" = @Original_address)) AND ((@IsNull_note = 1 AND ""note"" IS NULL) OR (""note"" = @Original_note)))";
            this._adapter.DeleteCommand.CommandType = global::System.Data.CommandType.Text;
            // Delete reads these parameters back by index, so the order they are added in matters.
            // The layout is 0 ID, 1 lastname, 2 firstname, then an IsNull flag and a value for
            // each nullable column: phone 3 and 4, mail 5 and 6, address 7 and 8, note 9 and 10.
            // Inserting or moving an entry shifts every later index.
            global::FirebirdSql.Data.FirebirdClient.FbParameter param = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            // ID is Int32 with size 4. The text parameters below set only a size and no DbType: 20
            // for lastname, firstname and phone, 40 for mail, and 200 for address and note.
            param.ParameterName = "@Original_ID";
            param.DbType = global::System.Data.DbType.Int32;
            param.Size = 4;
            param.IsNullable = true;
            param.SourceColumn = "ID";
            // Original version means the value as loaded from the database, not the edited one, so
            // the WHERE clause checks against what was read.
            param.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(param);
            param = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            param.ParameterName = "@Original_lastname";
            param.Size = 20;
            param.IsNullable = true;
            param.SourceColumn = "lastname";
            param.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(param);
            param = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            param.ParameterName = "@Original_firstname";
            param.Size = 20;
            param.IsNullable = true;
            param.SourceColumn = "firstname";
            param.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(param);
            // Example with phone loaded as "123": the flag gets 0 and @Original_phone gets "123",
            // so the first branch of the phone test is false and the stored phone must still be
            // "123". With phone loaded as null, the flag gets 1 and @Original_phone gets DBNull,
            // so "phone = NULL" is never true and only a stored NULL matches, through the first
            // branch.
            param = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            param.ParameterName = "@IsNull_phone";
            param.DbType = global::System.Data.DbType.Int32;
            param.Size = 20;
            param.IsNullable = true;
            param.SourceColumn = "phone";
            param.SourceVersion = global::System.Data.DataRowVersion.Original;
            // With SourceColumnNullMapping, the adapter gives this parameter 1 when the column's
            // original value is null and 0 otherwise, rather than the value itself. That is why
            // its type is Int32. It feeds the "@IsNull_phone = 1" test.
            param.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(param);
            // Same source column and version as the flag but without null mapping, so the adapter
            // puts the original text itself here.
            param = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            param.ParameterName = "@Original_phone";
            param.Size = 20;
            param.IsNullable = true;
            param.SourceColumn = "phone";
            param.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(param);
            param = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            // mail, address and note repeat the phone pair, each flag directly before its value.
            // In this command every flag therefore sits at an odd index and its value at the next
            // even one.
            param.ParameterName = "@IsNull_mail";
            param.DbType = global::System.Data.DbType.Int32;
            param.Size = 40;
            param.IsNullable = true;
            param.SourceColumn = "mail";
            param.SourceVersion = global::System.Data.DataRowVersion.Original;
            param.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(param);
            param = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            param.ParameterName = "@Original_mail";
            param.Size = 40;
            param.IsNullable = true;
            param.SourceColumn = "mail";
            param.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(param);
            param = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            param.ParameterName = "@IsNull_address";
            param.DbType = global::System.Data.DbType.Int32;
            param.Size = 200;
            param.IsNullable = true;
            param.SourceColumn = "address";
            param.SourceVersion = global::System.Data.DataRowVersion.Original;
            param.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(param);
            param = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            param.ParameterName = "@Original_address";
            param.Size = 200;
            param.IsNullable = true;
            param.SourceColumn = "address";
            param.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(param);
            param = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            param.ParameterName = "@IsNull_note";
            param.DbType = global::System.Data.DbType.Int32;
            param.Size = 200;
            param.IsNullable = true;
            param.SourceColumn = "note";
            param.SourceVersion = global::System.Data.DataRowVersion.Original;
            param.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(param);
            param = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            param.ParameterName = "@Original_note";
            param.Size = 200;
            param.IsNullable = true;
            param.SourceColumn = "note";
            param.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(param);
            // The insert has no WHERE clause and no original-value parameters, so nothing is
            // compared with rows already stored. Whether a duplicate ID is rejected is up to the
            // database.
            this._adapter.InsertCommand = new global::FirebirdSql.Data.FirebirdClient.FbCommand();
            // Same connection object as the delete command, since Connection now returns the field
            // set during the delete command's setup.
            this._adapter.InsertCommand.Connection = this.Connection;
            this._adapter.InsertCommand.CommandText = @"INSERT INTO ""user"" (""ID"", ""lastname"", ""firstname"", ""phone"", ""mail"", ""address"", ""note"") VALUES (@ID, @lastname, @firstname, @phone, @mail, @address, @note)";
            this._adapter.InsertCommand.CommandType = global::System.Data.CommandType.Text;
            // Insert uses the rows' current values at indexes 0 to 6, in the column order used by
            // Insert.
            param = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            // ID comes from the caller or the row; this code generates none.
            param.ParameterName = "@ID";
            param.DbType = global::System.Data.DbType.Int32;
            param.Size = 4;
            param.IsNullable = true;
            param.SourceColumn = "ID";
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            param.ParameterName = "@lastname";
            param.Size = 20;
            param.IsNullable = true;
            param.SourceColumn = "lastname";
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            param.ParameterName = "@firstname";
            param.Size = 20;
            param.IsNullable = true;
            param.SourceColumn = "firstname";
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            param.ParameterName = "@phone";
            param.Size = 20;
            param.IsNullable = true;
            param.SourceColumn = "phone";
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            param.ParameterName = "@mail";
            param.Size = 40;
            param.IsNullable = true;
            param.SourceColumn = "mail";
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            param.ParameterName = "@address";
            param.Size = 200;
            param.IsNullable = true;
            param.SourceColumn = "address";
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            param.ParameterName = "@note";
            param.Size = 200;
            param.IsNullable = true;
            param.SourceColumn = "note";
            this._adapter.InsertCommand.Parameters.Add(param);
            this._adapter.UpdateCommand = new global::FirebirdSql.Data.FirebirdClient.FbCommand();
            this._adapter.UpdateCommand.Connection = this.Connection;
            // Uses the same concurrency condition as the delete command, so an edit made elsewhere
            // since loading makes this affect zero rows. ID is in the SET list too, so the key can
            // be changed; the row is found by @Original_ID, not by @ID.
            this._adapter.UpdateCommand.CommandText = @"UPDATE ""user"" SET ""ID"" = @ID, ""lastname"" = @lastname, ""firstname"" = @firstname, ""phone"" = @phone, ""mail"" = @mail, ""address"" = @address, ""note"" = @note WHERE ((""ID"" = @Original_ID) AND (""lastname"" = @Original_lastname) AND (""firstname"" = @Original_firstname) AND ((@IsNull_phone = 1 AND ""phone"" IS NULL) OR (""phone"" = @Original_phone)) AND ((@IsNull_mail = 1 AND ""mail"" IS NULL) OR (""mail"" = @Original_mail)) AND ((@IsNull_address = 1 AND ""address"" IS NULL) OR (""address"" = @Original_address)) AND ((@IsNull_note = 1 AND ""note"" IS NULL) OR (""note"" = @Original_note)))";
            this._adapter.UpdateCommand.CommandType = global::System.Data.CommandType.Text;
            // Indexes 0 to 6 hold the new values. Indexes 7 to 17 hold the original values in the
            // delete command's layout shifted by 7, for example phone's flag at 10 and its value
            // at 11. The 14-argument Update writes to these exact indexes.
            param = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            // The first seven parameters set no SourceVersion, so the adapter fills them from each
            // row's current values, the ones written by SET.
            param.ParameterName = "@ID";
            param.DbType = global::System.Data.DbType.Int32;
            param.Size = 4;
            param.IsNullable = true;
            param.SourceColumn = "ID";
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            param.ParameterName = "@lastname";
            param.Size = 20;
            param.IsNullable = true;
            param.SourceColumn = "lastname";
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            param.ParameterName = "@firstname";
            param.Size = 20;
            param.IsNullable = true;
            param.SourceColumn = "firstname";
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            param.ParameterName = "@phone";
            param.Size = 20;
            param.IsNullable = true;
            param.SourceColumn = "phone";
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            param.ParameterName = "@mail";
            param.Size = 40;
            param.IsNullable = true;
            param.SourceColumn = "mail";
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            param.ParameterName = "@address";
            param.Size = 200;
            param.IsNullable = true;
            param.SourceColumn = "address";
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            param.ParameterName = "@note";
            param.Size = 200;
            param.IsNullable = true;
            param.SourceColumn = "note";
            this._adapter.UpdateCommand.Parameters.Add(param);
            // A second parameter on column ID, this one reading the Original version. Example: a
            // row loaded with ID 5 and edited to ID 6 sends @ID 6 and @Original_ID 5, so the
            // statement finds the stored row 5 and gives it key 6.
            param = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            param.ParameterName = "@Original_ID";
            param.DbType = global::System.Data.DbType.Int32;
            param.Size = 4;
            param.IsNullable = true;
            param.SourceColumn = "ID";
            param.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            param.ParameterName = "@Original_lastname";
            param.Size = 20;
            param.IsNullable = true;
            param.SourceColumn = "lastname";
            param.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            param.ParameterName = "@Original_firstname";
            param.Size = 20;
            param.IsNullable = true;
            param.SourceColumn = "firstname";
            param.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            param.ParameterName = "@IsNull_phone";
            param.DbType = global::System.Data.DbType.Int32;
            param.Size = 20;
            param.IsNullable = true;
            param.SourceColumn = "phone";
            param.SourceVersion = global::System.Data.DataRowVersion.Original;
            param.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            param.ParameterName = "@Original_phone";
            param.Size = 20;
            param.IsNullable = true;
            param.SourceColumn = "phone";
            param.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            param.ParameterName = "@IsNull_mail";
            param.DbType = global::System.Data.DbType.Int32;
            param.Size = 40;
            param.IsNullable = true;
            param.SourceColumn = "mail";
            param.SourceVersion = global::System.Data.DataRowVersion.Original;
            param.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            param.ParameterName = "@Original_mail";
            param.Size = 40;
            param.IsNullable = true;
            param.SourceColumn = "mail";
            param.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            param.ParameterName = "@IsNull_address";
            param.DbType = global::System.Data.DbType.Int32;
            param.Size = 200;
            param.IsNullable = true;
            param.SourceColumn = "address";
            param.SourceVersion = global::System.Data.DataRowVersion.Original;
            param.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            param.ParameterName = "@Original_address";
            param.Size = 200;
            param.IsNullable = true;
            param.SourceColumn = "address";
            param.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            param.ParameterName = "@IsNull_note";
            param.DbType = global::System.Data.DbType.Int32;
            param.Size = 200;
            param.IsNullable = true;
            param.SourceColumn = "note";
            param.SourceVersion = global::System.Data.DataRowVersion.Original;
            param.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            param.ParameterName = "@Original_note";
            param.Size = 200;
            param.IsNullable = true;
            param.SourceColumn = "note";
            param.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(param);
        }
        
        /// <summary>
        /// Creates the connection object without opening it. Delete, Insert and the 14-argument
        /// Update open it themselves when it is not open, and the adapter's own Fill and Update
        /// open a closed connection and close it again.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitConnection() {
            this._connection = new global::FirebirdSql.Data.FirebirdClient.FbConnection();

            // The connection string comes from the application settings. Pointing at another
            // database means changing that setting, not this code.
            this._connection.ConnectionString = global::JalveLin.Properties.Settings.Default.cnnString;
        }
        
        /// <summary>
        /// Every command is bound to Connection as it is at this moment; a connection assigned
        /// later reaches them through the setter's loop. Commands 1 to 3 use the FbCommand
        /// constructor that takes text and connection, so they keep the default CommandType, which
        /// is Text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitCommandCollection() {
            // Index 0 is the select used by Fill and GetData.
            this._commandCollection = new global::FirebirdSql.Data.FirebirdClient.FbCommand[4];
            this._commandCollection[0] = new global::FirebirdSql.Data.FirebirdClient.FbCommand();
            // This read of Connection may create the connection from settings if nothing was
            // assigned before.
            this._commandCollection[0].Connection = this.Connection;
            // The identifiers are in double quotes, so Firebird matches them case-sensitively: the
            // table and its columns must exist with exactly these lower-case names. USER is also a
            // reserved word in SQL, so the table name cannot be left unquoted.
            this._commandCollection[0].CommandText = "SELECT \"ID\", \"lastname\", \"firstname\", \"phone\", \"mail\", \"address\", \"note\" FROM" +
                " \"user\"";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            // GEN_ID with step 1 advances the USER_ID generator and returns the new value.
            // RDB$DATABASE holds exactly one row, so the query yields exactly one value. Generator
            // increments are not undone by a rollback, so every run uses up a number whether or
            // not it is stored later.
            this._commandCollection[1] = new global::FirebirdSql.Data.FirebirdClient.FbCommand(@"SELECT GEN_ID(USER_ID, 1) FROM RDB$DATABASE", this.Connection);
            // Unlike the adapter's update command, this WHERE clause tests the ID alone. The row
            // is therefore overwritten whatever its other columns hold now, and no original values
            // are compared.
            this._commandCollection[2] = new global::FirebirdSql.Data.FirebirdClient.FbCommand(@"UPDATE ""user"" SET ""ID"" = @ID, ""lastname"" = @lastname, ""firstname"" = @firstname, ""phone"" = @phone, ""mail"" = @mail, ""address"" = @address, ""note"" = @note WHERE ""ID"" = @Original_ID", this.Connection);
            // Each parameter is built from its name, Firebird type, size and source column.
            // UpdateQuery sets them by index, so the order they are added in, @ID at 0 through
            // @note at 6, must match its assignments.
            this._commandCollection[2].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter("@ID", global::FirebirdSql.Data.FirebirdClient.FbDbType.Integer, 0, "ID"));
            this._commandCollection[2].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter("@lastname", global::FirebirdSql.Data.FirebirdClient.FbDbType.VarChar, 0, "lastname"));
            this._commandCollection[2].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter("@firstname", global::FirebirdSql.Data.FirebirdClient.FbDbType.VarChar, 0, "firstname"));
            this._commandCollection[2].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter("@phone", global::FirebirdSql.Data.FirebirdClient.FbDbType.VarChar, 0, "phone"));
            this._commandCollection[2].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter("@mail", global::FirebirdSql.Data.FirebirdClient.FbDbType.VarChar, 0, "mail"));
            this._commandCollection[2].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter("@address", global::FirebirdSql.Data.FirebirdClient.FbDbType.VarChar, 0, "address"));
            this._commandCollection[2].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter("@note", global::FirebirdSql.Data.FirebirdClient.FbDbType.VarChar, 0, "note"));
            // Index 7 holds the ID that selects the row. It may differ from @ID at index 0, in
            // which case the row moves to the new key.
            this._commandCollection[2].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter("@Original_ID", global::FirebirdSql.Data.FirebirdClient.FbDbType.Integer, 0, "Original_ID"));
            // Deletes by ID alone through its single parameter at index 0. The row is removed
            // regardless of any change made to it since it was read.
            this._commandCollection[3] = new global::FirebirdSql.Data.FirebirdClient.FbCommand(@"DELETE FROM ""user"" WHERE ""ID"" = @Original_ID", this.Connection);
            this._commandCollection[3].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter("@Original_ID", global::FirebirdSql.Data.FirebirdClient.FbDbType.Integer, 0, "Original_ID"));
        }
        
        /// <summary>
        /// Loads the rows into the caller's table through the adapter. The adapter's Fill opens a
        /// closed connection and closes it again, so the caller does not have to open anything.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, true)]
        public virtual int Fill(DatasetMaxiBox.userDataTable dataTable) {
            // InitAdapter never sets SelectCommand. It is assigned here on every call from
            // CommandCollection[0].
            this.Adapter.SelectCommand = this.CommandCollection[0];
            // With ClearBeforeFill false, rows already in the table stay and the loaded rows are
            // added to or merged with them.
            if ((this.ClearBeforeFill == true)) {
                // With a null dataTable and ClearBeforeFill true, this call throws
                // NullReferenceException before any query runs.
                dataTable.Clear();
            }
            // Returns the number of rows the adapter added or refreshed.
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, true)]
        public virtual DatasetMaxiBox.userDataTable GetData() {
            // GetData always fills a new table, so ClearBeforeFill has no effect here.
            this.Adapter.SelectCommand = this.CommandCollection[0];
            // The count that Fill returns is discarded. A query with no rows yields an empty table
            // rather than null.
            DatasetMaxiBox.userDataTable dataTable = new DatasetMaxiBox.userDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
        
        /// <summary>
        /// Returns the number of rows the adapter reports as written, over inserts, updates and
        /// deletes together. Each written row has its changes accepted, so a second call with no
        /// new edits sends nothing.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(DatasetMaxiBox.userDataTable dataTable) {
            // Each added, modified and deleted row goes through the insert, update or delete
            // command. If a row's update or delete affects zero rows, the adapter raises
            // DBConcurrencyException. Rows handled earlier in the same call have already been
            // written by then.
            return this.Adapter.Update(dataTable);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(DatasetMaxiBox dataSet) {
            // Only the data set's table named "user" is written. Pending changes in any other
            // table of the set stay pending.
            return this.Adapter.Update(dataSet, "user");
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(global::System.Data.DataRow dataRow) {
            // A single row is wrapped in an array and follows the same rules.
            return this.Adapter.Update(new global::System.Data.DataRow[] {
                        dataRow});
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(global::System.Data.DataRow[] dataRows) {
            // Rows are sent in array order, each according to its RowState, so unchanged rows are
            // skipped. An empty array writes nothing and returns 0.
            return this.Adapter.Update(dataRows);
        }
        
        /// <summary>
        /// Deletes by original values given as arguments instead of a DataRow, setting the delete
        /// command's eleven parameters by index. The command object is shared, so its parameters
        /// keep the values of the last call until the next call overwrites them.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Delete, true)]
        public virtual int Delete(int Original_ID, string Original_lastname, string Original_firstname, string Original_phone, string Original_mail, string Original_address, string Original_note) {
            ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.DeleteCommand.Parameters[0])).Value = ((int)(Original_ID));
            // lastname and firstname must not be null, because the WHERE clause compares them with
            // "=" and has no IS NULL branch. The exception comes after parameter 0 has been set
            // but before anything is sent.
            if ((Original_lastname == null)) {
                throw new global::System.ArgumentNullException("Original_lastname");
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.DeleteCommand.Parameters[1])).Value = ((string)(Original_lastname));
            }
            if ((Original_firstname == null)) {
                throw new global::System.ArgumentNullException("Original_firstname");
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.DeleteCommand.Parameters[2])).Value = ((string)(Original_firstname));
            }
            // A null original sets the flag to 1 and the value to DBNull, so only a row whose
            // phone is NULL matches. A non-null original sets the flag to 0 and passes the text.
            // mail, address and note below follow the same pattern.
            if ((Original_phone == null)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.DeleteCommand.Parameters[3])).Value = ((object)(1));
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.DeleteCommand.Parameters[4])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.DeleteCommand.Parameters[3])).Value = ((object)(0));
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.DeleteCommand.Parameters[4])).Value = ((string)(Original_phone));
            }
            if ((Original_mail == null)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.DeleteCommand.Parameters[5])).Value = ((object)(1));
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.DeleteCommand.Parameters[6])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.DeleteCommand.Parameters[5])).Value = ((object)(0));
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.DeleteCommand.Parameters[6])).Value = ((string)(Original_mail));
            }
            if ((Original_address == null)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.DeleteCommand.Parameters[7])).Value = ((object)(1));
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.DeleteCommand.Parameters[8])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.DeleteCommand.Parameters[7])).Value = ((object)(0));
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.DeleteCommand.Parameters[8])).Value = ((string)(Original_address));
            }
            if ((Original_note == null)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.DeleteCommand.Parameters[9])).Value = ((object)(1));
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.DeleteCommand.Parameters[10])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.DeleteCommand.Parameters[9])).Value = ((object)(0));
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.DeleteCommand.Parameters[10])).Value = ((string)(Original_note));
            }
            // The connection is opened only if it is not open yet, and closed afterwards only if
            // it was closed before. A connection the caller opened, for example around several
            // calls, therefore stays open. The finally block closes it even when the command
            // throws.
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.DeleteCommand.Connection.State;
            // Only the Open bit is tested, so a state that has Open together with another flag
            // counts as open and the connection is used as it is.
            if (((this.Adapter.DeleteCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                // Open runs before the try block. If opening fails, the exception leaves the
                // method without reaching the finally block.
                this.Adapter.DeleteCommand.Connection.Open();
            }
            try {
                // Returns the number of rows deleted. 0 means no stored row matched the given
                // originals; no exception is raised for that here.
                int returnValue = this.Adapter.DeleteCommand.ExecuteNonQuery();
                return returnValue;
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    this.Adapter.DeleteCommand.Connection.Close();
                }
            }
        }
        
        /// <summary>
        /// Inserts one row from plain values rather than from a DataRow, through the same insert
        /// command the adapter uses, setting its parameters 0 to 6 by index. Any int is accepted as
        /// ID; this method does not look for an existing row with the same key.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Insert, true)]
        public virtual int Insert(int ID, string lastname, string firstname, string phone, string mail, string address, string note) {
            ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[0])).Value = ((int)(ID));
            // lastname and firstname are required. The other columns are stored as NULL when null
            // is passed.
            if ((lastname == null)) {
                throw new global::System.ArgumentNullException("lastname");
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[1])).Value = ((string)(lastname));
            }
            if ((firstname == null)) {
                throw new global::System.ArgumentNullException("firstname");
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[2])).Value = ((string)(firstname));
            }
            // null is sent as DBNull.Value, so the column is stored as NULL.
            if ((phone == null)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[3])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[3])).Value = ((string)(phone));
            }
            // mail, address and note use parameters 4, 5 and 6 and follow the same null rule as
            // phone.
            if ((mail == null)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[4])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[4])).Value = ((string)(mail));
            }
            if ((address == null)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[5])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[5])).Value = ((string)(address));
            }
            if ((note == null)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[6])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[6])).Value = ((string)(note));
            }
            // Uses the same open and close bookkeeping as Delete.
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.InsertCommand.Connection.State;
            if (((this.Adapter.InsertCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                this.Adapter.InsertCommand.Connection.Open();
            }
            try {
                // For this single-row VALUES insert the count is 1 when it succeeds. A database
                // error, such as a rejected value, comes out of ExecuteNonQuery as an exception
                // instead.
                int returnValue = this.Adapter.InsertCommand.ExecuteNonQuery();
                return returnValue;
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    this.Adapter.InsertCommand.Connection.Close();
                }
            }
        }
        
        /// <summary>
        /// Writes one row from plain values: new values in parameters 0 to 6, originals in 7 to 17,
        /// then runs the command directly. Example: ID 12 with Original_ID 9 rewrites the row
        /// stored under 9 so that it is stored under 12, provided the other originals still match.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Update, true)]
        public virtual int Update(int ID, string lastname, string firstname, string phone, string mail, string address, string note, int Original_ID, string Original_lastname, string Original_firstname, string Original_phone, string Original_mail, string Original_address, string Original_note) {
            ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[0])).Value = ((int)(ID));
            // The new lastname and firstname are required. The other new values are written as
            // NULL when null is passed.
            if ((lastname == null)) {
                throw new global::System.ArgumentNullException("lastname");
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[1])).Value = ((string)(lastname));
            }
            if ((firstname == null)) {
                throw new global::System.ArgumentNullException("firstname");
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[2])).Value = ((string)(firstname));
            }
            // A null phone, mail, address or note is written as NULL. The new values need no
            // IsNull flags, because they appear only in SET and are never compared.
            if ((phone == null)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[3])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[3])).Value = ((string)(phone));
            }
            if ((mail == null)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[4])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[4])).Value = ((string)(mail));
            }
            if ((address == null)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[5])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[5])).Value = ((string)(address));
            }
            if ((note == null)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[6])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[6])).Value = ((string)(note));
            }
            ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[7])).Value = ((int)(Original_ID));
            // The original values start at index 7. For the optional columns, a null original sets
            // the flag to 1, the same as in Delete.
            if ((Original_lastname == null)) {
                throw new global::System.ArgumentNullException("Original_lastname");
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[8])).Value = ((string)(Original_lastname));
            }
            if ((Original_firstname == null)) {
                throw new global::System.ArgumentNullException("Original_firstname");
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[9])).Value = ((string)(Original_firstname));
            }
            // Example: an Original_phone of "123" sets parameter 10 to 0 and parameter 11 to
            // "123", while null sets 10 to 1 and 11 to DBNull.
            if ((Original_phone == null)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[10])).Value = ((object)(1));
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[11])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[10])).Value = ((object)(0));
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[11])).Value = ((string)(Original_phone));
            }
            if ((Original_mail == null)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[12])).Value = ((object)(1));
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[13])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[12])).Value = ((object)(0));
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[13])).Value = ((string)(Original_mail));
            }
            if ((Original_address == null)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[14])).Value = ((object)(1));
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[15])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[14])).Value = ((object)(0));
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[15])).Value = ((string)(Original_address));
            }
            if ((Original_note == null)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[16])).Value = ((object)(1));
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[17])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[16])).Value = ((object)(0));
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[17])).Value = ((string)(Original_note));
            }
            // Same open and close bookkeeping as Delete and Insert.
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.UpdateCommand.Connection.State;
            if (((this.Adapter.UpdateCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                this.Adapter.UpdateCommand.Connection.Open();
            }
            try {
                // 0 means no stored row has this ID together with the given original values, so
                // nothing was changed.
                int returnValue = this.Adapter.UpdateCommand.ExecuteNonQuery();
                return returnValue;
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    this.Adapter.UpdateCommand.Connection.Close();
                }
            }
        }
        
        /// <summary>
        /// Every null rule and exception of the 14-argument overload applies unchanged, because
        /// each argument is passed straight through to it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Update, true)]
        public virtual int Update(string lastname, string firstname, string phone, string mail, string address, string note, int Original_ID, string Original_lastname, string Original_firstname, string Original_phone, string Original_mail, string Original_address, string Original_note) {
            // This overload keeps the key: Original_ID is passed as both the new and the original
            // ID. Example: with Original_ID 7 the statement sets ID = 7 where ID = 7 and the other
            // originals match, so ID never changes.
            return this.Update(Original_ID, lastname, firstname, phone, mail, address, note, Original_ID, Original_lastname, Original_firstname, Original_phone, Original_mail, Original_address, Original_note);
        }

        /// <summary>
        /// Passes command 1 to AdapterCommand.GetID and returns its result unchanged, null
        /// included. Each call runs the generator query, so every call advances USER_ID by one,
        /// even when the number is never used.
        /// </summary>
        public virtual long? GetUserID() {
            return AdapterCommand.GetID(this.CommandCollection[1]);
        }

        /// <summary>
        /// Overwrites the row stored under Original_ID with the given values, without checking its
        /// other columns. Returns whatever AdapterCommand.Execute reports for command 2. Unlike
        /// Insert and the adapter-based Update, a null lastname or firstname does not throw here:
        /// it is sent as DBNull like every other text value.
        /// </summary>
        public virtual int UpdateQuery(int ID, string lastname, string firstname, string phone, string mail, string address, string note, int Original_ID) {
            // The indexes below follow the order in which InitCommandCollection added the
            // parameters to command 2.
            global::FirebirdSql.Data.FirebirdClient.FbParameterCollection parameters = this.CommandCollection[2].Parameters;
            parameters[0].Value = ID;
            // The ?? operator turns a null string into DBNull.Value, which is how ADO.NET
            // represents a database NULL in a parameter.
            parameters[1].Value = ((object)(lastname)) ?? global::System.DBNull.Value;
            parameters[2].Value = ((object)(firstname)) ?? global::System.DBNull.Value;
            parameters[3].Value = ((object)(phone)) ?? global::System.DBNull.Value;
            parameters[4].Value = ((object)(mail)) ?? global::System.DBNull.Value;
            parameters[5].Value = ((object)(address)) ?? global::System.DBNull.Value;
            parameters[6].Value = ((object)(note)) ?? global::System.DBNull.Value;
            // Example: ID 4 with Original_ID 4 edits row 4 in place and keeps its key. If no row
            // has ID 4, the WHERE clause matches nothing and nothing changes.
            parameters[7].Value = Original_ID;
            return AdapterCommand.Execute(this.CommandCollection[2]);
        }

        /// <summary>
        /// Removes the row with the given ID, whatever its other values are, and returns whatever
        /// AdapterCommand.Execute reports for command 3.
        /// </summary>
        public virtual int DeleteQuery(int Original_ID) {
            global::FirebirdSql.Data.FirebirdClient.FbParameterCollection parameters = this.CommandCollection[3].Parameters;
            // An ID with no stored row deletes nothing, because the WHERE clause then matches no
            // row.
            parameters[0].Value = Original_ID;
            return AdapterCommand.Execute(this.CommandCollection[3]);
        }
    }
    
#pragma warning restore 1591
}
