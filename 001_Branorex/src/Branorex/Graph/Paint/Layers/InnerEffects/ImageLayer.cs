using System.Drawing;
using System.Xml.Serialization;
using Branorex.Graph.Paint.ImageEffects;

namespace Branorex.Graph.Paint.Layers.InnerEffects
{
    /// <summary>
    /// Paints a picture over the whole shape (scaled to cover it, placed by position and moved by
    /// its offset), then applies its colour effect and blur.
    /// </summary>
    [XmlRoot("ImageLayer")]
    public sealed class ImageLayer : AbstractInnerImageLayer
    {
        private Blur _blur;
        private ColorEffect _colorEffect;
        private PointF _offset;

        public ImageLayer()
        {
            _blur = new Blur();
            _colorEffect = new ColorEffect();
            SubscribeSubobject(_blur, "Blur");
            SubscribeSubobject(_colorEffect, "ColorEffect");
        }

        [XmlElement("Blur")]
        public Blur Blur
        {
            get { return _blur; }
            set
            {
                var oldValue = _blur;
                UnsubscribeSubobject(_blur);
                _blur = value;
                SubscribeSubobject(_blur, "Blur");
                OnPropertyChanged("Blur", oldValue, _blur);
            }
        }

        [XmlElement("ColorEffect")]
        public ColorEffect ColorEffect
        {
            get { return _colorEffect; }
            set
            {
                var oldValue = _colorEffect;
                UnsubscribeSubobject(_colorEffect);
                _colorEffect = value;
                SubscribeSubobject(_colorEffect, "ColorEffect");
                OnPropertyChanged("ColorEffect", oldValue, _colorEffect);
            }
        }

        /// <summary>
        /// How far the picture is moved from where its position places it, in pixels.
        /// </summary>
        [XmlElement("Offset")]
        public PointF Offset
        {
            get { return _offset; }
            set
            {
                var oldValue = _offset;
                _offset = value;
                OnPropertyChanged("Offset", oldValue, _offset);
            }
        }

        public override object Clone()
        {
            var layer = new ImageLayer();
            CopyTo(layer);
            layer.Blur = (Blur)Blur.Clone();
            layer.ColorEffect = (ColorEffect)ColorEffect.Clone();
            layer.Offset = Offset;
            return layer;
        }

        /// <summary>
        /// The scale at which a picture just covers the canvas, before the layer's own Scale.
        /// </summary>
        public static float CoverScale(SizeF canvas, SizeF picture)
        {
            return System.Math.Max(canvas.Width / picture.Width, canvas.Height / picture.Height);
        }

        protected override void Paint(Graphics graphics, Size canvas)
        {
            float cover = CoverScale(canvas, Source.Size) * Scale;
            var size = new SizeF(Source.Width * cover, Source.Height * cover);
            var at = Place(size, canvas);
            graphics.DrawImage(Source, at.X + Offset.X, at.Y + Offset.Y, size.Width, size.Height);
        }

        protected override void AfterPaint(Bitmap image)
        {
            if (ColorEffect != null)
            {
                ColorEffect.Apply(image);
            }
            if (Blur != null)
            {
                Blur.Apply(image);
            }
        }
    }
}
