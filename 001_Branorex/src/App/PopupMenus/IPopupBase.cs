/*
 * Popup contract: a Visible flag, Show with an owner, control and point, and Hide.
 */
using System.Drawing;
using System.Windows.Forms;

namespace App.PopupMenus
{
	internal interface IPopupBase
	{
		bool Visible { get; }

		void Show(IPopupOwner owner, Control control, Point location);

		void Hide();
	}
}
