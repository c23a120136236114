/*
 * Three settings scopes, numbered 0 to 2 by declaration order.
 */
namespace App.Ribbon.Settings;

public enum SettingsScope
{
	Value0,
	Value1,
	Value2
}
