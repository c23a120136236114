/*
 * Internal enum with four settings actions, numbered 0 through 3.
 */
namespace App.Ribbon.Settings;

internal enum SettingsAction
{
	Value0,
	Value1,
	Value2,
	Value3
}
