using App.Ribbon.Persistence;

namespace App.Ribbon.Serialization;

internal interface IPropertyAccessor
{
	/// <summary>
	/// All three calls take the same id and EventArgs122 pair.
	/// </summary>
	void BeforeAccess(string id, EventArgs122 value);

	bool CanAccess(string id, EventArgs122 value);

	void AfterAccess(string id, EventArgs122 value);
}
