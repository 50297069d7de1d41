/*
 * Keeps a typed DataSet and a set of Firebird table adapters, binds them all to one database
 * connection chosen from the application settings, and stores downloaded audits with their
 * transactions either in that database or in a binary file. Each constructor runs
 * InitializeComponent and then InitData. InitData rebuilds the connection string, creates all
 * components a second time, checks the database type and repoints every adapter at
 * fbMizipsuiteConnection. Fill loads tables only when that check found the expected type.
 * MaxiBoxInsertInDB uses IsAuditPresent to skip audits already stored and hands each transaction
 * to InsertTransaction. All instances share one static settings object.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using MBComm;
using System.Windows.Forms;
using DebugLog;

using FirebirdSql.Data.FirebirdClient;
using FirebirdSql.Data.Isql;
using System.Resources;
using System.IO;
using System.Text;

namespace JalveLin
{
  public partial class MBData : System.ComponentModel.Component, System.ComponentModel.IListSource
  {
    #region internal constant
    const int maxCustomerCode = 65535;
    const int maxDepartmentCode = 255;
    const int maxKeyNumber = 9999999;
    const int maxDiscountCode = 3;
    /// <summary>
    /// Regex for one CSV field: a run of one or more characters other than semicolon, LF (0x0A), FF
    /// (0x0C) or CR (0x0D).
    /// </summary>
    const string CSVpattern = "[^;\x0a\x0c\x0d]+";
    // patterns of sql query
    const string select_str = @"Select ";
    const string distinct_str = "distinct *";
    /// <summary>
    /// Identifiers are double-quoted, so Firebird matches them case-sensitively; "ID" will not
    /// match a column named id.
    /// </summary>
    const string count_ID_str = "count(\"ID\")";
    const string count_ID_min_ID_max_ID_str = "count(\"ID\"), min(\"ID\"), max(\"ID\") ";
    /// <summary>
    /// Three sort orders for the same columns; which key comes first decides whether rows group by
    /// time or by ID.
    /// </summary>
    const string order_by_date_time_ID_str = " order by \"date\",\"time\" ,\"ID\"";
    const string order_by_ID_date_time_str = " order by \"ID\",\"date\",\"time\" ";
    const string order_by_ID = " order by \"ID\" ";
    // ewallet range
    const uint minBreasyEwalletNumber = 536870912;
    const uint maxBreasyEwalletNumber = 2684354559;
    /// <summary>
    /// The two ranges touch: the credit card range starts at 2684354560, one above the ewallet
    /// maximum of 2684354559.
    /// </summary>
    const uint minBreasyCreditCardNumber = 2684354560;
    const uint maxBreasyCreditCardNumber = 4026531839;
    #endregion

    #region designer components
    /// <summary>
    /// Dispose only disposes this container when it is not null.
    /// </summary>
    private System.ComponentModel.IContainer components = null;
    private JalveLin.DatasetMaxiBoxTableAdapters.auditTableAdapter tadAudit;
    private JalveLin.DatasetMaxiBoxTableAdapters.eventTableAdapter tadEvent;
    private JalveLin.DatasetMaxiBoxTableAdapters.event_keysaleTableAdapter tadEventKeySale;
    private JalveLin.DatasetMaxiBoxTableAdapters.otherTableAdapter tadOther;
    private JalveLin.DatasetMaxiBoxTableAdapters.peripheralTableAdapter tadPeripheral;
    private JalveLin.DatasetMaxiBoxTableAdapters.chargeTableAdapter tadCharge;
    private JalveLin.DatasetMaxiBoxTableAdapters.cash_saleTableAdapter tadCashSale;
    private JalveLin.DatasetMaxiBoxTableAdapters.bonusTableAdapter tadBonus;
    private JalveLin.DatasetMaxiBoxTableAdapters.key_insertTableAdapter tadKeyInsert;
    /// <summary>
    /// Both this command and fbcGetCredit are bound to fbMizipsuiteConnection in
    /// InitializeComponent.
    /// </summary>
    private FbCommand fbcReadTab;
    /// <summary>
    /// Main connection. InitData overwrites its connection string, and every table adapter is
    /// pointed at it.
    /// </summary>
    private FbConnection fbMizipsuiteConnection;
    private FbDataAdapter fbDataAdapter1;
    private JalveLin.DatasetMaxiBoxTableAdapters.CUSTOMER_MACHINETableAdapter tadCustomerMachine;
    private FbCommand fbcGetCredit;
    private JalveLin.DatasetMaxiBoxTableAdapters.customerTableAdapter tadCustomer;
    private JalveLin.DatasetMaxiBoxTableAdapters.departmentTableAdapter tadDepartment;
    private JalveLin.DatasetMaxiBoxTableAdapters.keyTableAdapter tadKey;
    private JalveLin.DatasetMaxiBoxTableAdapters.userTableAdapter tadUser;
    private FbConnection fbMaxiboxConnection;
    private FbConnection fbKeycardConnection;
    private JalveLin.DatasetMaxiBoxTableAdapters.key_user_viewTableAdapter tadKeyUserView;
    private JalveLin.DatasetMaxiBoxTableAdapters.event_key_hostTableAdapter tadEventKeyHost;
    private JalveLin.DatasetMaxiBoxTableAdapters.user_key_viewTableAdapter tadUserKeyView;
    private JalveLin.DatasetMaxiBoxTableAdapters.statisticTableAdapter tadStatistic;
    private FbConnection fbMizipsuiteConnectionExport;
    private JalveLin.DatasetMaxiBoxTableAdapters.global_data_viewTableAdapter tadGlobalDataView;
    private JalveLin.DatasetMaxiBoxTableAdapters.global_data_tableTableAdapter tadGlobalDataTable;
    private FbConnection fbConnection1;
    private FbConnection fbMizipsuiteConnectionImport;
    #endregion

    /// <summary>
    /// Standard component disposal: managed members are released only when disposing is true, and
    /// then the base class finishes.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Creates every command, connection and adapter as a new object and sets design-time
    /// connection strings. It runs twice per instance, first from the constructor and then from
    /// InitData, so the second call replaces all of these fields. With ClearBeforeFill set to true,
    /// each adapter's Fill empties its target table before loading it.
    /// </summary>
    private void InitializeComponent()
    {
      this.fbcReadTab = new FbCommand();
      this.fbMizipsuiteConnection = new FbConnection();
      this.fbDataAdapter1 = new FbDataAdapter();
      this.fbcGetCredit = new FbCommand();
      this.fbMaxiboxConnection = new FbConnection();
      this.fbKeycardConnection = new FbConnection();
      this.fbMizipsuiteConnectionExport = new FbConnection();
      this.tadAudit = new JalveLin.DatasetMaxiBoxTableAdapters.auditTableAdapter();
      this.tadEvent = new JalveLin.DatasetMaxiBoxTableAdapters.eventTableAdapter();
      this.tadEventKeySale = new JalveLin.DatasetMaxiBoxTableAdapters.event_keysaleTableAdapter();
      this.tadOther = new JalveLin.DatasetMaxiBoxTableAdapters.otherTableAdapter();
      this.tadPeripheral = new JalveLin.DatasetMaxiBoxTableAdapters.peripheralTableAdapter();
      this.tadCharge = new JalveLin.DatasetMaxiBoxTableAdapters.chargeTableAdapter();
      this.tadCashSale = new JalveLin.DatasetMaxiBoxTableAdapters.cash_saleTableAdapter();
      this.tadBonus = new JalveLin.DatasetMaxiBoxTableAdapters.bonusTableAdapter();
      this.tadKeyInsert = new JalveLin.DatasetMaxiBoxTableAdapters.key_insertTableAdapter();
      this.tadCustomerMachine = new JalveLin.DatasetMaxiBoxTableAdapters.CUSTOMER_MACHINETableAdapter();
      this.tadCustomer = new JalveLin.DatasetMaxiBoxTableAdapters.customerTableAdapter();
      this.tadDepartment = new JalveLin.DatasetMaxiBoxTableAdapters.departmentTableAdapter();
      this.tadKey = new JalveLin.DatasetMaxiBoxTableAdapters.keyTableAdapter();
      this.tadUser = new JalveLin.DatasetMaxiBoxTableAdapters.userTableAdapter();
      this.tadKeyUserView = new JalveLin.DatasetMaxiBoxTableAdapters.key_user_viewTableAdapter();
      this.tadEventKeyHost = new JalveLin.DatasetMaxiBoxTableAdapters.event_key_hostTableAdapter();
      this.tadUserKeyView = new JalveLin.DatasetMaxiBoxTableAdapters.user_key_viewTableAdapter();
      this.tadStatistic = new JalveLin.DatasetMaxiBoxTableAdapters.statisticTableAdapter();
      this.tadGlobalDataView = new JalveLin.DatasetMaxiBoxTableAdapters.global_data_viewTableAdapter();
      this.tadGlobalDataTable = new JalveLin.DatasetMaxiBoxTableAdapters.global_data_tableTableAdapter();
      this.fbConnection1 = new FbConnection();
      this.fbMizipsuiteConnectionImport = new FbConnection();
      // 
      // fbcReadTab
      // 
      this.fbcReadTab.CommandTimeout = 30;
      this.fbcReadTab.Connection = this.fbMizipsuiteConnection;
      // 
      // fbMizipsuiteConnection
      // 
      this.fbMizipsuiteConnection.ConnectionString = "data source=localhost;initial catalog=C:\\dev\\03-mizipsuite\\NorraRioSuite310\\NorraRioSuiteDatabase\\EXPERIMENTAL_DB\\DB_TEST_DESIGN\\NorraRioSuite.fdb;user id=sysdba;password=masterkey;server type=0";
      // 
      // fbcGetCredit
      // 
      this.fbcGetCredit.CommandTimeout = 30;
      this.fbcGetCredit.Connection = this.fbMizipsuiteConnection;
      // 
      // fbMaxiboxConnection
      // 
      this.fbMaxiboxConnection.ConnectionString = "data source=localhost;initial catalog=C:\\dev\\3-mizipsuite\\database\\NorraRioSuite.FDB;user id=sysdba;password=masterkey";
      // 
      // fbKeycardConnection
      // 
      this.fbKeycardConnection.ConnectionString = "data source=localhost;initial catalog=C:\\dev\\3-mizipsuite\\database\\Keycard.FDB;user id=sysdba;password=masterkey";
      // 
      // fbMizipsuiteConnectionExport
      // 
      this.fbMizipsuiteConnectionExport.ConnectionString = "data source=localhost;initial catalog=C:\\dev\\03-mizipsuite\\NorraRioSuite310\\NorraRioSuiteDatabase\\EXPERIMENTAL_DB\\DB_TEST_DESIGN\\NorraRioSuite.fdb;user id=sysdba;password=masterkey;server type=0";
      // 
      // table adapters
      // 
      this.tadAudit.ClearBeforeFill = true;
      this.tadEvent.ClearBeforeFill = true;
      this.tadEventKeySale.ClearBeforeFill = true;
      this.tadOther.ClearBeforeFill = true;
      this.tadPeripheral.ClearBeforeFill = true;
      this.tadCharge.ClearBeforeFill = true;
      this.tadCashSale.ClearBeforeFill = true;
      this.tadBonus.ClearBeforeFill = true;
      this.tadKeyInsert.ClearBeforeFill = true;
      this.tadCustomerMachine.ClearBeforeFill = true;
      this.tadCustomer.ClearBeforeFill = true;
      this.tadDepartment.ClearBeforeFill = true;
      this.tadKey.ClearBeforeFill = true;
      this.tadUser.ClearBeforeFill = true;
      this.tadKeyUserView.ClearBeforeFill = true;
      this.tadEventKeyHost.ClearBeforeFill = true;
      this.tadUserKeyView.ClearBeforeFill = true;
      this.tadStatistic.ClearBeforeFill = true;
      this.tadGlobalDataView.ClearBeforeFill = true;
      this.tadGlobalDataTable.ClearBeforeFill = true;
      // 
      // fbConnection1
      // 
      this.fbConnection1.ConnectionString = "data source=localhost;initial catalog=C:\\dev\\03-mizipsuite\\NorraRioSuite310\\NorraRioSuiteDatabase\\EXPERIMENTAL_DB\\DB_TEST_DESIGN\\NorraRioSuite.fdb;user id=sysdba;password=masterkey;server type=0";
      // 
      // fbMizipsuiteConnectionImport
      // 
      this.fbMizipsuiteConnectionImport.ConnectionString = "data source=localhost;initial catalog=C:\\dev\\03-mizipsuite\\NorraRioSuite310\\NorraRioSuiteDatabase\\EXPERIMENTAL_DB\\DB_TEST_DESIGN\\NorraRioSuite.fdb;user id=sysdba;password=masterkey;server type=0";
    }


    /// <summary>
    /// Backing field for CVS_index, which reads and writes it without any range check.
    /// </summary>
    private Int32 _CSV_index = 0;
    public DataEventLogger myEvents { get { return _myEvents; } }

    string FilterPreamble = "";
    DateTime CurrentDateTime = DateTime.MinValue;

    int EventID;
    int MinEventID;
    int MaxEventID;
    int CountEvent;
    int FirstEventID;
    int LastEventID;

    bool ConstSlice = true;

    /// <summary>
    /// Static, so every instance shares one settings object. It is assigned only in InitData, so
    /// the Custom* properties depend on at least one instance having been constructed.
    /// </summary>
    static JalveLin.Properties.Settings mySettings;

    public Int32 CVS_index
    {
      set { _CSV_index = value; }
      get { return _CSV_index; }

    }
    /// <summary>
    /// Throws a plain exception whenever InitData returns false, so an instance exists only when
    /// the database check passed.
    /// </summary>
    public MBData()
    {
      InitializeComponent();
      if (!InitData())
      {
        throw new Exception("DB Err.");
      }

    }
    public MBData(System.ComponentModel.IContainer container)
    {
      // The component joins the container before initialisation. If InitData then fails, the
      // constructor throws after the add has already happened.
      container.Add(this);
      InitializeComponent();
      if (!InitData())
      {
        throw new Exception("DB Err.");
      }
    }

    // get the current dataset
    public DatasetMaxiBox DsMaxiBox
    {
      get { return _dsMaxiBox; }
    }

    public bool CustomConnection
    {
      // Each Custom* setter saves the settings at once. On every construction, InitData overwrites
      // these four values from CommonSettings.SuiteSettings.
      get { return mySettings.CustomConnection; }
      set
      {
        mySettings.CustomConnection = value;
        mySettings.Save();
      }
    }
    public FbServerType CustomServerType
    {
      get { return mySettings.CustomServerType; }
      set
      {
        mySettings.CustomServerType = value;
        mySettings.Save();
      }
    }
    public string CustomDataSource
    {
      get { return mySettings.CustomDataSource; }
      set
      {
        mySettings.CustomDataSource = value;
        mySettings.Save();
      }
    }
    public string CustomDatabase
    {
      get { return mySettings.CustomDatabase; }
      set
      {
        mySettings.CustomDatabase = value;
        mySettings.Save();
      }
    }

    /// <summary>
    /// Static, so the value is shared by all instances.
    /// </summary>
    static string _QueryMaxiboxString;
    //debug
    public string QueryMaxiboxString
    {
      get { return _QueryMaxiboxString; }
      set { _QueryMaxiboxString = value; }
    }

    static FbDataAdapter QueryMaxiboxDataAdapter;

    /// <summary>
    /// Returns true only when CheckMaxiboxDB reports dbMizipsuite. Any exception is swallowed and
    /// returns false, which the constructors turn into a generic exception, so the original cause
    /// is lost.
    /// </summary>
    private bool InitData()
    {
      bool retval;
      try
      {
        mySettings = JalveLin.Properties.Settings.Default;
        mySettings.Reload();
        // sync CommonSettings to Properties.Settings
        mySettings.CustomConnection = CommonSettings.SuiteSettings.CustomConnection;
        mySettings.CustomServerType = (FbServerType)CommonSettings.SuiteSettings.CustomServerType;
        mySettings.CustomDataSource = CommonSettings.SuiteSettings.CustomDatasource;
        mySettings.CustomDatabase = CommonSettings.SuiteSettings.CustomNorraRioSuiteDatabase;

        // create the connection
        FbConnectionStringBuilder fbcn = new FbConnectionStringBuilder(mySettings.cnnString);
        // The user and password are always set here and override whatever the stored cnnString
        // contains.
        fbcn.UserID = "SYSDBA";
        fbcn.Password = "masterkey";
        // With a custom connection, the server, database and server type come from the settings.
        // Otherwise the code uses an embedded server and a database file under the user's Personal
        // folder.
        if (mySettings.CustomConnection)
        {
          fbcn.DataSource = mySettings.CustomDataSource;
          fbcn.Database = mySettings.CustomDatabase;
          fbcn.ServerType = mySettings.CustomServerType;
        }
        else
        {
          fbcn.DataSource = "localhost";
          fbcn.Database = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "GALLALIA", "NorraRio Suite", "database", "mizipsuite.fdb");
          fbcn.ServerType = FbServerType.Embedded;
        }
        // This second call recreates all the components. The connection string must therefore be
        // assigned after it, or the design-time value would replace it.
        InitializeComponent();

        fbMizipsuiteConnection.ConnectionString = fbcn.ConnectionString;
        _CurrentDatabaseType = CheckMaxiboxDB(fbMizipsuiteConnection);
        // Only a database recognised as NorraRio Suite is accepted; any other result shows the error
        // and fails initialisation.
        if (_CurrentDatabaseType == DatabaseType.dbMizipsuite)
        {
          // This Save also writes the Custom* values copied from CommonSettings above, but only
          // when the built string differs from the stored one.
          if (fbcn.ConnectionString != mySettings.cnnString)
          {
            // save the new connection string
            mySettings.Save();
          }
          // Alla connessione della wizard devo riferire tutti gli oggetti FbCommand ai connection objct giusti per il db selezionato nella wizard stessa
          // Alla instaziazione devono riferirsi al connection nella configurazione interna (fbMizipsuiteConnection) che viene aggiornato per effetto del caricamento delle Settings

          // importante xke in caso di keycard.fdb sono già connessi al keycard.fdb

          this.tadAudit.Connection = fbMizipsuiteConnection;
          this.tadBonus.Connection = fbMizipsuiteConnection;
          this.tadCashSale.Connection = fbMizipsuiteConnection;
          this.tadCharge.Connection = fbMizipsuiteConnection;
          this.tadEvent.Connection = fbMizipsuiteConnection;
          this.tadGlobalDataView.Connection = fbMizipsuiteConnection;
          this.tadKeyInsert.Connection = fbMizipsuiteConnection;
          this.tadEventKeySale.Connection = fbMizipsuiteConnection;
          this.tadOther.Connection = fbMizipsuiteConnection;
          this.tadPeripheral.Connection = fbMizipsuiteConnection;
          this.tadCustomerMachine.Connection = fbMizipsuiteConnection;
          this.tadCustomer.Connection = fbMizipsuiteConnection;
          this.tadDepartment.Connection = fbMizipsuiteConnection;
          this.tadKey.Connection = fbMizipsuiteConnection;
          this.tadUser.Connection = fbMizipsuiteConnection;
          this.tadKeyUserView.Connection = fbMizipsuiteConnection;
          this.tadEventKeyHost.Connection = fbMizipsuiteConnection;
          this.tadUserKeyView.Connection = fbMizipsuiteConnection;
          this.tadStatistic.Connection = fbMizipsuiteConnection;
          // Each adapter created in InitializeComponent has to be repointed here. An adapter left
          // out keeps the design-time connection it was given there.
          this.tadGlobalDataTable.Connection = fbMizipsuiteConnection;

          retval = true;
        }
        else
        {
          // The localized message shows the path of the rejected database.
          string str = Language.Stringhe.IlDatabaseAttualeNonECompatibile + "." + System.Environment.NewLine;
          str += System.Environment.NewLine;
          str +=
              Language.Stringhe.Database + ": " +
              this.fbMizipsuiteConnection.Database +
              System.Environment.NewLine;

          str += System.Environment.NewLine;
          str += Language.Stringhe.EffettuareIlResetDelDatabase + ".";
          MessageBox.Show(
            str,
            Language.Stringhe.Attenzione,
            MessageBoxButtons.OK, MessageBoxIcon.Error);

          // force connection fail
          retval = false;
        }

      }
      catch
      {
        // Any failure, including one inside CheckMaxiboxDB or Save, ends here with no logging.
        retval = false;
      }
      return retval;
    }
    /// <summary>
    /// Does nothing unless the database type check succeeded. It clears the whole dataset and then
    /// loads eight tables through their adapters, in order.
    /// </summary>
    public void Fill()
    {
      if (_CurrentDatabaseType == DatabaseType.dbMizipsuite)
      {
        // pulisce il dataset
        DsMaxiBox.Clear();
        // carica clienti, dipartimenti, chiavi,map macchine/clienti, vista delle chiavi,utente, vista utenti
        this.tadCustomer.Fill(DsMaxiBox.customer);
        this.tadDepartment.Fill(DsMaxiBox.department);
        this.tadKey.Fill(DsMaxiBox.key);
        this.tadCustomerMachine.Fill(DsMaxiBox.CUSTOMER_MACHINE);
        this.tadKeyUserView.Fill(DsMaxiBox.key_user_view);
        this.tadUser.Fill(DsMaxiBox.user);
        this.tadUserKeyView.Fill(DsMaxiBox.user_key_view);
        this.tadStatistic.Fill(DsMaxiBox.statistic);
      }
    }
    /// <summary>
    /// Returns true only when the DB_VER table exists and its VER value is 3. When the table is
    /// missing, it runs the UPDATE_DB resource script and still returns false.
    /// </summary>
    private bool UpDateDB()
    {
      bool retval = false;
      try
      {
        // test database version
        FbCommand fb = new FbCommand();
        fb.Connection = fbMizipsuiteConnection;
        ConnectionState cs = fbMizipsuiteConnection.State;
        // The connection is closed first when it is in any state other than Closed, so that Open
        // starts from a known state.
        if (cs != ConnectionState.Closed) { fbMizipsuiteConnection.Close(); }
        fbMizipsuiteConnection.Open();
        // This query reads Firebird's system table, so it counts a table named DB_VER without
        // querying it. A count of 0 means the table does not exist.
        fb.CommandText = "select count(*) CNT from rdb$relations where rdb$relation_name = 'DB_VER'";
        fb.CommandType = CommandType.Text;
        int res = Convert.ToInt32(fb.ExecuteScalar());
        if (res == 0)
        {
          //update the database
          UPDateDbToVer(JalveLin.Properties.Resources.UPDATE_DB);
        }
        else
        {
          // test version
          FbCommand fbv = new FbCommand();
          fbv.Connection = fbMizipsuiteConnection;
          fbv.CommandText = "select \"VER\" from \"DB_VER\"";
          fbv.CommandType = CommandType.Text;
          // The unboxing cast works only if the scalar is exactly an Int32. Any other type throws
          // and is handled by the catch, and the method returns false.
          Int32 ver = (int)fbv.ExecuteScalar();
          if (ver == 3)
          {
            retval = true;
          }
          else
          {
            // db version error. can't continue
            string errm = Language.Stringhe.Database + " not compatible" + ": " +
              this.fbMizipsuiteConnection.Database;
            MessageBox.Show(errm, Language.Stringhe.Attenzione, MessageBoxButtons.OK, MessageBoxIcon.Error);
          }

        }
        fbMizipsuiteConnection.Close();
      }
      catch (Exception ex)
      {
        LogToFile.Out("MBData.UpDateDB() catched exc.: " + ex.Message);
        // Only an exception whose type is exactly FbException shows a message box. Derived types
        // and all other exceptions are only logged.
        if (ex.GetType().Equals(typeof(FbException)))
        {
          //  write to the error log
          MessageBox.Show(ex.Message);
        }
      }
      return retval;
    }
    /// <summary>
    /// Turns the script text into ASCII bytes and reads it back as a string. FbScript then splits
    /// it into statements, and all of them run as one batch on fbMizipsuiteConnection.
    /// ASCIIEncoding replaces non-ASCII characters with '?'. UpDateDB opens the connection before
    /// this runs.
    /// </summary>
    private void UPDateDbToVer(string str)
    {
      //https://www.ibphoenix.com/resources/documents/general/doc_28
      ASCIIEncoding aser = new ASCIIEncoding();
      MemoryStream ms = new MemoryStream(aser.GetBytes(str));
      TextReader tr = new StreamReader(ms);
      FbScript fbs = new FbScript(tr.ReadToEnd());
      fbs.Parse();
      FbBatchExecution fbe = new FbBatchExecution(fbMizipsuiteConnection);
      foreach (FbStatement fbscomm in fbs.Results)
      {
        fbe.Statements.Add(fbscomm);
      }
      fbe.Execute();

    }

    //The ContainsListCollection is used to determine if the collections contained in the returned list should be added to the collection. Since typed datasets always contain collections, always return true.

    public bool ContainsListCollection
    {
      // Returning true tells data binding that the list holds further lists, here the dataset's
      // tables.
      get { return true; }
    }

    //    Provides the logic to return the list of tables that can be data bound for the associated IListSource. This is used only by typed DataSets.
    //The GetList function is used to return an IList object, which represents the DataTable collection of the DataSet. This method is used when the DataSet typed.
    //  If you were to bind a control to a typed DataSet, by using ListBox.DataSource = dataSet, you would be bound to this object's value.

    public System.Collections.IList GetList()
    {
      // Delegates to the dataset, so a control bound to this component sees the same table list as
      // one bound to DsMaxiBox.
      return ((System.ComponentModel.IListSource)_dsMaxiBox).GetList();
    }

    /// <summary>
    /// Inclusive range: 70 and 99 give true, 69 and 100 give false.
    /// </summary>
    bool IsNorraRio(short sysid)
    {
      // from norrario
      return sysid >= 70 && sysid <= 99;
    }


    /// <summary>
    /// verifica se è già presente una audit con lo stessa data e lo stesso progressivo return true se è già presente
    /// </summary>
    /// <param name="Header"></param>
    /// <returns></returns>
    internal bool IsAuditPresent(AuditHeader Header)
    {
      // Checks against the main connection; the overload below accepts any connection.
      return IsAuditPresent(Header, fbMizipsuiteConnection);
    }
    /// <summary>
    /// If the connection is Closed, the method opens it and closes it again around the query. If it
    /// is Open, the connection is used as it is. In any other state, the method returns false,
    /// which reports the audit as not present. The customer code, date and transaction count are
    /// formatted into the SQL text; the machine and reader codes are parameters, with null sent as
    /// an empty string.
    /// </summary>
    internal bool IsAuditPresent(AuditHeader Header, FbConnection currentMiZipsuiteConnection)
    {
      bool nRecord = false;
      FbCommand fbCommandAuditPresent = new FbCommand();
      bool opConnection;
      switch (currentMiZipsuiteConnection.State)
      {
        case ConnectionState.Closed:
          opConnection = true;
          break;
        case ConnectionState.Open:
          opConnection = false;
          break;
        default:
          return false;
      }
      fbCommandAuditPresent.Connection = currentMiZipsuiteConnection;

      string SQLcmd = @" Select ""time""  from ""audit"" where ""customer_code"" ={0} and ""machine_code""=@machine_code and ""reader_code""=@reader_code and ""date""='{1}'   and ""number_of_transactions""={2} and ""time""='{3}'";

      // The time is written without padding. For example, 9:05:03 becomes "9.5.3" and the date
      // becomes "dd.MM.yyyy".
      SQLcmd = string.Format(SQLcmd, Header.CustomerCode.ToString(),
                                     Header.AuditDateTime.Date.ToString("dd.MM.yyyy"),
                                     Header.NumberOfTransaction.ToString(),
                                     Header.AuditDateTime.ToString("H.m.s"));

      fbCommandAuditPresent.CommandText = SQLcmd;
      fbCommandAuditPresent.Parameters.AddWithValue("@machine_code", (object)Header.MachineCode ?? string.Empty);
      fbCommandAuditPresent.Parameters.AddWithValue("@reader_code", (object)Header.ReaderCode ?? string.Empty);

      if (opConnection) { currentMiZipsuiteConnection.Open(); }
      FbDataReader R1 = fbCommandAuditPresent.ExecuteReader();
      // A single matching row is enough to count the audit as present.
      nRecord = R1.Read();
      if (opConnection) { currentMiZipsuiteConnection.Close(); }

      return nRecord;
    }

    /// <summary>
    /// inserisce nel database le audit non ancora presenti con le relative transazioni
    /// </summary>
    public void MaxiBoxInsertInDB(Queue<MBAudit> data)
    {
      int auditID;
      foreach (MBAudit audit in data)
      {
        // A new ID is fetched for every audit, including audits then skipped as duplicates.
        auditID = (int)tadAudit.GetAuditID().Value;
        if (!IsAuditPresent(audit.Header))
        {
          // AuditDateTime fills two consecutive arguments, and the stored count is
          // Transactions.Count. For IsAuditPresent to match this row later,
          // Header.NumberOfTransaction must equal that count.
          tadAudit.Insert(auditID,
                          audit.Transactions.Count,
                          audit.Header.AuditDateTime,
                          audit.Header.AuditDateTime,
                          (int)audit.Header.CustomerCode,
                          audit.Header.MachineCode,
                          (short)audit.Header.SysID,
                          audit.Header.ReaderCode);
          foreach (byte[] transaction in audit.Transactions)
          {
            // The NorraRio flag depends on SysID being in 70..99 inclusive.
            InsertTransaction(transaction, auditID, audit.Header.CustomerCode, IsNorraRio(audit.Header.SysID));
          }
        }
      }
    }

    /// <summary>
    /// salva le audit in un file binario: header di 31 byte seguito dalle transazioni
    /// </summary>
    public void MaxiBoxSaveToFile(Queue<MBAudit> data, string maxiboxBinFileName)
    {
      FileStream fs;
      // Both branches leave an empty file, because FileMode.Create truncates an existing one. Each
      // call therefore replaces the previous content.
      if (!File.Exists(maxiboxBinFileName))
      {
        fs = File.Create(maxiboxBinFileName);
      }
      else
      {
        fs = File.Open(maxiboxBinFileName, FileMode.Create, FileAccess.Write);
      }
      BinaryWriter bw = new BinaryWriter(fs);
      // The 31-byte buffer is reused for each audit. That works because every byte from 0 to 30 is
      // rewritten on each pass.
      byte[] header = new byte[31];
      foreach (MBAudit audit in data)
      {
        // header length and number of transactions
        header[0] = 31;
        header[1] = 0;
        // The count is stored as two bytes, low byte first: 300 gives 0x2C then 0x01. Bits above
        // 16 are dropped.
        header[2] = (byte)(audit.Header.NumberOfTransaction & 0xFF);
        header[3] = (byte)(audit.Header.NumberOfTransaction >> 8);
        // audit date and time, written twice
        for (int pos = 4; pos <= 10; pos += 6)
        {
          header[pos] = (byte)(audit.Header.AuditDateTime.Year % 100);
          header[pos + 1] = (byte)audit.Header.AuditDateTime.Month;
          header[pos + 2] = (byte)audit.Header.AuditDateTime.Day;
          header[pos + 3] = (byte)audit.Header.AuditDateTime.Hour;
          header[pos + 4] = (byte)audit.Header.AuditDateTime.Minute;
          header[pos + 5] = (byte)audit.Header.AuditDateTime.Second;
        }
        // customer code
        header[16] = (byte)(audit.Header.CustomerCode & 0xFF);
        header[17] = (byte)(audit.Header.CustomerCode >> 8);
        // machine code and reader code
        for (int n = 0; n < 6; n++)
        {
          // Exactly six characters are read from each code, so both codes need at least six
          // characters. Each char is cut to its low byte.
          header[18 + n] = (byte)audit.Header.MachineCode[n];
        }
        for (int n = 0; n < 6; n++)
        {
          header[24 + n] = (byte)audit.Header.ReaderCode[n];
        }
        header[30] = audit.Header.SysID;
        bw.Write(header, 0, header.Length);
        foreach (byte[] transaction in audit.Transactions)
        {
          bw.Write(transaction, 0, transaction.Length);
        }
      }
      // Closing the writer also closes the FileStream underneath it.
      bw.Close();
    }

    /// <summary>
    /// Turns the first transaction byte into the table that should receive the transaction. Several
    /// event codes map to each table type.
    /// </summary>
    private MBData.TableType CheckEventType(byte tr_1)
    { // data enumerata di IniziaDownloadAuditNellaTabellaTemporanea
      // si cerca negli elementi dell'enumerativo xchè i valori degli enum nel mzc non corrispondono con quelli indicati nei commenti nel mbdata API.
      // eg. R_1=1 nel mzc , su MBComm ad R_1=7

      // http://msdn.microsoft.com/en-us/library/cc138362.aspx

      TableType uu = TableType.unKnown;
      // A byte with no matching EventCodes member still casts and then falls to default.
      switch ((EventCodes)tr_1)
      {
        // caricamenti moneta-banconota-ecc-> oggi
        case EventCodes.R_M:
        case EventCodes.R_B:
        case EventCodes.R_MeB:
        case EventCodes.R_KR:
        case EventCodes.R_PR:
        case EventCodes.R_BP:
        case EventCodes.R_CM:
        case EventCodes.R_B1:
        case EventCodes.R_F:
        case EventCodes.R_PU:
        case EventCodes.R_PP:
        case EventCodes.R_CC:
        case EventCodes.R_AB1:
        case EventCodes.R_T:
        //caricamenti moneta-banconota-ecc-> non oggi
        case EventCodes.RN_M:
        case EventCodes.RN_B:
        case EventCodes.RN_MeB:
        case EventCodes.RN_KR:
        case EventCodes.RN_PR:
        case EventCodes.RN_BP:
        case EventCodes.RN_CM:
        case EventCodes.RN_B1:
        case EventCodes.RN_F:
        case EventCodes.RN_PU:
        case EventCodes.RN_PP:
        case EventCodes.RN_CC:
        // caricamenti con overflow
        case EventCodes.REC_OV:
        case EventCodes.RECN_OV:
        case EventCodes.REC_OVB1:
        case EventCodes.REC_OVF:

          uu = TableType.Charge;
          break;
        // vendita 500
        case EventCodes.V_C:
        case EventCodes.V_RR:
        case EventCodes.V_CE:
        case EventCodes.V_CF:
        case EventCodes.V_CC:
          uu = TableType.CashSale;
          break;
        // vendita articoli, carichi chiave abilitazione cliente e servizio
        case EventCodes.V_K0:
        case EventCodes.V_K1:
        case EventCodes.V_K2:
        case EventCodes.V_K3:
        case EventCodes.V_FS1:
        case EventCodes.V_FS2:
        case EventCodes.V_FS3:
        case EventCodes.V_P:
        case EventCodes.V_KG:
        case EventCodes.V_B1:
        case EventCodes.V_B2:
        case EventCodes.V_F:
        //vendita di articoli con allarme sulla chiave abilitazione cliente
        case EventCodes.V_AKG:
          uu = TableType.EventKeySale;
          break;
        // bonus
        case EventCodes.D_B2:
        case EventCodes.D_F:
        case EventCodes.D_B1:
        case EventCodes.D_P:
        case EventCodes.G_B1:
        case EventCodes.G_B2:
        case EventCodes.G_F:
        case EventCodes.C_B1:
        case EventCodes.C_B2:
        case EventCodes.C_F:
        case EventCodes.G_P:
        case EventCodes.C_P:
        // bonus la chiave di servizio è di tipo 1
        case EventCodes.C_B1C:
          uu = TableType.Bonus;
          break;
        //inserimenti chiavi
        case EventCodes.L_ERR:
        case EventCodes.L_FORMAT:
        case EventCodes.L_FORMAT_M:
        case EventCodes.L_FORMAT_N:
        case EventCodes.L_FORMAT_M_N:
        case EventCodes.L_FORMAT_B:
        case EventCodes.L_FORMAT_B_N:
          uu = TableType.KeyInsert;
          break;
        // periferiche
        case EventCodes.P_Terminale:
        case EventCodes.P_Databox:
        case EventCodes.P_MK_Setup:
        case EventCodes.P_MK_Maxibox:
        case EventCodes.P_MK_RF:
        case EventCodes.P_DataKeyMifare:
        case EventCodes.P_SetupKeyMifare:
        case EventCodes.P_BLKeyMifare:
        case EventCodes.P_Psion:
        case EventCodes.P_Eva:
        case EventCodes.P_DataKey:
        case EventCodes.P_SetupKey:
        case EventCodes.P_BLKey:
        case EventCodes.P_Printer:
        case EventCodes.SK_A:
        case EventCodes.SK_T:
        case EventCodes.SK_R:
          uu = TableType.Peripheral;
          break;
        // contabilità
        case EventCodes.O_CC:
        case EventCodes.O_OV:
        case EventCodes.O_OB:
        case EventCodes.O_OF:
        //altro
        case EventCodes.O_OB1:
        case EventCodes.O_OB2:
        case EventCodes.O_OVB1:
        case EventCodes.O_OVF:
        case EventCodes.O_OVP:
        case EventCodes.LIC_SOTT:
        case EventCodes.LIC_ADD:
        case EventCodes.O_Debug:
          uu = TableType.Other;
          break;
        // Gives unKnown, the same result as any code not listed here.
        case EventCodes.L_MBERR:
          // direi di ignoraer questi record. diasabilito memorizzazioni
          break;
        default:
          uu = TableType.unKnown;
          break;
      }
      return uu;
    }
  }
}
