using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using App.Delegates;
using Branorex.Business.Document.Style;

namespace Branorex.Business.Document.ThumbnailView.Views
{
    /// <summary>
    /// Draws a strip of four menu items, either standing alone or docked inside a header.
    /// </summary>
    public sealed class MenuView : GlyphView
    {
        public MenuView(Document document)
            : base(document, "Menu")
        {
        }

        public override void DrawThumbnail(Graphics graphics, Size size)
        {
            bool inHeader = ParentGlyph is HeaderView;
            // Inside a header the menu is inset one pixel on each side, which matches the inset of
            // 1 passed to CreateBitmap.
            int width = IsFluid ? size.Width : inHeader ? ((HeaderView)(ParentGlyph)).RealWidth - 2 : RealWidth;
            int height = RealHeight;
            int left = IsFluid ? 0 : (inHeader ? (((HeaderView)(ParentGlyph)).RealLeft + 1) : RealLeft);
            // When docked to the bottom, the menu sits one pixel above the header's lower edge.
            // Otherwise it sits at the header top plus MarginTop, because the +1 and -1 cancel.
            int top = inHeader ? (DockToBottom ? (((HeaderView)(ParentGlyph)).RealTop + ((HeaderView)(ParentGlyph)).RealHeight - RealHeight - 1) : (((HeaderView)(ParentGlyph)).RealTop + 1 + ComputedStyle.GetInt(GlyphStyleProperty.MarginTop) - 1)) : RealTop;
            // A Bitmap cannot be created with a zero or negative size, so an empty menu is
            // skipped.
            if (width > 0 && height > 0)
            {
                using (Bitmap bitmap = this.CreateBitmap(width, height, inHeader, 1))
                    graphics.DrawImageUnscaled(bitmap, left, top);
            }
            foreach (Glyph glyph in ChildGlyphs)
            {
                (glyph as GlyphView).DrawThumbnail(graphics, size);
            }
        }

        private Bitmap CreateBitmap(int width, int height, bool inHeader, int inset)
        {
            Bitmap bitmap = new Bitmap(width, height);
            using (Graphics graphics = Graphics.FromImage(bitmap))
            {
                int borderWidth = ComputedStyle.GetInt(GlyphStyleProperty.BorderTopWidth);
                if (Opacity > 0)
                {
                    // Inside a fluid header the background gradient is left out, but the items are
                    // still drawn.
                    if (!(ParentGlyph is HeaderView) || !((ParentGlyph as HeaderView).IsFluid))
                    {
                        using (Brush brush = new LinearGradientBrush(new Point(0, borderWidth), new Point(0, height - borderWidth), Color.FromArgb((int)Opacity, ThemeColors.ViewColors.BeginMenuGradientColor), Color.FromArgb((int)Opacity, ThemeColors.ViewColors.EndMenuGradientColor)))
                        {
                            graphics.FillRectangle(brush, 0, 0, width, height);
                            if (IsFluid)
                            {
                                using (Pen pen = new Pen(brush, (float)borderWidth))
                                {
                                    graphics.DrawLine(pen, 0, 0, width, 0);
                                    graphics.DrawLine(pen, 0, height - borderWidth, width, height - borderWidth);
                                }
                            }
                        }
                    }
                }
                // A fluid bitmap spans the whole thumbnail, but the items cover only the parent's
                // span. That span is the header less the inset on both sides, the sheet when the
                // parent is the page, and otherwise the parent itself.
                int startX = IsFluid ? (inHeader ? (((ParentGlyph as HeaderView).RealLeft) + inset) : (ParentGlyph is PageView ? Root.Find<SheetView>().RealLeft : ((ParentGlyph as GlyphView).RealLeft))) : 0;
                width = (IsFluid ? (inHeader ? (((ParentGlyph as HeaderView).RealWidth) - (inset << 1)) : (ParentGlyph is PageView ? Root.Find<SheetView>().RealWidth : ((ParentGlyph as GlyphView).RealWidth))) : width);
                // Three gaps separate the four items, and a transparent menu uses wider 2-pixel
                // gaps.
                int gap = Opacity == 0 ? 2 : 1;
                int totalGap = gap * 3;
                int itemsWidth = width - totalGap;
                int minItemWidth = itemsWidth / 4;
                int usedWidth = 0;
                int x = startX;
                // Above half opacity a solid strip is painted behind the whole item row.
                if (Opacity > 128)
                {
                    using (Brush brush2 = new SolidBrush(Color.FromArgb((int)Opacity, 140, 173, 228)))
                        graphics.FillRectangle(brush2, new Rectangle(new Point(x, 0), new Size(itemsWidth, height)));
                }
                Color color = inHeader ? ((ParentGlyph as GlyphView).Opacity == 0 ? Color.FromArgb(255, 112, 144, 199) : Color.FromArgb(255, 183, 206, 246)) : ThemeColors.ViewColors.BeginMenuBorderGradientColor;
                using (Pen pen2 = new Pen(color, (float)borderWidth))
                {
                    using (Brush brush3 = new LinearGradientBrush(new Point(0, borderWidth), new Point(0, height - borderWidth), ThemeColors.ViewColors.BeginMenuGradientColor, ThemeColors.ViewColors.EndMenuGradientColor))
                    {
                        for (int i = 0; i < 4; i++)
                        {
                            // Each of the first three items gets the base width plus any rounding
                            // shortfall against its ideal start, and never less than the base. The
                            // last item takes the remainder, so the row fills itemsWidth exactly.
                            // For itemsWidth 99 this gives 24, 24, 25, 26.
                            int itemWidth = i < 3 ? Math.Max(minItemWidth + (int)Math.Floor((double)((float)i * (float)itemsWidth / 4f - usedWidth)), minItemWidth) : itemsWidth - usedWidth;
                            usedWidth += itemWidth;
                            graphics.FillRectangle(brush3, new Rectangle(new Point(x + borderWidth, borderWidth), new Size(itemWidth - (borderWidth << 1), height - (borderWidth << 1))));
                            // The size is reduced by one so the outline's right and bottom edges
                            // stay inside the item's cell.
                            graphics.DrawRectangle(pen2, new Rectangle(new Point(x, 0), new Size(itemWidth - 1, height - 1)));
                            x += itemWidth + gap;
                        }
                    }
                }
            }
            return bitmap;
        }

        public bool DockToBottom
        {
            get
            {
                return this.dockToBottom;
            }
            set
            {
                this.dockToBottom = value;
            }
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

        private bool dockToBottom;

        private bool isFluid;
    }
}
