/*
 * Builds the short version-write request: the P_VWR code, a zero byte, then the file name as
 * ASCII. Any reply or timeout completes it, and only a non-empty reply whose status byte is not
 * EXE reports an update error.
 */
using System.Collections.Generic;
using System.Text;
namespace MBComm
{
    class UPVersionWrite : MBCommand
    {
        Queue<byte> message;

        internal UPVersionWrite(string filename)
        {
            message = new Queue<byte>();
            message.Enqueue(MBCommand.P_VWR);
            message.Enqueue(0x00);
            ASCIIEncoding enc = new ASCIIEncoding();
            byte[] b = enc.GetBytes(filename);
            foreach (byte c in b)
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
