/*
 * Receives a PopupForm through its single SetPopupForm method.
 */
using App.ChangeNotification;

namespace App.Ribbon.Popups;

internal interface IPopupHelper
{
	void SetPopupForm(PopupForm value);
}
