/*
 * Interop struct holding a 32-bit size and a pointer to unmanaged byte data.
 */
using System;
using System.Runtime.InteropServices;

namespace WebKit
{
	[StructLayout(LayoutKind.Sequential, Pack = 4)]
	[ComConversionLoss]
	public struct _BYTE_BLOB
	{
		public uint clSize;

		[ComConversionLoss]
		public IntPtr abData;
	}
}
