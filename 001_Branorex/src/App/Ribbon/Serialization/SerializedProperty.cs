/*
 * Declares a public class with no fields, properties or methods.
 */
namespace App.Ribbon.Serialization
{
	public class SerializedProperty
	{
	}
}
