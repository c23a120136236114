/*
 * Five popup border styles, numbered 0 through 4 in declaration order.
 */
namespace App.Ribbon.Popups;

public enum PopupBorderStyle
{
	Value0,
	Value1,
	Value2,
	Value3,
	Value4
}
