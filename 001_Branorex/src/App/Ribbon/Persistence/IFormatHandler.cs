/*
 * Hidden from COM. Tests whether it can apply to a FormatElement, given a name and a start index,
 * and applies itself to a FormatElement.
 */
using System.Runtime.InteropServices;
using App.Ribbon.Common;

namespace App.Ribbon.Persistence;

[ComVisible(false)]
internal interface IFormatHandler
{
	bool CanApply(FormatElement element, string name, int startIndex);

	void Apply(FormatElement element);
}
