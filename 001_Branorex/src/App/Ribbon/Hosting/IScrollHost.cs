/*
 * Scroll container contract. It scrolls by horizontal and vertical offsets, refreshes scroll bars
 * and layout, exposes a canvas control, and reports whether a scroll bar hit is external.
 */
using System.Windows.Forms;

namespace App.Ribbon.Hosting;

public interface IScrollHost
{
	void ScrollHorizontally(int offset);

	void ScrollVertically(int offset);

	void UpdateScrollBars();

	void RefreshLayout();

	Control Canvas { get; }

	bool IsHitScrollBarExternal { get; }
}
