/*
 * Three toggle values, numbered 0 to 2 by declaration order.
 */
namespace App.Ribbon.Common;

public enum ToggleMode
{
	Value0,
	Value1,
	Value2
}
