/*
 * Two popup shadow modes, 0 and 1, in declaration order.
 */
namespace App.Ribbon.Popups;

public enum PopupShadowMode
{
	Value0,
	Value1
}
