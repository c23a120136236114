/*
 * Declares a public class with no fields, properties or methods.
 */
namespace App.Events
{
	public class DropDownItemCollection
	{
	}
}
