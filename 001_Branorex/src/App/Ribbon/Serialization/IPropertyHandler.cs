using App.Ribbon.Persistence;

namespace App.Ribbon.Serialization;

internal interface IPropertyHandler
{
	/// <summary>
	/// Setting uses EventArgs123 while getting uses EventArgs122; the two argument types differ.
	/// </summary>
	void SetValue(string id, EventArgs123 value);

	object GetValue(string id, EventArgs122 value);
}
