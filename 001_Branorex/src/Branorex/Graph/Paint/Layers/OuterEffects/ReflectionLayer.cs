/*
 * Draw copies the bottom rows of the rendered picture into a separate bitmap and flips it upside
 * down. It then fades that bitmap's alpha from half opacity at the top to nearly nothing at the
 * bottom. The result is placed directly under the picture, with the same left edge and a gap of
 * Distance rounded to whole pixels. A zero row count leaves no image.
 */
using System;
using System.Drawing;
using System.Xml.Serialization;
using Branorex.Graph.Paint.Blenders;
using Branorex.Graph.Paint.Renderers;

namespace Branorex.Graph.Paint.Layers.OuterEffects
{
    /// <summary>
    /// A mirror image below the picture: the lower <see cref="Height"/> percent of the picture, turned
    /// upside down, fading from half opacity to nothing, <see cref="Distance"/> pixels under it.
    /// </summary>
    [XmlRoot("ReflectionLayer")]
    public sealed class ReflectionLayer : AbstractLayer
    {
        private float _distance;
        private int _height = 30;

        [XmlElement("Height")]
        public int Height
        {
            get { return _height; }
            set
            {
                var oldValue = _height;
                _height = value;
                OnPropertyChanged("Height", oldValue, _height);
            }
        }

        [XmlElement("Distance")]
        public float Distance
        {
            get { return _distance; }
            set
            {
                var oldValue = _distance;
                _distance = value;
                OnPropertyChanged("Distance", oldValue, _distance);
            }
        }

        public override void Draw(AbstractRenderer renderer)
        {
            var below = renderer.RenderedImage;
            // Height is clamped to 0..100 percent and the integer division truncates: a 200-pixel
            // picture at 30 gives 60 rows.
            int height = below == null ? 0 : below.Height * Math.Max(0, Math.Min(100, Height)) / 100;
            // No picture, a Height of 0 or less, or a picture too short for even one row leaves
            // the layer without an image.
            if (height == 0)
            {
                Image = null;
                return;
            }
            // The bottom rows turned upside down; flipped as a clone, since libgdiplus does not flip
            // a bitmap that was drawn into.
            var cropped = below.Clone(new Rectangle(0, below.Height - height, below.Width, height), below.PixelFormat);
            cropped.RotateFlip(RotateFlipType.RotateNoneFlipY);
            var buffer = new PixelBuffer(cropped);
            for (int y = 0; y < buffer.Height; y++)
            {
                // The fade falls linearly by row: with 60 rows, row 0 keeps half its alpha, row 30
                // keeps a quarter and the last row keeps under 1 percent.
                float fade = 0.5f * (1f - (float)y / height);
                for (int x = 0; x < buffer.Width; x++)
                {
                    int i = y * buffer.Width + x;
                    // Each row's alpha is multiplied by its fade and truncated, and the RGB is
                    // kept.
                    int alpha = (int)(((buffer.Pixels[i] >> 24) & 255) * fade);
                    buffer.Pixels[i] = (alpha << 24) | (buffer.Pixels[i] & 0xFFFFFF);
                }
            }
            buffer.Save();
            Image = cropped;
            var area = renderer.RenderedArea;
            // The top edge sits at the picture's bottom plus the rounded Distance; a Distance of
            // 2.6 leaves a 3-pixel gap.
            Area = new RectangleF(area.X, area.Y + below.Height + (float)Math.Round(Distance), cropped.Width, cropped.Height);
        }

        public override object Clone()
        {
            var layer = new ReflectionLayer();
            CopyTo(layer);
            layer.Height = Height;
            layer.Distance = Distance;
            return layer;
        }
    }
}
