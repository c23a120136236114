/*
 * Filter predicate that takes a controller row, its value and its text, and returns a bool
 * decision.
 */
namespace App.DataGrid
{
	public delegate bool ValueFilterHandler(int controllerRow, object value, string text);
}
