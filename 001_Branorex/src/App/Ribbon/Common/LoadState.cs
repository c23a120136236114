/*
 * Internal enum with three values, numbered 0, 1 and 2 by declaration order.
 */
namespace App.Ribbon.Common;

internal enum LoadState
{
	Value0,
	Value1,
	Value2
}
