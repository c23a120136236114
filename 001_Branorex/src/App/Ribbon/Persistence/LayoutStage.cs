/*
 * Six layout stages, numbered 0 through 5 in declaration order.
 */
namespace App.Ribbon.Persistence;

internal enum LayoutStage
{
	Value0,
	Value1,
	Value2,
	Value3,
	Value4,
	Value5
}
