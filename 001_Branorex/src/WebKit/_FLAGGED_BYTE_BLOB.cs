/*
 * Byte blob laid out like _BYTE_BLOB but preceded by a 32-bit flags field.
 */
using System;
using System.Runtime.InteropServices;

namespace WebKit
{
	[StructLayout(LayoutKind.Sequential, Pack = 4)]
	[ComConversionLoss]
	public struct _FLAGGED_BYTE_BLOB
	{
		public uint fFlags;

		public uint clSize;

		[ComConversionLoss]
		public IntPtr abData;
	}
}
