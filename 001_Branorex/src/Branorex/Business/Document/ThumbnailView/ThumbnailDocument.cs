using System;
using System.Drawing;

using Branorex.Business.Document.ThumbnailView.Views;
using Branorex.Business.Layout;

namespace Branorex.Business.Document.ThumbnailView
{
	/// <summary>
	/// A document of thumbnail views: each glyph type "X" is made as the view XView (a plain
	/// GlyphView for other types). DrawLayout draws the thumbnail of a content layout.
	/// </summary>
	public sealed class ThumbnailDocument : Document
	{
		public override Glyph CreateGlyph(string glyphType)
		{
			Type type = Type.GetType(typeof(GlyphView).Namespace + "." + glyphType + "View");
			return type != null && typeof(GlyphView).IsAssignableFrom(type)
				? (Glyph)Activator.CreateInstance(type, this)
				: new GlyphView(this, glyphType);
		}

		/// <summary>
		/// The layout fills the picture; its rows share its height and the cells of a row the
		/// row's width, by their percentages.
		/// </summary>
		public Bitmap DrawLayout(ILayout layout, Size size)
		{
			var view = (GlyphView)LayoutProcessor.BuildLayout(this, layout, null);
			view.Arrange(new Rectangle(Point.Empty, size));

			var bitmap = new Bitmap(size.Width, size.Height);
			using (System.Drawing.Graphics graphics = System.Drawing.Graphics.FromImage(bitmap))
			{
				view.DrawThumbnail(graphics, size);
			}
			return bitmap;
		}
	}
}
