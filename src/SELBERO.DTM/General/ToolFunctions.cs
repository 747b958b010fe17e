using System;
using System.Globalization;
using System.Runtime.InteropServices;

namespace SELBERO.DTM.General
{
	/// <summary>
	/// Byte, word and bit helpers for device data, and tolerant conversions of GUI values.
	/// </summary>
	[ComVisible(false)]
	public static class ToolFunctions
	{
		#region [ Bytes and words ]

		public static byte HighByte(int value)
		{
			return (byte)((value >> 8) & 0xFF);
		}

		public static byte LowByte(int value)
		{
			return (byte)(value & 0xFF);
		}

		public static int HighWord(long value)
		{
			return (int)((value >> 16) & 0xFFFF);
		}

		public static int LowWord(long value)
		{
			return (int)(value & 0xFFFF);
		}

		/// <summary>Big-endian word, e.g. (0x01, 0x2C) gives 300.</summary>
		public static int MakeWord(byte high, byte low)
		{
			return (high << 8) | low;
		}

		public static long MakeDWord(int highword, int lowword)
		{
			return ((long)(highword & 0xFFFF) << 16) | (long)(lowword & 0xFFFF);
		}

		#endregion

		#region [ Bits ]

		/// <summary>Bit 0 is the least significant.</summary>
		public static byte GetBit(byte value, int bit)
		{
			return (byte)((value >> bit) & 0x01);
		}

		/// <summary>The bits from..to (both included) as a number, e.g. bits 4-7 of 0xA5 give 0xA.</summary>
		public static byte GetBitRange(byte value, int from, int to)
		{
			int mask = (1 << (to - from + 1)) - 1;

			return (byte)((value >> from) & mask);
		}

		public static void PutBit(ref byte value, int bit, byte bitvalue)
		{
			if (bitvalue == 0)
			{
				value = (byte)(value & ~(1 << bit));
			}
			else
			{
				value = (byte)(value | (1 << bit));
			}
		}

		#endregion

		#region [ Conversions ]

		/// <summary>A number from a value or its text; what is no number gives 0.</summary>
		public static int ToInt(this object value)
		{
			int result = 0;

			if (value is string)
			{
				int.TryParse(((string)value).Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out result);
			}
			else if (value is IConvertible)
			{
				try
				{
					result = Convert.ToInt32(value, CultureInfo.InvariantCulture);
				}
				catch (FormatException)
				{
				}
				catch (OverflowException)
				{
				}
			}
			return result;
		}

		/// <summary>A byte from decimal text or from hex text with "0x"; what is no byte gives 0.</summary>
		public static byte ToByte(string value)
		{
			byte result = 0;

			value = value.Trim();
			if (value.StartsWith("0x", StringComparison.OrdinalIgnoreCase))
			{
				byte.TryParse(value.Substring(2), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out result);
			}
			else
			{
				byte.TryParse(value, NumberStyles.Integer, CultureInfo.InvariantCulture, out result);
			}
			return result;
		}

		/// <summary>
		/// The text up to the separator, without surrounding blanks; it is taken off the data
		/// with the separator. Without the separator all the data is taken.
		/// </summary>
		public static string NextString(ref string data, string separator)
		{
			int split = data.IndexOf(separator, StringComparison.Ordinal);
			string next = split < 0 ? data : data.Substring(0, split);

			data = split < 0 ? "" : data.Substring(split + separator.Length);
			return next.Trim();
		}

		/// <summary>A number from its text, with a decimal point or a decimal comma; throws when it is none.</summary>
		public static float ToUltraFloat(string value)
		{
			return float.Parse(value.Trim().Replace(',', '.'), NumberStyles.Float, CultureInfo.InvariantCulture);
		}

		#endregion
	}
}
