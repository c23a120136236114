/*
 * Logical palette header with a version, an entry count and an entry pointer, using 2-byte
 * packing.
 */
using System;
using System.Runtime.InteropServices;

namespace WebKit
{
	[StructLayout(LayoutKind.Sequential, Pack = 2)]
	[ComConversionLoss]
	public struct tagLOGPALETTE
	{
		public ushort palVersion;

		public ushort palNumEntries;

		[ComConversionLoss]
		public IntPtr palPalEntry;
	}
}
