/*
 * Context flag and union u in sequential layout with 8-byte packing.
 */
using System.Runtime.InteropServices;

namespace WebKit
{
	[StructLayout(LayoutKind.Sequential, Pack = 8)]
	public struct _userHMETAFILEPICT
	{
		public int fContext;

		public __MIDL_IWinTypes_0005 u;
	}
}
