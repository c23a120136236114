using System;
using System.Text;

namespace Branorex
{
	/// <summary>
	/// Keeps a value (a password) unreadable at a glance: its UTF-8 bytes are mixed with the bytes
	/// of a factor and written as Base64. UDecode with the same factor gives the value back.
	/// </summary>
	public static class ValueProtector
	{
		public static string UEncode(string value, string factor)
		{
			return Convert.ToBase64String(Mix(Encoding.UTF8.GetBytes(value), factor));
		}

		/// <summary>
		/// Text that is not such an encoding comes back as it is.
		/// </summary>
		public static string UDecode(string value, string factor)
		{
			try
			{
				return Encoding.UTF8.GetString(Mix(Convert.FromBase64String(value), factor));
			}
			catch (FormatException)
			{
				return value;
			}
		}

		private static byte[] Mix(byte[] bytes, string factor)
		{
			byte[] key = Encoding.UTF8.GetBytes(string.IsNullOrEmpty(factor) ? " " : factor);
			for (int i = 0; i < bytes.Length; i++)
				bytes[i] ^= key[i % key.Length];
			return bytes;
		}
	}
}
