/*
 * Flags where ReadWrite (3) is Read (1) OR Write (2), and None is 0.
 */
using System;

namespace App.Utilities
{
	[Flags]
	internal enum ViewFlags
	{
		None = 0,
		Read = 1,
		Write = 2,
		ReadWrite = 3
	}
}
