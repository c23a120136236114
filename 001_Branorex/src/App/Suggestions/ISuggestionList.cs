/*
 * Named, countable, enumerable set of SuggestionItem values, with lookup by name and an
 * IgnoreForRandom flag.
 */
using System.Collections;
using System.Collections.Generic;

namespace App.Suggestions
{
	public interface ISuggestionList : IEnumerable, IEnumerable<SuggestionItem>
	{
		string Name { get; }

		int Count { get; }

		SuggestionItem GetItem(string name);

		bool IgnoreForRandom { get; }
	}
}
