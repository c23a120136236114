/*
 * Internal enum with three update kinds, numbered 0 to 2.
 */
namespace App.Ribbon.Items;

internal enum ItemsUpdateKind
{
	Value0,
	Value1,
	Value2
}
