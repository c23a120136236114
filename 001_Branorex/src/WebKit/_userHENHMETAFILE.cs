/*
 * Context flag plus union u, laid out with 8-byte packing.
 */
using System.Runtime.InteropServices;

namespace WebKit
{
	[StructLayout(LayoutKind.Sequential, Pack = 8)]
	public struct _userHENHMETAFILE
	{
		public int fContext;

		public __MIDL_IWinTypes_0006 u;
	}
}
