/*
 * Tests whether a point, or a native window handle, belongs to the implementer.
 */
using System.Drawing;

namespace App.Ribbon.Hosting;

internal interface IHitTestable
{
	bool Contains(Point point);

	bool ContainsHandle(System.IntPtr handle);
}
