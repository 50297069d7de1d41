using System;
using System.Collections.Generic;

namespace PCom
{
	/// <summary>
	/// Describes the key FentaNex.
	/// </summary>
	public class FentaNexKey : Media
	{
		/// <summary>
		/// Internal variable holding the purse, if any.
		/// </summary>
		private PurseValue m_Purse;
		/// <summary>
		/// Internal variable holding the number of the key. Used to differentiate between
		/// multiple keys of the same type.
		/// </summary>
		private uint m_keyNumber;
		/// <summary>
		/// Internal variable to hold the current subfunction code.
		/// </summary>
		private SubFunctionCodeValue m_subfunctionCode;
		/// <summary>
		/// Internal variable to hold the current customer code. At the moment it is always set to 0.
		/// </summary>
		private ushort m_customerCode;
		/// <summary>
		/// Internal variable to hold the current discount level. At the moment it is always set to dSpecialKey.
		/// </summary>
		private DiscountValue m_discountLevel;

		/// <summary>
		/// The purse associated with the key. Keys of this type are usually not associated with a purse.
		/// </summary>
		public PurseValue Purse
		{
			get
			{
				return m_Purse;
			}
			set
			{
				m_Purse = value;
			}
		}

		/// <summary>
		/// The key number. Used to differentiate between keys of the same type but with different
		/// parameters.
		/// </summary>
		public uint KeyNumber
		{
			get
			{
				return m_keyNumber;
			}
			set
			{
				m_keyNumber = value;
			}
		}

		/// <summary>
		/// The subfunction code.  Not all settings are compatible with each other. We recommend choosing reasonable values.
		/// </summary>
		public SubFunctionCodeValue SubFunctionCode
		{
			get
			{
				return m_subfunctionCode;
			}
			set
			{
				m_subfunctionCode = value;
			}
		}


		/// <summary>
		/// Defaults to key number 1 with the display subfunction, so a new key always has the full
		/// field set that ToArray writes.
		/// </summary>
		public FentaNexKey() : this(1, SubFunctionCodeValue.sfcDisplayKey) { }

		public FentaNexKey(uint keyNumber, SubFunctionCodeValue subFunctionCode)
		{
			m_keyNumber = keyNumber;
			m_functionCode = FunctionCodeValue.fcFentaNexKey;
			m_subfunctionCode = subFunctionCode;
			// Customer code and discount level are fixed here and have no public setter, so only
			// FillWithArray can change them.
			m_customerCode = 0;
			m_discountLevel = DiscountValue.dSpecialKey;
		}


		/// <summary>
		/// The type of this media.
		/// </summary>
		public override MediaTypeValue MediaType
		{
			get { return MediaTypeValue.mtBase; }
			set { return; }
		}


		/// <summary>
		/// Used internally to convert a stream of 10 bytes into an FentaNexKey object.
		/// </summary>
		/// <param name="data">The byte array with the media information.</param>
		/// <param name="StartIndex">The start index for the data to use in the conversion.</param>
		protected internal override void FillWithArray(byte[] data, int StartIndex, MediaTypeValue type)
		{
			int i = StartIndex;
			// Unlike the constructor, the function code is taken from the record, so an object
			// filled from bytes may not carry fcFentaNexKey.
			FunctionCode = (FunctionCodeValue)data[i];
			++i;

			m_Purse = (PurseValue)data[i++];
			// Layout: function 1, purse 1, key number 4, customer 2, subfunction 1, discount 1, 10
			// bytes in all; the caller must supply StartIndex + 10 bytes.
			m_keyNumber = BitConverter.ToUInt32(data, i);
			i += 4;

			m_customerCode = BitConverter.ToUInt16(data, i);
			i += 2;

			m_subfunctionCode = (SubFunctionCodeValue)data[i];
			++i;

			m_discountLevel = (DiscountValue)data[i];
		}

		/// <summary>
		/// Converts an object of this type into a 10 element array of bytes.
		/// </summary>
		/// <param name="t">The type of the media, base or extra.</param>
		/// <returns>A ten element byte array.</returns>
		protected internal override byte[] ToArray(MediaTypeValue t)
		{
			// Field order must mirror FillWithArray exactly, or a written key reads back shifted.
			Queue<byte> queue = new Queue<byte>();

			queue.Enqueue((byte)m_functionCode);

			queue.Enqueue((byte)m_Purse);

			byte data;
			byte[] dataArray;

			// BitConverter uses machine byte order, little-endian on Windows, so key number 1 is
			// written as 01 00 00 00.
			dataArray = BitConverter.GetBytes(KeyNumber);
			for (int i = 0; i < dataArray.Length; ++i) { data = dataArray[i]; queue.Enqueue(data); }

			// The two-byte customer code follows the key number, e.g. 0 becomes 00 00.
			dataArray = BitConverter.GetBytes(m_customerCode);
			for (int i = 0; i < dataArray.Length; ++i) { data = dataArray[i]; queue.Enqueue(data); }

			queue.Enqueue((byte)SubFunctionCode);

			queue.Enqueue((byte)m_discountLevel);

			return queue.ToArray();
		} /* ToArray */
	}
}
