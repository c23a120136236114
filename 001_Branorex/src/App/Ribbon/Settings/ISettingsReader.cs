/*
 * Query takes a caption and a SettingsAction and returns a boolean.
 */
namespace App.Ribbon.Settings;

internal interface ISettingsReader
{
	bool Query(string caption, SettingsAction action);
}
