/*
 * Builds the 0xA0 command that sends the negative credit, purse, operator code and previous
 * operator code to the device, and handles the reply. The constructor turns the ISetCodes values
 * into byte arrays and sums their lengths into m_dataLength. GetByte then lays those arrays out
 * after a header of code and length. ResponseManager records on the CommandManager whether the
 * parameters were accepted and, on success, queues a GetVersion command.
 */
using System;

namespace PCom
{
    /// <summary>
    /// Comando per impostare i valori di credito iniziale e negativo
    /// </summary>
    internal class SetParameterCommand : Command
    {
        private byte[] m_purse; // borsellino
        private byte[] m_negativeCredit; // valore di credito negativo
        private byte[] m_operatorCode;
        private byte[] m_previousOperatorCode;

        /// <summary>
        /// Costruttore da chiamare quando si vuole impostare il credito
        /// </summary>
        /// <param name="dataType">tipo di parametro</param>
        /// <param name="data">contiene credito negativo, borsellino e codici operatore</param>
        internal SetParameterCommand(ParameterType dataType, ISetCodes data)
        {
            this.m_code = 0xA0;
            this.m_hasArgs = true;
            switch (dataType)
            {
                case ParameterType.SetCodes:
                    this.m_negativeCredit = BitConverter.GetBytes(data.NegativeCredit);
                    // The purse is sent as one byte, so only its low 8 bits are kept.
                    this.m_purse = new byte[1] { (byte)data.Purse };
                    this.m_operatorCode = BitConverter.GetBytes(data.OperatorCode);
                    this.m_previousOperatorCode = BitConverter.GetBytes(data.PreviousOperatorCode);
                    // The payload length is the sum of the field sizes that BitConverter produces
                    // for each value's type, plus one byte for the purse.
                    this.m_dataLength = m_negativeCredit.Length + m_purse.Length + m_operatorCode.Length
                        + m_previousOperatorCode.Length;
                    break;
                case ParameterType.Caterlink:
                    // Caterlink sets no fields or length here.
                    break;
            }
            
        }

        /// <summary>
        /// Gestisce la risposta alla richiesta di set del credito
        /// </summary>
        /// <param name="response">risposta della podi</param>
        internal override void ResponseManager(byte[] response)
        {
            switch ((ResponseByte)response[0])
            {
                case ResponseByte.EXE:
                    this.m_Completed = true;

                    // Records the outcome on the manager, so other code can check whether the
                    // parameters were accepted.
                    CommandManager.ParameterSet = true;
                    // A version request is queued only after the parameters are accepted.
                    this.CommandManager.AddCommand(new GetVersion());
                    break;
                case ResponseByte.NOT_EXE:
                    this.m_Completed = true;
                    CommandManager.ParameterSet = false;
                    // The error code is read from ERROR_BYTE_POS only when the reply has at least
                    // 4 bytes; a shorter reply is handled as a generic error.
                    if (response.Length >= 4)
                        PCom.CommandManager.GetInstance().OnErrorReceived(new ErrorEventArgs((ErrorByteValue)response[ERROR_BYTE_POS]));
                    else
                        this.Error();
                    break;
                default:
                    this.Error();
                    break;
            }
            // Reached on every path, so the command is marked completed even after an error.
            this.Completed = true;

        }

        /// <summary>
        /// Restituisce i dati come array di byte
        /// </summary>
        /// <returns>array di byte</returns>
        private byte[] ParameterData()
        {
            byte[] tmpbyte = new byte[this.Length];
            int cont = 0;
            tmpbyte[cont++] = this.Code;
            // Length goes out as two bytes, low byte first on little-endian machines.
            tmpbyte[cont++] = BitConverter.GetBytes((ushort)m_dataLength)[0];
            tmpbyte[cont++] = BitConverter.GetBytes((ushort)m_dataLength)[1];
            // Fields follow the header in this order: negative credit, purse, operator code,
            // previous operator code. cont advances by each field's length.
            Array.Copy(this.m_negativeCredit, 0, tmpbyte, cont, m_negativeCredit.Length);
            cont += m_negativeCredit.Length;
            Array.Copy(this.m_purse, 0, tmpbyte, cont, m_purse.Length);
            cont += m_purse.Length;
            Array.Copy(this.m_operatorCode, 0, tmpbyte, cont, m_operatorCode.Length);
            cont += m_operatorCode.Length;
            Array.Copy(this.m_previousOperatorCode, 0, tmpbyte, cont, m_previousOperatorCode.Length);
            return tmpbyte;

        }

        internal override byte[] GetByte()
        {

            return ParameterData();
        }
    }
}
