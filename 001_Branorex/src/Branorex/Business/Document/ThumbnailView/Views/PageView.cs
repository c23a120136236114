/*
 * Renders the page, the bottom layer of a thumbnail. It fills the whole thumbnail with the page
 * gradient, draws each child that is not a Menu in order, and draws the menu last so it lies over
 * the other children.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using App.Delegates;
using Branorex.Business.Document.Style;

namespace Branorex.Business.Document.ThumbnailView.Views
{
    public sealed class PageView : GlyphView
    {
        public PageView(Document document)
            : base(document, "Page")
        {
        }

        public override void DrawThumbnail(Graphics graphics, Size size)
        {
            using (Brush brush = new LinearGradientBrush(new Point(0, 0), new Point(0, size.Height), ThemeColors.ViewColors.PageBeginGradientColor, ThemeColors.ViewColors.PageEndGradientColor))
                graphics.FillRectangle(brush, new Rectangle(0, 0, size.Width, size.Height));

            // Holds the Menu child to be drawn after the others; if several children are of type
            // Menu, only the last one is kept and drawn.
            Glyph glyph = null;

            foreach (Glyph glyph2 in ChildGlyphs)
            {
                if (glyph2.GlyphType != "Menu")
                {
                    (glyph2 as GlyphView).DrawThumbnail(graphics, size);
                }
                else
                {
                    glyph = glyph2;
                }
            }
            if (glyph != null)
            {
                (glyph as GlyphView).DrawThumbnail(graphics, size);
            }
        }
    }
}
