/*
 * Draw highlights the part of the current text line that is selected, as one filled rectangle
 * behind the letters. It works only when the renderer is a TextRenderer with a current line and a
 * non-empty selection. The selection is turned into positions within the line and clamped to it,
 * and the highlight fills the characters' bounds. New layers take the system highlight colour.
 */
using System;
using System.Drawing;
using System.Xml.Serialization;
using Branorex.Graph.Paint.Renderers;

namespace Branorex.Graph.Paint.Layers.TextLayers
{
    /// <summary>
    /// Highlights the selected characters of the current text line, behind the letters.
    /// </summary>
    [XmlRoot("SelectionTextLayer")]
    public sealed class SelectionTextLayer : AbstractColorLayer
    {
        public SelectionTextLayer()
        {
            Color = new ArtColor(SystemColors.Highlight);
        }

        protected override bool IsBehind
        {
            get { return true; }
        }

        public override void Draw(AbstractRenderer renderer)
        {
            var text = renderer as TextRenderer;
            var line = text != null ? text.CurrentLine : null;
            // Cleared first, so a highlight from an earlier line is not left behind when this line
            // has none.
            Image = null;
            if (line == null || text.SelectionLength <= 0)
            {
                return;
            }
            // Selection positions count from the start of the whole text. For a line starting at
            // 10 with 8 characters, a selection at 7 of length 6 gives from 0 and to 3.
            int from = Math.Max(text.SelectionStart - line.Start, 0);
            int to = Math.Min(text.SelectionStart + text.SelectionLength - line.Start, line.Text.Length);
            // The selection lies wholly before or after this line.
            if (to <= from)
            {
                return;
            }
            var bounds = text.GetCharactersBounds(line, from, to);
            var area = ToPixels(bounds);
            var image = CreateBitmap(area.Size);
            using (var graphics = Graphics.FromImage(image))
            using (var brush = new SolidBrush(PaintColor))
            {
                // The bitmap matches the characters' bounds, so filling it completely paints
                // exactly the highlight.
                graphics.FillRectangle(brush, 0, 0, image.Width, image.Height);
            }
            Image = image;
            Area = area;
        }

        public override object Clone()
        {
            var layer = new SelectionTextLayer();
            CopyTo(layer);
            return layer;
        }
    }
}
