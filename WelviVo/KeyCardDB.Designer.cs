namespace WelviVo {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class KeyCardDB : global::System.Data.DataSet {
        
        private CLIENTIDataTable tableCLIENTI;
        
        private REPARTIDataTable tableREPARTI;
        
        private UTENTIDataTable tableUTENTI;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public KeyCardDB() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public CLIENTIDataTable CLIENTI {
            get {
                return this.tableCLIENTI;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public REPARTIDataTable REPARTI {
            get {
                return this.tableREPARTI;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public UTENTIDataTable UTENTI {
            get {
                return this.tableUTENTI;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "KeyCardDB";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/KeyCardDB.xsd";
            this.EnforceConstraints = true;
            this.tableCLIENTI = new CLIENTIDataTable();
            base.Tables.Add(this.tableCLIENTI);
            this.tableREPARTI = new REPARTIDataTable();
            base.Tables.Add(this.tableREPARTI);
            this.tableUTENTI = new UTENTIDataTable();
            base.Tables.Add(this.tableUTENTI);
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        public partial class CLIENTIDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnCODICE_CLIENTE;
            
            private global::System.Data.DataColumn columnNOME_CLIENTE;
            
            private global::System.Data.DataColumn columnINDIRIZZO;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public CLIENTIDataTable() {
                this.TableName = "CLIENTI";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CODICE_CLIENTEColumn {
                get {
                    return this.columnCODICE_CLIENTE;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NOME_CLIENTEColumn {
                get {
                    return this.columnNOME_CLIENTE;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn INDIRIZZOColumn {
                get {
                    return this.columnINDIRIZZO;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public CLIENTIRow AddCLIENTIRow(int CODICE_CLIENTE, string NOME_CLIENTE, string INDIRIZZO) {
                CLIENTIRow rowCLIENTIRow = ((CLIENTIRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        CODICE_CLIENTE,
                        NOME_CLIENTE,
                        INDIRIZZO};
                rowCLIENTIRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowCLIENTIRow);
                return rowCLIENTIRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public CLIENTIRow FindByCODICE_CLIENTE(int CODICE_CLIENTE) {
                return ((CLIENTIRow)(this.Rows.Find(new object[] {
                            CODICE_CLIENTE})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnCODICE_CLIENTE = new global::System.Data.DataColumn("CODICE_CLIENTE", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCODICE_CLIENTE);
                this.columnNOME_CLIENTE = new global::System.Data.DataColumn("NOME_CLIENTE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNOME_CLIENTE);
                this.columnINDIRIZZO = new global::System.Data.DataColumn("INDIRIZZO", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnINDIRIZZO);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnCODICE_CLIENTE}, true));
                this.columnCODICE_CLIENTE.AllowDBNull = false;
                this.columnCODICE_CLIENTE.Unique = true;
                this.columnNOME_CLIENTE.MaxLength = 50;
                this.columnINDIRIZZO.MaxLength = 80;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new CLIENTIRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(CLIENTIRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        public partial class REPARTIDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnCODICE_REPARTO;
            
            private global::System.Data.DataColumn columnCODICE_CLIENTE;
            
            private global::System.Data.DataColumn columnDESCRIZIONE;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public REPARTIDataTable() {
                this.TableName = "REPARTI";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CODICE_REPARTOColumn {
                get {
                    return this.columnCODICE_REPARTO;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CODICE_CLIENTEColumn {
                get {
                    return this.columnCODICE_CLIENTE;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DESCRIZIONEColumn {
                get {
                    return this.columnDESCRIZIONE;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public REPARTIRow AddREPARTIRow(int CODICE_REPARTO, CLIENTIRow parentCLIENTIRowByFK_REPARTI_CLIENTI, string DESCRIZIONE) {
                REPARTIRow rowREPARTIRow = ((REPARTIRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        CODICE_REPARTO,
                        null,
                        DESCRIZIONE};
                if ((parentCLIENTIRowByFK_REPARTI_CLIENTI != null)) {
                    columnValuesArray[1] = parentCLIENTIRowByFK_REPARTI_CLIENTI[0];
                }
                rowREPARTIRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowREPARTIRow);
                return rowREPARTIRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnCODICE_REPARTO = new global::System.Data.DataColumn("CODICE_REPARTO", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCODICE_REPARTO);
                this.columnCODICE_CLIENTE = new global::System.Data.DataColumn("CODICE_CLIENTE", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCODICE_CLIENTE);
                this.columnDESCRIZIONE = new global::System.Data.DataColumn("DESCRIZIONE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDESCRIZIONE);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnCODICE_REPARTO,
                                this.columnCODICE_CLIENTE}, true));
                this.columnCODICE_REPARTO.AllowDBNull = false;
                this.columnCODICE_CLIENTE.AllowDBNull = false;
                this.columnDESCRIZIONE.MaxLength = 80;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new REPARTIRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(REPARTIRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        public partial class UTENTIDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnID;
            
            private global::System.Data.DataColumn columnNUMERO_CHIAVE;
            
            private global::System.Data.DataColumn columnCODICE_CLIENTE;
            
            private global::System.Data.DataColumn columnCODICE_REPARTO;
            
            private global::System.Data.DataColumn columnNOME;
            
            private global::System.Data.DataColumn columnCOGNOME;
            
            private global::System.Data.DataColumn columnTELEFONO;
            
            private global::System.Data.DataColumn columnINDIRIZZO;
            
            private global::System.Data.DataColumn columnSTATO_CHIAVE;
            
            private global::System.Data.DataColumn columnMAIL;
            
            private global::System.Data.DataColumn columnNOTE;
            
            private global::System.Data.DataColumn columnDATA_CHIAVE;
            
            private global::System.Data.DataColumn columnLIVELLO_SCONTO;
            
            private global::System.Data.DataColumn columnBL;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public UTENTIDataTable() {
                this.TableName = "UTENTI";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NUMERO_CHIAVEColumn {
                get {
                    return this.columnNUMERO_CHIAVE;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CODICE_CLIENTEColumn {
                get {
                    return this.columnCODICE_CLIENTE;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CODICE_REPARTOColumn {
                get {
                    return this.columnCODICE_REPARTO;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NOMEColumn {
                get {
                    return this.columnNOME;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn COGNOMEColumn {
                get {
                    return this.columnCOGNOME;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TELEFONOColumn {
                get {
                    return this.columnTELEFONO;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn INDIRIZZOColumn {
                get {
                    return this.columnINDIRIZZO;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn STATO_CHIAVEColumn {
                get {
                    return this.columnSTATO_CHIAVE;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MAILColumn {
                get {
                    return this.columnMAIL;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NOTEColumn {
                get {
                    return this.columnNOTE;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LIVELLO_SCONTOColumn {
                get {
                    return this.columnLIVELLO_SCONTO;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BLColumn {
                get {
                    return this.columnBL;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public UTENTIRow AddUTENTIRow(int NUMERO_CHIAVE, int CODICE_CLIENTE, int CODICE_REPARTO, string NOME, string COGNOME, string TELEFONO, string INDIRIZZO, short STATO_CHIAVE, string MAIL, string NOTE, System.DateTime DATA_CHIAVE, int LIVELLO_SCONTO, int BL) {
                UTENTIRow rowUTENTIRow = ((UTENTIRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        null,
                        NUMERO_CHIAVE,
                        CODICE_CLIENTE,
                        CODICE_REPARTO,
                        NOME,
                        COGNOME,
                        TELEFONO,
                        INDIRIZZO,
                        STATO_CHIAVE,
                        MAIL,
                        NOTE,
                        DATA_CHIAVE,
                        LIVELLO_SCONTO,
                        BL};
                rowUTENTIRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowUTENTIRow);
                return rowUTENTIRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public UTENTIRow FindByID(int ID) {
                return ((UTENTIRow)(this.Rows.Find(new object[] {
                            ID})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnID = new global::System.Data.DataColumn("ID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnID);
                this.columnNUMERO_CHIAVE = new global::System.Data.DataColumn("NUMERO_CHIAVE", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNUMERO_CHIAVE);
                this.columnCODICE_CLIENTE = new global::System.Data.DataColumn("CODICE_CLIENTE", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCODICE_CLIENTE);
                this.columnCODICE_REPARTO = new global::System.Data.DataColumn("CODICE_REPARTO", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCODICE_REPARTO);
                this.columnNOME = new global::System.Data.DataColumn("NOME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNOME);
                this.columnCOGNOME = new global::System.Data.DataColumn("COGNOME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCOGNOME);
                this.columnTELEFONO = new global::System.Data.DataColumn("TELEFONO", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTELEFONO);
                this.columnINDIRIZZO = new global::System.Data.DataColumn("INDIRIZZO", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnINDIRIZZO);
                this.columnSTATO_CHIAVE = new global::System.Data.DataColumn("STATO_CHIAVE", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSTATO_CHIAVE);
                this.columnMAIL = new global::System.Data.DataColumn("MAIL", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMAIL);
                this.columnNOTE = new global::System.Data.DataColumn("NOTE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNOTE);
                this.columnDATA_CHIAVE = new global::System.Data.DataColumn("DATA_CHIAVE", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDATA_CHIAVE);
                this.columnLIVELLO_SCONTO = new global::System.Data.DataColumn("LIVELLO_SCONTO", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLIVELLO_SCONTO);
                this.columnBL = new global::System.Data.DataColumn("BL", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBL);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnID}, true));
                this.columnID.AutoIncrement = true;
                this.columnID.AutoIncrementSeed = -1;
                this.columnID.AutoIncrementStep = -1;
                this.columnID.AllowDBNull = false;
                this.columnID.ReadOnly = true;
                this.columnID.Unique = true;
                this.columnNUMERO_CHIAVE.AllowDBNull = false;
                this.columnCODICE_CLIENTE.AllowDBNull = false;
                this.columnCODICE_REPARTO.AllowDBNull = false;
                this.columnNOME.MaxLength = 50;
                this.columnCOGNOME.MaxLength = 50;
                this.columnTELEFONO.MaxLength = 50;
                this.columnINDIRIZZO.MaxLength = 200;
                this.columnMAIL.MaxLength = 50;
                this.columnNOTE.MaxLength = 200;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new UTENTIRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(UTENTIRow);
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class CLIENTIRow : global::System.Data.DataRow {
            
            private CLIENTIDataTable tableCLIENTI;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal CLIENTIRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableCLIENTI = ((CLIENTIDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CODICE_CLIENTE {
                get {
                    return ((int)(this[this.tableCLIENTI.CODICE_CLIENTEColumn]));
                }
                set {
                    this[this.tableCLIENTI.CODICE_CLIENTEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string NOME_CLIENTE {
                get {
                    try {
                        return ((string)(this[this.tableCLIENTI.NOME_CLIENTEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NOME_CLIENTE\' in table \'CLIENTI\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCLIENTI.NOME_CLIENTEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string INDIRIZZO {
                get {
                    try {
                        return ((string)(this[this.tableCLIENTI.INDIRIZZOColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'INDIRIZZO\' in table \'CLIENTI\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCLIENTI.INDIRIZZOColumn] = value;
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class REPARTIRow : global::System.Data.DataRow {
            
            private REPARTIDataTable tableREPARTI;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal REPARTIRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableREPARTI = ((REPARTIDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CODICE_REPARTO {
                get {
                    return ((int)(this[this.tableREPARTI.CODICE_REPARTOColumn]));
                }
                set {
                    this[this.tableREPARTI.CODICE_REPARTOColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CODICE_CLIENTE {
                get {
                    return ((int)(this[this.tableREPARTI.CODICE_CLIENTEColumn]));
                }
                set {
                    this[this.tableREPARTI.CODICE_CLIENTEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DESCRIZIONE {
                get {
                    try {
                        return ((string)(this[this.tableREPARTI.DESCRIZIONEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DESCRIZIONE\' in table \'REPARTI\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableREPARTI.DESCRIZIONEColumn] = value;
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class UTENTIRow : global::System.Data.DataRow {
            
            private UTENTIDataTable tableUTENTI;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal UTENTIRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableUTENTI = ((UTENTIDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int NUMERO_CHIAVE {
                get {
                    return ((int)(this[this.tableUTENTI.NUMERO_CHIAVEColumn]));
                }
                set {
                    this[this.tableUTENTI.NUMERO_CHIAVEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CODICE_CLIENTE {
                get {
                    return ((int)(this[this.tableUTENTI.CODICE_CLIENTEColumn]));
                }
                set {
                    this[this.tableUTENTI.CODICE_CLIENTEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CODICE_REPARTO {
                get {
                    return ((int)(this[this.tableUTENTI.CODICE_REPARTOColumn]));
                }
                set {
                    this[this.tableUTENTI.CODICE_REPARTOColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string NOME {
                get {
                    try {
                        return ((string)(this[this.tableUTENTI.NOMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NOME\' in table \'UTENTI\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUTENTI.NOMEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string COGNOME {
                get {
                    try {
                        return ((string)(this[this.tableUTENTI.COGNOMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'COGNOME\' in table \'UTENTI\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUTENTI.COGNOMEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TELEFONO {
                get {
                    try {
                        return ((string)(this[this.tableUTENTI.TELEFONOColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TELEFONO\' in table \'UTENTI\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUTENTI.TELEFONOColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string INDIRIZZO {
                get {
                    try {
                        return ((string)(this[this.tableUTENTI.INDIRIZZOColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'INDIRIZZO\' in table \'UTENTI\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUTENTI.INDIRIZZOColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short STATO_CHIAVE {
                get {
                    try {
                        return ((short)(this[this.tableUTENTI.STATO_CHIAVEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'STATO_CHIAVE\' in table \'UTENTI\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUTENTI.STATO_CHIAVEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MAIL {
                get {
                    try {
                        return ((string)(this[this.tableUTENTI.MAILColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MAIL\' in table \'UTENTI\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUTENTI.MAILColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string NOTE {
                get {
                    try {
                        return ((string)(this[this.tableUTENTI.NOTEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NOTE\' in table \'UTENTI\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUTENTI.NOTEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int LIVELLO_SCONTO {
                get {
                    try {
                        return ((int)(this[this.tableUTENTI.LIVELLO_SCONTOColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LIVELLO_SCONTO\' in table \'UTENTI\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUTENTI.LIVELLO_SCONTOColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int BL {
                get {
                    try {
                        return ((int)(this[this.tableUTENTI.BLColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BL\' in table \'UTENTI\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUTENTI.BLColumn] = value;
                }
            }
        }
    }
}
