using System;
using System.Collections.Generic;

namespace QUAVIVEL.Communication
{
    /// <summary>
    /// Classe di routing delle informazioni per l'evento MKFunctionCodeAvailable.
    /// </summary>
    /// <seealso cref="CommandManager.MKFunctionCodeAvailable"/>
    /// <seealso cref="CommandManager.OnMkFunctionCodeAvailable"/>
    public class MKFunctionEventArgs : EventArgs
    {
        private MKFunctionCode m_fc;
        private bool m_isDataBox;
        /// <summary>
        /// ctor della classe MKFunctionEventArgs
        /// </summary>
        /// <param name="fc">byte che rappresenta il valore del codice da tastiera del MaxiKey</param>
        /// <param name="isDB">disambiguazione a fronte del valore letto dal MaxiKey</param>
        public MKFunctionEventArgs(byte fc, bool isDB)
        {
            // The byte is cast with no range check, so values outside the enum are kept as they
            // are. When isDB is true the value is always replaced by fcAudit.
            m_fc = (MKFunctionCode)fc;
            m_isDataBox = isDB;
            if (m_isDataBox) { m_fc = MKFunctionCode.fcAudit; }
        }
        /// <summary>
        /// Rappresenta il valore del codice funzione passato
        /// </summary>
        /// <seealso cref="MKFunctionCode"/>
        public MKFunctionCode MaxiKeyFunctionCode { get { return m_fc; } }
        /// <summary>
        /// Indica se il MaxiKey è in modalità DataBox.
        /// </summary>
        public bool IsDatabox { get { return m_isDataBox; } }
    }
    /// <summary>
    /// Classe di routing delle informazioni per gli eventi OperatorCodeNameAvailable e SecurityPassCodeAvailable
    /// </summary>
    /// <seealso cref="CommandManager.OperatorCodeNameAvailable"/>
    /// <seealso cref="CommandManager.OnOperatorCodeNameAvailable"/>
    /// <seealso cref="CommandManager.SecurityPassCodeAvailable"/>
    /// <seealso cref="CommandManager.OnSecurityPassCodeAvailable"/>
    public class StringEventArgs : EventArgs
    {
        private string m_second;
        private string m_first;
        /// <summary>
        /// ctor per la classe StringEventArgs.
        /// </summary>
        /// <param name="First">primo campo stringa</param>
        /// <param name="Second">secondo campo stringa</param>
        public StringEventArgs(string First, string Second)
        {
            m_second = Second;
            m_first = First;
        }
        /// <summary>
        /// getter del secondo campo.
        /// </summary>
        public string SecondString { get { return m_second; } }
        /// <summary>
        /// getter del primo campo.
        /// </summary>
        public string FirstString { get { return m_first; } }
    }
    /// <summary>
    /// Classe di routing delle informazioni per l'evento DataTimeAvailable.
    /// </summary>
    /// <seealso cref="CommandManager.DataTimeAvailable"/>
    /// <seealso cref="CommandManager.OnDataTimeAvailable"/>
    public class DateTimeEventArgs : EventArgs
    {
        private DateTime m_dt;
        private bool m_wrongDateTime;
        /// <summary>
        /// ctor della classe DateTimeEventArgs.
        /// </summary>
        /// <param name="data">il valore recuperato dal MaxiKey formattato dd/mm/yyyy e hh:mm:ss</param>
        /// <param name="error">secondo campo a fronte della decodifica non positiva del formato</param>
        public DateTimeEventArgs(DateTime data, bool error)
        {
            // On error EventData keeps default(DateTime) instead of the value passed in.
            if (error != true) { m_dt = data; }
            m_wrongDateTime = error;
        }
        /// <summary>
        /// Indica se la data e l'ora ricevute dal MaxiKey non sono valide.
        /// </summary>
        public bool WrongDateTime { get { return m_wrongDateTime; } }
        /// <summary>
        /// Il valore recuperato dal MaxiKey per i campi "date" ed "ora"
        /// </summary>
        public DateTime EventData { get { return m_dt; } }
    }
    /// <summary>
    /// Classe di routing delle informazioni per l'evento FreeMemAvailable.
    /// </summary>
    /// <seealso cref="CommandManager.FreeMemAvailable"/>
    /// <seealso cref="CommandManager.OnMemAvailable"/>
    public class MemAvailableEventArgs : EventArgs
    {

        private Byte m_kb;
        private Byte m_num;
        /// <summary>
        /// getter di m_kb ( kilobyte liberi)
        /// </summary>
        public Byte KB { get { return m_kb; } }
        /// <summary>
        /// getter di m_num (percentuale di utilizzo della memoria)
        /// </summary>
        public Byte Perc { get { return m_num; } }
        /// <summary>
        /// ctor della classe MemAvailableEventArgs
        /// </summary>
        /// <param name="kb">contenuto del secondo campo (kilobyte liberi) </param>
        /// <param name="n">0contenuto del primo campo ( numero di eventi in memoria )</param>
        public MemAvailableEventArgs(string kb, string n)
        {
            // Both strings must be decimal numbers from 0 to 255; Convert.ToByte throws on
            // anything else. A null string gives 0.
            m_kb = Convert.ToByte(kb);
            m_num = Convert.ToByte(n);
        }
    }
    /// <summary>
    /// Classe di routing delle informazioni per l'evento SwVersionAvailable.
    /// </summary>
    /// <seealso cref="CommandManager.OnSwVersionAvailable"/>
    /// <seealso cref="CommandManager.SwVersionAvailable"/>
    public class SWVersionEventArg : EventArgs
    {
        private string sw;
        /// <summary>
        /// ctor della classe SWVersionEventArg.
        /// </summary>
        /// <param name="str">numero di release di SW del MaxiKey</param>
        public SWVersionEventArg(string str)
        {
            sw = str;
        }
        /// <summary>
        /// setter-getter di sw.
        /// </summary>
        public string SwVersion { get { return sw; } set { sw = value; } }
    }

    #region vecchi lomgspiccioli

    /// <summary>
    /// Classe di routing delle informazioni per l'evento EvaHeaderAvailable.
    /// </summary>
    /// <seealso cref="CommandManager.EvaHeaderAvailable"/>
    /// <seealso cref="CommandManager.OnEvaHeader"/>
    public class ByteArrayEventArgs : EventArgs
    {
        Queue<Byte[]> m_data;
        /// <summary>
        /// ctor della classe ByteArrayEventArgs
        /// </summary>
        /// <param name="t">coda degli eventi prelevati dal canale di comunicazione</param>
        public ByteArrayEventArgs(Queue<Byte[]> t)
        {
            // The queue is stored by reference; whoever handles the event shares it with the
            // sender.
            m_data = t;
        }
        /// <summary>
        /// Getter di m_data.
        /// </summary>
        public Queue<Byte[]> Data { get { return m_data; } }
    }
    /// <summary>
    /// Classe di routing delle informazioni per l'evento DownloadComplete.
    /// </summary>
    /// <seealso cref="CommandManager.DownloadComplete"/>
    /// <seealso cref="CommandManager.OnDownloadComplete"/>
    public class AuditAvailableEventArg : EventArgs
    {

        private string m_boxFile;
        private string m_evaFile;
        private bool m_hasEva;
        private bool m_boxParseError;

        /// <summary>
        /// setter-getter di m_boxFile
        /// </summary>
        public string BoxFile { get { return m_boxFile; } set { m_boxFile = value; } }
        /// <summary>
        /// setter-getter di m_evaFile
        /// </summary>
        public string EvaFile { get { return m_evaFile; } set { m_evaFile = value; } }
        /// <summary>
        /// setter-getter di m_hasEva
        /// </summary>
        public bool EvaDTSData { get { return m_hasEva; } set { m_hasEva = value; } }
        /// <summary>
        /// setter-getter di m_boxParseError;
        /// </summary>
        public bool BoxParseError { get { return m_boxParseError; } set { m_boxParseError = value; } }
        /// <summary>
        /// ctor della classe AuditAvailables
        /// </summary>
        /// <param name="BoxFile">nome del file eventi di Box</param>
        /// <param name="EvaFile">nome del fiel eventi di Eva</param>
        /// <param name="EvaDtsData">indica se il nome del file eventi di Eva è valido. </param>
        /// <param name="BoxParseError">indica se c'è stato un errore durante il prasing del box</param>
        public AuditAvailableEventArg(string BoxFile, string EvaFile, bool EvaDtsData, bool BoxParseError)
        {
            // EvaDTSData reports whether the Eva file name is valid; a false value means EvaFile
            // should not be used.
            m_hasEva = EvaDtsData;
            m_boxFile = BoxFile;
            m_evaFile = EvaFile;
            m_boxParseError = BoxParseError;
        }
    }
    #endregion
    /// <summary>
    /// Classe della libreria contenitore dei numeri di pagina della memoria flash
    /// </summary>
    /// <seealso cref="CommandManager.ReadFLASHComplete"/>
    /// <seealso cref="CommandManager.ReadTrasponderComplete"/>
    public class PageNumberEventArg : EventArgs
    {
        private int m_pageNumber;
        /// <summary>
        /// ctor della classe PageNumberEventArg
        /// </summary>
        /// <param name="PageNumber">numero di pagina della memoria flash</param>
        public PageNumberEventArg(int PageNumber)
        {
            this.m_pageNumber = PageNumber;
        }
        /// <summary>
        /// getter di m_pageNumber
        /// </summary>
        public int PageNumber { get { return this.m_pageNumber; } }
    }
    /// <summary>
    /// Classe della libreria contenitore del numero di ripetitore della configurazione
    /// dell'apparato scrivibile da MaxiKey
    /// </summary>
    /// <seealso cref="CommandManager.SendParameterError"/>
    public class ParameterNumberEventArg : EventArgs
    {
        private string m_parameterNumberStr;
        /// <summary>
        /// ctor della classe ParameterNumberEventArg
        /// </summary>
        public ParameterNumberEventArg(string ParameterNumberStr)
        {
            // The parameter number is kept as text, as it was read from the parameter line.
            this.m_parameterNumberStr = ParameterNumberStr;
        }
        /// <summary>
        /// getter di m_parameterNumberStr
        /// </summary>
        public string ParameterNumberStr { get { return this.m_parameterNumberStr; } }
    }
    /// <summary>
    /// classe che rappresenta informazioni logiche, condivisa fra i vari moduli
    /// </summary>
    static class ControlChar
    {
        
        /// <summary>
        /// Comandi supportati dalla libreria per MaxiKey
        /// </summary>
        public enum CommandList : int
        {
            /// <summary>
            /// Comando di lettura della data ed ora
            /// </summary>
            READ_DATETIME = 50,
            /// <summary>
            /// Comando di impostazione della data ed ora
            /// </summary>
            WRITE_DATETIME = 100,
            
            /// <summary>
            /// comando di lettura audit
            /// </summary>
            READ_AUDIT = 1,
            /// <summary>
            /// comando di lettura del codice e nome operatore
            /// </summary>
            READ_OPERATOR = 75,
            /// <summary>
            /// comando di scrittura del codice e nome operatore
            /// </summary>
            WRITE_OPERATOR = 125,
            /// <summary>
            /// comando di reset dell'audit (solo fc da tastiera)
            /// </summary>
            RESET_AUDIT = 187,
            /// <summary>
            /// comando di lettura del codice funzione
            /// </summary>
            READ_FUNCTION = 320,
            /// <summary>
            /// comando di impostazione del codice funzione
            /// </summary>
            WRITE_FUNCTION = 220,

            /// <summary>
            /// impostazione del codice 
            /// </summary>
            WRITE_GESTCOD = 210,
            /// <summary>
            /// comando di impostazione della velocità di comunicazione PC-MaxiKey
            /// </summary>
            SPEED = 230,
            TZP = 240,
            PZT = 340,
            /// <summary>
            /// comando per caricare con pendrive il programma. (kavaliere solo per MaxiKey EVO)
            /// </summary>
            DIR = 350,
            /// <summary>
            /// comando per leggere la lista degli eva
            /// </summary>
            EVA_LIST = 390,
            /// <summary>
            /// comando per leggere il singolo eva
            /// </summary>
            EVA_STA = 380
        }

        /// <summary>
        /// Control Char End of Transmission
        /// </summary>
        public const byte EOT = 0x04;

        /// <summary>
        /// Control Char LineFeed: bit 1 di un fc da tastiera del MaxiKey Evo
        /// </summary>
        public const byte LF = 0x0A;
        /// <summary>
        /// Control Char CarrisgeReturn: bit 2 di un fc da tastiera del MaxiKey Evo
        /// </summary>
        public const byte CR = 0x0D;
        /// <summary>
        /// Control Char: bit 0 di un fc da tastiera del MaxiKey Evo
        /// </summary>
        public const byte DSER1 = 0x0F;

        /// <summary>
        /// Control ACKnowledge: MaxiKey ha ricevuto correttamente
        /// </summary>
        public const byte ACK = 0x06;

        /// <summary>
        /// Control Not ACKnowledge: MaxiKey non ha ricevuto correttamente
        /// </summary>
        public const byte NAK = 0x15;

        /// <summary>
        /// Control XON indica il termine della trasmissione MaxiKey
        /// </summary>
        public const byte XON = 0x11;
        /// <summary>
        /// ControlXOFF. indica l'inizio della trasmissione MaxiKey
        /// </summary>
        public const byte XOFF = 0x13;
      /// <summary>
        /// Spazio
        /// </summary>
        public const byte SP = 0x20;
        /// <summary>
        /// Apertura di un eva nella lista ('&lt;')
        /// </summary>
        public const byte LessThan = 0x3C;
        /// <summary>
        /// Chiusura di un eva nella lista ('&gt;')
        /// </summary>
        public const byte GreaterThan = 0x3E;

        /// <summary>
        /// Controlla se il vettore passato been formato
        /// </summary>
        /// <param name="data">dati ricevuti dalla seriale</param>
        /// <returns>vero se il vettore data passato been formato</returns>
        public static bool CheckXonCrLfPattern(byte[] data)
        {
            // A well-formed reply is at least 3 bytes long, starts with XON and ends with CR, LF.
            // A bare XON CR LF passes with an empty body. A null array throws.
            return data.Length >= 3
                && data[0] == ControlChar.XON
                && data[data.Length - 2] == ControlChar.CR
                && data[data.Length - 1] == ControlChar.LF;
        }
    }
    /// <summary>
    /// Rappresenta i valori della tastiera di comando del MaxiKey
    /// </summary>
    public enum MKFunctionCode : byte
    {
        /// <summary>
        /// Audit
        /// </summary>
        fcAudit = 0x41,
        /// <summary>
        /// MaxiBox
        /// </summary>
        fcMaxiBox = 0x4d,
        /// <summary>
        /// Carica software
        /// </summary>
        fcUpload = 0x55,
        /// <summary>
        /// Configurazione
        /// </summary>
        fcSetup = 0x53,
        /// <summary>
        /// Nessun valore letto
        /// </summary>
        NoValue = 0x00
    }
    /// <summary>
    /// Caratteri ASCII dei comandi "C nnn" verso il MaxiKey
    /// </summary>
    internal enum MKCommand : byte
    {
        C = 0x43, Space = 0x20,
        Digit_0 = 0x30, Digit_1, Digit_2, Digit_3, Digit_4, Digit_5, Digit_6, Digit_7, Digit_8, Digit_9
    }
}
