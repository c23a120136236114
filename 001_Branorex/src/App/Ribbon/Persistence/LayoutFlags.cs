/*
 * Bit flags 1 through 16, each a single bit, with None as zero.
 */
using System;

namespace App.Ribbon.Persistence;

[Flags]
internal enum LayoutFlags
{
	None = 0,
	Flag1 = 1,
	Flag2 = 2,
	Flag4 = 4,
	Flag8 = 8,
	Flag16 = 16
}
