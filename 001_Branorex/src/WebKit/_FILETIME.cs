/*
 * 64-bit time value split into low and high 32-bit halves.
 */
using System.Runtime.InteropServices;

namespace WebKit
{
	[StructLayout(LayoutKind.Sequential, Pack = 4)]
	public struct _FILETIME
	{
		public uint dwLowDateTime;

		public uint dwHighDateTime;
	}
}
