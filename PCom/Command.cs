/*
 * Base class for reader commands. Subclasses set the code, data length and flags in their
 * constructors, give the request bytes through GetByte, and read the reply in ResponseManager by
 * setting Completed or calling Error. ApplicationLayer reads those two flags to decide whether to
 * move on or resend.
 */
namespace PCom
{
    public abstract class Command
    {
        protected const int DATA_LENGTH_POSITION = 1;
        protected const int DATA_START_POSITION = 3;
        protected const int ERROR_BYTE_POS = 3;
        protected const int errorByte = 3;
        protected const int SIZE_DATA_LENGTH = 2;
        protected const int SIZE_COMMAND = 1;

        protected bool m_hasArgs;
        protected int m_dataLength;
        protected byte m_code;
        protected bool m_Completed = false;
        private bool m_error = false;
        internal bool IsAtmel = false;

        protected Command()
        {
        }

        internal abstract void ResponseManager(byte[] response);
        internal abstract byte[] GetByte();

        internal int Length
        {
            // One code byte, two length bytes and the data; ApplicationLayer adds two CRC bytes
            // when sending.
            get { return SIZE_COMMAND + SIZE_DATA_LENGTH + m_dataLength; }
            set { }
        }

        internal bool HasArgs
        {
            get { return m_hasArgs; }
            set { }
        }

        internal bool Completed
        {
            get { return m_Completed; }
            set { m_Completed = value; }
        }

        internal byte Code
        {
            get { return m_code; }
            set { }
        }

        internal CommandManager CommandManager
        {
            get { return PCom.CommandManager.GetInstance(); }
            set { }
        }

        /// <summary>
        /// Once set, CommandError makes ApplicationLayer count a failure and resend this command.
        /// </summary>
        protected void Error()
        {
            m_error = true;
        }

        internal bool CommandError
        {
            get { return m_error; }
        }
    }
}
