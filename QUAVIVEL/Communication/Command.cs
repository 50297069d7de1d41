/*
 * Builds the byte frames sent to the box and interprets the box's answers, with one Command
 * subclass per request. A caller alternates two calls: ToArray yields the next frame, and
 * ResponseManager takes the answer and either sets CommandComplete or counts an error. Results go
 * out through event methods on the CommandManager singleton, which each command captures when it
 * is constructed. Most write commands run in two phases: the first ToArray sends a "C nnn"
 * request, an XON answer makes the next ToArray send the payload, and an ACK completes the
 * command. SendParameters and DownloadManager stretch this into longer sequences, and
 * DownloadManager drives ReadAudit, EVA_List and Eva_Stat in turn.
 */
namespace QUAVIVEL.Communication {
	using System;
	using System.Collections.Generic;
	using System.Text;
	using System.IO;
	
	

	/// <summary>
	/// Base for every request: holds the completion, error and parse-error flags, a per-command
	/// timeout and the shared framing helper.
	/// </summary>
	internal abstract class Command {
		
		/// <summary>
		/// Number of Error() calls made on this instance; Start does not reset it.
		/// </summary>
		private byte m_counter = 0;
		private Boolean m_error = false;
		protected Boolean m_complete = false;
		protected Boolean m_parseError = false;
		/// <summary>
		/// Set only by subclass constructors and exposed through HasData; nothing in this base
		/// class reads it.
		/// </summary>
		protected Boolean m_hasData = false;

	
		
		/// <summary>
		/// Receives one answer from the box; implementations set CommandComplete, switch to their
		/// payload phase, raise CommandManager events or call Error.
		/// </summary>
		public abstract void ResponseManager(byte[] data);
		
		/// <summary>
		/// Returns the next frame to transmit; two-phase commands return either the request frame
		/// or the payload, depending on what the last answer set.
		/// </summary>
		public abstract byte[] ToArray();

		protected CommandManager CommandManager {
			get { return m_cm; }
		}
		/// <summary>
		/// Captured once when the command is constructed, so every subclass reports through this
		/// singleton instance.
		/// </summary>
		private CommandManager m_cm = CommandManager.GetInstance();

		/// <summary>
		/// The flag turns true only on the third and later calls, because the old counter value is
		/// compared: calls one and two see 0 and 1, and call three sees 2 and sets CommandError.
		/// </summary>
		protected void Error() {
			m_error = m_counter++ >= 2;
		}

		public Boolean CommandError {
			get { return m_error; }
		}

		public Boolean CommandComplete {
			get { return m_complete; }
			set { m_complete = value; }
		}

		public Boolean BoxParseError {
			get { return m_parseError; }
			protected set { m_parseError = value; }
		}

		public Boolean HasData {
			get { return m_hasData; }
		}

		/// <summary>
		/// Clears completion before a run; the two-phase overrides below reset only their payload
		/// flag, and of those only Speed also calls this base version.
		/// </summary>
		public virtual void Start() {
			m_complete = false;
		}

		/// <summary>
		/// Wraps a payload in the frame the requests use: byte 4 first, then the payload, then 10
		/// and 13. A 2-byte payload "ab" becomes 4, 'a', 'b', 10, 13, five bytes in all.
		/// </summary>
		internal byte[] InsertControlChar(byte[] source) {
			byte[] adding = new byte[source.Length + 3];
			
			// Really trivial copy of the data to the new array.
			Array.Copy(source, 0, adding, 1, source.Length);

			// Insert the Control chars
			adding[0] = 4;
			adding[adding.Length - 2] = 10;
			adding[adding.Length - 1] = 13;
			
			return adding;
		}

		/// <summary>
		/// Per-command timeout, 400 by default; SendParameters lowers it to 250 and then 20,
		/// ReadFLASH sets 50, and the comment in SendParameters treats the value as milliseconds.
		/// </summary>
		public Int32 Timeout {
			get { return myTimeout; }
			set { myTimeout = value; }
		}
		private Int32 myTimeout = 400;


		/// <summary>
		/// Default for commands whose answer arrives as one block: it never reports a buffer as
		/// ready. ReadAudit and DownloadManager override it.
		/// </summary>
		public virtual Boolean isReadyForProcessing(Queue<byte> buffer) {
			Boolean retVal = false;
			return retVal;
		}
	}

	
	/// <summary>
	/// Request, respond Status command
	/// </summary>
	internal class Status : Command {

		#region Konstruktoren
		public Status() : base() {
			CommandComplete = false;
			m_hasData = false;
		}
		#endregion Konstruktoren

		public override void ResponseManager(byte[] data) {
			// A 149,0 answer fires OnTimeOut and completes the command without counting as an
			// error.
			if(data.Length==2 &&(data[0]==149)&&(data[1]==0)) {
				CommandComplete =true;
				CommandManager.OnTimeOut();
				return;
			}
			// Otherwise only the first byte is checked: XON completes, and any other byte leaves
			// the command open and counts toward CommandError.
			if(data[0]==ControlChar.XON) {
				CommandComplete = true;
			} else {
				CommandComplete = false;
				Error();
			}
		}



		/// <summary>
		/// The status request is the single byte 15, with none of the 4 / 10 13 framing the other
		/// requests use.
		/// </summary>
		public override byte[] ToArray() {
			CommandComplete = false;
			byte[] cmd = new byte[1];
			cmd[0] = 15;
			return cmd;
		}
	}

	/// <summary>
	/// Request, respond Function command
	/// </summary>
	internal class ReadFunction : Command {

		/// <summary>
		/// Always completes and never calls Error. An XON answer reports data[1] as the function
		/// code with the error flag false; any other answer reports MKFunctionCode.NoValue with the
		/// error flag true.
		/// </summary>
		public override void ResponseManager(byte[] data) {
			if(data[0]==ControlChar.XON) {
				// data[1] holds the correct value
				this.CommandManager.OnMkFunctionCodeAvailable(new MKFunctionEventArgs(data[1], false));
			} else {
				this.CommandManager.OnMkFunctionCodeAvailable(new MKFunctionEventArgs((byte)MKFunctionCode.NoValue, true));
			}
			CommandComplete = true;
		}

		public override byte[] ToArray() {
			CommandComplete = false;
			// Framed request built from the MKCommand members C, Space, 3, 2, 0; the other read
			// requests follow the same 4, "C nnn", 10, 13 pattern with their own digits.
			return new byte[] { 
				4, 
				(byte)MKCommand.C, (byte)MKCommand.Space, 
				(byte)MKCommand.Digit_3, (byte)MKCommand.Digit_2, (byte)MKCommand.Digit_0, 
				10, 13 
				};
		}
	}

	/// <summary>
	/// Request, Read the current saved DateTime parameter from the Mk-II Box.
	/// </summary>
	internal class ReadDateTime : Command {
		public ReadDateTime() {
			m_hasData = false;
		}
		
		/// <summary>
		/// Handles the answer from the eMeter-Box with the saved date and time.
		/// </summary>
		/// <param name="data">Received data from the eMeter-Box</param>
		public override void ResponseManager(byte[] data) {
			String sDateTime;

			// Only a failed XON/CR/LF pattern check counts as an error and leaves the command
			// open; every answer that passes completes, whether its content is valid or not.
			if(ControlChar.CheckXonCrLfPattern(data)) {
				// 17 bytes is XON, the 14 characters of "yy MM dd HH mm" and two trailing control
				// bytes, which matches the GetString call below that skips the first byte and the
				// last two.
				if(data.Length == 17) {
					try {
						// Indices 1, 4, 7, 10 and 13 hold the first digit of each two-digit field,
						// so " 5 03 ..." is read as "05 03 ...".
						for(int i = 1; i <= 13; i += 3) {
							if(data[i] == 0x20) {
								// the old firmware sends Blanks instead of ZERO-filling...: => take it to '0'.
								data[i] = (byte)MKCommand.Digit_0;
							}
						}

						ASCIIEncoding ascii = new ASCIIEncoding();
						sDateTime = ascii.GetString(data, 1, data.Length - 3);
						
						DateTime dttime;
						// Exact parse with a null provider, so the current culture applies; the
						// format holds only digits and literal spaces.
						if(DateTime.TryParseExact(sDateTime, "yy MM dd HH mm", null, System.Globalization.DateTimeStyles.None, out dttime)) {
							DateTime year;
							// Years that the two-digit conversion places before 1990 move a
							// century forward: a parsed 1985 becomes 2085, while 2024 stays.
							if (dttime.Year < 1990)
								year = dttime.AddYears(100);
							else
								year = dttime;
								
							this.CommandManager.OnDataTimeAvailable(new DateTimeEventArgs(year, false));
						} else {
							// Unparseable text, a wrong length or an exception all report
							// DateTime.Now with the error flag set.
							this.CommandManager.OnDataTimeAvailable(new DateTimeEventArgs(DateTime.Now, true));
						}
					} catch {
						this.CommandManager.OnDataTimeAvailable(new DateTimeEventArgs(DateTime.Now, true));
					}
				} else {
					this.CommandManager.OnDataTimeAvailable(new DateTimeEventArgs(DateTime.Now, true));
				}
				CommandComplete = true;
				return;
			} else {
				Error();
			}
		}

		#region IRequestCommand_Members
		public override byte[] ToArray() {
			CommandComplete = false;
			return new byte[] {
				4, 
				(byte)MKCommand.C, (byte)MKCommand.Space,
				(byte)MKCommand.Digit_5, (byte)MKCommand.Digit_0,
				10, 13
				};
		}
		#endregion IRequestCommand_Members
	}

	/// <summary>
	/// Request, Write the DateTime parameter from the Mk-II Box.
	/// </summary>
	internal class WriteDateTime : Command {

		#region Konstruktoren
		public WriteDateTime() {
			sendData = false;
			m_hasData = true;
		}
		#endregion Konstruktoren

		/// <summary>
		/// Only one-byte answers are handled. XON arms the payload phase, ACK completes and raises
		/// OnWriteDateTimeCommandComplete, and NAK or anything else, including longer answers,
		/// counts toward CommandError.
		/// </summary>
		public override void ResponseManager(byte[] data) {
			if(data.Length == 1) {
				switch(data[0]) {
					case ControlChar.XON:
						sendData = true;
						break;
					case ControlChar.ACK:
						CommandComplete = true;
						this.CommandManager.OnWriteDateTimeCommandComplete();
						break;
					case ControlChar.NAK:
						Error();
						break;
					default:
						Error();
						break;
				}
			} else {
				Error();
			}
		}
		/// <summary>
		/// Returns to the request phase; CommandComplete is not cleared here.
		/// </summary>
		public override void Start() {
			sendData = false;
		}
		
		#region IRequestCommand_Members

		public override byte[] ToArray() {
			if(sendData) {
				// Clearing the flag means a later ToArray sends the request again unless another
				// XON arrives first.
				sendData = false;
				ASCIIEncoding ascii = new ASCIIEncoding();
				// The time is taken when the payload is built, not when the command was created;
				// "yy MM dd HH mm" gives 14 ASCII bytes, 17 once framed.
				String dt = DateTime.Now.ToString("yy MM dd HH mm");
				return InsertControlChar(ascii.GetBytes(dt));
			} else {
				// Only the request phase clears CommandComplete.
				CommandComplete = false;
				return new byte[] { 
					  4, 
						(byte)MKCommand.C, (byte)MKCommand.Space,
						(byte)MKCommand.Digit_1, (byte)MKCommand.Digit_0, (byte)MKCommand.Digit_0,
						10, 13 
					};
			}
		}
		
		#endregion IRequestCommand_Members
		/// <summary>
		/// True between an XON answer and the next ToArray; it selects the payload over the
		/// request.
		/// </summary>
		private Boolean sendData;
	}

	internal class ReadOperator : Command {

		#region Konstruktoren
		public ReadOperator() : base() {
			m_complete = false;
			m_hasData = false;
		}
		#endregion Konstruktoren

		public override void ResponseManager(byte[] data) {

			if(ControlChar.CheckXonCrLfPattern(data)) {
				
				// Drops the leading XON; the StreamReader below treats CR, LF and CR LF as line
				// ends.
				Byte[] temp = new Byte[data.Length - 1];
				String OpName = String.Empty;
				String OpCode = String.Empty;
				
				// Exctract the read values from XON and ETX
				Array.Copy(data, 1, temp, 0, temp.Length);
				using(MemoryStream stream = new MemoryStream(temp)) {
					StreamReader sr = new StreamReader(stream);
					// The first line is the operator code and the second the name; a missing line
					// leaves its value empty.
					if(!sr.EndOfStream)
						OpCode = sr.ReadLine();

					if(!sr.EndOfStream)
						OpName = sr.ReadLine();
					
					sr.Close();
				}
				
				// Check if the read data are empty string
				// if so then log it
				if(OpName==String.Empty || OpCode==String.Empty)
				{
					DebugLog.LogToFile.Out("QUAVIVEL.Communication.ReadOperator.ResponseManager OpNameNew:" + OpName + "|OpCodeNew:" + OpCode + "|");
				}
				                            	
				// signal complete if successfull
				CommandComplete = true;
				this.CommandManager.OnOperatorCodeNameAvailable(new StringEventArgs(OpCode, OpName));
			} else {
				Error();
			}
		}

		public override byte[] ToArray() {
			CommandComplete = false;
			return new byte[] { 
				4, 
				(byte)MKCommand.C, (byte)MKCommand.Space, 
				(byte)MKCommand.Digit_7,(byte)MKCommand.Digit_5,
				10, 13 
				};
		}
	}
	
	internal class WriteOperator : Command {
		#region Konstruktoren
		public WriteOperator(String Code, String Name) {
			sendData = false;
			code		= Code;
			name		= Name;

			// The name always ends up exactly 10 characters: "Smith" becomes "Smith*****" and
			// "Maximilianus" becomes "Maximilian".
			name = name.PadRight(10, '*');	// add '*'
			name = name.Substring(0, 10);		// and cut the name
			
			// the code is sent as an integer value with at least 3 digits
			Int32 i;
			// "7" gives "007", "1234" stays "1234", and text that is not an integer gives "000".
			if(Int32.TryParse(code, out i)) {
				code = i.ToString("000");
			} else {
				code = "000";
			}
			m_hasData = true;
		}
		#endregion Konstruktoren

		/// <summary>
		/// Same XON/ACK handshake as WriteDateTime. Here ACK raises OnCommandComplete before the
		/// flag is set, and NAK also clears CommandComplete.
		/// </summary>
		public override void ResponseManager(byte[] data) {
			if(data.Length == 1) {
				switch(data[0]) {
					case ControlChar.XON:
						sendData = true;
						break;
					case ControlChar.ACK:
						this.CommandManager.OnCommandComplete();
						CommandComplete = true;
						break;
					case ControlChar.NAK:
						Error();
						CommandComplete = false;
						break;
					default:
						Error();
						break;
				}
			} else {
				Error();
			}
		}
		public override void Start() {
			sendData = false;
		}
		
		#region IRequestCommand_Members
		public override byte[] ToArray() {
			if(sendData) {
				sendData = false;
				ASCIIEncoding ascii = new ASCIIEncoding();
				// Code and name are joined by one space, e.g. "007 Smith*****", 14 bytes before
				// framing.
				String opData = code + " " + name;
				return InsertControlChar(ascii.GetBytes(opData));
			} else {
				CommandComplete = false;
				return new byte[] { 
					  4, 
						(byte)MKCommand.C, (byte)MKCommand.Space,
						(byte)MKCommand.Digit_1, (byte)MKCommand.Digit_2, (byte)MKCommand.Digit_5,
						10, 13 
					};
			}
		}
		#endregion IRequestCommand_Members
		
		private Boolean		sendData;
		private String		code;
		private String		name;
	}
	
	internal class WriteFunction : Command
	{
		#region Konstruktoren
		public WriteFunction(MKFunctionCode FunctionCode)
		{
			sendData						= false;
			m_function			= FunctionCode;
			m_complete			= false;
			m_hasData				= true;
		}
		#endregion Konstruktoren

		/// <summary>
		/// Handles one-byte answers: XON arms the payload, ACK completes and raises
		/// OnCommandComplete, and any other byte or length counts toward CommandError.
		/// </summary>
		public override void ResponseManager(byte[] data)
		{
			if(data.Length==1)
			{
				switch(data[0])
				{
					case ControlChar.XON:
						this.sendData						= true;
						break;
					case ControlChar.ACK:
						this.CommandComplete 		= true;
						this.CommandManager.OnCommandComplete();
						break;
					default:
						this.Error();
						break;
				}
			}
			else
				this.Error();
		}
		public override void Start()
		{
			this.sendData = false;
		}

		#region IRequestCommand_Members
		public override byte[] ToArray()
		{
			if(this.sendData)
			{
				// The payload is framed by hand in the same shape InsertControlChar gives: 4, the
				// function code byte, 10, 13.
				Byte [] functionCode							= new Byte[4];
				functionCode[0]									= 4;
				functionCode[1]									= (Byte)m_function;				// 65 'A', 66 'B', 67 'C', 80 'P' value for A,B,C,P
				functionCode[2]									= 10;
				functionCode[3]									= 13;
				return functionCode;
			}
			else
			{
				this.CommandComplete				= false;
				return new byte[] { 
					  4, 
						(byte)MKCommand.C, (byte)MKCommand.Space,
						(byte)MKCommand.Digit_2, (byte)MKCommand.Digit_2, (byte)MKCommand.Digit_0,
						10, 
						13 
					};
			}
		}
		#endregion IRequestCommand_Members

		private Boolean	sendData;
		private MKFunctionCode		m_function;
	}

	internal class ResetDataBox : Command {
		#region Konstruktoren
		public ResetDataBox()
		{
			m_complete			= false;
			m_hasData				= true;
		}
		#endregion Konstruktoren

		/// <summary>
		/// Single request with no payload phase; only a one-byte ACK completes. A wrong byte or
		/// wrong length both counts an error and raises OnCommandError, while a null answer raises
		/// OnCommandError without counting.
		/// </summary>
		public override void ResponseManager(byte[] data) {
			if(data != null) {
				if(data.Length == 1) {
					if(data[0] == ControlChar.ACK) {
						CommandComplete = true;
						this.CommandManager.OnCommandComplete();
					} else {
						Error();
						this.CommandManager.OnCommandError();
					}
				} else {
					Error();
					this.CommandManager.OnCommandError();
				}
			} else 
				this.CommandManager.OnCommandError();
		}

		public override byte[] ToArray() {
			CommandComplete = false;
			return new byte[] { 
				4, 
				(byte)MKCommand.C, (byte)MKCommand.Space,
				(byte)MKCommand.Digit_1, (byte)MKCommand.Digit_8, (byte)MKCommand.Digit_7,
				10, 13 
				};
		}
	}

	internal class DelAll : Command {
		#region Konstruktoren
		/// <summary>
		/// RaiseEventOnCommandComplete decides whether a successful ACK also calls
		/// OnCommandComplete.
		/// </summary>
		public DelAll(Boolean RaiseEventOnCommandComplete) {
			m_complete = false;
			m_hasData				 = true;
			raiseEventOnCommandComplete = RaiseEventOnCommandComplete;
		}
		#endregion Konstruktoren
		

		/// <summary>
		/// Only a one-byte ACK completes; every other answer counts toward CommandError.
		/// </summary>
		public override void ResponseManager(byte[] data) {
			if(data.Length==1) {
				if(data[0] == ControlChar.ACK) {
					CommandComplete = true;
					if(raiseEventOnCommandComplete) {
						this.CommandManager.OnCommandComplete();
					}
				} else {
					Error();
				}
			} else {
				Error();
			}
		}

		public override byte[] ToArray() {
			CommandComplete = false;
			return new byte[] { 
				4, 
				(byte)MKCommand.C, (byte)MKCommand.Space, 
				(byte)MKCommand.Digit_3, (byte)MKCommand.Digit_6, (byte)MKCommand.Digit_0, 
				10, 13 
				};
		}

		Boolean raiseEventOnCommandComplete;
	}

	/// <summary>
	/// Request, respond Speed command
	/// </summary>
	internal class Speed : Command {
		#region Konstruktoren
		public Speed(Int32 baud) {
			sendData 			= false;
			m_hasData				= true;
			m_complete			= false;
			m_baud 					= baud;
		}
		#endregion Konstruktoren
		

		/// <summary>
		/// Unlike the other handshakes, no answer counts as an error. XON arms the payload, ACK
		/// completes and sets CommandManager.BaudRate to the requested rate, NAK completes with the
		/// rate unchanged, and any other answer is ignored.
		/// </summary>
		public override void ResponseManager(byte[] data) {
			if(data.Length==1) {
				switch(data[0]) {
					case ControlChar.XON:
						sendData = true;
						break;
					case ControlChar.ACK:
						CommandComplete = true;
						this.CommandManager.BaudRate = m_baud;
						break;
					case ControlChar.NAK:
						CommandComplete = true;
						break;
				}
			}
		}

		/// <summary>
		/// Calls the base so that CommandComplete is cleared along with the payload flag.
		/// </summary>
		public override void Start() {
			base.Start ();
			sendData = false;
		}

		public override byte[] ToArray() {
			// The payload is the rate's decimal digits without the "C " prefix: 57600 and 115200
			// send their own digits, and any other value sends 9600.
			if (sendData) {
				sendData = false;
				if(m_baud==57600) {
					return new byte[] {
						4,
						(byte)MKCommand.Digit_5, (byte)MKCommand.Digit_7,(byte)MKCommand.Digit_6,
						(byte)MKCommand.Digit_0, (byte)MKCommand.Digit_0,
						10, 13
					};
				} else if(m_baud==115200) {
					return new byte[] {
						4,
						(byte)MKCommand.Digit_1, (byte)MKCommand.Digit_1,(byte)MKCommand.Digit_5,
						(byte)MKCommand.Digit_2, (byte)MKCommand.Digit_0, (byte)MKCommand.Digit_0,
						10, 13
					};
				} else {	// m_baud == 9600
					return new byte[] { 
						4, 
						(byte)MKCommand.Digit_9, (byte)MKCommand.Digit_6, 
						(byte)MKCommand.Digit_0, (byte)MKCommand.Digit_0,
						10, 13 
					};
				}
			} else {
				CommandComplete = false;
				return new byte[] { 
					4, 
					(byte)MKCommand.C, (byte)MKCommand.Space,
					(byte)MKCommand.Digit_2, (byte)MKCommand.Digit_3, (byte)MKCommand.Digit_0,
					10, 13 
				};
			}
		}

		private Boolean sendData;
		private Int32 m_baud;
	}
	/// <summary>
	/// Request, respond MEM command
	/// </summary>
	internal class Mem : Command {

		#region Konstruktoren
		public Mem() : base() {
			m_hasData = false;
			m_complete = false;
		}
		#endregion Konstruktoren

		public override void ResponseManager(byte[] data) {
			// Content starts at index 2, after XON and one header byte, and only the first line is
			// read.
			if(data[0] == ControlChar.XON && data.Length >= 2) {	// XON and LF only the header is valid!
				String f = String.Empty;
				Byte[] temp = new Byte[data.Length - 2];
				Array.Copy(data, 2, temp, 0, temp.Length);
				using(MemoryStream stream = new MemoryStream(temp)) {
					StreamReader sr = new StreamReader(stream);
					if(!sr.EndOfStream) {
						f = sr.ReadLine();
					}
					// An empty answer leaves f empty, and splitting it yields one field, so it
					// also takes the error branch below.
					String[] ret = f.Split(' ');
	
					sr.Close();
					// A line without a space gives a single field and counts as an error.
					if(ret.Length < 2) {
						Error();
						CommandComplete=false;
						return;
					}
					// Extra fields are ignored: "A B C" passes "A" and "B".
					CommandManager.OnMemAvailable(new MemAvailableEventArgs(ret[0], ret[1]));
					CommandComplete = true;
				}
			} else {
				Error();
				CommandComplete=false;
			}
		}

		public override byte[] ToArray() {
			CommandComplete = false;
			return new byte[] { 
				4, 
				(byte)MKCommand.C, (byte)MKCommand.Space, 
				(byte)MKCommand.Digit_3, (byte)MKCommand.Digit_3, (byte)MKCommand.Digit_0, 
				10, 13 
				};
		}
	}
	/// <summary>
	/// Request, respond Audit command
	/// </summary>
	internal class ReadAudit : Command {

		#region Konstruktoren

		/// <summary>
		/// Target path for ResponseManager; an empty name skips writing.
		/// </summary>
		private String myFileName = String.Empty;
		private List<String> myStatisticsLines = new List<String>();
	
		public String FileName {
			get { return myFileName; }
			set { myFileName = value; }
		}

		/// <summary>
		/// Starts as complete; ToArray clears the flag when the request is sent.
		/// </summary>
		public ReadAudit(String fileName) : base () {
			FileName = fileName;
			CommandComplete = true;
		}
		
		#endregion Konstruktoren

		#region Properties

		public String TerminalNumber {
			get { return myTerminalNumber; }
			set { myTerminalNumber = value; }
		}
		private String myTerminalNumber;

		public String OperatorName {
			get { return myOperatorName; }
			set { myOperatorName = value; }
		}
		private String myOperatorName;

		/// <summary>
		/// One formatted line per statistics record, rebuilt on every isReadyForProcessing call.
		/// </summary>
		public List<String> StatisticsLines {
			get { return myStatisticsLines; }
			set { myStatisticsLines = value; }
		}

		#endregion Properties

		#region ICommand Member

		/// <summary>
		/// Reparses the whole buffer on each call, so the caller can call again as more bytes
		/// arrive. It returns true once a "9998" or "9999" line is found and false if the data ends
		/// first. The list and BoxParseError are reset at the start so that a repeat parse starts
		/// clean.
		/// </summary>
		public override bool isReadyForProcessing(Queue<byte> buffer) {
			// ASTM-parsing:
			StatisticsLines.Clear();
			BoxParseError = false;
			
			if(buffer.Count <= 17) {
				TerminalNumber	= string.Empty;
				OperatorName	= string.Empty;
			}

			using(MemoryStream ms = new MemoryStream(buffer.ToArray())) {
				using(StreamReader sr = new StreamReader(ms)) {
					// The first line is the terminal number and the second the operator name;
					// ReadLine returns null if the buffer holds fewer lines.
					TerminalNumber = sr.ReadLine();
					DebugLog.LogToFile.Out(String.Format("QUAVIVEL.Communication.ReadAudit.ResponseManager TerminalNumber: {0}", TerminalNumber));
					OperatorName = sr.ReadLine();
					DebugLog.LogToFile.Out(String.Format("QUAVIVEL.Communication.ReadAudit.ResponseManager OperatorName: {0}", OperatorName));
					
					
					while(!sr.EndOfStream) {
						String shuttle = sr.ReadLine();
						switch(shuttle) {
							// "9998" ends the data normally; "9999" ends it with BoxParseError
							// set.
							case "9998":
								return true;	// Terminator...
							case "9999":
								BoxParseError = true;
								return true;	// EOF-Flag
							default:
								// Bin|AnzOFFLINE|AnzNAV|Session-Start|Session-Ende|Anzahl Online-Uploads|Zeit1|Zeit2 ... ZeitX
								StringBuilder newline = new StringBuilder();
								newline.Append(shuttle);
								newline.Append("|");	// Bin
								// The start time comes second in the record but is placed after
								// the two counts. The record lines "3", "24,1,5,8,30", "2", "0",
								// "24,1,5,9,15", "2", "x", "y" give
								// "3|2|0|05.01.24|08.30|05.01.24|09.15|x|y".
								String startTime = sr.ReadLine();
								newline.Append(sr.ReadLine());
								newline.Append("|");	// AnzOFFLINE
								newline.Append(sr.ReadLine());
								newline.Append("|");	// AnzNAV
								DateTime time;
								if(DateTime.TryParseExact(startTime, "y,M,d,H,m", null,  System.Globalization.DateTimeStyles.None, out time)) {
									newline.Append(time.ToString("dd.MM.yy|HH.mm"));	//	Session-Start
								} else {
									// An unreadable start time is written as "99.99.99|00.00"
									// without marking a parse error; the same case for the end
									// time does set BoxParseError.
									newline.Append("99.99.99|00.00");
								}
								newline.Append("|");
								String endTime = sr.ReadLine();
								if(DateTime.TryParseExact(endTime, "y,M,d,H,m", null, System.Globalization.DateTimeStyles.None, out time)) {
									newline.Append(time.ToString("dd.MM.yy|HH.mm"));	//	Session-Ende
								} else {
									newline.Append("99.99.99|00.00");
									BoxParseError = true;
								}

								Int32 count;
								String parseString = sr.ReadLine();
								// A missing, non-numeric or non-positive count adds no time fields
								// and sets BoxParseError.
								if(Int32.TryParse(parseString, out count) && count>0) {
									while(count>0) {										  // '|' + Zeitx
										newline.Append("|");
										newline.Append(sr.ReadLine());
										count--;
									}
								} else {
									BoxParseError = true;
								}
								DebugLog.LogToFile.Out("QUAVIVEL.Communication.ReadAudit.isReadyForProcessing statistics: " + newline.ToString());
								// If the buffer ends inside a record, the missing ReadLine results
								// are null and append nothing, so the partial line is still added
								// before the method returns false.
								StatisticsLines.Add(newline.ToString());
								break;
						}
					}
				}
			}
			// EOF not found...???
			BoxParseError = true;
			return false;
		}


		/// <summary>
		/// Ignores data and writes the values from the last parse: terminal number, operator name,
		/// then each statistics line, replacing any existing file.
		/// </summary>
		public override void ResponseManager(byte[] data) {
			if(FileName != String.Empty) {
				using(StreamWriter sw = new StreamWriter(FileName)) {

					sw.WriteLine(TerminalNumber);
					sw.WriteLine(OperatorName);

					foreach(String s in this.StatisticsLines) {
						sw.WriteLine(s);
					}
				}
			}
			this.CommandComplete = true;
		}
		/// <summary>
		/// Request "C 1", the shortest of the read codes here.
		/// </summary>
		public override byte[] ToArray() {
			CommandComplete = false;
			return new byte[] { 
				 4,
				(byte)MKCommand.C, (byte)MKCommand.Space,
				(byte)MKCommand.Digit_1,
				10, 
				13 
			};
		}
		#endregion ICommand Member
	}
	
	internal class WriteOperatorCode : Command {
		#region Konstruktoren
		public WriteOperatorCode(UInt32 OperatorCode) {
			sendData = false;
			//		Bei der IR_Spec wird die Operator Nummer 
			//		auf Gültigkeit zwischen 1..99999999 geprüft.
			if(1 <= OperatorCode && OperatorCode <= 99999999) {
				code = OperatorCode;
			} else {
				// Out-of-range values, that is 0 or anything above 99999999, are replaced by 1.
				code = 1;
			}
			m_complete = false;
			m_hasData = true;
		}
		#endregion Konstruktoren

		/// <summary>
		/// One-byte handshake like WriteFunction's; NAK falls into the default and counts toward
		/// CommandError.
		/// </summary>
		public override void ResponseManager(byte[] data) {
			if(data.Length == 1) {
				switch(data[0]) {
					case ControlChar.XON:
						sendData = true;
						break;
					case ControlChar.ACK:
						this.CommandManager.OnCommandComplete();
						CommandComplete = true;
						break;
					default:
						Error();
						break;
				}
			} else {
				Error();
			}
		}
		public override void Start() {
			sendData = false;
		}

		#region IRequestCommand_Members
		public override byte[] ToArray() {
			if(sendData) {
				sendData = false;
				ASCIIEncoding ascii = new ASCIIEncoding();
				// The payload is "1", a space and the decimal code, e.g. 4711 gives "1 4711".
				String opCode = "1" + " " + (code).ToString();
				return InsertControlChar(ascii.GetBytes(opCode));
			} else {
				CommandComplete = false;
				return new byte[] { 
					  4, 
						(byte)MKCommand.C, (byte)MKCommand.Space,
						(byte)MKCommand.Digit_2, (byte)MKCommand.Digit_1, (byte)MKCommand.Digit_0,
						10, 13 
					};
			}
		}
		#endregion IRequestCommand_Members
		
		private Boolean		sendData;
		private UInt32		code;
	}
	/// <summary>
	/// Request, respond VER command
	/// </summary>
	internal class Ver : Command {
		public override void ResponseManager(byte[] data) {
			// The version line is read from index 2 on, after XON and one header byte.
			if(data[0] == ControlChar.XON && data.Length >= 2) {    // XON and LF only the header is valid!
				String f = String.Empty;
				Byte[] temp = new Byte[data.Length - 2];
				Array.Copy(data, 2, temp, 0, temp.Length);
				using(MemoryStream stream = new MemoryStream(temp)) {
					StreamReader sr = new StreamReader(stream);
					if(!sr.EndOfStream) {
						f = sr.ReadLine();
					}
					sr.Close();
					// A case-insensitive "BatteryLOW" raises OnLowBattery and leaves
					// CommandManager.Version as it was; any other first line is reported as the
					// software version and parsed into Version.
					if(String.Compare("BatteryLOW", f, true) == 0) {
						this.CommandManager.OnLowBattery();
					} else {
						this.CommandManager.OnSwVersionAvailable(new SWVersionEventArg(f));
						this.CommandManager.Version = this.GetNumber(f);
					}
					// Any XON answer sets MaxiKey true; any other answer sets it false and still
					// completes without counting an error, so the outcome is carried by MaxiKey.
					// DownloadManager reads MaxiKey and Version to decide whether to fetch EVA
					// data.
					this.CommandManager.MaxiKey = true;
					CommandComplete = true;
				}
			} else {
				this.CommandManager.MaxiKey = false;
				CommandComplete = true;
			}
		}
		///<summary>
		///reads the first four digits of the string as a number
		///</summary>
		///<param name="s">
		///the version string
		///</param>
		private Int32 GetNumber(String s) {
			String ret = String.Empty;
			Int32 cnt = 0;
			if(!String.IsNullOrEmpty(s)) {
				foreach(Char c in s) {
					if(Char.IsDigit(c) && cnt < 4) {
						ret += c;
						cnt++;
					}
				}
			}
			Int32 retVal = 0;
			Int32.TryParse(ret, out retVal);
			if(retVal < 0) {
				retVal = 0;
			}
			return retVal;
		}
		public override byte[] ToArray() {
			CommandComplete = false;
			return new byte[] { 
				4, 
				(byte)MKCommand.C, (byte)MKCommand.Space, 
				(byte)MKCommand.Digit_3, (byte)MKCommand.Digit_7, (byte)MKCommand.Digit_0, 
				10, 13 
				};
		}
	}

	/// <summary>
	/// Read Eva_List
	/// </summary>
	internal class EVA_List : Command {
		#region Konstruktoren
		public EVA_List() : base() {
			m_hasData								= false;
		}
		#endregion Konstruktoren

		#region MK-IR Command Members

		/// <summary>
		/// Completes on every answer, but only an XON answer longer than 3 bytes that passes the
		/// pattern check raises OnEvaHeader.
		/// </summary>
		public override void ResponseManager(byte[] data) {
			if(data.Length > 3) {
				if(data[0] == ControlChar.XON) {
					// Bytes 1 and 2 carry the payload length, read in BitConverter's machine byte
					// order.
					UInt16 len = BitConverter.ToUInt16(data, 1);
					// The length is clamped to the bytes present: with 20 bytes received and 100
					// claimed, len becomes 17 and indices 3 to 19 are scanned.
					if(len + 3 >= data.Length) {
						len = (UInt16)(data.Length - 3);
					}
					// Replaced before the pattern check, so a failed check leaves an empty queue,
					// which DownloadManager then reads as zero records.
					statistiks	= new Queue<Byte[]>();
					
					Queue<Byte> byteList				= new Queue<Byte>();
					if(ControlChar.CheckXonCrLfPattern(data)) {
						Boolean abc							= false;
						// Each record runs from '<' to the next '>', brackets included, so
						// "<ab>x<c>" yields "<ab>" and "<c>". A '>' with no open record is
						// dropped, and bytes outside records are discarded when the next '<'
						// clears the buffer.
						for(UInt16 i=3; i<len + 3; i++) {
							if(data[i] == ControlChar.LessThan) {
								// Intializing a new Queue<>
								byteList.Clear();
								byteList.Enqueue(data[i]);
								abc = true;
							} else if(data[i] == ControlChar.GreaterThan) {
								// End the newly Queue<>
								if(abc) {
									byteList.Enqueue(data[i]);
									statistiks.Enqueue(byteList.ToArray());
									abc = false;
								}
							} else {
								byteList.Enqueue(data[i]);
							}
						}
						CommandManager.OnEvaHeader(new ByteArrayEventArgs(statistiks));
					}
				}
			}
			CommandComplete = true;
		}

		public override byte[] ToArray() {
			CommandComplete = false;
			// Indeks: 49 => 1
			return new byte[] { 
				4, 
				(byte)MKCommand.C, (byte)MKCommand.Space,
				(byte)MKCommand.Digit_5, (byte)MKCommand.Digit_1, (byte)MKCommand.Digit_0,
				10, 13 
				};
		}
		#endregion MK-IR Command Members

		/// <summary>
		/// Records from the last answer; DownloadManager uses their count as the number of Eva_Stat
		/// downloads.
		/// </summary>
		internal Queue<Byte[]> statistiks = new Queue<Byte[]>();
	}

	/// <summary>
	/// Request, respond Eva_Stat command
	/// </summary>
	internal class OLD_EvaStat : Command {
		#region Konstruktoren
		public OLD_EvaStat(Int32 statToRead, String file) : base() {
			m_sendData = false;
			m_hasData = true;
			m_statToRead = statToRead;
			m_filename = file;
		}
		#endregion Konstruktoren

		/// <summary>
		/// Both checks run on each answer: XON writes the data block to the file and completes,
		/// while ACK arms the payload phase.
		/// </summary>
		public override void ResponseManager(byte[] data) {
			if(data[0] == ControlChar.XON) {
				// Read the real length: Stx, Dc1, length-32-Bit'0000'6F00, OverheadMessage, EOF 
				Int32 len = (Int32)BitConverter.ToUInt32(data, 1); // len = 111 
				using(MemoryStream stream = new MemoryStream(data, 5, len)) {
					StreamReader fromStream = new StreamReader(stream);
					using(StreamWriter toStream = new StreamWriter(m_filename)) {
						while(!fromStream.EndOfStream) {
							toStream.WriteLine(fromStream.ReadLine());
						}
					}
				}
				CommandComplete = true;
			}
			if(data[0] == ControlChar.ACK) {	// Got the ACK => now sending the CommandString with: Eva_Stat (n):
				m_sendData = true;
				CommandComplete = false;
			}
		}
		public override byte[] ToArray() {
			// The payload is a length byte followed by the ASCII digits: statToRead 12 gives 4, 2,
			// '1', '2', 10, 13.
			if(m_sendData) {
				m_sendData = false;
				ASCIIEncoding ascii = new ASCIIEncoding();
				Int32 len = ascii.GetBytes(this.m_statToRead.ToString()).Length;
				Byte[] array = new Byte[len + 1];
				array[0] = (Byte)len;
				Array.Copy(ascii.GetBytes(m_statToRead.ToString()), 0, array, 1, len);
				return InsertControlChar(array);
			} else {
				CommandComplete = false;
				return new Byte[] { 
					4, 
					(byte)MKCommand.C, (byte)MKCommand.Space, 
					(byte)MKCommand.Digit_5, (byte)MKCommand.Digit_2, (byte)MKCommand.Digit_0,
					10, 13 
				};
			}
		}

		Boolean m_sendData;
		Int32 m_statToRead;
		String m_filename;
	}

	/// <summary>
	/// Request, respond Eva_Stat command
	/// </summary>
	internal class Eva_Stat : Command {
		#region Konstruktoren
		public Eva_Stat(Int32 statToRead, String file) : base() {

			m_hasData = true;
			m_statToRead = statToRead;
			m_filename = file;
		}
		#endregion Konstruktoren

		/// <summary>
		/// XON saves the data and completes with OnEvaStatDonwloadComplete, XOFF keeps the command
		/// open for a later answer, and any other first byte completes without an event.
		/// </summary>
		public override void ResponseManager(byte[] data) {
			if(data[0] == ControlChar.XON) {
				// Read the real length: Stx, Dc1, length-32-Bit'0000'6F00, OverheadMessage, EOF 
				Int32 len = (Int32)BitConverter.ToUInt32(data, 1); // len = 111
				// The header length is overwritten, so everything from byte 5 to the end, trailing
				// bytes included, is appended to the file.
				len = data.Length - 5; // len = 111
				using(MemoryStream stream = new MemoryStream(data, 5, len)) {	// Actually this is the Return data
					StreamReader fromStream = new StreamReader(stream);
					// Append mode lets consecutive statistics accumulate in one file;
					// DownloadManager deletes the file before the first one.
					using(StreamWriter toStream = new StreamWriter(m_filename, true)) {
						while(!fromStream.EndOfStream) {
							toStream.WriteLine(fromStream.ReadLine());
						}
					}
				}
				CommandComplete = true;
				this.CommandManager.OnEvaStatDonwloadComplete();
			} else if(data[0] == ControlChar.XOFF) {
				CommandComplete = false;
			} else {
				CommandComplete = true;	// should never occurs
			}
		}
		public override byte[] ToArray() {
			CommandComplete = false;
			// The single request carries the statistics number as two digits: 3 becomes "03",
			// giving "C 521 03 " inside the frame. Only two characters are copied, so 123 would
			// place "12".
			UInt16 statCount				= (UInt16)this.m_statToRead;
			ASCIIEncoding ascii				= new ASCIIEncoding();
			Byte[] tempBytes				= ascii.GetBytes(statCount.ToString("00"));
			Byte[] retVal						= new Byte[] { 
																										4, 
																										(byte)MKCommand.C, (byte)MKCommand.Space, 
																										(byte)MKCommand.Digit_5, (byte)MKCommand.Digit_2, (byte)MKCommand.Digit_1,
																										ControlChar.SP, 
																										0x00, 
																										0x00, 
																										ControlChar.SP, 
																										10, 13 
			};
			//	Insert now this 2 Digit by Index 7, 8
			retVal[7]							= tempBytes[0];
			retVal[8]							= tempBytes[1];
			return retVal;
		}

		Int32 m_statToRead;
		String m_filename;
	}

	internal class WriteSecurityPassCode : Command	{
		#region Konstruktoren
		public WriteSecurityPassCode(String SecurityCode, String PassCode) {
			m_sendData							= false;
			m_SecurityCode				= SecurityCode;
			m_PassCode						= PassCode;
			Int32 i;
			// Both codes become at least four digits: "12" gives "0012", "12345" stays as it is,
			// and non-integer text gives "0000".
			if(Int32.TryParse(m_SecurityCode, out i)) {
				m_SecurityCode			= i.ToString("0000");
			} else {
				m_SecurityCode			= "0000";
			}
			if(Int32.TryParse(PassCode, out i)) {
				m_PassCode						= i.ToString("0000");
			} else {
				m_PassCode						= "0000";
			}
			m_hasData						= true;
		}
		#endregion Konstruktoren

		/// <summary>
		/// Same one-byte handshake as WriteOperator: ACK raises OnCommandComplete, and NAK clears
		/// CommandComplete.
		/// </summary>
		public override void ResponseManager(byte[] data) {
			if(data.Length == 1) {
				switch(data[0]) {
					case ControlChar.XON:
						m_sendData								= true;
						break;
					case ControlChar.ACK:
						this.CommandManager.OnCommandComplete();
						CommandComplete				= true;
						break;
					case ControlChar.NAK:
						this.Error();
						CommandComplete				= false;
						break;
					default:
						this.Error();
						break;
				}
			} else {
				this.Error();
			}
		}
		public override void Start() {
			m_sendData = false;
		}
		
		#region IRequestCommand_Members

		public override byte[] ToArray() {
			if(m_sendData) {
				m_sendData = false;
				ASCIIEncoding ascii = new ASCIIEncoding();
				// The payload is the two codes joined by a space, e.g. "0012 0034".
				String dt = (String.Empty + m_SecurityCode + " " + m_PassCode);
				return this.InsertControlChar(ascii.GetBytes(dt));
			} else {
				CommandComplete = false;
				return new Byte[] { 
					4, 
					(byte)MKCommand.C, (byte)MKCommand.Space, 
					(byte)MKCommand.Digit_5, (byte)MKCommand.Digit_3, (byte)MKCommand.Digit_0, 
					10, 13 
				};
			}
		}
		
		#endregion IRequestCommand_Members
		
		private Boolean m_sendData;
		private String m_SecurityCode;
		private String m_PassCode;
	}

	internal class ReadSecurityPassCode : Command	{
		#region Konstruktoren
		public ReadSecurityPassCode() : base() {
			m_complete									= false;
			m_hasData										= false;
			m_securityCode							= String.Empty;
			m_passCode									= String.Empty;
		}
		#endregion Konstruktoren

		public override void ResponseManager(byte[] data) {

			// Read the resulting OperatorData and puts them in the array temp
			if(ControlChar.CheckXonCrLfPattern(data)) {
				// Drops XON; the first line is the security code and the second the pass code.
				Byte[] temp = new Byte[data.Length - 1];
				
				Array.Copy(data, 1, temp, 0, temp.Length);
				using(MemoryStream stream = new MemoryStream(temp)) {
					StreamReader sr = new StreamReader(stream);
					if(!sr.EndOfStream) {
						m_securityCode = sr.ReadLine();
					}
					if(!sr.EndOfStream) {
						m_passCode = sr.ReadLine();
					}
					sr.Close();
					
					// convert the values to a valid SubCode and PassCode value
					UInt16 numResult = 0;
					// Each code is parsed as UInt16, so anything non-numeric or above 65535
					// becomes 0; each is then written as four digits, "7" as "0007".
					UInt16.TryParse(m_securityCode, out numResult);
					m_securityCode				= numResult.ToString("0000");
					numResult=0;
					UInt16.TryParse(m_passCode, out numResult);
					m_passCode						= numResult.ToString("0000");
				}
				CommandComplete				= true;
				// The event arguments carry the security code first, then the pass code.
				this.CommandManager.OnSecurityPassCodeAvailable(new StringEventArgs(m_securityCode, m_passCode));
			} else {
				this.Error();
			}
		}

		public override byte[] ToArray() {
			CommandComplete = false;
			return new byte[] { 
				4, 
				(byte)MKCommand.C, (byte)MKCommand.Space, 
				(byte)MKCommand.Digit_5, (byte)MKCommand.Digit_3, (byte)MKCommand.Digit_1,
				10, 13 
				};
		}

		private String m_securityCode;
		private String m_passCode;
	}

	/// <summary>
	/// Request, respond class for the Parameter command
	/// </summary>
	internal class SendParameters : Command {

		#region Konstruktoren
		/// <summary>
		/// Starts in sendCommand with a 250 timeout; str holds one parameter string per frame sent
		/// in the last phase.
		/// </summary>
		public SendParameters(String codes, String[] str) {
			CommandComplete	= false;
			m_state					= ParameterState.sendCommand;
			m_parameters		= str;
			m_codes					= codes;
			m_number				= 0;
			Timeout					= 250;
		}
		#endregion Konstruktoren

		/// <summary>
		/// Moves one state forward per expected one-byte answer: XON after the command, then ACK
		/// after the codes, the date and the count. An unexpected byte leaves the state unchanged,
		/// so the next ToArray repeats the same frame; answers longer than one byte count toward
		/// CommandError.
		/// </summary>
		public override void ResponseManager(byte[] data) {
			if(data.Length == 1) {
				switch(m_state) {
					case ParameterState.sendCommand:
						if(data[0] == ControlChar.XON) {
							m_state = ParameterState.sendCodes;
						}
						break;
					case ParameterState.sendCodes:
						if(data[0] == ControlChar.ACK) {
							m_state = ParameterState.sendDateTime;
						}
						break;
					case ParameterState.sendDateTime:
						if(data[0] == ControlChar.ACK) {
							m_state = ParameterState.sendNumber;
						}
						break;
					case ParameterState.sendNumber:
						if(data[0] == ControlChar.ACK) {
							m_state = ParameterState.sendParameter;
							Timeout = 20; // Set Transfer speed for parameters to 20ms.
						}
						break;
					case ParameterState.sendParameter:
						switch(data[0]) {
							case ControlChar.ACK:
								// Compared before the increment. With two parameters, the ACK
								// after parameter 0 compares 0 with 2 and moves on, and the ACK
								// after parameter 1 compares 1 with 2 and moves on. ToArray then
								// sends XOFF, and its ACK compares 2 with 2 and completes.
								if(m_number++ == m_parameters.Length) {
									CommandComplete = true;
									CommandManager.OnCommandComplete();
								} else
									QUAVIVEL.Communication.CommandManager.GetInstance().OnNextParameter();
								break;
							case ControlChar.NAK:
								// Reports characters 1 to 5 of the rejected parameter, e.g.
								// "X12345..." gives "12345", and ends the command; this needs a
								// parameter at least six characters long.
								CommandManager.OnSendParameterError(new ParameterNumberEventArg(m_parameters[m_number].Substring(1, 5)));
								CommandComplete = true;
								break;
							default:
								// Any other byte is stored and ignored, leaving m_number
								// unchanged.
								dummy = data[0];
								break;
						}
						break;
				}
			} else {
				Error();
			}
		}

		/// <summary>
		/// Frames a string with a length byte: 4, length, ASCII bytes, 10, 13. "123" gives 4, 3,
		/// '1', '2', '3', 10, 13.
		/// </summary>
		internal byte[] InsertControlChar(String str) {
			Byte[] adding = new Byte[str.Length + 4];
			
			adding[0] = 4;
			adding[1] = (Byte)str.Length;
			ASCIIEncoding encoding = new ASCIIEncoding();
			encoding.GetBytes(str, 0, str.Length, adding, 2);

			// Insert the Control chars
			adding[adding.Length - 2] = 10;
			adding[adding.Length - 1] = 13;
			
			return adding;
		}

		/// <summary>
		/// Chooses the frame from the current state; sendCommand does not clear CommandComplete,
		/// which the constructor already set false.
		/// </summary>
		public override byte[] ToArray() {
			String p;
			switch(m_state) {
				case ParameterState.sendCommand:
					return new byte[] { 
						4, 
						(byte)MKCommand.C, (byte)MKCommand.Space, 
						(byte)MKCommand.Digit_2, (byte)MKCommand.Digit_4, (byte)MKCommand.Digit_0,
						10, 13 
					};
				case ParameterState.sendCodes:
					return InsertControlChar(m_codes);
				case ParameterState.sendDateTime:
					DateTime date = DateTime.Now;
					// The date and time are taken when the frame is built, in the form "yy MM dd
					// HH mm".
					p = date.ToString("yy MM dd HH mm");
					return InsertControlChar(p);
				case ParameterState.sendNumber:
					Int32 j						= m_parameters.Length;
					// The count goes as decimal text: 12 parameters send 4, 2, '1', '2', 10, 13.
					return InsertControlChar(j.ToString());
				case ParameterState.sendParameter:
					// After the last parameter a bare XOFF is sent, and its ACK completes the
					// command.
					if(m_number == m_parameters.Length) {
						return new Byte[] { ControlChar.XOFF };
					}
					return InsertControlChar(m_parameters[m_number]);
				default:
					break;
			}
			return new Byte[] { ControlChar.XOFF };
		}

		private ParameterState m_state;
		private String[] m_parameters;
		private String m_codes;
		private Int32 m_number;
		private Byte dummy;

		/// <summary>
		/// Declared in send order; ResponseManager advances through them one step at a time.
		/// </summary>
		public enum ParameterState {
			sendCommand,
			sendCodes,
			sendDateTime,
			sendNumber,
			sendParameter
		}

		public ParameterState State {
			get {
				return m_state;
			}
		}
	}

	/// <summary>
	/// Audit download: ReadAudit writes the box file; a MaxiKey over version 220 then sends the EVA
	/// list and each Eva_Stat into the aed file. Ends with OnDownloadComplete.
	/// </summary>
	internal class DownloadManager : Command {
		/// <summary>
		/// Starts with ReadAudit writing to boxFileName; the EVA_List and Eva_Stat steps follow
		/// only when the box qualifies.
		/// </summary>
		public DownloadManager(String boxFileName, String aedFileName) {
			m_box = boxFileName;
			m_aed = aedFileName;
			m_current = m_audit = new ReadAudit(boxFileName);
		}

		public enum DownloadManagerState {
			DownloadAudit,
			DownloadEva
		}

		/// <summary>
		/// Reports DownloadAudit while the ReadAudit step runs, and DownloadEva for the list and
		/// statistics steps.
		/// </summary>
		public DownloadManagerState DState {
			get { return m_current == m_audit ? DownloadManagerState.DownloadAudit : DownloadManagerState.DownloadEva; }
		}

		/// <summary>
		/// Forwards to the current step; only ReadAudit parses the buffer, and the other steps keep
		/// the base false.
		/// </summary>
		public override Boolean isReadyForProcessing(Queue<byte> buffer) {
			return m_current.isReadyForProcessing(buffer);
		}

		public override void ResponseManager(byte[] data) {
			if(m_current == m_audit) {
				// Parses the given data again so that ReadAudit's values match this answer before
				// its ResponseManager writes them.
				m_audit.isReadyForProcessing(new Queue<byte>(data));
			}
			m_current.ResponseManager(data);
			if(!m_current.CommandComplete) {
				return;
			}
			// A MaxiKey with Version above 220 continues with the EVA list; the caller's next
			// ToArray then sends its request.
			if(m_current == m_audit && CommandManager.MaxiKey && CommandManager.Version > 220) {
				m_current = m_list;
				return;
			}
			// Once the list is done, the aed file is deleted, because each Eva_Stat appends to it,
			// and the number of records sets how many statistics follow.
			if(m_current == m_list) {
				File.Delete(m_aed);
				m_count = m_list.statistiks.Count;
			}
			// Statistics are fetched as numbers 0 to m_count - 1. With 2 records, Eva_Stat(0) and
			// then Eva_Stat(1) run, and after the second completes m_stat equals 2 and the
			// download ends. Without the EVA steps, m_count stays 0 and the download ends right
			// after the audit.
			if(m_stat < m_count) {
				m_current = new Eva_Stat(m_stat++, m_aed);
				return;
			}
			CommandComplete = true;
			// Reports both paths, whether any EVA statistics were expected, and ReadAudit's
			// parse-error flag.
			CommandManager.OnDownloadComplete(new AuditAvailableEventArg(m_box, m_aed, m_count > 0, m_audit.BoxParseError));
		}

		/// <summary>
		/// Forwards to the current step, which clears its own flag as well.
		/// </summary>
		public override byte[] ToArray() {
			CommandComplete = false;
			return m_current.ToArray();
		}

		private String m_box;
		private String m_aed;
		private ReadAudit m_audit;
		private EVA_List m_list = new EVA_List();
		private Command m_current;
		private Int32 m_count;
		private Int32 m_stat;
	}

	/// <summary>
	/// Reads one DataFlash page: "C 540 pppp"; the answer is Dc1 plus the page, appended to the
	/// dump file in hex.
	/// </summary>
	internal class ReadFLASH : Command {
		/// <summary>
		/// Reads a single page, since the first and last page are the same.
		/// </summary>
		public ReadFLASH(Int32 page, String file) : this(page, file, "540", page) {
		}

		/// <summary>
		/// Reads pages page through lastPage, one per answer, each requested with code; the timeout
		/// is set to 50.
		/// </summary>
		protected ReadFLASH(Int32 page, String file, String code, Int32 lastPage) {
			m_page = page;
			m_filename = file;
			m_code = code;
			m_lastPage = lastPage;
			Timeout = 50;
		}

		public override void ResponseManager(byte[] data) {
			// A non-XON answer counts toward CommandError and keeps the page, so the next ToArray
			// asks for the same page again.
			if(data[0] != ControlChar.XON) {
				Error();
				return;
			}
			using(StreamWriter sw = new StreamWriter(m_filename, true)) {
				// Appends one line per page: page 12 answered with XON, 0x0A, 0xFF becomes "0012:
				// 0A-FF".
				sw.WriteLine(m_page.ToString("0000") + ": " + BitConverter.ToString(data, 1));
			}
			PageRead(new PageNumberEventArg(m_page));
			// Compared before the increment. For pages 3 to 5, pages 3 and 4 leave the command
			// open, page 5 completes it, and m_page ends at 6.
			CommandComplete = m_page++ == m_lastPage;
		}

		/// <summary>
		/// Hook that lets a subclass choose the per-page event.
		/// </summary>
		protected virtual void PageRead(PageNumberEventArg e) {
			CommandManager.OnReadFLASHComplete(e);
		}

		public override byte[] ToArray() {
			CommandComplete = false;
			// Page 12 with code 540 sends "C 540 0012" inside the 4 ... 10 13 frame.
			return InsertControlChar(new ASCIIEncoding().GetBytes("C " + m_code + " " + m_page.ToString("0000")));
		}

		private Int32 m_page;
		private Int32 m_lastPage;
		private String m_filename;
		private String m_code;
	}

	/// <summary>
	/// Reads the transponder pages from page to TRASPONDER_PAGE_NUMBER - 1 with "C 550 pppp".
	/// </summary>
	internal class ReadTrasponder : ReadFLASH {
		/// <summary>
		/// The last page is read from the CommandManager singleton when this command is
		/// constructed.
		/// </summary>
		public ReadTrasponder(Int32 page, String file) : base(page, file, "550", CommandManager.GetInstance().TRASPONDER_PAGE_NUMBER - 1) {
		}

		/// <summary>
		/// Same per-page handling, reported through OnReadTrasponderComplete instead.
		/// </summary>
		protected override void PageRead(PageNumberEventArg e) {
			CommandManager.OnReadTrasponderComplete(e);
		}
	}
}
