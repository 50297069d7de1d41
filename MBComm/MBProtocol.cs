/*
 * Defines the audit download commands. A status read lists how many audits the device holds and
 * their sizes, a header read fetches one audit's header, and a transaction read collects an
 * audit's records over as many requests as needed. Each passes its result back through the manager
 * singleton, which chains the next audit.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO.Ports;

namespace MBComm
{
    #region MBCommands
    class MBReadTransaction : MBCommand
    {
        ushort m_auditSize;
        ushort m_audit;
        ushort m_transactionStart;
        /// <summary>
        /// Keeps records across replies, so an audit sent in several parts is gathered into one
        /// queue.
        /// </summary>
        Queue<byte[]> transactionList;

        internal MBReadTransaction(int audit, int auditSize)
        {
            m_auditSize = (ushort)auditSize;
            m_transactionStart = 0x01;
            m_audit = (ushort)audit;
            CommandComplete = false;
            transactionList = new Queue<byte[]>();
        }

        internal override byte[] Tx()
        {
            byte[] b = new byte[4];
            b[0] = MBCommand.A_RTR;
            b[1] = (byte)m_audit;
            // The start index goes low byte first on a little-endian host, unlike the framing
            // layer's high-first fields.
            b[2] = BitConverter.GetBytes(m_transactionStart)[0];
            b[3] = BitConverter.GetBytes(m_transactionStart)[1];

            return b;
        }

        internal override void ResponseManager(byte[] b)
        {
            try
            {
                // A null or non-EXE reply leaves CommandComplete false, so the same request is
                // sent again from the same start index.
                if ((b != null) && (b[0] == MBCommand.EXE))
                {
                    int pos = 1;
                    while (pos < b.Length)
                    {
                        // Each record's first byte is its own total length and is included in the
                        // copy; a zero length or one running past the reply ends the parse.
                        int dim = b[pos];
                        if ((dim == 0) || (dim > b.Length - pos))
                        {
                            break;
                        }
                        byte[] tr = new byte[dim];
                        Array.Copy(b, pos, tr, 0, dim);
                        transactionList.Enqueue(tr);
                        pos += dim;
                    }
                    // Example: with audit size 3 and a first reply holding 2 records, the next
                    // request starts at 3; one more record makes it 4, which is above 3 and
                    // completes the audit.
                    m_transactionStart = (ushort)(transactionList.Count + 1);
                    CommandComplete = m_transactionStart > m_auditSize;
                    if(CommandComplete)
                    {
                        MBCommandManager.GetInstance().OnTransactionComplete(this.m_audit, this.transactionList);
                    }
                }
            }
            catch (Exception ex)
            {
                throw new Exception(GetType().Name + " " + ex.Message + ex.InnerException);
            }
        }
    }
    class MBReadHeader : MBCommand
    {
        byte m_acq;
        internal MBReadHeader(int AcqNumber)
        {
            CommandComplete = false;
            m_acq = (byte)AcqNumber;
        }

        internal override byte[] Tx()
        {
            byte[] b = new byte[2];
            b[0] = MBCommand.A_RHD;
            b[1] = m_acq;

            return b;
        }
        internal override void ResponseManager(byte[] b)
        {
            try
            {
                if ((b != null) && (b.Length > 0))
                {
                    // The status byte is dropped, so AuditHeader offsets count from the byte after
                    // it.
                    byte[] tmp = new byte[b.Length - 1];
                    Array.Copy(b, 1, tmp, 0, tmp.Length);
                    MBCommandManager.GetInstance().OnHeader(tmp);
                }
                // Completes even when there is no reply, so a missing header is never requested
                // again.
                CommandComplete = true;
            }
            catch (Exception ex)
            {
                throw new Exception(GetType().Name + " " + ex.Message + ex.InnerException);
            }
        }
    }
    class MBStatus: MBCommand
    {
        Queue<ushort> result;
        internal override byte[] Tx()
        {
            byte[] b = new byte[1];
            b[0] = MBCommand.A_STS;

            return b;
        }
        internal MBStatus()
        {
            result = new Queue<ushort>();
        }

        internal override void ResponseManager(byte[] b)
        {
            try
            {
                result.Clear();
                if ((b != null) && (b.Length > 0))
                {
                    switch (b[0])
                    {
                        case MBCommand.EXE:
                            // b[1] is the audit count, and the sizes follow as two-byte values:
                            // with a count of 2 they are read from bytes 2-3 and 4-5.
                            byte NumAudit = b[1];
                            if (NumAudit > 0)
                            {
                                for (int pos = 0x01; pos <= NumAudit; pos++)
                                {
                                    result.Enqueue(BitConverter.ToUInt16(b, pos * 2));
                                }
                                MBCommandManager.GetInstance().Status = MaxikeyStatus.Data;
                            }
                            else
                            {
                                MBCommandManager.GetInstance().Status = MaxikeyStatus.Empty;
                            }
                            // The manager keeps this queue object, which StartDownload later
                            // dequeues.
                            MBCommandManager.GetInstance().OnStatus(result);
                            break;
                        case MBCommand.NOT_EXE:
                            // nothing to do 
                            break;
                    }
                }
                // Completes on every reply, so a NOT_EXE or missing reply is followed by fresh
                // polling, not a retry.
                CommandComplete = true;
            }
            catch (Exception ex)
            {
                throw new Exception(GetType().Name + " " + ex.Message + ex.InnerException);
            }
        }
    }
    #endregion
}
