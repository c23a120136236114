using System.Drawing;
using System.Xml.Serialization;

namespace Branorex.Graph.Paint.Layers.InnerEffects
{
    /// <summary>
    /// Lays a glare picture over the shape, fitted as <see cref="Fit"/> says, scaled and placed.
    /// </summary>
    [XmlRoot("GlareLayer")]
    public sealed class GlareLayer : AbstractInnerImageLayer
    {
        private FitTypes _fit;

        [XmlElement("Fit")]
        public FitTypes Fit
        {
            get { return _fit; }
            set
            {
                if (_fit == value)
                {
                    return;
                }
                var oldValue = _fit;
                _fit = value;
                OnPropertyChanged("Fit", oldValue, _fit);
            }
        }

        public override object Clone()
        {
            var layer = new GlareLayer();
            CopyTo(layer);
            layer.Fit = Fit;
            return layer;
        }

        protected override void Paint(Graphics graphics, Size canvas)
        {
            var size = GetFittedSize(new SizeF(Source.Width, Source.Height), canvas, Fit);
            size = new SizeF(size.Width * Scale, size.Height * Scale);
            var at = Place(size, canvas);
            graphics.DrawImage(Source, at.X, at.Y, size.Width, size.Height);
        }

        /// <summary>
        /// The picture size for a fit: None keeps it; Fit keeps proportions inside the canvas;
        /// Stretch and Unproportional fill it; Horizontally / Vertically match one side, keeping proportions.
        /// </summary>
        public static SizeF GetFittedSize(SizeF picture, Size canvas, FitTypes fit)
        {
            float kx = canvas.Width / picture.Width, ky = canvas.Height / picture.Height;
            switch (fit)
            {
                case FitTypes.Fit:
                    var k = System.Math.Min(kx, ky);
                    return new SizeF(picture.Width * k, picture.Height * k);
                case FitTypes.Stretch:
                case FitTypes.Unproportional:
                    return canvas;
                case FitTypes.Horizontally:
                    return new SizeF(canvas.Width, picture.Height * kx);
                case FitTypes.Vertically:
                    return new SizeF(picture.Width * ky, canvas.Height);
                default:
                    return picture;
            }
        }
    }
}
