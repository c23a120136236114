/*
 * Returns a ToolTipInfo for a point and reports ShowToolTips; the interface is hidden from COM.
 */
using System.Drawing;
using System.Runtime.InteropServices;

namespace App.Ribbon.Common;

[ComVisible(false)]
public interface IToolTipProvider
{
	ToolTipInfo GetToolTip(Point point);

	bool ShowToolTips { get; }
}
