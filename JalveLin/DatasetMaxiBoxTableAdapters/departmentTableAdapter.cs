namespace JalveLin.DatasetMaxiBoxTableAdapters {
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    public partial class departmentTableAdapter : global::System.ComponentModel.Component {
        private global::FirebirdSql.Data.FirebirdClient.FbDataAdapter _adapter;
        private global::FirebirdSql.Data.FirebirdClient.FbConnection _connection;
        private global::FirebirdSql.Data.FirebirdClient.FbCommand[] _commandCollection;
        private bool _clearBeforeFill;

        public departmentTableAdapter() {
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
            this._adapter.InsertCommand = new global::FirebirdSql.Data.FirebirdClient.FbCommand(@"INSERT INTO ""department"" (""department_code"", ""customer_code"", ""description"") VALUES (@department_code, @customer_code, @description)", this.Connection);
            this._adapter.InsertCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter("@department_code", global::FirebirdSql.Data.FirebirdClient.FbDbType.Integer, 0, "department_code"));
            this._adapter.InsertCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter("@customer_code", global::FirebirdSql.Data.FirebirdClient.FbDbType.Integer, 0, "customer_code"));
            this._adapter.InsertCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter("@description", global::FirebirdSql.Data.FirebirdClient.FbDbType.VarChar, 0, "description"));
        }

        private void InitConnection() {
            this._connection = new global::FirebirdSql.Data.FirebirdClient.FbConnection(global::JalveLin.Properties.Settings.Default.cnnString);
        }

        private void InitCommandCollection() {
            this._commandCollection = new global::FirebirdSql.Data.FirebirdClient.FbCommand[3];
            this._commandCollection[0] = new global::FirebirdSql.Data.FirebirdClient.FbCommand(@"SELECT ""department_code"", ""customer_code"", ""description"" FROM ""department""", this.Connection);
            this._commandCollection[1] = new global::FirebirdSql.Data.FirebirdClient.FbCommand(@"UPDATE ""department"" SET ""department_code"" = @department_code, ""customer_code"" = @customer_code, ""description"" = @description WHERE ""department_code"" = @Original_department_code AND ""customer_code"" = @Original_customer_code", this.Connection);
            this._commandCollection[1].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter("@department_code", global::FirebirdSql.Data.FirebirdClient.FbDbType.Integer, 0, "department_code"));
            this._commandCollection[1].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter("@customer_code", global::FirebirdSql.Data.FirebirdClient.FbDbType.Integer, 0, "customer_code"));
            this._commandCollection[1].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter("@description", global::FirebirdSql.Data.FirebirdClient.FbDbType.VarChar, 0, "description"));
            this._commandCollection[1].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter("@Original_department_code", global::FirebirdSql.Data.FirebirdClient.FbDbType.Integer, 0, "Original_department_code"));
            this._commandCollection[1].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter("@Original_customer_code", global::FirebirdSql.Data.FirebirdClient.FbDbType.Integer, 0, "Original_customer_code"));
            this._commandCollection[2] = new global::FirebirdSql.Data.FirebirdClient.FbCommand(@"DELETE FROM ""department"" WHERE ""department_code"" = @Original_department_code AND ""customer_code"" = @Original_customer_code", this.Connection);
            this._commandCollection[2].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter("@Original_department_code", global::FirebirdSql.Data.FirebirdClient.FbDbType.Integer, 0, "Original_department_code"));
            this._commandCollection[2].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter("@Original_customer_code", global::FirebirdSql.Data.FirebirdClient.FbDbType.Integer, 0, "Original_customer_code"));
        }

        public virtual int Fill(DatasetMaxiBox.departmentDataTable dataTable) {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            return this.Adapter.Fill(dataTable);
        }

        public virtual int Insert(int department_code, int customer_code, string description) {
            global::FirebirdSql.Data.FirebirdClient.FbParameterCollection parameters = this.Adapter.InsertCommand.Parameters;
            parameters[0].Value = department_code;
            parameters[1].Value = customer_code;
            parameters[2].Value = ((object)(description)) ?? global::System.DBNull.Value;
            return AdapterCommand.Execute(this.Adapter.InsertCommand);
        }

        public virtual int UpdateQuery(int department_code, int customer_code, string description, int Original_department_code, int Original_customer_code) {
            global::FirebirdSql.Data.FirebirdClient.FbParameterCollection parameters = this.CommandCollection[1].Parameters;
            parameters[0].Value = department_code;
            parameters[1].Value = customer_code;
            parameters[2].Value = ((object)(description)) ?? global::System.DBNull.Value;
            parameters[3].Value = Original_department_code;
            parameters[4].Value = Original_customer_code;
            return AdapterCommand.Execute(this.CommandCollection[1]);
        }

        public virtual int DeleteQuery(int Original_department_code, int Original_customer_code) {
            global::FirebirdSql.Data.FirebirdClient.FbParameterCollection parameters = this.CommandCollection[2].Parameters;
            parameters[0].Value = Original_department_code;
            parameters[1].Value = Original_customer_code;
            return AdapterCommand.Execute(this.CommandCollection[2]);
        }
    }
}
