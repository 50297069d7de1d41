/*
 * Runs the device conversation on one background thread owned by a process-wide manager singleton.
 * The loop renegotiates the link whenever it is down. Otherwise it takes one command at a time
 * from a locked queue, sends its Tx payload through the data-link layer and hands the reply to the
 * command, which can queue follow-ups through GetInstance. An empty queue is refilled with a
 * status poll, so the device is polled continuously, and status, download and programming results
 * surface as events raised on that thread. The public command methods queue work for the loop
 * instead of using the port, and Stop ends the loop and clears the singleton.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.IO.Ports;

namespace MBComm
{
    /// <summary>
    /// NotPresent is set whenever the link is down; Empty and Data come from status and version
    /// replies.
    /// </summary>
    public enum MaxikeyStatus
    {
        NotPresent,
        Empty,
        Data
    }
    public enum MaxikeyVersion
    {
        First,
        Second,
        Unknown
    }
    public class MBCommandManager: IDisposable
    {
        #region Public Members
        /// <summary>
        /// Checked once per loop pass; setting it ends the loop after the current exchange
        /// finishes.
        /// </summary>
        public bool StopRequest;
        /// <summary>
        /// Passed to each new status poll to choose between the programming path and the audit
        /// path; reset to false when the loop stops.
        /// </summary>
        public bool MkUpdate;
        #endregion

        #region Private Members
        MBDatalinkLayer m_dl;
        Queue<MBAudit> m_mkContent;
        /// <summary>
        /// Shared between the loop thread and callers, so every access takes a lock on the queue
        /// itself.
        /// </summary>
        internal Queue<MBCommand> m_CommandList;
        #endregion

        #region Events
        public event EventHandler<TransactionsEventArg> DownloadComplete;
        public event EventHandler<MKStatusEventArgs> StatusChanged;
        public event EventHandler<UPVersionReadResponseEventArgs> UPVersionReadResponse;
        public event EventHandler PageTransferComplete;
        public event EventHandler UPError;
        #endregion

        #region Properties
        /// <summary>
        /// Static, so the value outlives a stopped manager and is shared by later instances;
        /// StatusChanged fires only on a real change and carries the current version.
        /// </summary>
        static MaxikeyStatus m_status;
        internal MaxikeyStatus Status
        {
            get { return m_status; }
            set
            {
                if(m_status != value)
                {
                    m_status = value;
                    if(StatusChanged != null)
                    {
                        StatusChanged(this, new MKStatusEventArgs(value,m_version));
                    }
                }
            }
        }

        static MaxikeyVersion m_version;
        internal MaxikeyVersion Version
        {
            get { return m_version; }
            set
            {
                if (m_version != value)
                {
                    m_version = value;
                }
            }
        }
        #endregion

        #region Event Functions
        /// <summary>
        /// The pending queue is cleared only when a UPError handler is attached; with none
        /// attached, queued programming commands keep running.
        /// </summary>
        internal void OnUpdateError()
        {
            if (this.UPError != null)
            {
                lock (m_CommandList) { m_CommandList.Clear(); }
                this.UPError(this, EventArgs.Empty);
            }
        }
        internal void OnFileNameAvailable(UPVersionReadResponseEventArgs e)
        {
            if (this.UPVersionReadResponse != null)
            {
                UPVersionReadResponse(this, e);
            }
        }
        internal void OnPageTransferComplete()
        {
            if (PageTransferComplete != null)
            {
                PageTransferComplete(this, EventArgs.Empty);
            }
        }
        protected void OnDownloadComplete(TransactionsEventArg e)
        {
            if (DownloadComplete != null)
            {
                DownloadComplete(this, e);
            }
        }
        #endregion

        #region Thread
        static MBCommandManager _instance;
        MBCommand currentCommand;
        Thread MaxiBoxCommunicationThread;

        /// <summary>
        /// The first call creates the instance; later calls return it and ignore any port passed,
        /// until the loop stops and sets it back to null.
        /// </summary>
        public static MBCommandManager GetInstance()
        {
            if (_instance == null)
            {
                _instance = new MBCommandManager(null);
            }
            return _instance;
        }
        public static MBCommandManager GetInstance(SerialPort m_port) 
        {
            if (_instance == null)
            {
                _instance = new MBCommandManager(m_port);
            }
            return _instance;
        }
        
        private object stopObject = new object();
        
        /// <summary>
        /// The data-link layer subscribes to the given port's receive events here, at construction.
        /// </summary>
        private MBCommandManager(SerialPort m_port)
        {
            StopRequest = false;
            m_dl = new MBDatalinkLayer();
            m_dl.InitPort(m_port);
            m_mkContent = new Queue<MBAudit>();
            m_CommandList = new Queue<MBCommand>();
            m_status = MaxikeyStatus.NotPresent;
        }
        void CommLoop()
        {
            try
            {
                while (StopRequest == false)
                {
                    // A down link drops every queued command, but a command already in flight
                    // stays in currentCommand and is sent again after renegotiation.
                    if (m_dl.Link == false)
                    {
                        this.Status = MaxikeyStatus.NotPresent;
                        lock (m_CommandList) { this.m_CommandList.Clear(); }
                        m_dl.OpenLink();
                    }
                    else
                    {
                        lock (m_CommandList)
                        {
                            if (m_CommandList.Count == 0)
                            {
                                // The poll is added only when nothing else is waiting, so queued
                                // commands always go ahead of it.
                                m_CommandList.Enqueue(new GP_Status(this.MkUpdate));
                            }

                            // Only a completed command is replaced; an incomplete one is
                            // retransmitted unchanged.
                            if (currentCommand == null)
                            {
                                currentCommand = m_CommandList.Dequeue();
                            }
                        }

                        // Blocks for up to the data-link timeout; ResponseManager gets null when
                        // the port is closed or the wait times out.
                        currentCommand.ResponseManager(m_dl.SendMessage(currentCommand.Tx()));
                        if (currentCommand.CommandComplete == true)
                        {
                            currentCommand = null;
                        }
                    }
                }
                // Clearing _instance lets the next GetInstance build a fresh manager; the pulse
                // releases a caller waiting in Stop.
                lock (stopObject)
                {
                    _instance = null;
                    this.MkUpdate = false;
                    m_dl.ReleaseSerialPort();
                    Monitor.Pulse(stopObject);
                }
            }
            catch (ThreadAbortException)
            {
                // On thread abort the receive handler is detached and the abort cancelled, so the
                // thread ends normally.
                m_dl.ReleaseSerialPort();
                Thread.ResetAbort();
            }
        }
        public void Start()
        {
            // Each call starts a new thread; the background flag keeps it from holding the process
            // open.
            MaxiBoxCommunicationThread = new System.Threading.Thread(new System.Threading.ThreadStart(CommLoop));
            MaxiBoxCommunicationThread.IsBackground = true;
            MaxiBoxCommunicationThread.Name = "MaxiBoxCommunicationThread";
            MaxiBoxCommunicationThread.Start();
        }
        public void StartMkUpdate()
        {
            this.MkUpdate = true;
            this.Start();
        }
        public void Dispose()
        {
            // Only raises the stop flag; unlike Stop, it does not wait for the loop to finish.
            StopRequest = true;
        }
        public void Stop()
        {
            lock (stopObject)
            {
                StopRequest = true;
                // Waits up to 5000 ms for the loop's pulse; the wait releases the lock so the loop
                // can take it to signal.
                Monitor.Wait(stopObject, 5000);
            }
        }
        #endregion
        #region Command Functions
        #region Read Transaction
        AuditHeader hdr;
        Queue<UInt16> m_AuditLenght;
        public Queue<UInt16> AuditLenght
        {
            get { return m_AuditLenght; }
            set { m_AuditLenght = value; }
        }
        Queue<UInt16> statusResponse;
        int currentAudit;
        /// <summary>
        /// The header stored here is paired with the next completed transaction read in
        /// OnTransactionComplete.
        /// </summary>
        internal void OnHeader(byte[] header)
        {
            this.hdr = new AuditHeader(header);
        }

        /// <summary>
        /// Keeps the audit sizes from the last status reply; StartDownload does nothing until this
        /// is set.
        /// </summary>
        internal void OnStatus(Queue<UInt16> queue)
        {
            statusResponse = queue;
        }

        /// <summary>
        /// Audits are numbered from 1, and each is read as a header command followed by a
        /// transaction command sized by the next queued length. With sizes [5, 3], audit 1 is read
        /// with size 5, then OnTransactionComplete chains audit 2 with size 3.
        /// </summary>
        public void StartDownload()
        {
            if (statusResponse != null)
            {
                currentAudit = 0x01;
                // Takes the status queue itself, so dequeuing here also empties the stored status
                // sizes.
                AuditLenght = statusResponse;
                m_mkContent.Clear();
                if (AuditLenght.Count > 0)
                {
                    Enqueue(new MBReadHeader(currentAudit), new MBReadTransaction(currentAudit, AuditLenght.Dequeue()));
                }
            }
        }
        #endregion
        /// <summary>
        /// Queues the commands in order while holding the queue's lock, since the comm loop
        /// dequeues on its own thread.
        /// </summary>
        internal void Enqueue(params MBCommand[] commands)
        {
            lock (m_CommandList)
            {
                foreach (MBCommand command in commands)
                    m_CommandList.Enqueue(command);
            }
        }
        #region Reset
        public void Reset()
        {
            Enqueue(new MBReset());
        }
        #endregion
        #region User Programming
        public void UPErase()
        {
            Enqueue(new UPErase());
        }
        internal void OnTransactionComplete(UInt16 m_audit, Queue<byte[]> transactionList)
        {
            // Pairs the transactions with the header most recently received.
            m_mkContent.Enqueue(new MBAudit(this.hdr, transactionList));
            if (AuditLenght.Count > 0)
            {
                currentAudit++;
                Enqueue(new MBReadHeader(currentAudit), new MBReadTransaction(currentAudit, AuditLenght.Dequeue()));
            }
            else
            {
                // Handlers get this same queue, which is cleared as soon as they return, so they
                // must copy what they need during the event.
                OnDownloadComplete(new TransactionsEventArg(m_mkContent));
                m_mkContent.Clear();
            }
        }

        public void UPWritePage(UInt16 Address, byte[] data)
        {
            Enqueue(new UPPageProgram(Address,data));
        }
        public void UPWriteFileData(byte[] sysID, string name)
        {
            // Uses the version learned from the last status poll; sysID is sent only to Second
            // devices, and an Unknown version queues nothing.
            switch (m_version)
            {
                case MaxikeyVersion.First:
                    Enqueue(new UPVersionWrite(name));
                    break;
                case MaxikeyVersion.Second:
                    Enqueue(new UPExtendedVersionWrite(sysID, name));
                    break;
            }
        }
        #endregion

        #endregion
    }

    public class MBAudit
    {
        AuditHeader m_header;
        Queue<byte[]> m_transaction;
        public AuditHeader Header
        {
            get { return m_header; }
            set { m_header = value; }
        }
        public Queue<byte[]> Transactions
        {
            get { return m_transaction; }
            set { m_transaction = value; }
        }
        public MBAudit(AuditHeader hdr, Queue<byte[]> trs)
        {
            m_header = hdr;
            Transactions = trs;
        }
    }
}
