/*
 * Keyboard handler hidden from COM. It attaches to and detaches from a Control60, receives key
 * events, can reset and supplies a MenuModel.
 */
using System.Windows.Forms;
using App.Menus;
using App.Controls;

namespace App.KeyHandling
{
	[System.Runtime.InteropServices.ComVisible(false)]
	public interface IKeyHandler
	{
		void OnKeyDown(KeyEventArgs e);

		void OnKeyUp(KeyEventArgs e);

		void OnKeyPress(KeyPressEventArgs e);

		void Reset();

		void Attach(Control60 control);

		void Detach(Control60 control);

		MenuModel GetMenuModel();
	}
}
