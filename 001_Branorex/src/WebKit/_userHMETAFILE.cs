/*
 * Pairs a context flag with union u under 8-byte packing.
 */
using System.Runtime.InteropServices;

namespace WebKit
{
	[StructLayout(LayoutKind.Sequential, Pack = 8)]
	public struct _userHMETAFILE
	{
		public int fContext;

		public __MIDL_IWinTypes_0004 u;
	}
}
