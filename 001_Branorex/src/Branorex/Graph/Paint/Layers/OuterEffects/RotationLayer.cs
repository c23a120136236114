/*
 * Turns the rendered picture about its centre. Draw paints it into a bitmap big enough for the
 * turned corners and centres that bitmap's area on the old one. JoinLayers then swaps the turned
 * copy in for the renderer's picture. An angle that is a whole number of turns leaves Image null,
 * and JoinLayers skips the swap.
 */
using System;
using System.Drawing;
using System.Xml.Serialization;
using Branorex.Graph.Paint.Renderers;

namespace Branorex.Graph.Paint.Layers.OuterEffects
{
    /// <summary>
    /// Turns the finished picture by <see cref="Angle"/> degrees (clockwise) about its centre; the
    /// picture grows to hold the turned corners.
    /// </summary>
    [XmlRoot("RotationLayer")]
    public sealed class RotationLayer : AbstractLayer
    {
        private float _angle;

        [XmlElement("Angle")]
        public float Angle
        {
            get { return _angle; }
            set
            {
                var oldValue = _angle;
                _angle = value;
                OnPropertyChanged("Angle", oldValue, _angle);
            }
        }

        public override void Draw(AbstractRenderer renderer)
        {
            var below = renderer.RenderedImage;
            // Angles within 0.01 of a multiple of 360 (including -360, whose remainder is -0)
            // change nothing and yield no image.
            if (below == null || Math.Abs(Angle % 360f) < 0.01f)
            {
                Image = null;
                return;
            }
            double radians = Angle * Math.PI / 180.0;
            double cos = Math.Abs(Math.Cos(radians)), sin = Math.Abs(Math.Sin(radians));
            // The bounding box of the turned rectangle: 100x50 at 90 degrees gives 50x100, while
            // at 45 degrees both sides are 150 * 0.7071 = 106.07, rounded up to 107.
            var size = new Size((int)Math.Ceiling(below.Width * cos + below.Height * sin),
                                (int)Math.Ceiling(below.Width * sin + below.Height * cos));
            var image = CreateBitmap(size);
            using (var graphics = Graphics.FromImage(image))
            {
                graphics.EnableHighQualityOptions(true);
                // Moves the origin to the bitmap's centre so the rotation turns the picture about
                // its middle, and the picture is drawn centred on that origin.
                graphics.TranslateTransform(size.Width / 2f, size.Height / 2f);
                graphics.RotateTransform(Angle);
                graphics.DrawImage(below, -below.Width / 2f, -below.Height / 2f, below.Width, below.Height);
            }
            Image = image;
            var area = renderer.RenderedArea;
            // Keeps the centre fixed: 100x50 turned to 107x107 moves the area 3.5 left and 28.5
            // up.
            Area = new RectangleF(area.X + (below.Width - size.Width) / 2f, area.Y + (below.Height - size.Height) / 2f, size.Width, size.Height);
        }

        /// <summary>
        /// The turned picture replaces the picture so far.
        /// </summary>
        public override void JoinLayers(AbstractRenderer renderer)
        {
            if (Image == null || renderer.RenderedImage == null)
            {
                return;
            }
            // The old picture is disposed before the swap. The renderer gets a clone, so it and
            // the layer each own a separate bitmap.
            renderer.RenderedImage.Dispose();
            renderer.RenderedImage = (Bitmap)Image.Clone();
            renderer.RenderedArea = Area;
        }

        public override object Clone()
        {
            var layer = new RotationLayer();
            CopyTo(layer);
            layer.Angle = Angle;
            return layer;
        }
    }
}
