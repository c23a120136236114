/*
 * Single-method contract that performs its work against a SuggestionContext.
 */
namespace App.Suggestions
{
	internal interface ISuggestionApplier
	{
		void Apply(SuggestionContext context);
	}
}
