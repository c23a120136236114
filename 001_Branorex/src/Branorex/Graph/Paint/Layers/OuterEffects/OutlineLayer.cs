/*
 * Draw strokes the shape's path with a round-joined pen twice as wide as Width. The stroke goes
 * into a bitmap sized to the path's bounds plus a margin. Because the layer is painted behind the
 * picture, the picture covers the inner half of the stroke.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Xml.Serialization;
using Branorex.Graph.Paint.Renderers;

namespace Branorex.Graph.Paint.Layers.OuterEffects
{
    /// <summary>
    /// A line of <see cref="Width"/> around the outside of the shape: the path is stroked twice as wide
    /// behind the picture, so only the outer half shows.
    /// </summary>
    [XmlRoot("OutlineLayer")]
    public sealed class OutlineLayer : AbstractColorLayer
    {
        private float _width = 1f;

        [XmlElement("Width")]
        public float Width
        {
            get { return _width; }
            set
            {
                if (_width == value)
                {
                    return;
                }
                var oldValue = _width;
                _width = value;
                OnPropertyChanged("Width", oldValue, _width);
            }
        }

        /// <summary>
        /// The picture on top hides the half of the stroke that lies inside the path.
        /// </summary>
        protected override bool IsBehind
        {
            get { return true; }
        }

        public override void Draw(AbstractRenderer renderer)
        {
            var bounds = renderer.Path.GetBounds();
            // A pen twice Width wide reaches Width past the path on each side, and the extra pixel
            // adds margin. For Width 2 the pen is 4 wide and the bounds grow by 3.
            bounds.Inflate(Width + 1f, Width + 1f);
            var area = ToPixels(bounds);
            var image = CreateBitmap(area.Size);
            using (var graphics = Graphics.FromImage(image))
            using (var pen = new Pen(PaintColor, Width * 2f) { LineJoin = LineJoin.Round })
            {
                graphics.EnableHighQualityOptions(true);
                // Shifts path coordinates so the area's top-left corner lands at the bitmap's
                // origin.
                graphics.TranslateTransform(-area.X, -area.Y);
                graphics.DrawPath(pen, renderer.Path);
            }
            Image = image;
            Area = area;
        }

        public override object Clone()
        {
            var layer = new OutlineLayer();
            CopyTo(layer);
            layer.Width = Width;
            return layer;
        }
    }
}
