/*
 * Displays a menu model at a point, clones itself for another form, and closes.
 */
using System.Drawing;
using System.Windows.Forms;
using App.Menus;

namespace App.PopupMenus
{
	public interface IPopupOwner
	{
		void Display(PopupMenuModel menu, Control control, Point location);

		IPopupOwner Clone(Form form);

		void Close();
	}
}
