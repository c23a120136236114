/*
 * Draws a layout cell's thumbnail in three steps. Unless a LayoutRowView sits among its children,
 * it first paints its own box in an offscreen bitmap, either filled white or striped with thin
 * lines. Each child then draws on top of it, and when enabled a horizontal rule is drawn midway
 * between neighbouring children. LayoutRowView sets Lighten on each cell just before drawing it,
 * which picks the stripe color.
 */
using System.Drawing;
using System.Drawing.Drawing2D;

namespace Branorex.Business.Document.ThumbnailView.Views
{
	public sealed class LayoutCellView : GlyphView
	{
		private static Color TextColor
		{
			get { return Color.FromArgb(255, 165, 182, 209); }
		}

		private static Color LightTextColor
		{
			get { return Color.FromArgb(255, 209, 220, 237); }
		}

		private bool _darken;
		/// <summary>
		/// DrawBorder reads this when it picks the stripe color: true selects LightTextColor and
		/// false selects TextColor.
		/// </summary>
		public bool Lighten
		{
			get { return _darken; }
			set { _darken = value; }
		}

		private bool _drawInnerText;
		public bool DrawInnerText
		{
			get { return _drawInnerText; }
			set { _drawInnerText = value; }
		}

		private bool _horizontalSeparators;
		public bool HorizontalSeparators
		{
			get { return _horizontalSeparators; }
			set { _horizontalSeparators = value; }
		}

        private bool _isOdd;
        public bool IsOdd
        {
            get { return _isOdd; }
            set { _isOdd = value; }
        }

		public LayoutCellView(Document document)
			: base(document, "LayoutCell")
		{
			// Cells draw stripes by default. Turning this off makes DrawBorder fill the cell white
			// instead.
			DrawInnerText = true;
		}

		public override void DrawThumbnail(Graphics graphics, Size availableRect)
		{
			// This is set as soon as any one child is a LayoutRowView, so a single row among the
			// children is enough to skip this cell's own border.
			bool allChildViewsAreRows = false;

			foreach (Glyph glyph in ChildGlyphs)
			{
				if (glyph is LayoutRowView)
				{
					allChildViewsAreRows = true;
					break;
				}
			}

			if (!allChildViewsAreRows)
			{
				DrawBorder(graphics);
			}

			foreach (Glyph glyph in ChildGlyphs)
			{
				GlyphView glyphView = (GlyphView)glyph;

				glyphView.DrawThumbnail(graphics, availableRect);
			}

            if (HorizontalSeparators)
			{
				DrawHorizontalSeparators(graphics);
			}
		}

		private void DrawHorizontalSeparators(Graphics graphics)
		{
            Color separatorColor =
                ComputedStyle.GetPropertyValue(Business.Document.Style.GlyphStyleProperty.BorderBottomColor).GetColorValue();

			using (Pen pen = new Pen(separatorColor, 1f))
			{
				// The loop stops one short of the end, so N children get N-1 rules. With zero or
				// one child nothing is drawn.
				for (int index = 0; index < ChildGlyphs.Count - 1; index++)
				{
					GlyphView prev = (GlyphView)ChildGlyphs[index];
					GlyphView next = (GlyphView)ChildGlyphs[index + 1];

					int prevBottom = prev.RealTop + prev.RealHeight;
					int nextTop = next.RealTop;

					// The rule goes halfway across the gap, e.g. prevBottom 20 and nextTop 25 give
					// center 22. It spans the upper child's width.
					int center = (prevBottom + nextTop) >> 1;

					int left = prev.RealLeft;
					int width = prev.RealWidth;

					graphics.DrawLine(pen,
						left, center,
						left + width, center);
                }
			}
		}

		private void DrawBorder(Graphics graphics)
		{
			// The size is clamped to at least 1x1 because a Bitmap cannot be created with a zero
			// or negative size.
			Size size = new Size(RealWidth <= 0 ? 1 : RealWidth, RealHeight <= 0 ? 1 : RealHeight);

			using (Bitmap image = new Bitmap(size.Width, size.Height))
			{
				using (Graphics g = Graphics.FromImage(image))
				{
					if (!DrawInnerText)
					{
						using (GraphicsPath path = GetPath(image.Width, image.Height))
						{
							using (Brush brush = new SolidBrush(Color.White))
							{
								g.FillPath(brush, path);
							}
						}
					}

					if (DrawInnerText)
					{
						using (Pen pen = new Pen(Lighten ? LightTextColor : TextColor, 1f))
						{
							// One line is drawn every two pixels down the content area, e.g. Top 4
							// and Bottom 10 give lines at 4, 6 and 8, each ending one pixel before
							// ContentRect.Right.
							for (int i = ContentRect.Top; i < ContentRect.Bottom; i += 2)
							{
								g.DrawLine(pen, ContentRect.Left, i, ContentRect.Right - 1, i);
							}
						}
					}

					DrawBorder(g, image.Width, image.Height);
				}

				// The bitmap is built in cell-local coordinates and copied unscaled to the cell's
				// real position.
				graphics.DrawImageUnscaled(image, RealLeft, RealTop);
			}
		}
	}
}
