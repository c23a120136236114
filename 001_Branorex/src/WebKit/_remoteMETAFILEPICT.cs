/*
 * Metafile picture description with mapping mode, x and y extents, and an unmanaged metafile
 * pointer.
 */
using System;
using System.Runtime.InteropServices;

namespace WebKit
{
	[StructLayout(LayoutKind.Sequential, Pack = 4)]
	[ComConversionLoss]
	public struct _remoteMETAFILEPICT
	{
		public int mm;

		public int xExt;

		public int yExt;

		[ComConversionLoss]
		public IntPtr hMF;
	}
}
