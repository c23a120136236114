/*
 * Exposes a WebKitNet DomRange through SelectedRangeAfterApply.
 */
using WebKitNet;

namespace App.Selection
{
	internal interface ISelectionRangeSource
	{
		DomRange SelectedRangeAfterApply { get; }
	}
}
