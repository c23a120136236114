/*
 * Six notification kinds, numbered 0 through 5 in declaration order.
 */
namespace App.Ribbon.Notifications;

public enum NotificationKind
{
	Value0,
	Value1,
	Value2,
	Value3,
	Value4,
	Value5
}
