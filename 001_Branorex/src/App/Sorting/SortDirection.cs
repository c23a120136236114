/*
 * Three public sort values with defaults zero, one and two.
 */
namespace App.Sorting
{
	public enum SortDirection
	{
		Value0,
		Value1,
		Value2
	}
}
