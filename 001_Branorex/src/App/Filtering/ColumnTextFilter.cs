/*
 * Predicate taking a filter column and a text and returning a boolean result.
 */
namespace App.Filtering
{
	internal delegate bool ColumnTextFilter(FilterColumn column, string text);
}
