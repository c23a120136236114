/*
 * Per-item counterpart that takes a SuggestionItemContext in place of a SuggestionContext.
 */
namespace App.Suggestions
{
	internal interface ISuggestionApplierForItem
	{
		void Apply(SuggestionItemContext context);
	}
}
