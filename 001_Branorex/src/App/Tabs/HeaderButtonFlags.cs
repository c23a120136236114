/*
 * Bit flags meant to be combined, so Left | Hover is 5 and Extra alone sets 2048.
 */
using System;

namespace App.Tabs
{
	[Flags]
	public enum HeaderButtonFlags
	{
		None = 0,
		Left = 1,
		Right = 2,
		Hover = 4,
		Extra = 2048
	}
}
