/*
 * Holds the base type shared by the serial command classes, several concrete commands and the
 * event-argument types the manager raises. Each command builds its request payload in Tx and reads
 * the reply in ResponseManager, setting CommandComplete to tell the manager's loop whether to drop
 * it or send it again. Replies are passed back through the manager singleton, which updates
 * status, queues follow-up commands or raises events. AuditHeader turns a header reply into typed
 * fields.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.IO.Ports;

namespace MBComm
{
    /// <summary>
    /// Carries the result of a version read; FilePresent false always comes with an empty FileName.
    /// </summary>
    public class UPVersionReadResponseEventArgs: EventArgs
    {
        private bool filepresent;
        public bool FilePresent
        {
            get { return filepresent; }
            set { filepresent = value; }
        }
        private string name;
        public string FileName
        {
            get { return name; }
            set { name = value; }
        }
        public UPVersionReadResponseEventArgs(bool present, string file)
        {
            this.filepresent = present;
            FileName = file;
        }
    }
    public abstract class MBCommand
    {
        /// <summary>
        /// Request codes go in the first payload byte; EXE and NOT_EXE are reply status codes, and
        /// SW_ABSENT and SW_PRESENT are the presence flags in version replies.
        /// </summary>
        protected const byte GP_STS = 0x10;

        protected const byte P_ERASE = 0x20;
        protected const byte P_PGPR = 0x21;
        protected const byte P_VWR = 0x22;
        protected const byte P_VRD = 0x23;

        protected const byte P_EVWR = 0x25;
        protected const byte P_EVRD = 0x26;

        protected const byte A_ERASE = 0x30;
        protected const byte A_STS = 0x31;
        protected const byte A_RHD = 0x32;
        protected const byte A_RTR = 0x33;

        protected const byte EXE = 0x0E;
        protected const byte NOT_EXE = 0xF1;

        protected const byte SW_ABSENT = 0x00;
        protected const byte SW_PRESENT = 0x01;

        /// <summary>
        /// Read by the manager after every ResponseManager call; false keeps this command current,
        /// so it is sent again on the next loop pass.
        /// </summary>
        internal bool CommandComplete;

        internal abstract byte[] Tx();
        internal abstract void ResponseManager(byte[] b);
    }
    class UPExtendedVersionRead: MBCommand
    {
        internal override byte[] Tx()
        {
            byte[] result = new byte[1];
            result[0] = MBCommand.P_EVRD;
            return result;
        }

        internal override void ResponseManager(byte[] response)
        {
            // Marked complete before the reply is examined, so a timeout's null reply drops the
            // command without raising any event.
            this.CommandComplete = true;
            if ((response != null) && (response.Length > 0))
            {
                // Any non-empty reply sets the manager to Empty, which raises StatusChanged if the
                // status was different.
                MBCommandManager.GetInstance().Status = MaxikeyStatus.Empty;
                switch (response[0])
                {
                    case SW_ABSENT:
                    case NOT_EXE:
                        MBCommandManager.GetInstance().OnFileNameAvailable(new UPVersionReadResponseEventArgs(false, string.Empty));
                        break;
                    case SW_PRESENT:
                        ASCIIEncoding enc = new ASCIIEncoding();
                        // The file name is read as ASCII from byte 8 to the end of the reply; a
                        // 20-byte reply gives 12 characters.
                        string file = enc.GetString(response, 8, response.Length - 8);
                        MBCommandManager.GetInstance().OnFileNameAvailable(new UPVersionReadResponseEventArgs(true, file));
                        break;
                }
            }
        }
    }
    class MBReset: MBCommand
    {
        internal MBReset()
        {
            this.CommandComplete = false;
        }
        internal override byte[] Tx()
        {
            byte[] b = new byte[1];
            b[0] = MBCommand.A_ERASE;

            return b;
        }

        internal override void ResponseManager(byte[] b)
        {
            // Completes only when a reply arrives, so after a timeout the reset request stays
            // current and is sent again once the link is renegotiated.
            if (b != null)
            {
                this.CommandComplete = true;
            }
        }

    }

    /// <summary>
    /// Wraps the queue of downloaded audits passed to DownloadComplete; the manager clears that
    /// same queue right after raising the event.
    /// </summary>
    public class TransactionsEventArg : EventArgs
    {
        Queue<MBAudit> m_queue;
        public Queue<MBAudit> Audit
        {
            get { return m_queue; }
            set { m_queue = value; }
        }
        public TransactionsEventArg(Queue<MBAudit> arg)
        {
            m_queue = arg;
        }
    }
    public class AuditHeader
    {
        private ushort m_numberOfTransaction;
        private DateTime m_datetime;
        private ushort m_customerCode;
        private string m_machineCode;
        private string m_reader;
        private byte m_sysId;

        public AuditHeader()
        {
        }

        /// <summary>
        /// Parses a header reply; the parameterless constructor leaves every field at its default.
        /// </summary>
        public AuditHeader(byte[] b)
        {
            InitHeader(b);
        }
        public ushort NumberOfTransaction
        {
            get { return this.m_numberOfTransaction; }
            set { m_numberOfTransaction = value; }
        }
        public DateTime AuditDateTime
        {
            get { return this.m_datetime; }
            set { m_datetime = value; }
        }
        public ushort CustomerCode
        {
            get { return this.m_customerCode; }
            set { m_customerCode = value; }
        }
        public string MachineCode
        {
            get { return this.m_machineCode; }
            set { m_machineCode = value; }
        }
        public string ReaderCode
        {
            get { return this.m_reader; }
            set { m_reader = value; }
        }
        public byte SysID
        {
            get { return this.m_sysId; }
            set { m_sysId = value; }
        }
        private void InitHeader(byte[] tmp) 
        {
            try
            {
                byte[] b = tmp;
                // Parsing needs at least 30 bytes; a shorter array leaves every field at its
                // default, including a DateTime.MinValue date.
                if (b.Length >= 30)
                {
                    // BitConverter reads in host byte order, low byte first on little-endian
                    // machines: bytes 2-3 hold the transaction count and bytes 16-17 the customer
                    // code.
                    this.m_numberOfTransaction = BitConverter.ToUInt16(b, 2);
                    this.m_customerCode = BitConverter.ToUInt16(b, 16);
                    // Machine and reader codes are the 6-byte spans at 18 and 24, each read by
                    // StreamReader up to the first line break or the end of the span.
                    StreamReader sr = new StreamReader(new System.IO.MemoryStream(b, 18, 6));
                    this.MachineCode = sr.ReadLine();
                    sr = new StreamReader(new System.IO.MemoryStream(b, 24, 6));
                    this.ReaderCode = sr.ReadLine();
                    this.SysID = b[30];
                    // Byte 4 is the year offset from 2000, and bytes 5 to 9 are month, day, hour,
                    // minute and second; values outside the DateTime ranges throw and land in the
                    // catch.
                    this.m_datetime = new DateTime(b[4] + 2000, b[5], b[6], b[7], b[8], b[9], 0);
                }
            }
            catch (Exception)
            {
                // Fields parsed before the failing step keep their values; only the date is
                // replaced, by the current local time.
                this.m_datetime = DateTime.Now;
            }
        }
    }
    public class MKStatusEventArgs : EventArgs
    {
        MaxikeyStatus m_status;
        MaxikeyVersion m_version;
        public MaxikeyStatus Status
        {
            get { return m_status; }
            set { m_status = value; }
        }
        public MaxikeyVersion Version
        {
            get { return m_version; }
            set { m_version = value; }
        }

        public MKStatusEventArgs(MaxikeyStatus sts, MaxikeyVersion ver)
        {
            m_status = sts;
            m_version = ver;
        }
    }
    class UPErase: MBCommand
    {
        internal override byte[] Tx()
        {
            byte[] b = new byte[1];
            b[0] = MBCommand.P_ERASE;

            return b;
        }

        internal override void ResponseManager(byte[] b)
        {
            // Completes on any reply, including a timeout's null, so the erase request is never
            // resent.
            this.CommandComplete = true;
        }
    }
    class GP_Status: MBCommand
    {
        /// <summary>
        /// Chooses the follow-up: true polls for the stored file version, false polls for audit
        /// data.
        /// </summary>
        bool update;
        internal override byte[] Tx()
        {
            byte[] b = new byte[1];
            b[0] = MBCommand.GP_STS;

            return b;
        }

        internal GP_Status(bool up)
        {
            update = up;
        }

        internal override void ResponseManager(byte[] response)
        {
            this.CommandComplete = true;
            if ((response != null) && (response.Length > 2))
            {
                // Reads the version from response[2]; a reply shorter than 3 bytes is ignored.
                MBCommandManager.GetInstance().Version = (MaxikeyVersion)response[2];

                // response[0] is the device's state code: 0 leads to a version read in update
                // mode, 1 to an audit status read otherwise; any other code queues nothing, so the
                // loop simply polls again.
                switch (response[0])
                {
                    case 0:
                        if (update)
                        {
                            switch (response[2])
                            {
                                // Version First uses the short version read and Second the
                                // extended one; Unknown or any other byte queues nothing.
                                case (byte)MaxikeyVersion.First:
                                    MBCommandManager.GetInstance().Enqueue(new UPVersionRead());
                                    break;
                                case (byte)MaxikeyVersion.Second:
                                    MBCommandManager.GetInstance().Enqueue(new UPExtendedVersionRead());
                                    break;
                            }
                        }
                        break;
                    case 1:
                        if (!update)
                        {
                            MBCommandManager.GetInstance().Enqueue(new MBStatus());
                        }
                        break;
                }
            }
        }
    }
}
