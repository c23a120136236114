/*
 * Two visual directions, 0 and 1, in declaration order.
 */
namespace App.Ribbon.Visual;

public enum VisualDirection
{
	Value0,
	Value1
}
