/*
 * Names a COM server with a UTF-16 string and an unmanaged pointer to authentication info, between
 * two reserved words.
 */
using System;
using System.Runtime.InteropServices;

namespace WebKit
{
	[StructLayout(LayoutKind.Sequential, Pack = 4)]
	[ComConversionLoss]
	public struct _COSERVERINFO
	{
		public uint dwReserved1;

		[MarshalAs(UnmanagedType.LPWStr)]
		public string pwszName;

		[ComConversionLoss]
		public IntPtr pAuthInfo;

		public uint dwReserved2;
	}
}
