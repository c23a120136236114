/*
 * Popup contract: close it, expose its window control, or try to show it at a point.
 */
using System.Drawing;
using System.Windows.Forms;

namespace App.Popups
{
	public interface IPopup
	{
		void Close();

		Control PopupWindow { get; }

		bool TryShowPopup(Control control, Point location);
	}
}
