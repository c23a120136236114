using System.Drawing;
using System.Drawing.Drawing2D;
using App.Delegates;
using Branorex.Graph.BitmapManipulation;
using Branorex.Business.Document.Style;

namespace Branorex.Business.Document.ThumbnailView.Views
{
    public sealed class HeaderView : GlyphView
    {
        public HeaderView(Document document)
            : base(document, "Header")
        {
        }

        /// <summary>
        /// A fluid header starts at x = 0 and spans the whole thumbnail width. A fixed header is
        /// placed at its own left edge.
        /// </summary>
        public override void DrawThumbnail(Graphics graphics, Size size)
        {
            using (Bitmap bmp = this.CreateBitmap(size.Width))
                graphics.DrawImageUnscaled(bmp, this.IsFluid ? 0 : RealLeft, RealTop);

            // Children such as a docked menu are drawn after the header image, so they appear on
            // top of it.
            foreach (Glyph glyph in ChildGlyphs)
            {
                (glyph as GlyphView).DrawThumbnail(graphics, size);
            }
        }

        private Bitmap CreateBitmap(int fluidWidth)
        {
            Bitmap result = new Bitmap(this.IsFluid ? fluidWidth : RealWidth, RealHeight);

            using (Graphics graphics = Graphics.FromImage(result))
            {
                int width = this.IsFluid ? fluidWidth : RealWidth;
                int height = RealHeight;
                // A fluid header keeps its own width as a centered inner area. For example, width
                // 300 and RealWidth 200 give innerLeft 50. A fixed header loses one border on each
                // side, so width 200 with border 2 gives 196 at left 2.
                int innerWidth = this.IsFluid ? RealWidth : width - (BorderWidth << 1);
                int innerHeight = height - (BorderWidth << 1);
                // Subtraction binds tighter than the shift, so this is half of the difference.
                int innerLeft = width - innerWidth >> 1;
                int innerTop = height - innerHeight >> 1;
                // Any visible opacity returns early with the gradient image. The dotted outline is
                // drawn only when Opacity is 0.
                if (this.Opacity > 0)
                {
                    using (Bitmap bitmap2 = this.CreateGradientBitmap(width, height, new Rectangle(innerLeft, innerTop, innerWidth, innerHeight)))
                    {
                        if (this.Opacity < 255)
                        {
                            BitmapEffects.ApplyTransparency(bitmap2, this.Opacity);
                        }
                        graphics.DrawImageUnscaled(bitmap2, 0, 0);
                        return result;
                    }
                }
                using (Pen pen = new Pen(ThemeColors.ViewColors.HeaderDashColor, (float)this.BorderWidth))
                {
                    pen.DashStyle = DashStyle.Dot;
                    // The pen stroke is centered on the path, so subtracting the border width
                    // keeps the right and bottom strokes inside the bitmap.
                    graphics.DrawRectangle(pen, 0, 0, width - this.BorderWidth, height - this.BorderWidth);
                }
            }
            return result;
        }

        private Bitmap CreateGradientBitmap(int width, int height, Rectangle innerBounds)
        {
            Bitmap bitmap = new Bitmap(width, height);
            int borderWidth = BorderWidth;
            using (Graphics graphics = Graphics.FromImage(bitmap))
            {
                using (Brush brush = new LinearGradientBrush(new Point(0, 0), new Point(0, height), ThemeColors.ViewColors.BeginBorderGradientColor, ThemeColors.ViewColors.EndBorderGradientColor))
                {
                    using (Pen pen = new Pen(brush, (float)borderWidth))
                    {
                        // The fill gradient runs only between the top and bottom borders.
                        using (Brush brush2 = new LinearGradientBrush(new Point(0, borderWidth), new Point(0, height - borderWidth), ThemeColors.ViewColors.BeginGradientColor, ThemeColors.ViewColors.EndGradientColor))
                        {
                            graphics.FillRectangle(brush2, 0, 0, bitmap.Width, bitmap.Height);
                            // A GDI+ pen of width zero still draws one-pixel lines, so borders are
                            // skipped entirely when the width is zero.
                            if (borderWidth > 0)
                            {
                                if (this.IsFluid)
                                {
                                    // Starting one border to the left and widening by two borders
                                    // pushes the side edges outside the bitmap. Only the top and
                                    // bottom lines remain across the full width.
                                    graphics.DrawRectangle(pen, -borderWidth, 0, bitmap.Width + (borderWidth << 1), height - borderWidth);
                                    if (this.InSheet)
                                    {
                                        // The outline around the inner area is drawn unless the
                                        // parent is a sheet with zero opacity.
                                        if (!(ParentGlyph is SheetView) || (ParentGlyph as SheetView).Opacity != 0)
                                        {
                                            graphics.DrawRectangle(pen, innerBounds.X - (borderWidth << 1), 0, innerBounds.Width + (borderWidth << 1) + borderWidth, height - borderWidth);
                                        }
                                    }
                                }
                                else
                                {
                                    graphics.DrawRectangle(pen, 0, 0, bitmap.Width - borderWidth, height - borderWidth);
                                }
                            }
                        }
                    }
                }
            }
            return bitmap;
        }

        public bool IsFluid
        {
            get
            {
                return this.isFluid;
            }
            set
            {
                this.isFluid = value;
            }
        }

        public bool InSheet
        {
            get
            {
                return this.inSheet;
            }
            set
            {
                this.inSheet = value;
            }
        }

        private bool isFluid;
        private bool inSheet;
    }
}
