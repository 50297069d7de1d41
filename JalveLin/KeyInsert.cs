/*
 * Builds a key-insert event from a raw packet or from a pair of Firebird reader rows. The packet
 * constructor either reads fields at fixed byte offsets or copies them from an EventZip decoded
 * from the same bytes. The reader constructor takes the event header from one row and the key
 * fields from the other.
 */
using System;
using System.Data;
using System.Data.OleDb;
using FirebirdSql.Data.FirebirdClient;
using CommonSettings;

namespace JalveLin
{

	internal class KeyInsert : JalveLin.Event
	{
		#region MEMBER
		private Nullable<int>	m_keyNumber;
		private Nullable<int>	m_customerCode;
		private Nullable<short>	m_departmentCode;

		private Nullable<short> flag;
		private Nullable<int> startValue;
		#endregion

		#region PROPRIETY
		public Nullable<int> KeyNumber
		{
			get { return m_keyNumber; }
			set { m_keyNumber = value; }
		}
		public Nullable<int> CustomerCode
		{
			get { return m_customerCode; }
			set { m_customerCode = value; }
		}
		public Nullable<short> DepartmentCode
		{
			get { return m_departmentCode; }
			set { m_departmentCode = value; }
		}
		public Nullable<short> Flag
		{
			get { return flag; }
			set { flag = value; }
		}
		public Nullable<int> StartValue
		{
			get { return startValue; }
			set { startValue = value; }
		}
		#endregion

		/// <summary>
		/// When Norrario is true the fields are read at fixed byte offsets of the packet, so data must
		/// hold at least 20 bytes; otherwise EventZip does the decoding.
		/// </summary>
		internal KeyInsert(bool Norrario, byte[] data)
		{	
			if (Norrario)
			{
				Fill(data);
				Flag			= (short) data[11];
				KeyNumber		= GetKeyNumber(data, 12);
				CustomerCode	= BitConverter.ToUInt16(data, 15);
				DepartmentCode  = (short) data[17];
				// Bytes 18-19 are read as signed only when IsNegativeCredit is true: bytes FF FF
				// give -1 when signed but 65535 when unsigned.
				if (IsNegativeCredit())
					StartValue = BitConverter.ToInt16(data, 18);
				else
					StartValue = BitConverter.ToUInt16(data, 18);
			}
			else
			{
				EventZip e		= new EventZip(data);
				
				EventType		= e.EventType;
				Result			= e.Result;
				KeyNumber		= e.KeyNumber;
				CustomerCode	= e.CustomerCode;
				DepartmentCode	= e.DepartmentCode;
				Date			= e.Date;
				// Time gets the decoded Date, so both hold the same timestamp, as in the reader
				// constructor.
				Time			= e.Date;
				StartValue		= e.StartValue;
			}
		}

		// Constructor from reader
		internal KeyInsert(FbDataReader eventRdr, FbDataReader tableRdr)
		{			
			EventProgressiveID		= eventRdr.GetInt32(1);
			EventType				=  eventRdr.GetInt16(2);
			Result				= eventRdr.GetInt16(3);

			// Joins the day from column 4 with the hour, minute and second from column 5, so any
			// fractional seconds are dropped.
			Date					= new DateTime(eventRdr.GetDateTime(4).Year, eventRdr.GetDateTime(4).Month, eventRdr.GetDateTime(4).Day,
													Utility.GetTime(eventRdr, 5).Hour, Utility.GetTime(eventRdr, 5).Minute, Utility.GetTime(eventRdr, 5).Second);
			Time = Date;
			// table	
			KeyNumber				= tableRdr.GetInt32(1);
			// This is read as a 32-bit int here, while the packet path yields only values from 0
			// to 65535.
			CustomerCode			= tableRdr.GetInt32(2);
			DepartmentCode			= tableRdr.GetInt16(3);
			Flag					= tableRdr.GetInt16(4);
			StartValue				= tableRdr.GetInt32(5);
		}
	}
}
