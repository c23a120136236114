/*
 * Draws a horizontal row's thumbnail by letting each child draw in order. Before each cell child
 * draws, it tells that cell whether to use the lighter stripe color. Afterwards it can draw a
 * vertical rule midway between each pair of neighbouring children.
 */
using System.Drawing;

namespace Branorex.Business.Document.ThumbnailView.Views
{
	public sealed class LayoutRowView : GlyphView
	{
		private bool _darkenFirstColumn;
		public bool DarkenFirstColumn
		{
			get { return _darkenFirstColumn; }
			set { _darkenFirstColumn = value; }
		}

		private bool _verticalSeparators;
		public bool VerticalSeparators
		{
			get { return _verticalSeparators; }
			set { _verticalSeparators = value; }
		}

		public LayoutRowView(Document document)
			: base(document, "LayoutRow")
		{
		    VerticalSeparators = false;
            Direction = Direction.Horizontal;
		    DarkenFirstColumn = false;
		}

		public override void DrawThumbnail(Graphics graphics, Size availableRect)
		{
			int cellCount = 0;

			foreach (Glyph glyph in ChildGlyphs)
			{
				GlyphView glyphView = (GlyphView)glyph;
				LayoutCellView cell;

				cell = glyphView as LayoutCellView;
				
				if (cell != null)
				{
				    // With DarkenFirstColumn set, the first LayoutCellView keeps the dark color
				    // and every later cell is lightened; otherwise no cell is lightened. This must
				    // happen before the cell draws, because LayoutCellView reads Lighten while
				    // drawing.
				    cell.Lighten = DarkenFirstColumn && (cellCount++ > 0);
				}

				glyphView.DrawThumbnail(graphics, availableRect);
			}

			if (VerticalSeparators)
			{
				DrawVerticalSeparators(graphics);
			}
		}

		private void DrawVerticalSeparators(Graphics graphics)
		{
            Color separatorColor =
                ComputedStyle.GetPropertyValue(Business.Document.Style.GlyphStyleProperty.BorderRightColor).GetColorValue();

			using (Pen pen = new Pen(separatorColor, 1f))
			{
				for (int index = 0; index < ChildGlyphs.Count - 1; index++)
				{
					GlyphView prev = (GlyphView)ChildGlyphs[index];
					GlyphView next = (GlyphView)ChildGlyphs[index + 1];

					int prevLeft = prev.RealLeft + prev.RealWidth;
					int nextLeft = next.RealLeft;

					// The rule sits midway across the gap, e.g. a right edge at 50 and a next left
					// at 54 give x 52. It spans the left child's height.
					int center = (prevLeft + nextLeft) >> 1;

					int top = prev.RealTop;
					int height = prev.RealHeight;

					graphics.DrawLine(pen, center, top, center, top + height);
				}
			}
		}
	}
}
