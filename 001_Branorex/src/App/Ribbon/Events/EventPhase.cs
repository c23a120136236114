/*
 * Two values; Value0 is 0 and Value1 is 1 by declaration order.
 */
namespace App.Ribbon.Events;

public enum EventPhase
{
	Value0,
	Value1
}
