using App.Ribbon.Persistence;

namespace App.Ribbon.Serialization;

internal interface IPropertyHandler
{
	/// <summary>
	/// Setting uses PropertySetEventArgs while getting uses PropertyAccessEventArgs; the two argument types differ.
	/// </summary>
	void SetValue(string id, PropertySetEventArgs value);

	object GetValue(string id, PropertyAccessEventArgs value);
}
