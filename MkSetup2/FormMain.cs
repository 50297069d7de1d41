/*
 * Abstract main window that imports a parameter set from an Excel workbook and hands it to device
 * or file forms that subclasses supply. Choosing a workbook stores its path in CurrentFile and
 * lists its sheets in SheetCombo through the Jet OLE DB provider. Each sheet read turns qualifying
 * rows into rows of the typed dataset par, which the read-only grid shows through
 * parameterBindingSource. The send buttons flatten par into a queue of text records and open a
 * non-modal child form, and the toolbar and sheet combo stay disabled until that form closes,
 * tracked by the static ToolManager. Subclasses supply the title, the file dialog, settings
 * saving, send-to-file enabling and the child forms.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Drawing.Text;
using System.IO;
using System.Windows.Forms;
namespace MkSetup2 {
  public abstract class FormMain : Form {
    #region public
    /// <summary>
    /// InitializeComponent must run first, because InitLanguage and the visibility changes below
    /// use controls it creates.
    /// </summary>
    protected FormMain() {
      this.InitializeComponent();
      
      this.mySettings = MkSetup2.Properties.Settings.Default;

      this.Text = this.AssemblyTitle;
      // When the configured PC interface hardware version compares at or above
      // PCom.PCInterface.NewPCInterfaceHardwareVersion, the send-to-MaxiKey button and its
      // separator are hidden.
      if (CommonSettings.SuiteSettings.PcInterfaceHwVersion.CompareTo(PCom.PCInterface.NewPCInterfaceHardwareVersion) >= 0) {
        this.toolStripSeparator1.Visible = false;
        this.toolStripButtonSendToMaxiKey.Visible = false;
      }
      InitLanguage();
    }

    /// <summary>
    /// Replaces designer captions with localized strings. Grid columns are looked up by the names
    /// Number, Description and Value, so renaming a column in the designer breaks this lookup.
    /// </summary>
    private void InitLanguage() {
      copyToolStripButton.Text = Language.Stringhe.ImportaDaFileExcel;
      copyToolStripButton.ToolTipText = Language.Stringhe.ImportaSetParametriDaFileExcel;
      toolStripButtonSendToMaxiKey.Text = Language.Stringhe.InviaAllaMaxiKey;
      toolStripButtonSendToMaxiKey.ToolTipText = Language.Stringhe.InviaSetDiParametriAllaMaxiKey;
      toolStripButtonSendToFile.Text = Language.Stringhe.SalvaSuFile;
      toolStripButtonSendToFile.ToolTipText = Language.Stringhe.SalvaSetDiParametriSuFile;
      tsbClear.ToolTipText = Language.Stringhe.Cancella;
      tslExcelSheet.Text = Language.Stringhe.FoglioExcel;
      ResulDataGrid.Columns["Number"].HeaderText = Language.Stringhe.Numero;
      ResulDataGrid.Columns["Description"].HeaderText = Language.Stringhe.Descrizione;
      ResulDataGrid.Columns["Value"].HeaderText = Language.Stringhe.Valore;
    }

    private void saveToolStripButton_Click(object sender, EventArgs e) {
      SaveFileDialog saveFileDialog = new SaveFileDialog();

      if (saveFileDialog.ShowDialog() == DialogResult.OK &&
         (!String.IsNullOrEmpty(saveFileDialog.FileName))) {
        this.par.WriteXml(saveFileDialog.FileName);
        this.Text = string.Format("{0} - [{1}]",
                                  this.AssemblyTitle,
                                  saveFileDialog.FileName);
      }
    }

    /// <summary>
    /// Loads par from the chosen XML file and clears SheetCombo's display and value members. An
    /// empty file name only resets the title.
    /// </summary>
    private void openToolStripButton_Click(object sender, EventArgs e) {
      OpenFileDialog openFileDialog = new OpenFileDialog();

      if (openFileDialog.ShowDialog() == DialogResult.OK) {
        if (!String.IsNullOrEmpty(openFileDialog.FileName)) {
          this.par.ReadXml(openFileDialog.FileName);
          this.Text = string.Format("{0} - [{1}]",
                                    this.AssemblyTitle,
                                    openFileDialog.FileName);
          // Chained assignment: both members become the empty string.
          this.SheetCombo.DisplayMember =
          this.SheetCombo.ValueMember = "";
        } else {
          this.Text = this.AssemblyTitle;
        }
      }
    }

    /// <summary>
    /// Does the same as the tsbClear handler: it empties par and, through the CurrentFile setter,
    /// disables the sheet combo and send buttons.
    /// </summary>
    private void newToolStripButton_Click(object sender, EventArgs e) {
      this.par.Clear();
      this.Text = this.AssemblyTitle;
      this.CurrentFile = "";
    }

    private void Form1_FormClosing(object sender, FormClosingEventArgs e) {
      MkSetup2.Properties.Settings.Default.Save();
    }

    /// <summary>
    /// Runs when a child form opened by either send button closes. Because of the status check, the
    /// toolbar and combo are re-enabled only while the shared status says a send form is open.
    /// </summary>
    private void MaxiKeyFormClosedManager(object sender, FormClosedEventArgs e) {
      if (ToolManager == ToolStatus.ssMaxiKeyForm) {
        ToolManager = ToolStatus.ssNull;
        this.toolStrip1.Enabled = this.SheetCombo.Enabled = true;
      }
    }

    public abstract string AssemblyTitle {
      get;
    }

    public abstract OpenFileDialog FileChooser {
      get;
    }
    #endregion public
    #region protected
    protected abstract void SaveSettings(string fileName);

    protected abstract void EnableSendToFile(bool b);

    /// <summary>
    /// The subclass creates the form that receives the record queue built by getQueueParString.
    /// </summary>
    protected abstract BaseKeyForm ANewMaxiKeyForm(Queue<string> parData);

    /// <summary>
    /// Also receives the selected sheet name with every '$' removed.
    /// </summary>
    protected abstract BaseSendToFileForm ANewSendToFileForm(Queue<string> parData, string parDataSet);

    /// <summary>
    /// CurrentFile is assigned before the read, so the combo and send buttons are enabled from the
    /// path alone. The title shows the file name without extension only when ReadWorksheets returns
    /// true.
    /// </summary>
    protected void ParseFile(string fileName) {
      this.CurrentFile = fileName;
      if (ReadWorksheets()) {
        this.Text = string.Format("{0} - [{1}]",
                                  this.AssemblyTitle,
                                  Path.GetFileNameWithoutExtension(fileName));
      }
    }

    /// <summary>
    /// Builds a new dialog on every get, limited to existing .xls files, for subclasses to return
    /// from FileChooser.
    /// </summary>
    protected OpenFileDialog CommonFileChooser {
      get {
        OpenFileDialog ret = new OpenFileDialog();
        ret.CheckFileExists = true;
        ret.CheckPathExists = true;
        ret.DefaultExt = ".xls";
        ret.DereferenceLinks = true;
        ret.Filter = "Excel file (*.xls)|*.xls";
        ret.Title = "Open parameter excel file";
        return ret;
      }
    }

    /// <summary>
    /// SaveSettings gets the chosen path before ParseFile reads the workbook.
    /// </summary>
    private void copyToolStripButton_Click(object sender, EventArgs e) {
      OpenFileDialog dlg = this.FileChooser;
      if (DialogResult.OK == dlg.ShowDialog(this)) {
        this.SaveSettings(dlg.FileName);
        this.ParseFile(dlg.FileName);
      }
    }

    protected void ToolStripButtonSendToFileEnable(bool b) {
      this.toolStripButtonSendToFile.Enabled = b;
    }
    #endregion protected
    #region private
    /// <summary>
    /// The setter derives enabled state from the path. Any value other than the empty string
    /// enables the send-to-MaxiKey button, SheetCombo and the sheet label, and the same flag is
    /// passed to EnableSendToFile.
    /// </summary>
    private String CurrentFile {
      get {
        return this.mCurrentFile;
      }
      set {
        this.mCurrentFile = value;
        this.EnableSendToFile(this.toolStripButtonSendToMaxiKey.Enabled =
                              this.SheetCombo.Enabled =
                              this.tslExcelSheet.Enabled = 
                              this.CurrentFile != string.Empty);
      }
    }

    /// <summary>
    /// Fills the template with the current path and HDR=YES, so the first sheet row supplies column
    /// names instead of being returned as data.
    /// </summary>
    private String ConnectionString {
      get {
        return String.Format(ConnectionStringTemplate, this.CurrentFile, "YES");
      }
    }

    private void SheetCombo_SelectedIndexChanged(object sender, EventArgs e) {
      ReadCurrentSheet();
    }

    private void helpToolStripButton_Click(object sender, EventArgs e) {
      AboutBox1 box = new AboutBox1();
      box.ShowDialog();
    }

    private void toolStripButton1_Click(object sender, EventArgs e) {

    }

    /// <summary>
    /// Builds one record per Parameter row whose Number parses as an integer above zero. It uses
    /// the raw Number text, so leading zeros are kept. Example: Number "00012", Type "20", Value
    /// "5" gives "P00012T20V5", while "00000" or "abc" is skipped.
    /// </summary>
    private Queue<string> getQueueParString() {
      Queue<string> queue = new Queue<string>();
      int n = 0;
      string s = "";
      foreach (Par.ParameterRow row in par.Parameter) {
        if (int.TryParse(row["Number"] as string, out n)) {
          if (n > 0) {
            s = "P" + row["Number"] + "T" + row["Type"] + "V" + row["Value"];
            queue.Enqueue(s);
          }
        }
      }
      return queue;
    }

    /// <summary>
    /// Disables the toolbar and combo before showing the non-modal form so the parameter set can't
    /// change while it is in use. MaxiKeyFormClosedManager restores them on close.
    /// </summary>
    private void toolStripButtonSendToMaxiKey_Click(object sender, EventArgs e) {
      this.toolStrip1.Enabled = this.SheetCombo.Enabled = false;
      ToolManager = ToolStatus.ssMaxiKeyForm;
      BaseKeyForm form = this.ANewMaxiKeyForm(this.getQueueParString());
      form.Owner = this;
      form.FormClosed += this.MaxiKeyFormClosedManager;
      form.Show();
    }

    private void toolStripButtonSendToFile_Click(object sender, EventArgs e) {
      this.toolStrip1.Enabled = this.SheetCombo.Enabled = false;
      // Uses the same status value as the MaxiKey path so that the shared close handler restores
      // the controls.
      ToolManager = ToolStatus.ssMaxiKeyForm;
      string dataSet = (string)this.SheetCombo.SelectedValue;
      // Every '$' is removed, so a sheet value "Setup$" becomes "Setup".
      dataSet = dataSet.Replace("$", "");
      BaseSendToFileForm form = this.ANewSendToFileForm(this.getQueueParString(), dataSet);
      form.Owner = this;
      form.FormClosed += this.MaxiKeyFormClosedManager;
      form.Show();
    }

    private void toolStripComboBoxSheet_SelectedIndexChanged(object sender, EventArgs e) {
      ReadCurrentSheet();
    }

    private void toolStripButton1_Click_1(object sender, EventArgs e) {
      this.par.Clear();
      this.Text = this.AssemblyTitle;
      this.CurrentFile = "";
    }
    #endregion private
    #region internal
    /// <summary>
    /// ToolManager is static, so this status is shared by every FormMain instance in the process.
    /// </summary>
    internal enum ToolStatus {ssNull, ssMaxiKeyForm}
    internal static ToolStatus ToolManager = ToolStatus.ssNull;
    #endregion internal
    #region FormFileDB
    /// <summary>
    /// Raw sheet contents. The table is reused for each read, and its rows and columns are cleared
    /// first because sheets may have different columns.
    /// </summary>
    private DataTable mData = new DataTable();

    /// <summary>
    /// Binds SheetCombo to the workbook's table schema, using TABLE_NAME as both display and value,
    /// then reads the selected sheet. It returns false after a message box on any exception, and
    /// reports an OleDbException as an incompatible file.
    /// </summary>
    private bool ReadWorksheets() {
      DataTable sheets;
      try {
        OleDbConnection connection = new OleDbConnection(this.ConnectionString);
        using (connection) {
          connection.Open();
          sheets = connection.GetOleDbSchemaTable(OleDbSchemaGuid.Tables, null);
          SheetCombo.DisplayMember = 
          SheetCombo.ValueMember = "TABLE_NAME";
          SheetCombo.DataSource = sheets;
          this.ReadCurrentSheet();
        }
      }
      catch (OleDbException) {
        MessageBox.Show("Excel file not compatible !");
        return false;
      }
      catch (Exception Ex) {
        MessageBox.Show(Ex.ToString());
        return false;
      }
      return true;
    }

    /// <summary>
    /// Rebuilds par.Parameter from the selected sheet. Columns 1 to 3 hold description, type name
    /// and value. Type names map to type codes, and string types also force the value to a fixed
    /// length. An unknown type name drops the row. Errors are shown in a message box and not
    /// rethrown.
    /// </summary>
    private void ReadCurrentSheet() {
      try {
        string query = String.Format("select * from [{0}]", SheetCombo.SelectedValue);
        OleDbConnection connection = new OleDbConnection(this.ConnectionString);
        using (connection) {
          connection.Open();
          using (OleDbDataAdapter dataAdapter = new OleDbDataAdapter(query, connection)) {
            mData.Clear();
            mData.Columns.Clear();
            dataAdapter.Fill(mData);
            this.par.Parameter.Clear();
            string sNumber = "";
            string sType = "";
            string sValue = "";
            foreach (DataRow row in mData.Rows) {
              sNumber = row[0].ToString();
              // Only first-column text of exactly five characters qualifies: "00012" is kept, "12"
              // is skipped.
              if (sNumber.Length == 5) {
                sType = row[2].ToString();
                sValue = row[3].ToString();
                switch (sType) {
                  case "bool":
                  case "char":
                    sType = "13";
                    break;
                  case "int":
                    sType = "20";
                    break;
                  case "long":
                    sType = "41";
                    break;
                  case "str6":
                    sType = "62";
                    // Example: a str6 value "AB" becomes "AB" followed by four spaces, with type
                    // code "62".
                    sValue =
                      this.WellFormattedString(sValue, 6);
                    break;
                  case "str7":
                    sType = "72";
                    sValue =
                      this.WellFormattedString(sValue, 7);
                    break;
                  case "str8":
                    sType = "82";
                    sValue =
                      this.WellFormattedString(sValue, 8);
                    break;
                  case "str16":
                    sType = "02";
                    sValue =
                      this.WellFormattedString(sValue, 16);
                    break;
                  // A type written as "2" gets the same code as str16, but its value length is
                  // left unchanged.
                  case "2":
                    sType = "02";
                    break;
                  default:
                    sType = null;
                    break;
                }
                if (sType != null) {
                  par.Parameter.Rows.Add(sNumber, row[1], sType, sValue);
                }
              }
            }
          }
        }
      }
      catch (Exception Ex) {
        MessageBox.Show(Ex.ToString());
      }
    }

    /// <summary>
    /// Pads with trailing spaces or truncates so the result has exactly requiredLength characters:
    /// ("ABC", 6) gives "ABC   ", and ("ABCDEFGHIJ", 8) gives "ABCDEFGH".
    /// </summary>
    private string WellFormattedString(string inStr, Int32 requiredLength) {
      Int32 len = inStr.Length;
      if (len < requiredLength) {
        for (Int32 i = 0; i < requiredLength - len; i++) {
          inStr += " ";
        }
      } else if (len > requiredLength) {
        inStr = inStr.Substring(0, requiredLength);
      }
      return inStr;
    }

    private string mCurrentFile;
    /// <summary>
    /// {0} is the workbook path and {1} the HDR flag. IMEX=1 makes the Jet Excel driver read
    /// mixed-type columns as text.
    /// </summary>
    private static readonly string ConnectionStringTemplate =
      "Provider="+"Microsoft."+"Jet."+"OLEDB."+"4.0;Data Source={0};"+
      "Extended Properties=\""+"Excel 8.0;"+"HDR={1};"+"IMEX=1\"";
    #endregion FormFileDB
    #region designer
    private IContainer components;
    /// <summary>
    /// Typed dataset holding the Parameter table that the grid shows and the send buttons read.
    /// </summary>
    private Par par;
    private BindingSource parameterBindingSource;
    private DataGridView ResulDataGrid;
    private ToolStrip toolStrip1;
    private ToolStripButton newToolStripButton;
    private ToolStripButton openToolStripButton;
    private ToolStripButton saveToolStripButton;
    private ToolStripButton printToolStripButton;
    private ToolStripSeparator toolStripSeparator;
    private ToolStripButton copyToolStripButton;
    private ToolStripSeparator toolStripSeparator1;
    private StatusStrip statusStrip1;
    private Panel panel1;
    private ComboBox SheetCombo;
    private ToolStripButton toolStripButtonComTester;
    private ToolStripButton toolStripButtonSendToMaxiKey;
    private ToolStripSeparator toolStripSeparator2;
    private ToolStripLabel tslExcelSheet;
    private ToolStripButton tsbClear;
    private ToolStripButton toolStripButtonSendToFile;
    private ToolStripSeparator toolStripSeparator5;
    private ToolStripSeparator toolStripSeparator3;
    private DataGridViewTextBoxColumn Number;
    private DataGridViewTextBoxColumn Description;
    private DataGridViewTextBoxColumn Value;
    private MkSetup2.Properties.Settings mySettings;

    protected override void Dispose(bool disposing) {
      if (disposing && (this.components != null)) {
        this.components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// The grid does not generate its own columns. Its three columns bind by DataPropertyName to
    /// par's Parameter table through parameterBindingSource. panel1's text is bound to a separate
    /// Settings instance created here, not to mySettings.
    /// </summary>
    private void InitializeComponent() {
      this.components = new Container();
      ComponentResourceManager resources = new ComponentResourceManager(typeof(FormMain));
      MkSetup2.Properties.Settings settings1 = new MkSetup2.Properties.Settings();
      this.ResulDataGrid = new DataGridView();
      this.Number = new DataGridViewTextBoxColumn();
      this.Description = new DataGridViewTextBoxColumn();
      this.Value = new DataGridViewTextBoxColumn();
      this.parameterBindingSource = new BindingSource(this.components);
      this.par = new Par();
      this.toolStrip1 = new ToolStrip();
      this.newToolStripButton = new ToolStripButton();
      this.openToolStripButton = new ToolStripButton();
      this.saveToolStripButton = new ToolStripButton();
      this.printToolStripButton = new ToolStripButton();
      this.toolStripSeparator = new ToolStripSeparator();
      this.copyToolStripButton = new ToolStripButton();
      this.toolStripSeparator3 = new ToolStripSeparator();
      this.tsbClear = new ToolStripButton();
      this.toolStripSeparator1 = new ToolStripSeparator();
      this.toolStripButtonSendToMaxiKey = new ToolStripButton();
      this.toolStripSeparator2 = new ToolStripSeparator();
      this.toolStripButtonSendToFile = new ToolStripButton();
      this.toolStripSeparator5 = new ToolStripSeparator();
      this.tslExcelSheet = new ToolStripLabel();
      this.toolStripButtonComTester = new ToolStripButton();
      this.statusStrip1 = new StatusStrip();
      this.SheetCombo = new ComboBox();
      this.panel1 = new Panel();
      ((ISupportInitialize)(this.ResulDataGrid)).BeginInit();
      ((ISupportInitialize)(this.parameterBindingSource)).BeginInit();
      ((ISupportInitialize)(this.par)).BeginInit();
      this.toolStrip1.SuspendLayout();
      this.SuspendLayout();
      // ResulDataGrid
      this.ResulDataGrid.AutoGenerateColumns = false;
      this.ResulDataGrid.Columns.AddRange(new DataGridViewColumn[] {
        this.Number,
        this.Description,
        this.Value});
      this.ResulDataGrid.DataSource = this.parameterBindingSource;
      this.ResulDataGrid.Dock = DockStyle.Fill;
      this.ResulDataGrid.Location = new Point(0, 25);
      this.ResulDataGrid.Name = "ResulDataGrid";
      this.ResulDataGrid.ReadOnly = true;
      this.ResulDataGrid.RowHeadersVisible = false;
      this.ResulDataGrid.Size = new Size(842, 593);
      this.ResulDataGrid.TabIndex = 0;
      // Number
      this.Number.AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;
      this.Number.DataPropertyName = "Number";
      this.Number.HeaderText = "Number";
      this.Number.Name = "Number";
      this.Number.ReadOnly = true;
      this.Number.Width = 69;
      // Description
      this.Description.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
      this.Description.DataPropertyName = "Description";
      this.Description.HeaderText = "Description";
      this.Description.Name = "Description";
      this.Description.ReadOnly = true;
      // Value
      this.Value.DataPropertyName = "Value";
      this.Value.HeaderText = "Value";
      this.Value.Name = "Value";
      this.Value.ReadOnly = true;
      // parameterBindingSource
      this.parameterBindingSource.DataMember = "Parameter";
      this.parameterBindingSource.DataSource = this.par;
      // par
      this.par.DataSetName = "Par";
      this.par.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
      // toolStrip1
      this.toolStrip1.Items.AddRange(new ToolStripItem[] {
        this.newToolStripButton,
        this.openToolStripButton,
        this.saveToolStripButton,
        this.printToolStripButton,
        this.toolStripSeparator,
        this.copyToolStripButton,
        this.toolStripSeparator3,
        this.tsbClear,
        this.toolStripSeparator1,
        this.toolStripButtonSendToMaxiKey,
        this.toolStripSeparator2,
        this.toolStripButtonSendToFile,
        this.toolStripSeparator5,
        this.toolStripButtonComTester,
        this.tslExcelSheet});
      this.toolStrip1.Location = new Point(0, 0);
      this.toolStrip1.Name = "toolStrip1";
      this.toolStrip1.Size = new Size(842, 25);
      this.toolStrip1.TabIndex = 2;
      this.toolStrip1.Text = "toolStrip1";
      // newToolStripButton
      this.newToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
      this.newToolStripButton.Image = ((Image)(resources.GetObject("newToolStripButton.Image")));
      this.newToolStripButton.ImageTransparentColor = Color.Magenta;
      this.newToolStripButton.Name = "newToolStripButton";
      this.newToolStripButton.Size = new Size(23, 22);
      this.newToolStripButton.Text = "&";
      this.newToolStripButton.ToolTipText = "Clear";
      this.newToolStripButton.Visible = false;
      this.newToolStripButton.Click += new EventHandler(this.newToolStripButton_Click);
      // openToolStripButton
      this.openToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
      this.openToolStripButton.Image = ((Image)(resources.GetObject("openToolStripButton.Image")));
      this.openToolStripButton.ImageTransparentColor = Color.Magenta;
      this.openToolStripButton.Name = "openToolStripButton";
      this.openToolStripButton.Size = new Size(23, 22);
      this.openToolStripButton.Text = "&Open";
      this.openToolStripButton.Visible = false;
      this.openToolStripButton.Click += new EventHandler(this.openToolStripButton_Click);
      // saveToolStripButton
      this.saveToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
      this.saveToolStripButton.Image = ((Image)(resources.GetObject("saveToolStripButton.Image")));
      this.saveToolStripButton.ImageTransparentColor = Color.Magenta;
      this.saveToolStripButton.Name = "saveToolStripButton";
      this.saveToolStripButton.Size = new Size(23, 22);
      this.saveToolStripButton.Text = "&Save";
      this.saveToolStripButton.Visible = false;
      this.saveToolStripButton.Click += new EventHandler(this.saveToolStripButton_Click);
      // printToolStripButton
      this.printToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
      this.printToolStripButton.Image = ((Image)(resources.GetObject("printToolStripButton.Image")));
      this.printToolStripButton.ImageTransparentColor = Color.Magenta;
      this.printToolStripButton.Name = "printToolStripButton";
      this.printToolStripButton.Size = new Size(23, 22);
      this.printToolStripButton.Text = "&Print";
      this.printToolStripButton.Visible = false;
      // toolStripSeparator
      this.toolStripSeparator.Name = "toolStripSeparator";
      this.toolStripSeparator.Size = new Size(6, 25);
      this.toolStripSeparator.Visible = false;
      // copyToolStripButton
      this.copyToolStripButton.Image = ((Image)(resources.GetObject("copyToolStripButton.Image")));
      this.copyToolStripButton.ImageTransparentColor = Color.Magenta;
      this.copyToolStripButton.Name = "copyToolStripButton";
      this.copyToolStripButton.Size = new Size(112, 22);
      this.copyToolStripButton.Text = "Import from Excel";
      this.copyToolStripButton.ToolTipText = "Import parameter set from Excel file";
      this.copyToolStripButton.Click += new EventHandler(this.copyToolStripButton_Click);
      // toolStripSeparator3
      this.toolStripSeparator3.Name = "toolStripSeparator3";
      this.toolStripSeparator3.Size = new Size(6, 25);
      // tsbClear
      this.tsbClear.DisplayStyle = ToolStripItemDisplayStyle.Image;
      this.tsbClear.Image = ((Image)(resources.GetObject("tsbClear.Image")));
      this.tsbClear.ImageTransparentColor = Color.Magenta;
      this.tsbClear.Name = "tsbClear";
      this.tsbClear.Size = new Size(23, 22);
      this.tsbClear.Text = "Clear";
      this.tsbClear.ToolTipText = "Clear";
      this.tsbClear.Click += new EventHandler(this.toolStripButton1_Click_1);
      // toolStripSeparator1
      this.toolStripSeparator1.Name = "toolStripSeparator1";
      this.toolStripSeparator1.Size = new Size(6, 25);
      // toolStripButtonSendToMaxiKey
      this.toolStripButtonSendToMaxiKey.Enabled = false;
      this.toolStripButtonSendToMaxiKey.Image = ((Image)(resources.GetObject("toolStripButtonSendToMaxiKey.Image")));
      this.toolStripButtonSendToMaxiKey.ImageTransparentColor = Color.Magenta;
      this.toolStripButtonSendToMaxiKey.Name = "toolStripButtonSendToMaxiKey";
      this.toolStripButtonSendToMaxiKey.Size = new Size(110, 22);
      this.toolStripButtonSendToMaxiKey.Text = "Send to Maxi Key";
      this.toolStripButtonSendToMaxiKey.ToolTipText = "Send parameter set to Maxi Key";
      this.toolStripButtonSendToMaxiKey.Click += new EventHandler(this.toolStripButtonSendToMaxiKey_Click);
      // toolStripSeparator2
      this.toolStripSeparator2.Name = "toolStripSeparator2";
      this.toolStripSeparator2.Size = new Size(6, 25);
      // toolStripButtonSendToFile
      this.toolStripButtonSendToFile.Enabled = false;
      this.toolStripButtonSendToFile.Image = MkSetup2.Properties.Resources.Outbox;
      this.toolStripButtonSendToFile.ImageTransparentColor = Color.Magenta;
      this.toolStripButtonSendToFile.Name = "toolStripButtonSendToFile";
      this.toolStripButtonSendToFile.Size = new Size(83, 22);
      this.toolStripButtonSendToFile.Text = "Send to File";
      this.toolStripButtonSendToFile.Click += new EventHandler(this.toolStripButtonSendToFile_Click);
      // toolStripSeparator5
      this.toolStripSeparator5.Name = "toolStripSeparator5";
      this.toolStripSeparator5.Size = new Size(6, 25);
      // tslExcelSheet
      this.tslExcelSheet.Enabled = false;
      this.tslExcelSheet.Name = "tslExcelSheet";
      this.tslExcelSheet.Size = new Size(63, 22);
      this.tslExcelSheet.Text = "Excel Sheet";
      // toolStripButtonComTester
      this.toolStripButtonComTester.DisplayStyle = ToolStripItemDisplayStyle.Image;
      this.toolStripButtonComTester.Image = ((Image)(resources.GetObject("toolStripButtonComTester.Image")));
      this.toolStripButtonComTester.ImageTransparentColor = Color.Magenta;
      this.toolStripButtonComTester.Name = "toolStripButtonComTester";
      this.toolStripButtonComTester.Size = new Size(23, 22);
      this.toolStripButtonComTester.Text = "toolStripButton";
      this.toolStripButtonComTester.ToolTipText = "Physical layer test";
      this.toolStripButtonComTester.Visible = false;
      this.toolStripButtonComTester.Click += new EventHandler(this.toolStripButton1_Click);
      // statusStrip1
      this.statusStrip1.Location = new Point(0, 618);
      this.statusStrip1.Name = "statusStrip1";
      this.statusStrip1.Size = new Size(842, 22);
      this.statusStrip1.TabIndex = 3;
      this.statusStrip1.Text = "statusStrip1";
      // SheetCombo
      this.SheetCombo.Anchor = AnchorStyles.Top | AnchorStyles.Right;
      this.SheetCombo.Enabled = false;
      this.SheetCombo.FormattingEnabled = true;
      this.SheetCombo.Location = new Point(500, 2);
      this.SheetCombo.Name = "SheetCombo";
      this.SheetCombo.Size = new Size(139, 21);
      this.SheetCombo.TabIndex = 5;
      this.SheetCombo.SelectedIndexChanged += new EventHandler(this.SheetCombo_SelectedIndexChanged);
      // panel1
      settings1.CustomerCode = "00001";
      settings1.MachineCode = "LD0001";
      settings1.ReaderCode = "LDR000";
      settings1.SettingsKey = "";
      settings1.SysID = "91";
      settings1.Trace = false;
      this.panel1.DataBindings.Add(new Binding("Text", settings1, "CustomerCode", true, DataSourceUpdateMode.OnPropertyChanged));
      this.panel1.Dock = DockStyle.Fill;
      this.panel1.Location = new Point(0, 25);
      this.panel1.Name = "panel1";
      this.panel1.Size = new Size(842, 593);
      this.panel1.TabIndex = 5;
      this.panel1.Text = settings1.CustomerCode;
      // FormMain
      this.AutoScaleDimensions = new SizeF(6F, 13F);
      this.AutoScaleMode = AutoScaleMode.Font;
      this.ClientSize = new Size(842, 640);
      this.Controls.Add(this.ResulDataGrid);
      this.Controls.Add(this.SheetCombo);
      this.Controls.Add(this.panel1);
      this.Controls.Add(this.statusStrip1);
      this.Controls.Add(this.toolStrip1);
      this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
      this.Name = "FormMain";
      this.StartPosition = FormStartPosition.CenterScreen;
      this.FormClosing += new FormClosingEventHandler(this.Form1_FormClosing);
      ((ISupportInitialize)(this.ResulDataGrid)).EndInit();
      ((ISupportInitialize)(this.parameterBindingSource)).EndInit();
      ((ISupportInitialize)(this.par)).EndInit();
      this.toolStrip1.ResumeLayout(false);
      this.toolStrip1.PerformLayout();
      this.ResumeLayout(false);
      this.PerformLayout();
    }
    #endregion designer
  }

}
