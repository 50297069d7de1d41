/*
 * Runs the serial exchange with the reader on a background thread. Each pass sends the current
 * command with a CRC appended, then checks the reply's size, CRC and first byte. A good reply goes
 * to the command's ResponseManager, and a completed command is replaced from CommandManager; when
 * no command is pending, a status poll is sent. Failed exchanges are counted, and too many in a
 * row clear the command queue and report a timeout. Stopping only sets a flag the loop reads, so
 * StartCommunication during a stop schedules a restart that the exiting loop performs.
 */
using System;
using System.Text;
using System.Threading;
using System.IO.Ports;

namespace PCom
{
    class ApplicationLayer : IDisposable
    {
        #region private fields
        /// <summary>
        /// Set when StartCommunication runs while the loop is still stopping; the exiting loop then
        /// reopens m_comTorestart.
        /// </summary>
        bool restart = false;
        string m_comTorestart = string.Empty;
        private const int POSITION_DATA_LENGTH = 1;
        /// <summary>
        /// A reply is one response byte, a two-byte data length, the data and a two-byte CRC, so
        /// its total size is the data length plus 5.
        /// </summary>
        private const int SIZE_CONTROL_BYTE = 5;
        private const int CHECKSUM_LENGTH = 2;
        private const int MAX_TIMEOUT_COUNTER = 2;
        /// <summary>
        /// Commands with IsAtmel set, such as blacklist key reads, tolerate more failed exchanges
        /// before a timeout.
        /// </summary>
        private const int MAX_TIMEOUT_COUNTER_WITH_ATMEL = 15;
        private Thread CommunicationThread;
        /// <summary>
        /// 1 asks the loop to stop. It is set by StopCommunication or by StateMachine on a port
        /// error, and reset to 0 by the loop once the port is closed.
        /// </summary>
        private int stopRequest;
        /// <summary>
        /// The command resent on every pass until a reply completes it; null makes the loop send a
        /// status poll.
        /// </summary>
        private Command lastCommand;
        private byte m_counterError;
        private DataLinkLayer m_datalink;
        private object stopOK;
        private enum ResponseByte : byte
        {
            Exe = 0xEE,
            NotExe = 0xFE,
            Nack = 0x95
        };
        #endregion

        internal Command CurrentCommand { get { return lastCommand; } }
        #region constructor
        private ApplicationLayer()
        {
            m_datalink = DataLinkLayer.GetInstance();
            stopRequest = 0;
            m_counterError = 0;
            stopOK = new object();
        }
        #endregion

        #region singleton
        private static ApplicationLayer _Instance = null;

        /// <summary>
        /// Created on the first call and reused until Dispose clears the reference, after which a
        /// new instance is built.
        /// </summary>
        public static ApplicationLayer GetInstance()
        {
            if (_Instance == null)
            {
                _Instance = new ApplicationLayer();
            }
            return _Instance;
        }
        #endregion

        #region methods
        /// <summary>
        /// Counts a failed exchange. The post-increment compares the old count, so with the limit
        /// of 2 the fourth consecutive failure clears the queue, reports a timeout and drops the
        /// current command; with the Atmel limit of 15 it is the seventeenth.
        /// </summary>
        void Error()
        {
            int maxTimes = MAX_TIMEOUT_COUNTER;
            try
            {
                if (CurrentCommand != null)
                {
                    if (CurrentCommand.IsAtmel)
                        maxTimes = MAX_TIMEOUT_COUNTER_WITH_ATMEL;
                }

                if (m_counterError++ > maxTimes)
                {
                    CommandManager.GetInstance().ClearCommandList();
                    CommandManager.GetInstance().OnTimeOut();
                    lastCommand = null;
                    m_counterError = 0;
                }
            }
            catch { }
        }

        /// <summary>
        /// Checks run in order. A port error stops the loop; a missing reply, wrong size, CRC
        /// mismatch or Nack byte each count as a failure and leave lastCommand in place to be
        /// resent.
        /// </summary>
        private void StateMachine(byte[] dataReceived)
        {
            if (stopRequest == 1)
                return;
            if (m_datalink.serialPortError == true)
            {
                stopRequest = 1;
            }
            else if (dataReceived == null)
            {
                Error();
                return;
            }
            else if (dataReceived.Length < POSITION_DATA_LENGTH + sizeof(ushort) || (BitConverter.ToUInt16(dataReceived, POSITION_DATA_LENGTH) + SIZE_CONTROL_BYTE) != dataReceived.Length)
            {
                Error();
                return;
            }
            else if (CRCGenerator.GetCrc16(dataReceived, dataReceived.Length - CHECKSUM_LENGTH) != BitConverter.ToUInt16(dataReceived, dataReceived.Length - CHECKSUM_LENGTH))
            {
                Error();
                return;
            }
            else if (dataReceived[0] == (byte)ResponseByte.Nack)
            {
                Error();
                return;
            }
            else
            {
                m_counterError = 0;
                lastCommand.ResponseManager(dataReceived);
                if (lastCommand != null)
                {
                    // The command's own error is checked before Completed, so a rejected reply
                    // counts as a failure and the same command is resent. A command neither failed
                    // nor completed is also resent.
                    if (lastCommand.CommandError)
                    {
                        Error();
                        return;
                    }
                    else if (lastCommand.Completed)
                    {
                        // NextCommand may give null, in which case the next pass sends a
                        // GetStatusCommand.
                        lastCommand = CommandManager.GetInstance().NextCommand();
                    }
                }
                else
                {
                    lastCommand = CommandManager.GetInstance().NextCommand();
                }
                m_counterError = 0;
            }

        }

        private void CommunicationLoop()
        {
            try
            {
                while (stopRequest != 1)
                {
                    if (lastCommand == null)
                        lastCommand = new GetStatusCommand();
                    StateMachine(TxCommand(lastCommand));
                }
                // stopRequest is cleared after the port closes, so the restart call below starts a
                // new thread instead of only setting the restart flag again.
                CommandManager.GetInstance().OnTimeOut();
                DataLinkLayer.GetInstance().ClosePort();
                stopRequest = 0;
                if (restart)
                {
                    restart = false;
                    this.StartCommunication(m_comTorestart);
                }
                else
                {
                    // Without a pending restart, the data link is disposed and the singleton
                    // reference cleared.
                    DataLinkLayer.GetInstance().Dispose();
                    this.Dispose();
                 
                }
            }
            catch (ThreadAbortException){}
        }
        
        /// <summary>
        /// Does nothing if the port is not open. The loop notices the flag only after its current
        /// exchange returns.
        /// </summary>
        internal void StopCommunication()
        {
            DataLinkLayer dl = DataLinkLayer.GetInstance();
            if (dl.IsPortOpen == false)
                return;
            dl.CloseNow();
            stopRequest = 1;
        }
        
        /// <summary>
        /// The port name is kept for a restart. If a previous loop is still shutting down, no
        /// thread starts here; that loop calls this method again after closing the port. A failed
        /// open is reported as a timeout.
        /// </summary>
        internal void StartCommunication(string com)
        {
            m_comTorestart = com;
            if (m_datalink.OpenPort(com))
            {
                CommandManager.GetInstance().KeyPresent = false;
                CommandManager.GetInstance().ParameterSet = false;
                if (stopRequest == 1)
                {
                    restart = true;
                }
                else 
                {
                    CommunicationThread = new Thread(new ThreadStart(CommunicationLoop));
                    CommunicationThread.IsBackground = true;
                    CommunicationThread.Name = "Communication Thread " + DateTime.Now.ToLongTimeString();
                    CommunicationThread.Start();
                }
            }
            else
            {
                CommandManager.GetInstance().OnTimeOut();
            }
        }

        /// <summary>
        /// Layer 2 in Apliccation Layer
        /// </summary>
        byte[] TxCommand(Command cmd)
        {
            if (cmd != null)
            {

                // The frame is the command bytes followed by their CRC16; a 7-byte
                // DecCreditCommand goes out as 9 bytes.
                byte[] data = new byte[cmd.Length + 2]; //add Checksum length
                Array.Copy((Array)cmd.GetByte(), (Array)data, cmd.Length);
                ushort crc = CRCGenerator.GetCrc16(cmd.GetByte(), cmd.Length);
                Array.Copy(BitConverter.GetBytes(crc), 0, data, cmd.Length, 2);
                // Only a reply without ErrorData is returned; a null or flagged result gives null,
                // which StateMachine counts as a failure.
                DataPacketArgs result = m_datalink.SendData(data, cmd.Length +2);
                if (result != null)
                {
                    if (result.ErrorData == false)
                        return result.DataPacket;
                    else
                        return null;
                }
            }
            return null;

        }

        #endregion

        #region IDisposable Members

        /// <summary>
        /// Only clears the singleton reference; the loop itself closes the port and disposes the
        /// data link.
        /// </summary>
        public void Dispose()
        {
            _Instance = null;
        }

        #endregion
    }
}
