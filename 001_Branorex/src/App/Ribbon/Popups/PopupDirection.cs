/*
 * Two popup directions, 0 and 1, in declaration order.
 */
namespace App.Ribbon.Popups;

public enum PopupDirection
{
	Value0,
	Value1
}
