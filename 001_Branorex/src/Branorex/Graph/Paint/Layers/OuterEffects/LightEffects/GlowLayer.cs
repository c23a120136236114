/*
 * Paints a halo behind the picture by drawing its silhouette in the glow colour. The glow size is
 * rounded up to whole pixels and passed to DrawSilhouette with no offset. New layers start yellow
 * with a size of 5.
 */
using System;
using System.Drawing;
using System.Xml.Serialization;
using Branorex.Graph.Paint.Renderers;

namespace Branorex.Graph.Paint.Layers.OuterEffects.LightEffects
{
    /// <summary>
    /// A soft halo of the glow colour around the picture, <see cref="Size"/> pixels wide.
    /// </summary>
    [XmlRoot("GlowLayer")]
    public sealed class GlowLayer : AbstractColorLayer
    {
        private float _size = 5f;

        public GlowLayer()
        {
            Color = new ArtColor(System.Drawing.Color.Yellow);
        }

        [XmlElement("Size")]
        public float Size
        {
            get { return _size; }
            set
            {
                var oldValue = _size;
                _size = value;
                OnPropertyChanged("Size", oldValue, _size);
            }
        }

        /// <summary>
        /// The halo is painted behind the picture, so only the part around its edges shows.
        /// </summary>
        protected override bool IsBehind
        {
            get { return true; }
        }

        public override void Draw(AbstractRenderer renderer)
        {
            // A size of 2.3 becomes 3; the empty offset keeps the halo on the picture itself.
            DrawSilhouette(renderer, (int)Math.Ceiling(Size), PointF.Empty);
        }

        public override object Clone()
        {
            var layer = new GlowLayer();
            CopyTo(layer);
            layer.Size = Size;
            return layer;
        }
    }
}
