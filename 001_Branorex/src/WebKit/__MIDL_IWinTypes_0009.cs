/*
 * Explicit union: hInproc and hRemote share offset zero, so writing one overwrites the other.
 */
using System.Runtime.InteropServices;

namespace WebKit
{
	[StructLayout(LayoutKind.Explicit, Pack = 4)]
	public struct __MIDL_IWinTypes_0009
	{
		[FieldOffset(0)]
		public int hInproc;

		[FieldOffset(0)]
		public int hRemote;
	}
}
