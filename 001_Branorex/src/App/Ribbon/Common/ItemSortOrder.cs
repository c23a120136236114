/*
 * Three sort-order values, numbered 0, 1 and 2 by declaration order.
 */
namespace App.Ribbon.Common;

public enum ItemSortOrder
{
	Value0,
	Value1,
	Value2
}
