/*
 * Property bag entry: type, variant type code, clipboard format pointer, hint, a name marshaled as
 * a UTF-16 string, and a class GUID, packed at 4 bytes.
 */
using System;
using System.Runtime.InteropServices;

namespace WebKit
{
	[StructLayout(LayoutKind.Sequential, Pack = 4)]
	[ComConversionLoss]
	public struct tagPROPBAG2
	{
		public uint dwType;

		public ushort vt;

		[ComConversionLoss]
		[ComAliasName("WebKit.wireCLIPFORMAT")]
		public IntPtr cfType;

		public uint dwHint;

		[MarshalAs(UnmanagedType.LPWStr)]
		public string pstrName;

		public Guid clsid;
	}
}
