/*
 * Internal enum with five values; declaration order numbers them 0 through 4.
 */
namespace App.Ribbon.Common;

internal enum ProcessStage
{
	Value0,
	Value1,
	Value2,
	Value3,
	Value4
}
