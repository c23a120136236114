/*
 * Produces a string for a SuggestionItem under a given SuggestionState.
 */
namespace App.Suggestions
{
	public delegate string SuggestionTextGetter(SuggestionState state, SuggestionItem suggestItem);
}
