/*
 * Width cx and height cy as signed 32-bit integers.
 */
using System.Runtime.InteropServices;

namespace WebKit
{
	[StructLayout(LayoutKind.Sequential, Pack = 4)]
	public struct tagSIZE
	{
		public int cx;

		public int cy;
	}
}
