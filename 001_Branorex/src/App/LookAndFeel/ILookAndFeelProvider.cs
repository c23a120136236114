/*
 * Supplies look-and-feel settings and an IgnoreChildren flag, and is hidden from COM.
 */
using System.Runtime.InteropServices;

namespace App.LookAndFeel
{
	[ComVisible(false)]
	internal interface ILookAndFeelProvider
	{
		LookAndFeelSettings LookAndFeel { get; }

		bool IgnoreChildren { get; }
	}
}
