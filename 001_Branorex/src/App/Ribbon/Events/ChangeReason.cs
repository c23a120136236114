/*
 * Four change-reason values, numbered 0 through 3 in declaration order.
 */
namespace App.Ribbon.Events;

public enum ChangeReason
{
	Value0,
	Value1,
	Value2,
	Value3
}
