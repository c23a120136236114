/*
 * Six ordered levels; members carry only their default values, zero through five.
 */
namespace App.Accessibility
{
	internal enum AccessibilityLevel
	{
		Value0,
		Value1,
		Value2,
		Value3,
		Value4,
		Value5
	}
}
