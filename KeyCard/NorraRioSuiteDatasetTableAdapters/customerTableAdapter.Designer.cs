#pragma warning disable 1591

namespace JalveLin.DatasetMaxiBoxTableAdapters {
    
    
    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    [global::System.ComponentModel.DesignerAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterDesigner, Microsoft.VSDesigne" +
        "r, Version=8.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public class customerTableAdapter : global::System.ComponentModel.Component {
        
        private global::FirebirdSql.Data.FirebirdClient.FbDataAdapter _adapter;
        
        private global::FirebirdSql.Data.FirebirdClient.FbConnection _connection;
        
        private global::FirebirdSql.Data.FirebirdClient.FbCommand[] _commandCollection;

        private bool _clearBeforeFill;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public customerTableAdapter() {
            this.ClearBeforeFill = true;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::FirebirdSql.Data.FirebirdClient.FbDataAdapter Adapter {
            get {
                if ((this._adapter == null)) {
                    this.InitAdapter();
                }
                return this._adapter;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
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
                        ((global::FirebirdSql.Data.FirebirdClient.FbCommand)(this.CommandCollection[i])).Connection = value;
                    }
                }
            }
        }
        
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
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitAdapter() {
            this._adapter = new global::FirebirdSql.Data.FirebirdClient.FbDataAdapter();
            global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "customer";
            tableMapping.ColumnMappings.Add("customer_code", "customer_code");
            tableMapping.ColumnMappings.Add("name", "name");
            tableMapping.ColumnMappings.Add("address", "address");
            this._adapter.TableMappings.Add(tableMapping);
            this._adapter.DeleteCommand = new global::FirebirdSql.Data.FirebirdClient.FbCommand();
            this._adapter.DeleteCommand.Connection = this.Connection;
            this._adapter.DeleteCommand.CommandText = @"DELETE FROM ""customer"" WHERE ((""customer_code"" = @Original_customer_code) AND ((@IsNull_name = 1 AND ""name"" IS NULL) OR (""name"" = @Original_name)) AND ((@IsNull_address = 1 AND ""address"" IS NULL) OR (""address"" = @Original_address)))";
            this._adapter.DeleteCommand.CommandType = global::System.Data.CommandType.Text;
            global::FirebirdSql.Data.FirebirdClient.FbParameter p0 = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            p0.ParameterName = "@Original_customer_code";
            p0.DbType = System.Data.DbType.Int32;
            p0.Size = 4;
            p0.IsNullable = true;
            p0.SourceColumn = "customer_code";
            p0.SourceVersion = System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(p0);
            global::FirebirdSql.Data.FirebirdClient.FbParameter p1 = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            p1.ParameterName = "@IsNull_name";
            p1.DbType = System.Data.DbType.Int32;
            p1.Size = 50;
            p1.IsNullable = true;
            p1.SourceColumn = "name";
            p1.SourceVersion = System.Data.DataRowVersion.Original;
            p1.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(p1);
            global::FirebirdSql.Data.FirebirdClient.FbParameter p2 = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            p2.ParameterName = "@Original_name";
            p2.Size = 50;
            p2.IsNullable = true;
            p2.SourceColumn = "name";
            p2.SourceVersion = System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(p2);
            global::FirebirdSql.Data.FirebirdClient.FbParameter p3 = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            p3.ParameterName = "@IsNull_address";
            p3.DbType = System.Data.DbType.Int32;
            p3.Size = 80;
            p3.IsNullable = true;
            p3.SourceColumn = "address";
            p3.SourceVersion = System.Data.DataRowVersion.Original;
            p3.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(p3);
            global::FirebirdSql.Data.FirebirdClient.FbParameter p4 = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            p4.ParameterName = "@Original_address";
            p4.Size = 80;
            p4.IsNullable = true;
            p4.SourceColumn = "address";
            p4.SourceVersion = System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(p4);
            this._adapter.InsertCommand = new global::FirebirdSql.Data.FirebirdClient.FbCommand();
            this._adapter.InsertCommand.Connection = this.Connection;
            this._adapter.InsertCommand.CommandText = "INSERT INTO \"customer\" (\"customer_code\", \"name\", \"address\") VALUES (@customer_co" +
                "de, @name, @address)";
            this._adapter.InsertCommand.CommandType = global::System.Data.CommandType.Text;
            global::FirebirdSql.Data.FirebirdClient.FbParameter p5 = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            p5.ParameterName = "@customer_code";
            p5.DbType = System.Data.DbType.Int32;
            p5.Size = 4;
            p5.IsNullable = true;
            p5.SourceColumn = "customer_code";
            this._adapter.InsertCommand.Parameters.Add(p5);
            global::FirebirdSql.Data.FirebirdClient.FbParameter p6 = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            p6.ParameterName = "@name";
            p6.Size = 50;
            p6.IsNullable = true;
            p6.SourceColumn = "name";
            this._adapter.InsertCommand.Parameters.Add(p6);
            global::FirebirdSql.Data.FirebirdClient.FbParameter p7 = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            p7.ParameterName = "@address";
            p7.Size = 80;
            p7.IsNullable = true;
            p7.SourceColumn = "address";
            this._adapter.InsertCommand.Parameters.Add(p7);
            this._adapter.UpdateCommand = new global::FirebirdSql.Data.FirebirdClient.FbCommand();
            this._adapter.UpdateCommand.Connection = this.Connection;
            this._adapter.UpdateCommand.CommandText = @"UPDATE ""customer"" SET ""customer_code"" = @customer_code, ""name"" = @name, ""address"" = @address WHERE ((""customer_code"" = @Original_customer_code) AND ((@IsNull_name = 1 AND ""name"" IS NULL) OR (""name"" = @Original_name)) AND ((@IsNull_address = 1 AND ""address"" IS NULL) OR (""address"" = @Original_address)))";
            this._adapter.UpdateCommand.CommandType = global::System.Data.CommandType.Text;
            global::FirebirdSql.Data.FirebirdClient.FbParameter p8 = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            p8.ParameterName = "@customer_code";
            p8.DbType = System.Data.DbType.Int32;
            p8.Size = 4;
            p8.IsNullable = true;
            p8.SourceColumn = "customer_code";
            this._adapter.UpdateCommand.Parameters.Add(p8);
            global::FirebirdSql.Data.FirebirdClient.FbParameter p9 = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            p9.ParameterName = "@name";
            p9.Size = 50;
            p9.IsNullable = true;
            p9.SourceColumn = "name";
            this._adapter.UpdateCommand.Parameters.Add(p9);
            global::FirebirdSql.Data.FirebirdClient.FbParameter p10 = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            p10.ParameterName = "@address";
            p10.Size = 80;
            p10.IsNullable = true;
            p10.SourceColumn = "address";
            this._adapter.UpdateCommand.Parameters.Add(p10);
            global::FirebirdSql.Data.FirebirdClient.FbParameter p11 = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            p11.ParameterName = "@Original_customer_code";
            p11.DbType = System.Data.DbType.Int32;
            p11.Size = 4;
            p11.IsNullable = true;
            p11.SourceColumn = "customer_code";
            p11.SourceVersion = System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(p11);
            global::FirebirdSql.Data.FirebirdClient.FbParameter p12 = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            p12.ParameterName = "@IsNull_name";
            p12.DbType = System.Data.DbType.Int32;
            p12.Size = 50;
            p12.IsNullable = true;
            p12.SourceColumn = "name";
            p12.SourceVersion = System.Data.DataRowVersion.Original;
            p12.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(p12);
            global::FirebirdSql.Data.FirebirdClient.FbParameter p13 = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            p13.ParameterName = "@Original_name";
            p13.Size = 50;
            p13.IsNullable = true;
            p13.SourceColumn = "name";
            p13.SourceVersion = System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(p13);
            global::FirebirdSql.Data.FirebirdClient.FbParameter p14 = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            p14.ParameterName = "@IsNull_address";
            p14.DbType = System.Data.DbType.Int32;
            p14.Size = 80;
            p14.IsNullable = true;
            p14.SourceColumn = "address";
            p14.SourceVersion = System.Data.DataRowVersion.Original;
            p14.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(p14);
            global::FirebirdSql.Data.FirebirdClient.FbParameter p15 = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            p15.ParameterName = "@Original_address";
            p15.Size = 80;
            p15.IsNullable = true;
            p15.SourceColumn = "address";
            p15.SourceVersion = System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(p15);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitConnection() {
            this._connection = new global::FirebirdSql.Data.FirebirdClient.FbConnection();
            this._connection.ConnectionString = global::JalveLin.Properties.Settings.Default.cnnString;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitCommandCollection() {
            this._commandCollection = new global::FirebirdSql.Data.FirebirdClient.FbCommand[3];
            this._commandCollection[0] = new global::FirebirdSql.Data.FirebirdClient.FbCommand();
            ((global::FirebirdSql.Data.FirebirdClient.FbCommand)(this._commandCollection[0])).Connection = this.Connection;
            ((global::FirebirdSql.Data.FirebirdClient.FbCommand)(this._commandCollection[0])).CommandText = "SELECT \"customer_code\", \"name\", \"address\" FROM \"customer\"";
            ((global::FirebirdSql.Data.FirebirdClient.FbCommand)(this._commandCollection[0])).CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1] = new global::FirebirdSql.Data.FirebirdClient.FbCommand(@"UPDATE ""customer"" SET ""customer_code"" = @customer_code, ""name"" = @name, ""address"" = @address WHERE ""customer_code"" = @Original_customer_code", this.Connection);
            this._commandCollection[1].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter("@customer_code", global::FirebirdSql.Data.FirebirdClient.FbDbType.Integer, 0, "customer_code"));
            this._commandCollection[1].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter("@name", global::FirebirdSql.Data.FirebirdClient.FbDbType.VarChar, 0, "name"));
            this._commandCollection[1].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter("@address", global::FirebirdSql.Data.FirebirdClient.FbDbType.VarChar, 0, "address"));
            this._commandCollection[1].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter("@Original_customer_code", global::FirebirdSql.Data.FirebirdClient.FbDbType.Integer, 0, "Original_customer_code"));
            this._commandCollection[2] = new global::FirebirdSql.Data.FirebirdClient.FbCommand(@"DELETE FROM ""customer"" WHERE ""customer_code"" = @Original_customer_code", this.Connection);
            this._commandCollection[2].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter("@Original_customer_code", global::FirebirdSql.Data.FirebirdClient.FbDbType.Integer, 0, "Original_customer_code"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, true)]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Fill(DatasetMaxiBox.customerDataTable dataTable) {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, true)]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual DatasetMaxiBox.customerDataTable GetData() {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            DatasetMaxiBox.customerDataTable dataTable = new DatasetMaxiBox.customerDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(DatasetMaxiBox.customerDataTable dataTable) {
            return this.Adapter.Update(dataTable);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(DatasetMaxiBox dataSet) {
            return this.Adapter.Update(dataSet, "customer");
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(global::System.Data.DataRow dataRow) {
            return this.Adapter.Update(new System.Data.DataRow[] {
                        dataRow});
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(global::System.Data.DataRow[] dataRows) {
            return this.Adapter.Update(dataRows);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Delete, true)]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Delete(int Original_customer_code, string Original_name, string Original_address) {
            ((global::FirebirdSql.Data.FirebirdClient.FbDataAdapter)(this.Adapter)).DeleteCommand.Parameters[0].Value = ((int)(Original_customer_code));
            if ((Original_name == null)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbDataAdapter)(this.Adapter)).DeleteCommand.Parameters[1].Value = ((object)(1));
                ((global::FirebirdSql.Data.FirebirdClient.FbDataAdapter)(this.Adapter)).DeleteCommand.Parameters[2].Value = global::System.DBNull.Value;
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbDataAdapter)(this.Adapter)).DeleteCommand.Parameters[1].Value = ((object)(0));
                ((global::FirebirdSql.Data.FirebirdClient.FbDataAdapter)(this.Adapter)).DeleteCommand.Parameters[2].Value = ((string)(Original_name));
            }
            if ((Original_address == null)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbDataAdapter)(this.Adapter)).DeleteCommand.Parameters[3].Value = ((object)(1));
                ((global::FirebirdSql.Data.FirebirdClient.FbDataAdapter)(this.Adapter)).DeleteCommand.Parameters[4].Value = global::System.DBNull.Value;
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbDataAdapter)(this.Adapter)).DeleteCommand.Parameters[3].Value = ((object)(0));
                ((global::FirebirdSql.Data.FirebirdClient.FbDataAdapter)(this.Adapter)).DeleteCommand.Parameters[4].Value = ((string)(Original_address));
            }
            global::System.Data.ConnectionState previousConnectionState = ((global::System.Data.ConnectionState)(((global::System.Data.Common.DbConnection)(Adapter.DeleteCommand.Connection)).State));
            if (((((global::System.Data.Common.DbConnection)(Adapter.DeleteCommand.Connection)).State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                ((global::System.Data.Common.DbConnection)(Adapter.DeleteCommand.Connection)).Open();
            }
            int returnValue;
            try {
                returnValue = ((int)(((global::System.Data.Common.DbCommand)(Adapter.DeleteCommand)).ExecuteNonQuery()));
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    ((global::System.Data.Common.DbConnection)(Adapter.DeleteCommand.Connection)).Close();
                }
            }
            return returnValue;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Insert, true)]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Insert(int customer_code, string name, string address) {
            ((global::FirebirdSql.Data.FirebirdClient.FbDataAdapter)(this.Adapter)).InsertCommand.Parameters[0].Value = ((int)(customer_code));
            if ((name == null)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbDataAdapter)(this.Adapter)).InsertCommand.Parameters[1].Value = global::System.DBNull.Value;
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbDataAdapter)(this.Adapter)).InsertCommand.Parameters[1].Value = ((string)(name));
            }
            if ((address == null)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbDataAdapter)(this.Adapter)).InsertCommand.Parameters[2].Value = global::System.DBNull.Value;
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbDataAdapter)(this.Adapter)).InsertCommand.Parameters[2].Value = ((string)(address));
            }
            global::System.Data.ConnectionState previousConnectionState = ((global::System.Data.ConnectionState)(((global::System.Data.Common.DbConnection)(Adapter.InsertCommand.Connection)).State));
            if (((((global::System.Data.Common.DbConnection)(Adapter.InsertCommand.Connection)).State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                ((global::System.Data.Common.DbConnection)(Adapter.InsertCommand.Connection)).Open();
            }
            int returnValue;
            try {
                returnValue = ((int)(((global::System.Data.Common.DbCommand)(Adapter.InsertCommand)).ExecuteNonQuery()));
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    ((global::System.Data.Common.DbConnection)(Adapter.InsertCommand.Connection)).Close();
                }
            }
            return returnValue;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Update, true)]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(int customer_code, string name, string address, int Original_customer_code, string Original_name, string Original_address) {
            ((global::FirebirdSql.Data.FirebirdClient.FbDataAdapter)(this.Adapter)).UpdateCommand.Parameters[0].Value = ((int)(customer_code));
            if ((name == null)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbDataAdapter)(this.Adapter)).UpdateCommand.Parameters[1].Value = global::System.DBNull.Value;
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbDataAdapter)(this.Adapter)).UpdateCommand.Parameters[1].Value = ((string)(name));
            }
            if ((address == null)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbDataAdapter)(this.Adapter)).UpdateCommand.Parameters[2].Value = global::System.DBNull.Value;
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbDataAdapter)(this.Adapter)).UpdateCommand.Parameters[2].Value = ((string)(address));
            }
            ((global::FirebirdSql.Data.FirebirdClient.FbDataAdapter)(this.Adapter)).UpdateCommand.Parameters[3].Value = ((int)(Original_customer_code));
            if ((Original_name == null)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbDataAdapter)(this.Adapter)).UpdateCommand.Parameters[4].Value = ((object)(1));
                ((global::FirebirdSql.Data.FirebirdClient.FbDataAdapter)(this.Adapter)).UpdateCommand.Parameters[5].Value = global::System.DBNull.Value;
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbDataAdapter)(this.Adapter)).UpdateCommand.Parameters[4].Value = ((object)(0));
                ((global::FirebirdSql.Data.FirebirdClient.FbDataAdapter)(this.Adapter)).UpdateCommand.Parameters[5].Value = ((string)(Original_name));
            }
            if ((Original_address == null)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbDataAdapter)(this.Adapter)).UpdateCommand.Parameters[6].Value = ((object)(1));
                ((global::FirebirdSql.Data.FirebirdClient.FbDataAdapter)(this.Adapter)).UpdateCommand.Parameters[7].Value = global::System.DBNull.Value;
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbDataAdapter)(this.Adapter)).UpdateCommand.Parameters[6].Value = ((object)(0));
                ((global::FirebirdSql.Data.FirebirdClient.FbDataAdapter)(this.Adapter)).UpdateCommand.Parameters[7].Value = ((string)(Original_address));
            }
            global::System.Data.ConnectionState previousConnectionState = ((global::System.Data.ConnectionState)(((global::System.Data.Common.DbConnection)(Adapter.UpdateCommand.Connection)).State));
            if (((((global::System.Data.Common.DbConnection)(Adapter.UpdateCommand.Connection)).State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                ((global::System.Data.Common.DbConnection)(Adapter.UpdateCommand.Connection)).Open();
            }
            int returnValue;
            try {
                returnValue = ((int)(((global::System.Data.Common.DbCommand)(Adapter.UpdateCommand)).ExecuteNonQuery()));
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    ((global::System.Data.Common.DbConnection)(Adapter.UpdateCommand.Connection)).Close();
                }
            }
            return returnValue;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Update, true)]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(string name, string address, int Original_customer_code, string Original_name, string Original_address) {
            return this.Update(Original_customer_code, name, address, Original_customer_code, Original_name, Original_address);
        }

        public virtual int UpdateQuery(int customer_code, string name, string address, int Original_customer_code) {
            global::FirebirdSql.Data.FirebirdClient.FbParameterCollection parameters = this.CommandCollection[1].Parameters;
            parameters[0].Value = customer_code;
            parameters[1].Value = ((object)(name)) ?? global::System.DBNull.Value;
            parameters[2].Value = ((object)(address)) ?? global::System.DBNull.Value;
            parameters[3].Value = Original_customer_code;
            return AdapterCommand.Execute(this.CommandCollection[1]);
        }

        public virtual int DeleteQuery(int Original_customer_code) {
            global::FirebirdSql.Data.FirebirdClient.FbParameterCollection parameters = this.CommandCollection[2].Parameters;
            parameters[0].Value = Original_customer_code;
            return AdapterCommand.Execute(this.CommandCollection[2]);
        }
    }
}

#pragma warning restore 1591
