/*
 * Frames and exchanges packets over one serial port through a single, lazily created instance.
 * SendData SLIP-encodes an outgoing message, writes it, and blocks on the receiveSignal monitor.
 * It waits until the DataReceived handler has collected a frame that begins with the packet start
 * byte and ends with the packet end byte. DeSlip then strips those markers and decodes the payload
 * into a DataPacketArgs. The receive buffer and its counter are shared between the handler thread
 * and the sending thread; OpenPort must succeed before SendData writes, and CloseNow can wake a
 * waiting sender early.
 */
using System;
using System.IO.Ports;
using System.Threading;
using System.Runtime.InteropServices;
namespace PCom
{
    /// <summary>
    /// The constructor is private, so callers obtain the object from GetInstance.
    /// </summary>
    class DataLinkLayer:IDisposable
    {
        /// <summary>
        /// Win32 call that fills a COMMCONFIG with the default settings of the named port; lpdwSize
        /// carries the buffer size in and the size needed out.
        /// </summary>
        [DllImport("kernel32.dll", SetLastError = true, CharSet = CharSet.Auto)]
         static extern int GetDefaultCommConfig(
         [MarshalAs(UnmanagedType.LPTStr)] string lpszName,
         ref COMMCONFIG lpCC,
         ref Int32 lpdwSize);
        /// <summary>
        /// Managed mirror of the Win32 DCB layout. The Win32 bit fields are packed into Flags, and
        /// the properties below read and write them by shift and mask, so the struct keeps a plain
        /// sequential layout for interop.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct DCB
        {
            public int DCBlength;           /* sizeof(DCB)                     */
            public UInt32 BaudRate;         /* Baudrate at which running       */
            /// <summary>
            /// Bit 0 fBinary, 1 fParity, 2 fOutxCtsFlow, 3 fOutxDsrFlow, 4–5 fDtrControl, 6
            /// fDsrSensitivity, 7 fTXContinueOnXoff, 8 fOutX, 9 fInX, 10 fErrorChar, 11 fNull,
            /// 12–13 fRtsControl, 14 fAbortOnError; every setter keeps the higher bits as they are.
            /// </summary>
            public UInt32 Flags;             /* Flags                           */
           
            public  UInt32 fBinary              /* Binary Mode (skip EOF check)    */        
            {
                get { return Flags & 0x00000001; }
                set
                {
                    // Clears bit 0 and ORs the new value in without masking it, so value must be 0
                    // or 1; a larger value would also set neighbouring flag bits.
                    Flags = (Flags & 0xFFFFFFFE) | (value);
                }
            }

            public  UInt32 fParity      /* Enable parity checking          */
            {
            get { return (Flags>>1) & 0x00000001; }
            set
            {       
                // Mask 0xFFFFFFFD clears only bit 1 before the shifted value is ORed in; each
                // setter below follows the same clear-then-OR pattern with its own mask.
                Flags = (Flags & 0xFFFFFFFD) | (value << 1);
            }
            }

            public UInt32 fOutxCtsFlow     /* CTS handshaking on output       */
            {
            get { return (Flags >> 2) & 0x00000001; }
            set
            {

                Flags = (Flags & 0xFFFFFFFB) | (value << 2);
            }
            }       
            
            public UInt32 fOutxDsrFlow     /* DSR handshaking on output       */
            {
                get { return (Flags >> 3) & 0x00000001; }
                set
                {

                    Flags = (Flags & 0xFFFFFFF7) | (value << 3);
                }

            }

            public UInt32 fDtrControl      /* DTR Flow control                */
            {
                // Two-bit field at bits 4–5, so the getter masks with 3 and returns 0 to 3.
                get { return (Flags >> 4) & 0x00000003; }
                set
                {
                    // Example: Flags 0x11 with value 2 gives (0x11 & 0xFFFFFFCF) | 0x20 = 0x21,
                    // keeping bit 0 and replacing bits 4–5; a value above 3 would spill into bit 6
                    // and up.
                    Flags = (Flags & 0xFFFFFFCF) | (value << 4);
                }
            }
            
            public UInt32 fDsrSensitivity  /* DSR Sensitivity */
            {
                get { return (Flags >> 6) & 0x00000001; }
                set
                {

                    Flags = (Flags & 0xFFFFFFBF) | (value << 6);
                }
            }

            public UInt32 fTXContinueOnXoff /*Continue TX when Xoff sent*/
            {
                get { return (Flags >> 7) & 0x00000001; }
                set
                {

                    Flags = (Flags & 0xFFFFFF7F) | (value << 7);
                }


            }

            public UInt32 fOutX            /* Enable Xon/Xoff  output       */
            {
                get { return (Flags >> 8) & 0x00000001; }
                set
                {

                    Flags = (Flags & 0xFFFFFEFF) | (value << 8);
                }
            }

            public UInt32 fInX             /* Enable Xon/Xoff  input        */
            {
                get { return (Flags >> 9) & 0x00000001; }
                set
                {

                    Flags = (Flags & 0xFFFFFDFF) | (value << 9);
                }
            }

            public UInt32 fErrorChar /* Enable error replacement    */
            {
                get { return (Flags >> 10) & 0x00000001; }
                set
                {

                    Flags = (Flags & 0xFFFFFBFF) | (value << 10);
                }


            }

            public UInt32 fNull           /* Enable null stripping           */
            {
                get { return (Flags >> 11) & 0x00000001; }
                set
                {

                    Flags = (Flags & 0xFFFFF7FF) | (value << 11);
                }
            }

            public UInt32 fRtsControl    /* RTS Flow control                */
            {
                // Two-bit field at bits 12–13; the setter's mask 0xFFFFCFFF clears both before the
                // new 0–3 value is shifted in.
                get { return (Flags >> 12) & 0x00000003; }
                set
                {

                    Flags = (Flags & 0xFFFFCFFF) | (value << 12);
                }
            }

            public UInt32 fAbortOnError  /* Abort all reads and writes on   */
            {
                get { return (Flags >> 14) & 0x00000001; }
                set
                {

                    Flags = (Flags & 0xFFFFBFFF) | (value << 14);
                }
            }

            /// <summary>
            /// The fields after the flag word follow the Win32 DCB order and sizes;
            /// LayoutKind.Sequential keeps that order when marshalling.
            /// </summary>
            public UInt16 wReserved;      /* Not currently used              */
            public UInt16 XonLim;         /* Transmit XON threshold          */
            public UInt16 XoffLim;        /* Transmit XOFF threshold         */
            public byte   ByteSize;        /* Number of bits/byte, 4-8        */
            public byte   Parity;          /* 0-4=None,Odd,Even,Mark,Space    */
            public byte   StopBits;        /* 0,1,2 = 1, 1.5, 2               */
            public SByte  XonChar;         /* Tx and Rx XON character         */
            public SByte  XoffChar;        /* Tx and Rx XOFF character        */
            public SByte  ErrorChar;       /* Error replacement char          */
            public SByte  EofChar;         /* End of Input character          */
            public SByte  EvtChar;         /* Received Event character        */
            public UInt16 wReserved1;      /* Fill for now.                   */
            /// <summary>
            /// Builds one "name: value" line per member, each ended by CRLF, with the flag bits
            /// shown as numbers through their accessors; the reserved words are not listed.
            /// </summary>
            public override string ToString()
            {
                string s;
                s = "DCBlength: " + DCBlength + "\r\n";
                s += "BaudRate: " + BaudRate + "\r\n";
                s += "fBinary: " + fBinary + "\r\n";
                s +=  "fParity: " + fParity + "\r\n";
                s +=  "fOutxCtsFlow: " + fOutxCtsFlow + "\r\n";
                s +=  "fOutxDsrFlow: " + fOutxDsrFlow + "\r\n";
                s +=  "fDtrControl: " + fDtrControl + "\r\n";
                s +=  "fDsrSensitivity: " + fDsrSensitivity + "\r\n";
                s +=  "fTXContinueOnXoff: " + fTXContinueOnXoff + "\r\n";
                s += "fOutX: " + fOutX + "\r\n";
                s +=  "fInX: " + fInX + "\r\n";
                s +=  "fErrorChar: " + fErrorChar + "\r\n";
                s +=  "fNull: " + fNull + "\r\n";
                s += "fRtsControl: " + fRtsControl + "\r\n";
                s += "fAbortOnError: " + fAbortOnError + "\r\n";
                s += "XonLim: " + XonLim + "\r\n";
                s +=  "XoffLim: " + XoffLim + "\r\n";
                s +=  "ByteSize: " + ByteSize + "\r\n";
                s +=  "Parity: " + Parity + "\r\n";
                s +=  "StopBits: " + StopBits + "\r\n";
                s +=  "XonChar: " + XonChar + "\r\n";
                s +=  "XoffChar: " + XoffChar + "\r\n";
                s +=  "EofChar: " + EofChar + "\r\n";
                s +=  "EvtChar: " + EvtChar + "\r\n";
                return s;

            }
        }
        /// <summary>
        /// Sequential mirror of the Win32 COMMCONFIG header with the DCB embedded by value;
        /// provider-specific data is represented by a single trailing byte.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        struct COMMCONFIG
        {
            public Int32 dwSize;
            public Int16 wVersion;
            public Int16 wReserved;
            public DCB dcb;
            public Int32 dwProviderSubType;
            public Int32 dwProviderOffset;
            public Int32 dwProviderSize;
            public byte wcProviderData;
        }
        /// <summary>
        /// Size of the receive buffer, the SLIP transmit buffer and the decode scratch buffers in
        /// DeSlip; the data handler discards a received frame that would exceed it.
        /// </summary>
        private const int MAX_LENGTH = 2048;
        private SerialPort myPort;
        /// <summary>
        /// Set by CloseNow so that a SendData woken by its pulse returns null instead of decoding;
        /// SendData clears it again.
        /// </summary>
        private bool m_exitNOW = false;
        /// <summary>
        /// Holds the frame being received, starting at the packet start byte. incomingCounter is
        /// both the count of valid bytes and the next write position. The DataReceived thread,
        /// SendData and DeSlip all use both.
        /// </summary>
        private byte[] incomingData;
        private int incomingCounter;
        private string m_portName;
        /// <summary>
        /// The instance handed out by GetInstance; Dispose sets it back to null.
        /// </summary>
        private static DataLinkLayer _Instance = null;
        private static Object syncCreationObject = new Object();
        /// <summary>
        /// Held by the DataReceived handler while it drains the port and updates the receive
        /// buffer.
        /// </summary>
        private Object syncObject;
        /// <summary>
        /// Set when preparing the port or sending fails. While it is true, SendData returns null
        /// without writing and PortBaudRate ignores new values; OpenPort and ClosePort clear it.
        /// </summary>
        internal bool serialPortError;
        /// <summary>
        /// Receives the SLIP-encoded message in SendData; only the first retCode bytes are written
        /// to the port.
        /// </summary>
        private byte[] txBuffer;
        /// <summary>
        /// Monitor object that pairs the handler's Pulse with SendData's Wait; CloseNow pulses it
        /// too.
        /// </summary>
        private Object receiveSignal;
        #region Costruttore
        /// <summary>
        /// The creation lock and the null test guard only this setup; GetInstance assigns _Instance
        /// after the constructor returns.
        /// </summary>
        private DataLinkLayer()
        {


            lock (syncCreationObject)
            {
                if (_Instance == null)
                {
                    myPort = new SerialPort();
                    // Defaults are 9600 baud, 8 data bits, no parity, one stop bit and no
                    // handshake; a write may block up to 3 s and a ReadByte up to 5 s.
                    myPort.BaudRate = 9600;
                    myPort.Handshake = Handshake.None;
                    myPort.StopBits = StopBits.One;
                    myPort.Parity = System.IO.Ports.Parity.None;
                    myPort.WriteTimeout = 3000;
                    myPort.ReadTimeout = 5000;
                    myPort.DataBits = 8;
                    // A threshold of 1 makes DataReceived fire as soon as any byte arrives, so a
                    // frame end is noticed without waiting for more data.
                    try { myPort.ReceivedBytesThreshold = 1; } catch (NotImplementedException) { } // Mono


                    incomingData = new byte[MAX_LENGTH];
                    incomingCounter = 0;
                    txBuffer = new byte[MAX_LENGTH];

                    receiveSignal = new object();
                    syncObject = new object();

                    serialPortError = false;
                }

            }
        }
        #endregion Costruttore

        /// <summary>
        /// Creates the instance on the first call and returns the same object afterwards, until
        /// Dispose clears it.
        /// </summary>
        internal static DataLinkLayer GetInstance()
        {

            if (_Instance == null)            
                _Instance = new DataLinkLayer();
              

            return _Instance;
        }
        /// <summary>
        /// Reads the SerialPort state directly.
        /// </summary>
        public bool IsPortOpen
        {
            get { return myPort.IsOpen; }
        }

        /// <summary>
        /// Discards any partly received frame; the next bytes overwrite the old buffer contents.
        /// </summary>
        internal void Reset()
        {
            incomingCounter = 0;
        }

        #region Gestione comunicazione
        /// <summary>
        /// Returns true once the named port is open. It returns false for a null or empty name, and
        /// for a name not listed by SerialPort.GetPortNames, which is compared with exact,
        /// case-sensitive string equality. It also returns false after any exception while
        /// preparing the port, and after 100 failed open attempts.
        /// </summary>
        internal bool OpenPort(string com)
        {
            bool foundPort;
            string port;
            Exception e;
            int numTry, cnt;

               try
            {
                if (string.IsNullOrEmpty(com))
                    return false;
                foundPort = false;
                foreach (string s in System.IO.Ports.SerialPort.GetPortNames())
                {
                    port = s;
                    if (port == com)
                        foundPort = true;
                }
                if (!foundPort)
                    return false;

                // An already open port is closed first, and the 250 ms pause gives the driver time
                // to release it. The partial frame is then dropped so old bytes cannot merge with
                // the new session.
                if (myPort.IsOpen)
                    myPort.Close();

                Thread.Sleep(250);
                Reset();               
                
                myPort.DataReceived += new SerialDataReceivedEventHandler(myPort_DataReceived);
                // The port name is assigned to the SerialPort only here; the PortName setter only
                // stores its value in m_portName.
                myPort.PortName = com;                
                serialPortError = false;



            }

            catch (Exception exc)
            {
                e = exc;
                // A failure while preparing marks the link in error, which makes SendData return
                // null until a later OpenPort or ClosePort clears the flag.
                serialPortError = true;
                return false;
            }


            numTry = 0;

            // Open is retried up to 100 times back to back, and the first success returns true.
            for (cnt = 0; cnt < 100; cnt++)
            {
                try
                {
                    myPort.Open();
                    // Mono never raises DataReceived: poll the handler while the port is open.
                    if (Type.GetType("Mono.Runtime") != null)
                        new Thread(delegate() { while (myPort.IsOpen) { myPort_DataReceived(myPort, null); Thread.Sleep(10); } }) { IsBackground = true }.Start();
                    return true;
                }

                catch (Exception exc)
                {
                    e = exc;
                    numTry++;
                }
            }

            // Reached only when all 100 attempts threw; the user is told through a message box and
            // the caller gets false.
            System.Windows.Forms.MessageBox.Show("Failed to open the serial port.");

            return false;

        }

        internal int PortBaudRate
        {
            get
            {
                return myPort.BaudRate;

            }
            // Does nothing while serialPortError is set, and swallows any exception from
            // SerialPort, so a rejected value leaves the previous rate in place.
            set
            {
                try
                {
                    if (!serialPortError)
                        myPort.BaudRate = value;
                }
                catch
                {
                }

            }
        }

        /// <summary>
        /// Clears the error flag and closes the port, ignoring any exception from Close; the
        /// finally block detaches the data handler even when Close throws.
        /// </summary>
        internal void ClosePort()
        {
            try
            {


               

                try
                {
                    serialPortError = false;
                    Object m_lock = new Object();
                    myPort.Close();
                }
                catch
                {

                }



            }
            finally
            {
                if (myPort != null)                
                    myPort.DataReceived -= new SerialDataReceivedEventHandler(myPort_DataReceived);
            }

        }

       

        /// <summary>
        /// The getter reports the name the SerialPort currently has; the setter only records
        /// m_portName, and the name actually used comes from OpenPort.
        /// </summary>
        internal string PortName
        {
            get
            {
                return myPort.PortName;
            }
            set
            {
                m_portName = value;
            }

        }


        /// <summary>
        /// Runs on the serial event thread, or on the Mono polling thread, and drains every waiting
        /// byte into incomingData while holding syncObject. If this pass read bytes and the buffer
        /// now starts with PacketStart and ends with PacketEnd, it pulses receiveSignal to wake
        /// SendData. Every exception is swallowed, so a read error simply ends the pass.
        /// </summary>
        private void myPort_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            try
            {
                lock (syncObject)
                {
                    int counter = 0;
                    while (myPort.BytesToRead != 0)
                    {
                        byte dataByte = (byte)myPort.ReadByte();
                        // A start byte always restarts the frame at index 0, so anything collected
                        // before it is dropped and incomingData[0] is the start marker.
                        if (dataByte == SlipManager.SlipManager.PacketStart)
                            incomingCounter = 0;
                        else if (incomingCounter >= incomingData.Length)
                        {
                            // frame too long: discard what has been collected so far
                            incomingCounter = 0;
                            // The byte that reached the limit is dropped along with the frame, and
                            // collection resumes from an empty buffer.
                            continue;
                        }

                        incomingData[incomingCounter++] = dataByte;
                        counter++;
                    }


                    try
                    {
                        // Example: receiving start, 0x41, 0x42, end leaves incomingCounter at 4,
                        // with index 0 the start marker and index 3 the end marker, so the waiter
                        // is pulsed. A lone start byte (counter 1) or an unterminated frame does
                        // not pulse, and counter > 0 keeps a pass that read nothing from
                        // signalling an old frame again.
                        if ((counter > 0) && (incomingCounter > 1))
                            if ((incomingData[0] == SlipManager.SlipManager.PacketStart) && (incomingData[incomingCounter - 1] == SlipManager.SlipManager.PacketEnd))
                            {
                                // This lock is taken while syncObject is still held; Pulse wakes
                                // SendData only if it is already inside Monitor.Wait.
                                lock (receiveSignal)
                                {
                                    Monitor.Pulse(receiveSignal);
                                }
                            }
                    }
                    catch (Exception) { }
                }
            }
            catch
            {
            }
        }

       

       

        /// <summary>
        /// Drops the start and end markers, SLIP-decodes the bytes between them and wraps the
        /// result in a DataPacketArgs. Example: incomingCounter 6 copies the four bytes at indexes
        /// 1–4 and decodes those. incomingCounter returns to 0 on both paths. If copying or
        /// decoding throws, the result carries the length reached so far; that length is 0 when the
        /// copy fails, which makes ErrorData true.
        /// </summary>
        private unsafe DataPacketArgs DeSlip()
        {
            byte[] incomingData_noSlip = new byte[MAX_LENGTH];
            byte[] outgoingData_noSlip = new byte[MAX_LENGTH];
            int outgoing_lenght = 0;
           

            try
            {
                // With incomingCounter below 2 the length would be negative, so Array.Copy throws
                // and control goes to the catch.
                Array.Copy(incomingData, 1, incomingData_noSlip, 0, incomingCounter - 2);
             

                // Both scratch arrays are pinned so SlipManager.DeSlip can work on raw pointers;
                // its return value is used as the decoded length.
                fixed (byte* pInData = incomingData_noSlip, pOutData = outgoingData_noSlip)
                {
                    outgoing_lenght = SlipManager.SlipManager.DeSlip(pInData, (UInt32)(incomingCounter - 2), pOutData);

                }

    
                DataPacketArgs m_arg = new DataPacketArgs(outgoingData_noSlip, outgoing_lenght);
                incomingCounter = 0;
                return m_arg;
            }
            catch
            {
                DataPacketArgs m_arg = new DataPacketArgs(outgoingData_noSlip, outgoing_lenght);
                incomingCounter = 0;
                return m_arg;

            }

        }

        /// <summary>
        /// Sends one message and waits for the reply frame, returning its decoded payload. It
        /// returns null when the port is closed or in error, when no frame arrives in time, when
        /// CloseNow interrupts the wait, or when writing throws.
        /// </summary>
        internal unsafe DataPacketArgs SendData(byte[] msg, int length)
        {
            int retCode;

            // SLIP encoding writes into the shared txBuffer; retCode is the encoded length passed
            // to Write.
            fixed (byte* pIn = msg, pOut = txBuffer)
            {
                retCode = SlipManager.SlipManager.Slip(pIn, (UInt32)length, pOut);
            }


            // receiveSignal is held from before the write until Wait releases it. The handler must
            // take this lock to pulse, so a reply that arrives right after Write cannot signal
            // before SendData is waiting.
            lock (receiveSignal)
            {
                try
                {
                    if (myPort.IsOpen && !serialPortError)
                        myPort.Write(txBuffer, 0, retCode);
                    else
                        return null;

                    // A reply normally gets 3.5 s. The wait rises to 15 s when the current command
                    // reports IsAtmel, which WriteKeyCommand sets for blacklist media.
                    int waitTime = 3500;
                    if (ApplicationLayer.GetInstance().CurrentCommand.IsAtmel)
                        waitTime = 15000;

                    // Wait returns true when pulsed by the handler or by CloseNow; m_exitNOW tells
                    // the two apart.
                    if (Monitor.Wait(receiveSignal, waitTime))
                    {
                        if (m_exitNOW)
                        {
                            m_exitNOW = false;
                            return null;
                        }

                        return DeSlip();
                    }
                    else
                    {
                        // On timeout the partial frame is dropped so it cannot be taken for the
                        // start of the next reply.
                        incomingCounter = 0;
                        return null;
                    }


                }
                catch
                {
                    // Any exception, such as a write timeout, marks the link in error, so later
                    // sends return null at once until the port is reopened or closed.
                    serialPortError = true;
                    return null;
                }

            }

        }
        #endregion Gestione comunicazione

                 /// <summary>
                 /// Wakes a SendData blocked in Wait and makes it return null. If no send is
                 /// waiting, the pulse has no effect but m_exitNOW stays true, so the next send
                 /// that receives a frame returns null and clears the flag.
                 /// </summary>
                 public void CloseNow()
        {
            m_exitNOW = true;
            lock (receiveSignal)
            {
                System.Threading.Monitor.Pulse(receiveSignal);
            }
        }

        #region IDisposable Members

        /// <summary>
        /// Clears the singleton so the next GetInstance builds a new object, and detaches the data
        /// handler.
        /// </summary>
        public void Dispose()
        {
            lock (syncCreationObject)
            {
                _Instance = null;
                if (myPort!=null)
                    myPort.DataReceived -= new SerialDataReceivedEventHandler(myPort_DataReceived);
            }
        }

        #endregion
    }
   

   
}
