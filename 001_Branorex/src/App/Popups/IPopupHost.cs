/*
 * Host that attaches to and detaches from native window handles, registers and removes popups, and
 * takes part in message handling, visibility changes and popup display through methods that return
 * a bool.
 */
using System;
using System.Windows.Forms;

namespace App.Popups
{
	public interface IPopupHost
	{
		bool SetVisibleCore(Control control, bool visible);

		bool ShowPopupAt(Control control, IntPtr handle, bool value);

		bool WndProc(ref Message message);

		bool IsDummy { get; }

		void AttachHandle(IntPtr handle);

		void AddPopup(IPopup popup);

		void RemovePopup(IPopup popup);

		void DetachHandle(IntPtr handle);
	}
}
