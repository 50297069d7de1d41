namespace MkSetup2 {
    
    
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlRootAttribute("Par")]
    public partial class Par : global::System.Data.DataSet {
        
        private ParameterDataTable tableParameter;
        
        public Par() {
            this.DataSetName = "Par";
            this.tableParameter = new ParameterDataTable();
            base.Tables.Add(this.tableParameter);
        }
        
        public ParameterDataTable Parameter {
            get {
                return this.tableParameter;
            }
        }
        
        public partial class ParameterDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            public ParameterDataTable() {
                this.TableName = "Parameter";
                this.Columns.Add("Number", typeof(string));
                this.Columns.Add("Description", typeof(string));
                this.Columns.Add("Type", typeof(string));
                this.Columns.Add("Value", typeof(string));
            }
            
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ParameterRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(ParameterRow);
            }
        }
        
        public partial class ParameterRow : global::System.Data.DataRow {
            
            internal ParameterRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
        }
    }
}
