/*
 * Target device record: a total size, four 16-bit offsets for the driver, device, port and
 * extended mode data, and a raw pointer to that data.
 */
using System;
using System.Runtime.InteropServices;

namespace WebKit
{
	[StructLayout(LayoutKind.Sequential, Pack = 4)]
	[ComConversionLoss]
	public struct tagDVTARGETDEVICE
	{
		public uint tdSize;

		public ushort tdDriverNameOffset;

		public ushort tdDeviceNameOffset;

		public ushort tdPortNameOffset;

		public ushort tdExtDevmodeOffset;

		[ComConversionLoss]
		public IntPtr tdData;
	}
}
