/*
 * The base of all layers. It holds the settings every layer shares (enabled, transparency, blend
 * mode) and raises change events with old and new values when they change. A subclass's Draw fills
 * Image and Area. JoinLayers then merges Image with the renderer's current picture into a new
 * bitmap that covers both areas. It replaces RenderedImage and RenderedArea and disposes the old
 * picture. So Draw must run before JoinLayers, and the renderer holds the running composite from
 * layer to layer. The layer owns its Image, which is disposed when replaced or when the layer is
 * disposed.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Xml.Serialization;
using Branorex.Graph.ImageManipulation;
using Branorex.Graph.Paint.Blenders;
using Branorex.Graph.Paint.Renderers;
using Branorex.Patterns;

namespace Branorex.Graph.Paint.Layers
{
    /// <summary>
    /// One layer of a layer stack. <see cref="Draw"/> paints the layer into its own <see cref="Image"/>
    /// placed at <see cref="Area"/> (path coordinates); <see cref="JoinLayers"/> composites that picture
    /// onto the renderer's picture in the layer's blend mode and transparency.
    /// </summary>
    [XmlRoot("AbstractLayer")]
    public abstract class AbstractLayer : PropertyBase, ICloneable
    {
        private BlendMode _blendMode;
        /// <summary>
        /// Layers are colour-sensitive unless told otherwise.
        /// </summary>
        private bool _colorSensitive = true;
        private bool _enabled;
        private Bitmap _image;
        private int _transparency;

        [XmlElement("Enabled")]
        public bool Enabled
        {
            get { return _enabled; }
            set
            {
                if (_enabled == value)
                {
                    return;
                }
                _enabled = value;
                // The old value is !value because the equality check above has already ruled out
                // an unchanged value.
                OnPropertyChanged("Enabled", !value, value);
            }
        }

        /// <summary>
        /// Whether the layer is drawn again when only the average colour changes.
        /// </summary>
        [XmlIgnore]
        public bool ColorSensitive
        {
            get { return _colorSensitive; }
            // Raises no event, is not serialized, and is left out of GetHashCode.
            set { _colorSensitive = value; }
        }

        /// <summary>
        /// Transparency in percent, 0 (opaque) to 100 (invisible).
        /// </summary>
        [XmlElement("Transparency")]
        public int Transparency
        {
            get { return _transparency; }
            set
            {
                // Clamped before the comparison, so setting 150 gives 100, and setting 120 when
                // the value is already 100 raises nothing.
                value = Math.Max(0, Math.Min(100, value));
                if (_transparency == value)
                {
                    return;
                }
                var oldValue = _transparency;
                _transparency = value;
                OnPropertyChanged("Transparency", oldValue, value);
            }
        }

        [XmlElement("BlendMode")]
        public BlendMode BlendMode
        {
            get { return _blendMode; }
            set
            {
                if (_blendMode == value)
                {
                    return;
                }
                var oldValue = _blendMode;
                _blendMode = value;
                OnPropertyChanged("BlendMode", oldValue, value);
            }
        }

        [XmlIgnore]
        public Bitmap Image
        {
            get { return _image; }
            protected set
            {
                // The previous bitmap is disposed when a different object replaces it. Assigning
                // the same object keeps it alive. Code holding the old Image must not use it after
                // a new one is set.
                if (_image != null && !ReferenceEquals(_image, value))
                {
                    _image.Dispose();
                }
                _image = value;
            }
        }

        [XmlIgnore]
        public RectangleF Area { get; protected set; }

        /// <summary>
        /// Layers drawn behind the picture so far (shadows, glows) return true.
        /// </summary>
        protected virtual bool IsBehind
        {
            get { return false; }
        }

        protected float Opacity
        {
            // For example, Transparency 25 gives opacity 0.75.
            get { return (100 - Transparency) / 100f; }
        }

        /// <summary>
        /// Paints the layer into <see cref="Image"/> and sets <see cref="Area"/>.
        /// </summary>
        public abstract void Draw(AbstractRenderer renderer);

        /// <summary>
        /// Composites <see cref="Image"/> onto the renderer's picture. The result covers both areas.
        /// </summary>
        public virtual void JoinLayers(AbstractRenderer renderer)
        {
            if (Image == null)
            {
                // A layer with no picture leaves the renderer unchanged.
                return;
            }
            var below = renderer.RenderedImage;
            // The rendered picture's area uses the renderer's location with the bitmap's own size.
            var belowArea = below == null ? RectangleF.Empty : new RectangleF(renderer.RenderedArea.Location, below.Size);
            var area = below == null ? Area : RectangleF.Union(belowArea, Area);
            // The union is rounded outward to whole pixels. With the rendered picture at (0,0)
            // sized 100x100 and the layer at (-6,-6) sized 112x112, bounds are (-6,-6) to
            // (106,106): the layer lands at offset (0,0) and the old picture at (6,6).
            var bounds = ToPixels(area);
            var result = CreateBitmap(bounds.Size);
            var layerOffset = new Point((int)Math.Round(Area.X) - bounds.X, (int)Math.Round(Area.Y) - bounds.Y);
            if (below != null)
            {
                var belowOffset = new Point((int)Math.Round(belowArea.X) - bounds.X, (int)Math.Round(belowArea.Y) - bounds.Y);
                if (IsBehind)
                {
                    // Behind layers are drawn first in Normal mode, with the picture over them, so
                    // the layer's own BlendMode is not used in this case.
                    Blender.Blend(result, Image, layerOffset, BlendMode.Normal, Opacity);
                    Blender.Blend(result, below, belowOffset, BlendMode.Normal, 1f);
                }
                else
                {
                    Blender.Blend(result, below, belowOffset, BlendMode.Normal, 1f);
                    Blender.Blend(result, Image, layerOffset, BlendMode, Opacity);
                }
                // The old picture is disposed here because result replaces it in the renderer.
                below.Dispose();
            }
            else
            {
                // With nothing below to blend with, the layer is drawn in Normal mode whatever its
                // BlendMode.
                Blender.Blend(result, Image, layerOffset, BlendMode.Normal, Opacity);
            }
            renderer.RenderedImage = result;
            renderer.RenderedArea = bounds;
        }

        public abstract object Clone();

        public override int GetHashCode()
        {
            // Mixes in the runtime type, so layers of different classes with the same settings
            // usually hash differently.
            int hashCode = GetType().GetHashCode();
            AddToHash(ref hashCode, Enabled.GetHashCode());
            AddToHash(ref hashCode, Transparency);
            AddToHash(ref hashCode, BlendMode.GetHashCode());
            return hashCode;
        }

        protected void CopyTo(AbstractLayer layer)
        {
            // Copies only the shared settings. Image and Area are not copied, so the copy must be
            // drawn again.
            layer.Enabled = Enabled;
            layer.ColorSensitive = ColorSensitive;
            layer.Transparency = Transparency;
            layer.BlendMode = BlendMode;
        }

        protected static Bitmap CreateBitmap(Size size)
        {
            // At least 1x1, so an empty area still yields a valid bitmap.
            return new Bitmap(Math.Max(1, size.Width), Math.Max(1, size.Height), PixelFormat.Format32bppArgb);
        }

        /// <summary>
        /// The whole-pixel rectangle that holds <paramref name="area"/>.
        /// </summary>
        protected static Rectangle ToPixels(RectangleF area)
        {
            // For example, (0.5, 1.2) to (10.3, 4.0) becomes (0, 1) to (11, 4).
            return Rectangle.FromLTRB((int)Math.Floor(area.Left), (int)Math.Floor(area.Top),
                                      (int)Math.Ceiling(area.Right), (int)Math.Ceiling(area.Bottom));
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Going through the Image setter disposes the bitmap.
                Image = null;
            }
            base.Dispose(disposing);
        }
    }
}
