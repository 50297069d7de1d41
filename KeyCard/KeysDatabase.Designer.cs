namespace KeyCard
{
    partial class KeysDatabase
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.tsmFile = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmImportKeycard = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmImportMaxibox = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmExport = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmExit = new System.Windows.Forms.ToolStripMenuItem();
            this.tvwCustomer = new System.Windows.Forms.TreeView();
            this.gbCustomer = new System.Windows.Forms.GroupBox();
            this.lblCustomerCode = new System.Windows.Forms.Label();
            this.txtCustomerCode = new System.Windows.Forms.TextBox();
            this.lblCustomerName = new System.Windows.Forms.Label();
            this.txtCustomerName = new System.Windows.Forms.TextBox();
            this.lblCustomerAddress = new System.Windows.Forms.Label();
            this.txtCustomerAddress = new System.Windows.Forms.TextBox();
            this.btnAddCustomer = new System.Windows.Forms.Button();
            this.btnUpdateCustomer = new System.Windows.Forms.Button();
            this.btnDeleteCustomer = new System.Windows.Forms.Button();
            this.gbDepartment = new System.Windows.Forms.GroupBox();
            this.lblDepartmentCode = new System.Windows.Forms.Label();
            this.txtDepartmentCode = new System.Windows.Forms.TextBox();
            this.lblDepartmentDescription = new System.Windows.Forms.Label();
            this.txtDepartmentDescription = new System.Windows.Forms.TextBox();
            this.btnAddDepartment = new System.Windows.Forms.Button();
            this.btnUpdateDepartment = new System.Windows.Forms.Button();
            this.btnDeleteDepartment = new System.Windows.Forms.Button();
            this.gbKey = new System.Windows.Forms.GroupBox();
            this.dgwKey = new System.Windows.Forms.DataGridView();
            this.dvwKey = new System.Data.DataView();
            this.lblKeyNumber = new System.Windows.Forms.Label();
            this.txtKeyNumber = new System.Windows.Forms.TextBox();
            this.lblFunctionCode = new System.Windows.Forms.Label();
            this.txtFunctionCode = new System.Windows.Forms.TextBox();
            this.lblDiscountCode = new System.Windows.Forms.Label();
            this.txtDiscountCode = new System.Windows.Forms.TextBox();
            this.lblKeyUser = new System.Windows.Forms.Label();
            this.txtKeyUser = new System.Windows.Forms.TextBox();
            this.lblKeyNote = new System.Windows.Forms.Label();
            this.txtKeyNote = new System.Windows.Forms.TextBox();
            this.btnAddKey = new System.Windows.Forms.Button();
            this.btnUpdateKey = new System.Windows.Forms.Button();
            this.btnDeleteKey = new System.Windows.Forms.Button();
            this.gbUser = new System.Windows.Forms.GroupBox();
            this.dgwUser = new System.Windows.Forms.DataGridView();
            this.dvwUser = new System.Data.DataView();
            this.lblLastname = new System.Windows.Forms.Label();
            this.txtLastname = new System.Windows.Forms.TextBox();
            this.lblFirstname = new System.Windows.Forms.Label();
            this.txtFirstname = new System.Windows.Forms.TextBox();
            this.lblPhone = new System.Windows.Forms.Label();
            this.txtPhone = new System.Windows.Forms.TextBox();
            this.lblMail = new System.Windows.Forms.Label();
            this.txtMail = new System.Windows.Forms.TextBox();
            this.lblAddress = new System.Windows.Forms.Label();
            this.txtAddress = new System.Windows.Forms.TextBox();
            this.lblNote = new System.Windows.Forms.Label();
            this.txtNote = new System.Windows.Forms.TextBox();
            this.btnAddUser = new System.Windows.Forms.Button();
            this.btnUpdateUser = new System.Windows.Forms.Button();
            this.btnDeleteUser = new System.Windows.Forms.Button();
            this.dlgOpenFile = new System.Windows.Forms.OpenFileDialog();
            this.dlgSaveFile = new System.Windows.Forms.SaveFileDialog();
            this.mzsDB = new JalveLin.MBData(this.components);
            this.menuStrip1.SuspendLayout();
            this.gbCustomer.SuspendLayout();
            this.gbDepartment.SuspendLayout();
            this.gbKey.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgwKey)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dvwKey)).BeginInit();
            this.gbUser.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgwUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dvwUser)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmFile});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(800, 24);
            this.menuStrip1.TabIndex = 0;
            // 
            // tsmFile
            // 
            this.tsmFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmImportKeycard,
            this.tsmImportMaxibox,
            this.tsmExport,
            this.toolStripSeparator1,
            this.tsmExit});
            this.tsmFile.Name = "tsmFile";
            this.tsmFile.Text = "&File";
            // 
            // tsmImportKeycard
            // 
            this.tsmImportKeycard.Name = "tsmImportKeycard";
            this.tsmImportKeycard.Text = "Importa database keycard";
            this.tsmImportKeycard.Click += new System.EventHandler(this.tsmImportKeycard_Click);
            // 
            // tsmImportMaxibox
            // 
            this.tsmImportMaxibox.Name = "tsmImportMaxibox";
            this.tsmImportMaxibox.Text = "Importa dati";
            this.tsmImportMaxibox.Click += new System.EventHandler(this.tsmImportMaxibox_Click);
            // 
            // tsmExport
            // 
            this.tsmExport.Name = "tsmExport";
            this.tsmExport.Text = "Esporta dati";
            this.tsmExport.Click += new System.EventHandler(this.tsmExport_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            // 
            // tsmExit
            // 
            this.tsmExit.Name = "tsmExit";
            this.tsmExit.Text = "E&xit";
            this.tsmExit.Click += new System.EventHandler(this.tsmExit_Click);
            // 
            // tvwCustomer
            // 
            this.tvwCustomer.HideSelection = false;
            this.tvwCustomer.Location = new System.Drawing.Point(6, 30);
            this.tvwCustomer.Name = "tvwCustomer";
            this.tvwCustomer.ShowNodeToolTips = true;
            this.tvwCustomer.Size = new System.Drawing.Size(200, 328);
            this.tvwCustomer.TabIndex = 1;
            this.tvwCustomer.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvwCustomer_AfterSelect);
            // 
            // gbCustomer
            // 
            this.gbCustomer.Controls.Add(this.lblCustomerCode);
            this.gbCustomer.Controls.Add(this.txtCustomerCode);
            this.gbCustomer.Controls.Add(this.lblCustomerName);
            this.gbCustomer.Controls.Add(this.txtCustomerName);
            this.gbCustomer.Controls.Add(this.lblCustomerAddress);
            this.gbCustomer.Controls.Add(this.txtCustomerAddress);
            this.gbCustomer.Controls.Add(this.btnAddCustomer);
            this.gbCustomer.Controls.Add(this.btnUpdateCustomer);
            this.gbCustomer.Controls.Add(this.btnDeleteCustomer);
            this.gbCustomer.Location = new System.Drawing.Point(212, 27);
            this.gbCustomer.Name = "gbCustomer";
            this.gbCustomer.Size = new System.Drawing.Size(290, 130);
            this.gbCustomer.TabIndex = 2;
            this.gbCustomer.TabStop = false;
            this.gbCustomer.Text = "Cliente";
            // 
            // lblCustomerCode
            // 
            this.lblCustomerCode.Location = new System.Drawing.Point(6, 20);
            this.lblCustomerCode.Name = "lblCustomerCode";
            this.lblCustomerCode.Size = new System.Drawing.Size(90, 20);
            this.lblCustomerCode.Text = "Codice cliente";
            // 
            // txtCustomerCode
            // 
            this.txtCustomerCode.Location = new System.Drawing.Point(100, 17);
            this.txtCustomerCode.Name = "txtCustomerCode";
            this.txtCustomerCode.Size = new System.Drawing.Size(180, 20);
            this.txtCustomerCode.TabIndex = 0;
            // 
            // lblCustomerName
            // 
            this.lblCustomerName.Location = new System.Drawing.Point(6, 46);
            this.lblCustomerName.Name = "lblCustomerName";
            this.lblCustomerName.Size = new System.Drawing.Size(90, 20);
            this.lblCustomerName.Text = "Nome cliente";
            // 
            // txtCustomerName
            // 
            this.txtCustomerName.Location = new System.Drawing.Point(100, 43);
            this.txtCustomerName.MaxLength = 50;
            this.txtCustomerName.Name = "txtCustomerName";
            this.txtCustomerName.Size = new System.Drawing.Size(180, 20);
            this.txtCustomerName.TabIndex = 1;
            // 
            // lblCustomerAddress
            // 
            this.lblCustomerAddress.Location = new System.Drawing.Point(6, 72);
            this.lblCustomerAddress.Name = "lblCustomerAddress";
            this.lblCustomerAddress.Size = new System.Drawing.Size(90, 20);
            this.lblCustomerAddress.Text = "Indirizzo";
            // 
            // txtCustomerAddress
            // 
            this.txtCustomerAddress.Location = new System.Drawing.Point(100, 69);
            this.txtCustomerAddress.MaxLength = 80;
            this.txtCustomerAddress.Name = "txtCustomerAddress";
            this.txtCustomerAddress.Size = new System.Drawing.Size(180, 20);
            this.txtCustomerAddress.TabIndex = 2;
            // 
            // btnAddCustomer
            // 
            this.btnAddCustomer.Location = new System.Drawing.Point(6, 98);
            this.btnAddCustomer.Name = "btnAddCustomer";
            this.btnAddCustomer.Size = new System.Drawing.Size(88, 23);
            this.btnAddCustomer.TabIndex = 3;
            this.btnAddCustomer.Text = "Aggiungi";
            this.btnAddCustomer.Click += new System.EventHandler(this.btnAddCustomer_Click);
            // 
            // btnUpdateCustomer
            // 
            this.btnUpdateCustomer.Location = new System.Drawing.Point(100, 98);
            this.btnUpdateCustomer.Name = "btnUpdateCustomer";
            this.btnUpdateCustomer.Size = new System.Drawing.Size(88, 23);
            this.btnUpdateCustomer.TabIndex = 4;
            this.btnUpdateCustomer.Text = "Modifica";
            this.btnUpdateCustomer.Click += new System.EventHandler(this.btnUpdateCustomer_Click);
            // 
            // btnDeleteCustomer
            // 
            this.btnDeleteCustomer.Location = new System.Drawing.Point(194, 98);
            this.btnDeleteCustomer.Name = "btnDeleteCustomer";
            this.btnDeleteCustomer.Size = new System.Drawing.Size(88, 23);
            this.btnDeleteCustomer.TabIndex = 5;
            this.btnDeleteCustomer.Text = "Elimina";
            this.btnDeleteCustomer.Click += new System.EventHandler(this.btnDeleteCustomer_Click);
            // 
            // gbDepartment
            // 
            this.gbDepartment.Controls.Add(this.lblDepartmentCode);
            this.gbDepartment.Controls.Add(this.txtDepartmentCode);
            this.gbDepartment.Controls.Add(this.lblDepartmentDescription);
            this.gbDepartment.Controls.Add(this.txtDepartmentDescription);
            this.gbDepartment.Controls.Add(this.btnAddDepartment);
            this.gbDepartment.Controls.Add(this.btnUpdateDepartment);
            this.gbDepartment.Controls.Add(this.btnDeleteDepartment);
            this.gbDepartment.Location = new System.Drawing.Point(508, 27);
            this.gbDepartment.Name = "gbDepartment";
            this.gbDepartment.Size = new System.Drawing.Size(286, 130);
            this.gbDepartment.TabIndex = 3;
            this.gbDepartment.TabStop = false;
            this.gbDepartment.Text = "Reparto";
            // 
            // lblDepartmentCode
            // 
            this.lblDepartmentCode.Location = new System.Drawing.Point(6, 20);
            this.lblDepartmentCode.Name = "lblDepartmentCode";
            this.lblDepartmentCode.Size = new System.Drawing.Size(90, 20);
            this.lblDepartmentCode.Text = "Codice reparto";
            // 
            // txtDepartmentCode
            // 
            this.txtDepartmentCode.Location = new System.Drawing.Point(100, 17);
            this.txtDepartmentCode.Name = "txtDepartmentCode";
            this.txtDepartmentCode.Size = new System.Drawing.Size(176, 20);
            this.txtDepartmentCode.TabIndex = 0;
            // 
            // lblDepartmentDescription
            // 
            this.lblDepartmentDescription.Location = new System.Drawing.Point(6, 46);
            this.lblDepartmentDescription.Name = "lblDepartmentDescription";
            this.lblDepartmentDescription.Size = new System.Drawing.Size(90, 20);
            this.lblDepartmentDescription.Text = "Descrizione";
            // 
            // txtDepartmentDescription
            // 
            this.txtDepartmentDescription.Location = new System.Drawing.Point(100, 43);
            this.txtDepartmentDescription.MaxLength = 50;
            this.txtDepartmentDescription.Name = "txtDepartmentDescription";
            this.txtDepartmentDescription.Size = new System.Drawing.Size(176, 20);
            this.txtDepartmentDescription.TabIndex = 1;
            // 
            // btnAddDepartment
            // 
            this.btnAddDepartment.Location = new System.Drawing.Point(6, 98);
            this.btnAddDepartment.Name = "btnAddDepartment";
            this.btnAddDepartment.Size = new System.Drawing.Size(88, 23);
            this.btnAddDepartment.TabIndex = 2;
            this.btnAddDepartment.Text = "Aggiungi";
            this.btnAddDepartment.Click += new System.EventHandler(this.btnAddDepartment_Click);
            // 
            // btnUpdateDepartment
            // 
            this.btnUpdateDepartment.Location = new System.Drawing.Point(100, 98);
            this.btnUpdateDepartment.Name = "btnUpdateDepartment";
            this.btnUpdateDepartment.Size = new System.Drawing.Size(88, 23);
            this.btnUpdateDepartment.TabIndex = 3;
            this.btnUpdateDepartment.Text = "Modifica";
            this.btnUpdateDepartment.Click += new System.EventHandler(this.btnUpdateDepartment_Click);
            // 
            // btnDeleteDepartment
            // 
            this.btnDeleteDepartment.Location = new System.Drawing.Point(194, 98);
            this.btnDeleteDepartment.Name = "btnDeleteDepartment";
            this.btnDeleteDepartment.Size = new System.Drawing.Size(88, 23);
            this.btnDeleteDepartment.TabIndex = 4;
            this.btnDeleteDepartment.Text = "Elimina";
            this.btnDeleteDepartment.Click += new System.EventHandler(this.btnDeleteDepartment_Click);
            // 
            // gbKey
            // 
            this.gbKey.Controls.Add(this.dgwKey);
            this.gbKey.Controls.Add(this.lblKeyNumber);
            this.gbKey.Controls.Add(this.txtKeyNumber);
            this.gbKey.Controls.Add(this.lblFunctionCode);
            this.gbKey.Controls.Add(this.txtFunctionCode);
            this.gbKey.Controls.Add(this.lblDiscountCode);
            this.gbKey.Controls.Add(this.txtDiscountCode);
            this.gbKey.Controls.Add(this.lblKeyUser);
            this.gbKey.Controls.Add(this.txtKeyUser);
            this.gbKey.Controls.Add(this.lblKeyNote);
            this.gbKey.Controls.Add(this.txtKeyNote);
            this.gbKey.Controls.Add(this.btnAddKey);
            this.gbKey.Controls.Add(this.btnUpdateKey);
            this.gbKey.Controls.Add(this.btnDeleteKey);
            this.gbKey.Location = new System.Drawing.Point(212, 160);
            this.gbKey.Name = "gbKey";
            this.gbKey.Size = new System.Drawing.Size(582, 200);
            this.gbKey.TabIndex = 4;
            this.gbKey.TabStop = false;
            this.gbKey.Text = "Chiavi";
            // 
            // dgwKey
            // 
            this.dgwKey.AllowUserToAddRows = false;
            this.dgwKey.AllowUserToDeleteRows = false;
            this.dgwKey.Location = new System.Drawing.Point(6, 17);
            this.dgwKey.MultiSelect = false;
            this.dgwKey.Name = "dgwKey";
            this.dgwKey.ReadOnly = true;
            this.dgwKey.RowHeadersVisible = false;
            this.dgwKey.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgwKey.Size = new System.Drawing.Size(570, 100);
            this.dgwKey.TabIndex = 0;
            // 
            // dvwKey
            // 
            this.dvwKey.RowFilter = "customer_code=-1";
            // 
            // lblKeyNumber
            // 
            this.lblKeyNumber.Location = new System.Drawing.Point(6, 122);
            this.lblKeyNumber.Name = "lblKeyNumber";
            this.lblKeyNumber.Size = new System.Drawing.Size(100, 20);
            this.lblKeyNumber.Text = "Numero Chiave";
            // 
            // txtKeyNumber
            // 
            this.txtKeyNumber.Location = new System.Drawing.Point(6, 142);
            this.txtKeyNumber.Name = "txtKeyNumber";
            this.txtKeyNumber.Size = new System.Drawing.Size(100, 20);
            this.txtKeyNumber.TabIndex = 1;
            // 
            // lblFunctionCode
            // 
            this.lblFunctionCode.Location = new System.Drawing.Point(112, 122);
            this.lblFunctionCode.Name = "lblFunctionCode";
            this.lblFunctionCode.Size = new System.Drawing.Size(100, 20);
            this.lblFunctionCode.Text = "Codice Funzione";
            // 
            // txtFunctionCode
            // 
            this.txtFunctionCode.Location = new System.Drawing.Point(112, 142);
            this.txtFunctionCode.Name = "txtFunctionCode";
            this.txtFunctionCode.Size = new System.Drawing.Size(100, 20);
            this.txtFunctionCode.TabIndex = 2;
            // 
            // lblDiscountCode
            // 
            this.lblDiscountCode.Location = new System.Drawing.Point(218, 122);
            this.lblDiscountCode.Name = "lblDiscountCode";
            this.lblDiscountCode.Size = new System.Drawing.Size(100, 20);
            this.lblDiscountCode.Text = "Livello sconto";
            // 
            // txtDiscountCode
            // 
            this.txtDiscountCode.Location = new System.Drawing.Point(218, 142);
            this.txtDiscountCode.Name = "txtDiscountCode";
            this.txtDiscountCode.Size = new System.Drawing.Size(100, 20);
            this.txtDiscountCode.TabIndex = 3;
            // 
            // lblKeyUser
            // 
            this.lblKeyUser.Location = new System.Drawing.Point(324, 122);
            this.lblKeyUser.Name = "lblKeyUser";
            this.lblKeyUser.Size = new System.Drawing.Size(100, 20);
            this.lblKeyUser.Text = "Utente";
            // 
            // txtKeyUser
            // 
            this.txtKeyUser.Location = new System.Drawing.Point(324, 142);
            this.txtKeyUser.Name = "txtKeyUser";
            this.txtKeyUser.Size = new System.Drawing.Size(100, 20);
            this.txtKeyUser.TabIndex = 4;
            // 
            // lblKeyNote
            // 
            this.lblKeyNote.Location = new System.Drawing.Point(430, 122);
            this.lblKeyNote.Name = "lblKeyNote";
            this.lblKeyNote.Size = new System.Drawing.Size(146, 20);
            this.lblKeyNote.Text = "Note";
            // 
            // txtKeyNote
            // 
            this.txtKeyNote.Location = new System.Drawing.Point(430, 142);
            this.txtKeyNote.MaxLength = 40;
            this.txtKeyNote.Name = "txtKeyNote";
            this.txtKeyNote.Size = new System.Drawing.Size(146, 20);
            this.txtKeyNote.TabIndex = 5;
            // 
            // btnAddKey
            // 
            this.btnAddKey.Location = new System.Drawing.Point(6, 168);
            this.btnAddKey.Name = "btnAddKey";
            this.btnAddKey.Size = new System.Drawing.Size(88, 23);
            this.btnAddKey.TabIndex = 6;
            this.btnAddKey.Text = "Aggiungi";
            this.btnAddKey.Click += new System.EventHandler(this.btnAddKey_Click);
            // 
            // btnUpdateKey
            // 
            this.btnUpdateKey.Location = new System.Drawing.Point(100, 168);
            this.btnUpdateKey.Name = "btnUpdateKey";
            this.btnUpdateKey.Size = new System.Drawing.Size(88, 23);
            this.btnUpdateKey.TabIndex = 7;
            this.btnUpdateKey.Text = "Modifica";
            this.btnUpdateKey.Click += new System.EventHandler(this.btnUpdateKey_Click);
            // 
            // btnDeleteKey
            // 
            this.btnDeleteKey.Location = new System.Drawing.Point(194, 168);
            this.btnDeleteKey.Name = "btnDeleteKey";
            this.btnDeleteKey.Size = new System.Drawing.Size(88, 23);
            this.btnDeleteKey.TabIndex = 8;
            this.btnDeleteKey.Text = "Elimina";
            this.btnDeleteKey.Click += new System.EventHandler(this.btnDeleteKey_Click);
            // 
            // gbUser
            // 
            this.gbUser.Controls.Add(this.dgwUser);
            this.gbUser.Controls.Add(this.lblLastname);
            this.gbUser.Controls.Add(this.txtLastname);
            this.gbUser.Controls.Add(this.lblFirstname);
            this.gbUser.Controls.Add(this.txtFirstname);
            this.gbUser.Controls.Add(this.lblPhone);
            this.gbUser.Controls.Add(this.txtPhone);
            this.gbUser.Controls.Add(this.lblMail);
            this.gbUser.Controls.Add(this.txtMail);
            this.gbUser.Controls.Add(this.lblAddress);
            this.gbUser.Controls.Add(this.txtAddress);
            this.gbUser.Controls.Add(this.lblNote);
            this.gbUser.Controls.Add(this.txtNote);
            this.gbUser.Controls.Add(this.btnAddUser);
            this.gbUser.Controls.Add(this.btnUpdateUser);
            this.gbUser.Controls.Add(this.btnDeleteUser);
            this.gbUser.Location = new System.Drawing.Point(6, 364);
            this.gbUser.Name = "gbUser";
            this.gbUser.Size = new System.Drawing.Size(788, 230);
            this.gbUser.TabIndex = 5;
            this.gbUser.TabStop = false;
            this.gbUser.Text = "Utenti";
            // 
            // dgwUser
            // 
            this.dgwUser.AllowUserToAddRows = false;
            this.dgwUser.AllowUserToDeleteRows = false;
            this.dgwUser.Location = new System.Drawing.Point(6, 17);
            this.dgwUser.MultiSelect = false;
            this.dgwUser.Name = "dgwUser";
            this.dgwUser.ReadOnly = true;
            this.dgwUser.RowHeadersVisible = false;
            this.dgwUser.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgwUser.Size = new System.Drawing.Size(776, 130);
            this.dgwUser.TabIndex = 0;
            // 
            // lblLastname
            // 
            this.lblLastname.Location = new System.Drawing.Point(6, 152);
            this.lblLastname.Name = "lblLastname";
            this.lblLastname.Size = new System.Drawing.Size(124, 20);
            this.lblLastname.Text = "Cognome";
            // 
            // txtLastname
            // 
            this.txtLastname.Location = new System.Drawing.Point(6, 172);
            this.txtLastname.MaxLength = 20;
            this.txtLastname.Name = "txtLastname";
            this.txtLastname.Size = new System.Drawing.Size(124, 20);
            this.txtLastname.TabIndex = 1;
            // 
            // lblFirstname
            // 
            this.lblFirstname.Location = new System.Drawing.Point(136, 152);
            this.lblFirstname.Name = "lblFirstname";
            this.lblFirstname.Size = new System.Drawing.Size(124, 20);
            this.lblFirstname.Text = "Nome";
            // 
            // txtFirstname
            // 
            this.txtFirstname.Location = new System.Drawing.Point(136, 172);
            this.txtFirstname.MaxLength = 20;
            this.txtFirstname.Name = "txtFirstname";
            this.txtFirstname.Size = new System.Drawing.Size(124, 20);
            this.txtFirstname.TabIndex = 2;
            // 
            // lblPhone
            // 
            this.lblPhone.Location = new System.Drawing.Point(266, 152);
            this.lblPhone.Name = "lblPhone";
            this.lblPhone.Size = new System.Drawing.Size(124, 20);
            this.lblPhone.Text = "Telefono";
            // 
            // txtPhone
            // 
            this.txtPhone.Location = new System.Drawing.Point(266, 172);
            this.txtPhone.MaxLength = 20;
            this.txtPhone.Name = "txtPhone";
            this.txtPhone.Size = new System.Drawing.Size(124, 20);
            this.txtPhone.TabIndex = 3;
            // 
            // lblMail
            // 
            this.lblMail.Location = new System.Drawing.Point(396, 152);
            this.lblMail.Name = "lblMail";
            this.lblMail.Size = new System.Drawing.Size(124, 20);
            this.lblMail.Text = "E-mail";
            // 
            // txtMail
            // 
            this.txtMail.Location = new System.Drawing.Point(396, 172);
            this.txtMail.MaxLength = 40;
            this.txtMail.Name = "txtMail";
            this.txtMail.Size = new System.Drawing.Size(124, 20);
            this.txtMail.TabIndex = 4;
            // 
            // lblAddress
            // 
            this.lblAddress.Location = new System.Drawing.Point(526, 152);
            this.lblAddress.Name = "lblAddress";
            this.lblAddress.Size = new System.Drawing.Size(124, 20);
            this.lblAddress.Text = "Indirizzo";
            // 
            // txtAddress
            // 
            this.txtAddress.Location = new System.Drawing.Point(526, 172);
            this.txtAddress.MaxLength = 200;
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Size = new System.Drawing.Size(124, 20);
            this.txtAddress.TabIndex = 5;
            // 
            // lblNote
            // 
            this.lblNote.Location = new System.Drawing.Point(656, 152);
            this.lblNote.Name = "lblNote";
            this.lblNote.Size = new System.Drawing.Size(126, 20);
            this.lblNote.Text = "Note";
            // 
            // txtNote
            // 
            this.txtNote.Location = new System.Drawing.Point(656, 172);
            this.txtNote.MaxLength = 200;
            this.txtNote.Name = "txtNote";
            this.txtNote.Size = new System.Drawing.Size(126, 20);
            this.txtNote.TabIndex = 6;
            // 
            // btnAddUser
            // 
            this.btnAddUser.Location = new System.Drawing.Point(6, 198);
            this.btnAddUser.Name = "btnAddUser";
            this.btnAddUser.Size = new System.Drawing.Size(88, 23);
            this.btnAddUser.TabIndex = 7;
            this.btnAddUser.Text = "Aggiungi";
            this.btnAddUser.Click += new System.EventHandler(this.btnAddUser_Click);
            // 
            // btnUpdateUser
            // 
            this.btnUpdateUser.Location = new System.Drawing.Point(100, 198);
            this.btnUpdateUser.Name = "btnUpdateUser";
            this.btnUpdateUser.Size = new System.Drawing.Size(88, 23);
            this.btnUpdateUser.TabIndex = 8;
            this.btnUpdateUser.Text = "Modifica";
            this.btnUpdateUser.Click += new System.EventHandler(this.btnUpdateUser_Click);
            // 
            // btnDeleteUser
            // 
            this.btnDeleteUser.Location = new System.Drawing.Point(194, 198);
            this.btnDeleteUser.Name = "btnDeleteUser";
            this.btnDeleteUser.Size = new System.Drawing.Size(88, 23);
            this.btnDeleteUser.TabIndex = 9;
            this.btnDeleteUser.Text = "Elimina";
            this.btnDeleteUser.Click += new System.EventHandler(this.btnDeleteUser_Click);
            // 
            // dlgOpenFile
            // 
            this.dlgOpenFile.Filter = "Firebird (*.fdb;*.gdb)|*.fdb;*.gdb|*.*|*.*";
            // 
            // dlgSaveFile
            // 
            this.dlgSaveFile.DefaultExt = "fdb";
            this.dlgSaveFile.Filter = "Firebird (*.fdb)|*.fdb";
            // 
            // KeysDatabase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.Controls.Add(this.tvwCustomer);
            this.Controls.Add(this.gbCustomer);
            this.Controls.Add(this.gbDepartment);
            this.Controls.Add(this.gbKey);
            this.Controls.Add(this.gbUser);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "KeysDatabase";
            this.Text = "Database chiavi";
            this.Load += new System.EventHandler(this.KeysDatabase_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.KeysDatabase_FormClosing);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.gbCustomer.ResumeLayout(false);
            this.gbCustomer.PerformLayout();
            this.gbDepartment.ResumeLayout(false);
            this.gbDepartment.PerformLayout();
            this.gbKey.ResumeLayout(false);
            this.gbKey.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgwKey)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dvwKey)).EndInit();
            this.gbUser.ResumeLayout(false);
            this.gbUser.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgwUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dvwUser)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem tsmFile;
        private System.Windows.Forms.ToolStripMenuItem tsmImportKeycard;
        private System.Windows.Forms.ToolStripMenuItem tsmImportMaxibox;
        private System.Windows.Forms.ToolStripMenuItem tsmExport;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem tsmExit;
        private System.Windows.Forms.TreeView tvwCustomer;
        private System.Windows.Forms.GroupBox gbCustomer;
        private System.Windows.Forms.Label lblCustomerCode;
        private System.Windows.Forms.TextBox txtCustomerCode;
        private System.Windows.Forms.Label lblCustomerName;
        private System.Windows.Forms.TextBox txtCustomerName;
        private System.Windows.Forms.Label lblCustomerAddress;
        private System.Windows.Forms.TextBox txtCustomerAddress;
        private System.Windows.Forms.Button btnAddCustomer;
        private System.Windows.Forms.Button btnUpdateCustomer;
        private System.Windows.Forms.Button btnDeleteCustomer;
        private System.Windows.Forms.GroupBox gbDepartment;
        private System.Windows.Forms.Label lblDepartmentCode;
        private System.Windows.Forms.TextBox txtDepartmentCode;
        private System.Windows.Forms.Label lblDepartmentDescription;
        private System.Windows.Forms.TextBox txtDepartmentDescription;
        private System.Windows.Forms.Button btnAddDepartment;
        private System.Windows.Forms.Button btnUpdateDepartment;
        private System.Windows.Forms.Button btnDeleteDepartment;
        private System.Windows.Forms.GroupBox gbKey;
        private System.Windows.Forms.DataGridView dgwKey;
        private System.Data.DataView dvwKey;
        private System.Windows.Forms.Label lblKeyNumber;
        private System.Windows.Forms.TextBox txtKeyNumber;
        private System.Windows.Forms.Label lblFunctionCode;
        private System.Windows.Forms.TextBox txtFunctionCode;
        private System.Windows.Forms.Label lblDiscountCode;
        private System.Windows.Forms.TextBox txtDiscountCode;
        private System.Windows.Forms.Label lblKeyUser;
        private System.Windows.Forms.TextBox txtKeyUser;
        private System.Windows.Forms.Label lblKeyNote;
        private System.Windows.Forms.TextBox txtKeyNote;
        private System.Windows.Forms.Button btnAddKey;
        private System.Windows.Forms.Button btnUpdateKey;
        private System.Windows.Forms.Button btnDeleteKey;
        private System.Windows.Forms.GroupBox gbUser;
        private System.Windows.Forms.DataGridView dgwUser;
        private System.Data.DataView dvwUser;
        private System.Windows.Forms.Label lblLastname;
        private System.Windows.Forms.TextBox txtLastname;
        private System.Windows.Forms.Label lblFirstname;
        private System.Windows.Forms.TextBox txtFirstname;
        private System.Windows.Forms.Label lblPhone;
        private System.Windows.Forms.TextBox txtPhone;
        private System.Windows.Forms.Label lblMail;
        private System.Windows.Forms.TextBox txtMail;
        private System.Windows.Forms.Label lblAddress;
        private System.Windows.Forms.TextBox txtAddress;
        private System.Windows.Forms.Label lblNote;
        private System.Windows.Forms.TextBox txtNote;
        private System.Windows.Forms.Button btnAddUser;
        private System.Windows.Forms.Button btnUpdateUser;
        private System.Windows.Forms.Button btnDeleteUser;
        private System.Windows.Forms.OpenFileDialog dlgOpenFile;
        private System.Windows.Forms.SaveFileDialog dlgSaveFile;
        private JalveLin.MBData mzsDB;
    }
}
