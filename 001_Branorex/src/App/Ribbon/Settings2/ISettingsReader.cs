namespace App.Ribbon.Settings2;

internal interface ISettingsReader
{
	/// <summary>
	/// Each query pairs a caption with one SettingsAction.
	/// </summary>
	bool Query(string caption, SettingsAction action);
}
