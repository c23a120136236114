/*
 * Context flag plus union u; unlike most structs here it uses 8-byte packing.
 */
using System.Runtime.InteropServices;

namespace WebKit
{
	[StructLayout(LayoutKind.Sequential, Pack = 8)]
	public struct _userHBITMAP
	{
		public int fContext;

		public __MIDL_IWinTypes_0007 u;
	}
}
