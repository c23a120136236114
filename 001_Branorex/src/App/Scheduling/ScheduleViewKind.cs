/*
 * Five schedule view kinds, numbered 0 through 4 in declaration order.
 */
namespace App.Scheduling;

public enum ScheduleViewKind
{
	Value0,
	Value1,
	Value2,
	Value3,
	Value4
}
