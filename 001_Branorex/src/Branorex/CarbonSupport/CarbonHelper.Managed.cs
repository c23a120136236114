using System;
using System.Runtime.InteropServices;

namespace Branorex.CarbonSupport
{
	/// <summary>
	/// The helpers are managed, so CarbonHelper loads on any system: nothing here calls the Carbon
	/// library.
	/// </summary>
	public static partial class CarbonHelper
	{
		/// <summary>
		/// Copies the string to native memory, which stays allocated for the life of the process.
		/// </summary>
		public static IntPtr CreateNativeString (string value)
		{
			return Marshal.StringToHGlobalUni (value);
		}

		public static void SetRectBounds (ref Rect rect, short left, short top, short right, short bottom)
		{
			rect.left = left;
			rect.top = top;
			rect.right = right;
			rect.bottom = bottom;
		}
	}
}
