/*
 * Four popup animation values, numbered 0 through 3 in declaration order.
 */
namespace App.Ribbon.Popups;

public enum PopupAnimation
{
	Value0,
	Value1,
	Value2,
	Value3
}
