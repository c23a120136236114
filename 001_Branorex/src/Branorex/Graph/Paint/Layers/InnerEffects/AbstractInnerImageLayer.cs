/*
 * Base for layers that draw a picture inside the shape. Draw sizes a canvas from the path's bounds
 * position and the renderer's size. It clips a translated copy of the path onto that canvas and
 * lets the subclass paint the picture with Paint. AfterPaint runs after that, and the result
 * becomes the layer's Image and Area. Place and DrawTiles are helpers for subclasses: Place puts a
 * picture of a given size in the canvas according to Position, and DrawTiles repeats it across the
 * canvas. The picture is kept as a Bitmap, and XML stores it as PNG bytes through SourceData.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Xml.Serialization;
using Branorex.Graph.Paint.Renderers;

namespace Branorex.Graph.Paint.Layers.InnerEffects
{
    /// <summary>
    /// Base of the layers that paint a picture inside the shape: the picture is clipped to the
    /// renderer's path and sized to the renderer's size, scaled by <see cref="Scale"/> and placed by
    /// <see cref="Position"/>. The picture is saved with the layer as PNG data.
    /// </summary>
    [XmlRoot("AbstractInnerImageLayer")]
    public abstract class AbstractInnerImageLayer : AbstractLayer
    {
        private PositionType _position;
        private float _scale = 1f;
        private Bitmap _source;

        [XmlIgnore]
        public Bitmap Source
        {
            get { return _source; }
            set
            {
                var oldValue = _source;
                _source = value;
                OnSourceChanged();
                OnPropertyChanged("Source", oldValue, _source);
            }
        }

        [XmlElement("Source")]
        public byte[] SourceData
        {
            // The picture is encoded to PNG each time this is read, so every serialization
            // re-encodes it.
            get
            {
                if (_source == null)
                {
                    return null;
                }
                using (var stream = new MemoryStream())
                {
                    _source.Save(stream, ImageFormat.Png);
                    return stream.ToArray();
                }
            }
            set
            {
                // A null or empty array clears the picture. The stream is left open because a
                // Bitmap made from a stream keeps reading from it for its whole life.
                Source = value == null || value.Length == 0 ? null : new Bitmap(new MemoryStream(value));
            }
        }

        [XmlIgnore]
        public bool IsEmpty
        {
            get { return _source == null; }
        }

        [XmlElement("Scale")]
        public float Scale
        {
            get { return _scale; }
            set
            {
                // Changes smaller than float.Epsilon count as no change. The default is 1.
                if (Math.Abs(_scale - value) < float.Epsilon)
                {
                    return;
                }
                var oldValue = _scale;
                _scale = value;
                OnPropertyChanged("Scale", oldValue, _scale);
            }
        }

        [XmlElement("Position")]
        public PositionType Position
        {
            get { return _position; }
            set
            {
                var oldValue = _position;
                _position = value;
                OnPropertyChanged("Position", oldValue, _position);
            }
        }

        public override void Draw(AbstractRenderer renderer)
        {
            // The canvas starts at the path's bounds and takes the renderer's size, rounded
            // outward to whole pixels.
            var bounds = renderer.Path.GetBounds();
            var area = ToPixels(new RectangleF(bounds.Location, renderer.Size));
            var image = CreateBitmap(area.Size);
            // With no picture, the layer keeps a blank, fully transparent bitmap of the area.
            if (!IsEmpty)
            {
                using (var graphics = Graphics.FromImage(image))
                using (var clip = (GraphicsPath)renderer.Path.Clone())
                {
                    graphics.EnableHighQualityOptions(true);
                    using (var move = new Matrix())
                    {
                        // Shifts path coordinates onto the canvas: a path whose bounds start at
                        // (40, 30) is clipped from canvas pixel (0, 0).
                        move.Translate(-area.X, -area.Y);
                        clip.Transform(move);
                    }
                    graphics.SetClip(clip);
                    Paint(graphics, new Size(area.Width, area.Height));
                }
                // AfterPaint runs after the Graphics has been disposed, so it works on the
                // finished bitmap.
                AfterPaint(image);
            }
            Image = image;
            Area = area;
        }

        public override int GetHashCode()
        {
            var hashCode = base.GetHashCode();
            AddToHash(ref hashCode, Scale.GetHashCode());
            AddToHash(ref hashCode, Position.GetHashCode());
            AddToHash(ref hashCode, _source != null ? _source.GetHashCode() : 0);
            return hashCode;
        }

        protected void CopyTo(AbstractInnerImageLayer layer)
        {
            base.CopyTo(layer);
            // The bitmap is cloned so the copy and the original do not share one picture.
            layer.Source = _source != null ? (Bitmap)_source.Clone() : null;
            layer.Scale = Scale;
            layer.Position = Position;
        }

        /// <summary>
        /// Paints the picture into a canvas of the given size (clipped to the shape).
        /// </summary>
        protected abstract void Paint(Graphics graphics, Size canvas);

        /// <summary>
        /// Effects applied to the painted picture.
        /// </summary>
        protected virtual void AfterPaint(Bitmap image)
        {
        }

        protected virtual void OnSourceChanged()
        {
        }

        /// <summary>
        /// Where a picture of <paramref name="size"/> sits in the canvas for <see cref="Position"/>.
        /// </summary>
        protected PointF Place(SizeF size, Size canvas)
        {
            // For example, on a 200-wide canvas a 50-wide picture sits at x 0 (Left), 75 (Center)
            // or 150 (Right). A picture wider than the canvas gets a negative x.
            float x = Position.Horizontal == HorizontalPositionType.Left ? 0f
                      : Position.Horizontal == HorizontalPositionType.Center ? (canvas.Width - size.Width) / 2f
                      : canvas.Width - size.Width;
            float y = Position.Vertical == VerticalPositionType.Top ? 0f
                      : Position.Vertical == VerticalPositionType.Center ? (canvas.Height - size.Height) / 2f
                      : canvas.Height - size.Height;
            return new PointF(x, y);
        }

        /// <summary>
        /// Draws <paramref name="tile"/> at <paramref name="size"/>, starting from the placed position and
        /// repeated along x and/or y to cover the canvas.
        /// </summary>
        protected void DrawTiles(Graphics graphics, Image tile, SizeF size, Size canvas, RepeatType repeat)
        {
            // Sizes under one pixel draw nothing. A zero size would otherwise never advance the
            // loops.
            if (size.Width < 1f || size.Height < 1f)
            {
                return;
            }
            var origin = Place(size, canvas);
            bool repeatX = repeat == RepeatType.Horizontally || repeat == RepeatType.Fill;
            bool repeatY = repeat == RepeatType.Vertically || repeat == RepeatType.Fill;
            // The placed origin is stepped back by whole tiles so that tiling starts at or before
            // the canvas edge. For example, origin 75 with width 50 gives 75 - ceil(1.5) * 50 =
            // -25, so tiles land at -25, 25, 75, 125 and 175.
            float startX = repeatX ? origin.X - (float)Math.Ceiling(origin.X / size.Width) * size.Width : origin.X;
            float startY = repeatY ? origin.Y - (float)Math.Ceiling(origin.Y / size.Height) * size.Height : origin.Y;
            for (float y = startY; y < canvas.Height; y += size.Height)
            {
                for (float x = startX; x < canvas.Width; x += size.Width)
                {
                    graphics.DrawImage(tile, x, y, size.Width, size.Height);
                    // Without horizontal repeat, each row draws one tile. Without vertical repeat,
                    // only one row is drawn.
                    if (!repeatX)
                    {
                        break;
                    }
                }
                if (!repeatY)
                {
                    break;
                }
            }
        }
    }
}
