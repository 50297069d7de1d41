namespace JalveLin.DatasetMaxiBoxTableAdapters {
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    public partial class otherTableAdapter : global::System.ComponentModel.Component {
        private global::FirebirdSql.Data.FirebirdClient.FbDataAdapter _adapter;
        private global::FirebirdSql.Data.FirebirdClient.FbConnection _connection;
        private global::FirebirdSql.Data.FirebirdClient.FbCommand[] _commandCollection;
        private bool _clearBeforeFill;

        public otherTableAdapter() {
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
            this._adapter.InsertCommand = new global::FirebirdSql.Data.FirebirdClient.FbCommand(@"INSERT INTO ""other"" (""other_id"", ""start_value"", ""final_value"", ""value"") VALUES (@other_id, @start_value, @final_value, @value)", this.Connection);
            this._adapter.InsertCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter("@other_id", global::FirebirdSql.Data.FirebirdClient.FbDbType.Integer, 0, "other_id"));
            this._adapter.InsertCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter("@start_value", global::FirebirdSql.Data.FirebirdClient.FbDbType.Integer, 0, "start_value"));
            this._adapter.InsertCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter("@final_value", global::FirebirdSql.Data.FirebirdClient.FbDbType.Integer, 0, "final_value"));
            this._adapter.InsertCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter("@value", global::FirebirdSql.Data.FirebirdClient.FbDbType.Integer, 0, "value"));
        }

        private void InitConnection() {
            this._connection = new global::FirebirdSql.Data.FirebirdClient.FbConnection(global::JalveLin.Properties.Settings.Default.cnnString);
        }

        private void InitCommandCollection() {
            this._commandCollection = new global::FirebirdSql.Data.FirebirdClient.FbCommand[0];
        }

        public virtual int Insert(int other_id, global::System.Nullable<int> start_value, global::System.Nullable<int> final_value, global::System.Nullable<int> value) {
            global::FirebirdSql.Data.FirebirdClient.FbParameterCollection parameters = this.Adapter.InsertCommand.Parameters;
            parameters[0].Value = other_id;
            parameters[1].Value = ((object)(start_value)) ?? global::System.DBNull.Value;
            parameters[2].Value = ((object)(final_value)) ?? global::System.DBNull.Value;
            parameters[3].Value = ((object)(value)) ?? global::System.DBNull.Value;
            return AdapterCommand.Execute(this.Adapter.InsertCommand);
        }
    }
}
