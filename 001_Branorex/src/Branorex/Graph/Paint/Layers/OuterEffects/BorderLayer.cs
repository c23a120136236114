using System.Drawing;
using System.Drawing.Drawing2D;
using System.Xml.Serialization;
using Branorex.Graph.Paint.Renderers;

namespace Branorex.Graph.Paint.Layers.OuterEffects
{
    /// <summary>
    /// Strokes the shape's path with a pen of <see cref="Width"/>. With <see cref="HaveCorners"/> the
    /// corners are mitred (square); otherwise they are rounded. After joining, the layer keeps the
    /// joined picture as its own.
    /// </summary>
    [XmlRoot("BorderLayer")]
    public sealed class BorderLayer : AbstractColorLayer
    {
        private bool _haveCorners;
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

        [XmlElement("HaveCorners")]
        public bool HaveCorners
        {
            get { return _haveCorners; }
            set
            {
                if (_haveCorners == value)
                {
                    return;
                }
                _haveCorners = value;
                OnPropertyChanged("HaveCorners", !value, value);
            }
        }

        /// <summary>
        /// Strokes the path. A picture given without an area (a picture to frame) is taken to be
        /// centred in the path, so the path is moved onto it; the joined picture then starts at the
        /// outer edge of the frame, Width/2 outside the path on each side.
        /// </summary>
        public override void Draw(AbstractRenderer renderer)
        {
            var bounds = renderer.Path.GetBounds();
            var shift = PointF.Empty;
            if (renderer.RenderedImage != null && renderer.RenderedArea.IsEmpty)
            {
                shift = new PointF((renderer.RenderedImage.Width - bounds.Width) / 2f - bounds.X,
                                   (renderer.RenderedImage.Height - bounds.Height) / 2f - bounds.Y);
                bounds.Offset(shift);
            }
            bounds.Inflate(Width / 2f, Width / 2f);
            var area = ToPixels(bounds);
            var image = CreateBitmap(area.Size);
            if (Width > 0f)
            {
                using (var graphics = Graphics.FromImage(image))
                using (var pen = CreatePen())
                {
                    graphics.EnableHighQualityOptions(true);
                    graphics.TranslateTransform(shift.X - area.X, shift.Y - area.Y);
                    graphics.DrawPath(pen, renderer.Path);
                }
            }
            Image = image;
            Area = area;
        }

        public override void JoinLayers(AbstractRenderer renderer)
        {
            base.JoinLayers(renderer);
            if (renderer.RenderedImage != null)
            {
                Image = (Bitmap)renderer.RenderedImage.Clone();
                Area = renderer.RenderedArea;
            }
        }

        /// <summary>
        /// Draws the border straight onto the edges of a picture, inside it.
        /// </summary>
        public void DrawFast(Bitmap bitmap)
        {
            if (Width <= 0f)
            {
                return;
            }
            using (var graphics = Graphics.FromImage(bitmap))
            using (var pen = CreatePen())
            {
                pen.Alignment = PenAlignment.Inset;
                graphics.DrawRectangle(pen, 0f, 0f, bitmap.Width, bitmap.Height);
            }
        }

        public override object Clone()
        {
            var layer = new BorderLayer();
            CopyTo(layer);
            layer.Width = Width;
            layer.HaveCorners = HaveCorners;
            return layer;
        }

        public override int GetHashCode()
        {
            var hashCode = base.GetHashCode();
            AddToHash(ref hashCode, Width.GetHashCode());
            AddToHash(ref hashCode, HaveCorners.GetHashCode());
            return hashCode;
        }

        private Pen CreatePen()
        {
            return new Pen(PaintColor, Width) { LineJoin = HaveCorners ? LineJoin.Miter : LineJoin.Round };
        }
    }
}
