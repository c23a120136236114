/*
 * Paints the shape in the layer colour onto a canvas sized like the inner image layers' canvas:
 * the path's bounds position with the renderer's size. The path is filled with a solid brush, or
 * with a linear gradient running from a lighter to a darker shade of the colour when the gradient
 * exists and the area is not empty. IsNoFill keeps the bitmap blank but still sets Image and Area.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Xml.Serialization;
using Branorex.Graph.Paint.Renderers;

namespace Branorex.Graph.Paint.Layers.InnerEffects
{
    /// <summary>
    /// Fills the shape with its colour, or with a linear gradient of that colour when
    /// <see cref="Gradient"/> exists; draws nothing when <see cref="IsNoFill"/>.
    /// </summary>
    [XmlRoot("ColorLayer")]
    public sealed class ColorLayer : AbstractColorLayer
    {
        private LayerGradient _gradient;
        private bool _isNoFill;

        [XmlElement("IsNoFill")]
        public bool IsNoFill
        {
            get { return _isNoFill; }
            set
            {
                // The change event fires only when the value actually changes, and the old value
                // is the opposite of the new one.
                if (_isNoFill == value)
                {
                    return;
                }
                _isNoFill = value;
                OnPropertyChanged("IsNoFill", !value, value);
            }
        }

        [XmlElement("Gradient")]
        public LayerGradient Gradient
        {
            get { return _gradient; }
            set
            {
                // There is no equality check, so every assignment raises the change event.
                var oldValue = _gradient;
                _gradient = value;
                OnPropertyChanged("Gradient", oldValue, _gradient);
            }
        }

        public override void Draw(AbstractRenderer renderer)
        {
            var bounds = renderer.Path.GetBounds();
            var area = ToPixels(new RectangleF(bounds.Location, renderer.Size));
            var image = CreateBitmap(area.Size);
            if (!IsNoFill)
            {
                using (var graphics = Graphics.FromImage(image))
                {
                    graphics.EnableHighQualityOptions(true);
                    // The path stays in its own coordinates. The transform moves the area's corner
                    // to bitmap pixel (0, 0).
                    graphics.TranslateTransform(-area.X, -area.Y);
                    using (var brush = CreateBrush(area))
                    {
                        graphics.FillPath(brush, renderer.Path);
                    }
                }
            }
            Image = image;
            Area = area;
        }

        public override object Clone()
        {
            var layer = new ColorLayer();
            CopyTo(layer);
            layer.IsNoFill = IsNoFill;
            // Gradient is assigned by reference, so the copy and the original share one
            // LayerGradient object.
            layer.Gradient = Gradient;
            return layer;
        }

        public override int GetHashCode()
        {
            var hashCode = base.GetHashCode();
            AddToHash(ref hashCode, IsNoFill.GetHashCode());
            // Gradient must not be null here or in CreateBrush.
            AddToHash(ref hashCode, Gradient.GetHashCode());
            return hashCode;
        }

        private Brush CreateBrush(Rectangle area)
        {
            var color = PaintColor;
            // A solid brush is used when the gradient is off or the area has no width or height.
            if (!Gradient.Exists || area.Width < 1 || area.Height < 1)
            {
                return new SolidBrush(color);
            }
            // Contrast is split evenly between the two ends. For example, contrast 100 gives 0.5:
            // the gradient starts halfway to white and ends halfway to black.
            float amount = Gradient.Contrast / 200f;
            // The gradient rectangle is one pixel larger than the area on each side, running at
            // Gradient.Angle.
            return new LinearGradientBrush(new RectangleF(area.X - 1, area.Y - 1, area.Width + 2, area.Height + 2),
                                           Shade(color, amount), Shade(color, -amount), Gradient.Angle);
        }

        /// <summary>
        /// Moves a colour towards white (positive amount) or black (negative amount).
        /// </summary>
        private static Color Shade(Color color, float amount)
        {
            // Alpha is kept. For example, red 100 with amount 0.5 gives 100 + 155 * 0.5 = 177, and
            // with -0.5 gives 100 - 100 * 0.5 = 50.
            int target = amount > 0 ? 255 : 0;
            float k = System.Math.Abs(amount);
            return System.Drawing.Color.FromArgb(color.A, (int)(color.R + (target - color.R) * k), (int)(color.G + (target - color.G) * k),
                                  (int)(color.B + (target - color.B) * k));
        }
    }
}
