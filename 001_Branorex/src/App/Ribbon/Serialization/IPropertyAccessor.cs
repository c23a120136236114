using App.Ribbon.Persistence;

namespace App.Ribbon.Serialization;

internal interface IPropertyAccessor
{
	/// <summary>
	/// All three calls take the same id and PropertyAccessEventArgs pair.
	/// </summary>
	void BeforeAccess(string id, PropertyAccessEventArgs value);

	bool CanAccess(string id, PropertyAccessEventArgs value);

	void AfterAccess(string id, PropertyAccessEventArgs value);
}
