/*
 * Checks the thumbnail renderers against hand-worked geometry. One test draws a row and column
 * layout into a 100 by 100 bitmap and samples the pixels where each cell's top line should fall.
 * One arranges three cells in a row and checks their computed lefts and widths. One draws a page
 * with a menu and a header and checks each region's red channel against the ends of its theme
 * gradient.
 */
using System.Drawing;
using App.Delegates;
using Branorex.Business.Document.ThumbnailView;
using Branorex.Business.Document.ThumbnailView.Views;
using Branorex.Business.Layout;
using Xunit;

namespace Branorex.Tests.Document
{
	public class ThumbnailTests
	{
		/// <summary>
		/// Colour each cell's top line is expected to have; nearby pixels off that line must not
		/// match it.
		/// </summary>
		private static readonly Color TextLineColor = Color.FromArgb(255, 165, 182, 209);

		/// <summary>
		/// The first row takes 40 of the 100 pixels, and inside it the first column takes 25. So x
		/// 10 lies in the first cell and x 60 in the second. The second row starts at y 40, so its
		/// line sits at 42 where the first row's sits at 2. The check at y 3 shows the line at x 10
		/// is a single pixel tall.
		/// </summary>
		[Fact]
		public void LayoutThumbnailDrawsRowsAndCellsByTheirShares()
		{
			var columns = new ColumnLayout();
			columns.Add(new Column { Width = 25 });
			columns.Add(new Column());
			var rows = new RowLayout();
			rows.Add(new Row { Height = 40, Layout = columns });
			var single = new ColumnLayout();
			single.Add(new Column());
			rows.Add(new Row { Layout = single });

			using (Bitmap bitmap = new ThumbnailDocument().DrawLayout(rows, new Size(100, 100)))
			{
				Assert.Equal(TextLineColor, bitmap.GetPixel(10, 2));
				Assert.Equal(TextLineColor, bitmap.GetPixel(60, 2));
				Assert.Equal(TextLineColor, bitmap.GetPixel(50, 42));
				Assert.NotEqual(TextLineColor, bitmap.GetPixel(10, 3));
			}
		}

		/// <summary>
		/// The 40% cell gets 80 of the 200 pixels, starting at x 10, and the remaining 120 split
		/// evenly at 60 each, so the next cells start at 90 and 150. The 5px left margin lies
		/// inside the second cell's box: its real left is 90 + 5 and its real width 60 - 5, while
		/// the height stays the row's full 50.
		/// </summary>
		[Fact]
		public void ArrangeTakesPercentagesAndSharesTheRest()
		{
			var document = new ThumbnailDocument();
			var row = (GlyphView)document.CreateGlyph("LayoutRow");
			var first = (GlyphView)row.AppendChild(document.CreateGlyph("LayoutCell"));
			var second = (GlyphView)row.AppendChild(document.CreateGlyph("LayoutCell"));
			var third = (GlyphView)row.AppendChild(document.CreateGlyph("LayoutCell"));
			first.Style.Width = "40%";
			second.Style.SetProperty("margin-left", "5px");

			row.Arrange(new Rectangle(10, 20, 200, 50));

			Assert.IsType<LayoutCellView>(first);
			Assert.Equal(new[] { 10, 90, 150 }, new[] { first.Left, second.Left, third.Left });
			Assert.Equal(new[] { 80, 60, 60 }, new[] { first.Width, second.Width, third.Width });
			Assert.Equal(95, second.RealLeft);
			Assert.Equal(55, second.RealWidth);
			Assert.Equal(50, third.RealHeight);
		}

		[Fact]
		public void PageDrawsItsGradientUnderTheHeaderAndTheMenu()
		{
			var document = new ThumbnailDocument();
			var page = (GlyphView)document.CreateGlyph("Page");
			var menu = (GlyphView)page.AppendChild(document.CreateGlyph("Menu"));
			page.AppendChild(document.CreateGlyph("Header"));
			page.Arrange(new Rectangle(0, 0, 40, 40));
			// Set after Arrange, so drawing uses a 10 pixel menu: y 5 falls in the menu, y 15 on
			// the page itself and y 30 in the header. Each check compares only the red channel
			// against that gradient's two ends.
			menu.Height = 10;

			using (var bitmap = new Bitmap(40, 40))
			{
				using (Graphics graphics = Graphics.FromImage(bitmap))
				{
					page.DrawThumbnail(graphics, bitmap.Size);
				}

				Color pageColor = bitmap.GetPixel(20, 15);
				Color menuColor = bitmap.GetPixel(24, 5);
				Color headerColor = bitmap.GetPixel(20, 30);
				Assert.InRange(pageColor.R, ThemeColors.ViewColors.PageEndGradientColor.R, 255);
				Assert.InRange(menuColor.R, ThemeColors.ViewColors.EndMenuGradientColor.R, ThemeColors.ViewColors.BeginMenuGradientColor.R);
				Assert.InRange(headerColor.R, ThemeColors.ViewColors.EndGradientColor.R, ThemeColors.ViewColors.BeginGradientColor.R);
			}
		}
	}
}
