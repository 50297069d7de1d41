/*
 * Frames payloads for the serial link and waits for framed replies. A frame is STX, a two-byte
 * length, the payload and a two-byte checksum, five control bytes in all. OpenLink negotiates a
 * baud rate by sending a rate request and waiting for the device's answer. SendMessage then writes
 * one frame and blocks on a monitor until the DataReceived handler has gathered a complete frame
 * with a matching checksum. The handler and the sending thread share the receive queue and meet
 * through the ReceiveSegnal monitor, and a timeout in either step marks the link down.
 */
using System;
using System.IO.Ports;
using System.Threading;
using System.Collections.Generic;
using System.Text;



namespace MBComm
{
    class MBDatalinkLayer
    {
        private const byte ControlCharSize = 5;
        private byte RET;

        private byte ACK = 0x86;
        private byte NAK = 0x95;
        private byte STX = 0x82;
        private byte SBR = 0x75;
        private byte BR0 = 0xB0;
        private byte BR1 = 0xB1;
        private byte BR2 = 0xB2;
        private byte BR3 = 0xB3;
        private byte BR4 = 0xB4;

        private bool m_link;
        public bool Link
        {
            get { return m_link; }
            set { m_link = value; }
        }
        private SerialPort myPort;
        private bool handlerAttached;
        
        /// <summary>
        /// Monitor the receive handler pulses when negotiation succeeds or a full valid frame has
        /// arrived; both waits on it time out after 2000 ms.
        /// </summary>
        private object ReceiveSegnal;
        
        /// <summary>
        /// Filled by the receive handler and cleared by SendMessage before each request, so it
        /// holds only the reply to the current frame.
        /// </summary>
        private Queue<byte> m_rxQueue;

        public MBDatalinkLayer()
        {
            m_rxQueue = new Queue<byte>();
            ReceiveSegnal = new object();
        }


        internal void InitPort(SerialPort p)
        {
            myPort = p;
            myPort.DataReceived += new SerialDataReceivedEventHandler(p_DataReceived);
            handlerAttached = true;
        }

        internal void ReleaseSerialPort()
        {
            myPort.DataReceived -= new SerialDataReceivedEventHandler(p_DataReceived);
            handlerAttached = false;
        }

        /// <summary>
        /// Runs on the port's event thread, or on the Mono polling thread, and reads every
        /// available byte on each call.
        /// </summary>
        private void p_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            try
            {
                if (Link)
                {
                    while (myPort.BytesToRead != 0)
                    {
                        byte dataIn = (byte)myPort.ReadByte();
                        m_rxQueue.Enqueue(dataIn);
                    }
                    // The whole buffer is checked again after each chunk, so a reply split over
                    // several events wakes the sender only once its last byte arrives.
                    if (m_rxQueue.Count > 0)
                    {
                        byte[] RxData = m_rxQueue.ToArray();
                        if (DataComplete(RxData) && CheckCrc(RxData))
                        {
                            lock (ReceiveSegnal)
                            {
                                Monitor.Pulse(ReceiveSegnal);
                            }
                        }
                    }
                }
                else
                {
                    //first byte in negotiation mode
                    while (myPort.BytesToRead != 0)
                    {
                        byte dataIn = (byte)myPort.ReadByte();
                        // In negotiation mode only an SBR byte counts: the byte after it is read,
                        // the rest of the input is dropped and ACK is sent before the waiting
                        // OpenLink is woken.
                        if (dataIn == SBR)
                        {
                            Link = true;
                            byte[] tmp = new byte[2];
                            tmp[1] = (byte)myPort.ReadByte();
                            tmp[0] = dataIn;
                            this.myPort.DiscardInBuffer();
                            myPort.Write(new byte[] { ACK }, 0, 1);
                            lock (ReceiveSegnal)
                            {
                                Monitor.Pulse(ReceiveSegnal);
                            }
                        }

                    }
                }
            }
            catch (Exception ex)
            {
                throw new Exception(GetType().Name + " " + ex.Message + ex.InnerException);
            }
        }

        /// <summary>
        /// Example: payload {0x10} gives 0x82, 0x00, 0x01, 0x10 and two checksum bytes. Length and
        /// checksum are reversed from BitConverter order, so on a little-endian host they go high
        /// byte first.
        /// </summary>
        internal byte[] SetDataPacket(byte[] source)
        {
            //Funzione che ritorna un pacchetto dati 
            byte[] result = new byte[source.Length + ControlCharSize];
            result[0] = STX;
            byte[] lenght = BitConverter.GetBytes((UInt16)source.Length);
            Array.Reverse(lenght);
            Array.Copy(lenght, 0, result, 1, lenght.Length);
            Array.Copy(source, 0, result, 3, source.Length);
            byte[] crcB = BitConverter.GetBytes(CRCGenerator.GetCrc16(source, source.Length));
            Array.Reverse(crcB);
            Array.Copy(crcB, 0, result, result.Length - 2, 2);

            return result;
        }

        /// <summary>
        /// Takes the last two bytes as a high-first value and compares it with the checksum of the
        /// payload, which starts at index 3 and is five bytes shorter than the frame.
        /// </summary>
        internal bool CheckCrc(byte[] b)
        {
            if (b.Length > 2)
            {
                byte[] CrcBytes = new byte[] { b[b.Length - 1], b[b.Length - 2] };
                UInt16 c = BitConverter.ToUInt16(CrcBytes, 0);

                return c == CRCGenerator.GetCrc16(b, 3, b.Length - 5);
            }
            return false; 
           
        }

        /// <summary>
        /// True when the length field (bytes 1 and 2, high first) equals the frame size minus the
        /// five control bytes; a 7-byte frame must carry length 2.
        /// </summary>
        internal bool DataComplete(byte[] b)
        {
            if (b.Length >= 3)
            {
                byte[] Lbytes = new byte[] { b[2], b[1] };
                UInt16 lenght = BitConverter.ToUInt16(Lbytes, 0);
                return lenght == (b.Length) - ControlCharSize;
            }
            else return false;  
        }

        /// <summary>
        /// Strips the three leading control bytes and the two trailing checksum bytes; null or
        /// empty input gives null.
        /// </summary>
        internal byte[] GetDataPacket(byte[] data)
        {
            //Funzione che strappa i dati di un pacchetto

            if (data == null)
                return null;
            if (data.Length == 0)
                return null;
            byte[] result = new byte[data.Length - ControlCharSize];
            Array.Copy(data, 3, result, 0, result.Length);
            return result;
        }

        public void OpenLink()
        {
            try
            {
                if (!myPort.IsOpen)
                {
                    myPort.Open();
                    // Mono never raises DataReceived: poll the handler while it is attached and the
                    // port is open; a failing port ends the poll as it would end the events.
                    if (Type.GetType("Mono.Runtime") != null)
                        new Thread(delegate() { try { while (myPort.IsOpen) { if (handlerAttached && myPort.BytesToRead > 0) p_DataReceived(myPort, null); Thread.Sleep(10); } } catch { } }) { IsBackground = true }.Start();
                }
                // Negotiation always starts at 9600 baud, whatever rate a previous link used.
                myPort.BaudRate = 9600;
                // The rate request is fixed at BR2, so a successful negotiation takes the 0xB2
                // branch below and switches to 9600 * 4 = 38400 baud.
                byte[] sbr = new byte[] { SBR, BR2 };
                myPort.Write(sbr, 0, 2);
                lock (ReceiveSegnal)
                {
                    if (Monitor.Wait(ReceiveSegnal, 2000))
                    {
                        Thread.Sleep(200);
                        switch (sbr[1])
                        {
                            case 0xB0:
                                myPort.BaudRate = 9600;
                                break;
                            case 0xB1:
                                myPort.BaudRate = 9600 * 2;
                                break;
                            case 0xB2:
                                myPort.BaudRate = 9600 * 4;
                                break;
                            case 0xB3:
                                myPort.BaudRate = 9600 * 6;
                                break;
                            case 0xB4:
                                myPort.BaudRate = 115200;
                                break;
                        }
                        Link = true;
                    }
                    else
                    {
                        // On timeout the port drops back to 9600, so the next attempt starts from
                        // the same rate.
                        Link = false;
                        myPort.BaudRate = 9600;
                    }
                }
            }
            catch
            {
                // A port that fails to open is retried after the negotiation timeout.
                Thread.Sleep(2000);
            }
        }

        internal byte[] SendMessage(byte[] b)
        {
            // Cleared before writing so leftover bytes cannot be taken as the start of this reply.
            m_rxQueue.Clear();
            if (!myPort.IsOpen)
            {
                return null;
            }
            byte[] tx = SetDataPacket(b);
            myPort.Write(tx, 0, b.Length + ControlCharSize);
            lock (ReceiveSegnal)
            {
                // A timeout sets Link false, which makes the manager's loop renegotiate on its
                // next pass.
                if (Monitor.Wait(ReceiveSegnal, 2000))
                {
                    // The reply is acknowledged with ACK before its payload is returned.
                    myPort.Write(new byte[] { ACK }, 0, 1);
                    return GetDataPacket(m_rxQueue.ToArray());
                }
                else
                {
                    Link = false;
                    return null;
                }
            }
        }
    }
}
