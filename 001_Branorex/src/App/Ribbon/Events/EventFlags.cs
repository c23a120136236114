/*
 * Bit flags in which All is 0xF, the union of 1, 2, 4 and 8.
 */
using System;

namespace App.Ribbon.Events;

[Flags]
internal enum EventFlags
{
	None = 0,
	Flag1 = 1,
	Flag2 = 2,
	Flag4 = 4,
	Flag8 = 8,
	All = 0xF
}
