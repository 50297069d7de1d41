/*
 * Collects search options into a FilterComposer, runs the search through Excel32 and writes a
 * report file, which it then opens. The dialog offers a date mode with its pickers, a per-machine
 * totals option and an optional customer/machine node from a two-level tree. Event handlers update
 * the shared composer as controls change, and the date radios and pickers call into each other's
 * handlers to keep mode and dates in step. The constructor builds the tree only after the schema
 * check. The Load event restores the last saved choices and may reselect a node, and OK saves the
 * choices again.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using QUAVIVEL.Stat;
namespace Statistics
{
    /// <summary>
    /// Summary description for FormSearch.
    /// </summary>
    public class FormSearch : System.Windows.Forms.Form
    {
        /// <summary>
        /// Kept from the constructor; the report call in button2_Click asks
        /// FieldSelector.GetSelector() again instead of reading this field.
        /// </summary>
        private FieldSelector mySelector;
        /// <summary>
        /// Its Check result decides whether dbExcel is created and the tree filled.
        /// </summary>
        private SchemaIni mySchemaIni = new SchemaIni();
        /// <summary>
        /// Holds the accumulated search conditions. It is created before the schema check, so the
        /// handlers can always write to it, and it is handed to dbExcel on OK.
        /// </summary>
        private QUAVIVEL.Stat.FilterComposer composer;
        /// <summary>
        /// Stays null when the schema check fails; FillTreeView, GetImageIndex and button2_Click
        /// all read it.
        /// </summary>
        private QUAVIVEL.Stat.Excel32 dbExcel;
        /// <summary>
        /// The same object as Settings.Default; this class reads only ExcelPath through it, and the
        /// other settings go through Settings.Default directly.
        /// </summary>
        private Statistics.Properties.Settings mySettings;
        /// <summary>
        /// Receives the same row filter text that tv_AfterSelect assigns to dvwStat.
        /// </summary>
        private string originalFilter;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private QUAVIVEL.Stat.ExcelSearchDataSet excelSearchDataSet1;
        /// <summary>
        /// Its RowFilter is set by tv_AfterSelect and cleared by chkCMFilter_CheckedChanged; the
        /// report in button2_Click reads dbExcel.dsExcel instead of this view.
        /// </summary>
        private System.Data.DataView dvwStat;
        private GroupBox gbxList;
        private TableLayoutPanel tableLayoutPanel3;
        private CheckBox chkCMFilter;
        private TreeView tv;
        private GroupBox gbxSearchPar;
        private DateTimePicker dateTimePicker3;
        private DateTimePicker dateTimePicker2;
        private DateTimePicker dateTimePicker1;
        private RadioButton radPeriod;
        private RadioButton radDate;
        private RadioButton radNoDate;
        private Button btnOK;
        private Label lblA;
        private Label lblDa;
        private CheckBox chkSetSum;
        private ToolStripStatusLabel tslDataDirectory;
        private ImageList imageList1;

        /// <summary>
        /// Builds the controls, loads the tree when the data schema is valid, and leaves the date
        /// mode at "no restriction".
        /// </summary>
        public FormSearch()
        {
            //
            // Required for Windows Form Designer support
            //
            this.InitializeComponent();

            mySettings = Statistics.Properties.Settings.Default;
            this.mySelector = FieldSelector.GetSelector(); 

            // dbExcel and the tree are created only when the schema check passes.
            composer = new FilterComposer();
            if (mySchemaIni.Check())
            {
                dbExcel = new Excel32(CommonSettings.SuiteSettings.StatisticsDataDir, false, false);
                this.FillTreeView(tv);
            }

            // The chained assignment sets picker 3, then 2, then 1. Each change fires
            // ValueChanged, so radPeriod and then radDate become checked and the composer gets a
            // mode and dates.
            this.dateTimePicker1.Value = this.dateTimePicker2.Value = this.dateTimePicker3.Value = DateTime.Now;
            this.InitializeLanguage();
            // This must come after the picker assignments: it undoes the radio choice they made,
            // and its handler sets the composer back to dtNone.
            radNoDate.Checked = true;
        }

        /// <summary>
        /// Fills the captions from the Language.Stringhe resources; the window title and the OK
        /// text stay fixed strings.
        /// </summary>
        private void InitializeLanguage()
        {
            Text = "Excel Search";
            gbxSearchPar.Text = Language.Stringhe.ParametriRicerca;
            radNoDate.Text = Language.Stringhe.NessunaRestrizione;
            radDate.Text = Language.Stringhe.DataSingola;
            radPeriod.Text = Language.Stringhe.Periodo;
            lblDa.Text = Language.Stringhe.Da;
            lblA.Text = Language.Stringhe.A;
            chkSetSum.Text = Language.Stringhe.TotaliPerMacchina;
            gbxList.Text = Language.Stringhe.CodiceClienteMacchina;
            chkCMFilter.Text = Language.Stringhe.SelezionaCodiceClienteMacchina;
            btnOK.Text = "OK";
        }
        /// <summary>
        /// Fills the tree with one node per customer from dbExcel and one child per machine of that
        /// customer. The node order follows GetCustomerList and GetMachineList, and the indexes
        /// saved in SaveSettings rely on that order.
        /// </summary>
        private void FillTreeView(TreeView tv)
        {
            System.Data.DataView dvwMach = new System.Data.DataView();
            int nIndex = 0;

            tv.BeginUpdate();
            tv.Nodes.Clear();
	       // Used only to turn a customer code into a display name.
	       JalveLin.MBData mbData = new JalveLin.MBData();

            foreach (string customer in dbExcel.GetCustomerList())
            {
            	string customerName = customer;
            	int n;
               // A customer code that is not numeric gets 999999 as its node code. The machine
               // list is still read with the original string.
               if(!int.TryParse(customer, out n))
            	{
            		n = 999999;
            	}
            	
            	// SearchCustomer fills this two-slot array; only slot 0, the name, is read.
            	string[] custInfo = new string[2];
            	// When the customer is found, its name replaces the code as the node text.
            	if(mbData.SearchCustomer(n, ref custInfo))
            	{
            		customerName =  custInfo[0];
            	}
            	
            	// The node carries the numeric code. tv_AfterSelect filters on that code, so a
            	// non-numeric customer is filtered as 999999 rather than its original text.
            	GALLALIA.CustomControl.MyNode cn = new GALLALIA.CustomControl.MyNode(customerName, n);
            	// Add returns the index of the new node, which is used to attach its machine
            	// children.
            	nIndex = tv.Nodes.Add(cn);
                foreach (string machine in dbExcel.GetMachineList(customer))
                {
                    // Machine nodes carry code 0; the machine string is kept in myCodeName, which
                    // tv_AfterSelect uses for the filter.
                    GALLALIA.CustomControl.MyNode mn = new GALLALIA.CustomControl.MyNode(machine, 0);
                    mn.myCodeName = machine;
                    mn.ImageIndex = mn.SelectedImageIndex = this.GetImageIndex(customer, machine);
                    tv.Nodes[nIndex].Nodes.Add(mn);
                }
            }
            tv.EndUpdate();
        }
        /// <summary>
        /// Returns the tree image for a machine from the value dbExcel.GetSE gives for that
        /// customer and machine.
        /// </summary>
        private int GetImageIndex(string customer, string machine)
        {
            int imgIndex = -1;
            int n = dbExcel.GetSE(customer, machine);
            // The top byte of the value from GetSE picks the icon. The mask keeps it in 0..255
            // even when the shifted value is negative. For example, 0x7A000000 gives 122, which
            // falls in the first range and shows image 3.
            n = (n >> 24) & 0xff;
            // The ranges do not overlap, so the order of the checks does not change the result.
            // Image 0 is never returned here; it stays the tree default, which customer nodes
            // show.
            if (n >= 120 & n <= 129)
            {
                imgIndex = 3;
            }
            else if (n >= 110 & n <= 119)
            {
                imgIndex = 5;
            }
            else if (n >= 100 & n <= 109)
            {
                imgIndex = 4;
            }
            else if (n == 35 | n == 36)
            {
                imgIndex = 2;
            }
            else if (n >= 70 & n <= 99)
            {
                imgIndex = 6;
            }
            else
            {
                imgIndex = 1;
            }
            return imgIndex;
        }
        /// <summary>
        /// Turns the selected node into composer conditions and a RowFilter on dvwStat. A top-level
        /// node selects a customer only, and a child selects its parent customer plus that machine.
        /// </summary>
        private void tv_AfterSelect(object sender, System.Windows.Forms.TreeViewEventArgs e)
        {
            // With the filter box unchecked, selecting a node leaves both the composer and the
            // grid filter alone.
            if (chkCMFilter.Checked == false)
            {
                return;
            }
            /* Forma la condizione sulla griglia */
            StringBuilder sb = new StringBuilder();
            GALLALIA.CustomControl.MyNode myNode = (GALLALIA.CustomControl.MyNode)e.Node;
            string customer = string.Empty;
            string machine = string.Empty;
            // A node with no parent is a customer node.
            if (myNode.Parent == null)
            {
                int n = myNode.myCode;
                customer = myNode.myCode.ToString("D5");
                int cc = myNode.myCode;
                // D5 pads to at least five digits. 42 becomes "00042", while 999999 stays six
                // digits.
                composer.CodiceCliente = cc.ToString("D5");
                composer.CustomerCodeEnabled = true;
                composer.MachineCodeEnabled = false;
            }
            else
            {

                // The customer code comes from the parent node, since machine nodes hold 0 as
                // their code.
                int n = (e.Node.Parent as GALLALIA.CustomControl.MyNode).myCode;
                int pn = (e.Node.Parent as GALLALIA.CustomControl.MyNode).myCode;
                customer = pn.ToString("D5");
                n = myNode.myCode;
                machine = myNode.myCodeName;
                composer.CustomerCodeEnabled = true;
                composer.CodiceCliente = customer;
                composer.MachineCodeEnabled = true;
                composer.CodiceMacchina = machine;
                sb.Append("(CodiceMacchina = '");
                // Quotes are doubled to form a valid string literal in the RowFilter expression.
                // Machine A'B with customer 42 gives (CodiceMacchina = 'A''B') AND (CodiceCliente
                // = '00042').
                sb.Append(machine.Replace("'", "''"));
                sb.Append("') AND ");
            }
            sb.Append("(CodiceCliente = '");
            sb.Append(customer.Replace("'", "''"));
            sb.Append("')");
            // The filter is replaced, not combined with a previous one. For a customer node alone,
            // 42 gives (CodiceCliente = '00042').
            dvwStat.RowFilter = sb.ToString();
            originalFilter = sb.ToString();
        }

        /// <summary>
        /// Any change of the single date also switches the mode to single date. Setting
        /// radDate.Checked fires radDate_CheckedChanged, which calls this method again. That inner
        /// call sets Checked to true again, which raises no event, so the calls stop there.
        /// </summary>
        private void dateTimePicker1_ValueChanged(object sender, System.EventArgs e)
        {
            radDate.Checked = true;
            composer.DateTimeFilter = FilterComposer.DateTimeType.dtSingle;
            composer.Start = dateTimePicker1.Value;
        }
        /// <summary>
        /// Changing the start date switches to period mode and updates only Start.
        /// </summary>
        private void dateTimePicker2_ValueChanged(object sender, System.EventArgs e)
        {
            radPeriod.Checked = true;
            composer.DateTimeFilter = FilterComposer.DateTimeType.dtPeriod;
            composer.Start = dateTimePicker2.Value;
        }

        /// <summary>
        /// Changing the end date switches to period mode and updates only End.
        /// </summary>
        private void dateTimePicker3_ValueChanged(object sender, System.EventArgs e)
        {
            radPeriod.Checked = true;
            composer.DateTimeFilter = FilterComposer.DateTimeType.dtPeriod;
            composer.End = dateTimePicker3.Value;
        }

        /// <summary>
        /// Runs the search with the composer, saves the settings, writes the report and opens it.
        /// If there are no rows, it shows a message and no file is written.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            try
            {
                // Totals per machine use SetSum; otherwise the plain filter is applied. Either
                // way, the result is read from dsExcel.
                if (this.chkSetSum.Checked == true)
                {
                    dbExcel.SetSum(composer);
                }
                else
                {
                    dbExcel.SetFilter(composer);
                }
                // Settings are saved before the empty-result check, so the choices are remembered
                // even when nothing is found.
                this.SaveSettings();
                if (dbExcel.dsExcel.Excel32DataSet.Rows.Count == 0)
                {
                    MessageBox.Show(Language.Stringhe.NoAudit);
                    return;
                }
                // The file name comes from the current time down to the second, and the file goes
                // in the ExcelPath folder.
                string data = DateTime.Now.ToString("yyyy_MM_dd_hh_mm_ss");
                // hh is the 12-hour clock, so a time of 13:05:09 contributes 01_05_09 to the name.
                data = mySettings.ExcelPath + "\\" + data + ".xls";
                // The report gets the composer's filter description and uses the suite's language
                // setting as its culture.
                QUAVIVEL.Stat.Excel32Html xml = new Excel32Html(composer.FilterToString(), new System.Globalization.CultureInfo(CommonSettings.SuiteSettings.Language), data);
                xml.FillReport(dbExcel.dsExcel, QUAVIVEL.Stat.FieldSelector.GetSelector());
                // When the document cannot be written, nothing is opened.
                if (xml.GetDocument() == false)
                {
                    return;
                }
                try
                {
                    // The settings were already saved by SaveSettings above; this saves them again
                    // before the file is opened.
                    Statistics.Properties.Settings.Default.Save();
                    System.Diagnostics.Process.Start(data);
                }
                catch
                {
                    // If the .xls cannot be opened, it is copied with an added .html extension and
                    // opened again. A second failure is ignored.
                    try
                    {
                        string destFileName = data + ".html";
                        System.IO.File.Copy(data, destFileName, true);
                        System.Diagnostics.Process.Start(destFileName);
                    }
                    catch
                    {
                    }
                }
            }
            catch (Exception exc)
            {
                // Any other failure, including building the filter or report, is shown as the full
                // exception text.
                MessageBox.Show(exc.ToString());
            }
        }
        /// <summary>
        /// Keeps the tree enabled only while the customer/machine filter box is checked.
        /// </summary>
        private void chkCMFilter_CheckedChanged(object sender, EventArgs e)
        {
            if (chkCMFilter.Checked)
            {
                tv.Enabled = true;
            }
            else
            {
                // Unchecking turns off both code conditions and clears the grid filter. Checking
                // only enables the tree, and the filter is applied on the next selection.
                composer.CustomerCodeEnabled = false;
                composer.MachineCodeEnabled = false;
                tv.Enabled = false;
                dvwStat.RowFilter = "";
            }
        }
        /// <summary>
        /// Selecting "no restriction" sets the composer to dtNone; the picker values stay as they
        /// are.
        /// </summary>
        private void radNoDate_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged also fires on the radio that loses its check, so only the newly
            // checked one updates the composer.
            if ((sender as RadioButton).Checked)
            {
                composer.DateTimeFilter = FilterComposer.DateTimeType.dtNone;
            }
        }
        /// <summary>
        /// Reuses the picker handler, so Start takes dateTimePicker1's current value.
        /// </summary>
        private void radDate_CheckedChanged(object sender, EventArgs e)
        {
            if ((sender as RadioButton).Checked == true)
            {
                // This pushes the current single-date value into the composer, as if the picker
                // had changed.
                dateTimePicker1_ValueChanged(sender, e);
            }
        }
        /// <summary>
        /// Start takes dateTimePicker2's current value; End keeps whatever the composer last
        /// received.
        /// </summary>
        private void radPeriod_CheckedChanged(object sender, EventArgs e)
        {
            if ((sender as RadioButton).Checked)
            {
                // This sets Period mode and the start date. The end date reaches the composer only
                // through dateTimePicker3_ValueChanged.
                dateTimePicker2_ValueChanged(sender, e);
            }
        }
        /// <summary>
        /// Restores the saved choices when the form is shown and shows the data folder in the
        /// status bar.
        /// </summary>
        private void FormSearch_Load(object sender, EventArgs e)
        {
            LoadSettings();
            tslDataDirectory.Text = "Data directory : " + CommonSettings.SuiteSettings.StatisticsDataDir;
            // These run after LoadSettings, so the pickers end up at the current time. Each
            // assignment that changes a value fires its ValueChanged handler, which checks
            // radPeriod or radDate and updates the composer.
            this.dateTimePicker1.Value = System.DateTime.Now;
            this.dateTimePicker2.Value = System.DateTime.Now;
            this.dateTimePicker3.Value = System.DateTime.Now;
        }
        /// <summary>
        /// Stores the current dialog choices in the application settings and saves them at once.
        /// </summary>
        private void SaveSettings()
        {
            Statistics.Properties.Settings.Default.ES_NoData = radNoDate.Checked;
            Statistics.Properties.Settings.Default.ES_ExactData = radDate.Checked;
            Statistics.Properties.Settings.Default.ES_Period = radPeriod.Checked;
            // dateTimePicker2 is the period start, dateTimePicker3 the period end and
            // dateTimePicker1 the single date.
            Statistics.Properties.Settings.Default.ES_Start = dateTimePicker2.Value;
            Statistics.Properties.Settings.Default.ES_End = dateTimePicker3.Value;
            Statistics.Properties.Settings.Default.ES_DATE_Exact = dateTimePicker1.Value;
            Statistics.Properties.Settings.Default.ES_Totals = chkSetSum.Checked;
            Statistics.Properties.Settings.Default.ES_MachineCode = chkCMFilter.Checked;
            if (tv.SelectedNode != null)
            {
                if (tv.SelectedNode.Parent == null)
                {
            	  // -1 marks that a customer node, not a machine, was selected. If no node is
            	  // selected, the previous indexes are kept.
            	  Statistics.Properties.Settings.Default.ES_Customer = tv.SelectedNode.Index;
                    Statistics.Properties.Settings.Default.ES_Machine = -1;
                }
                else
                {
                    Statistics.Properties.Settings.Default.ES_Customer = tv.SelectedNode.Parent.Index;
                    // For a machine node, the saved pair is the parent's index among customers and
                    // the node's index among that customer's machines.
                    Statistics.Properties.Settings.Default.ES_Machine = (tv.SelectedNode as GALLALIA.CustomControl.MyNode).Index;
                }
            }
            Statistics.Properties.Settings.Default.Save();
        }
        /// <summary>
        /// Puts back what SaveSettings stored: first the dates, then the check boxes, the date mode
        /// and finally the tree selection.
        /// </summary>
        private void LoadSettings()
        {
            // MinValue means the value was never saved, so today is shown instead.
            if (Statistics.Properties.Settings.Default.ES_Start == System.DateTime.MinValue)
            {
                dateTimePicker2.Value = System.DateTime.Now;
            }
            else
            {
                dateTimePicker2.Value = Statistics.Properties.Settings.Default.ES_Start;
            }
            if (Statistics.Properties.Settings.Default.ES_End == System.DateTime.MinValue)
            {
                dateTimePicker3.Value = System.DateTime.Now;
            }
            else
            {
                dateTimePicker3.Value = Statistics.Properties.Settings.Default.ES_End;
            }

            if (Statistics.Properties.Settings.Default.ES_DATE_Exact == System.DateTime.MinValue)
            {
                dateTimePicker1.Value = System.DateTime.Now;
            }
            else
            {
                dateTimePicker1.Value = Statistics.Properties.Settings.Default.ES_DATE_Exact;
            }
            // The handler copies this into composer.TotalsPerMachine.
            chkSetSum.Checked = Statistics.Properties.Settings.Default.ES_Totals;
            // Restored before the node selection. Its handler enables the tree and lets the
            // reselection below build a filter; when it is false, the handler clears the
            // composer's code conditions and the grid filter.
            chkCMFilter.Checked = Statistics.Properties.Settings.Default.ES_MachineCode;
            // The radios must be restored after the pickers. Assigning the picker values fires
            // ValueChanged, which checks radDate or radPeriod; these assignments then put back the
            // saved choice.
            radNoDate.Checked = Statistics.Properties.Settings.Default.ES_NoData;
            radDate.Checked = Statistics.Properties.Settings.Default.ES_ExactData;
            radPeriod.Checked = Statistics.Properties.Settings.Default.ES_Period;
            // The indexes are tree positions. If the customer or machine list changed since
            // saving, the lookup throws, and that is ignored so the dialog still opens.
            try
            {
                // A negative machine index means a customer node was saved (see SaveSettings).
                // Selecting a node raises tv_AfterSelect, which only builds a filter because
                // chkCMFilter was restored just above.
                if (Statistics.Properties.Settings.Default.ES_Machine < 0)
                {
                    tv.SelectedNode = tv.Nodes[Statistics.Properties.Settings.Default.ES_Customer];
                }
                else
                {
                    tv.SelectedNode = tv.Nodes[Statistics.Properties.Settings.Default.ES_Customer].Nodes[Statistics.Properties.Settings.Default.ES_Machine];
                }
                // Focus and Select bring keyboard focus to the tree, which shows the restored
                // selection.
                tv.Focus();
                tv.Select();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Keeps the composer's totals flag equal to the check box; button2_Click also reads the
        /// box to choose between SetSum and SetFilter.
        /// </summary>
        private void chkSetSum_CheckedChanged(object sender, EventArgs e)
        {
            composer.TotalsPerMachine = chkSetSum.Checked;
        }
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The designer components are released only on an explicit Dispose, not when the
            // object is being finalized.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            // The base Form releases the controls and the window handle.
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSearch));
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.tslDataDirectory = new System.Windows.Forms.ToolStripStatusLabel();
            this.gbxList = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.chkCMFilter = new System.Windows.Forms.CheckBox();
            this.tv = new System.Windows.Forms.TreeView();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.gbxSearchPar = new System.Windows.Forms.GroupBox();
            this.chkSetSum = new System.Windows.Forms.CheckBox();
            this.lblA = new System.Windows.Forms.Label();
            this.lblDa = new System.Windows.Forms.Label();
            this.dateTimePicker3 = new System.Windows.Forms.DateTimePicker();
            this.dateTimePicker2 = new System.Windows.Forms.DateTimePicker();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.radPeriod = new System.Windows.Forms.RadioButton();
            this.radDate = new System.Windows.Forms.RadioButton();
            this.radNoDate = new System.Windows.Forms.RadioButton();
            this.btnOK = new System.Windows.Forms.Button();
            this.dvwStat = new System.Data.DataView();
            this.excelSearchDataSet1 = new QUAVIVEL.Stat.ExcelSearchDataSet();
            this.statusStrip1.SuspendLayout();
            this.gbxList.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.gbxSearchPar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dvwStat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.excelSearchDataSet1)).BeginInit();
            this.SuspendLayout();
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tslDataDirectory});
            this.statusStrip1.Location = new System.Drawing.Point(0, 307);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(496, 22);
            this.statusStrip1.TabIndex = 2;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // tslDataDirectory
            // 
            this.tslDataDirectory.Name = "tslDataDirectory";
            this.tslDataDirectory.Size = new System.Drawing.Size(109, 17);
            this.tslDataDirectory.Text = "toolStripStatusLabel1";
            // 
            // gbxList
            // 
            this.gbxList.Controls.Add(this.tableLayoutPanel3);
            this.gbxList.Location = new System.Drawing.Point(252, 12);
            this.gbxList.Name = "gbxList";
            this.gbxList.Size = new System.Drawing.Size(234, 260);
            this.gbxList.TabIndex = 4;
            this.gbxList.TabStop = false;
            this.gbxList.Text = "Filtro per codice cliente/macchina";
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 1;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel3.Controls.Add(this.chkCMFilter, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.tv, 0, 1);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(3, 16);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 2;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10.83333F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 89.16666F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(228, 241);
            this.tableLayoutPanel3.TabIndex = 3;
            // 
            // chkCMFilter
            // 
            this.chkCMFilter.AutoSize = true;
            this.chkCMFilter.Location = new System.Drawing.Point(3, 3);
            this.chkCMFilter.Name = "chkCMFilter";
            this.chkCMFilter.Size = new System.Drawing.Size(53, 17);
            this.chkCMFilter.TabIndex = 0;
            this.chkCMFilter.Text = "Attiva";
            this.chkCMFilter.UseVisualStyleBackColor = true;
            this.chkCMFilter.CheckedChanged += new System.EventHandler(this.chkCMFilter_CheckedChanged);
            // 
            // tv
            // 
            this.tv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tv.Enabled = false;
            this.tv.ImageIndex = 0;
            this.tv.ImageList = this.imageList1;
            this.tv.Location = new System.Drawing.Point(3, 29);
            this.tv.Name = "tv";
            this.tv.SelectedImageIndex = 0;
            this.tv.Size = new System.Drawing.Size(222, 209);
            this.tv.TabIndex = 1;
            this.tv.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tv_AfterSelect);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "users.ico");
            this.imageList1.Images.SetKeyName(1, "ZIPOK.bmp");
            this.imageList1.Images.SetKeyName(2, "ZipLoader.ico");
            this.imageList1.Images.SetKeyName(3, "ZipLoaderPlus.ico");
            this.imageList1.Images.SetKeyName(4, "cassa2.ico");
            this.imageList1.Images.SetKeyName(5, "caterlink.ico");
            this.imageList1.Images.SetKeyName(6, "MIZIPOK.bmp");
            // 
            // gbxSearchPar
            // 
            this.gbxSearchPar.Controls.Add(this.chkSetSum);
            this.gbxSearchPar.Controls.Add(this.lblA);
            this.gbxSearchPar.Controls.Add(this.lblDa);
            this.gbxSearchPar.Controls.Add(this.dateTimePicker3);
            this.gbxSearchPar.Controls.Add(this.dateTimePicker2);
            this.gbxSearchPar.Controls.Add(this.dateTimePicker1);
            this.gbxSearchPar.Controls.Add(this.radPeriod);
            this.gbxSearchPar.Controls.Add(this.radDate);
            this.gbxSearchPar.Controls.Add(this.radNoDate);
            this.gbxSearchPar.Location = new System.Drawing.Point(12, 12);
            this.gbxSearchPar.Name = "gbxSearchPar";
            this.gbxSearchPar.Size = new System.Drawing.Size(234, 258);
            this.gbxSearchPar.TabIndex = 5;
            this.gbxSearchPar.TabStop = false;
            this.gbxSearchPar.Text = "Parametri data";
            // 
            // chkSetSum
            // 
            this.chkSetSum.AutoSize = true;
            this.chkSetSum.Location = new System.Drawing.Point(9, 178);
            this.chkSetSum.Name = "chkSetSum";
            this.chkSetSum.Size = new System.Drawing.Size(153, 17);
            this.chkSetSum.TabIndex = 9;
            this.chkSetSum.Text = "Calcolo totali per macchina";
            this.chkSetSum.UseVisualStyleBackColor = true;
            this.chkSetSum.CheckedChanged += new System.EventHandler(this.chkSetSum_CheckedChanged);
            // 
            // lblA
            // 
            this.lblA.AutoSize = true;
            this.lblA.Location = new System.Drawing.Point(71, 126);
            this.lblA.Name = "lblA";
            this.lblA.Size = new System.Drawing.Size(14, 13);
            this.lblA.TabIndex = 8;
            this.lblA.Text = "A";
            // 
            // lblDa
            // 
            this.lblDa.AutoSize = true;
            this.lblDa.Location = new System.Drawing.Point(71, 100);
            this.lblDa.Name = "lblDa";
            this.lblDa.Size = new System.Drawing.Size(21, 13);
            this.lblDa.TabIndex = 7;
            this.lblDa.Text = "Da";
            // 
            // dateTimePicker3
            // 
            this.dateTimePicker3.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker3.Location = new System.Drawing.Point(112, 120);
            this.dateTimePicker3.Name = "dateTimePicker3";
            this.dateTimePicker3.Size = new System.Drawing.Size(96, 20);
            this.dateTimePicker3.TabIndex = 5;
            this.dateTimePicker3.Value = new System.DateTime(2007, 7, 16, 0, 0, 0, 0);
            this.dateTimePicker3.ValueChanged += new System.EventHandler(this.dateTimePicker3_ValueChanged);
            // 
            // dateTimePicker2
            // 
            this.dateTimePicker2.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker2.Location = new System.Drawing.Point(112, 94);
            this.dateTimePicker2.Name = "dateTimePicker2";
            this.dateTimePicker2.Size = new System.Drawing.Size(96, 20);
            this.dateTimePicker2.TabIndex = 4;
            this.dateTimePicker2.Value = new System.DateTime(2007, 7, 16, 0, 0, 0, 0);
            this.dateTimePicker2.ValueChanged += new System.EventHandler(this.dateTimePicker2_ValueChanged);
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker1.Location = new System.Drawing.Point(112, 42);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new System.Drawing.Size(96, 20);
            this.dateTimePicker1.TabIndex = 3;
            this.dateTimePicker1.Value = new System.DateTime(2007, 7, 16, 0, 0, 0, 0);
            this.dateTimePicker1.ValueChanged += new System.EventHandler(this.dateTimePicker1_ValueChanged);
            // 
            // radPeriod
            // 
            this.radPeriod.AutoSize = true;
            this.radPeriod.Location = new System.Drawing.Point(9, 65);
            this.radPeriod.Name = "radPeriod";
            this.radPeriod.Size = new System.Drawing.Size(61, 17);
            this.radPeriod.TabIndex = 2;
            this.radPeriod.Text = "Periodo";
            this.radPeriod.UseVisualStyleBackColor = true;
            this.radPeriod.CheckedChanged += new System.EventHandler(this.radPeriod_CheckedChanged);
            // 
            // radDate
            // 
            this.radDate.AutoSize = true;
            this.radDate.Location = new System.Drawing.Point(9, 42);
            this.radDate.Name = "radDate";
            this.radDate.Size = new System.Drawing.Size(80, 17);
            this.radDate.TabIndex = 1;
            this.radDate.Text = "Data esatta";
            this.radDate.UseVisualStyleBackColor = true;
            this.radDate.CheckedChanged += new System.EventHandler(this.radDate_CheckedChanged);
            // 
            // radNoDate
            // 
            this.radNoDate.AutoSize = true;
            this.radNoDate.Checked = true;
            this.radNoDate.Location = new System.Drawing.Point(9, 19);
            this.radNoDate.Name = "radNoDate";
            this.radNoDate.Size = new System.Drawing.Size(117, 17);
            this.radNoDate.TabIndex = 0;
            this.radNoDate.TabStop = true;
            this.radNoDate.Text = "Nessuna restrizione";
            this.radNoDate.UseVisualStyleBackColor = true;
            this.radNoDate.CheckedChanged += new System.EventHandler(this.radNoDate_CheckedChanged);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(411, 278);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 6;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.button2_Click);
            // 
            // dvwStat
            // 
            this.dvwStat.RowFilter = " ";
            this.dvwStat.Table = this.excelSearchDataSet1.Excel32DataSet;
            // 
            // excelSearchDataSet1
            // 
            this.excelSearchDataSet1.DataSetName = "ExcelSearchDataSet";
            this.excelSearchDataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // FormSearch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(496, 329);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.gbxList);
            this.Controls.Add(this.gbxSearchPar);
            this.Controls.Add(this.statusStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "FormSearch";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FormSearch";
            this.Load += new System.EventHandler(this.FormSearch_Load);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.gbxList.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.gbxSearchPar.ResumeLayout(false);
            this.gbxSearchPar.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dvwStat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.excelSearchDataSet1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
