/*
 * Holds a settable IPopupHelper reference through the PopupHelper property.
 */
namespace App.Ribbon.Popups;

internal interface IPopupHelperHolder
{
	IPopupHelper PopupHelper { get; set; }
}
