/*
 * Data format descriptor: a format pointer, a target-device pointer, the aspect, an index and the
 * storage medium type; the pointer fields are left for manual marshaling.
 */
using System;
using System.Runtime.InteropServices;

namespace WebKit
{
	[StructLayout(LayoutKind.Sequential, Pack = 4)]
	[ComConversionLoss]
	public struct tagFORMATETC
	{
		[ComAliasName("WebKit.wireCLIPFORMAT")]
		[ComConversionLoss]
		public IntPtr cfFormat;

		[ComConversionLoss]
		public IntPtr ptd;

		public uint dwAspect;

		public int lindex;

		public uint tymed;
	}
}
