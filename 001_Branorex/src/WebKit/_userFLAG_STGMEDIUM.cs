/*
 * Wraps a user storage medium together with context flags and an ownership-passing flag.
 */
using System.Runtime.InteropServices;

namespace WebKit
{
	[StructLayout(LayoutKind.Sequential, Pack = 4)]
	public struct _userFLAG_STGMEDIUM
	{
		public int ContextFlags;

		public int fPassOwnership;

		public _userSTGMEDIUM Stgmed;
	}
}
