/*
 * Storage medium record: a tymed code followed by the union u.
 */
using System.Runtime.InteropServices;

namespace WebKit
{
	[StructLayout(LayoutKind.Sequential, Pack = 4)]
	public struct _STGMEDIUM_UNION
	{
		public uint tymed;

		public __MIDL_IAdviseSink_0003 u;
	}
}
