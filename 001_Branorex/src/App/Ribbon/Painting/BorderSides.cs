/*
 * Bit flags running from 2 to 16. All is 2 + 4 + 8 + 16 = 30 (0x1E), and three named members
 * combine pairs of these bits.
 */
using System;

namespace App.Ribbon.Painting;

[Flags]
public enum BorderSides
{
	None = 0,
	Flag2 = 2,
	Flag4 = 4,
	Flag8 = 8,
	Flag16 = 0x10,
	All = 0x1E,
	Flag2And4 = 6,
	Flag8And16 = 0x18,
	Flag2And16 = 0x12
}
