using System;
using System.Windows.Forms;
using PCom;

namespace KeyCard
{
	/// <summary>
	/// 値範囲チェックツール
	/// </summary>
	public class RangeTools
	{
		private const int maxCustomerCode = 65535;
		private const int maxDepartmentCode = 255;
		private const int maxKeyNumber = 9999999;

		private RangeTools()
		{
		}

		/// <summary>
		/// 鍵番号の値の許容レンジか
		/// </summary> 
		public static bool CheckKeyNumber(int i)
		{
			// Zero and negatives are rejected; 9999999 is the largest key number accepted.
			return (1 <= i && i <= maxKeyNumber);
		}

		/// <summary>
		/// 鍵番号の値の許容レンジか
		/// </summary> 
		public static bool CheckKeyNumber(string str)
		{
			int i;

			// Integer style allows surrounding whitespace and a leading sign, so "-5" parses, then
			// fails the range. Null or non-numeric text returns false.
			if (int.TryParse(str,
				System.Globalization.NumberStyles.Integer,
				null,
				out i))
				return CheckKeyNumber(i);
			else
				return false;
		}

		public static bool CheckDepartmentCode(byte i)
		{
			return (0 <= i && i <= maxDepartmentCode);
		}

		public static bool CheckDepartmentCode(string str)
		{
			byte i;

			// Text outside 0-255, such as "256" or "-1", fails to parse and returns false.
			if (Byte.TryParse(str, out i))
				return CheckDepartmentCode(i);
			else
				return false;
		}

		/// <summary>
		/// 0-100までの値の整数かどうか
		/// </summary>
		/// <param name="str"></param>
		/// <returns></returns>
		internal static bool Check100(string str)
		{
			int i;

			if (int.TryParse(str, out i) == false)
				return false;

			return Check100(i);
		}

		/// <summary>
		/// 0-100までの値の整数かどうか
		/// </summary>
		/// <param name="i"></param>
		/// <returns></returns>
		internal static bool Check100(int i)
		{
			return (0 <= i && i <= 100);
		}

		/// <summary>
		/// 0-127までの値の整数かどうか
		/// </summary>
		/// <param name="str"></param>
		/// <returns></returns>
		public static bool Check127(string str)
		{
			int i;

			if (Int32.TryParse(str,
				System.Globalization.NumberStyles.Integer,
				null,
				out i))
				return Check127(i);
			else
				return false;
		}

		/// <summary>
		/// 0-127までの値の整数かどうか
		/// </summary>
		/// <param name="i"></param>
		/// <returns></returns>
		public static bool Check127(int i)
		{
			return (0 <= i && i <= 127);
		}

		/// <summary>
		/// クレジット値の値の許容レンジか
		/// </summary>
		/// <param name="i"></param>
		/// <returns></returns>
		public static bool CheckCredit(ushort i)
		{
			return (0 <= i && i <= maxCustomerCode);
		}

		/// <summary>
		/// クレジット値の値の許容レンジか
		/// </summary>
		/// <param name="str"></param>
		/// <returns></returns>
		public static bool CheckCredit(string str)
		{
			ushort i;

			// The parse alone decides: any text that fits a ushort, 0 to 65535, is accepted.
			return ushort.TryParse(str, out i);
		}

		/// <summary>
		/// クレジット値の値の許容レンジか
		/// </summary>
		/// <param name="str"></param>
		/// <returns></returns>
		public static bool CheckNegativeCredit(string str)
		{
			short i;

			// Text beyond the short range, such as "40000", fails to parse; "-9999" is the lowest
			// value accepted.
			if (short.TryParse(
				str,
				System.Globalization.NumberStyles.Integer,
				null,
				out i))
				return (-9999 <= i && i <= 32767);
			else
				return false;
		}

		/// <summary>
		/// キー押下時の処理
		/// </summary>
		/// <param name="e"></param>
		public static void CheckDigit(KeyPressEventArgs e)
		{
			// Char 8 is backspace, let through so the user can delete; every other non-digit is
			// swallowed.
			if ((e.KeyChar == Convert.ToChar(8)) || (Char.IsDigit(e.KeyChar)))
				e.Handled = false;
			else
				e.Handled = true;
		}

		/// <summary>
		/// 数値、バックスペース、コピー時に有効な文字判定
		/// </summary>
		/// <param name="ch"></param>
		/// <returns></returns>
		public static bool IsValidChar(char ch)
		{
			// Numeric characters, backspace and character 3, which Ctrl+C produces, pass.
			// char.IsNumber also accepts non-ASCII numerals.
			return !(char.IsNumber(ch) == false && ch != (char)Keys.Back) || ch == '\x0003';
		}

		/// <summary>
		/// 書き込みが必要なキーか 
		/// </summary>
		/// <param name="media"></param>
		/// <returns></returns>
		public static bool IsKeyWritable(Media media)
		{
			bool result = false;

			// Only fcSale returns true; any other code returns false.
			switch (media.FunctionCode)
			{
				case FunctionCodeValue.fcSale:
					result = true;
					break;
			}

			return result;
		}
	}
}
