/*
 * Two values; default numbering makes Value0 0 and Value1 1.
 */
namespace App.Ribbon.Common;

public enum FlowDirectionKind
{
	Value0,
	Value1
}
