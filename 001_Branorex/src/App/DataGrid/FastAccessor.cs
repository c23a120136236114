/*
 * Declares a public class with no fields, properties or methods.
 */
namespace App.DataGrid
{
	public class FastAccessor
	{
	}
}
