namespace App.Ribbon.Serialization;

internal interface IPropertyStore
{
	/// <summary>
	/// SetValue returns a PropertySetResult result, not void.
	/// </summary>
	PropertySetResult SetValue(string name, object value);

	/// <summary>
	/// Reads take an int level alongside the name.
	/// </summary>
	object GetValue(string name, int quittingLevel);

	void Reset();
}
