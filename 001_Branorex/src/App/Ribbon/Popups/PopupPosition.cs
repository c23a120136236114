/*
 * Uses each value from 0 to 9 exactly once. Value2 and Value3 implicitly follow Value1 = 4, so
 * they become 5 and 6.
 */
namespace App.Ribbon.Popups;

public enum PopupPosition
{
	Value0,
	Value1 = 4,
	Value2,
	Value3,
	Value4 = 2,
	Value5 = 1,
	Value6 = 3,
	Value7 = 7,
	Value8 = 8,
	Value9 = 9
}
