/*
 * Storage medium union followed by pUnkForRelease, which is marshaled as an IUnknown interface
 * pointer.
 */
using System.Runtime.InteropServices;

namespace WebKit
{
	[StructLayout(LayoutKind.Sequential, Pack = 4)]
	public struct _userSTGMEDIUM
	{
		public _STGMEDIUM_UNION __MIDL_0003;

		[MarshalAs(UnmanagedType.IUnknown)]
		public object pUnkForRelease;
	}
}
