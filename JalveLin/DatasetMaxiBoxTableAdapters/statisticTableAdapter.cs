namespace JalveLin.DatasetMaxiBoxTableAdapters {
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    public partial class statisticTableAdapter : global::System.ComponentModel.Component {
        private global::FirebirdSql.Data.FirebirdClient.FbDataAdapter _adapter;
        private global::FirebirdSql.Data.FirebirdClient.FbConnection _connection;
        private global::FirebirdSql.Data.FirebirdClient.FbCommand[] _commandCollection;
        private bool _clearBeforeFill;

        public statisticTableAdapter() {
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
            this._adapter.InsertCommand = new global::FirebirdSql.Data.FirebirdClient.FbCommand(@"INSERT INTO ""statistic"" (""statistic_id"", ""date"", ""time"", ""operator_number"", ""operator_name"", ""filename_box"", ""filename_aed"", ""resettable_audits"", ""historical_audits"", ""historical_data"", ""parse_error"") VALUES (@statistic_id, @date, @time, @operator_number, @operator_name, @filename_box, @filename_aed, @resettable_audits, @historical_audits, @historical_data, @parse_error)", this.Connection);
            this._adapter.InsertCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter("@statistic_id", global::FirebirdSql.Data.FirebirdClient.FbDbType.Integer, 0, "statistic_id"));
            this._adapter.InsertCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter("@date", global::FirebirdSql.Data.FirebirdClient.FbDbType.Date, 0, "date"));
            this._adapter.InsertCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter("@time", global::FirebirdSql.Data.FirebirdClient.FbDbType.Time, 0, "time"));
            this._adapter.InsertCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter("@operator_number", global::FirebirdSql.Data.FirebirdClient.FbDbType.VarChar, 0, "operator_number"));
            this._adapter.InsertCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter("@operator_name", global::FirebirdSql.Data.FirebirdClient.FbDbType.VarChar, 0, "operator_name"));
            this._adapter.InsertCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter("@filename_box", global::FirebirdSql.Data.FirebirdClient.FbDbType.VarChar, 0, "filename_box"));
            this._adapter.InsertCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter("@filename_aed", global::FirebirdSql.Data.FirebirdClient.FbDbType.VarChar, 0, "filename_aed"));
            this._adapter.InsertCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter("@resettable_audits", global::FirebirdSql.Data.FirebirdClient.FbDbType.Integer, 0, "resettable_audits"));
            this._adapter.InsertCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter("@historical_audits", global::FirebirdSql.Data.FirebirdClient.FbDbType.Integer, 0, "historical_audits"));
            this._adapter.InsertCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter("@historical_data", global::FirebirdSql.Data.FirebirdClient.FbDbType.SmallInt, 0, "historical_data"));
            this._adapter.InsertCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter("@parse_error", global::FirebirdSql.Data.FirebirdClient.FbDbType.SmallInt, 0, "parse_error"));
        }

        private void InitConnection() {
            this._connection = new global::FirebirdSql.Data.FirebirdClient.FbConnection(global::JalveLin.Properties.Settings.Default.cnnString);
        }

        private void InitCommandCollection() {
            this._commandCollection = new global::FirebirdSql.Data.FirebirdClient.FbCommand[2];
            this._commandCollection[0] = new global::FirebirdSql.Data.FirebirdClient.FbCommand(@"SELECT ""statistic_id"", ""date"", ""date"" + ""time"" AS ""time"", ""operator_number"", ""operator_name"", ""filename_box"", ""filename_aed"", ""resettable_audits"", ""historical_audits"", ""historical_data"", ""parse_error"" FROM ""statistic""", this.Connection);
            this._commandCollection[1] = new global::FirebirdSql.Data.FirebirdClient.FbCommand(@"SELECT GEN_ID(STATISTIC_ID, 1) FROM RDB$DATABASE", this.Connection);
        }

        public virtual int Insert(int statistic_id, global::System.DateTime date, global::System.DateTime time, string operator_number, string operator_name, string filename_box, string filename_aed, int resettable_audits, int historical_audits, short historical_data, short parse_error) {
            global::FirebirdSql.Data.FirebirdClient.FbParameterCollection parameters = this.Adapter.InsertCommand.Parameters;
            parameters[0].Value = statistic_id;
            parameters[1].Value = date;
            parameters[2].Value = time;
            parameters[3].Value = ((object)(operator_number)) ?? global::System.DBNull.Value;
            parameters[4].Value = ((object)(operator_name)) ?? global::System.DBNull.Value;
            parameters[5].Value = ((object)(filename_box)) ?? global::System.DBNull.Value;
            parameters[6].Value = ((object)(filename_aed)) ?? global::System.DBNull.Value;
            parameters[7].Value = resettable_audits;
            parameters[8].Value = historical_audits;
            parameters[9].Value = historical_data;
            parameters[10].Value = parse_error;
            return AdapterCommand.Execute(this.Adapter.InsertCommand);
        }

        public virtual int Fill(DatasetMaxiBox.statisticDataTable dataTable) {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            return this.Adapter.Fill(dataTable);
        }

        public virtual long? GetStatisticID() {
            return AdapterCommand.GetID(this.CommandCollection[1]);
        }
    }
}
