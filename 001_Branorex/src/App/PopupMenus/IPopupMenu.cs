/*
 * Popup that can also show without an owner and raises Popup and CloseUp events.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace App.PopupMenus
{
	internal interface IPopupMenu : IPopupBase
	{
		void Show(Control control, Point location);

		event EventHandler Popup;

		event EventHandler CloseUp;
	}
}
