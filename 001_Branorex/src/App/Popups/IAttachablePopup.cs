/*
 * Popup that can also have controls attached to it and detached from it.
 */
using System.Windows.Forms;

namespace App.Popups
{
	internal interface IAttachablePopup : IPopup
	{
		void AttachControl(Control control);

		void DetachControl(Control control);
	}
}
