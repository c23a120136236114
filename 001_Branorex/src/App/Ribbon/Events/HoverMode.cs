/*
 * Two hover-mode values, 0 and 1, in declaration order.
 */
namespace App.Ribbon.Events;

public enum HoverMode
{
	Value0,
	Value1
}
