namespace JalveLin.DatasetMaxiBoxTableAdapters {
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    public partial class eventTableAdapter : global::System.ComponentModel.Component {
        private global::FirebirdSql.Data.FirebirdClient.FbDataAdapter _adapter;
        private global::FirebirdSql.Data.FirebirdClient.FbConnection _connection;
        private global::FirebirdSql.Data.FirebirdClient.FbCommand[] _commandCollection;
        private bool _clearBeforeFill;

        public eventTableAdapter() {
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
            this._adapter.InsertCommand = new global::FirebirdSql.Data.FirebirdClient.FbCommand(@"INSERT INTO ""event"" (""event_id"", ""event_system_id"", ""type"", ""result"", ""date"", ""time"", ""audit_id"") VALUES (@event_id, @event_system_id, @type, @result, @date, @time, @audit_id)", this.Connection);
            this._adapter.InsertCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter("@event_id", global::FirebirdSql.Data.FirebirdClient.FbDbType.Integer, 0, "event_id"));
            this._adapter.InsertCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter("@event_system_id", global::FirebirdSql.Data.FirebirdClient.FbDbType.Integer, 0, "event_system_id"));
            this._adapter.InsertCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter("@type", global::FirebirdSql.Data.FirebirdClient.FbDbType.SmallInt, 0, "type"));
            this._adapter.InsertCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter("@result", global::FirebirdSql.Data.FirebirdClient.FbDbType.SmallInt, 0, "result"));
            this._adapter.InsertCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter("@date", global::FirebirdSql.Data.FirebirdClient.FbDbType.Date, 0, "date"));
            this._adapter.InsertCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter("@time", global::FirebirdSql.Data.FirebirdClient.FbDbType.Time, 0, "time"));
            this._adapter.InsertCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter("@audit_id", global::FirebirdSql.Data.FirebirdClient.FbDbType.Integer, 0, "audit_id"));
        }

        private void InitConnection() {
            this._connection = new global::FirebirdSql.Data.FirebirdClient.FbConnection(global::JalveLin.Properties.Settings.Default.cnnString);
        }

        private void InitCommandCollection() {
            this._commandCollection = new global::FirebirdSql.Data.FirebirdClient.FbCommand[1];
            this._commandCollection[0] = new global::FirebirdSql.Data.FirebirdClient.FbCommand(@"SELECT GEN_ID(EVENT_ID, 1) FROM RDB$DATABASE", this.Connection);
        }

        public virtual int Insert(int event_id, global::System.Nullable<int> event_system_id, global::System.Nullable<short> type, global::System.Nullable<short> result, global::System.Nullable<global::System.DateTime> date, global::System.Nullable<global::System.DateTime> time, global::System.Nullable<int> audit_id) {
            global::FirebirdSql.Data.FirebirdClient.FbParameterCollection parameters = this.Adapter.InsertCommand.Parameters;
            parameters[0].Value = event_id;
            parameters[1].Value = ((object)(event_system_id)) ?? global::System.DBNull.Value;
            parameters[2].Value = ((object)(type)) ?? global::System.DBNull.Value;
            parameters[3].Value = ((object)(result)) ?? global::System.DBNull.Value;
            parameters[4].Value = ((object)(date)) ?? global::System.DBNull.Value;
            parameters[5].Value = ((object)(time)) ?? global::System.DBNull.Value;
            parameters[6].Value = ((object)(audit_id)) ?? global::System.DBNull.Value;
            return AdapterCommand.Execute(this.Adapter.InsertCommand);
        }

        public virtual long? GetEventID() {
            return AdapterCommand.GetID(this.CommandCollection[0]);
        }
    }
}
