/*
 * Text view that also reports the FilterControl it belongs to.
 */
using App.TextLayout;

namespace App.Filtering
{
	internal interface IFilterOwner : ITextView
	{
		FilterControl Owner { get; }
	}
}
