using System.Drawing;
using System.Drawing.Drawing2D;

using Branorex.Business.Document.Style;

namespace Branorex.Business.Document.ThumbnailView.Views
{
	/// <summary>
	/// Base of the thumbnail views. Left, Top, Width and Height place the glyph's margin box on
	/// the thumbnail; the Real values are its border box, inside the computed margins.
	/// </summary>
	public class GlyphView : Glyph
	{
		public GlyphView(Document document, string type)
			: base(document, type)
		{
			Opacity = 255;
			Direction = Direction.Vertical;
		}

		public int Left { get; set; }

		public int Top { get; set; }

		public int Width { get; set; }

		public int Height { get; set; }

		public int RealLeft
		{
			get { return Left + ComputedStyle.GetInt(GlyphStyleProperty.MarginLeft); }
		}

		public int RealTop
		{
			get { return Top + ComputedStyle.GetInt(GlyphStyleProperty.MarginTop); }
		}

		public int RealWidth
		{
			get { return Width - ComputedStyle.GetInt(GlyphStyleProperty.MarginLeft) - ComputedStyle.GetInt(GlyphStyleProperty.MarginRight); }
		}

		public int RealHeight
		{
			get { return Height - ComputedStyle.GetInt(GlyphStyleProperty.MarginTop) - ComputedStyle.GetInt(GlyphStyleProperty.MarginBottom); }
		}

		/// <summary>
		/// 0 is fully transparent, 255 opaque.
		/// </summary>
		public byte Opacity { get; set; }

		/// <summary>
		/// The way the children are laid out.
		/// </summary>
		public Direction Direction { get; set; }

		public int BorderWidth
		{
			get { return ComputedStyle.GetInt(GlyphStyleProperty.BorderTopWidth); }
		}

		public bool IsBorderExists
		{
			get { return BorderWidth > 0; }
		}

		/// <summary>
		/// The area inside the border and the padding, relative to the border box.
		/// </summary>
		public Rectangle ContentRect
		{
			get
			{
				int left = BorderWidth + ComputedStyle.GetInt(GlyphStyleProperty.PaddingLeft);
				int top = BorderWidth + ComputedStyle.GetInt(GlyphStyleProperty.PaddingTop);
				int right = RealWidth - BorderWidth - ComputedStyle.GetInt(GlyphStyleProperty.PaddingRight);
				int bottom = RealHeight - BorderWidth - ComputedStyle.GetInt(GlyphStyleProperty.PaddingBottom);
				return Rectangle.FromLTRB(left, top, right, bottom);
			}
		}

		/// <summary>
		/// The topmost view above this one.
		/// </summary>
		public GlyphView Root
		{
			get
			{
				GlyphView root = this;
				while (root.ParentGlyph is GlyphView)
				{
					root = (GlyphView)root.ParentGlyph;
				}
				return root;
			}
		}

		/// <summary>
		/// This view or the first view below it of type T, or null.
		/// </summary>
		public T Find<T>() where T : GlyphView
		{
			if (this is T)
			{
				return (T)this;
			}
			foreach (Glyph glyph in Walker.Ancestors(this))
			{
				if (glyph is T)
				{
					return (T)glyph;
				}
			}
			return null;
		}

		/// <summary>
		/// Places this view on bounds and its children one after another along Direction inside
		/// its content area: a child whose own style gives a percentage width (across) or height
		/// (down) takes that share, the others share the rest equally.
		/// </summary>
		public void Arrange(Rectangle bounds)
		{
			Left = bounds.Left;
			Top = bounds.Top;
			Width = bounds.Width;
			Height = bounds.Height;

			Rectangle content = ContentRect;
			content.Offset(RealLeft, RealTop);
			bool across = Direction == Direction.Horizontal;
			int length = across ? content.Width : content.Height;

			var children = ChildGlyphs;
			var sizes = new int[children.Count];
			int shared = length;
			int sharing = 0;
			for (int i = 0; i < children.Count; i++)
			{
				StyleValue size = children[i].Style.GetPropertyValue(across ? "width" : "height");
				sizes[i] = size != null && size.ValueType == StyleValueType.Percentage ? length * size.GetIntValue() / 100 : -1;
				if (sizes[i] < 0)
					sharing++;
				else
					shared -= sizes[i];
			}

			int position = across ? content.Left : content.Top;
			for (int i = 0; i < children.Count; i++)
			{
				int size = sizes[i] >= 0 ? sizes[i] : shared / sharing;
				((GlyphView)children[i]).Arrange(across
					? new Rectangle(position, content.Top, size, content.Height)
					: new Rectangle(content.Left, position, content.Width, size));
				position += size;
			}
		}

		/// <summary>
		/// Draws the children; views with a look of their own override this.
		/// </summary>
		public virtual void DrawThumbnail(System.Drawing.Graphics graphics, Size size)
		{
			foreach (Glyph glyph in ChildGlyphs)
			{
				((GlyphView)glyph).DrawThumbnail(graphics, size);
			}
		}

		/// <summary>
		/// The outline of a width x height box with the computed top-left corner radius.
		/// </summary>
		public GraphicsPath GetPath(int width, int height)
		{
			var path = new GraphicsPath();
			int diameter = System.Math.Min(ComputedStyle.GetInt(GlyphStyleProperty.BorderTopLeftRadius) * 2, System.Math.Min(width, height) - 1);
			var bounds = new Rectangle(0, 0, width - 1, height - 1);
			if (diameter <= 0)
			{
				path.AddRectangle(bounds);
				return path;
			}
			path.AddArc(bounds.Left, bounds.Top, diameter, diameter, 180, 90);
			path.AddArc(bounds.Right - diameter, bounds.Top, diameter, diameter, 270, 90);
			path.AddArc(bounds.Right - diameter, bounds.Bottom - diameter, diameter, diameter, 0, 90);
			path.AddArc(bounds.Left, bounds.Bottom - diameter, diameter, diameter, 90, 90);
			path.CloseFigure();
			return path;
		}

		public void DrawBorder(System.Drawing.Graphics graphics, int width, int height)
		{
			DrawBorder(graphics, width, height, ComputedStyle.GetPropertyValue(GlyphStyleProperty.BorderTopColor).GetColorValue());
		}

		/// <summary>
		/// Draws the outline with a pen of the border width; a width of 0 still draws one pixel.
		/// </summary>
		public void DrawBorder(System.Drawing.Graphics graphics, int width, int height, Color color)
		{
			using (GraphicsPath path = GetPath(width, height))
			using (var pen = new Pen(color, BorderWidth))
			{
				pen.Alignment = PenAlignment.Inset;
				graphics.DrawPath(pen, path);
			}
		}
	}
}
