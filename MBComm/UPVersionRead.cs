/*
 * Asks the device for its stored file name with the short version read. Any non-empty reply sets
 * the manager to Empty. An absent or rejected reply reports no file, and a present one reports the
 * ASCII text from byte 2 on, so a 10-byte reply gives 8 characters. The command completes even on
 * a timeout, so it is never resent.
 */
using System.Text;

namespace MBComm
{
    class UPVersionRead : MBCommand
    {
        internal override byte[] Tx()
        {
            byte[] result = new byte[1];
            result[0] = MBCommand.P_VRD;
            return result;
        }

        internal override void ResponseManager(byte[] response)
        {
            this.CommandComplete = true;
            if ((response != null) && (response.Length > 0))
            {
                MBCommandManager.GetInstance().Status = MaxikeyStatus.Empty;
                switch (response[0])
                {
                    case SW_ABSENT:
                    case NOT_EXE:
                        MBCommandManager.GetInstance().OnFileNameAvailable(new UPVersionReadResponseEventArgs(false, string.Empty));
                        break;
                    case SW_PRESENT:
                        ASCIIEncoding enc = new ASCIIEncoding();
                        string file = enc.GetString(response, 2, response.Length - 2);
                        MBCommandManager.GetInstance().OnFileNameAvailable(new UPVersionReadResponseEventArgs(true, file));
                        break;
                }
            }
        }
    }
}
