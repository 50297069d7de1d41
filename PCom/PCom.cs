using System;

namespace PCom
{
	/// <summary>
	/// Specifies the type of the Black Listable media. See <see cref="IBlackListable"/> interface.
	/// </summary>
	public enum BlackListTypeValue : byte
	{
		/// <summary>
		/// Single Key.
		/// </summary>
		Single = 0,
		/// <summary>
		/// Key 1.
		/// </summary>
		Key1 = 1,
		/// <summary>
		/// Key 2.
		/// </summary>
		Key2 = 2,
		/// <summary>
		/// Mifare key.
		/// </summary>
		KeyMifare = 3
	}

	/// <summary>
	/// Codes of the commands that carry no literal code of their own.
	/// </summary>
	internal enum bCodes : byte
	{
		COMMAND_GET_STATUS_MYFARE = 0xB2,
		COMMAND_INC_CREITS = 0xD3,
		COMMAND_SET_LIGHT = 0xA2,
		COMMAND_SET_PASSWORD_PCF = 0xA3
	}


	/// <summary>
	/// When a card with information is detected, the information contained within it is compared with PCom registers;
	/// a CodesStatus value indicates the relationship between the information in the card and PCom registers.
	/// </summary>
	public enum CodesStatusValue : byte
	{
		/// <summary> Code not yet programmed. </summary>
		DefaultCode = 0x00,
		/// <summary> Current key code matches PCom codes. </summary>
		CodesOK = 0x01,
		/// <summary> Previous key code matches PCom codes. </summary>
		PreviousCode = 0x02,
		/// <summary> Codes do not match PCom codes. </summary>
		WrongCode = 0x03
	}

	/// <summary>
	/// Command codes; the others are literal in their commands (0x90, 0xA0, 0xA6, 0xD0, 0xD5, 0xD6, 0xE0, 0xE1, 0xF1).
	/// </summary>
	internal enum CommandCode : byte
	{
		GET_STATUS = 0xB0,
		GET_VERSION = 0xB1,
		SET_CONTRAST = 0xA1,
		READ_KEY = 0xD1,
		DEC_CREDIT = 0xD2,
		RECOVER_OPERATOR_ID = 0xF2
	}

	/// <summary>
	/// Indicates the size of the media.
	/// </summary>
	public enum DeviceSize
	{
		/// <summary>
		/// 320 bytes.
		/// </summary>
		size320B,
		/// <summary>
		/// 1 KiloByte.
		/// </summary>
		size1KB,
		/// <summary>
		/// 4 KiloBytes.
		/// </summary>
		size4KB,
		/// <summary>
		/// When Mifare Usage Mode code = 0x02, means failed to identify device's size
		/// since application code was not provided by end-user.
		/// </summary>
		Unknown = 7
	}

	/// <summary>
	/// Indicates the technology of the media.
	/// </summary>
	public enum DeviceTech
	{
		/// <summary>
		/// Mifare classic.
		/// </summary>
		MifareClassic,
		/// <summary>
		/// Mifare plus SE.
		/// </summary>
		MifarePlusSE,
		/// <summary>
		/// Mifare DESFire.
		/// </summary>
		MifareDESfire,
		/// <summary>
		/// Hitag 2.
		/// </summary>
		Hitag2,
		/// <summary>
		/// When Mifare Usage Mode code = 0x02, means failed to identify device's tech
		/// since application code was not provided by end-user.
		/// </summary>
		Unknown = 7
	}

	/// <summary>
	/// Distinguishes between the different media manageable in our world.
	/// </summary>
	public enum DeviceType
	{
		/// <summary> Keys. </summary>
		Key,
		/// <summary> Tags. </summary>
		Tag,
		/// <summary> Cards (Banknotes). </summary>
		Card,
		/// <summary>
		/// When Mifare Usage Mode code = 0x02, means failed to identify device's type
		/// since application code was not provided by end-user.
		/// </summary>
		Unknown
	}

	/// <summary>
	/// Describes the discount level to be applied when pressing Vend during the sale procedure.
	/// </summary>
	public enum DiscountValue : byte
	{
		/// <summary>
		/// Values are cast straight to and from one record byte, so they must stay within 0-255.
		/// </summary>
		dLevel0 = 0x00,
		dLevel1 = 0x01,
		dLevel2 = 0x02,
		dLevel3 = 0x03,
		/// <summary>
		/// Special keys get this level, and the only constructor of FentaNexKey sets it.
		/// </summary>
		dSpecialKey = 0x0F		//special key: no accumulation!
	}

	/// <summary>
	/// Enumerates the values of Pre-Amble 6 when PCom cannot honour the command.
	/// </summary>
	public enum ErrorByteValue
	{
		/// <summary/>
		errUnknonwnCommand,
		/// <summary/>
		errDataRange,
		/// <summary/>
		errCodes,
		/// <summary/>
		errWrite,
		/// <summary/>
		err12,
		/// <summary/>
		errKeyNotPresent,
		/// <summary/>
		errGeneric,
		/// <summary/>
		errPurse,
		/// <summary/>
		err9,
		/// <summary/>
		errRead,
		/// <summary/>
		errNoLicense
	}

	/// <summary>
	/// Describes the function of the media.
	/// </summary>
	public enum FunctionCodeValue : byte
	{
		/// <summary>
		/// These values are written as the first byte of each media record, so changing one changes
		/// what is sent to the reader.
		/// </summary>
		fcSale = 0x00,
		fcFreeSale = 0x01,
		fcRevalue = 0x02,
		fcReset = 0x03,
		fcProgramming = 0x04,
		fcStartEuro = 0x05,
		fcDatakey = 0x06,
		fcSetupKey = 0x07,
		fcBlackList = 0x08,
		/// <summary>
		/// Value 0x09 is left as a gap; the reader does not accept it.
		/// </summary>
		fcUnknown = 0x09,		//don't use! PCom doesn't recognize this code
		fcAutoFreeKey = 0x0A,
		fcTokenKey = 0x0B,
		/// <summary>
		/// The one-byte form limits MaxLicenseCredits to 255.
		/// </summary>
		fcLicense = 0x0C,	//license where MaxLicenseCredits only can be up to 255 (1 byte)
		/// <summary>
		/// The two-byte form allows MaxLicenseCredits up to 65535; 0x0D to 0x11 are unused here.
		/// </summary>
		fcLicense2 = 0x12,	//license where MaxLicenseCredits can be up to 65535 (2 bytes)
		/// <summary>
		/// FentaNexKey sets this code in its constructor.
		/// </summary>
		fcFentaNexKey = 0x13,
		fcEDDatakeyDet = 0x14,
		/// <summary>
		/// EDDataKeyRip forces this code both when built and when filled from bytes.
		/// </summary>
		fcEDDatakeyRip = 0x15
	}

	/// <summary>
	/// Describes the interface for media having bonus information.
	/// </summary>
	/// <remarks>
	/// Only Tokens and Setup keys implement this interface.
	/// </remarks>
	public interface IBonus
	{
		/// <summary>
		/// The token identifier.
		/// </summary>
		byte Token { get; set; }

		/// <summary>
		/// Last day of the week in which the token was inserted.
		/// </summary>
		byte Day { get; set; }

		/// <summary>
		/// Last month in which the token was inserted.
		/// </summary>
		byte Month { get; set; }
	}

	/// <summary>
	/// Describes the interface of the basic media contract.
	/// </summary>
	internal interface IMediaBase
	{
		/// <summary>
		/// The Key number of the associated media.
		/// </summary>
		uint KeyNumber { get; set; }
		/// <summary>
		/// The Function of the media.
		/// </summary>
		FunctionCodeValue FunctionCode { get; set; }
		/// <summary>
		/// The Customer Code of the associate media.
		/// </summary>
		ushort CustomerCode { get; set; }
		/// <summary>
		/// No longer in use. When PCom is in level 2 (i.e. OSDC firmware resides in PCom),
		/// this was used as an index to an array representing up to 24 departments;
		/// each DepartmentCode provided a modifier for a certain department.
		/// </summary>
		byte DepartmentCode { get; set; }
		/// <summary>
		/// The Discount Level of the associated media.
		/// </summary>
		DiscountValue DiscountLevel { get; set; }
		/// <summary>
		/// The Credit of the associated media.
		/// </summary>
		int Credit { get; set; }
		/// <summary>
		/// The Purse of the associated media (in exceptional circumstances).
		/// </summary>
		PurseValue Purse { get; set; }
	}

	/// <summary>
	/// Describes the public events raised by <see cref="PcInterface"/>.
	/// </summary>
	public interface IPcInterfaceEvents
	{
		/// <summary>
		/// The PcInterface object raises an Error event when an exception is cached in its <see cref="SerialPort.DataReceived"/> method.
		/// </summary>
		event EventHandler<ErrorEventArgs> ErrorReceived;
		/// <summary>
		/// Event raised when a media is detected in the field of the reader.
		/// </summary>
		event EventHandler<MediaEventArgs> MediaAvailable;
		/// <summary>
		/// Event raised when the reader has already returned status information.
		/// </summary>
		event EventHandler<ResponseEventArgs> StatusResponseAvailable;
		/// <summary>
		/// Event raised when no status information is found by <see cref="SerialPort.DataReceived"/>.
		/// </summary>
		event EventHandler TimeOut;
		/// <summary>
		/// Event raised when the reader's version is available.
		/// </summary>
		event EventHandler<VersionEventArgs> VersionAvailable;
		/// <summary>
		/// Event raised after a write is successfully performed.
		/// </summary>
		event EventHandler WritePerformed;
		/// <summary>
		/// Event raised when an application license is available.
		/// </summary>
		event EventHandler<LicenseEventArgs> LicenseAvailable;
	}

	/// <summary>
	/// Describes the the SetCodes media interface.
	/// </summary>
	public interface ISetCodes
	{
		/// <summary>
		/// Used to determine whether the reader is to accept media having a negative credit.
		/// <para>Setting this property to false allows for a more strict use of the application keys avoiding malfunctioning.</para>
		/// </summary>
		/// <remarks>
		/// The PCF1 protocol allows for resting credit or negative (debt) credit in the device.
		/// </remarks>
		bool NegativeCredit { get; set; }
		/// <summary>
		/// The purse associated to the media. Can have values from 0 to 3.
		/// </summary>
		PurseValue Purse { get; set; }
		/// <summary>
		/// The new operator code.
		/// </summary>
		uint OperatorCode { get; set; }
		/// <summary>
		/// The old operator code.
		/// </summary>
		uint PreviousOperatorCode { get; set; }
	}

	/// <summary>
	/// Interface for the status response.
	/// </summary>
	internal interface IStatusResponse
	{
		/// <summary>
		/// Indicates the presence of a key in the reader.
		/// </summary>
		bool KeyPresent { get; set; }
		/// <summary>
		/// The current purse setting in the reader.
		/// </summary>
		byte Purse { get; set; }
		/// <summary>
		/// The status of the codes.
		/// </summary>
		CodesStatusValue CodesStatus { get; set; }
		/// <summary>
		/// Used to indicate that the write of data on a key failed!
		/// </summary>
		bool KeyRead { get; set; }
		/// <summary>
		/// The function code of the media.
		/// </summary>
		FunctionCodeValue FunctionCode { get; set; }
		/// <summary>
		/// The type of the key, Atmel, Philips etc.
		/// </summary>
		KeyTypeValue KeyType { get; set; }
	}

	/// <summary>
	/// Specifies the underlying key hardware.
	/// </summary>
	public enum KeyTypeValue : int
	{
		/// <summary>
		/// Philips key. No longer supported since 01/01/2004!
		/// </summary>
		ktPcf,
		/// <summary>
		/// Atmel key. No longer supported since 01/01/2004!
		/// </summary>
		ktAtmel,
		/// <summary>
		/// Titan chip key. Best choice.
		/// </summary>
		ktTitan,
		/// <summary>
		/// Mifare tag or card. No longer supported since 01/01/2004!
		/// </summary>
		KtMifare
	}

	/// <summary>
	/// Describes the type of a media.
	/// </summary>
	public enum MediaTypeValue : byte
	{
		/// <summary>
		/// A base type.
		/// </summary>
		mtBase,
		/// <summary>
		/// An extra type. This type is never used.
		/// </summary>
		mtExtra
	}
	
	/// <summary>
	/// Describes the size of a Mifare card/tag in bytes.
	/// </summary>
	public enum MifareSize : int
	{
		/// <summary>
		/// 320 bytes. Defeated and no longer in use.
		/// </summary>
		sz320byte,
		/// <summary>
		/// 1 Kbytes Card/Tag.
		/// </summary>
		sz1K,
		/// <summary>
		/// 4 Kbytes Card/Tag.
		/// </summary>
		sz4K
	}

	/// <summary>
	/// Describes the parameter type.
	/// </summary>
	internal enum ParameterType : int
	{
		/// <summary>
		/// Explicit values keep the numbering fixed if members are reordered.
		/// </summary>
		SetCodes = 0,
		Caterlink = 1
	}

	/// <summary>
	/// Specifies password types.
	/// </summary>
	public enum PasswordType : byte
	{
		/// <summary>
		/// Level Security password.
		/// </summary>
		LS = 0x00,
		/// <summary>
		/// High Security password.
		/// </summary>
		HS = 0x01,
		/// <summary>
		/// Custom password.
		/// </summary>
		Custom = 0x02
	}

	/// <summary>
	/// Describes the value of the purse.
	/// </summary>
	public enum PurseValue : byte
	{
		/// <summary>
		/// No Purse.
		/// </summary>
		pNoPurse = 0x00,
		/// <summary>
		/// Purse 1.
		/// </summary>
		pPurse1 = 0x01,
		/// <summary>
		/// Purse 2.
		/// </summary>
		pPurse2 = 0x02,
		/// <summary>
		/// Purse 3.
		/// </summary>
		pPurse3 = 0x03
	}

	/// <summary>
	/// Internally used.
	/// </summary>
	internal enum ResponseByte : byte
	{
		/// <summary>
		/// Command successfull.
		/// </summary>
		EXE = 0x0E,
		/// <summary>
		/// Command not executed.
		/// </summary>
		NOT_EXE = 0xF1,
		/// <summary>
		/// Failed to receive status 3 byte response from reader.
		/// </summary>
		NACK = 0x95
	}

	/// <summary>
	/// Describes the type of information contained within an EDDataKeyDet key.
	/// </summary>
	public enum SubFunctionCodeValue : byte
	{
		/// <summary>
		/// Default action for key.
		/// </summary>
		sfcDisplayKey = 0x63,
		/// <summary>
		/// Instructs the OSDC to print the EDFinalLevel1() form.
		/// </summary>
		sfcPrintLevel1Key = 0x62,
		/// <summary>
		/// No longer used?
		/// </summary>
		sfcPrintLevel2Key = 0x61,
		/// <summary>
		/// Instructs the OSDC application to display a message about the key.
		/// </summary>
		sfcResetPINKey = 0x60
	}
}
