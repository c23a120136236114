/*
 * Hidden from COM. Offers BeginLayout and EndLayout calls, raises layout changes with
 * LayoutChangedEventArgs, and sets tooltip text.
 */
using System.Runtime.InteropServices;
using App.Ribbon.Common;

namespace App.Ribbon.Persistence;

[ComVisible(false)]
internal interface ILayoutStorage
{
	void BeginLayout();

	void EndLayout();

	void RaiseLayoutChanged(LayoutChangedEventArgs e);

	void SetToolTip(string tooltipText);
}
