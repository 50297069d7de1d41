using System;
using System.IO;
using System.Windows.Forms;
using System.Collections.Generic;
using System.IO.Ports;
using System.Threading;
using System.Timers;
using DebugLog;


namespace QUAVIVEL.Communication
{
    /// <summary>
    /// Gestore dei comandi scambiati con il MaxiKey.
    /// Integra un Timer con timeout di 300ms.
    /// </summary>
    public class CommandManager : IDisposable
    {
        private static CommandManager _Instance = null;
        private static object TxOnSerialPort = new object();
        private static readonly bool mono = Type.GetType("Mono.Runtime") != null;
        public const string NullOperatorName = "NULL******";
        private const string NullOperatorCode = "000";
        /// <summary>
        /// Rappresenta il valore dell'operatore in caso di errore
        /// </summary>
        public String OperatorName = NullOperatorName;
        /// <summary>
        /// Rappresenta il valore del codice dell'operatore in caso di errore
        /// </summary>
        public String OperatorCode = NullOperatorCode;
        /// <summary>
        /// rappresenta il numero delle pagine da TX/RX durante il download dell'audit
        /// </summary>
        public Int32 DATAFLASH_PAGE_NUMBER = 4096;
        /// <summary>
        /// rappresenta il numero delle pagine da RX durante il download del trasponder
        /// </summary>
        public Int32 TRASPONDER_PAGE_NUMBER = 64;

        #region private members
        private Queue<Command> m_commandQueue;
        private Command lastCommand = null;
        private Command dummyCommand = null;
        private Queue<byte> rxQueue = null;
        private SerialPort m_serialPort = null;
        private int baud = 9600;
        private bool m_maxiKey = false;
        private bool m_readingFLASH = false;
        private int m_version = 0;
        private object lockObject = new object();
        private System.Timers.Timer RXTimer;
        private bool free = false;
        private byte timeOutCounter = 0;
        private Command currentCommand = null;
        #endregion

        #region properties

        /// <summary>
        /// Rappresenta il baudrate della attuale porta seriale selezionata
        /// </summary>
        public int BaudRate { get { return m_serialPort.BaudRate; } set { m_serialPort.BaudRate = value; } }

        /// <summary>
        /// Indica se il MaxiKey in uso è esa o evo. il valore è true per la prima, false per il secondo.
        /// Per default viene inizializzata a false.
        /// </summary>
        public bool MaxiKey { get { return m_maxiKey; } set { m_maxiKey = value; } }
        /// <summary>
        /// Rappresenta il valore del firmware corrente del MaxiKey
        /// </summary>
        public Int32 Version { get { return m_version; } set { m_version = value; } }
        #endregion

        #region ctor
        private CommandManager() { }
        private CommandManager(SerialPort com)
		{
            m_serialPort = com;
            m_serialPort.BaudRate = 9600;
            m_serialPort.PortName = com.PortName;
            m_serialPort.ReadBufferSize = 2048;
            if (!mono) m_serialPort.ReceivedBytesThreshold = 1;
            m_serialPort.ErrorReceived += new SerialErrorReceivedEventHandler(m_serialPort_ErrorReceived);
            rxQueue = new Queue<byte>();
            m_commandQueue = new Queue<Command>();
            RXTimer = new System.Timers.Timer(300);
            RXTimer.AutoReset = true;
            RXTimer.Enabled = true;
            RXTimer.Stop();
            RXTimer.Elapsed += new ElapsedEventHandler(RXTimer_Elapsed);
        }
        #endregion

        private void TimerProc(object state)
        {
        }

        void m_serialPort_ErrorReceived(object sender, SerialErrorReceivedEventArgs e)
        {
            m_serialPort.DiscardOutBuffer();
            m_serialPort.DiscardInBuffer();
        }

        /// <summary>
        /// Cambia porta seriale
        /// </summary>
        /// <param name="com">Nome della porta ("COM1", "COM2", etc)</param>
        public void SetSerialPort(String com)
        {
            // if com == m_serialPort.PorName la porta è ja aperta
            try
            {
                if (m_serialPort.PortName != com)
                {
                    if (m_serialPort.IsOpen)
                    {
                        m_serialPort.Close();
                    }
                    
                    RXTimer.Enabled = false;
                    m_serialPort.PortName = com;
                    m_serialPort.Open();
                    RXTimer.Enabled = true;
                }
            }
            catch (Exception)
            { }
        }

        #region metodi di inizializzazione

        /// <summary>
        /// Restituisce l'istanza singleton di CommandManager, inizializzata utilizzando una porta seriale.
        /// </summary>
        /// <param name="comPort">oggetto SerialPort già istanziato e configurato, utilizzato per il controllo del MaxiKey</param>
        /// <returns>istanza della CommandManager</returns>
        public static CommandManager GetInstance(SerialPort comPort)
        {
            if (CommandManager._Instance == null)
            {
                CommandManager._Instance = new CommandManager(comPort);
            }
            return CommandManager._Instance;
        }

        public static CommandManager GetInstance()
        {
            try
            {
                if (CommandManager._Instance == null)
                {
                    return new CommandManager();
                }
                else return CommandManager._Instance;

            }
            catch (Exception)
            {
                return new CommandManager();
            }
        }
        #endregion

        /// <summary>
        /// Single state machine for the exchange. A null rxData means a start or a restart after
        /// timeout: the queue is dropped and refilled with Status/Ver then Status/ReadDateTime, so
        /// Dequeue always has an item. With data, the reply goes to lastCommand and only a
        /// completed command advances the queue.
        /// </summary>
        private void ResponseManager(byte[] rxData)
        {
            lock (lockObject)
            {
                // Cleared while the queue and the timer interval change, so TimerManager, which
                // only acts when free is true, skips this window.
                free = false;
                if (rxData == null)
                {
                    m_commandQueue.Clear();
                    this.ReadVersion();
                    this.ReadDateTime();
                    lastCommand = m_commandQueue.Dequeue();
                }
                else
                {
                    lastCommand.ResponseManager(rxData);
                    if (lastCommand.CommandComplete)
                    {
                        // An empty queue would make Dequeue throw; a ReadDateTime pair is queued
                        // so the key keeps being polled while the host is idle.
                        if (m_commandQueue.Count == 0)
                        {
                            this.ReadDateTime();
                        }
                        lastCommand = m_commandQueue.Dequeue();
                    }
                }

                if (lastCommand.CommandError == false)
                {
                    TxCommand(lastCommand);
                }
                else
                {
                    // On a command error the link goes back to 9600 baud with empty queues, and a
                    // ReadDateTime pair is queued again. That pair is not sent here; it waits for
                    // the next reply or timeout.
                    LogToFile.Out("CommandManager.ResponseManager lastCommandError " + BitConverter.ToString(lastCommand.ToArray()));
                    this.ResetCom();
                    m_commandQueue.Clear();
                    this.ReadDateTime();
                    RXTimer.Start();
                }
                free = true;
                //imposto il timeout in base al tipo di comando inviato
                if(m_readingFLASH)
                {
                    RXTimer.Interval = 50;
                    
                }
                else if (lastCommand is DownloadManager)
                {
                    RXTimer.Interval = 610;
                }
                else if (lastCommand is SendParameters)
                {
                    // While single parameters are being sent the tick is 20 ms. With the 20-tick
                    // limit in TimerManager, a parameter gets up to about 400 ms of silence before
                    // a timeout.
                    if ((lastCommand as SendParameters).State == SendParameters.ParameterState.sendParameter)
                    {
                        RXTimer.Interval = 20;
                    }
                    else 
                    {
                        RXTimer.Interval = 250;
                    }
                }
                else RXTimer.Interval = 400;
            }
        }

        #region queue command methods
        /// <summary>
        /// Pone in coda di spedizione il comando per leggere la versione di firmware.
        /// </summary>
        public void ReadVersion()
        {
            lock (lockObject)
            {
                //twicw to have return
                m_commandQueue.Enqueue(new Status());
                m_commandQueue.Enqueue(new Ver());
            }
        }
        /// <summary>
        /// Pone inc coda di spedizione il comando per leggere il codice funzione
        /// </summary>
        public void ReadFunctionCode()
        {
            lock (lockObject)
            {
                m_commandQueue.Enqueue(new Status());
                m_commandQueue.Enqueue(new ReadFunction());
            }
        }
        /// <summary>
        /// Pone in coda di spedizione il comando per leggere la data e l'ora
        /// </summary>
        public void ReadDateTime()
        {
            lock (lockObject)
            {
                m_readingFLASH = false;
                m_commandQueue.Enqueue(new Status());
                m_commandQueue.Enqueue(new ReadDateTime());
            }
        }

        public void WriteDateTime()
        {
            lock (lockObject)
            {
                m_commandQueue.Enqueue(new Status());
                m_commandQueue.Enqueue(new WriteDateTime());
            }
        }
        /// <summary>
        /// Pone in coda di spedizione il comando per leggere il codice e il nome dell'operatore
        /// </summary>
        public void ReadOperatorNameCode()
        {
            lock (lockObject)
            {
                m_commandQueue.Enqueue(new Status());
                m_commandQueue.Enqueue(new ReadOperator());
            }
        }

        /// <summary>
        /// accoda il comando di scrittura del codice e del nome dell'operatore al MaxiKey.
        /// </summary>
        /// <param name="code">codice a 3 bytes</param>
        /// <param name="name">nome a 10 bytes</param>
        public void WriteOperatorNameCode(String code, String name)
        {
            // Any pending commands are dropped, so the operator write goes out next and is not
            // delayed by earlier requests.
            lock (lockObject)
            {
                m_commandQueue.Clear();
                m_commandQueue.Enqueue(new WriteOperator(code,name));
            }
        }

        /// <summary>
        /// Accoda il comando di scrittura del codice funzione al MaxiKey.
        /// </summary>
        /// <param name="value">il codice funzione il tipo viene specificato all'interno dell'enum</param>
        public void WriteFunctionCode(MKFunctionCode value)
        {
            lock (lockObject)
            {
                //toglendo la clear si può accodare un data time alla write function
                m_commandQueue.Clear();
                m_commandQueue.Enqueue(new WriteFunction(value));
                ReadFunctionCode();
            }
        }
        /// <summary>
        /// accoda il comando di reset del MaxiKey
        /// </summary>
        public void ResetDataBox()
        {
            lock (lockObject)
            {
                m_commandQueue.Enqueue(new Status());
                m_commandQueue.Enqueue(new ResetDataBox());
            }
        }
        /// <summary>
        /// Accoda il comando di cambiamento della baudrate tra PC e MaxiKey.
        /// I valori possibili sono solo 9600 e 115200
        /// </summary>
        /// <param name="baud">9600 o 115200</param>
        public void Speed(int baud)
        {
            lock (lockObject)
            {
                m_commandQueue.Enqueue(new Status());
                m_commandQueue.Enqueue(new Speed(baud));
            }
        }
        /// <summary>
        /// Cancella tutti i comandi sulla command queue.
        /// </summary>
        public void ClearCommandQueue()
        {
            lock (lockObject)
            {
                m_commandQueue.Clear();
            }
        }
        /// <summary>
        /// Accoda il comando per ottenere la memoria disponibile sul MaxiKey
        /// </summary>
        public void Mem()
        {
            lock (lockObject)
            {
                m_commandQueue.Enqueue(new Mem());
            }
        }

        /// <summary>
        /// Accoda i comandi per la download. Vengono accodati anche i comandi per commutare il MaxiKey
        /// ad una velocità di 115200baud se la knob è nella posizione A e il firmware è della serie >220.
        /// </summary>
        public void ReadAudit(string boxFileName, string aedFileName)
        {
            lock (lockObject)
            {
                if (MaxiKey && Version > 220)
                {
                    m_commandQueue.Enqueue(new Status());
                    m_commandQueue.Enqueue(new Speed(115200));
                }
                m_commandQueue.Enqueue(new Status());
                m_commandQueue.Enqueue(new DownloadManager(boxFileName,aedFileName));
                if (MaxiKey && Version > 220)//riporto la velocità sul valore di default in caso di modello premium e versione >200
                {
                    m_commandQueue.Enqueue(new Status());
                    m_commandQueue.Enqueue(new Speed(9600));
                }
            }
        }
        /// <summary>
        /// Scrive il codice operatore.
        /// </summary>
        /// <param name="i">codice operatore da caricare</param>
        public void WriteOperatorCode(uint i)
        {
            lock (lockObject)
            {
                m_commandQueue.Enqueue(new WriteOperatorCode(i));
            }
        }
        
        public void WriteSecurityPassCode(String SecurityCode, String PassCode)
        {
            lock (lockObject)
            {
                m_commandQueue.Enqueue(new Status());
                m_commandQueue.Enqueue(new WriteSecurityPassCode(SecurityCode,PassCode));
            }
        }

        public void ReadSecurityCodePassCode()
        {
            lock (lockObject)
            {
                m_commandQueue.Enqueue(new Status());
                m_commandQueue.Enqueue(new ReadSecurityPassCode());
            }
        }
        public void DelAll(bool raiseEventOnCommandCompleted)
        {
            lock (lockObject)
            {
                m_commandQueue.Enqueue(new DelAll(raiseEventOnCommandCompleted));
            }
        }
        /// <summary>
        /// Invia una sequenza di operatori e parametri e comandi al MaxiKey.
        /// </summary>
        /// <param name="codes">stringa dei codici operatore separati da ';' ad esempio:  001;002;003;027</param>
        /// <param name="parData">
        /// coda di stringhe che rappresentano operatori, parametri e comandi, il formato delle stringhe è:
        /// "op:001   030150"
        /// "par:0     21 80 237    Imitazione "
        /// dove:
        ///    sul primo campo (la prima posizione dopo i due punti) viene sempre l' indicazione "op" oppure "par" che posso essere rispettivamente le risposte a command write operator e command write parameter;
        ///    sul secondo campo; la posizione e lunghezza del campo è la seguente: dal carattere 4 per 3 caratteri (001). inica il codice operatore;
        ///    sul secondo campo; la posizione e lunghezza del campo è las seguente: dal caratter 9 per 6 caratteri( 030150) indica il codice funzione del parametro da inviare;
        ///    sul terzo campo; il quarto carattere è sempre il numero di parametro a ripetitore (ad es questo è il numero 1).
        ///    sul terzo campo; il primo e il secondo carattere (in questo caso 21) indicano dove comincia il blocco di secondi da inserire.
        ///    sul terzo campo; il secondo e il terzo carattere (in questo caso 80) indicano dove finisce il blocco di secondi da inserire.
        ///    sul terzo campo; il carattere dal 11 al 14 (in questo caso 237) indica il numero totale di minuti che devono essere inseriti per quel blocco di secondi del ripetitore considerato.
        ///    sul terzo campo; la descrizione del ripetitore è a secondo campo (ad esempio è "imitazione").
        /// </param>
        public void SendParameterFile(String codes, Queue<String> parData)
        {
            lock (lockObject)
            {
                // parData is copied to an array, so changes to the queue after this call do not affect
                // the command.
                m_commandQueue.Enqueue(new SendParameters(codes,parData.ToArray()));
            }
        }
        /// <summary>
        /// Accoda il comando per leggere la lista degli eva.
        /// </summary>
        public void ReadEVAList()
        {
            lock (lockObject)
            {
                m_commandQueue.Enqueue(new Status());
                m_commandQueue.Enqueue(new EVA_List());
            }
        }
        /// <summary>
        /// Accoda il comando per leggere l'eva selezionato.
        /// </summary>
        /// <param name="stat"> Rappresenta il numero dell'eva. [0 - ( GET_EVAMAX()-1 )] </param>
        public void ReadEvaStat(Int32 stat, String fileName)
        {
            lock (lockObject)
            {
                m_commandQueue.Enqueue(new Eva_Stat(stat,fileName));
            }
        }

        private bool LowBatterySingleNotification = false;
        #endregion

        /// <summary>
        /// The dump file is truncated and given a two-line header before any page is queued; the
        /// ReadFLASH commands take the same file name. Each page is queued as a Status (50 ms) plus
        /// ReadFLASH, so 4096 pages give 8193 queued commands with the trailing Status.
        /// </summary>
        public void ReadDataFlash(String fileName, Int32 dataFlashPageNumber)
        {
            using (StreamWriter sw = new StreamWriter(fileName, false))
            {
                sw.WriteLine("DATAFLASH Dumping");
                sw.WriteLine("file: " + Path.GetFileName(fileName));
            }
            lock (lockObject)
            {
                // Set before any page is sent; it forces the 50 ms interval in ResponseManager. It is
                // reset only by ReadDateTime.
                this.m_readingFLASH = true;
                for (Int32 i = 0; i < dataFlashPageNumber; i++)
                {
                    this.m_commandQueue.Enqueue(new Status() { Timeout = 50 });
                    this.m_commandQueue.Enqueue(new ReadFLASH(i, fileName));
                }
                this.m_commandQueue.Enqueue(new Status() { Timeout = 50 });
            }
        }
        public void ReadTrasponder(String fileName)
        {
            using (StreamWriter sw = new StreamWriter(fileName, false))
            {
                sw.WriteLine("TRASPONDER Dumping");
                sw.WriteLine("file: " + Path.GetFileName(fileName));
            }
            lock (lockObject)
            {

                // Speed(115200) is queued before the transponder read, and Speed(9600) after the
                // trailing Status, so the read runs at the higher rate. The flag is set here rather
                // than at the first Status.
                this.m_commandQueue.Enqueue(new Status() { Timeout = 50 });

                this.m_commandQueue.Enqueue(new Speed(115200));

                this.m_readingFLASH = true;
                this.m_commandQueue.Enqueue(new Status());
                this.m_commandQueue.Enqueue(new ReadTrasponder(0, fileName));

                this.m_commandQueue.Enqueue(new Status() { Timeout = 50 });

                this.m_commandQueue.Enqueue(new Speed(9600));
            }
        }
        #region metodi per la gestione del thread parallelo

        /// <summary>
        /// Avvia la gestione della commandQueue
        /// </summary>
        public void Start()
        {
            try
            {
                // The handler is added on every call, so calling Start twice delivers each
                // DataReceived event twice.
                this.m_serialPort.DataReceived += new SerialDataReceivedEventHandler(m_serialPort_DataReceived);
                if (!m_serialPort.IsOpen)
                {
                    m_serialPort.Open();
                }
                this.RXTimer.Start();
                // A null response seeds the queue with version and date/time reads and sends the
                // first command.
                ResponseManager(null);
            }
            catch (Exception){}
        }
        /// <summary>
        /// termina la gestione della commandQueue in maniera sincrona.
        /// </summary>
        public void Stop()
        {
            // Removing a new delegate works because delegate equality compares target and method.
            // Once m_serialPort is null, methods that use the port would throw, so the instance
            // must be obtained again from GetInstance(SerialPort).
            this.m_serialPort.DataReceived -= new SerialDataReceivedEventHandler(m_serialPort_DataReceived);
            RXTimer.Elapsed -= new ElapsedEventHandler(RXTimer_Elapsed);
            RXTimer.Stop();
            // Lets pending UI messages run before the port reference is dropped.
            Application.DoEvents();
            m_serialPort = null;
            CommandManager._Instance = null;
        }
        #endregion

        void RXTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            TimerManager();
        }

        /// <summary>
        /// Runs on every timer tick. Bytes left over after a non-ready receive are forwarded as a
        /// response. During an audit download they are only forwarded on the second quiet tick or
        /// once more than 220 bytes have gathered.
        /// </summary>
        void TimerManager()
        {
            // Mono never raises DataReceived: the tick reads the pending bytes in its place.
            if (mono && m_serialPort.IsOpen && m_serialPort.BytesToRead > 0) { m_serialPort_DataReceived(this, null); return; }
            lock (lockObject)
            {
                if (free)
                {
                    if (rxQueue.Count != 0)
                    {//non ci sono bytes ancora da leggere oppure non riesce a leggerli
                        if (lastCommand is DownloadManager && ((lastCommand as DownloadManager).DState == DownloadManager.DownloadManagerState.DownloadAudit))
                        {
                            if (this.m_serialPort.BytesToRead > 0)
                            {
                                byte[] bb = new byte[m_serialPort.BytesToRead];
                                this.m_serialPort.Read(bb, 0, bb.Length);
                                foreach (byte b in bb)
                                {
                                    rxQueue.Enqueue(b);
                                }
                                timeOutCounter = 0;
                            }
                            else if (this.timeOutCounter == 1 || rxQueue.Count > 220)
                            {
                                this.ResponseManager(rxQueue.ToArray());
                                timeOutCounter = 0;
                                this.rxQueue.Clear();
                            }
                            else timeOutCounter++;
                        }
                        else
                        {
                            this.ResponseManager(rxQueue.ToArray());
                            timeOutCounter = 0;
                            this.rxQueue.Clear();
                        }
                    }
                    else
                    {//in ogni caso sono stati letti tutti i bytes, controllo il timeout.
                        // With nothing received, a timeout fires after 2 ticks, or 20 ticks for
                        // SendParameters. Only a ResetDataBox found in the queue is told of the
                        // timeout through ResponseManager(null), which also stops the scan. The
                        // queue is then emptied and the link restarted.
                        if (((lastCommand is SendParameters) == false && timeOutCounter == 2) || ((lastCommand is SendParameters) && timeOutCounter == 20))
                        {
                            ///timeout occured remove command that refers to cmd download
                            LogToFile.Out("QUAVIVEL.Communication.CommandManager.TimerManager TimeOut!");
                            while (m_commandQueue.Count != 0)
                            {
                                dummyCommand = m_commandQueue.Dequeue();
                                if (dummyCommand is ResetDataBox)
                                {
                                    dummyCommand.ResponseManager(null);
                                    m_commandQueue.Clear();
                                }
                            }
                            this.OnTimeOut();
                            this.timeOutCounter = 0;
                            this.ResponseManager(null);
                        }
                        // The counter is also increased after a timeout; it was reset to 0 just
                        // before, so the next count starts at 1.
                        timeOutCounter++;
                    }
                }
            }
        }

        /// <summary>
        /// The timer is stopped while writing, so no timeout fires during a long write. The
        /// interval is then set to this command's Timeout, although ResponseManager may overwrite
        /// it afterwards.
        /// </summary>
        void TxCommand(Command cmd)
        {
            if (cmd == null) return;

            byte[] c = cmd.ToArray();
            RXTimer.Stop();
            try
            {
                if (m_serialPort.IsOpen)
                {
                    lock (TxOnSerialPort)
                    {
                        this.m_serialPort.Write(c, 0, c.Length);
                    }
                }
            }
            catch (System.Exception)
            {
                // If the write fails, pending commands are dropped but cmd still becomes
                // currentCommand and the timer restarts, so the timeout path handles the recovery.
                m_commandQueue.Clear();
            }
            currentCommand = cmd;
            RXTimer.Interval = cmd.Timeout;
            LogToFile.Out(string.Format("QUAVIVEL.Communication.CommandManager.TxCommand set timeout for {0} to: {1}", cmd.GetType().Name,cmd.Timeout));


            DownloadManager dm = cmd as DownloadManager;
            if (dm != null)
            {
                LogToFile.Out(string.Format("QUAVIVEL.Communication.CommandManager.TxCommand DownloadManager status {0}",
                   dm.DState.ToString()));
            }

            RXTimer.Start();
        }
        /// <summary>
        /// Runs on the serial port's event thread; lockObject keeps it from running at the same
        /// time as TimerManager and ResponseManager. All available bytes are added to rxQueue. The
        /// command decides through isReadyForProcessing whether the buffer holds a full reply; if
        /// not, the timeout is re-armed.
        /// </summary>
        void m_serialPort_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            lock (lockObject)
            {
                free = false;
                RXTimer.Stop();
                byte[] readBuffer = new byte[m_serialPort.BytesToRead];
                m_serialPort.Read(readBuffer, 0, readBuffer.Length);
                foreach (byte b in readBuffer)
                {
                    rxQueue.Enqueue(b);
                }
                free = true;
                // currentCommand is set only by TxCommand, so bytes that arrive before the first
                // send are discarded here.
                if (currentCommand == null)
                {
                    rxQueue.Clear();
                    return;
                }
                if (currentCommand.isReadyForProcessing(rxQueue))
                {
                    LogToFile.Out("QUAVIVEL.Communication.CommandManager data received ready for processing");
                    byte[] q = rxQueue.ToArray();
                    rxQueue.Clear();
                    ResponseManager(q);
                    timeOutCounter = 0;
                }
                else
                {
                    double newInterval = currentCommand.Timeout;
                    LogToFile.Out(string.Format("QUAVIVEL.Communication.CommandManager data received timer reset {0}", newInterval));
                    RXTimer.Interval = newInterval;
                    RXTimer.Start();
                    LogToFile.Out("QUAVIVEL.Communication.CommandManager data received timer start");
                }
            }

        }

        #region IDisposable Members

        public void Dispose()
        {
            // Both the port and the instance stay in place; the static lock object that every
            // instance's TxCommand locks on stays too.
            this.m_serialPort.DataReceived -=new SerialDataReceivedEventHandler(m_serialPort_DataReceived);
            this.m_serialPort.DiscardInBuffer();
            this.m_serialPort.DiscardOutBuffer();
            this.m_serialPort.Close();
            this.m_serialPort.Close();
            
        }

        #endregion

        #region events and delegates
        /// <summary>
        /// Rappresenta l'evento associato alla ricezione dei valori letti da tastiera del MaxiKey.
        /// </summary>
        public event EventHandler<MKFunctionEventArgs> MKFunctionCodeAvailable;
        /// <summary>
        /// Evento associato alla ricezione della data e dell'ora dal maxikey
        /// </summary>
        public event EventHandler<DateTimeEventArgs> DataTimeAvailable;
        /// <summary>
        /// evento associato alla ricezione della versione SW corrente da parte del maxikey
        /// </summary>
        public EventHandler<SWVersionEventArg> SwVersionAvailable;
        /// <summary>
        /// evento che viene sollevato quando il maxikey segnala un livello di carica della batteria basso.
        /// </summary>
        public event EventHandler LowBattery;
        /// <summary>
        /// Evento sollevato quando un comando va in timeout.
        /// </summary>
        public event EventHandler TimeOut;
        /// <summary>
        /// evento associato alla ricezione dei valori del nome e  del codice dell'operatore.
        /// </summary>
        public event EventHandler<StringEventArgs> OperatorCodeNameAvailable;
        /// <summary>
        /// evento associato al riconoscimento del consumo di memoria del MaxiKey.
        /// </summary>
        public event EventHandler<MemAvailableEventArgs> FreeMemAvailable;
        /// <summary>
        /// evento propagato quando viene calcolata la differenza fra gli elementi del MaxiKey e quelli dell'applicazione.
        /// </summary>
        public event EventHandler AuditAvailable;
        /// <summary>
        /// Evento associato alla chiamata del metodo GetListEvaComplete della classe DownloadManager
        /// </summary>
        public event EventHandler<AuditAvailableEventArg> DownloadComplete;
        /// <summary>
        /// evento associato al completamento senza errori di un comando.
        /// </summary>
        public event EventHandler CommandComplete;
        /// <summary>
        /// evento associato all'accadimento di errori di lettura su un comando.
        /// </summary>
        public event EventHandler CommandError;
        public event EventHandler WriteDateTimeCommandComplete;
        /// <summary>
        /// evento associato alla mancanza del nome file per il salvataggio dell'audit.
        /// </summary>
        public event EventHandler MissingFileName;
        /// <summary>
        /// evento associato alla disponibilità di un eva :).
        /// </summary>
        public event EventHandler<ByteArrayEventArgs> EvaHeaderAvailable;
        /// <summary>
        /// Evento associato al completamento della download dell'eva selezionato
        /// </summary>
        public event EventHandler EvaStatDownloadComplete;
        /// <summary>
        /// Evento associato alla disponibilità della security code e pass code da tastiera del MaxiKey
        /// </summary>
        public event EventHandler<StringEventArgs> SecurityPassCodeAvailable;
        public event EventHandler<PageNumberEventArg> ReadFLASHComplete;
        public event EventHandler<PageNumberEventArg> ReadTrasponderComplete;
        public event EventHandler NextParameter;
        public event EventHandler<ParameterNumberEventArg> SendParameterError;
        #endregion

        #region delegates handlers
        /// <summary>
        /// delegato a sollevare evento MKFunctionCodeAvailable. Richiama il metodo ReadDateTime.
        /// </summary>
        /// <param name="e">parametro che definisce la tipologia dell'evento.</param>
        protected internal void OnMkFunctionCodeAvailable(MKFunctionEventArgs e)
        {
            // A function code reply starts a new date/time read, which keeps the polling chain
            // going.
            this.ReadDateTime();
            if (MKFunctionCodeAvailable != null)
                MKFunctionCodeAvailable(this, e);
        }
        /// <summary>
        /// propaga l'evento DataTimeAvailable.
        /// </summary>
        /// <param name="e">parametro che definisce la tipologia dell'evento.</param>
        protected internal void OnDataTimeAvailable(DateTimeEventArgs e)
        {
            // A date/time reply queues the operator and version reads, so each poll cycle
            // refreshes all three values.
            ReadOperatorNameCode();
            ReadVersion();
            if (DataTimeAvailable != null)
                DataTimeAvailable(this, e);
        }
        /// <summary>
        /// propaga l'evento SwVersionAvailable.
        /// </summary>
        /// <param name="e">parametro che definisce la tipologia dell'evento.</param>
        protected internal void OnSwVersionAvailable(SWVersionEventArg e)
        {
            if (SwVersionAvailable != null) SwVersionAvailable(this, e);
        }

        /// <summary>
        /// delegato a sollevare l'evento LowBattery.
        /// </summary>
        protected internal void OnLowBattery()
        {
            // LowBattery is raised once; the flag is reset only by OnTimeOut, so a new warning
            // needs a lost connection in between.
            if (LowBatterySingleNotification == false)
            {
                LowBatterySingleNotification = true;
                if (this.LowBattery != null)
                    this.LowBattery(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Riporta la comunicazione allo stato iniziale: baudrate a 9600 e code svuotate.
        /// </summary>
        private void ResetCom()
        {
            lock (lockObject)
            {
                free = true;
                // The port is set back to 9600 baud, in step with a key that also falls back to
                // its default after an error or reset.
                m_serialPort.BaudRate = 9600;
                m_commandQueue.Clear();
                rxQueue.Clear();
            }
        }

        /// <summary>
        /// delegato a sollevare l'evento TimeOut.
        /// </summary>
        protected internal void OnTimeOut()
        {
            LowBatterySingleNotification = false;
            // After a timeout the model is treated as unknown, so ReadAudit will not switch to
            // 115200 until MaxiKey is set again.
            MaxiKey = false;
            ResetCom();
            if (this.TimeOut != null) this.TimeOut(this, EventArgs.Empty);
        }
        
        /// <summary>
        /// delegato a sollevare l'evento OperatorCodeNameAvailable.
        /// </summary>
        /// <param name="e">parametro che definisce la tipologia dell'evento.</param>
        protected internal void OnOperatorCodeNameAvailable(StringEventArgs e)
        {
            // The first string holds the code and the second holds the name.
            OperatorName = e.SecondString;
            OperatorCode = e.FirstString;
            if (OperatorCodeNameAvailable != null) OperatorCodeNameAvailable(this, e);
        }
        /// <summary>
        /// delegato a sollevare l'evento FreeMemAvailable.
        /// </summary>
        /// <param name="e">parametro che definisce la tipologia dell'evento.</param>
        protected internal void OnMemAvailable(MemAvailableEventArgs e)
        {
            if (FreeMemAvailable != null) FreeMemAvailable(this, e);
        }
        /// <summary>
        /// delegato a sollevare l'evento AuditAvailable.
        /// </summary>
        protected internal void OnAuditAvailable()
        {
            if (AuditAvailable != null) AuditAvailable(this, EventArgs.Empty);
        }
        /// <summary>
        /// delegato a sollevare l'evento DownloadComplete.
        /// </summary>
        /// <param name="e">parametro che definisce la tipologia dell'evento.</param>
        protected internal void OnDownloadComplete(AuditAvailableEventArg e)
        {
            if (DownloadComplete != null) DownloadComplete(this, e);
        }      
        /// <summary>
        /// delegato a sollevare l'evento CommandComplete.
        /// </summary>
        protected internal void OnCommandComplete()
        {
            if (CommandComplete != null) CommandComplete(this, EventArgs.Empty);
        }
        /// <summary>
        /// delegato a sollevare l'evento CommandError.
        /// </summary>
        protected internal void OnCommandError()
        {
            if (CommandError != null) CommandError(this, EventArgs.Empty);
        }

        protected internal void OnWriteDateTimeCommandComplete()
        {
            if (WriteDateTimeCommandComplete != null) WriteDateTimeCommandComplete(this, EventArgs.Empty);
        }
        /// <summary>
        /// delegato a sollevare l'evento MissingFileName.
        /// </summary>
        protected internal void OnMissingFileName()
        {
            if (MissingFileName != null) MissingFileName(this, EventArgs.Empty);
        }
        /// <summary>
        /// delegato a sollevare l'evento EvaHeaderAvailable.
        /// </summary>
        /// <param name="e">parametro che definisce la tipologia dell'evento.</param>
        protected internal void OnEvaHeader(ByteArrayEventArgs e)
        {
            if (EvaHeaderAvailable != null) EvaHeaderAvailable(this, e);
        }
        protected internal void OnEvaStatDonwloadComplete()
        {
            if (EvaStatDownloadComplete != null) EvaStatDownloadComplete(this, EventArgs.Empty);
        }
        /// <summary>
        /// delegato a sollevare l'evento SecurityPassCodeAvailable.
        /// </summary>
        /// <param name="e">parametro che definisce la tipologia dell'evento.</param>
        protected internal void OnSecurityPassCodeAvailable(StringEventArgs e)
        {
            if (SecurityPassCodeAvailable != null) SecurityPassCodeAvailable(this, e);
        }
        protected internal void OnReadFLASHComplete(PageNumberEventArg e)
        {
            if (ReadFLASHComplete != null) ReadFLASHComplete(this, e);
        }
        protected internal void OnReadTrasponderComplete(PageNumberEventArg e)
        {
            if (ReadTrasponderComplete != null) ReadTrasponderComplete(this, e);
        }
        public void OnNextParameter()
        {
            if (NextParameter != null) NextParameter(this, EventArgs.Empty);
        }
        protected internal void OnSendParameterError(ParameterNumberEventArg e)
        {
            if (SendParameterError != null) SendParameterError(this, e);
        }
        #endregion
    }
}
