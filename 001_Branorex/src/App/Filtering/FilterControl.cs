/*
 * Declares a public class with no fields, properties or methods.
 */
namespace App.Filtering
{
	public class FilterControl
	{
	}
}
