/*
 * Builds the extended version-write request: the P_EVWR code, the caller's system-ID bytes, then
 * the file name as ASCII. The command completes on any reply or on a timeout; only a non-empty
 * reply whose status byte is not EXE raises the manager's update error, which can clear the
 * pending queue.
 */
using System.Collections.Generic;
using System.Text;
namespace MBComm
{
    class UPExtendedVersionWrite : MBCommand
    {
        Queue<byte> message;

        internal UPExtendedVersionWrite(byte[] sysID, string filename)
        {
            message = new Queue<byte>();
            message.Enqueue(MBCommand.P_EVWR);
            foreach (byte b in sysID)
            {
                message.Enqueue(b);
            }
            ASCIIEncoding enc = new ASCIIEncoding();
            byte[] b2 = enc.GetBytes(filename);
            foreach (byte c in b2)
            {
                message.Enqueue(c);
            }
        }

        internal override byte[] Tx()
        {
            return message.ToArray();
        }

        internal override void ResponseManager(byte[] b)
        {
            this.CommandComplete = true;
            if ((b != null) && (b.Length > 0))
            {
                if (b[0] != EXE)
                {
                    MBCommandManager.GetInstance().OnUpdateError();
                }
            }
        }
    }
}
