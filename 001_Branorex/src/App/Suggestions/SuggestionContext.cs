/*
 * Declares a public class with no fields, properties or methods.
 */
namespace App.Suggestions
{
	public class SuggestionContext
	{
	}
}
