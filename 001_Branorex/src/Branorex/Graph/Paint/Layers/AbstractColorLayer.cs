/*
 * Gives a layer a single colour, black by default, and includes it in hashing and copying.
 * DrawSilhouette lets colour-based layers turn whatever the renderer has drawn so far into a
 * silhouette. It keeps only the alpha of the rendered picture and paints it in the layer colour on
 * a bitmap widened by a margin. It then blurs that bitmap and places it at the rendered area,
 * shifted by the offset and back by the margin.
 */
using System;
using System.Drawing;
using System.Xml.Serialization;
using Branorex.Graph.Paint.Blenders;
using Branorex.Graph.Paint.ImageEffects;
using Branorex.Graph.Paint.Renderers;

namespace Branorex.Graph.Paint.Layers
{
    /// <summary>
    /// A layer painted in one colour.
    /// </summary>
    [XmlRoot("AbstractColorLayer")]
    public abstract class AbstractColorLayer : AbstractLayer
    {
        private ArtColor _color = new ArtColor(System.Drawing.Color.Black);

        [XmlElement("Color")]
        public ArtColor Color
        {
            get { return _color; }
            set
            {
                // Skips the change event when the new colour has the same ARGB value. While the
                // current colour is null, every assignment raises the event.
                if (_color != null && _color.EqualsByArgb(value))
                {
                    return;
                }
                var oldValue = _color;
                _color = value;
                OnPropertyChanged("Color", oldValue, _color);
            }
        }

        /// <summary>
        /// The colour to paint with (black when none is set).
        /// </summary>
        protected System.Drawing.Color PaintColor
        {
            // Color.ToColor() is used when a colour is set.
            get { return Color != null ? Color.ToColor() : System.Drawing.Color.Black; }
        }

        public override int GetHashCode()
        {
            var hashCode = base.GetHashCode();
            // A null colour adds 0 to the hash.
            AddToHash(ref hashCode, Color != null ? Color.ToArgb() : 0);
            return hashCode;
        }

        /// <summary>
        /// Makes the layer picture the silhouette of the picture so far, in the layer colour,
        /// blurred and moved.
        /// </summary>
        protected void DrawSilhouette(AbstractRenderer renderer, int blur, PointF offset)
        {
            var below = renderer.RenderedImage;
            // Nothing has been rendered yet, so the layer has no picture.
            if (below == null)
            {
                Image = null;
                return;
            }
            // The margin is twice the blur on each side, so the blur can spread outside the shape.
            // For example, blur 3 gives margin 6, turning a 100x50 picture into 112x62.
            int margin = Math.Max(0, blur) * 2;
            var image = CreateBitmap(new Size(below.Width + 2 * margin, below.Height + 2 * margin));
            var source = new PixelBuffer(below);
            var target = new PixelBuffer(image);
            var color = PaintColor;
            int rgb = color.ToArgb() & 0xFFFFFF;
            for (int y = 0; y < source.Height; y++)
            {
                for (int x = 0; x < source.Width; x++)
                {
                    // The source colour is discarded. Alpha is the source alpha scaled by the
                    // colour's alpha, for example 200 * 128 / 255 = 100 in integer arithmetic.
                    int alpha = ((source.Pixels[y * source.Width + x] >> 24) & 255) * color.A / 255;
                    target.Pixels[(y + margin) * target.Width + x + margin] = (alpha << 24) | rgb;
                }
            }
            target.Save();
            // When blur is 0 or less, the Blur is disabled, so Apply leaves the picture unchanged.
            new Blur { Radius = blur, Enabled = blur > 0 }.Apply(image);
            Image = image;
            var area = renderer.RenderedArea;
            // The offset is rounded and the margin subtracted, so silhouette pixels line up with
            // the rendered pixels, only moved by whole pixels.
            Area = new RectangleF((float)Math.Round(area.X + offset.X) - margin, (float)Math.Round(area.Y + offset.Y) - margin,
                                  image.Width, image.Height);
        }

        protected void CopyTo(AbstractColorLayer layer)
        {
            base.CopyTo(layer);
            // The colour is cloned so the copy does not share the ArtColor object.
            layer.Color = Color != null ? (ArtColor)Color.Clone() : null;
        }
    }
}
