/*
 * Predicate testing one SuggestionItem against a SuggestionState.
 */
namespace App.Suggestions
{
	public delegate bool SuggestionMatcher(SuggestionState state, SuggestionItem suggestItem);
}
