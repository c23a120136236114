/*
 * Draws a layout's thumbnail in a fixed order. AlignRows first shifts the cells inside each
 * LayoutRowView child so the rows stretch to a common width. The layout then paints its own
 * background and border, lets each child draw, and overlays optional vertical and horizontal
 * separators and an inner frame. The separator and frame colors come from the layout's computed
 * border style, while the background colors are fixed.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace Branorex.Business.Document.ThumbnailView.Views
{
	public sealed class LayoutView : GlyphView
	{
		private bool _verticalSeparators;
		public bool VerticalSeparators
		{
			get { return _verticalSeparators; }
			set { _verticalSeparators = value; }
		}

		private bool _horizontalSeparators;
		public bool HorizontalSeparators
		{
			get { return _horizontalSeparators; }
			set { _horizontalSeparators = value; }
		}

		private bool _drawGradient;
		public bool DrawGradient
		{
			get { return _drawGradient; }
			set { _drawGradient = value; }
		}

		/// <summary>
		/// This is the pen width of the inner frame. DrawInnerBorder runs only when it is above
		/// zero, and the frame's outward offsets grow with it.
		/// </summary>
		private int _innerBorderWidth;
		public int InnerBorderWidth
		{
			get { return _innerBorderWidth; }
			set { _innerBorderWidth = value; }
		}

		public LayoutView(Document document)
			: base(document, "Layout")
		{
		    VerticalSeparators = false;
		    HorizontalSeparators = false;
		    DrawGradient = false;
		    InnerBorderWidth = 0;
		}

		public override void DrawThumbnail(Graphics graphics, Size availableRect)
		{
			AlignRows();
			DrawBorder(graphics);

			foreach (Glyph glyph in ChildGlyphs)
			{
				((GlyphView)glyph).DrawThumbnail(graphics, availableRect);
			}

			if (VerticalSeparators)
			{
				DrawVerticalSeparators(graphics);
			}

			if (HorizontalSeparators)
			{
				DrawHorizontalSeparators(graphics);
			}

			if (InnerBorderWidth > 0)
			{
				DrawInnerBorder(graphics);
			}
		}

		private void AlignRows()
		{
			// Only LayoutRowView children take part; other children keep their place.
			List<LayoutRowView> rows = new List<LayoutRowView>();

			foreach (Glyph glyph in ChildGlyphs)
			{
				LayoutRowView row = glyph as LayoutRowView;

				if (row != null)
				{
					rows.Add(row);
				}
			}

			if (rows.Count > 0)
			{
				// Calculate the content area size of each column.

				int[] columnWidths = new int[rows.Count];

				for (int index = 0; index < rows.Count; index++)
				{
					LayoutRowView row = rows[index];
					ReadOnlyCollection<Glyph> glyphs = row.ChildGlyphs;

					if (glyphs.Count > 0)
					{
						GlyphView firstCell = (GlyphView)glyphs[0];
						GlyphView lastCell = (GlyphView)glyphs[glyphs.Count - 1];

						int firstLeft = firstCell.RealLeft;

						int lastRight = lastCell.RealLeft + lastCell.RealWidth;

						columnWidths[index] = (lastRight - firstLeft);
					}
					else
					{
						columnWidths[index] = 0;
					}
				}

				// Find the maximal width.

				int maxContentWidth = columnWidths[0];

				for (int index = 1; index < columnWidths.Length; index++)
				{
					if (columnWidths[index] > maxContentWidth)
					{
						maxContentWidth = columnWidths[index];
					}
				}

				// in case there are rows with children glyph
				// with custom style (e.g. positioned)

				int maxContentWidth2 = 0;

				for (int index = 0; index < rows.Count; index++)
				{
					LayoutRowView row = rows[index];
					ReadOnlyCollection<Glyph> glyphs = row.ChildGlyphs;

					if (glyphs.Count > 0)
					{
						GlyphView firstCell = (GlyphView)glyphs[0];

						int firstLeft = firstCell.Left + firstCell.ComputedStyle.GetInt(Business.Document.Style.GlyphStyleProperty.MarginLeft);
                        
                        // Left and Right borders of parent
						int firstRight = firstLeft - (Left + ComputedStyle.GetInt(Business.Document.Style.GlyphStyleProperty.MarginLeft));

                        // right bound of parent
						int lastRight =
							Left + ComputedStyle.GetInt(Business.Document.Style.GlyphStyleProperty.MarginLeft) + RealWidth;

						maxContentWidth2 = System.Math.Max(maxContentWidth2,
							lastRight - firstRight - firstLeft);
					}
				}

				if (maxContentWidth2 > maxContentWidth)
				{
					maxContentWidth = maxContentWidth2;
				}

				// For each columwidth, calculate the needed space if we want to have all columns
				// in the same size

				for (int index = 0; index < columnWidths.Length; index++)
				{
					// Each entry now holds that row's slack, the width it lacks to reach the
					// target. The target is the maximum, so the slack is never negative.
					columnWidths[index] = (maxContentWidth - columnWidths[index]);
				}

				for (int index = 0; index < rows.Count; index++)
				{
					LayoutRowView row = rows[index];
					ReadOnlyCollection<Glyph> glyphs = row.ChildGlyphs;

					int columnCount = row.ChildGlyphs.Count;

					// Rows with no slack, or with a single cell, stay as they are. The first cell
					// never moves, so the slack is spread over the gaps after it.
					if (columnWidths[index] > 0 && columnCount > 0 && columnCount > 1)
					{
						int columnCount2 = columnCount - 1;

						// The slack is split over columnCount-1 gaps, and the remainder goes to
						// the last cell. For example, slack 10 over 4 cells gives left 3 and right
						// 1, shifting the cells by 3, 6 and 9+1=10, so the last cell's right edge
						// lands on the target.
						int left = columnWidths[index] / columnCount2;
						int right = columnWidths[index] - (left * columnCount2);

						for (int i = 1; i < columnCount; i++)
						{
							// skip first
							GlyphView cell = (GlyphView)glyphs[i];
							cell.Left += left * i;
						}

						((GlyphView)glyphs[columnCount - 1]).Left += right;
					}
				}
			}
		}

		private void DrawInnerBorder(Graphics graphics)
		{
			if (ChildGlyphs.Count > 0)
			{
                Color borderColor =
                    ComputedStyle.GetPropertyValue(Business.Document.Style.GlyphStyleProperty.BorderBottomColor).GetColorValue();

				// The frame's corners come from the first child's first child and the last child's
				// last child. Each falls back to the child itself when it has no children.
				GlyphView topLeftCell = (GlyphView)ChildGlyphs[0];

				if (topLeftCell.ChildGlyphs.Count > 0)
				{
					topLeftCell = (GlyphView)topLeftCell.ChildGlyphs[0];
				}

				GlyphView bottomRightCell = (GlyphView)ChildGlyphs[ChildGlyphs.Count - 1];

				if (bottomRightCell.ChildGlyphs.Count > 0)
				{
					bottomRightCell =
						(GlyphView)bottomRightCell.ChildGlyphs[bottomRightCell.ChildGlyphs.Count - 1];
				}

				// The corners use Left/Top plus margin rather than RealLeft/RealTop. Width and
				// height reach the far edge of the bottom-right cell.
				int left = topLeftCell.Left + topLeftCell.ComputedStyle.GetInt(Business.Document.Style.GlyphStyleProperty.MarginLeft);
				int top = topLeftCell.Top + topLeftCell.ComputedStyle.GetInt(Business.Document.Style.GlyphStyleProperty.MarginTop);

				int width =
					bottomRightCell.Left + bottomRightCell.ComputedStyle.GetInt(Business.Document.Style.GlyphStyleProperty.MarginLeft) +
					bottomRightCell.RealWidth - left;

				int height =
					bottomRightCell.Top + bottomRightCell.ComputedStyle.GetInt(Business.Document.Style.GlyphStyleProperty.MarginTop) +
					bottomRightCell.RealHeight - top;

				// The rectangle is pushed outward, e.g. InnerBorderWidth 2 moves left and top back
				// by 4, adds 6 to the width and adds 7 to the height.
				left -= (2 + InnerBorderWidth);
				top -= (2 + InnerBorderWidth);
				width += (4 + InnerBorderWidth);
				height += (4 + InnerBorderWidth + 1);

				using (Pen pen = new Pen(borderColor, InnerBorderWidth))
				{
					graphics.DrawRectangle(pen, left, top, width, height);
				}
			}
		}

		private void DrawHorizontalSeparators(Graphics graphics)
		{
            Color separatorColor =
                ComputedStyle.GetPropertyValue(Business.Document.Style.GlyphStyleProperty.BorderBottomColor).GetColorValue();

			using (Pen pen = new Pen(separatorColor, 1f))
			{
				for (int index = 0; index < ChildGlyphs.Count - 1; index++)
				{
					GlyphView prev = (GlyphView)ChildGlyphs[index];

					// Children with no children of their own are skipped, since the rule's extent
					// comes from their first and last child. The last child never gets a rule
					// below it.
					if (prev.ChildGlyphs.Count > 0)
					{
						GlyphView next = (GlyphView)ChildGlyphs[index + 1];

						int prevBottom = prev.RealTop + prev.RealHeight;
						int nextTop = next.RealTop;

						int center = (prevBottom + nextTop) >> 1;

						GlyphView firstColumn = (GlyphView)prev.ChildGlyphs[0];
						int left = firstColumn.RealLeft;

						GlyphView lastColumn = (GlyphView)prev.ChildGlyphs[prev.ChildGlyphs.Count -  1];
						// The rule runs from the first inner cell's left edge to the last inner
						// cell's right edge, shortened by BorderWidth.
						int width = ((lastColumn.RealLeft + lastColumn.RealWidth) - left - BorderWidth);

						graphics.DrawLine(pen,
							left, center,
							left + width, center);
					}
				}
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

					int center = (prevLeft + nextLeft) >> 1;

					int top = prev.RealTop;
					// Unlike LayoutRowView's rules, this one is shortened at the bottom by
					// BorderWidth.
					int height = prev.RealHeight - BorderWidth;

					graphics.DrawLine(pen, center, top, center, top + height);
				}
			}
		}

		private void DrawBorder(Graphics graphics)
		{
			// The background is built offscreen in layout-local coordinates with anti-aliasing,
			// then copied unscaled to RealLeft/RealTop.
			using (Bitmap image = new Bitmap(RealWidth, RealHeight))
			{
				using (Graphics g = Graphics.FromImage(image))
				{
					using (GraphicsPath path = GetPath(RealWidth, RealHeight))
					{
						g.SmoothingMode = SmoothingMode.HighQuality;
						g.InterpolationMode = InterpolationMode.HighQualityBicubic;

						// The path is filled only when a border exists. Otherwise DrawBorder runs
						// over an unfilled bitmap, always using the fixed color given below.
						if (IsBorderExists)
						{
							if (DrawGradient)
							{
								// The gradient runs vertically from white at the top to a second
								// fixed color at the bottom edge.
								using (Brush brush = new LinearGradientBrush(new Point(0, 0),
									new Point(0, RealHeight), Color.White, Color.FromArgb(255, 234, 243, 255)))
								{
									g.FillPath(brush, path);
								}
							}
							else
							{
								g.FillPath(Brushes.White, path);
							}
						}

                        DrawBorder(g, image.Width, image.Height, Color.FromArgb(255, 173, 184, 203));
					}
				}

				graphics.DrawImageUnscaled(image, RealLeft, RealTop);
			}
		}
    }
}
