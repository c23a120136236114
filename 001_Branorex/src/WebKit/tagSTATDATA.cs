/*
 * Advise record holding a FORMATETC, advise flags, an IAdviseSink interface and a connection id.
 */
using System.Runtime.InteropServices;

namespace WebKit
{
	[StructLayout(LayoutKind.Sequential, Pack = 4)]
	public struct tagSTATDATA
	{
		public tagFORMATETC formatetc;

		public uint advf;

		[MarshalAs(UnmanagedType.Interface)]
		public IAdviseSink pAdvSink;

		public uint dwConnection;
	}
}
