/*
 * Scroll bar model. It exposes Minimum, Maximum, Value, VisibleValue and LargeChange, along with
 * right-to-left mode, kind, painter, view info and look-and-feel. Methods report whether scrolling
 * is enabled and give the bar's width and height. The bar is repositioned either from a plain
 * rectangle or from a ScrollBarLocation.
 */
using System.Drawing;
using System.Windows.Forms;
using App.LookAndFeel;
using App.Scheduling;

namespace App.Ribbon.Popups;

public interface IScrollable
{
	RightToLeft RightToLeft { get; }

	int LargeChange { get; }

	int Maximum { get; }

	int Minimum { get; }

	ScrollBarKind ScrollBarType { get; }

	ScrollBarPainter Painter { get; }

	int VisibleValue { get; }

	int Value { get; }

	ScrollBarViewInfo ViewInfo { get; }

	ControlLookAndFeel LookAndFeel { get; }

	bool IsScrollEnabled();

	int GetWidth();

	int GetHeight();

	void UpdateBounds(Rectangle bounds);

	/// <summary>
	/// Location is given as ScrollBarLocation, while UpdateBounds takes a plain rectangle.
	/// </summary>
	void UpdateLocation(ScrollBarLocation location);
}
