/*
 * Point made of two signed 32-bit coordinates in sequential layout.
 */
using System.Runtime.InteropServices;

namespace WebKit
{
	[StructLayout(LayoutKind.Sequential, Pack = 4)]
	public struct tagPOINT
	{
		public int x;

		public int y;
	}
}
