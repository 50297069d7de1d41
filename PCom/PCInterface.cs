using System;
using System.IO.Ports;
using System.ComponentModel;

namespace PCom
{
	[ToolboxItem(true)]
	public class PCInterface: System.ComponentModel.Component
	{
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
				components.Dispose();
			base.Dispose(disposing);
		}
		#region Code Generato da Progettazione componenti

		private System.ComponentModel.IContainer components = null;

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
		}

		#endregion

        /// <summary>
        /// The getter reloads the flag from the port's real open state on every read, so a value
        /// given to the setter lasts only until the next read.
        /// </summary>
        public bool Connected{get{
            m_connected=DataLinkLayer.GetInstance().IsPortOpen;
            return m_connected;
        }
        set { 
            m_connected = value; 
        }}
        private bool m_connected;
		private static CommandManager CommandManager = PCom.CommandManager.GetInstance();
		public static string NewPCInterfaceHardwareVersion = "2.0";
		//Applicativo
		public IPcInterfaceEvents EventSource = PCom.CommandManager.GetInstance() ;

		private string m_HwVersion = "";
		private string m_SwVersion = "";
		private string m_SerialNumber = "";

	static int pc_interface=0;
	
	public string HwVersion {
		get { return m_HwVersion; }
		set {
			// Spaces, 'H' and NUL characters are stripped, so "H 2.0\0" becomes "2.0".
			string Appo = value;
			Appo = Appo.Replace(" ", "");
			Appo = Appo.Replace("H", "");
            Appo = Appo.Replace("\0","");
			m_HwVersion = Appo;
		}
	}
	public string SwVersion {
		get { return m_SwVersion; }
		set {
			string Appo = value;
			Appo = Appo.Replace(" ", "");
			m_SwVersion = Appo;
		}
	}
	public string SerialNumber {
		get { return m_SerialNumber; }
		set {
			string Appo = value;
			Appo = Appo.Replace(" ", "");
            // "SN 1234" becomes "1234".
            Appo = Appo.Replace("SN", "");
			m_SerialNumber = Appo;
		}
	}

    public void setSwHwVersion(string swHwVersion)
    {
        // All three fields are cleared first, so a reply with fewer than two '|' fields leaves
        // them empty. For example, "1.5|H2.0|SN12" gives SwVersion "1.5", HwVersion "2.0" and
        // SerialNumber "12".
        HwVersion = "";
        SwVersion = "";
        SerialNumber = "";
        string[] list = swHwVersion.Split(new char[] { '|' });
        if (list.Length >= 2)
        {
            SwVersion = list[0];
            HwVersion = list[1];
        }

        if (list.Length >= 3)
            SerialNumber = list[2];
    }

	public void SetParameter()
	{
		InitPcInterface();
	}

	// METODI ************************************************************************

	public Media CurrentMedia
	{
		get
		{
			return PCom.CommandManager.GetInstance().CurrentMedia;
		}
	}

    public bool KeyPresent{
           get{
               return CommandManager.KeyPresent;
           }
    }

	//lettura chiave
	public void ReadKey()
	{
        // Builds the read from the configured media type and the function code of the last media
        // held by the command manager.
        MediaTypeValue MediaType = PcInterfaceParameters.GetInstance().MediaType;
		Command Cmd = new ReadKeyCommand(MediaType, CurrentMedia.FunctionCode);
		// Commands are only queued, so these methods return before the reader replies.
		CommandManager.AddCommand(Cmd);
	}
	//comando per stato del lettore
	public void GetStatus()
	{
		Command Cmd = new GetStatusCommand() ;
		CommandManager.AddCommand(Cmd);
	}

	//comando scrittura credito
	public void WriteKey(Media key, byte par)
	{
        WriteKey(key, new WriteParameter(par));
	}

    //comando scrittura credito (metodo di overload)
    public void WriteKey(Media key, WriteParameter par)
    {
    	Command Cmd = new WriteKeyCommand(key, par);
    	CommandManager.AddCommand(Cmd);
    	// A status query is queued straight after each write so the reader's state after the write
    	// is reported.
    	GetStatus();
    }

	//set BaudRate
	public void SetBaudRate(SetBaudRateCommand.Baudrate baudRate)
	{
		Command Cmd = new SetBaudRateCommand(baudRate);
		CommandManager.AddCommand(Cmd);
	}

	//comando incremento credito
	public void IncCredit(int credit)
	{
		Command Cmd = new IncCreditCommand(credit);
		CommandManager.AddCommand(Cmd);
	}
    //comando decremento credito
	public void DecCredit(int credit)
	{
		Command Cmd = new DecCreditCommand(credit);
		CommandManager.AddCommand(Cmd);
	}

    // comando per la scrittura con codice area e gruppo
	public void WriteKeyAG(Media key, WriteParameter par)
	{
		Command Cmd = new WriteKeyAGCommand(key, par);
		CommandManager.AddCommand(Cmd);
		GetStatus();
	}

	//comando per la scrittura con codici aggiuntivi sulla GTP3
	public void WriteKeyAG_3B(Media key, WriteParameter par)
	{
		Command Cmd = new WriteKeyAG_3BCommand(key, par);
		CommandManager.AddCommand(Cmd);
		GetStatus();
    }

    // comando per il ripristino del codice operatore da validatori GTPX to GTP2 e GTP4
	public void RecoverOperatorCode()
	{
		Command Cmd = new RecoverOperatorCodeCommand() ;
		CommandManager.AddCommand(Cmd);
		GetStatus();
	}

    // comando per il ripristino della chiave da validatori GTP2 to GTP2 -> utilizzare il comando ReadKey !!!
    public void RecoverKey()
	{
		Command Cmd = new RecoverKeyCommand() ;
		CommandManager.AddCommand(Cmd);
		GetStatus();
	}

    // comando per il set delle password per il lettore
    public void SetPasswordPCF(PasswordType pt, byte[] pw)
    {
        Command Cmd = new SetPasswordPCFCommand(pt, pw); ;
	    CommandManager.AddCommand(Cmd);
	    GetStatus();
    }

    // comando per il set della licenza

    public void SetOpenKeyLicense(byte[] operatorCode, byte[] data)
    {
        Command Cmd = new SetOpenKeyLicenseCommand(operatorCode, data);
        CommandManager.AddCommand(Cmd);
		GetStatus();
    }

	public void SetEntryKeyLicensee(byte[] operatorCode)
	{
        Command Cmd = new SetEntryKeyLicenseCommand(operatorCode);
        CommandManager.AddCommand(Cmd);
		GetStatus();
    }

	// comando per il MIFARE STATUS
	public void GetNumberOfLicense()
	{
		Command Cmd = new GetMifareStatus() ;
		CommandManager.AddCommand(Cmd);
	}

	// comando per il GET VERSION
	public void GetVersion()
	{
		Command Cmd = new GetVersion();
		CommandManager.AddCommand(Cmd);
	}

	//comando per impostare il contrasto
	public void SetContrast(int ContrastValue)
	{
		// Clamped to 0..100, so -5 sends 0 and 150 sends 100. SetBackLight works the same way.
		if (ContrastValue < 0)
			ContrastValue = 0;
		if (ContrastValue > 100)
			ContrastValue = 100;
		PCom.CommandManager.GetInstance().AddCommand(new SetContrast(ContrastValue));
	}

	// MetodiApplicativo
	public PCInterface():base()
	{
        InitializeComponent();
		pc_interface++;
	}

	public PCInterface(System.ComponentModel.IContainer container)
	{
		//
		// Richiesto per il supporto della Progettazione di Windows.Forms
		//
		container.Add(this);
		InitializeComponent();

        pc_interface++;
	}

    public string PortName{get{
        return DataLinkLayer.GetInstance().PortName;
    }}

    /// <summary>
    /// Static, so connects and closes from every instance are serialised against the shared
    /// communication layers.
    /// </summary>
    private static object syncConnectionObject = new object();     
	public bool Connect( string serialport)
    {
        // If the interface is already open on the same port, the call returns true without
        // restarting communication.
        lock (syncConnectionObject)
        {
            // se sono gia connesso e il nome della porta e' lo stesso allora non devo ricollegarmi
            if (serialport.Equals(PortName) && Connected)
                return true;

            // se sono gia connesso e il nome della porta non e' lo stesso allora mi disconnetto
            if (!serialport.Equals(PortName) && Connected)
            {
                DataLinkLayer.GetInstance().ClosePort();
                Close();
            }

            // This check comes after any disconnect, so an empty name on a connected interface
            // drops the link and returns false.
            if (string.IsNullOrEmpty(serialport))
                return false;

            try
            {
                ApplicationLayer.GetInstance().StartCommunication(serialport);
                Connected = true;
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
	}

	public void CloseSerialPort()
	{
		Close();
	}
	
    // chiude la comunicazione sulla porta seriale
    public void Close()
    {
        lock (syncConnectionObject)
        {
            ApplicationLayer.GetInstance().StopCommunication();
            Connected = false;
        }
    }


    // Init Pc Interface
    // da chiamare la prima volta dopo aver creato l'istanza
	public void InitPcInterface(bool negativeCredit, PurseValue purse, uint operatorCode,uint previousOperatorCode)
	{
		Codes.NegativeCredit = negativeCredit;
		// pPurse1 is stored as pNoPurse; every other purse value is stored unchanged.
		if (purse == PurseValue.pPurse1)
			Codes.Purse = PurseValue.pNoPurse;
		else
			Codes.Purse = purse;
		Codes.OperatorCode = operatorCode;
		Codes.PreviousOperatorCode = previousOperatorCode;
		
		// The parameters are queued before the version request, so the reader receives its codes
		// first.
		CommandManager.AddCommand(new SetParameterCommand(ParameterType.SetCodes, Codes));
		this.GetVersion();
	}

    // Init Pc Interface
    // da chiamare la prima volta dopo aver creato l'istanza
	public void InitPcInterface()
	{
		CommandManager.AddCommand(new SetParameterCommand(ParameterType.SetCodes, Codes));
		this.GetVersion() ;
	}

	public PcInterfaceParameters Codes
	{
		get
		{
			return PcInterfaceParameters.GetInstance();
		}

	}

    public void SetBackLight(int BacklightValue)
    {
        if (BacklightValue < 0)
            BacklightValue = 0;
        if (BacklightValue > 100)
            BacklightValue = 100;
        PCom.CommandManager.GetInstance().AddCommand(new SetBackLight(BacklightValue));
    }

    public bool isNewPcInterface()
	{
		bool result = false;
		// sw version puo arrivare fino a 2.01
		int hwComp = String.Compare(HwVersion, NewPCInterfaceHardwareVersion, true);
		if (hwComp >= 0)
			result = true;
		return result;
	}
}
}
