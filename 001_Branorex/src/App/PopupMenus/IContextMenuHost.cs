/*
 * Popup owner that shows a PopupMenuModel at a point on a control and returns an object.
 */
using System.Drawing;
using System.Windows.Forms;

namespace App.PopupMenus
{
	internal interface IContextMenuHost : IPopupOwner
	{
		object ShowPopupMenu(PopupMenuModel menu, Control control, Point location);
	}
}
