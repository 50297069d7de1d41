using System;
using System.Collections.Generic;

namespace PCom
{
    /// <summary>
    /// The sigleton CommandManager
    /// </summary>
    internal class CommandManager : IPcInterfaceEvents, IDisposable
    {
        #region PcIinterfaceEvents Members

        /// <summary>
        /// The singleton instance
        /// </summary>
        static private CommandManager _Instance = null; 
        /// <summary>
        /// List of messages to send
        /// </summary>
        private Queue<Command> m_commandQueue;      
        /// <summary>
        /// Counts consecutive status responses whose negative-credit flag differs from Codes; it is
        /// reset on a match and on timeout.
        /// </summary>
        private static int parameterError = 0;
        /// <summary>
        /// Reset to false on timeout together with the baud rate going back to 9600.
        /// </summary>
        private static bool IncrementSpeed = false;
        /// <summary>
        /// variable to store the Instance of the Codes set
        /// </summary>
        internal PcInterfaceParameters Codes = PcInterfaceParameters.GetInstance();
        
        /// <summary>
        /// Media type saved while Status handling On
        /// </summary>
        private KeyTypeValue m_currentKeyTech;
        /// <summary>
        /// Media Key storing on StatusResponse manager
        /// sync on status response call back and media available call back
        /// </summary>
        private Media m_currentMedia;
        /// <summary>
        /// flag to store if key is present on status true if yes
        /// </summary>
        private bool m_keyPresent;        
        /// <summary>
        /// Key Technology
        /// </summary>
        public KeyTypeValue CurrentKeyTech
        {
            get { return m_currentKeyTech; }
            set { m_currentKeyTech = value; }
        }
        /// <summary>
        /// Current Media readed by Coin
        /// </summary>
        internal Media CurrentMedia
        {
            // Copies the current key technology into the stored media on every read, so callers
            // always see the latest Tech.
            get 
            {
                m_currentMedia.Tech = this.CurrentKeyTech;
                return m_currentMedia;
            }
            set { m_currentMedia = value; }
        }
        /// <summary>
        /// Flag for Key info
        /// True if is Present
        /// </summary>
        internal bool KeyPresent
        {
            get { return m_keyPresent; }
            set { m_keyPresent = value; }
        }
        /// <summary>
        /// Guards the status handling and MediaType changes, which can run on different threads.
        /// </summary>
        object SyncObject;

        /// <summary>
        /// player media flag
        /// </summary>
        private MediaTypeValue m_mediaType;
        /// <summary>
        /// True if parameters are just sended to coin
        /// </summary>
        private bool m_parameterSet = false;

        #region Event Templates
        /// <summary>
        /// NotifyTimeOut to the object. Comunication problem
        /// </summary>
        public event EventHandler TimeOut;
        /// <summary>
        /// Status received from side
        /// </summary>
        public event EventHandler<ResponseEventArgs> StatusResponseAvailable;
        /// <summary>
        /// Coin response witch an error byte
        /// </summary>
        public event EventHandler<ErrorEventArgs> ErrorReceived;
        /// <summary>
        /// New readable media is inserted on the device
        /// </summary>        
        public event EventHandler<MediaEventArgs> MediaAvailable;
        /// <summary>
        /// Data sended to coin
        /// </summary>
        public event EventHandler WritePerformed;
        /// <summary>
        /// Coin Firmware version
        /// </summary>
        public event EventHandler<VersionEventArgs> VersionAvailable;
        /// <summary>
        /// Event for License key
        /// </summary>
        public event EventHandler<LicenseEventArgs> LicenseAvailable;
        #endregion
        #region Event Call backs

        /// <summary>
        /// Resets the link and all handshake state so the next NextCommand call starts again by
        /// sending the parameter codes.
        /// </summary>
        internal void OnTimeOut()
        {
            DataLinkLayer.GetInstance().Reset();
            this.KeyPresent = false;
            // With ParameterSet false, NextCommand returns SetParameterCommand before anything
            // else in the queue.
            ParameterSet = false;
            parameterError = 0;
            if (TimeOut != null)
                TimeOut(this, EventArgs.Empty);
            IncrementSpeed = false;
            // The port goes back to 9600 after the event handlers have run.
            DataLinkLayer.GetInstance().PortBaudRate = 9600;
        }        
        /// <summary>
        /// Status respone available
        /// </summary>
        /// <param name="e"></param>
        internal void OnStatusResponseAvaliable(ResponseEventArgs e)
        {
            // Only the queue and key state changes are done under the lock;
            // StatusResponseAvailable is raised outside it.
            lock (SyncObject)
            {
                //Check Negative Credit handshake
                if (e.Result.NegativeCredit != Codes.NegativeCredit)
                {
                    // When the negative-credit flag does not match, the pending commands are
                    // dropped and the codes are sent again.
                    ClearCommandList();
                  this.AddCommand(new SetParameterCommand(ParameterType.SetCodes, Codes));
                    // Post-increment: the timeout fires on the fourth consecutive mismatch
                    // (counter values 0, 1, 2, 3), not the third.
                    if (parameterError++ == 3)
                    {
                        parameterError = 0;
                        OnTimeOut();
                    }
                    // A mismatched status is not forwarded to StatusResponseAvailable.
                    return;
                }                
                CurrentMedia.FunctionCode = e.Result.FunctionCode;
                parameterError = 0;
                // Key state is updated only when the status allows vending.
                if (!e.Result.NotForVending)
                {
                    KeyPresent = e.Result.KeyPresent;


                    // The key technology is kept from the last status that had a key, so it
                    // survives a status without a key.
                    if (KeyPresent)
                        m_currentKeyTech = e.Result.KeyType;

                    // A read is queued only for a present key that has not been read yet and whose
                    // codes are not corrupted.
                    if ((e.Result.KeyPresent) && (!e.Result.KeyRead) && (!e.Result.CodesCorrupted))
                    {
                        AddCommand(new ReadKeyCommand(m_mediaType, e.Result.FunctionCode));
                    }
                }
            }
            if (this.StatusResponseAvailable != null)
                StatusResponseAvailable(this, e);
        }
        /// <summary>
        /// Error response 
        /// </summary>
        /// <param name="e"></param>
        internal void OnErrorReceived(ErrorEventArgs e)
        {
            // Any error clears the key-present flag before the handlers run.
            KeyPresent = false;
            if (this.ErrorReceived != null)
            {
                ErrorReceived(this, e);
            }
        }
        /// <summary>
        /// Media available
        /// </summary>
        /// <param name="e"></param>
        internal void OnMediaAvailable(MediaEventArgs e)
        {
            // A read flagged as wrong credit does not replace the stored media, but its Tech is
            // still set before it is forwarded.
            if (!e.KeyError.WrongCredit)
                this.CurrentMedia = e.CurrentMedia;
            e.CurrentMedia.Tech = m_currentKeyTech;
            if (this.MediaAvailable != null)
                MediaAvailable(this, e);
        }
        /// <summary>
        /// Write performed
        /// </summary>
         internal void OnWritePerformed()
        {
            // A read is queued after each write, so the stored media is refreshed with what the
            // key now holds.
            AddCommand(new ReadKeyCommand(this.MediaType, this.CurrentMedia.FunctionCode));
            if (this.WritePerformed != null)
                WritePerformed(this, EventArgs.Empty);
        }
        /// <summary>
        /// Returns the version of the coin
        /// </summary>
        /// <param name="e"></param>
        internal void OnVersionAvailable(VersionEventArgs e)
        {   
            // Only software versions containing "PCI" or "PI" get the date and time or the
            // timeout. The timeout is for an exact match on "PCI 1.0.1   ", including its trailing
            // spaces.
            if ((e.SoftwareVersion.Contains( "PCI"))|| (e.SoftwareVersion.Contains("PI")))
            {
                if (String.Compare(e.SoftwareVersion, "PCI 1.0.1   ") == 0)
                {
                    OnTimeOut();
                }
                else
                {
                    // Enqueued directly, so it runs after the commands already queued.
                    m_commandQueue.Enqueue(new SetDateTime());
                }
                
            }
            if (this.VersionAvailable != null)
                VersionAvailable(this, e);
        }
        internal void OnLicenseAvailable(LicenseEventArgs e)
        {
            if (this.LicenseAvailable != null)
                LicenseAvailable(this, e);
        }
        #endregion Event call Backs       

        #endregion

        #region interface to datalink

        /// <summary>
        /// Add a command to the list
        /// </summary>
        /// <param name="cmd">Command to add</param>
        internal void AddCommand(Command cmd)
        {
            m_commandQueue.Enqueue(cmd);
        }
        /// <summary>
        /// clear all the command list
        /// </summary>
        internal void ClearCommandList()
        {
            m_commandQueue.Clear();
        }
        /// <summary>
        /// True if parameters are just sended to coin
        /// </summary>
        internal bool ParameterSet
        {
            get { return m_parameterSet; }
            set { m_parameterSet = value; }
    }
        /// <summary>
        /// Priority order: first the parameter codes until ParameterSet is true, then queued
        /// commands, then status polling when the queue is empty.
        /// </summary>
        internal Command NextCommand()
        {
            if (!ParameterSet)
                return new SetParameterCommand(ParameterType.SetCodes, PcInterfaceParameters.GetInstance());
            if (m_commandQueue.Count == 0)
                return new GetStatusCommand();
            return m_commandQueue.Dequeue();
        }
        #endregion

        /// <summary>
        /// Player media property
        /// </summary>
        internal MediaTypeValue MediaType
        {
            get
            {               
                return m_mediaType;
            }

            set 
            {                
                lock (SyncObject)
                {
                    m_mediaType = value;                
                }
            }
        }
        /// <summary>
        /// Private constructor
        /// </summary>
        private CommandManager()
        {
            // SyncObject must exist before MediaType is assigned, because the setter locks on it.
            SyncObject = new object();
            this.MediaType = MediaTypeValue.mtBase;
            m_parameterSet = false;
            m_commandQueue = new Queue<Command>();
            
            CurrentMedia = new StandardMedia();
            m_keyPresent = false;
            // The first commands after the parameters are a status request, then a version
            // request.
            m_commandQueue.Enqueue((Command)(new GetStatusCommand()));
            m_commandQueue.Enqueue((Command)(new GetVersion()));
        }
        /// <summary>
        /// Clear reference
        /// </summary>
        public void Dispose()
        {
            // Only the static reference is cleared; the next GetInstance builds a new manager with
            // a fresh queue.
            _Instance = null;
        }
        /// <summary>
        /// Get the singleton instance
        /// </summary>
        /// <returns></returns>
        internal static CommandManager GetInstance()
        {
            // The check and the create are not under a lock.
            if (_Instance == null)
                _Instance = new CommandManager();
            return _Instance;
        }
    }
}
