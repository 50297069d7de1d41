/*
 * Sends one page for programming: the P_PGPR code, the 16-bit address in BitConverter byte order,
 * then the data bytes.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace MBComm
{
    class UPPageProgram : MBCommand
    {
        Queue<byte> command;
        internal UPPageProgram(UInt16 Address, byte[] data)
        {
            command = new Queue<byte>();
            command.Enqueue(MBCommand.P_PGPR);

            byte[] address = BitConverter.GetBytes(Address);
            foreach (byte b in address)
            {
                command.Enqueue(b);
            }

            foreach (byte b in data)
            {
                command.Enqueue(b);
            }
        }

        internal override byte[] Tx()
        {
            return command.ToArray();
        }

        internal override void ResponseManager(byte[] b)
        {
            if (b != null && b.Length > 0)
            {
                // An EXE reply completes the command and signals that the page was written.
                if (b[0] == MBCommand.EXE)
                {
                    this.CommandComplete = true;
                    MBCommandManager.GetInstance().OnPageTransferComplete();
                }
                else
                {
                    // A rejected page stays current and is sent again on the next loop pass after
                    // the update error is reported; a null reply skips both branches, so that page
                    // is also resent.
                    this.CommandComplete = false;
                    MBCommandManager.GetInstance().OnUpdateError();
                }
            }
        }
    }
}
