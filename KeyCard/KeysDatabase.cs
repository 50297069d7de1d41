using System;
using System.Data;
using System.Windows.Forms;
using GALLALIA.CustomControl;
using JalveLin;

namespace KeyCard
{
    public partial class KeysDatabase : Form
    {
        private static KeysDatabase _Instance = null;

        private KeysDatabase()
        {
            InitializeComponent();
        }

        /// <summary>
        /// One form per application. FormClosing clears _Instance, so the next call builds a new
        /// form.
        /// </summary>
        public static KeysDatabase GetInstance()
        {
            if (_Instance == null)
                _Instance = new KeysDatabase();
            return _Instance;
        }

        private void InitializeLanguage()
        {
            this.Text = Language.Stringhe.DatabaseChiavi;
            tsmFile.Text = Language.Stringhe.File;
            tsmImportKeycard.Text = Language.Stringhe.ImportaDatabaseKeycard;
            tsmImportMaxibox.Text = Language.Stringhe.ImportaDati;
            tsmExport.Text = Language.Stringhe.EsportaDati;
            tsmExit.Text = Language.Stringhe.Esci;
            gbCustomer.Text = Language.Stringhe.Cliente;
            gbDepartment.Text = Language.Stringhe.Reparto;
            gbKey.Text = Language.Stringhe.Chiavi;
            gbUser.Text = Language.Stringhe.Utenti;
            lblCustomerCode.Text = Language.Stringhe.CodiceCliente;
            lblCustomerName.Text = Language.Stringhe.NomeCliente;
            lblCustomerAddress.Text = lblAddress.Text = Language.Stringhe.Indirizzo;
            lblDepartmentCode.Text = Language.Stringhe.CodiceReparto;
            lblDepartmentDescription.Text = Language.Stringhe.Descrizione;
            lblKeyNumber.Text = Language.Stringhe.NumeroChiave;
            lblFunctionCode.Text = Language.Stringhe.CodiceFunzione;
            lblDiscountCode.Text = Language.Stringhe.LivelloSconto;
            lblKeyUser.Text = Language.Stringhe.Utente;
            lblKeyNote.Text = lblNote.Text = Language.Stringhe.Note;
            lblLastname.Text = Language.Stringhe.Cognome;
            lblFirstname.Text = Language.Stringhe.Nome;
            lblPhone.Text = Language.Stringhe.Telefono;
            btnAddCustomer.Text = btnAddDepartment.Text = btnAddKey.Text = btnAddUser.Text = Language.Stringhe.Aggiungi;
            btnUpdateCustomer.Text = btnUpdateDepartment.Text = btnUpdateKey.Text = btnUpdateUser.Text = Language.Stringhe.Modifica;
            btnDeleteCustomer.Text = btnDeleteDepartment.Text = btnDeleteKey.Text = btnDeleteUser.Text = Language.Stringhe.Elimina;
        }

        private void KeysDatabase_Load(object sender, EventArgs e)
        {
            InitializeLanguage();
            dvwKey.Table = mzsDB.DsMaxiBox.key;
            dvwUser.Table = mzsDB.DsMaxiBox.user;
            dgwKey.DataSource = dvwKey;
            dgwUser.DataSource = dvwUser;
            Bind(txtKeyNumber, dvwKey, "key_number");
            Bind(txtFunctionCode, dvwKey, "function_code");
            Bind(txtDiscountCode, dvwKey, "discount_code");
            Bind(txtKeyUser, dvwKey, "user_id");
            Bind(txtKeyNote, dvwKey, "note");
            Bind(txtLastname, dvwUser, "lastname");
            Bind(txtFirstname, dvwUser, "firstname");
            Bind(txtPhone, dvwUser, "phone");
            Bind(txtMail, dvwUser, "mail");
            Bind(txtAddress, dvwUser, "address");
            Bind(txtNote, dvwUser, "note");
            Reload();
        }

        private static void Bind(TextBox txt, DataView dv, string column)
        {
            txt.DataBindings.Add("Text", dv, column, true, DataSourceUpdateMode.Never);
        }

        /// <summary>
        /// Reloads the dataset and the customer/department tree after every change; the key and
        /// user grids follow the dataset through their views.
        /// </summary>
        private void Reload()
        {
            MyNode selected = tvwCustomer.SelectedNode as MyNode;
            int customerCode = selected == null ? -1 : ((MyNode)(selected.Parent ?? selected)).myCode;
            int departmentCode = selected == null || selected.Parent == null ? -1 : selected.myCode;
            selected = null;
            mzsDB.Fill();
            tvwCustomer.BeginUpdate();
            tvwCustomer.Nodes.Clear();
            DataView subView = new DataView(mzsDB.DsMaxiBox.department);
            foreach (DataRow row in mzsDB.DsMaxiBox.customer)
            {
                MyNode current = new MyNode(row["name"].ToString(), (int)row["customer_code"]);
                current.ToolTipText = row["address"].ToString();
                tvwCustomer.Nodes.Add(current);
                subView.RowFilter = "customer_code=" + row["customer_code"];
                foreach (DataRowView depRow in subView)
                    current.Nodes.Add(new MyNode(depRow["description"].ToString(), (int)depRow["department_code"]));
                if (current.myCode == customerCode)
                    selected = current;
            }
            tvwCustomer.EndUpdate();
            dvwKey.RowFilter = "customer_code=-1";
            if (selected != null)
            {
                foreach (MyNode department in selected.Nodes)
                    if (department.myCode == departmentCode)
                        selected = department;
                tvwCustomer.SelectedNode = selected;
            }
        }

        private void tvwCustomer_AfterSelect(object sender, TreeViewEventArgs e)
        {
            MyNode customer = (MyNode)(e.Node.Parent ?? e.Node);
            txtCustomerCode.Text = customer.myCode.ToString();
            txtCustomerName.Text = customer.Text;
            txtCustomerAddress.Text = customer.ToolTipText;
            dvwKey.RowFilter = "customer_code=" + customer.myCode;
            if (e.Node.Parent != null)
            {
                txtDepartmentCode.Text = ((MyNode)e.Node).myCode.ToString();
                txtDepartmentDescription.Text = e.Node.Text;
                dvwKey.RowFilter += " AND department_code=" + ((MyNode)e.Node).myCode;
            }
        }

        private static int? Number(TextBox txt)
        {
            int i;
            return int.TryParse(txt.Text, out i) ? i : (int?)null;
        }

        /// <summary>
        /// Shows the refusal message when the MBData call failed, then reloads.
        /// </summary>
        private void Done(bool ok, string refused)
        {
            if (!ok)
                MessageBox.Show(this, refused, Language.Stringhe.Attenzione, MessageBoxButtons.OK, MessageBoxIcon.Error);
            Reload();
        }

        private DataRowView Current(DataView dv)
        {
            return BindingContext[dv].Position < 0 ? null : (DataRowView)BindingContext[dv].Current;
        }

        private void btnAddCustomer_Click(object sender, EventArgs e)
        {
            int? code = Number(txtCustomerCode);
            Done(code != null && mzsDB.InsertCustomer(code.Value, txtCustomerName.Text, txtCustomerAddress.Text) == MBData.InsertStatus.InsertOk, Language.Stringhe.CodiceClienteErrato);
        }

        private void btnUpdateCustomer_Click(object sender, EventArgs e)
        {
            int? code = Number(txtCustomerCode);
            Done(code != null && mzsDB.SearchCustomer(code.Value) && mzsDB.UpdateCustomer(code.Value, txtCustomerName.Text, txtCustomerAddress.Text), Language.Stringhe.CodiceClienteErrato);
        }

        private void btnDeleteCustomer_Click(object sender, EventArgs e)
        {
            int? code = Number(txtCustomerCode);
            Done(code != null && mzsDB.SearchCustomer(code.Value) && mzsDB.DeleteCustomer(code.Value), Language.Stringhe.CodiceClienteErrato);
        }

        private void btnAddDepartment_Click(object sender, EventArgs e)
        {
            int? code = Number(txtCustomerCode);
            Done(code != null && mzsDB.SearchCustomer(code.Value) && MBData.CheckDepartmentCode(txtDepartmentCode.Text)
                && mzsDB.InsertDepartment(code.Value, Number(txtDepartmentCode).Value, txtDepartmentDescription.Text), Language.Stringhe.CodiceRepartoErrato);
        }

        private void btnUpdateDepartment_Click(object sender, EventArgs e)
        {
            int? code = Number(txtCustomerCode);
            Done(code != null && MBData.CheckDepartmentCode(txtDepartmentCode.Text) && mzsDB.SearchDepartment(Number(txtDepartmentCode).Value, code.Value)
                && mzsDB.UpdateDepartment(code.Value, Number(txtDepartmentCode).Value, txtDepartmentDescription.Text), Language.Stringhe.CodiceRepartoErrato);
        }

        private void btnDeleteDepartment_Click(object sender, EventArgs e)
        {
            int? code = Number(txtCustomerCode);
            Done(code != null && MBData.CheckDepartmentCode(txtDepartmentCode.Text) && mzsDB.SearchDepartment(Number(txtDepartmentCode).Value, code.Value)
                && mzsDB.DeleteDepartment(code.Value, Number(txtDepartmentCode).Value), Language.Stringhe.CodiceRepartoErrato);
        }

        /// <summary>
        /// The new key takes its customer and department from the department selected in the tree.
        /// </summary>
        private void btnAddKey_Click(object sender, EventArgs e)
        {
            MyNode department = tvwCustomer.SelectedNode as MyNode;
            if (department == null || department.Parent == null)
            {
                MessageBox.Show(this, Language.Stringhe.NessunCodiceReparto, Language.Stringhe.Attenzione, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            Done(mzsDB.InsertKey(Number(txtKeyNumber), department.myCode, ((MyNode)department.Parent).myCode, Number(txtFunctionCode),
                (short?)Number(txtDiscountCode), null, 0, Number(txtKeyUser), null, null, null, txtKeyNote.Text), Language.Stringhe.ChiaveInDB);
        }

        private void btnUpdateKey_Click(object sender, EventArgs e)
        {
            DataRowView key = Current(dvwKey);
            Done(key != null && Number(txtKeyNumber) != null && mzsDB.UpdateKey((int)key["ID"], Number(txtKeyNumber).Value, (int)key["customer_code"], (int)key["department_code"],
                Number(txtFunctionCode), (short?)Number(txtDiscountCode), null, null, key["black_list"] as int?, Number(txtKeyUser), txtKeyNote.Text, key["technology"] as int?),
                Language.Stringhe.NumeroChiaveErrato);
        }

        private void btnDeleteKey_Click(object sender, EventArgs e)
        {
            DataRowView key = Current(dvwKey);
            Done(key != null && mzsDB.DeleteKey((int)key["ID"]), Language.Stringhe.NumeroChiaveErrato);
        }

        private void btnAddUser_Click(object sender, EventArgs e)
        {
            MBData.InsertStatus status = mzsDB.InsertUser(txtLastname.Text, txtFirstname.Text, txtPhone.Text, txtMail.Text, txtAddress.Text, txtNote.Text);
            Done(status == MBData.InsertStatus.InsertOk,
                status == MBData.InsertStatus.KeyViolation ? Language.Stringhe.UtentePresenteNelDatabase : Language.Stringhe.Operazionenoneseguita);
        }

        private void btnUpdateUser_Click(object sender, EventArgs e)
        {
            DataRowView user = Current(dvwUser);
            Done(user != null && mzsDB.UpdateUser((int)user["ID"], txtLastname.Text, txtFirstname.Text, txtPhone.Text, txtMail.Text, txtAddress.Text, txtNote.Text),
                Language.Stringhe.Operazionenoneseguita);
        }

        private void btnDeleteUser_Click(object sender, EventArgs e)
        {
            DataRowView user = Current(dvwUser);
            Done(user != null && mzsDB.DeleteUser((int)user["ID"]), Language.Stringhe.Operazionenoneseguita);
        }

        private void tsmImportKeycard_Click(object sender, EventArgs e)
        {
            if (dlgOpenFile.ShowDialog(this) == DialogResult.OK)
                Imported(mzsDB.ImportKeycardDatabase(dlgOpenFile.FileName));
        }

        private void tsmImportMaxibox_Click(object sender, EventArgs e)
        {
            if (dlgOpenFile.ShowDialog(this) == DialogResult.OK)
                Imported(mzsDB.ImportMaxiboxDatabase(dlgOpenFile.FileName));
        }

        private void Imported(bool ok)
        {
            MessageBox.Show(this, ok ? Language.Stringhe.FileImportato + " : " + dlgOpenFile.FileName : Language.Stringhe.ErroreImportazione);
            Reload();
        }

        /// <summary>
        /// Exports the customer selected in the tree, with its transactions if the user agrees.
        /// </summary>
        private void tsmExport_Click(object sender, EventArgs e)
        {
            int? code = Number(txtCustomerCode);
            if (tvwCustomer.SelectedNode == null || code == null)
            {
                MessageBox.Show(this, Language.Stringhe.NessunCodiceCliente);
                return;
            }
            if (dlgSaveFile.ShowDialog(this) != DialogResult.OK)
                return;
            bool transactions = MessageBox.Show(this, Language.Stringhe.Transazioni + "?", Language.Stringhe.EsportaDati, MessageBoxButtons.YesNo) == DialogResult.Yes;
            MessageBox.Show(this, mzsDB.ExportNorrarioSuiteDB(dlgSaveFile.FileName, code.Value, transactions)
                ? Language.Stringhe.DatiSalvatiNelSeguenteFile + " " + dlgSaveFile.FileName : Language.Stringhe.DatiNonSalvatiCorrettamente);
        }

        private void tsmExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void KeysDatabase_FormClosing(object sender, FormClosingEventArgs e)
        {
            _Instance = null;
        }
    }
}
