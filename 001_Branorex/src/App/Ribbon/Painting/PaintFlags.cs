/*
 * Bit flags 1, 2, 4 and 8, with None as zero and no combined member.
 */
using System;

namespace App.Ribbon.Painting;

[Flags]
public enum PaintFlags
{
	None = 0,
	Flag1 = 1,
	Flag2 = 2,
	Flag4 = 4,
	Flag8 = 8
}
