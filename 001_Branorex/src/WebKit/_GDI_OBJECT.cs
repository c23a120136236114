/*
 * Pairs an object type code with the union u, packed at 4 bytes.
 */
using System.Runtime.InteropServices;

namespace WebKit
{
	[StructLayout(LayoutKind.Sequential, Pack = 4)]
	public struct _GDI_OBJECT
	{
		public uint ObjectType;

		public __MIDL_IAdviseSink_0002 u;
	}
}
