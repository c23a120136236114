/*
 * Point with signed 32-bit x and y, laid out sequentially.
 */
using System.Runtime.InteropServices;

namespace WebKit
{
	[StructLayout(LayoutKind.Sequential, Pack = 4)]
	public struct _POINTL
	{
		public int x;

		public int y;
	}
}
