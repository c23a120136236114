/*
 * Tab control contract: page access through PageCount and GetPage, layout data through bounds,
 * header placement, view info and a painter, plus page removal, recalculation, setting new bounds
 * and translating points into page coordinates.
 */
using System.Drawing;
using App.Filtering;
using App.TabViews;
using App.LookAndFeel;
using App.Codes;
using System.Windows.Forms;

namespace App.Tabs
{
	public interface ITabControl
	{
		int PageCount { get; }

		ITabPage GetPage(int index);

		TabView View { get; }

		Rectangle Bounds { get; }

		HeaderLocation HeaderLocation { get; }

		HeaderOrientation HeaderOrientation { get; }

		object Images { get; }

		TabPainter GetPainter();

		TabViewInfo ViewInfo { get; }

		Control OwnerControl { get; }

		LookAndFeelSettings LookAndFeel { get; }

		void RemovePage(ITabPage page);

		void Recalculate();

		void SetBounds(Rectangle bounds);

		Point PointToPage(Point point);
	}
}
