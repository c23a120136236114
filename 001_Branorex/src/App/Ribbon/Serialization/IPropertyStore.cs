namespace App.Ribbon.Serialization;

internal interface IPropertyStore
{
	/// <summary>
	/// SetValue returns a Class1859 result, not void.
	/// </summary>
	Class1859 SetValue(string name, object value);

	/// <summary>
	/// Reads take an int level alongside the name.
	/// </summary>
	object GetValue(string name, int quittingLevel);

	void Reset();
}
