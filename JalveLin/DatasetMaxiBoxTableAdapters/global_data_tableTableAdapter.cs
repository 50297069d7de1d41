namespace JalveLin.DatasetMaxiBoxTableAdapters {
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    public partial class global_data_tableTableAdapter : global::System.ComponentModel.Component {
        private global::FirebirdSql.Data.FirebirdClient.FbDataAdapter _adapter;
        private global::FirebirdSql.Data.FirebirdClient.FbConnection _connection;
        private global::FirebirdSql.Data.FirebirdClient.FbCommand[] _commandCollection;
        private bool _clearBeforeFill;

        public global_data_tableTableAdapter() {
            this.ClearBeforeFill = true;
        }

        private global::FirebirdSql.Data.FirebirdClient.FbDataAdapter Adapter {
            get {
                if ((this._adapter == null)) {
                    this.InitAdapter();
                }
                return this._adapter;
            }
        }

        internal global::FirebirdSql.Data.FirebirdClient.FbConnection Connection {
            get {
                if ((this._connection == null)) {
                    this.InitConnection();
                }
                return this._connection;
            }
            set {
                this._connection = value;
                if ((this.Adapter.InsertCommand != null)) {
                    this.Adapter.InsertCommand.Connection = value;
                }
                if ((this.Adapter.DeleteCommand != null)) {
                    this.Adapter.DeleteCommand.Connection = value;
                }
                if ((this.Adapter.UpdateCommand != null)) {
                    this.Adapter.UpdateCommand.Connection = value;
                }
                for (int i = 0; (i < this.CommandCollection.Length); i = (i + 1)) {
                    if ((this.CommandCollection[i] != null)) {
                        this.CommandCollection[i].Connection = value;
                    }
                }
            }
        }

        protected global::FirebirdSql.Data.FirebirdClient.FbCommand[] CommandCollection {
            get {
                if ((this._commandCollection == null)) {
                    this.InitCommandCollection();
                }
                return this._commandCollection;
            }
        }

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
            this._adapter.InsertCommand = new global::FirebirdSql.Data.FirebirdClient.FbCommand(@"INSERT INTO ""global_data_table"" (""ID"", ""customer_code"", ""machine_code"", ""reader_code"", ""sys_id"", ""type"", ""result"", ""date"", ""time"", ""key_customer_code"", ""department_code"", ""key_number"", ""start_value"", ""final_value"", ""value"", ""mult"", ""selection_number"", ""selection_name"", ""discount_type"", ""discount_value"", ""user_id"") VALUES (@ID, @customer_code, @machine_code, @reader_code, @sys_id, @type, @result, @date, @time, @key_customer_code, @department_code, @key_number, @start_value, @final_value, @value, @mult, @selection_number, @selection_name, @discount_type, @discount_value, @user_id)", this.Connection);
            this._adapter.InsertCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter("@ID", global::FirebirdSql.Data.FirebirdClient.FbDbType.Integer, 0, "ID"));
            this._adapter.InsertCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter("@customer_code", global::FirebirdSql.Data.FirebirdClient.FbDbType.Integer, 0, "customer_code"));
            this._adapter.InsertCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter("@machine_code", global::FirebirdSql.Data.FirebirdClient.FbDbType.VarChar, 0, "machine_code"));
            this._adapter.InsertCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter("@reader_code", global::FirebirdSql.Data.FirebirdClient.FbDbType.VarChar, 0, "reader_code"));
            this._adapter.InsertCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter("@sys_id", global::FirebirdSql.Data.FirebirdClient.FbDbType.SmallInt, 0, "sys_id"));
            this._adapter.InsertCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter("@type", global::FirebirdSql.Data.FirebirdClient.FbDbType.SmallInt, 0, "type"));
            this._adapter.InsertCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter("@result", global::FirebirdSql.Data.FirebirdClient.FbDbType.SmallInt, 0, "result"));
            this._adapter.InsertCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter("@date", global::FirebirdSql.Data.FirebirdClient.FbDbType.Date, 0, "date"));
            this._adapter.InsertCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter("@time", global::FirebirdSql.Data.FirebirdClient.FbDbType.Time, 0, "time"));
            this._adapter.InsertCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter("@key_customer_code", global::FirebirdSql.Data.FirebirdClient.FbDbType.Integer, 0, "key_customer_code"));
            this._adapter.InsertCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter("@department_code", global::FirebirdSql.Data.FirebirdClient.FbDbType.SmallInt, 0, "department_code"));
            this._adapter.InsertCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter("@key_number", global::FirebirdSql.Data.FirebirdClient.FbDbType.Integer, 0, "key_number"));
            this._adapter.InsertCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter("@start_value", global::FirebirdSql.Data.FirebirdClient.FbDbType.Integer, 0, "start_value"));
            this._adapter.InsertCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter("@final_value", global::FirebirdSql.Data.FirebirdClient.FbDbType.Integer, 0, "final_value"));
            this._adapter.InsertCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter("@value", global::FirebirdSql.Data.FirebirdClient.FbDbType.Integer, 0, "value"));
            this._adapter.InsertCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter("@mult", global::FirebirdSql.Data.FirebirdClient.FbDbType.SmallInt, 0, "mult"));
            this._adapter.InsertCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter("@selection_number", global::FirebirdSql.Data.FirebirdClient.FbDbType.SmallInt, 0, "selection_number"));
            this._adapter.InsertCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter("@selection_name", global::FirebirdSql.Data.FirebirdClient.FbDbType.VarChar, 0, "selection_name"));
            this._adapter.InsertCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter("@discount_type", global::FirebirdSql.Data.FirebirdClient.FbDbType.SmallInt, 0, "discount_type"));
            this._adapter.InsertCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter("@discount_value", global::FirebirdSql.Data.FirebirdClient.FbDbType.Integer, 0, "discount_value"));
            this._adapter.InsertCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter("@user_id", global::FirebirdSql.Data.FirebirdClient.FbDbType.Integer, 0, "user_id"));
        }

        private void InitConnection() {
            this._connection = new global::FirebirdSql.Data.FirebirdClient.FbConnection(global::JalveLin.Properties.Settings.Default.cnnString);
        }

        private void InitCommandCollection() {
            this._commandCollection = new global::FirebirdSql.Data.FirebirdClient.FbCommand[0];
        }

        public virtual int Insert(int ID, global::System.Nullable<int> customer_code, string machine_code, string reader_code, global::System.Nullable<short> sys_id, global::System.Nullable<short> type, global::System.Nullable<short> result, global::System.Nullable<global::System.DateTime> date, global::System.Nullable<global::System.DateTime> time, global::System.Nullable<int> key_customer_code, global::System.Nullable<short> department_code, global::System.Nullable<int> key_number, global::System.Nullable<int> start_value, global::System.Nullable<int> final_value, global::System.Nullable<int> value, global::System.Nullable<short> mult, global::System.Nullable<short> selection_number, string selection_name, global::System.Nullable<short> discount_type, global::System.Nullable<int> discount_value, global::System.Nullable<int> user_id) {
            global::FirebirdSql.Data.FirebirdClient.FbParameterCollection parameters = this.Adapter.InsertCommand.Parameters;
            parameters[0].Value = ID;
            parameters[1].Value = ((object)(customer_code)) ?? global::System.DBNull.Value;
            parameters[2].Value = ((object)(machine_code)) ?? global::System.DBNull.Value;
            parameters[3].Value = ((object)(reader_code)) ?? global::System.DBNull.Value;
            parameters[4].Value = ((object)(sys_id)) ?? global::System.DBNull.Value;
            parameters[5].Value = ((object)(type)) ?? global::System.DBNull.Value;
            parameters[6].Value = ((object)(result)) ?? global::System.DBNull.Value;
            parameters[7].Value = ((object)(date)) ?? global::System.DBNull.Value;
            parameters[8].Value = ((object)(time)) ?? global::System.DBNull.Value;
            parameters[9].Value = ((object)(key_customer_code)) ?? global::System.DBNull.Value;
            parameters[10].Value = ((object)(department_code)) ?? global::System.DBNull.Value;
            parameters[11].Value = ((object)(key_number)) ?? global::System.DBNull.Value;
            parameters[12].Value = ((object)(start_value)) ?? global::System.DBNull.Value;
            parameters[13].Value = ((object)(final_value)) ?? global::System.DBNull.Value;
            parameters[14].Value = ((object)(value)) ?? global::System.DBNull.Value;
            parameters[15].Value = ((object)(mult)) ?? global::System.DBNull.Value;
            parameters[16].Value = ((object)(selection_number)) ?? global::System.DBNull.Value;
            parameters[17].Value = ((object)(selection_name)) ?? global::System.DBNull.Value;
            parameters[18].Value = ((object)(discount_type)) ?? global::System.DBNull.Value;
            parameters[19].Value = ((object)(discount_value)) ?? global::System.DBNull.Value;
            parameters[20].Value = ((object)(user_id)) ?? global::System.DBNull.Value;
            return AdapterCommand.Execute(this.Adapter.InsertCommand);
        }
    }
}
