/*
 * Pairs a context flag with the union u, packed at 4 bytes.
 */
using System.Runtime.InteropServices;

namespace WebKit
{
	[StructLayout(LayoutKind.Sequential, Pack = 4)]
	public struct _userCLIPFORMAT
	{
		public int fContext;

		public __MIDL_IWinTypes_0001 u;
	}
}
