/*
 * Menu hidden from COM that exposes its model, tracks a position and raises WndProc with the
 * message passed by reference.
 */
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace App.PopupMenus
{
	[ComVisible(false)]
	internal interface IWndProcMenu
	{
		void TrackPosition(Point location);

		event MessageHandler WndProc;

		PopupMenuModel Menu { get; }
	}
}
